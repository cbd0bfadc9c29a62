/*
 * Lists cutter records from viewEvidenceFrez in a read-only grid and lets the user add, edit and
 * delete them. DataLoad rebinds the grid to a fresh DataTable when the form loads and after the
 * edit and new dialogs. The handlers share no state beyond the grid: they find the selected row
 * through fce.SelectedRow and read its key from the hidden colId column. A delete goes ahead only
 * when the cutter has no unit links. Row numbers are painted into the row headers after each row
 * is drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace tpv
{
    public class frmFrezy : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MylblGradient mylblGradient1;
        private DataGridView dgv;
        private MyButton btnCancel;
        private MyButton btnDel;
        private MyButton btnNew;
        private MyButton btnEdit;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colC_IdCelek;
        private DataGridViewTextBoxColumn colC_Cislo;
        private DataGridViewTextBoxColumn colC_Nazev;
        private DataGridViewTextBoxColumn colF_Nazev;
        private DataGridViewTextBoxColumn colF_Prumer;
        private DataGridViewTextBoxColumn colF_Delka;
        private DataGridViewTextBoxColumn colF_Zuby;
        private DataGridViewTextBoxColumn colF_Pocet;

        public frmFrezy()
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
            this.btnDel = new MyButton();
            this.btnNew = new MyButton();
            this.btnEdit = new MyButton();
            this.btnCancel = new MyButton();
            this.mylblGradient1 = new MylblGradient();
            this.colId = new DataGridViewTextBoxColumn();
            this.colC_IdCelek = new DataGridViewTextBoxColumn();
            this.colC_Cislo = new DataGridViewTextBoxColumn();
            this.colC_Nazev = new DataGridViewTextBoxColumn();
            this.colF_Nazev = new DataGridViewTextBoxColumn();
            this.colF_Prumer = new DataGridViewTextBoxColumn();
            this.colF_Delka = new DataGridViewTextBoxColumn();
            this.colF_Zuby = new DataGridViewTextBoxColumn();
            this.colF_Pocet = new DataGridViewTextBoxColumn();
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
            this.colC_IdCelek,
            this.colC_Cislo,
            this.colC_Nazev,
            this.colF_Nazev,
            this.colF_Prumer,
            this.colF_Delka,
            this.colF_Zuby,
            this.colF_Pocet});
            this.dgv.Location = new Point(12, 58);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(916, 382);
            this.dgv.TabIndex = 41;
            this.dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = Color.Gainsboro;
            this.btnDel.CornerRadius = 3;
            this.btnDel.Location = new Point(934, 134);
            this.btnDel.Name = "btnDel";
            this.btnDel.RoundCorners = Corners.All;
            this.btnDel.Size = new Size(101, 23);
            this.btnDel.TabIndex = 44;
            this.btnDel.Text = "Smazat";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = Color.Gainsboro;
            this.btnNew.CornerRadius = 3;
            this.btnNew.Location = new Point(934, 105);
            this.btnNew.Name = "btnNew";
            this.btnNew.RoundCorners = Corners.All;
            this.btnNew.Size = new Size(101, 23);
            this.btnNew.TabIndex = 45;
            this.btnNew.Text = "Nová";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new Point(934, 76);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new Size(101, 23);
            this.btnEdit.TabIndex = 43;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Location = new Point(934, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new Size(101, 23);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "Zavřít";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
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
            this.mylblGradient1.Size = new Size(1048, 46);
            this.mylblGradient1.TabIndex = 40;
            this.mylblGradient1.Text = "Evidence fréz";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colC_IdCelek
            // 
            this.colC_IdCelek.DataPropertyName = "C_IdCelek";
            this.colC_IdCelek.HeaderText = "C_IdCelek";
            this.colC_IdCelek.Name = "colC_IdCelek";
            this.colC_IdCelek.ReadOnly = true;
            this.colC_IdCelek.Visible = false;
            // 
            // colC_Cislo
            // 
            this.colC_Cislo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colC_Cislo.DataPropertyName = "C_Cislo";
            this.colC_Cislo.HeaderText = "Číslo celku";
            this.colC_Cislo.Name = "colC_Cislo";
            this.colC_Cislo.ReadOnly = true;
            // 
            // colC_Nazev
            // 
            this.colC_Nazev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colC_Nazev.DataPropertyName = "C_Nazev";
            this.colC_Nazev.HeaderText = "Název celku";
            this.colC_Nazev.Name = "colC_Nazev";
            this.colC_Nazev.ReadOnly = true;
            // 
            // colF_Nazev
            // 
            this.colF_Nazev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colF_Nazev.DataPropertyName = "F_Nazev";
            this.colF_Nazev.HeaderText = "Fréza";
            this.colF_Nazev.Name = "colF_Nazev";
            this.colF_Nazev.ReadOnly = true;
            // 
            // colF_Prumer
            // 
            this.colF_Prumer.DataPropertyName = "F_Prumer";
            this.colF_Prumer.HeaderText = "Průměr";
            this.colF_Prumer.Name = "colF_Prumer";
            this.colF_Prumer.ReadOnly = true;
            this.colF_Prumer.Width = 80;
            // 
            // colF_Delka
            // 
            this.colF_Delka.DataPropertyName = "F_Delka";
            this.colF_Delka.HeaderText = "Délka";
            this.colF_Delka.Name = "colF_Delka";
            this.colF_Delka.ReadOnly = true;
            this.colF_Delka.Width = 80;
            // 
            // colF_Zuby
            // 
            this.colF_Zuby.DataPropertyName = "F_Zuby";
            this.colF_Zuby.HeaderText = "Zuby";
            this.colF_Zuby.Name = "colF_Zuby";
            this.colF_Zuby.ReadOnly = true;
            this.colF_Zuby.Width = 80;
            // 
            // colF_Pocet
            // 
            this.colF_Pocet.DataPropertyName = "F_Pocet";
            this.colF_Pocet.HeaderText = "Počet";
            this.colF_Pocet.Name = "colF_Pocet";
            this.colF_Pocet.ReadOnly = true;
            this.colF_Pocet.Width = 80;
            // 
            // frmFrezy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1047, 452);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrezy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Evidence fréz";
            this.Load += new EventHandler(this.frmFrezy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmFrezy_Load(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// Each call replaces DataSource with a whole new table, so the previous selection is lost;
        /// this is why btnEdit_Click selects its row again after calling it.
        /// </summary>
        private void DataLoad()
        {
            AdoSQLite data = new AdoSQLite();
            data.SetQuery = "SELECT * FROM viewEvidenceFrez";
            dgv.DataSource = data.ReturnDataTable();
        }

        /// <summary>
        /// Draws a 1-based number centred in the row header area, so RowIndex 0 shows "1". The
        /// bounds start at the row's left edge and span the header width and the row's height.
        /// </summary>
        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            string rowNumber = (e.RowIndex + 1).ToString();

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
        }

        /// <summary>
        /// frmFrezaMain runs first. Only on OK is FrezNo read from FrezyKsFk and passed to the same
        /// frmFrezaEdit constructor that btnEdit_Click feeds with a row Id. The grid reloads after
        /// frmFrezaEdit closes, whatever its result.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmFrezaMain x = new frmFrezaMain();
            x.StartPosition = FormStartPosition.CenterParent;
            if (x.ShowDialog() == DialogResult.OK)
            {
                AdoSQLite data = new AdoSQLite();
                data.SetQuery = "SELECT FrezNo FROM FrezyKsFk";
                int ks = data.ReturnIntOneValue();

                frmFrezaEdit g = new frmFrezaEdit(ks);
                g.StartPosition = FormStartPosition.CenterParent;
                g.ShowDialog();

                DataLoad();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int indexRadku = fce.SelectedRow(dgv);

                if (indexRadku == -1) { return; }

                // A null or non-numeric Id throws, and the catch below shows it in a message box.
                int indexId = int.Parse(dgv["colId", indexRadku].Value.ToString());

                frmFrezaEdit frm = new frmFrezaEdit(indexId);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                // The reload runs regardless of the dialog result. The row is selected again by
                // position, not by Id, and a shorter reloaded table makes Rows[indexRadku] throw
                // into the catch.
                DataLoad();
                dgv.Rows[indexRadku].Selected = true;
            }

            catch (Exception X) { MessageBox.Show(X.Message); }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int indexRow = fce.SelectedRow(dgv);

            if (indexRow == -1) { return; }


            if (MessageBox.Show(string.Format("Opravdu si přejete smazat vybranou frézu {0}?", 
                dgv[colC_Nazev.Name, indexRow].Value.ToString()), "Skrýt", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) { return; }

            int idF = int.Parse(dgv[colId.Name, indexRow].Value.ToString());

            AdoSQLite data = new AdoSQLite();

            // COUNT(C_IdCelek) counts only non-null unit links for this Id, so a cutter listed
            // without a unit yields 0 and may be deleted.
            data.SetQuery = "SELECT COUNT(C_IdCelek) FROM viewEvidenceFrez WHERE Id = @id";
            data.AddParameter("@id", idF);

            int pocetVazbaCelek = data.ReturnIntOneValue();

            // A cutter still linked to a unit is not deleted: a warning is shown instead.
            if (pocetVazbaCelek > 0)
            {
                MessageBox.Show("Pokud přejete soubor odstranit, uvolněte vazbu na celek", "Pozor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            data = new AdoSQLite();
            try
            {
                // EvidenceFrez rows that reference the cutter are deleted before the Frezy row.
                // @id is added again before each statement, and ConfirmTransaction is reached only
                // when neither statement threw.
                data.SetQuery = "DELETE FROM EvidenceFrez WHERE Ef_IdFrezy = @id";
                data.AddParameter("@id", idF);
                data.ExcecuteCommandTransaction();

                data.SetQuery = "DELETE FROM Frezy WHERE F_Id = @id";
                data.AddParameter("@id", idF);
                data.ExcecuteCommandTransaction();

                data.ConfirmTransaction();

                DataLoad();

                MessageBox.Show("Objednávka byla smazána.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception X)
            {
                // On failure the error goes to ErrToLog and the grid is not reloaded.
                new ErrToLog(X, true, "Pozor");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
