/*
 * Lists per-profile machining hour norms from pn_profil, joined to modelp2 for the profile name,
 * and lets the user delete a norm or open frmNormativyObrobitelnostEdit to add or change one.
 * PolozkyPerit fills the grid on Load and after each successful delete, add or edit. The handlers
 * fetch cells by grid column name, and InitializeComponent sets those names equal to the SQL
 * aliases.
 */
namespace tpv {
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using NCalc;
    public class frmNormativyObrobitelnost : Form {
        private IContainer components;
        private MyButton btnCancelOrder;
        private MyButton btnUpravitZoznam;
        private MyButton btnAddPeritem;
        private MyButton btnEditPeritem;
        private MylblGradient lblInfoCaption;
        private DataGridView dgDisplay;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Tab2;
        private DataGridViewTextBoxColumn Tab3;
        private DataGridViewTextBoxColumn Tab4;
        private DataGridViewTextBoxColumn Tab5;
        private DataGridViewTextBoxColumn Tab6;
        public frmNormativyObrobitelnost() {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the form's Load event, not to a button, so the grid fills when the form opens.
        /// </summary>
        private void BtnLoadClick(object sender, EventArgs e) {
            this.PolozkyPerit();
        }
        /// <summary>
        /// The inner join drops any pn_profil row whose data_1p matches no modelp2 id; rows are
        /// sorted by profile name.
        /// </summary>
        private void PolozkyPerit() {
            AdoSQLite Funkcie = new AdoSQLite();
            Funkcie.SetQuery = "select pn.id, mp2.nazov as \'Profil\', pn.cas_bp as \'Bez prep. hod.\', pn.cas_dp as \'Do prep. hod.\', pn.cas" +
                "_p as \'Prep. hod.\' , pn.cas_z as \'Zoskrut. hod.\' from pn_profil pn join modelp2" +
                " mp2 on mp2.id=pn.data_1p order by mp2.nazov";
            this.dgDisplay.DataSource = Funkcie.ReturnDataTable();
        }
        /// <summary>
        /// Confirms with the profile name, then deletes the dependent pn_profil_zoznam rows and the
        /// norm in one transaction, rolling back both on failure.
        /// </summary>
        private void BtnUpravitZoznamClick(object sender, EventArgs e) {
            int row = fce.SelectedRow(this.dgDisplay);
            if ((row == -1)) {
                return;
            }
            int n_normativu = int.Parse(this.dgDisplay["id", row].Value.ToString());
            string profil = this.dgDisplay["Profil", row].Value.ToString();
            DialogResult res = MessageBox.Show(("Naozaj chcete zmazať záznam z databázy " + (profil + " ?")), "Overenie požiadavky", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if ((res != DialogResult.Yes)) {
                return;
            }
            AdoSQLite Funkcie = new AdoSQLite();
            try {
                Funkcie.SetQuery = "DELETE FROM pn_profil_zoznam where n_normativu=@n_normativu";
                Funkcie.AddParameter("@n_normativu", n_normativu);
                Funkcie.ExcecuteCommandTransaction();
                Funkcie.SetQuery = "DELETE FROM pn_profil where id=@n_normativu";
                Funkcie.AddParameter("@n_normativu", n_normativu);
                Funkcie.ExcecuteCommandTransaction();
                Funkcie.ConfirmTransaction();
                this.PolozkyPerit();
            }
            catch (Exception ex) {
                Funkcie.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the four hour values as displayed text with dots turned into commas, so "0.75"
        /// becomes "0,75". They are passed in grid column order, after the id and profile name.
        /// </summary>
        private void BtnEditPeritemClick(object sender, EventArgs e) {
            try {
                int row = fce.SelectedRow(this.dgDisplay);
                if ((row == -1)) {
                    return;
                }
                int n_normativu = int.Parse(this.dgDisplay["id", row].Value.ToString());
                string profil = this.dgDisplay["Profil", row].Value.ToString();
                string casbb = this.dgDisplay["Bez prep. hod.", row].FormattedValue.ToString().Replace(".", ",");
                string casPrep = this.dgDisplay["Do prep. hod.", row].FormattedValue.ToString().Replace(".", ",");
                string casBP = this.dgDisplay["Prep. hod.", row].FormattedValue.ToString().Replace(".", ",");
                string casZ = this.dgDisplay["Zoskrut. hod.", row].FormattedValue.ToString().Replace(".", ",");
                frmNormativyObrobitelnostEdit openForm = new frmNormativyObrobitelnostEdit(n_normativu, profil, casbb, casPrep, casBP, casZ);
                openForm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = openForm.ShowDialog();
                // The reload keeps the edited row's index, not its id, so the selection lands on
                // whichever record now sorts into that position.
                if ((result == DialogResult.OK)) {
                    this.PolozkyPerit();
                    // select
                    this.dgDisplay.Rows[row].Selected = true;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// No RowIndex check here; the edit handler works from the selected row, and returns early
        /// when none is selected.
        /// </summary>
        private void DgDisplayCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            this.BtnEditPeritemClick(null, null);
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The add button's handler is an inline delegate that opens an empty edit dialog and
        /// reloads only when it returns OK.
        /// </summary>
        private void InitializeComponent() {
            this.dgDisplay = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.Tab2 = new DataGridViewTextBoxColumn();
            this.Tab3 = new DataGridViewTextBoxColumn();
            this.Tab4 = new DataGridViewTextBoxColumn();
            this.Tab5 = new DataGridViewTextBoxColumn();
            this.Tab6 = new DataGridViewTextBoxColumn();
            this.btnCancelOrder = new MyButton();
            this.btnUpravitZoznam = new MyButton();
            this.btnAddPeritem = new MyButton();
            this.btnEditPeritem = new MyButton();
            this.lblInfoCaption = new MylblGradient();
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
                    this.Tab2,
                    this.Tab3,
                    this.Tab4,
                    this.Tab5,
                    this.Tab6});
            this.dgDisplay.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgDisplay.Location = new Point(12, 69);
            this.dgDisplay.MultiSelect = false;
            this.dgDisplay.Name = "dgDisplay";
            this.dgDisplay.ReadOnly = true;
            this.dgDisplay.RowHeadersVisible = false;
            this.dgDisplay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDisplay.Size = new Size(557, 342);
            this.dgDisplay.TabIndex = 9;
            this.dgDisplay.CellDoubleClick += new DataGridViewCellEventHandler(this.DgDisplayCellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "id";
            this.ID.HeaderText = "id";
            this.ID.Name = "id";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Tab2
            // 
            this.Tab2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Tab2.DataPropertyName = "Profil";
            this.Tab2.HeaderText = "Profil";
            this.Tab2.Name = "Profil";
            this.Tab2.ReadOnly = true;
            // 
            // Tab3
            // 
            this.Tab3.DataPropertyName = "Bez prep. hod.";
            this.Tab3.HeaderText = "Bez prep. hod.";
            this.Tab3.Name = "Bez prep. hod.";
            this.Tab3.ReadOnly = true;
            // 
            // Tab4
            // 
            this.Tab4.DataPropertyName = "Do prep. hod.";
            this.Tab4.HeaderText = "Do prep. hod.";
            this.Tab4.Name = "Do prep. hod.";
            this.Tab4.ReadOnly = true;
            // 
            // Tab5
            // 
            this.Tab5.DataPropertyName = "Prep. hod.";
            this.Tab5.HeaderText = "Prep. hod.";
            this.Tab5.Name = "Prep. hod.";
            this.Tab5.ReadOnly = true;
            // 
            // Tab6
            // 
            this.Tab6.DataPropertyName = "Zoskrut. hod.";
            this.Tab6.HeaderText = "Zoskrut. hod.";
            this.Tab6.Name = "Zoskrut. hod.";
            this.Tab6.ReadOnly = true;
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor = Color.Gainsboro;
            this.btnCancelOrder.CornerRadius = 3;
            this.btnCancelOrder.Location = new Point(575, 388);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.RoundCorners = Corners.All;
            this.btnCancelOrder.Size = new Size(101, 23);
            this.btnCancelOrder.TabIndex = 11;
            this.btnCancelOrder.Text = "Zrušiť";
            this.btnCancelOrder.Click += delegate {
                this.Close();
            };
            // 
            // btnEditPeritem
            // 
            this.btnEditPeritem.BackColor = Color.Gainsboro;
            this.btnEditPeritem.CornerRadius = 3;
            this.btnEditPeritem.Location = new Point(575, 67);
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
            this.btnAddPeritem.Location = new Point(575, 96);
            this.btnAddPeritem.Name = "btnAddPeritem";
            this.btnAddPeritem.RoundCorners = Corners.All;
            this.btnAddPeritem.Size = new Size(101, 23);
            this.btnAddPeritem.TabIndex = 14;
            this.btnAddPeritem.Text = "Pridať položku";
            this.btnAddPeritem.Click += delegate {
                frmNormativyObrobitelnostEdit openForm = new frmNormativyObrobitelnostEdit();
                openForm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = openForm.ShowDialog();
                if ((result == DialogResult.OK)) {
                    this.PolozkyPerit();
                }
            };
            // 
            // btnUpravitZoznam
            // 
            this.btnUpravitZoznam.BackColor = Color.Gainsboro;
            this.btnUpravitZoznam.CornerRadius = 3;
            this.btnUpravitZoznam.Location = new Point(575, 125);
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
            this.lblInfoCaption.Size = new Size(688, 49);
            this.lblInfoCaption.TabIndex = 10;
            this.lblInfoCaption.Text = "Normatívy profilov pre akostné obrábanie";
            this.lblInfoCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmNormativyObrobitelnost
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 423);
            this.Controls.Add(this.btnCancelOrder);
            this.Controls.Add(this.btnUpravitZoznam);
            this.Controls.Add(this.btnAddPeritem);
            this.Controls.Add(this.btnEditPeritem);
            this.Controls.Add(this.lblInfoCaption);
            this.Controls.Add(this.dgDisplay);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyObrobitelnost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Profil";
            this.Load += new EventHandler(this.BtnLoadClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
