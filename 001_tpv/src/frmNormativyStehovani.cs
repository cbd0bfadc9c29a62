/*
 * Window listing records filtered by the value chosen in cboZpusobSteh. Load fills the combo with
 * RefreshCbo and then the grid with RefreshAll, and each later selection change reloads the grid.
 * Add, edit (also by double-clicking a cell) and delete act on the selected grid row. Add and edit
 * open frmNormativyStehovaniEdit and reload only after it returns OK, while delete asks for
 * confirmation and runs two commands in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace tpv
{
    public class frmNormativyStehovani : Form {
        private System.ComponentModel.IContainer components;
        private MyButton btnOk;
        private MyButton btnDelete;
        private MyButton btnAdd;
        private MyButton btnEdit;
        private MylblGradient Heading;
        private DataGridView dtbGridStehovani;
        private Label lblZpusob;
        private ComboBox cboZpusobSteh;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn nazev;
        private DataGridViewTextBoxColumn doba;

        public frmNormativyStehovani()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtbGridStehovani = new System.Windows.Forms.DataGridView();
            this.btnOk = new tpv.MyButton();
            this.btnDelete = new tpv.MyButton();
            this.btnAdd = new tpv.MyButton();
            this.btnEdit = new tpv.MyButton();
            this.Heading = new tpv.MylblGradient();
            this.lblZpusob = new System.Windows.Forms.Label();
            this.cboZpusobSteh = new System.Windows.Forms.ComboBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtbGridStehovani)).BeginInit();
            this.SuspendLayout();

            this.dtbGridStehovani.AllowUserToAddRows = false;
            this.dtbGridStehovani.AllowUserToDeleteRows = false;
            this.dtbGridStehovani.AllowUserToResizeColumns = false;
            this.dtbGridStehovani.AllowUserToResizeRows = false;
            this.dtbGridStehovani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtbGridStehovani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nazev,
            this.doba});
            this.dtbGridStehovani.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtbGridStehovani.Location = new System.Drawing.Point(12, 96);
            this.dtbGridStehovani.MultiSelect = false;
            this.dtbGridStehovani.Name = ac.de(845108629);
            this.dtbGridStehovani.ReadOnly = true;
            this.dtbGridStehovani.RowHeadersVisible = false;
            this.dtbGridStehovani.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtbGridStehovani.Size = new System.Drawing.Size(390, 277);
            this.dtbGridStehovani.TabIndex = 3;
            this.dtbGridStehovani.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((object sender, System.Windows.Forms.DataGridViewCellEventArgs e) =>
            {
                {
                    this.btnEdit_Click(null, null);
                    return;
                }
            });

            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Location = new System.Drawing.Point(408, 350);
            this.btnOk.Name = ac.de(845108026);
            this.btnOk.RoundCorners = Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = ac.de(845119010);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            
            this.btnDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.CornerRadius = 3;
            this.btnDelete.Location = new System.Drawing.Point(408, 154);
            this.btnDelete.Name = ac.de(845114690);
            this.btnDelete.RoundCorners = Corners.All;
            this.btnDelete.Size = new System.Drawing.Size(101, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = ac.de(845118433);
            this.btnDelete.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                {
                    int i = fce.SelectedRow(dtbGridStehovani);
                    if (i == -1)
                    {
                        return;
                    }
                    int id = int.Parse(dtbGridStehovani[ac.de(845115179), i].Value.ToString());
                    String nazev = dtbGridStehovani[ac.de(845136332), i].Value.ToString();
                    DialogResult dialogResult = MessageBox.Show(
                        ac.de(845139769) + nazev + ac.de(845092602),
                        ac.de(845104319),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation);
                    if (dialogResult != DialogResult.Yes)
                    {
                        return;
                    }
                    AdoSQLite ado = new AdoSQLite();    
                    try
                    {
                        ado.SetQuery = ac.de(845139739);
                        ado.AddParameter(ac.de(845107201), id);
                        ado.ExcecuteCommandTransaction();

                        ado.SetQuery = ac.de(845139920);
                        ado.AddParameter(ac.de(845107201), id);
                        ado.ExcecuteCommandTransaction();
                        ado.ConfirmTransaction();
                        RefreshAll();
                    }
                    catch (Exception ex)
                    {
                        ado.RejectTransaction();
                        MessageBox.Show(ex.Message);
                    }
                    return;
                }
            });

            this.btnAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAdd.CornerRadius = 3;
            this.btnAdd.Location = new System.Drawing.Point(408, 125);
            this.btnAdd.Name = ac.de(845114790);
            this.btnAdd.RoundCorners = Corners.All;
            this.btnAdd.Size = new System.Drawing.Size(101, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = ac.de(845118449);
            this.btnAdd.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                {
                    frmNormativyStehovaniEdit f1 = new frmNormativyStehovaniEdit();
                    f1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    DialogResult resultFrm1 = f1.ShowDialog();

                    if (resultFrm1 == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshCbo();
                        cboZpusobSteh.Text = f1.cboZpusobSteh.Text;
                        RefreshAll();
                       
                    }
                    return;
                }
            });

            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new System.Drawing.Point(408, 96);
            this.btnEdit.Name = ac.de(845107880);
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = ac.de(845107899);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

            this.Heading.Barva1 = System.Drawing.Color.LightGray;
            this.Heading.Barva2 = System.Drawing.Color.Black;
            this.Heading.BarvaPera = System.Drawing.Color.Black;
            this.Heading.Font = new System.Drawing.Font(ac.de(845107849), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Heading.ForeColor = System.Drawing.Color.White;
            this.Heading.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.Heading.Location = new System.Drawing.Point(0, 0);
            this.Heading.Name = ac.de(845107858);
            this.Heading.Size = new System.Drawing.Size(516, 49);
            this.Heading.TabIndex = 4;
            this.Heading.Text = ac.de(845136156);
            this.Heading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lblZpusob.AutoSize = true;
            this.lblZpusob.Location = new System.Drawing.Point(12, 62);
            this.lblZpusob.Name = ac.de(845110416);
            this.lblZpusob.Size = new System.Drawing.Size(94, 13);
            this.lblZpusob.TabIndex = 9;
            this.lblZpusob.Text = ac.de(845136259);

            this.cboZpusobSteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobSteh.FormattingEnabled = true;
            this.cboZpusobSteh.Location = new System.Drawing.Point(121, 59);
            this.cboZpusobSteh.Name = ac.de(845136376);
            this.cboZpusobSteh.Size = new System.Drawing.Size(190, 21);
            this.cboZpusobSteh.TabIndex = 10;
            this.cboZpusobSteh.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                {
                    RefreshAll();
                    return;
                }
            });
            
            this.id.DataPropertyName = ac.de(845108729);
            this.id.HeaderText = ac.de(845108729);
            this.id.Name = ac.de(845108729);
            this.id.ReadOnly = true;
            this.id.Visible = false;

            this.nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazev.DataPropertyName = ac.de(845136332);
            this.nazev.FillWeight = 110F;
            this.nazev.HeaderText = ac.de(845136349);
            this.nazev.Name = ac.de(845136332);
            this.nazev.ReadOnly = true;
            
            this.doba.DataPropertyName = ac.de(845107833);
            this.doba.HeaderText = ac.de(845139489);
            this.doba.Name = ac.de(845107833);
            this.doba.ReadOnly = true;
            this.doba.Width = 150;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 385);
            this.Controls.Add(this.cboZpusobSteh);
            this.Controls.Add(this.lblZpusob);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.Heading);
            this.Controls.Add(this.dtbGridStehovani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ac.de(845139484);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = ac.de(845139576);
            this.Load += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                {
                    RefreshCbo();
                    RefreshAll();
                    return;
                }
            });
            ((System.ComponentModel.ISupportInitialize)(this.dtbGridStehovani)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The query's first column becomes the value and its second the displayed text, so their
        /// order in the result matters.
        /// </summary>
        private void RefreshCbo() {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = ac.de(845139522);
            System.Data.DataTable dt = ado.ReturnDataTable();
            cboZpusobSteh.DataSource = dt;
            cboZpusobSteh.DisplayMember = dt.Columns[1].ToString();
            cboZpusobSteh.ValueMember = dt.Columns[0].ToString();
        }

        /// <summary>
        /// Replacing DataSource rebinds the grid, whose columns pick their cells from the result by
        /// DataPropertyName.
        /// </summary>
        private void RefreshAll()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = ac.de(845139600);
            ado.AddParameter(ac.de(845097612), cboZpusobSteh.SelectedValue);
            dtbGridStehovani.DataSource = ado.ReturnDataTable();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// The id and two numeric cells of the selected row, plus the combo's value, prefill the
        /// edit dialog; a missing or unparsable cell throws and ends up in the message box.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int i = fce.SelectedRow(dtbGridStehovani);
                if (i == -1)
                {
                    return;
                }
                int id = int.Parse(dtbGridStehovani[ac.de(845115179), i].Value.ToString());
                Double iPrirUPaletaID = Double.Parse(dtbGridStehovani[ac.de(845138956), i].Value.ToString());
                Double iDobaNav = Double.Parse(dtbGridStehovani[ac.de(845107833), i].Value.ToString());
                frmNormativyStehovaniEdit f2 = new frmNormativyStehovaniEdit(id, int.Parse(cboZpusobSteh.SelectedValue.ToString()), iPrirUPaletaID, iDobaNav);
                f2.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                DialogResult resultFrm2 = f2.ShowDialog();

                if (resultFrm2 == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshAll();
                        // Reselects by row position i, not by id, after the reload.
                        dtbGridStehovani.Rows[i].Selected = true;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
