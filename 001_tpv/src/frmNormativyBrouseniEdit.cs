/*
 * A dialog that creates or replaces one pn_brusenie row from three text boxes: lower bound, upper
 * bound and norm time in hours. The parameterless constructor leaves n_normativu at -1, and
 * BtnEditClick then inserts a new row. The other constructor stores the grid row's id and prefills
 * the boxes, and saving replaces that row. On success the form closes with DialogResult.OK, which
 * the calling list form treats as its cue to reload.
 */
namespace tpv {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NCalc;
    public class frmNormativyBrouseniEdit : Form {
        private IContainer components;
        private MylblGradient lblCaption;
        private MyButton btnCancelOrder;
        private MyButton btnEdit;
        private TextBox txtNormaCas;
        private TextBox txtPhRangeTo;
        private TextBox txtPhRangeFrom;
        private Label label5;
        private Label label4;
        private Label label3;
        private ErrorProvider EPErrors;
        /// <summary>
        /// -1 marks a new record; any other value is the id of the row being edited.
        /// </summary>
        private int n_normativu = -1;
        public frmNormativyBrouseniEdit() {
            InitializeComponent();
            this.lblCaption.Text = "Pridanie nového sucha";
        }
        /// <summary>
        /// The time is shown with a comma instead of a dot, so 2.5 becomes "2,5", the same
        /// separator the list form produces before parsing.
        /// </summary>
        public frmNormativyBrouseniEdit(int id, double tlOd, double tlDo, double cas) {
            InitializeComponent();
            this.n_normativu = id;
            this.lblCaption.Text = "Editovanie existujúceho sucha";
            this.txtPhRangeFrom.Text = tlOd.ToString();
            this.txtPhRangeTo.Text = tlDo.ToString();
            this.txtNormaCas.Text = cas.ToString().Replace(".", ",");
        }
        private void FrmPerieEditLoad(object sender, EventArgs e) {
        }
        private void BtnEditClick(object sender, EventArgs e) {
            bool error = false;
            // Clears marks from an earlier attempt, so only fields that still fail show an error
            // icon.
            this.EPErrors.Clear();
            AdoSQLite Funkcie;
            // Every check runs even after one fails, so all invalid fields are flagged at once;
            // nothing is written if any check failed.
            if ((fce.IsDouble(this.txtPhRangeFrom.Text) == false)) {
                this.EPErrors.SetError(this.txtPhRangeFrom, "Zadajte kladné, reálne číslo s max. 2 desatinnými miestami");
                error = true;
            }
            if ((fce.IsDouble(this.txtPhRangeTo.Text) == false)) {
                this.EPErrors.SetError(this.txtPhRangeTo, "Zadajte kladné, reálne číslo s max. 2 desatinnými miestami");
                error = true;
            }
            if ((fce.IsDouble(this.txtNormaCas.Text) == false)) {
                this.EPErrors.SetError(this.txtNormaCas, "Zadajte kladné, reálne číslo s max. 2 desatinnými miestami");
                error = true;
            }
            if ((error == true)) {
                return;
            }
            Funkcie = new AdoSQLite();
            if ((this.n_normativu == -1)) {
                try {
                    // insert ... select writes the three values, then the current time, Windows
                    // user name, machine name and App.LogonName into d_2d, user_2u, machine_2u and
                    // user_online_2u.
                    Funkcie.SetQuery = @"insert into pn_brusenie (tl_od, tl_do, cas, d_2d, user_2u, machine_2u, user_online_2u) 
                    select   @tl_od,@tl_do,@cas,@d_now,@user_windows,@machine,@user_online";
                    // Values are passed as the raw box text; AddParameterAsDouble receives
                    // strings, not parsed numbers.
                    Funkcie.AddParameterAsDouble("@tl_od", this.txtPhRangeFrom.Text);
                    Funkcie.AddParameterAsDouble("@tl_do", this.txtPhRangeTo.Text);
                    Funkcie.AddParameterAsDouble("@cas", this.txtNormaCas.Text);
                    Funkcie.AddParameter("@d_now", DateTime.Now);
                    Funkcie.AddParameter("@machine", Environment.MachineName);
                    Funkcie.AddParameter("@user_windows", Environment.UserName);
                    Funkcie.AddParameter("@user_online", App.LogonName);
                    Funkcie.ExecuteCommand();
                    base.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
            else {
                // An edit deletes the row and inserts it again with the same explicit id, inside
                // one transaction. Rows in pn_brusenie_zoznam whose n_normativu holds this id
                // therefore still match, and if the insert fails the rollback restores the deleted
                // row.
                try {
                    Funkcie.SetQuery = "DELETE FROM pn_brusenie where id=@n_normativu";
                    Funkcie.AddParameter("@n_normativu", this.n_normativu);
                    Funkcie.ExcecuteCommandTransaction();
                    Funkcie.SetQuery = "insert into pn_brusenie (id, tl_od, tl_do, cas, d_2d, user_2u, machine_2u, user_online_2u) \n" +
                        "                 select  @n_normativu,  @tl_od,@tl_do,@cas,@d_now,@user_windows,@machine,@user_online";
                    Funkcie.AddParameter("@n_normativu", this.n_normativu);
                    Funkcie.AddParameterAsDouble("@tl_od", this.txtPhRangeFrom.Text);
                    Funkcie.AddParameterAsDouble("@tl_do", this.txtPhRangeTo.Text);
                    Funkcie.AddParameterAsDouble("@cas", this.txtNormaCas.Text);
                    Funkcie.AddParameter("@d_now", DateTime.Now);
                    Funkcie.AddParameter("@machine", Environment.MachineName);
                    Funkcie.AddParameter("@user_windows", Environment.UserName);
                    Funkcie.AddParameter("@user_online", App.LogonName);
                    Funkcie.ExcecuteCommandTransaction();
                    Funkcie.ConfirmTransaction();
                    // Setting DialogResult before Close is what tells the list form to reload.
                    base.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex) {
                    Funkcie.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Enter triggers save through AcceptButton, and Esc triggers the cancel button through
        /// CancelButton; that button returns DialogResult.Cancel, so the list form skips its
        /// reload.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtNormaCas = new TextBox();
            this.txtPhRangeTo = new TextBox();
            this.txtPhRangeFrom = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.EPErrors = new ErrorProvider(this.components);
            this.lblCaption = new MylblGradient();
            this.btnCancelOrder = new MyButton();
            this.btnEdit = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.EPErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNormaCas
            // 
            this.txtNormaCas.BorderStyle = BorderStyle.FixedSingle;
            this.txtNormaCas.Location = new Point(136, 117);
            this.txtNormaCas.Name = "txtNormaCas";
            this.txtNormaCas.Size = new Size(129, 20);
            this.txtNormaCas.TabIndex = 12;
            // 
            // txtPhRangeTo
            // 
            this.txtPhRangeTo.BorderStyle = BorderStyle.FixedSingle;
            this.txtPhRangeTo.Location = new Point(136, 90);
            this.txtPhRangeTo.Name = "txtPhRangeTo";
            this.txtPhRangeTo.Size = new Size(129, 20);
            this.txtPhRangeTo.TabIndex = 11;
            // 
            // txtPhRangeFrom
            // 
            this.txtPhRangeFrom.BorderStyle = BorderStyle.FixedSingle;
            this.txtPhRangeFrom.Location = new Point(136, 61);
            this.txtPhRangeFrom.Name = "txtPhRangeFrom";
            this.txtPhRangeFrom.Size = new Size(129, 20);
            this.txtPhRangeFrom.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new Size(111, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Normočas v hodinách";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new Size(118, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Únormová veľkosť Ø ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new Size(118, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Normová veľkosť Ø ";
            // 
            // EPErrors
            // 
            this.EPErrors.ContainerControl = this;
            // 
            // lblCaption
            // 
            this.lblCaption.Barva1 = Color.LightGray;
            this.lblCaption.Barva2 = Color.Black;
            this.lblCaption.BarvaPera = Color.Black;
            this.lblCaption.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCaption.ForeColor = Color.White;
            this.lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblCaption.Location = new Point(0, 0);
            this.lblCaption.Name = "lblInfoCaption";
            this.lblCaption.Size = new Size(396, 46);
            this.lblCaption.TabIndex = 19;
            this.lblCaption.Text = "Pridanie normatívu";
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor = Color.Gainsboro;
            this.btnCancelOrder.CornerRadius = 3;
            this.btnCancelOrder.DialogResult = DialogResult.Cancel;
            this.btnCancelOrder.Location = new Point(283, 114);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.RoundCorners = Corners.All;
            this.btnCancelOrder.Size = new Size(101, 23);
            this.btnCancelOrder.TabIndex = 16;
            this.btnCancelOrder.Text = "Zrušiť";
            this.btnCancelOrder.Click += delegate {
                this.Close();
            };
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new Point(283, 82);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new Size(101, 23);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "Uložiť";
            this.btnEdit.Click += new EventHandler(this.BtnEditClick);
            // 
            // frmNormativyBrouseniEdit
            // 
            this.AcceptButton = this.btnEdit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancelOrder;
            this.ClientSize = new Size(393, 145);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnCancelOrder);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtNormaCas);
            this.Controls.Add(this.txtPhRangeTo);
            this.Controls.Add(this.txtPhRangeFrom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyBrouseniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Pridanie normatívu";
            this.Load += new EventHandler(this.FrmPerieEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.EPErrors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
