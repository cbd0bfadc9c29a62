/*
 * Shows twelve numeric values in a small form, lets the user edit them, and writes them back. On
 * Load, one query's rows fill the boxes in order, and OK checks every box as a double before
 * saving. The save binds all twelve values as parameters of one command inside a transaction. The
 * box order txtJ203 to txtJ214 matches both the row order used when loading and the parameter
 * order used when saving, so the three must change together. Cancel closes the form without
 * writing anything.
 */
namespace tpv
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSoustrTa101Edit : Form
    {
        /// <summary>
        /// Owns errP, which is created with this container, so Dispose also releases the error
        /// provider.
        /// </summary>
        private IContainer components;
        private MylblGradient lblGrd1;
        private TextBox txtJ203;
        private TextBox txtJ204;
        private TextBox txtJ205;
        private TextBox txtJ206;
        private TextBox txtJ207;
        private TextBox txtJ208;
        private TextBox txtJ209;
        private TextBox txtJ210;
        private TextBox txtJ211;
        private TextBox txtJ212;
        private TextBox txtJ213;
        private TextBox txtJ214;
        private Label lbl204;
        private Label lbl205;
        private Label lbl206;
        private Label lbl207;
        private Label lbl208;
        private Label lbl209;
        private Label lbl210;
        private Label lbl211;
        private MyButton btnOk;
        private MyButton btnCancel;
        /// <summary>
        /// Shows an error icon next to each box that fails validation; it is cleared at the start
        /// of every OK click so only the current failures are marked.
        /// </summary>
        private ErrorProvider errP;

        public frmSoustrTa101Edit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Validates all twelve boxes before deciding, so the user sees every bad field at once
        /// rather than only the first. Saving happens only when none failed. On success the form
        /// closes. On any exception the transaction is rolled back, the error is logged and the
        /// form stays open with the user's entries kept.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.errP.Clear();
            // The flag only accumulates failures; there is no early return, so every box gets
            // checked and marked.
            bool chyba = false;
            if (!fce.IsDouble(this.txtJ203.Text))
            {
                this.errP.SetError(this.txtJ203, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ204.Text))
            {
                this.errP.SetError(this.txtJ204, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ205.Text))
            {
                this.errP.SetError(this.txtJ205, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ206.Text))
            {
                this.errP.SetError(this.txtJ206, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ207.Text))
            {
                this.errP.SetError(this.txtJ207, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ208.Text))
            {
                this.errP.SetError(this.txtJ208, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ209.Text))
            {
                this.errP.SetError(this.txtJ209, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ210.Text))
            {
                this.errP.SetError(this.txtJ210, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ211.Text))
            {
                this.errP.SetError(this.txtJ211, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ212.Text))
            {
                this.errP.SetError(this.txtJ212, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ213.Text))
            {
                this.errP.SetError(this.txtJ213, ac.de(845107702));
                chyba = true;
            }
            if (!fce.IsDouble(this.txtJ214.Text))
            {
                this.errP.SetError(this.txtJ214, ac.de(845107702));
                chyba = true;
            }
            if (!chyba)
            {
                // Created outside the try so the catch block can still reach it to reject the
                // transaction.
                AdoSQLite iQLite = new AdoSQLite();
                try
                {
                    iQLite.SetQuery = ac.de(845121333);
                    // Parameters are bound in box order 203 to 214. Each name must match a
                    // placeholder in the query set just above.
                    iQLite.AddParameterAsDouble(ac.de(845120550), this.txtJ203.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120565), this.txtJ204.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120512), this.txtJ205.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120543), this.txtJ206.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120619), this.txtJ207.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120615), this.txtJ208.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120627), this.txtJ209.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120577), this.txtJ210.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120607), this.txtJ211.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120685), this.txtJ212.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120696), this.txtJ213.Text);
                    iQLite.AddParameterAsDouble(ac.de(845120695), this.txtJ214.Text);
                    iQLite.ExcecuteCommandTransaction();
                    // The form closes only after the commit succeeds; a failure here skips the
                    // close and goes to the rollback below.
                    iQLite.ConfirmTransaction();
                    base.Close();
                }
                catch (Exception exception1)
                {
                    // Undoes the partly applied command, so the stored values stay as they were
                    // before the click.
                    iQLite.RejectTransaction();
                    new ErrToLog(exception1, true, ac.de(845104319));
                }
            }
        }

        /// <summary>
        /// Discards any edits, because nothing is written outside btnOk_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Expects the query to return at least twelve rows in a fixed order, with the value in
        /// column 0. A failed query or fewer rows are logged and leave the boxes empty.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            try
            {
                AdoSQLite iQLite = new AdoSQLite();
                iQLite.SetQuery = ac.de(845121222);
                DataTable table = iQLite.ReturnDataTable();
                // Row i fills box J(203+i); for example, Rows[4] goes into txtJ207. A null
                // database value becomes an empty string, which OK would then reject as not a
                // double.
                this.txtJ203.Text = table.Rows[0][0].ToString();
                this.txtJ204.Text = table.Rows[1][0].ToString();
                this.txtJ205.Text = table.Rows[2][0].ToString();
                this.txtJ206.Text = table.Rows[3][0].ToString();
                this.txtJ207.Text = table.Rows[4][0].ToString();
                this.txtJ208.Text = table.Rows[5][0].ToString();
                this.txtJ209.Text = table.Rows[6][0].ToString();
                this.txtJ210.Text = table.Rows[7][0].ToString();
                this.txtJ211.Text = table.Rows[8][0].ToString();
                this.txtJ212.Text = table.Rows[9][0].ToString();
                this.txtJ213.Text = table.Rows[10][0].ToString();
                this.txtJ214.Text = table.Rows[11][0].ToString();
            }
            catch (Exception exception1)
            {
                new ErrToLog(exception1, true, ac.de(845104319));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the boxes out in two columns of six, at x 61 and x 141, with rows at y 76, 102,
        /// 128, 154, 180 and 206 (a step of 26). TabIndex 0 to 11 runs down the left column and
        /// then the right one, matching the load and save order. The Load handler is attached at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtJ203 = new System.Windows.Forms.TextBox();
            this.txtJ204 = new System.Windows.Forms.TextBox();
            this.txtJ205 = new System.Windows.Forms.TextBox();
            this.txtJ206 = new System.Windows.Forms.TextBox();
            this.txtJ207 = new System.Windows.Forms.TextBox();
            this.txtJ208 = new System.Windows.Forms.TextBox();
            this.txtJ209 = new System.Windows.Forms.TextBox();
            this.txtJ210 = new System.Windows.Forms.TextBox();
            this.txtJ211 = new System.Windows.Forms.TextBox();
            this.txtJ212 = new System.Windows.Forms.TextBox();
            this.txtJ213 = new System.Windows.Forms.TextBox();
            this.txtJ214 = new System.Windows.Forms.TextBox();
            this.lbl204 = new System.Windows.Forms.Label();
            this.lbl205 = new System.Windows.Forms.Label();
            this.lbl206 = new System.Windows.Forms.Label();
            this.lbl207 = new System.Windows.Forms.Label();
            this.lbl208 = new System.Windows.Forms.Label();
            this.lbl209 = new System.Windows.Forms.Label();
            this.lbl210 = new System.Windows.Forms.Label();
            this.lbl211 = new System.Windows.Forms.Label();
            this.errP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new MyButton();
            this.btnOk = new MyButton();
            this.lblGrd1 = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errP)).BeginInit();
            base.SuspendLayout();
            this.txtJ203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ203.Location = new System.Drawing.Point(0x3d, 0x4c);
            this.txtJ203.Name = ac.de(845120642);
            this.txtJ203.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ203.TabIndex = 0;
            this.txtJ203.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ204.Location = new System.Drawing.Point(0x3d, 0x66);
            this.txtJ204.Name = ac.de(845120670);
            this.txtJ204.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ204.TabIndex = 1;
            this.txtJ204.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ205.Location = new System.Drawing.Point(0x3d, 0x80);
            this.txtJ205.Name = ac.de(845120746);
            this.txtJ205.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ205.TabIndex = 2;
            this.txtJ205.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ206.Location = new System.Drawing.Point(0x3d, 0x9a);
            this.txtJ206.Name = ac.de(845120742);
            this.txtJ206.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ206.TabIndex = 3;
            this.txtJ206.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ207.Location = new System.Drawing.Point(0x3d, 180);
            this.txtJ207.Name = ac.de(845120755);
            this.txtJ207.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ207.TabIndex = 4;
            this.txtJ207.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ208.Location = new System.Drawing.Point(0x3d, 0xce);
            this.txtJ208.Name = ac.de(845120716);
            this.txtJ208.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ208.TabIndex = 5;
            this.txtJ208.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ209.Location = new System.Drawing.Point(141, 0x4c);
            this.txtJ209.Name = ac.de(845120729);
            this.txtJ209.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ209.TabIndex = 6;
            this.txtJ209.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ210.Location = new System.Drawing.Point(141, 0x66);
            this.txtJ210.Name = ac.de(845120724);
            this.txtJ210.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ210.TabIndex = 7;
            this.txtJ210.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ211.Location = new System.Drawing.Point(141, 0x80);
            this.txtJ211.Name = ac.de(845120803);
            this.txtJ211.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ211.TabIndex = 8;
            this.txtJ211.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ212.Location = new System.Drawing.Point(141, 0x9a);
            this.txtJ212.Name = ac.de(845120830);
            this.txtJ212.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ212.TabIndex = 9;
            this.txtJ212.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ213.Location = new System.Drawing.Point(141, 180);
            this.txtJ213.Name = ac.de(845120778);
            this.txtJ213.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ213.TabIndex = 10;
            this.txtJ213.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJ214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJ214.Location = new System.Drawing.Point(141, 0xce);
            this.txtJ214.Name = ac.de(845120774);
            this.txtJ214.Size = new System.Drawing.Size(0x4a, 20);
            this.txtJ214.TabIndex = 11;
            this.txtJ214.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lbl204.AutoSize = true;
            this.lbl204.Location = new System.Drawing.Point(0x1b, 0x4e);
            this.lbl204.Name = ac.de(845110416);
            this.lbl204.Size = new System.Drawing.Size(0x13, 13);
            this.lbl204.TabIndex = 3;
            this.lbl204.Text = ac.de(845120786);
            this.lbl205.AutoSize = true;
            this.lbl205.Location = new System.Drawing.Point(0x1b, 0x68);
            this.lbl205.Name = ac.de(845110454);
            this.lbl205.Size = new System.Drawing.Size(0x13, 13);
            this.lbl205.TabIndex = 3;
            this.lbl205.Text = ac.de(845120877);
            this.lbl206.AutoSize = true;
            this.lbl206.Location = new System.Drawing.Point(0x1b, 130);
            this.lbl206.Name = ac.de(845110356);
            this.lbl206.Size = new System.Drawing.Size(28, 13);
            this.lbl206.TabIndex = 3;
            this.lbl206.Text = ac.de(845120868);
            this.lbl207.AutoSize = true;
            this.lbl207.Location = new System.Drawing.Point(0x1b, 0x9c);
            this.lbl207.Name = ac.de(845110492);
            this.lbl207.Size = new System.Drawing.Size(22, 13);
            this.lbl207.TabIndex = 3;
            this.lbl207.Text = ac.de(845120881);
            this.lbl208.AutoSize = true;
            this.lbl208.Location = new System.Drawing.Point(0x1b, 182);
            this.lbl208.Name = ac.de(845110534);
            this.lbl208.Size = new System.Drawing.Size(22, 13);
            this.lbl208.TabIndex = 3;
            this.lbl208.Text = ac.de(845120843);
            this.lbl209.AutoSize = true;
            this.lbl209.Location = new System.Drawing.Point(0x1b, 208);
            this.lbl209.Name = ac.de(845119099);
            this.lbl209.Size = new System.Drawing.Size(22, 13);
            this.lbl209.TabIndex = 3;
            this.lbl209.Text = ac.de(845120837);
            this.lbl210.AutoSize = true;
            this.lbl210.Location = new System.Drawing.Point(77, 60);
            this.lbl210.Name = ac.de(845112589);
            this.lbl210.Size = new System.Drawing.Size(37, 13);
            this.lbl210.TabIndex = 4;
            this.lbl210.Text = ac.de(845121058);
            this.lbl211.AutoSize = true;
            this.lbl211.Location = new System.Drawing.Point(157, 60);
            this.lbl211.Name = ac.de(845149751);
            this.lbl211.Size = new System.Drawing.Size(39, 13);
            this.lbl211.TabIndex = 4;
            this.lbl211.Text = ac.de(845115875);
            this.errP.ContainerControl = this;
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Location = new System.Drawing.Point(248, 76);
            this.btnOk.Name = ac.de(845110289);
            this.btnOk.RoundCorners = Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = ac.de(845120863);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Location = new System.Drawing.Point(248, 104);
            this.btnCancel.Name = ac.de(845108026);
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = ac.de(845107978);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lblGrd1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGrd1.Barva2 = System.Drawing.Color.Black;
            this.lblGrd1.BarvaPera = System.Drawing.Color.Black;
            this.lblGrd1.Font = new System.Drawing.Font(ac.de(845107849), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.lblGrd1.ForeColor = System.Drawing.Color.White;
            this.lblGrd1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGrd1.Location = new System.Drawing.Point(0, 0);
            this.lblGrd1.Name = ac.de(845107858);
            this.lblGrd1.Size = new System.Drawing.Size(0x16b, 0x2e);
            this.lblGrd1.TabIndex = 1;
            this.lblGrd1.Text = ac.de(845120937);
            this.lblGrd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x165, 0xee);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lbl211);
            base.Controls.Add(this.lbl210);
            base.Controls.Add(this.lbl209);
            base.Controls.Add(this.lbl208);
            base.Controls.Add(this.lbl207);
            base.Controls.Add(this.lbl206);
            base.Controls.Add(this.lbl205);
            base.Controls.Add(this.lbl204);
            base.Controls.Add(this.txtJ214);
            base.Controls.Add(this.txtJ208);
            base.Controls.Add(this.txtJ213);
            base.Controls.Add(this.txtJ207);
            base.Controls.Add(this.txtJ212);
            base.Controls.Add(this.txtJ206);
            base.Controls.Add(this.txtJ211);
            base.Controls.Add(this.txtJ210);
            base.Controls.Add(this.txtJ205);
            base.Controls.Add(this.txtJ209);
            base.Controls.Add(this.txtJ204);
            base.Controls.Add(this.txtJ203);
            base.Controls.Add(this.lblGrd1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = ac.de(845121008);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = ac.de(845120987);
            base.Load += new EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errP)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
