/*
 * Lists grinding norms from the pn_brusenie table in a read-only grid, and lets the user delete a
 * norm or open frmNormativyBrouseniEdit to add or change one. PolozkyPerit is the only loader. It
 * runs on Load and again after each successful delete, add or edit, so the grid shows the table as
 * stored. The handlers read the selected row by grid column name, and InitializeComponent sets
 * those names equal to the SQL aliases, so the two must change together.
 */
namespace tpv {
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using NCalc;
    public class frmNormativyBrouseni : Form {
        private IContainer components;
        private MyButton btnCancelOrder;
        private MyButton btnUpravitZoznam;
        private MyButton btnAddPeritem;
        private MyButton btnEditPeritem;
        private MylblGradient lblInfoCaption;
        private DataGridView dgDisplay;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Tab3;
        private DataGridViewTextBoxColumn Tab4;
        public frmNormativyBrouseni() {
            InitializeComponent();
        }
        private void btnCancelOrder_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Rebinds the grid to a fresh DataTable. The range becomes one text column: tl_od 1.5 and
        /// tl_do 3 give "1.5 - 3". Rows are sorted by lower bound, then upper bound.
        /// </summary>
        private void PolozkyPerit() {
            AdoSQLite Funkcie = new AdoSQLite();
            Funkcie.SetQuery = "select pn.id, pn.tl_od || ' - ' || pn.tl_do as \'Tl.obal v mm\', pn.cas as \'Čas v hod\' from p" +
                "n_brusenie pn order by pn.tl_od, pn.tl_do";
            dgDisplay.DataSource = Funkcie.ReturnDataTable();
        }
        /// <summary>
        /// Asks for Yes/No confirmation, naming the range; does nothing when no row is selected.
        /// </summary>
        private void BtnUpravitZoznamClick(object sender, EventArgs e) {
            int row = fce.SelectedRow(dgDisplay);
            if (row == -1) {
                return;
            }
            int n_normativu = int.Parse(dgDisplay["id", row].Value.ToString());
            string tl = dgDisplay["Tl.obal v mm", row].Value.ToString();
            DialogResult res = MessageBox.Show(("Naozaj chcete zmazať záznam z databázy " + (tl + " ?")), "Overenie požiadavky", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if ((res != DialogResult.Yes)) {
                return;
            }
            // Rows in pn_brusenie_zoznam that point to the norm are deleted before the norm
            // itself, both in one transaction, so a failure in either rolls back both and the grid
            // is not reloaded.
            AdoSQLite Funkcie = new AdoSQLite();
            try {
                Funkcie.SetQuery = "DELETE FROM pn_brusenie_zoznam where n_normativu=@n_normativu";
                Funkcie.AddParameter("@n_normativu", n_normativu);
                Funkcie.ExcecuteCommandTransaction();
                Funkcie.SetQuery = "DELETE FROM pn_brusenie where id=@n_normativu";
                Funkcie.AddParameter("@n_normativu", n_normativu);
                Funkcie.ExcecuteCommandTransaction();
                Funkcie.ConfirmTransaction();
                PolozkyPerit();
            }
            catch (Exception ex) {
                Funkcie.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the numeric bounds from the combined range text, because the grid has no
        /// separate tl_od and tl_do columns.
        /// </summary>
        private void BtnEditPeritemClick(object sender, EventArgs e) {
            try {
                int row = fce.SelectedRow(dgDisplay);
                if (row == -1) {
                    return;
                }
                int n_normativu = int.Parse(dgDisplay["id", row].Value.ToString());
                string tl = dgDisplay["Tl.obal v mm", row].Value.ToString();
                double cas = double.Parse(dgDisplay["Čas v hod", row].Value.ToString());
                // Splitting "1.5 - 3" on '-' gives "1.5 " and " 3"; trimming and turning the dot
                // into a comma gives "1,5" and "3" for double.Parse.
                string[] rozsah = tl.Split('-');
                double tl_od = double.Parse(rozsah[0].Trim().Replace(".", ","));
                double tl_do = double.Parse(rozsah[1].Trim().Replace(".", ","));
                frmNormativyBrouseniEdit openForm = new frmNormativyBrouseniEdit(n_normativu, tl_od, tl_do, cas);
                openForm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = openForm.ShowDialog();
                // Only an OK result triggers a reload, after which the row is reselected by index,
                // not by id.
                if (result == DialogResult.OK) {
                    PolozkyPerit();
                    // select
                    dgDisplay.Rows[row].Selected = true;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        private void BtnAddPeritemClick(object sender, EventArgs e) {
            frmNormativyBrouseniEdit openForm = new frmNormativyBrouseniEdit();
            openForm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = openForm.ShowDialog();
            if (result == DialogResult.OK) {
                PolozkyPerit();
            }
        }
        /// <summary>
        /// Header double-clicks have RowIndex -1 and are ignored; any other double-click acts like
        /// the edit button.
        /// </summary>
        private void DgDisplayCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if ((e.RowIndex != -1)) {
                this.BtnEditPeritemClick(null, null);
            }
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each column's Name equals its DataPropertyName, so lookups like dgDisplay["id", row]
        /// resolve; the id column stays hidden.
        /// </summary>
        private void InitializeComponent() {
            this.dgDisplay = new DataGridView();
            this.btnCancelOrder = new MyButton();
            this.btnUpravitZoznam = new MyButton();
            this.btnAddPeritem = new MyButton();
            this.btnEditPeritem = new MyButton();
            this.lblInfoCaption = new MylblGradient();
            this.ID = new DataGridViewTextBoxColumn();
            this.Tab3 = new DataGridViewTextBoxColumn();
            this.Tab4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDisplay
            // 
            this.dgDisplay.AllowUserToAddRows = false;
            this.dgDisplay.AllowUserToDeleteRows = false;
            this.dgDisplay.AllowUserToResizeColumns = false;
            this.dgDisplay.AllowUserToResizeRows = false;
            this.dgDisplay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDisplay.Columns.AddRange(new DataGridViewColumn[] {
                    this.ID,
                    this.Tab3,
                    this.Tab4});
            this.dgDisplay.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgDisplay.Location = new Point(12, 69);
            this.dgDisplay.MultiSelect = false;
            this.dgDisplay.Name = "dgDisplay";
            this.dgDisplay.ReadOnly = true;
            this.dgDisplay.RowHeadersVisible = false;
            this.dgDisplay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDisplay.Size = new Size(309, 277);
            this.dgDisplay.TabIndex = 9;
            this.dgDisplay.CellDoubleClick += new DataGridViewCellEventHandler(this.DgDisplayCellDoubleClick);
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor = Color.Gainsboro;
            this.btnCancelOrder.CornerRadius = 3;
            this.btnCancelOrder.Location = new Point(327, 323);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.RoundCorners = Corners.All;
            this.btnCancelOrder.Size = new Size(101, 23);
            this.btnCancelOrder.TabIndex = 11;
            this.btnCancelOrder.Text = "Zrušiť";
            this.btnCancelOrder.Click += new EventHandler(this.btnCancelOrder_Click);
            // 
            // btnEditPeritem
            // 
            this.btnEditPeritem.BackColor = Color.Gainsboro;
            this.btnEditPeritem.CornerRadius = 3;
            this.btnEditPeritem.Location = new Point(327, 69);
            this.btnEditPeritem.Name = "btnEditPeritem";
            this.btnEditPeritem.RoundCorners = Corners.All;
            this.btnEditPeritem.Size = new Size(101, 23);
            this.btnEditPeritem.TabIndex = 12;
            this.btnEditPeritem.Text = "Opraviť";
            this.btnEditPeritem.Click += new EventHandler(this.BtnEditPeritemClick);
            // 
            // btnAddPeritem
            // 
            this.btnAddPeritem.BackColor = Color.Gainsboro;
            this.btnAddPeritem.CornerRadius = 3;
            this.btnAddPeritem.Location = new Point(327, 98);
            this.btnAddPeritem.Name = "btnAddPeritem";
            this.btnAddPeritem.RoundCorners = Corners.All;
            this.btnAddPeritem.Size = new Size(101, 23);
            this.btnAddPeritem.TabIndex = 14;
            this.btnAddPeritem.Text = "Pridať položku";
            this.btnAddPeritem.Click += new EventHandler(this.BtnAddPeritemClick);
            // 
            // btnUpravitZoznam
            // 
            this.btnUpravitZoznam.BackColor = Color.Gainsboro;
            this.btnUpravitZoznam.CornerRadius = 3;
            this.btnUpravitZoznam.Location = new Point(327, 127);
            this.btnUpravitZoznam.Name = "btnUpravitZoznam";
            this.btnUpravitZoznam.RoundCorners = Corners.All;
            this.btnUpravitZoznam.Size = new Size(101, 23);
            this.btnUpravitZoznam.TabIndex = 13;
            this.btnUpravitZoznam.Text = "Vymazať";
            this.btnUpravitZoznam.Click += new EventHandler(this.BtnUpravitZoznamClick);
            // 
            // lblInfoCaption
            // 
            this.lblInfoCaption.Barva1 = Color.LightGray;
            this.lblInfoCaption.Barva2 = Color.Black;
            this.lblInfoCaption.BarvaPera = Color.Black;
            this.lblInfoCaption.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoCaption.ForeColor = Color.White;
            this.lblInfoCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblInfoCaption.Location = new Point(0, 0);
            this.lblInfoCaption.Name = "lblInfoCaption";
            this.lblInfoCaption.Size = new Size(436, 49);
            this.lblInfoCaption.TabIndex = 10;
            this.lblInfoCaption.Text = "Normatívy brúsenia";
            this.lblInfoCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "id";
            this.ID.HeaderText = "id";
            this.ID.Name = "id";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Tab3
            // 
            this.Tab3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Tab3.DataPropertyName = "Tl.obal v mm";
            this.Tab3.FillWeight = 150F;
            this.Tab3.HeaderText = "Obálkové rozhranie";
            this.Tab3.Name = "Tl.obal v mm";
            this.Tab3.ReadOnly = true;
            // 
            // Tab4
            // 
            this.Tab4.DataPropertyName = "Čas v hod";
            this.Tab4.HeaderText = "Normohodiny";
            this.Tab4.Name = "Čas v hod";
            this.Tab4.ReadOnly = true;
            this.Tab4.Width = 140;
            // 
            // frmNormativyBrouseni
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 355);
            this.Controls.Add(this.btnCancelOrder);
            this.Controls.Add(this.btnUpravitZoznam);
            this.Controls.Add(this.btnAddPeritem);
            this.Controls.Add(this.btnEditPeritem);
            this.Controls.Add(this.lblInfoCaption);
            this.Controls.Add(this.dgDisplay);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyBrouseni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normatívy pre brúsenie profilov";
            this.Load += delegate {
                PolozkyPerit();
            };
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
