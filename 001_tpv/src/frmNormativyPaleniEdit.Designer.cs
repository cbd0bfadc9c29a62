using System;
using System.Windows.Forms;


namespace tpv
{
    public partial class frmNormativyPaleniEdit : Form
    {
        private System.ComponentModel.IContainer components;

        public frmNormativyPaleniEdit() 
        {
            InitializeComponent();        
            lblGradient1.Text = "Přidání normativu";
        }

        public frmNormativyPaleniEdit(int id,int id_Z,double tlMatOd, double tlMatDo, double casPal, double propal)
        {
            InitializeComponent();
            id_PalNorm = id;
            id_ZP = id_Z;
            txtTlMatOd.Text = tlMatOd.ToString();
            txtTlMatDo.Text = tlMatDo.ToString();
            txtCasPal.Text = casPal.ToString();
            txtProPal.Text = propal.ToString();
            lblGradient1.Text = "Úprava normativu";
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTlMatDo = new System.Windows.Forms.TextBox();
            this.txtTlMatOd = new System.Windows.Forms.TextBox();
            this.lblTlMatOd = new System.Windows.Forms.Label();
            this.lblTlMatDo = new System.Windows.Forms.Label();
            this.lblCasPal = new System.Windows.Forms.Label();
            this.lblProPal = new System.Windows.Forms.Label();
            this.txtCasPal = new System.Windows.Forms.TextBox();
            this.txtProPal = new System.Windows.Forms.TextBox();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGradient1 = new tpv.MylblGradient();
            this.btnZpet = new tpv.MyButton();
            this.btnUlozit = new tpv.MyButton();
            this.cboZpusobPal = new System.Windows.Forms.ComboBox();
            this.lblZpusobPal = new System.Windows.Forms.Label();
            this.btnZpusobPalNorm = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTlMatDo
            // 
            this.txtTlMatDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlMatDo.Location = new System.Drawing.Point(131, 118);
            this.txtTlMatDo.Name = "txtTlMatDo";
            this.txtTlMatDo.Size = new System.Drawing.Size(134, 20);
            this.txtTlMatDo.TabIndex = 1;
            // 
            // txtTlMatOd
            // 
            this.txtTlMatOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlMatOd.Location = new System.Drawing.Point(131, 89);
            this.txtTlMatOd.Name = "txtTlMatOd";
            this.txtTlMatOd.Size = new System.Drawing.Size(134, 20);
            this.txtTlMatOd.TabIndex = 0;
            // 
            // lblTlMatOd
            // 
            this.lblTlMatOd.AutoSize = true;
            this.lblTlMatOd.Location = new System.Drawing.Point(12, 120);
            this.lblTlMatOd.Name = "lblTlMatOd";
            this.lblTlMatOd.Size = new System.Drawing.Size(118, 13);
            this.lblTlMatOd.TabIndex = 5;
            this.lblTlMatOd.Text = "Tlouşťka materialu Do";
            // 
            // lblTlMatDo
            // 
            this.lblTlMatDo.AutoSize = true;
            this.lblTlMatDo.Location = new System.Drawing.Point(12, 91);
            this.lblTlMatDo.Name = "lblTlMatDo";
            this.lblTlMatDo.Size = new System.Drawing.Size(118, 13);
            this.lblTlMatDo.TabIndex = 6;
            this.lblTlMatDo.Text = "Tlouštka materialu Od";
            // 
            // lblCasPal
            // 
            this.lblCasPal.AutoSize = true;
            this.lblCasPal.Location = new System.Drawing.Point(12, 147);
            this.lblCasPal.Name = "lblCasPal";
            this.lblCasPal.Size = new System.Drawing.Size(99, 13);
            this.lblCasPal.TabIndex = 6;
            this.lblCasPal.Text = "Čas pálení /min";
            // 
            // lblProPal
            // 
            this.lblProPal.AutoSize = true;
            this.lblProPal.Location = new System.Drawing.Point(12, 176);
            this.lblProPal.Name = "lblProPal";
            this.lblProPal.Size = new System.Drawing.Size(65, 13);
            this.lblProPal.TabIndex = 5;
            this.lblProPal.Text = "Průběh pálení";
            // 
            // txtCasPal
            // 
            this.txtCasPal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCasPal.Location = new System.Drawing.Point(131, 145);
            this.txtCasPal.Name = "txtCasPal";
            this.txtCasPal.Size = new System.Drawing.Size(134, 20);
            this.txtCasPal.TabIndex = 2;
            // 
            // txtProPal
            // 
            this.txtProPal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProPal.Location = new System.Drawing.Point(131, 174);
            this.txtProPal.Name = "txtProPal";
            this.txtProPal.Size = new System.Drawing.Size(134, 20);
            this.txtProPal.TabIndex = 3;
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(399, 46);
            this.lblGradient1.TabIndex = 9;
            this.lblGradient1.Text = "lblGradient1";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZpet
            // 
            this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpet.CornerRadius = 3;
            this.btnZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZpet.Location = new System.Drawing.Point(283, 171);
            this.btnZpet.Name = "btnZpet";
            this.btnZpet.RoundCorners = Corners.All;
            this.btnZpet.Size = new System.Drawing.Size(101, 23);
            this.btnZpet.TabIndex = 5;
            this.btnZpet.Text = "Zavřít";
            this.btnZpet.Click += new System.EventHandler(btnZpet_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(283, 139);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(btnUlozit_Click);
            // 
            // cboZpusobPal
            // 
            this.cboZpusobPal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobPal.FormattingEnabled = true;
            this.cboZpusobPal.Location = new System.Drawing.Point(131, 59);
            this.cboZpusobPal.Name = "cboZpusobPal";
            this.cboZpusobPal.Size = new System.Drawing.Size(134, 21);
            this.cboZpusobPal.TabIndex = 12;
            // 
            // lblZpusobPal
            // 
            this.lblZpusobPal.AutoSize = true;
            this.lblZpusobPal.Location = new System.Drawing.Point(12, 62);
            this.lblZpusobPal.Name = "lblZpusobPal";
            this.lblZpusobPal.Size = new System.Drawing.Size(79, 13);
            this.lblZpusobPal.TabIndex = 11;
            this.lblZpusobPal.Text = "Oxidační  (cementační)";
            // 
            // btnZpusobPalNorm
            // 
            this.btnZpusobPalNorm.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpusobPalNorm.CornerRadius = 3;
            this.btnZpusobPalNorm.Location = new System.Drawing.Point(283, 59);
            this.btnZpusobPalNorm.Name = "btnZpusobPalNorm";
            this.btnZpusobPalNorm.RoundCorners = Corners.All;
            this.btnZpusobPalNorm.Size = new System.Drawing.Size(101, 23);
            this.btnZpusobPalNorm.TabIndex = 13;
            this.btnZpusobPalNorm.Text = "Změnit";
            this.btnZpusobPalNorm.Click += new System.EventHandler(btnZpusobPalNorm_Click);
            // 
            // frmNormativyPaleniEdit
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZpet;
            this.ClientSize = new System.Drawing.Size(396, 209);
            this.Controls.Add(this.btnZpusobPalNorm);
            this.Controls.Add(this.cboZpusobPal);
            this.Controls.Add(this.lblZpusobPal);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnZpet);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtProPal);
            this.Controls.Add(this.txtCasPal);
            this.Controls.Add(this.txtTlMatOd);
            this.Controls.Add(this.lblProPal);
            this.Controls.Add(this.txtTlMatDo);
            this.Controls.Add(this.lblCasPal);
            this.Controls.Add(this.lblTlMatOd);
            this.Controls.Add(this.lblTlMatDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPaleniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "tpv - Editace normativu";
            this.Load += new System.EventHandler(frmNormativyPaleniEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
  
        private TextBox txtTlMatDo;
        private TextBox txtTlMatOd;
        private Label lblTlMatOd;
        private Label lblTlMatDo;
        private Label lblCasPal;
        private Label lblProPal;
        private TextBox txtCasPal;
        private TextBox txtProPal;
        private ErrorProvider ep;
        private MyButton btnZpet;
        private MyButton btnUlozit;
        private MylblGradient lblGradient1;
        public ComboBox cboZpusobPal;
        private Label lblZpusobPal;
        private MyButton btnZpusobPalNorm;

        
    }
}
