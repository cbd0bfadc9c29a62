using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmNormativyPilaEdit : Form
    {
        IContainer components = null;
        MylblGradient lblGradient1;
        MyButton btnCancel;
        MyButton btnOk;
        TextBox txtKoeficient;
        TextBox txtPila;
        Label lblKoeficient;
        Label lblPila;
        ErrorProvider errorProvider1;

        public frmNormativyPilaEdit()
            : base()
        {
            InitializeComponent();
            this.lblGradient1.Text = "Pila poměr";
        }

        public frmNormativyPilaEdit(int id, string pila, double Koeficient)
            : base()
        {
            InitializeComponent();

            this.id = id;

            this.lblGradient1.Text = "Editace pila poměru";

            txtPila.Text = pila;
            txtKoeficient.Text = Koeficient.ToString();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();

            txtKoeficient = new TextBox();
            txtPila = new TextBox();
            lblKoeficient = new Label();
            lblPila = new Label();
            errorProvider1 = new ErrorProvider(components);
            lblGradient1 = new MylblGradient();
            btnCancel = new MyButton();
            btnOk = new MyButton();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            SuspendLayout();

            txtKoeficient.BorderStyle = BorderStyle.FixedSingle;
            txtKoeficient.Location = new System.Drawing.Point(109, 87);
            txtKoeficient.Name = "txtKoeficient";
            txtKoeficient.Size = new System.Drawing.Size(156, 20);
            txtKoeficient.TabIndex = 12;

            txtPila.BorderStyle = BorderStyle.FixedSingle;
            txtPila.Location = new System.Drawing.Point(109, 61);
            txtPila.Name = "txtPila";
            txtPila.Size = new System.Drawing.Size(156, 20);
            txtPila.TabIndex = 10;

            lblKoeficient.AutoSize = true;
            lblKoeficient.Location = new System.Drawing.Point(12, 89);
            lblKoeficient.Name = "lblKoeficient";
            lblKoeficient.Size = new System.Drawing.Size(57, 13);
            lblKoeficient.TabIndex = 17;
            lblKoeficient.Text = "Koeficient:";

            lblPila.AutoSize = true;
            lblPila.Location = new System.Drawing.Point(12, 63);
            lblPila.Name = "lblPila";
            lblPila.Size = new System.Drawing.Size(59, 13);
            lblPila.TabIndex = 18;
            lblPila.Text = "Pil:";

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
            this.btnCancel.Location = new System.Drawing.Point(280, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Storno";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Location = new System.Drawing.Point(280, 58);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundCorners = Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "&Uložit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(393, 126);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtKoeficient);
            this.Controls.Add(this.txtPila);
            this.Controls.Add(this.lblKoeficient);
            this.Controls.Add(this.lblPila);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPilaEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmNormativyPilaEdit";
            this.Load += new System.EventHandler(this.frmNormativyPilaEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
