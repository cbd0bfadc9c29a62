/*
 * Shows the Horaky query in a read-only grid with a hidden Id column and two visible columns bound
 * to result columns named colMinuty and colCena. It opens frmHorakyEdit to add a row or change the
 * selected one. Edit passes the selected row's Id, minutes and price into the dialog, and a
 * double-click on a cell runs the same path. The grid is reloaded only when the dialog returns OK.
 * Delete removes the Horaky row and its HoraryCeny rows inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace tpv
{
    /// <summary>
    /// Torch counts and their coefficients, read from the Horaky view of the table frmHorakyEdit writes.
    /// </summary>
    public class frmHoraky : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MyButton btnCancel;
        private MyButton btnDel;
        private MyButton btnNew;
        private MyButton btnEdit;
        private MylblGradient mylblGradient1;
        private DataGridView dgv;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colMinuty;
        private DataGridViewTextBoxColumn colCena;

        public frmHoraky()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colMinuty = new DataGridViewTextBoxColumn();
            this.colCena = new DataGridViewTextBoxColumn();
            this.btnCancel = new MyButton();
            this.btnDel = new MyButton();
            this.btnNew = new MyButton();
            this.btnEdit = new MyButton();
            this.mylblGradient1 = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colMinuty,
            this.colCena});
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new Point(12, 61);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(273, 244);
            this.dgv.TabIndex = 3;
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colMinuty
            // 
            this.colMinuty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMinuty.DataPropertyName = "colMinuty";
            this.colMinuty.FillWeight = 150F;
            this.colMinuty.HeaderText = "Minuty";
            this.colMinuty.Name = "colMinuty";
            this.colMinuty.ReadOnly = true;
            // 
            // colCena
            // 
            this.colCena.DataPropertyName = "colCena";
            this.colCena.HeaderText = "Cena";
            this.colCena.Name = "colCena";
            this.colCena.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Location = new Point(291, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new Size(101, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Storno";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = Color.Gainsboro;
            this.btnDel.CornerRadius = 3;
            this.btnDel.Location = new Point(291, 119);
            this.btnDel.Name = "btnDel";
            this.btnDel.RoundCorners = Corners.All;
            this.btnDel.Size = new Size(101, 23);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "Smazat";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = Color.Gainsboro;
            this.btnNew.CornerRadius = 3;
            this.btnNew.Location = new Point(291, 90);
            this.btnNew.Name = "btnNew";
            this.btnNew.RoundCorners = Corners.All;
            this.btnNew.Size = new Size(101, 23);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "Nový";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new Point(291, 61);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new Size(101, 23);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = Color.LightGray;
            this.mylblGradient1.Barva2 = Color.Black;
            this.mylblGradient1.BarvaPera = Color.Black;
            this.mylblGradient1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new Size(402, 49);
            this.mylblGradient1.TabIndex = 4;
            this.mylblGradient1.Text = "Ceník";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmHoraky
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 312);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.dgv);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHoraky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Ceník hořáků";
            this.Load += new EventHandler(this.frmHoraky_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmHoraky_Load(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void DataLoad()
        {
            AdoSQLite data = new AdoSQLite();
            data.SetQuery = "SELECT * FROM Horaky";
            dgv.DataSource = data.ReturnDataTable();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int indexRadku = fce.SelectedRow(dgv);

            if (indexRadku == -1) { return; }
            
            // The values are parsed with the current culture, so colCena text must use its decimal
            // separator. A null or unparsable cell throws out of this handler.
            int index = int.Parse(dgv["colId", indexRadku].Value.ToString());
            int min = int.Parse(dgv["colMinuty", indexRadku].Value.ToString());
            double cena = double.Parse(dgv["colCena", indexRadku].Value.ToString());

            frmHorakyEdit frm = new frmHorakyEdit(index, min, cena);
            frm.StartPosition = FormStartPosition.CenterParent;
            // The row is selected again by its old index only after OK, and a shorter reloaded
            // table makes Rows[indexRadku] throw.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataLoad();
                dgv.Rows[indexRadku].Selected = true;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int indexRadku = fce.SelectedRow(dgv);

            if (indexRadku == -1) { return; }

            int id = int.Parse(dgv["colId", indexRadku].Value.ToString());

            DialogResult res = MessageBox.Show("Opravdu si přejete smazat vybrané hodinky?", "Pozor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (res != DialogResult.Yes) { return; }

            AdoSQLite data = new AdoSQLite();
            try
            {
                // @id is added again before each statement. On any failure, RejectTransaction is
                // called, the message is shown and the grid is not reloaded.
                data.SetQuery = "DELETE FROM Horaky WHERE H_Id = @id";
                data.AddParameter("@id", id);
                data.ExcecuteCommandTransaction();

                data.SetQuery = "DELETE FROM HoraryCeny WHERE HC_IdHoraky = @id";
                data.AddParameter("@id", id);
                data.ExcecuteCommandTransaction();

                data.ConfirmTransaction();
                DataLoad();
            }
            catch (Exception X)
            {
                data.RejectTransaction();
                MessageBox.Show(X.Message);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmHorakyEdit frm = new frmHorakyEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataLoad();
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passing null sender and args works because btnEdit_Click reads neither. A
            // double-click on the column header still edits whichever row is currently selected.
            btnEdit_Click(null, null);
        }
    }
}
