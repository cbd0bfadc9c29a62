using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace tpv
{
    public class frmNormativyPropalEdit : Form
    {
        IContainer components = null;
        MylblGradient lblGradient1;
        MyButton btnCancel;
        MyButton btnOk;
        TextBox txtPrurez;
        TextBox txtPo;
        TextBox txtP;
        Label lblPrurez;
        Label lblPo;
        Label pl;
        ErrorProvider errorProvider1;
        int id = -1;

        public frmNormativyPropalEdit()
            : base()
        {
            InitializeComponent();
            lblGradient1.Text = "Profil propalu";
        }

        public frmNormativyPropalEdit(int id, double tlOd, double tlDo, double prorez)
            : base()
        {
            InitializeComponent();

            this.id = id;

            lblGradient1.Text = "Editace profilu akce";

            txtP.Text = tlOd.ToString();
            txtPo.Text = tlDo.ToString();
            txtPrurez.Text = prorez.ToString().Replace('.', ',');

        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void frmNormativyPropalEdit_Load(object sender, System.EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }



        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPrurez = new System.Windows.Forms.TextBox();
            this.txtPo = new System.Windows.Forms.TextBox();
            this.txtP = new System.Windows.Forms.TextBox();
            this.lblPrurez = new System.Windows.Forms.Label();
            this.lblPo = new System.Windows.Forms.Label();
            this.pl = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGradient1 = new MylblGradient();
            this.btnCancel = new MyButton();
            this.btnOk = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();

            this.txtPrurez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrurez.Location = new System.Drawing.Point(131, 117);
            this.txtPrurez.Name = "txtPrurez";
            this.txtPrurez.Size = new System.Drawing.Size(134, 20);
            this.txtPrurez.TabIndex = 12;

            this.txtPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPo.Location = new System.Drawing.Point(131, 90);
            this.txtPo.Name = "txtPo";
            this.txtPo.Size = new System.Drawing.Size(134, 20);
            this.txtPo.TabIndex = 11;

            this.txtP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP.Location = new System.Drawing.Point(131, 61);
            this.txtP.Name = "txtP";
            this.txtP.Size = new System.Drawing.Size(134, 20);
            this.txtP.TabIndex = 10;

            this.lblPrurez.AutoSize = true;
            this.lblPrurez.Location = new System.Drawing.Point(12, 119);
            this.lblPrurez.Name = "lblPrurez";
            this.lblPrurez.Size = new System.Drawing.Size(65, 13);
            this.lblPrurez.TabIndex = 17;
            this.lblPrurez.Text = "Pr\u016ftok propalu:";

            this.lblPo.AutoSize = true;
            this.lblPo.Location = new System.Drawing.Point(12, 92);
            this.lblPo.Name = "lblPo";
            this.lblPo.Size = new System.Drawing.Size(118, 13);
            this.lblPo.TabIndex = 15;
            this.lblPo.Text = "Tlou\u0161\u0165ka do (v milimetrech):";

            this.pl.AutoSize = true;
            this.pl.Location = new System.Drawing.Point(12, 63);
            this.pl.Name = "pl";
            this.pl.Size = new System.Drawing.Size(118, 13);
            this.pl.TabIndex = 18;
            this.pl.Text = "Tlou\u0161\u0165ka od (v milimetrech):";

            this.errorProvider1.ContainerControl = this;

            this.lblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(396, 46);
            this.lblGradient1.TabIndex = 19;
            this.lblGradient1.Text = "mylblGradient1";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(283, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Storno";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Location = new System.Drawing.Point(283, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundCorners = Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "&Uložit";
            this.btnOk.Click += new System.EventHandler(delegate(object s, EventArgs a)
            {
                bool error = false;
                this.errorProvider1.Clear();
                if (!fce.IsDouble(txtP.Text))
                {
                    this.errorProvider1.SetError(txtP, "Zadejte Vzorec");
                    error = true;
                }
                if (!fce.IsDouble(txtPo.Text))
                {
                    this.errorProvider1.SetError(txtPo, "Zadejte Vzorec");
                    error = true;
                }
                if (!fce.IsDouble(txtPrurez.Text))
                {
                    this.errorProvider1.SetError(txtPrurez, "Zadejte Vzorec");
                    error = true;
                }
                AdoSQLite Ado = new AdoSQLite();
                if (error) return;

                Ado = new AdoSQLite();
                if (id == -1)
                {
                    try
                    {
                        Ado.SetQuery = "insert into NORM_PROPAL(P, Po, pruml, CasZapisu, NazevPocitace,  Uzivatel, Prihlaseni) VALUES (@p , @po, @pru, @cas, @ncomp, @uzi, @pri);";
                        Ado.AddParameterAsDouble("@p", txtP.Text);
                        Ado.AddParameterAsDouble("@po", txtPo.Text);
                        Ado.AddParameterAsDouble("@pru", txtPrurez.Text);
                        Ado.AddParameter("@cas", DateTime.Now);
                        Ado.AddParameter("@ncomp", Environment.MachineName);
                        Ado.AddParameter("@uzi", Environment.UserName);
                        Ado.AddParameter("@pri", App.LogonName);
                        Ado.ExecuteCommand();

                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        Ado.SetQuery = "delete from NORM_PROPAL WHERE ID = @id;";
                        Ado.AddParameter("@id", this.id);
                        Ado.ExcecuteCommandTransaction();

                        Ado.SetQuery = "insert into NORM_PROPAL(ID, P, Po, pruml, CasZapisu, NazevPocitace,  Uzivatel, Prihlaseni) VALUES (@id , @p , @po, @pru, @cas, @ncomp, @uzi, @pri);";
                        Ado.AddParameter("@id", this.id);
                        Ado.AddParameterAsDouble("@p", txtP.Text);
                        Ado.AddParameterAsDouble("@po", txtPo.Text);
                        Ado.AddParameterAsDouble("@pru", txtPrurez.Text);
                        Ado.AddParameter("@cas", DateTime.Now);
                        Ado.AddParameter("@ncomp", Environment.MachineName);
                        Ado.AddParameter("@uzi", Environment.UserName);
                        Ado.AddParameter("@pri", App.LogonName);
                        Ado.ExcecuteCommandTransaction();

                        Ado.ConfirmTransaction();
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        Ado.RejectTransaction();
                        MessageBox.Show(ex.Message);
                    }
                }
            });

            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(393, 145);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPrurez);
            this.Controls.Add(this.txtPo);
            this.Controls.Add(this.txtP);
            this.Controls.Add(this.lblPrurez);
            this.Controls.Add(this.lblPo);
            this.Controls.Add(this.pl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPropalEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace profilu akce";
            this.Load += new System.EventHandler(this.frmNormativyPropalEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }
}
