/*
 * Lists material densities from TBL_DEF_HUSTOTA_MATERIALU in a read-only grid and lets the user
 * add, edit or delete them. Add and edit open frmHustotaEdit modally and reload the grid when it
 * returns OK. Delete asks for confirmation, then removes the material and its rows in
 * TBL_DEF_MATERIAL_VAZBA in one transaction. The grid is first filled on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace tpv
{
    public class frmHustota : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView _values;
        private MylblGradient _gradientLbl;
        private MyButton _edit;
        private MyButton _add;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Material;
        private DataGridViewTextBoxColumn Hustota;
        private MyButton _delete;
        private MyButton _close;

        public frmHustota()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds the grid to a fresh DataTable. Columns bind by DataPropertyName ID, MATERIAL and
        /// HUSTOTA, so the query must return those names.
        /// </summary>
        private void loadTable()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT * FROM TBL_DEF_HUSTOTA_MATERIALU;";

            _values.DataSource = ado.ReturnDataTable();

        }

        private void _edit_Click(object sender, EventArgs e)
        {

            // -1 is treated as no selection.
            Int32 actionRow = _values.SelectedRow();

            if (actionRow == -1)
                return;

            // Cells are read by column Name, including the hidden ID column, and parsed back from
            // their text.
            Int32 id = Int32.Parse(_values["ID", actionRow].Value.ToString());
            String material = _values["MATERIAL", actionRow].Value.ToString();
            Double hustota = Double.Parse(_values["HUSTOTA", actionRow].Value.ToString());

            frmHustotaEdit form = new frmHustotaEdit(id, material, hustota);
            form.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.loadTable();
                // Reselects by position after the reload. This is the same material only while the
                // query returns rows in the same order.
                this._values.Rows[actionRow].Selected = true;
            }

        }

        private void _add_Click(object sender, EventArgs e)
        {
            frmHustotaEdit form = new frmHustotaEdit();
            form.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.loadTable();
            }

        }

        private void delete_Click(object sender, EventArgs e)
        {
            Int32 actionRow = _values.SelectedRow();

            if (actionRow == -1)
                return;

            Int32 id = Int32.Parse(_values["ID", actionRow].Value.ToString());
            String material = _values["MATERIAL", actionRow].Value.ToString();

            DialogResult dr = MessageBox.Show("Opravdu chcete smazat materiál " + material + "?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (dr != DialogResult.Yes)
                return;

            AdoSQLite ado = new AdoSQLite();

            try
            {
                // Both deletes share one transaction, so the material and its links go together,
                // or neither does if RejectTransaction runs.
                ado.SetQuery = "DELETE FROM TBL_DEF_HUSTOTA_MATERIALU WHERE ID = @ID;";
                ado.AddParameter("@ID", id);
                ado.ExcecuteCommandTransaction();

                ado.SetQuery = "DELETE FROM TBL_DEF_MATERIAL_VAZBA WHERE ID_MATERIAL = @ID;";
                ado.AddParameter("@ID", id);
                ado.ExcecuteCommandTransaction();

                ado.ConfirmTransaction();

                this.loadTable();
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void _values_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // _edit_Click ignores its arguments, so null is enough. It acts on the selected row,
            // not on the clicked cell.
            _edit_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))

                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._values = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hustota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._gradientLbl = new tpv.MylblGradient();
            this._edit = new tpv.MyButton();
            this._add = new tpv.MyButton();
            this._delete = new tpv.MyButton();
            this._close = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this._values)).BeginInit();
            this.SuspendLayout();
            // 
            // _values
            // 
            this._values.AllowUserToAddRows = false;
            this._values.AllowUserToDeleteRows = false;
            this._values.AllowUserToResizeColumns = false;
            this._values.AllowUserToResizeRows = false;
            this._values.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._values.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Material,
            this.Hustota});
            this._values.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._values.Location = new System.Drawing.Point(12, 61);
            this._values.MultiSelect = false;
            this._values.Name = "_values";
            this._values.ReadOnly = true;
            this._values.RowHeadersVisible = false;
            this._values.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._values.Size = new System.Drawing.Size(290, 244);
            this._values.TabIndex = 0;
            this._values.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._values_CellDoubleClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "ID";
            this.Id.HeaderText = "ID";
            this.Id.Name = "ID";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Material
            // 
            this.Material.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Material.DataPropertyName = "MATERIAL";
            this.Material.FillWeight = 150F;
            this.Material.HeaderText = "Materiál";
            this.Material.Name = "MATERIAL";
            this.Material.ReadOnly = true;
            // 
            // Hustota
            // 
            this.Hustota.DataPropertyName = "HUSTOTA";
            this.Hustota.HeaderText = "Hustota v kg/m^3:";
            this.Hustota.Name = "HUSTOTA";
            this.Hustota.ReadOnly = true;
            this.Hustota.Width = 120;
            // 
            // _gradientLbl
            // 
            this._gradientLbl.Barva1 = System.Drawing.Color.LightGray;
            this._gradientLbl.Barva2 = System.Drawing.Color.Black;
            this._gradientLbl.BarvaPera = System.Drawing.Color.Black;
            this._gradientLbl.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gradientLbl.ForeColor = System.Drawing.Color.White;
            this._gradientLbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this._gradientLbl.Location = new System.Drawing.Point(0, 0);
            this._gradientLbl.Name = "_lblGradient";
            this._gradientLbl.Size = new System.Drawing.Size(423, 49);
            this._gradientLbl.TabIndex = 1;
            this._gradientLbl.Text = "Definovat materiál s hustotou";
            this._gradientLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _edit
            // 
            this._edit.BackColor = System.Drawing.Color.Gainsboro;
            this._edit.CornerRadius = 3;
            this._edit.Location = new System.Drawing.Point(308, 61);
            this._edit.Name = "_edit";
            this._edit.RoundCorners = tpv.Corners.All;
            this._edit.Size = new System.Drawing.Size(101, 23);
            this._edit.TabIndex = 2;
            this._edit.Text = "Editovat";
            this._edit.Click += new System.EventHandler(this._edit_Click);
            // 
            // _add
            // 
            this._add.BackColor = System.Drawing.Color.Gainsboro;
            this._add.CornerRadius = 3;
            this._add.Location = new System.Drawing.Point(308, 90);
            this._add.Name = "_add";
            this._add.RoundCorners = tpv.Corners.All;
            this._add.Size = new System.Drawing.Size(101, 23);
            this._add.TabIndex = 2;
            this._add.Text = "Přidat";
            this._add.Click += new System.EventHandler(this._add_Click);
            // 
            // _delete
            // 
            this._delete.BackColor = System.Drawing.Color.Gainsboro;
            this._delete.CornerRadius = 3;
            this._delete.Location = new System.Drawing.Point(308, 119);
            this._delete.Name = "_delete";
            this._delete.RoundCorners = tpv.Corners.All;
            this._delete.Size = new System.Drawing.Size(101, 23);
            this._delete.TabIndex = 2;
            this._delete.Text = "Smazat";
            this._delete.Click += new System.EventHandler(delete_Click);
            // 
            // _close
            // 
            this._close.BackColor = System.Drawing.Color.Gainsboro;
            this._close.CornerRadius = 3;
            this._close.Location = new System.Drawing.Point(308, 282);
            this._close.Name = "_cmdCancel";
            this._close.RoundCorners = tpv.Corners.All;
            this._close.Size = new System.Drawing.Size(101, 23);
            this._close.TabIndex = 2;
            this._close.Text = "Zavřít";
            this._close.Click += new System.EventHandler((s,e)=>{ this.Close();});
            // 
            // frmHustota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 314);
            this.Controls.Add(this._close);
            this.Controls.Add(this._delete);
            this.Controls.Add(this._add);
            this.Controls.Add(this._edit);
            this.Controls.Add(this._gradientLbl);
            this.Controls.Add(this._values);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHustota";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Definice hustoty materiálů";
            this.Load += new System.EventHandler((s,e)=>{ loadTable();});
            ((System.ComponentModel.ISupportInitialize)(this._values)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
