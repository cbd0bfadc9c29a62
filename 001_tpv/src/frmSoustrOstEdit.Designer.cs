using System;
using System.Windows.Forms;

namespace tpv
{
	public class frmSoustrOstEdit : System.Windows.Forms.Form
    {
        
		private System.ComponentModel.IContainer components = null;
		private GroupBoxMOD grpVydejky;
		private MyRtbSubSrcipt myRtbSubSrcipt2;
		private MyRtbSubSrcipt myRtbSubSrcipt4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private MyRtbSubSrcipt myRtbSubSrcipt8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtCustCena;
		private System.Windows.Forms.TextBox txtCustSuma;
		private System.Windows.Forms.TextBox txtCustDaN;
		private System.Windows.Forms.TextBox txtCustDPH;
		private System.Windows.Forms.TextBox txtCustKoef;
		private GroupBoxMOD grpExpOstatni;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtExpOstSum;
		private System.Windows.Forms.TextBox txtExpOstQty;
		private MylblGradient mylblGradient1;
		private MyButton cmdCancel;
		private MyButton cmdSave;
		private GroupBoxMOD grpCustSrc;
		private GroupBoxMOD grpDadIn;
		private MyRtbSubSrcipt myRtbSubSrcipt1;
		private MyRtbSubSrcipt myRtbSubSrcipt3;
		private MyRtbSubSrcipt myRtbSubSrcipt5;
		private MyRtbSubSrcipt myRtbSubSrcipt6;
		private System.Windows.Forms.TextBox txtDadinKoef;
		private System.Windows.Forms.TextBox txtDadinImput;
		private System.Windows.Forms.TextBox txtDadinCena;
		private System.Windows.Forms.TextBox txtDadinPocet;
		private System.Windows.Forms.TextBox txtDadinDan;
		private MyRtbSubSrcipt myRtbSubSrcipt7;
		private System.Windows.Forms.TextBox txtDadinSuma;
		private MyRtbSubSrcipt myRtbSubSrcipt9;
		private System.Windows.Forms.TextBox txtDadinDPH;
		private System.Windows.Forms.TextBox txtDadinRozdil;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtExpZauCena;
		private System.Windows.Forms.TextBox txtExpZauSuma;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ErrorProvider errProvider;
        private MyRtbSubSrcipt myRtbSubSrcipt10;
        private GroupBoxMOD grpSoustrOstatni;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtNoBPostSum;
        private System.Windows.Forms.TextBox txtNoBPostQty;
        private MyRtbSubSrcipt myRtbSubSrcipt11;
        private System.Windows.Forms.TextBox txtNoBPostudJedn;
        public frmSoustrOstEdit()
        {
            InitializeComponent();
        }

        private void frmDACenaEdit_Load(object sender, System.EventArgs e)
        {
            myRtbSubSrcipt8.SetSubscript();
            myRtbSubSrcipt2.SetSubscript();
            myRtbSubSrcipt7.SetSubscript();
            myRtbSubSrcipt6.SetSubscript();
            myRtbSubSrcipt5.SetSubscript();
            myRtbSubSrcipt9.SetSubscript();
            myRtbSubSrcipt3.SetSubscript();
            myRtbSubSrcipt1.SetSubscript();
            myRtbSubSrcipt10.SetSubscript();
            myRtbSubSrcipt11.SetSubscript();

            AdoSQLite adoSQLite1 = new AdoSQLite();

            adoSQLite1.SetQuery = "SELECT * FROM T_SoustrOst";
            System.Data.DataTable dT = adoSQLite1.ReturnDataTable();

            //1 řádek tabulka
            txtNoBPostSum.Text = dT.Rows[0]["nzdph"].ToString();
            txtNoBPostQty.Text = dT.Rows[0]["nzsuma"].ToString();
            txtExpOstSum.Text = dT.Rows[0]["ExpOstSum"].ToString();
            txtExpOstQty.Text = dT.Rows[0]["ExpOstQty"].ToString();
            txtCustDPH.Text = dT.Rows[0]["ntdph"].ToString();
            txtCustKoef.Text = dT.Rows[0]["ntcenadan"].ToString();
            txtCustSuma.Text = dT.Rows[0]["ntsuma"].ToString();
            txtCustCena.Text = dT.Rows[0]["nzcenabdj"].ToString();
            txtCustDaN.Text = dT.Rows[0]["nzcenadan"].ToString();
            txtNoBPostudJedn.Text = dT.Rows[0]["ndj"].ToString();


            //2 řádek tabulka
            txtDadinCena.Text = dT.Rows[1]["ntdph"].ToString();
            txtDadinKoef.Text = dT.Rows[1]["ntcenadan"].ToString();
            txtDadinSuma.Text = dT.Rows[1]["ExpDadinSuma"].ToString();
            txtDadinPocet.Text = dT.Rows[1]["ExpDadinKoef"].ToString();
            txtDadinDan.Text = dT.Rows[1]["Expdadindan"].ToString();
            txtDadinImput.Text = dT.Rows[1]["ExpDadinImput"].ToString();
            txtExpZauCena.Text = dT.Rows[1]["ntsuma"].ToString();
            txtExpZauSuma.Text = dT.Rows[1]["nzcenabdj"].ToString();
            txtDadinRozdil.Text = dT.Rows[1]["nzcenadan"].ToString();
            txtDadinDPH.Text = dT.Rows[1]["ndj"].ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpCustSrc = new GroupBoxMOD();
            this.myRtbSubSrcipt10 = new MyRtbSubSrcipt();
            this.myRtbSubSrcipt1 = new MyRtbSubSrcipt();
            this.myRtbSubSrcipt3 = new MyRtbSubSrcipt();
            this.myRtbSubSrcipt9 = new MyRtbSubSrcipt();
            this.txtDadinDPH = new System.Windows.Forms.TextBox();
            this.txtDadinRozdil = new System.Windows.Forms.TextBox();
            this.myRtbSubSrcipt5 = new MyRtbSubSrcipt();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.myRtbSubSrcipt6 = new MyRtbSubSrcipt();
            this.txtExpZauCena = new System.Windows.Forms.TextBox();
            this.txtDadinKoef = new System.Windows.Forms.TextBox();
            this.txtDadinImput = new System.Windows.Forms.TextBox();
            this.txtDadinCena = new System.Windows.Forms.TextBox();
            this.txtExpZauSuma = new System.Windows.Forms.TextBox();
            this.txtDadinPocet = new System.Windows.Forms.TextBox();
            this.txtDadinDan = new System.Windows.Forms.TextBox();
            this.myRtbSubSrcipt7 = new MyRtbSubSrcipt();
            this.txtDadinSuma = new System.Windows.Forms.TextBox();
            this.grpVydejky = new GroupBoxMOD();
            this.myRtbSubSrcipt4 = new MyRtbSubSrcipt();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.grpDadIn = new GroupBoxMOD();
            this.myRtbSubSrcipt11 = new MyRtbSubSrcipt();
            this.myRtbSubSrcipt2 = new MyRtbSubSrcipt();
            this.txtCustKoef = new System.Windows.Forms.TextBox();
            this.txtCustDPH = new System.Windows.Forms.TextBox();
            this.txtCustDaN = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtNoBPostudJedn = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCustSuma = new System.Windows.Forms.TextBox();
            this.myRtbSubSrcipt8 = new MyRtbSubSrcipt();
            this.txtCustCena = new System.Windows.Forms.TextBox();
            this.grpSoustrOstatni = new GroupBoxMOD();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNoBPostSum = new System.Windows.Forms.TextBox();
            this.txtNoBPostQty = new System.Windows.Forms.TextBox();
            this.grpExpOstatni = new GroupBoxMOD();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtExpOstSum = new System.Windows.Forms.TextBox();
            this.txtExpOstQty = new System.Windows.Forms.TextBox();
            this.mylblGradient1 = new MylblGradient();
            this.cmdCancel = new MyButton();
            this.cmdSave = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.grpCustSrc.SuspendLayout();
            this.grpVydejky.SuspendLayout();
            this.grpDadIn.SuspendLayout();
            this.grpSoustrOstatni.SuspendLayout();
            this.grpExpOstatni.SuspendLayout();
            this.SuspendLayout();
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // grpCustSrc
            // 
            this.grpCustSrc.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpCustSrc.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpCustSrc.BorderRadius = 1;
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt10);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt1);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt3);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt9);
            this.grpCustSrc.Controls.Add(this.txtDadinDPH);
            this.grpCustSrc.Controls.Add(this.txtDadinRozdil);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt5);
            this.grpCustSrc.Controls.Add(this.label17);
            this.grpCustSrc.Controls.Add(this.label14);
            this.grpCustSrc.Controls.Add(this.label12);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt6);
            this.grpCustSrc.Controls.Add(this.txtExpZauCena);
            this.grpCustSrc.Controls.Add(this.txtDadinKoef);
            this.grpCustSrc.Controls.Add(this.txtDadinImput);
            this.grpCustSrc.Controls.Add(this.txtDadinCena);
            this.grpCustSrc.Controls.Add(this.txtExpZauSuma);
            this.grpCustSrc.Controls.Add(this.txtDadinPocet);
            this.grpCustSrc.Controls.Add(this.txtDadinDan);
            this.grpCustSrc.Controls.Add(this.myRtbSubSrcipt7);
            this.grpCustSrc.Controls.Add(this.txtDadinSuma);
            this.grpCustSrc.Location = new System.Drawing.Point(294, 61);
            this.grpCustSrc.Name = "grpCustSrc";
            this.grpCustSrc.Size = new System.Drawing.Size(371, 287);
            this.grpCustSrc.TabIndex = 3;
            this.grpCustSrc.TabStop = false;
            this.grpCustSrc.Text = " Skutečně účtovaná cena o ostatních okladech ";
            // 
            // myRtbSubSrcipt10
            // 
            this.myRtbSubSrcipt10.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt10.CustomCharOffset = -3;
            this.myRtbSubSrcipt10.CustomFontSize = -2;
            this.myRtbSubSrcipt10.Location = new System.Drawing.Point(9, 257);
            this.myRtbSubSrcipt10.Name = "myRtbSubSrcipt10";
            this.myRtbSubSrcipt10.ReadOnly = true;
            this.myRtbSubSrcipt10.Size = new System.Drawing.Size(98, 23);
            this.myRtbSubSrcipt10.SubScriptText = "2";
            this.myRtbSubSrcipt10.TabIndex = 35;
            this.myRtbSubSrcipt10.TabStop = false;
            this.myRtbSubSrcipt10.Text = "100/80/5";
            // 
            // myRtbSubSrcipt1
            // 
            this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt1.CustomCharOffset = -3;
            this.myRtbSubSrcipt1.CustomFontSize = -2;
            this.myRtbSubSrcipt1.Location = new System.Drawing.Point(6, 158);
            this.myRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
            this.myRtbSubSrcipt1.ReadOnly = true;
            this.myRtbSubSrcipt1.Size = new System.Drawing.Size(269, 19);
            this.myRtbSubSrcipt1.SubScriptText = "0";
            this.myRtbSubSrcipt1.TabIndex = 29;
            this.myRtbSubSrcipt1.TabStop = false;
            this.myRtbSubSrcipt1.Text = "Cena DPH";
            // 
            // myRtbSubSrcipt3
            // 
            this.myRtbSubSrcipt3.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt3.CustomCharOffset = -3;
            this.myRtbSubSrcipt3.CustomFontSize = -2;
            this.myRtbSubSrcipt3.Location = new System.Drawing.Point(6, 132);
            this.myRtbSubSrcipt3.Name = "myRtbSubSrcipt3";
            this.myRtbSubSrcipt3.ReadOnly = true;
            this.myRtbSubSrcipt3.Size = new System.Drawing.Size(269, 19);
            this.myRtbSubSrcipt3.SubScriptText = "0";
            this.myRtbSubSrcipt3.TabIndex = 29;
            this.myRtbSubSrcipt3.TabStop = false;
            this.myRtbSubSrcipt3.Text = "100 Výdejky";
            // 
            // myRtbSubSrcipt9
            // 
            this.myRtbSubSrcipt9.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt9.CustomCharOffset = -3;
            this.myRtbSubSrcipt9.CustomFontSize = -2;
            this.myRtbSubSrcipt9.Location = new System.Drawing.Point(6, 81);
            this.myRtbSubSrcipt9.Name = "myRtbSubSrcipt9";
            this.myRtbSubSrcipt9.ReadOnly = true;
            this.myRtbSubSrcipt9.Size = new System.Drawing.Size(269, 19);
            this.myRtbSubSrcipt9.SubScriptText = "0";
            this.myRtbSubSrcipt9.TabIndex = 29;
            this.myRtbSubSrcipt9.TabStop = false;
            this.myRtbSubSrcipt9.Text = "100% + 20% (80%)";
            // 
            // txtDadinDPH
            // 
            this.txtDadinDPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinDPH.Location = new System.Drawing.Point(281, 260);
            this.txtDadinDPH.Name = "txtDadinDPH";
            this.txtDadinDPH.Size = new System.Drawing.Size(74, 20);
            this.txtDadinDPH.TabIndex = 9;
            this.txtDadinDPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinRozdil
            // 
            this.txtDadinRozdil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinRozdil.Location = new System.Drawing.Point(281, 234);
            this.txtDadinRozdil.Name = "txtDadinRozdil";
            this.txtDadinRozdil.Size = new System.Drawing.Size(74, 20);
            this.txtDadinRozdil.TabIndex = 8;
            this.txtDadinRozdil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myRtbSubSrcipt5
            // 
            this.myRtbSubSrcipt5.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt5.CustomCharOffset = -3;
            this.myRtbSubSrcipt5.CustomFontSize = -2;
            this.myRtbSubSrcipt5.Location = new System.Drawing.Point(6, 106);
            this.myRtbSubSrcipt5.Name = "myRtbSubSrcipt5";
            this.myRtbSubSrcipt5.ReadOnly = true;
            this.myRtbSubSrcipt5.Size = new System.Drawing.Size(269, 19);
            this.myRtbSubSrcipt5.SubScriptText = "0";
            this.myRtbSubSrcipt5.TabIndex = 29;
            this.myRtbSubSrcipt5.TabStop = false;
            this.myRtbSubSrcipt5.Text = "100% + 20% (95%)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 236);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Rozdíl %";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(163, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Cena s DPH finPos x koeficient";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "udJedn";
            // 
            // myRtbSubSrcipt6
            // 
            this.myRtbSubSrcipt6.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt6.CustomCharOffset = -3;
            this.myRtbSubSrcipt6.CustomFontSize = -2;
            this.myRtbSubSrcipt6.Location = new System.Drawing.Point(6, 54);
            this.myRtbSubSrcipt6.Name = "myRtbSubSrcipt6";
            this.myRtbSubSrcipt6.ReadOnly = true;
            this.myRtbSubSrcipt6.Size = new System.Drawing.Size(269, 19);
            this.myRtbSubSrcipt6.SubScriptText = "0";
            this.myRtbSubSrcipt6.TabIndex = 29;
            this.myRtbSubSrcipt6.TabStop = false;
            this.myRtbSubSrcipt6.Text = "každý + 14% : 80 Daňových dokladů vystavených / 20 dní";
            // 
            // txtExpZauCena
            // 
            this.txtExpZauCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpZauCena.Location = new System.Drawing.Point(281, 182);
            this.txtExpZauCena.Name = "txtExpZauCena";
            this.txtExpZauCena.Size = new System.Drawing.Size(74, 20);
            this.txtExpZauCena.TabIndex = 6;
            this.txtExpZauCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinKoef
            // 
            this.txtDadinKoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinKoef.Location = new System.Drawing.Point(281, 52);
            this.txtDadinKoef.Name = "txtDadinKoef";
            this.txtDadinKoef.Size = new System.Drawing.Size(74, 20);
            this.txtDadinKoef.TabIndex = 1;
            this.txtDadinKoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinImput
            // 
            this.txtDadinImput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinImput.Location = new System.Drawing.Point(281, 156);
            this.txtDadinImput.Name = "txtDadinImput";
            this.txtDadinImput.Size = new System.Drawing.Size(74, 20);
            this.txtDadinImput.TabIndex = 5;
            this.txtDadinImput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinCena
            // 
            this.txtDadinCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinCena.Location = new System.Drawing.Point(281, 26);
            this.txtDadinCena.Name = "txtDadinCena";
            this.txtDadinCena.Size = new System.Drawing.Size(74, 20);
            this.txtDadinCena.TabIndex = 0;
            this.txtDadinCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtExpZauSuma
            // 
            this.txtExpZauSuma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpZauSuma.Location = new System.Drawing.Point(281, 208);
            this.txtExpZauSuma.Name = "txtExpZauSuma";
            this.txtExpZauSuma.Size = new System.Drawing.Size(74, 20);
            this.txtExpZauSuma.TabIndex = 7;
            this.txtExpZauSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinPocet
            // 
            this.txtDadinPocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinPocet.Location = new System.Drawing.Point(281, 104);
            this.txtDadinPocet.Name = "txtDadinPocet";
            this.txtDadinPocet.Size = new System.Drawing.Size(74, 20);
            this.txtDadinPocet.TabIndex = 3;
            this.txtDadinPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadinDan
            // 
            this.txtDadinDan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinDan.Location = new System.Drawing.Point(281, 130);
            this.txtDadinDan.Name = "txtDadinDan";
            this.txtDadinDan.Size = new System.Drawing.Size(74, 20);
            this.txtDadinDan.TabIndex = 4;
            this.txtDadinDan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myRtbSubSrcipt7
            // 
            this.myRtbSubSrcipt7.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt7.CustomCharOffset = -3;
            this.myRtbSubSrcipt7.CustomFontSize = -2;
            this.myRtbSubSrcipt7.Location = new System.Drawing.Point(6, 28);
            this.myRtbSubSrcipt7.Name = "myRtbSubSrcipt7";
            this.myRtbSubSrcipt7.ReadOnly = true;
            this.myRtbSubSrcipt7.Size = new System.Drawing.Size(155, 19);
            this.myRtbSubSrcipt7.SubScriptText = "0";
            this.myRtbSubSrcipt7.TabIndex = 29;
            this.myRtbSubSrcipt7.TabStop = false;
            this.myRtbSubSrcipt7.Text = "3/2 = 1,50 tj. 150%";
            // 
            // txtDadinSuma
            // 
            this.txtDadinSuma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDadinSuma.Location = new System.Drawing.Point(281, 78);
            this.txtDadinSuma.Name = "txtDadinSuma";
            this.txtDadinSuma.Size = new System.Drawing.Size(74, 20);
            this.txtDadinSuma.TabIndex = 2;
            this.txtDadinSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpVydejky
            // 
            this.grpVydejky.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpVydejky.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpVydejky.BorderRadius = 1;
            this.grpVydejky.Controls.Add(this.myRtbSubSrcipt4);
            this.grpVydejky.Controls.Add(this.label1);
            this.grpVydejky.Controls.Add(this.label3);
            this.grpVydejky.Controls.Add(this.label4);
            this.grpVydejky.Controls.Add(this.label26);
            this.grpVydejky.Controls.Add(this.label25);
            this.grpVydejky.Location = new System.Drawing.Point(743, 129);
            this.grpVydejky.Name = "grpVydejky";
            this.grpVydejky.Size = new System.Drawing.Size(182, 357);
            this.grpVydejky.TabIndex = 30;
            this.grpVydejky.TabStop = false;
            this.grpVydejky.Text = " Vydejky ";
            // 
            // myRtbSubSrcipt4
            // 
            this.myRtbSubSrcipt4.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt4.CustomCharOffset = -3;
            this.myRtbSubSrcipt4.CustomFontSize = -2;
            this.myRtbSubSrcipt4.Location = new System.Drawing.Point(11, 276);
            this.myRtbSubSrcipt4.Name = "myRtbSubSrcipt4";
            this.myRtbSubSrcipt4.ReadOnly = true;
            this.myRtbSubSrcipt4.Size = new System.Drawing.Size(155, 19);
            this.myRtbSubSrcipt4.SubScriptText = "0";
            this.myRtbSubSrcipt4.TabIndex = 29;
            this.myRtbSubSrcipt4.TabStop = false;
            this.myRtbSubSrcipt4.Text = "Cena bez DPH";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Daňový % ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Koeficient %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 329);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Tržba bez DPH finPos";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 251);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 34;
            this.label26.Text = "Nasytíme %";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 173);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(133, 13);
            this.label25.TabIndex = 34;
            this.label25.Text = "Nakup bez DPH * X Koef.";
            // 
            // grpDadIn
            // 
            this.grpDadIn.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpDadIn.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpDadIn.BorderRadius = 1;
            this.grpDadIn.Controls.Add(this.myRtbSubSrcipt11);
            this.grpDadIn.Controls.Add(this.myRtbSubSrcipt2);
            this.grpDadIn.Controls.Add(this.txtCustKoef);
            this.grpDadIn.Controls.Add(this.txtCustDPH);
            this.grpDadIn.Controls.Add(this.txtCustDaN);
            this.grpDadIn.Controls.Add(this.label20);
            this.grpDadIn.Controls.Add(this.txtNoBPostudJedn);
            this.grpDadIn.Controls.Add(this.label21);
            this.grpDadIn.Controls.Add(this.label5);
            this.grpDadIn.Controls.Add(this.txtCustSuma);
            this.grpDadIn.Controls.Add(this.myRtbSubSrcipt8);
            this.grpDadIn.Controls.Add(this.txtCustCena);
            this.grpDadIn.Location = new System.Drawing.Point(12, 198);
            this.grpDadIn.Name = "grpDadIn";
            this.grpDadIn.Size = new System.Drawing.Size(274, 189);
            this.grpDadIn.TabIndex = 2;
            this.grpDadIn.TabStop = false;
            this.grpDadIn.Text = " Daňové doklady ";
            // 
            // myRtbSubSrcipt11
            // 
            this.myRtbSubSrcipt11.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt11.CustomCharOffset = -3;
            this.myRtbSubSrcipt11.CustomFontSize = -2;
            this.myRtbSubSrcipt11.Location = new System.Drawing.Point(9, 153);
            this.myRtbSubSrcipt11.Name = "myRtbSubSrcipt11";
            this.myRtbSubSrcipt11.ReadOnly = true;
            this.myRtbSubSrcipt11.Size = new System.Drawing.Size(98, 23);
            this.myRtbSubSrcipt11.SubScriptText = "2";
            this.myRtbSubSrcipt11.TabIndex = 35;
            this.myRtbSubSrcipt11.TabStop = false;
            this.myRtbSubSrcipt11.Text = "100/80/5";
            // 
            // myRtbSubSrcipt2
            // 
            this.myRtbSubSrcipt2.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt2.CustomCharOffset = -3;
            this.myRtbSubSrcipt2.CustomFontSize = -2;
            this.myRtbSubSrcipt2.Location = new System.Drawing.Point(9, 53);
            this.myRtbSubSrcipt2.Name = "myRtbSubSrcipt2";
            this.myRtbSubSrcipt2.ReadOnly = true;
            this.myRtbSubSrcipt2.Size = new System.Drawing.Size(155, 19);
            this.myRtbSubSrcipt2.SubScriptText = "0";
            this.myRtbSubSrcipt2.TabIndex = 29;
            this.myRtbSubSrcipt2.TabStop = false;
            this.myRtbSubSrcipt2.Text = "Cena na jednotku";
            // 
            // txtCustKoef
            // 
            this.txtCustKoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustKoef.Location = new System.Drawing.Point(182, 52);
            this.txtCustKoef.Name = "txtCustKoef";
            this.txtCustKoef.Size = new System.Drawing.Size(74, 20);
            this.txtCustKoef.TabIndex = 1;
            this.txtCustKoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCustDPH
            // 
            this.txtCustDPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustDPH.Location = new System.Drawing.Point(182, 26);
            this.txtCustDPH.Name = "txtCustDPH";
            this.txtCustDPH.Size = new System.Drawing.Size(74, 20);
            this.txtCustDPH.TabIndex = 0;
            this.txtCustDPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCustDaN
            // 
            this.txtCustDaN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustDaN.Location = new System.Drawing.Point(182, 130);
            this.txtCustDaN.Name = "txtCustDaN";
            this.txtCustDaN.Size = new System.Drawing.Size(74, 20);
            this.txtCustDaN.TabIndex = 4;
            this.txtCustDaN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 34;
            this.label20.Text = "Rozdíl %";
            // 
            // txtNoBPostudJedn
            // 
            this.txtNoBPostudJedn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoBPostudJedn.Location = new System.Drawing.Point(182, 156);
            this.txtNoBPostudJedn.Name = "txtNoBPostudJedn";
            this.txtNoBPostudJedn.Size = new System.Drawing.Size(74, 20);
            this.txtNoBPostudJedn.TabIndex = 9;
            this.txtNoBPostudJedn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 106);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 34;
            this.label21.Text = "udJedn";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Cena s DPH finPos x koeficient";
            // 
            // txtCustSuma
            // 
            this.txtCustSuma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustSuma.Location = new System.Drawing.Point(182, 78);
            this.txtCustSuma.Name = "txtCustSuma";
            this.txtCustSuma.Size = new System.Drawing.Size(74, 20);
            this.txtCustSuma.TabIndex = 2;
            this.txtCustSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myRtbSubSrcipt8
            // 
            this.myRtbSubSrcipt8.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt8.CustomCharOffset = -3;
            this.myRtbSubSrcipt8.CustomFontSize = -2;
            this.myRtbSubSrcipt8.Location = new System.Drawing.Point(6, 28);
            this.myRtbSubSrcipt8.Name = "myRtbSubSrcipt8";
            this.myRtbSubSrcipt8.ReadOnly = true;
            this.myRtbSubSrcipt8.Size = new System.Drawing.Size(155, 19);
            this.myRtbSubSrcipt8.SubScriptText = "0";
            this.myRtbSubSrcipt8.TabIndex = 29;
            this.myRtbSubSrcipt8.TabStop = false;
            this.myRtbSubSrcipt8.Text = "3/2 = 1,50 tj. 150%";
            // 
            // txtCustCena
            // 
            this.txtCustCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustCena.Location = new System.Drawing.Point(182, 104);
            this.txtCustCena.Name = "txtCustCena";
            this.txtCustCena.Size = new System.Drawing.Size(74, 20);
            this.txtCustCena.TabIndex = 3;
            this.txtCustCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpSoustrOstatni
            // 
            this.grpSoustrOstatni.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpSoustrOstatni.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpSoustrOstatni.BorderRadius = 1;
            this.grpSoustrOstatni.Controls.Add(this.label35);
            this.grpSoustrOstatni.Controls.Add(this.label37);
            this.grpSoustrOstatni.Controls.Add(this.label38);
            this.grpSoustrOstatni.Controls.Add(this.txtNoBPostSum);
            this.grpSoustrOstatni.Controls.Add(this.txtNoBPostQty);
            this.grpSoustrOstatni.Location = new System.Drawing.Point(12, 61);
            this.grpSoustrOstatni.Name = "grpSoustrOstatni";
            this.grpSoustrOstatni.Size = new System.Drawing.Size(274, 64);
            this.grpSoustrOstatni.TabIndex = 0;
            this.grpSoustrOstatni.TabStop = false;
            this.grpSoustrOstatni.Text = " Fakturováno ostatním §";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 34);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 13);
            this.label35.TabIndex = 26;
            this.label35.Text = "Nákup s DPH §";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(97, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 26;
            this.label37.Text = "Kalk. %";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(179, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 13);
            this.label38.TabIndex = 26;
            this.label38.Text = "ndJ / nzJ";
            // 
            // txtNoBPostSum
            // 
            this.txtNoBPostSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoBPostSum.Location = new System.Drawing.Point(100, 32);
            this.txtNoBPostSum.Name = "txtNoBPostSum";
            this.txtNoBPostSum.Size = new System.Drawing.Size(74, 20);
            this.txtNoBPostSum.TabIndex = 0;
            this.txtNoBPostSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNoBPostQty
            // 
            this.txtNoBPostQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoBPostQty.Location = new System.Drawing.Point(182, 32);
            this.txtNoBPostQty.Name = "txtNoBPostQty";
            this.txtNoBPostQty.Size = new System.Drawing.Size(74, 20);
            this.txtNoBPostQty.TabIndex = 1;
            this.txtNoBPostQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpExpOstatni
            // 
            this.grpExpOstatni.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpExpOstatni.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpExpOstatni.BorderRadius = 1;
            this.grpExpOstatni.Controls.Add(this.label6);
            this.grpExpOstatni.Controls.Add(this.label7);
            this.grpExpOstatni.Controls.Add(this.txtExpOstSum);
            this.grpExpOstatni.Controls.Add(this.txtExpOstQty);
            this.grpExpOstatni.Location = new System.Drawing.Point(12, 128);
            this.grpExpOstatni.Name = "grpExpOstatni";
            this.grpExpOstatni.Size = new System.Drawing.Size(274, 64);
            this.grpExpOstatni.TabIndex = 1;
            this.grpExpOstatni.TabStop = false;
            this.grpExpOstatni.Text = " Expedované Výdejky cena ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(97, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Nákup s DPH §";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(179, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Počet*";
            // 
            // txtExpOstSum
            // 
            this.txtExpOstSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpOstSum.Location = new System.Drawing.Point(100, 32);
            this.txtExpOstSum.Name = "txtExpOstSum";
            this.txtExpOstSum.Size = new System.Drawing.Size(74, 20);
            this.txtExpOstSum.TabIndex = 0;
            this.txtExpOstSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtExpOstQty
            // 
            this.txtExpOstQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpOstQty.Location = new System.Drawing.Point(182, 32);
            this.txtExpOstQty.Name = "txtExpOstQty";
            this.txtExpOstQty.Size = new System.Drawing.Size(74, 20);
            this.txtExpOstQty.TabIndex = 1;
            this.txtExpOstQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(677, 46);
            this.mylblGradient1.TabIndex = 32;
            this.mylblGradient1.Text = "EVIDENCE EXPEDICE";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdCancel.CornerRadius = 3;
            this.cmdCancel.Location = new System.Drawing.Point(564, 358);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RoundCorners = Corners.All;
            this.cmdCancel.Size = new System.Drawing.Size(101, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Zav&řít";
            this.cmdCancel.Click += new System.EventHandler((object a, EventArgs c) => {
                this.Close();
            });
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdSave.CornerRadius = 3;
            this.cmdSave.Location = new System.Drawing.Point(457, 358);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.RoundCorners = Corners.All;
            this.cmdSave.Size = new System.Drawing.Size(101, 23);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "&Uložit změny";
            this.cmdSave.Click += new System.EventHandler((object x, EventArgs y)=> {
                errProvider.Clear();
                bool isErr = false;

                if (!fce.IsDouble(txtNoBPostSum.Text))
                {
                    errProvider.SetError(txtNoBPostSum, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtNoBPostQty.Text))
                {
                    errProvider.SetError(txtNoBPostQty, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtExpOstSum.Text))
                {
                    errProvider.SetError(txtExpOstSum, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtExpOstQty.Text))
                {
                    errProvider.SetError(txtExpOstQty, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtCustDPH.Text))
                {
                    errProvider.SetError(txtCustDPH, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtCustKoef.Text))
                {
                    errProvider.SetError(txtCustKoef, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtCustSuma.Text))
                {
                    errProvider.SetError(txtCustSuma, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtCustCena.Text))
                {
                    errProvider.SetError(txtCustCena, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtCustDaN.Text))
                {
                    errProvider.SetError(txtCustDaN, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtNoBPostudJedn.Text))
                {
                    errProvider.SetError(txtNoBPostudJedn, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinCena.Text))
                {
                    errProvider.SetError(txtDadinCena, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinKoef.Text))
                {
                    errProvider.SetError(txtDadinKoef, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinSuma.Text))
                {
                    errProvider.SetError(txtDadinSuma, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinPocet.Text))
                {
                    errProvider.SetError(txtDadinPocet, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinDan.Text))
                {
                    errProvider.SetError(txtDadinDan, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinImput.Text))
                {
                    errProvider.SetError(txtDadinImput, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtExpZauCena.Text))
                {
                    errProvider.SetError(txtExpZauCena, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtExpZauSuma.Text))
                {
                    errProvider.SetError(txtExpZauSuma, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinRozdil.Text))
                {
                    errProvider.SetError(txtDadinRozdil, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (!fce.IsDouble(txtDadinDPH.Text))
                {
                    errProvider.SetError(txtDadinDPH, "Hodnota musí být číslo");
                    isErr = true;
                }
                if (isErr)   return;

                AdoSQLite adoSQLite = new AdoSQLite();
                try
                {
                    adoSQLite.SetQuery = "DELETE FROM T_SoustrOst Where Id = @Id";
                    adoSQLite.AddParameter("@Id", "DPV");
                    adoSQLite.ExcecuteCommandTransaction();

                    adoSQLite.SetQuery = "INSERT INTO T_SoustrOst (ntcenadan, ntdph, ntsuma, nzcenabdj, nzcenadan, ndj, " +
                        "ExpOstSum, ExpOstQty, nzdph, nzsuma, csvejdatum, csveji, sndatum, snuzivatel, Id) VALUES " +
                        "(@ntcenadan, @ntdph, @ntsuma, @nzcenabdj, @nzcenadan, @ndj, " +
                        "@ExpOstSum, @ExpOstQty, @nzdph, @nzsuma, @csvejdatum, @csveji, @sndatum, @snuzivatel, @Id)";

                    adoSQLite.AddParameterAsDouble("@ntcenadan", txtCustKoef.Text);
                    adoSQLite.AddParameterAsDouble("@ntdph", txtCustDPH.Text);
                    adoSQLite.AddParameterAsDouble("@ntsuma", txtCustSuma.Text);
                    adoSQLite.AddParameterAsDouble("@nzcenabdj", txtCustCena.Text);
                    adoSQLite.AddParameterAsDouble("@nzcenadan", txtCustDaN.Text);
                    adoSQLite.AddParameterAsDouble("@ndj", txtNoBPostudJedn.Text);
                    adoSQLite.AddParameterAsDouble("@ExpOstSum", txtExpOstSum.Text);
                    adoSQLite.AddParameterAsDouble("@ExpOstQty", txtExpOstQty.Text);
                    adoSQLite.AddParameterAsDouble("@nzdph", txtNoBPostSum.Text);
                    adoSQLite.AddParameterAsDouble("@nzsuma", txtNoBPostQty.Text);

                    adoSQLite.AddParameter("@csvejdatum", DateTime.Now);
                    adoSQLite.AddParameter("@csveji", Environment.MachineName);
                    adoSQLite.AddParameter("@sndatum", DateTime.Now);
                    adoSQLite.AddParameter("@snuzivatel", App.LogonName);
                    adoSQLite.AddParameter("@Id", "DPV");
                    adoSQLite.ExcecuteCommandTransaction();


                    //1 celá velká prava strana
                    adoSQLite.SetQuery = "DELETE FROM T_SoustrOst Where Id = @Id";
                    adoSQLite.AddParameter("@Id", "P");
                    adoSQLite.ExcecuteCommandTransaction();
                    adoSQLite.SetQuery = "INSERT INTO T_SoustrOst (ntcenadan, ExpDadinSuma, ExpDadinKoef, Expdadindan, ExpDadinImput, " +
                        "ntdph, ntsuma, nzcenabdj, nzcenadan, ndj, csvejdatum, csveji, sndatum, snuzivatel, Id) VALUES " +
                        "(@ntcenadan, @ExpDadinSuma, @ExpDadinKoef, @Expdadindan, @ExpDadinImput, " +
                        "@ntdph, @ntsuma, @nzcenabdj, @nzcenadan, @ndj, @csvejdatum, @csveji, @sndatum, @snuzivatel, @Id)";

                    adoSQLite.AddParameterAsDouble("@ntcenadan", txtDadinKoef.Text);
                    adoSQLite.AddParameterAsDouble("@ExpDadinSuma", txtDadinSuma.Text);
                    adoSQLite.AddParameterAsDouble("@ExpDadinKoef", txtDadinPocet.Text);
                    adoSQLite.AddParameterAsDouble("@Expdadindan", txtDadinDan.Text);
                    adoSQLite.AddParameterAsDouble("@ExpDadinImput", txtDadinImput.Text);
                    adoSQLite.AddParameterAsDouble("@ntdph", txtDadinCena.Text);
                    adoSQLite.AddParameterAsDouble("@ntsuma", txtExpZauCena.Text);
                    adoSQLite.AddParameterAsDouble("@nzcenabdj", txtExpZauSuma.Text);
                    adoSQLite.AddParameterAsDouble("@nzcenadan", txtDadinRozdil.Text);
                    adoSQLite.AddParameterAsDouble("@ndj", txtDadinDPH.Text);

                    adoSQLite.AddParameter("@csvejdatum", DateTime.Now);
                    adoSQLite.AddParameter("@csveji", Environment.MachineName);
                    adoSQLite.AddParameter("@sndatum", DateTime.Now);
                    adoSQLite.AddParameter("@snuzivatel", App.LogonName);
                    adoSQLite.AddParameter("@Id", "P");
                    adoSQLite.ExcecuteCommandTransaction();
                    adoSQLite.ConfirmTransaction();
                    DialogResult = DialogResult.OK;

                    Close();
                }
                catch (Exception ex)
                {
                    adoSQLite.RejectTransaction();
                    new ErrToLog(ex, true, "Uložení evidence Expedice");
                }
            });
            // 
            // frmSoustrOstEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 393);
            this.Controls.Add(this.grpCustSrc);
            this.Controls.Add(this.grpVydejky);
            this.Controls.Add(this.grpDadIn);
            this.Controls.Add(this.grpSoustrOstatni);
            this.Controls.Add(this.grpExpOstatni);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoustrOstEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "EVIDENCE EXPEDICE - ZMĚNA";
            this.Load += new System.EventHandler(this.frmDACenaEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.grpCustSrc.ResumeLayout(false);
            this.grpCustSrc.PerformLayout();
            this.grpVydejky.ResumeLayout(false);
            this.grpVydejky.PerformLayout();
            this.grpDadIn.ResumeLayout(false);
            this.grpDadIn.PerformLayout();
            this.grpSoustrOstatni.ResumeLayout(false);
            this.grpSoustrOstatni.PerformLayout();
            this.grpExpOstatni.ResumeLayout(false);
            this.grpExpOstatni.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
