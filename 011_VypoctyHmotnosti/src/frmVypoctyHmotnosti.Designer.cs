namespace VypoctyHmotnosti
{
    partial class frmVypoctyHmotnosti
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVypoctyHmotnosti));
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.cboTryskani = new System.Windows.Forms.ComboBox();
            this.cboHustota = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtPlechyVysledek = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrumer = new System.Windows.Forms.Label();
            this.lblPocetOtvoru = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDelka = new System.Windows.Forms.Label();
            this.lblSirka = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlechyCasBrouseni = new System.Windows.Forms.TextBox();
            this.txtPlechyCasTryskani = new System.Windows.Forms.TextBox();
            this.txtPlechyCasPaleni = new System.Windows.Forms.TextBox();
            this.txtPlechyNatPlocha = new System.Windows.Forms.TextBox();
            this.txtPlechyHmotnost = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPalitOtvory = new System.Windows.Forms.CheckBox();
            this.chkMezikruzi = new System.Windows.Forms.CheckBox();
            this.chkPropal = new System.Windows.Forms.CheckBox();
            this.numPocetOtvoru = new System.Windows.Forms.NumericUpDown();
            this.cboPocHoraku = new System.Windows.Forms.ComboBox();
            this.txtPrumer = new System.Windows.Forms.TextBox();
            this.txtPlechyDelka = new System.Windows.Forms.TextBox();
            this.txtPlechySirka = new System.Windows.Forms.TextBox();
            this.txtPlechyTloustka = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtProfilyVysledek = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblProfily_Hmotnost_Kg_M = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblProfily_Hmotnost_Delka_Vysl = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtProfilyHmZaM = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblProfilyDelka_Hmotnost = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtProfilyCasTryskani = new System.Windows.Forms.TextBox();
            this.txtProfilyCasRezani = new System.Windows.Forms.TextBox();
            this.txtProfilyNatPlocha = new System.Windows.Forms.TextBox();
            this.txtProfilyHmotnost_Delka = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbProfDelka = new System.Windows.Forms.RadioButton();
            this.rbProfHmotnost = new System.Windows.Forms.RadioButton();
            this.chkProrez = new System.Windows.Forms.CheckBox();
            this.cboProfilRozmer = new System.Windows.Forms.ComboBox();
            this.cboProfil = new System.Windows.Forms.ComboBox();
            this.cboObrob = new System.Windows.Forms.ComboBox();
            this.cboPila = new System.Windows.Forms.ComboBox();
            this.txtProfilyDelka = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtProfilyOstVysledek = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblProfilyOst_Hm_Kg_Vysl = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtProfOstHmZaM = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblProfOstR3 = new System.Windows.Forms.Label();
            this.lblProfOstR2 = new System.Windows.Forms.Label();
            this.lblProfOstR1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtProfOstCasTrysk = new System.Windows.Forms.TextBox();
            this.txtProfOstCasRezani = new System.Windows.Forms.TextBox();
            this.txtProfOstNatPlocha = new System.Windows.Forms.TextBox();
            this.txtProfOstHm_delka = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbProfOstDelka = new System.Windows.Forms.RadioButton();
            this.rbProfOstHmotnost = new System.Windows.Forms.RadioButton();
            this.chkProrezOst = new System.Windows.Forms.CheckBox();
            this.cboProfilOst = new System.Windows.Forms.ComboBox();
            this.cboObrobOst = new System.Windows.Forms.ComboBox();
            this.cboPilaOst = new System.Windows.Forms.ComboBox();
            this.txtProfOstR1 = new System.Windows.Forms.TextBox();
            this.txtProfOstR3 = new System.Windows.Forms.TextBox();
            this.txtProfOstR2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.numPocKs = new System.Windows.Forms.NumericUpDown();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Vypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExpDoExcelu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bntNahled = new tpv.MyButton();
            this.btnTisk2 = new tpv.MyButton();
            this.mylblGradient3 = new tpv.MylblGradient();
            this.mylblGradient2 = new tpv.MylblGradient();
            this.btnClose = new tpv.MyButton();
            this.btnExportToExcel = new tpv.MyButton();
            this.btnTisk = new tpv.MyButton();
            this.btnVypocet = new tpv.MyButton();
            this.btnVyberObrobProfily = new tpv.MyButton();
            this.btnObrobProfOst = new tpv.MyButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetOtvoru)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(266, 376);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Formát:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(266, 344);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Tryskání:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 371);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Hustota:";
            // 
            // cboFormat
            // 
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.FormattingEnabled = true;
            this.cboFormat.Location = new System.Drawing.Point(330, 368);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(153, 21);
            this.cboFormat.TabIndex = 9;
            // 
            // cboTryskani
            // 
            this.cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTryskani.FormattingEnabled = true;
            this.cboTryskani.Location = new System.Drawing.Point(330, 341);
            this.cboTryskani.Name = "cboTryskani";
            this.cboTryskani.Size = new System.Drawing.Size(153, 21);
            this.cboTryskani.TabIndex = 8;
            this.cboTryskani.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // cboHustota
            // 
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(89, 368);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboHustota.Size = new System.Drawing.Size(153, 21);
            this.cboHustota.TabIndex = 7;
            this.cboHustota.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(485, 299);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.txtPlechyVysledek);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lblPrumer);
            this.tabPage1.Controls.Add(this.lblPocetOtvoru);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.lblDelka);
            this.tabPage1.Controls.Add(this.lblSirka);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPlechyCasBrouseni);
            this.tabPage1.Controls.Add(this.txtPlechyCasTryskani);
            this.tabPage1.Controls.Add(this.txtPlechyCasPaleni);
            this.tabPage1.Controls.Add(this.txtPlechyNatPlocha);
            this.tabPage1.Controls.Add(this.txtPlechyHmotnost);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.numPocetOtvoru);
            this.tabPage1.Controls.Add(this.cboPocHoraku);
            this.tabPage1.Controls.Add(this.txtPrumer);
            this.tabPage1.Controls.Add(this.txtPlechyDelka);
            this.tabPage1.Controls.Add(this.txtPlechySirka);
            this.tabPage1.Controls.Add(this.txtPlechyTloustka);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(477, 273);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Plechy";
            // 
            // txtPlechyVysledek
            // 
            this.txtPlechyVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtPlechyVysledek.Multiline = true;
            this.txtPlechyVysledek.Name = "txtPlechyVysledek";
            this.txtPlechyVysledek.ReadOnly = true;
            this.txtPlechyVysledek.Size = new System.Drawing.Size(214, 84);
            this.txtPlechyVysledek.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(250, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Výsledek";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(7, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Zadávání údajů";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Čas broušení (min)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 213);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Čas tryskání (min)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Čas pálení (min)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Nát. plocha (m2)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Hmotnost (kg)";
            // 
            // lblPrumer
            // 
            this.lblPrumer.AutoSize = true;
            this.lblPrumer.Location = new System.Drawing.Point(7, 167);
            this.lblPrumer.Name = "lblPrumer";
            this.lblPrumer.Size = new System.Drawing.Size(65, 13);
            this.lblPrumer.TabIndex = 6;
            this.lblPrumer.Text = "Průměr (mm)";
            this.lblPrumer.Visible = false;
            // 
            // lblPocetOtvoru
            // 
            this.lblPocetOtvoru.AutoSize = true;
            this.lblPocetOtvoru.Location = new System.Drawing.Point(7, 141);
            this.lblPocetOtvoru.Name = "lblPocetOtvoru";
            this.lblPocetOtvoru.Size = new System.Drawing.Size(68, 13);
            this.lblPocetOtvoru.TabIndex = 6;
            this.lblPocetOtvoru.Text = "Počet otvorů";
            this.lblPocetOtvoru.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Počet hořáků";
            // 
            // lblDelka
            // 
            this.lblDelka.AutoSize = true;
            this.lblDelka.Location = new System.Drawing.Point(7, 89);
            this.lblDelka.Name = "lblDelka";
            this.lblDelka.Size = new System.Drawing.Size(60, 13);
            this.lblDelka.TabIndex = 6;
            this.lblDelka.Text = "Délka (mm)";
            // 
            // lblSirka
            // 
            this.lblSirka.AutoSize = true;
            this.lblSirka.Location = new System.Drawing.Point(7, 63);
            this.lblSirka.Name = "lblSirka";
            this.lblSirka.Size = new System.Drawing.Size(59, 13);
            this.lblSirka.TabIndex = 6;
            this.lblSirka.Text = "Šířka (mm)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Tloušťka (mm)";
            // 
            // txtPlechyCasBrouseni
            // 
            this.txtPlechyCasBrouseni.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasBrouseni.Location = new System.Drawing.Point(367, 236);
            this.txtPlechyCasBrouseni.Name = "txtPlechyCasBrouseni";
            this.txtPlechyCasBrouseni.ReadOnly = true;
            this.txtPlechyCasBrouseni.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasBrouseni.TabIndex = 5;
            this.txtPlechyCasBrouseni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechyCasTryskani
            // 
            this.txtPlechyCasTryskani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasTryskani.Location = new System.Drawing.Point(367, 210);
            this.txtPlechyCasTryskani.Name = "txtPlechyCasTryskani";
            this.txtPlechyCasTryskani.ReadOnly = true;
            this.txtPlechyCasTryskani.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasTryskani.TabIndex = 5;
            this.txtPlechyCasTryskani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechyCasPaleni
            // 
            this.txtPlechyCasPaleni.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyCasPaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyCasPaleni.Location = new System.Drawing.Point(367, 184);
            this.txtPlechyCasPaleni.Name = "txtPlechyCasPaleni";
            this.txtPlechyCasPaleni.ReadOnly = true;
            this.txtPlechyCasPaleni.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyCasPaleni.TabIndex = 5;
            this.txtPlechyCasPaleni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechyNatPlocha
            // 
            this.txtPlechyNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyNatPlocha.Location = new System.Drawing.Point(367, 159);
            this.txtPlechyNatPlocha.Name = "txtPlechyNatPlocha";
            this.txtPlechyNatPlocha.ReadOnly = true;
            this.txtPlechyNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyNatPlocha.TabIndex = 5;
            this.txtPlechyNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechyHmotnost
            // 
            this.txtPlechyHmotnost.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPlechyHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyHmotnost.Location = new System.Drawing.Point(367, 133);
            this.txtPlechyHmotnost.Name = "txtPlechyHmotnost";
            this.txtPlechyHmotnost.ReadOnly = true;
            this.txtPlechyHmotnost.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyHmotnost.TabIndex = 5;
            this.txtPlechyHmotnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPalitOtvory);
            this.groupBox1.Controls.Add(this.chkMezikruzi);
            this.groupBox1.Controls.Add(this.chkPropal);
            this.groupBox1.Location = new System.Drawing.Point(6, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 71);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Výpočet";
            // 
            // chkPalitOtvory
            // 
            this.chkPalitOtvory.AutoSize = true;
            this.chkPalitOtvory.Location = new System.Drawing.Point(6, 45);
            this.chkPalitOtvory.Name = "chkPalitOtvory";
            this.chkPalitOtvory.Size = new System.Drawing.Size(78, 17);
            this.chkPalitOtvory.TabIndex = 1;
            this.chkPalitOtvory.Text = "Pálit otvory";
            this.chkPalitOtvory.UseVisualStyleBackColor = true;
            this.chkPalitOtvory.CheckedChanged += new System.EventHandler(this.chkPalitOtvory_CheckedChanged);
            // 
            // chkMezikruzi
            // 
            this.chkMezikruzi.AutoSize = true;
            this.chkMezikruzi.Location = new System.Drawing.Point(6, 22);
            this.chkMezikruzi.Name = "chkMezikruzi";
            this.chkMezikruzi.Size = new System.Drawing.Size(98, 17);
            this.chkMezikruzi.TabIndex = 0;
            this.chkMezikruzi.Text = "Kruh/mezikruží";
            this.chkMezikruzi.UseVisualStyleBackColor = true;
            this.chkMezikruzi.CheckedChanged += new System.EventHandler(this.chkMezikruzi_CheckedChanged);
            // 
            // chkPropal
            // 
            this.chkPropal.AutoSize = true;
            this.chkPropal.Location = new System.Drawing.Point(120, 44);
            this.chkPropal.Name = "chkPropal";
            this.chkPropal.Size = new System.Drawing.Size(56, 17);
            this.chkPropal.TabIndex = 6;
            this.chkPropal.Text = "Propal";
            this.chkPropal.UseVisualStyleBackColor = true;
            this.chkPropal.CheckedChanged += new System.EventHandler(this.chkPropal_CheckedChanged);
            // 
            // numPocetOtvoru
            // 
            this.numPocetOtvoru.Location = new System.Drawing.Point(126, 138);
            this.numPocetOtvoru.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetOtvoru.Name = "numPocetOtvoru";
            this.numPocetOtvoru.Size = new System.Drawing.Size(100, 20);
            this.numPocetOtvoru.TabIndex = 4;
            this.numPocetOtvoru.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetOtvoru.Visible = false;
            this.numPocetOtvoru.ValueChanged += new System.EventHandler(this.numPocet_ValueChanged);
            // 
            // cboPocHoraku
            // 
            this.cboPocHoraku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku.FormattingEnabled = true;
            this.cboPocHoraku.Location = new System.Drawing.Point(126, 112);
            this.cboPocHoraku.Name = "cboPocHoraku";
            this.cboPocHoraku.Size = new System.Drawing.Size(100, 21);
            this.cboPocHoraku.TabIndex = 3;
            this.cboPocHoraku.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtPrumer
            // 
            this.txtPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrumer.Location = new System.Drawing.Point(126, 165);
            this.txtPrumer.Name = "txtPrumer";
            this.txtPrumer.Size = new System.Drawing.Size(100, 20);
            this.txtPrumer.TabIndex = 5;
            this.txtPrumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrumer.Visible = false;
            // 
            // txtPlechyDelka
            // 
            this.txtPlechyDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyDelka.Location = new System.Drawing.Point(126, 86);
            this.txtPlechyDelka.Name = "txtPlechyDelka";
            this.txtPlechyDelka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyDelka.TabIndex = 2;
            this.txtPlechyDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechySirka
            // 
            this.txtPlechySirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechySirka.Location = new System.Drawing.Point(126, 60);
            this.txtPlechySirka.Name = "txtPlechySirka";
            this.txtPlechySirka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechySirka.TabIndex = 1;
            this.txtPlechySirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPlechyTloustka
            // 
            this.txtPlechyTloustka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlechyTloustka.Location = new System.Drawing.Point(126, 33);
            this.txtPlechyTloustka.Name = "txtPlechyTloustka";
            this.txtPlechyTloustka.Size = new System.Drawing.Size(100, 20);
            this.txtPlechyTloustka.TabIndex = 0;
            this.txtPlechyTloustka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.btnVyberObrobProfily);
            this.tabPage2.Controls.Add(this.txtProfilyVysledek);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.lblProfily_Hmotnost_Kg_M);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.lblProfily_Hmotnost_Delka_Vysl);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtProfilyHmZaM);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.lblProfilyDelka_Hmotnost);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtProfilyCasTryskani);
            this.tabPage2.Controls.Add(this.txtProfilyCasRezani);
            this.tabPage2.Controls.Add(this.txtProfilyNatPlocha);
            this.tabPage2.Controls.Add(this.txtProfilyHmotnost_Delka);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.chkProrez);
            this.tabPage2.Controls.Add(this.cboProfilRozmer);
            this.tabPage2.Controls.Add(this.cboProfil);
            this.tabPage2.Controls.Add(this.cboObrob);
            this.tabPage2.Controls.Add(this.cboPila);
            this.tabPage2.Controls.Add(this.txtProfilyDelka);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(477, 273);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profily";
            // 
            // txtProfilyVysledek
            // 
            this.txtProfilyVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtProfilyVysledek.Multiline = true;
            this.txtProfilyVysledek.Name = "txtProfilyVysledek";
            this.txtProfilyVysledek.ReadOnly = true;
            this.txtProfilyVysledek.Size = new System.Drawing.Size(214, 84);
            this.txtProfilyVysledek.TabIndex = 37;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(250, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Výsledek";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(7, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Zadávání údajů";
            // 
            // lblProfily_Hmotnost_Kg_M
            // 
            this.lblProfily_Hmotnost_Kg_M.AutoSize = true;
            this.lblProfily_Hmotnost_Kg_M.Location = new System.Drawing.Point(250, 136);
            this.lblProfily_Hmotnost_Kg_M.Name = "lblProfily_Hmotnost_Kg_M";
            this.lblProfily_Hmotnost_Kg_M.Size = new System.Drawing.Size(86, 13);
            this.lblProfily_Hmotnost_Kg_M.TabIndex = 31;
            this.lblProfily_Hmotnost_Kg_M.Text = "Hmotnost (kg/m)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 239);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Čas tryskání (min)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(250, 213);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Čas řezání (min)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(250, 187);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Nát. plocha (m2)";
            // 
            // lblProfily_Hmotnost_Delka_Vysl
            // 
            this.lblProfily_Hmotnost_Delka_Vysl.AutoSize = true;
            this.lblProfily_Hmotnost_Delka_Vysl.Location = new System.Drawing.Point(250, 162);
            this.lblProfily_Hmotnost_Delka_Vysl.Name = "lblProfily_Hmotnost_Delka_Vysl";
            this.lblProfily_Hmotnost_Delka_Vysl.Size = new System.Drawing.Size(73, 13);
            this.lblProfily_Hmotnost_Delka_Vysl.TabIndex = 32;
            this.lblProfily_Hmotnost_Delka_Vysl.Text = "Hmotnost (kg)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 166);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Obrob./koeficient";
            // 
            // txtProfilyHmZaM
            // 
            this.txtProfilyHmZaM.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyHmZaM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyHmZaM.Location = new System.Drawing.Point(367, 133);
            this.txtProfilyHmZaM.Name = "txtProfilyHmZaM";
            this.txtProfilyHmZaM.ReadOnly = true;
            this.txtProfilyHmZaM.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyHmZaM.TabIndex = 18;
            this.txtProfilyHmZaM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Pila/koeficient";
            // 
            // lblProfilyDelka_Hmotnost
            // 
            this.lblProfilyDelka_Hmotnost.AutoSize = true;
            this.lblProfilyDelka_Hmotnost.Location = new System.Drawing.Point(7, 88);
            this.lblProfilyDelka_Hmotnost.Name = "lblProfilyDelka_Hmotnost";
            this.lblProfilyDelka_Hmotnost.Size = new System.Drawing.Size(60, 13);
            this.lblProfilyDelka_Hmotnost.TabIndex = 27;
            this.lblProfilyDelka_Hmotnost.Text = "Délka (mm)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Rozměr (mm)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Profil";
            // 
            // txtProfilyCasTryskani
            // 
            this.txtProfilyCasTryskani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyCasTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyCasTryskani.Location = new System.Drawing.Point(367, 236);
            this.txtProfilyCasTryskani.Name = "txtProfilyCasTryskani";
            this.txtProfilyCasTryskani.ReadOnly = true;
            this.txtProfilyCasTryskani.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyCasTryskani.TabIndex = 17;
            this.txtProfilyCasTryskani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfilyCasRezani
            // 
            this.txtProfilyCasRezani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyCasRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyCasRezani.Location = new System.Drawing.Point(367, 210);
            this.txtProfilyCasRezani.Name = "txtProfilyCasRezani";
            this.txtProfilyCasRezani.ReadOnly = true;
            this.txtProfilyCasRezani.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyCasRezani.TabIndex = 16;
            this.txtProfilyCasRezani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfilyNatPlocha
            // 
            this.txtProfilyNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyNatPlocha.Location = new System.Drawing.Point(367, 184);
            this.txtProfilyNatPlocha.Name = "txtProfilyNatPlocha";
            this.txtProfilyNatPlocha.ReadOnly = true;
            this.txtProfilyNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyNatPlocha.TabIndex = 19;
            this.txtProfilyNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfilyHmotnost_Delka
            // 
            this.txtProfilyHmotnost_Delka.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyHmotnost_Delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyHmotnost_Delka.Location = new System.Drawing.Point(367, 159);
            this.txtProfilyHmotnost_Delka.Name = "txtProfilyHmotnost_Delka";
            this.txtProfilyHmotnost_Delka.ReadOnly = true;
            this.txtProfilyHmotnost_Delka.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyHmotnost_Delka.TabIndex = 21;
            this.txtProfilyHmotnost_Delka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbProfDelka);
            this.groupBox2.Controls.Add(this.rbProfHmotnost);
            this.groupBox2.Location = new System.Drawing.Point(10, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 49);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Výpočet";
            // 
            // rbProfDelka
            // 
            this.rbProfDelka.AutoSize = true;
            this.rbProfDelka.Location = new System.Drawing.Point(116, 23);
            this.rbProfDelka.Name = "rbProfDelka";
            this.rbProfDelka.Size = new System.Drawing.Size(52, 17);
            this.rbProfDelka.TabIndex = 0;
            this.rbProfDelka.Text = "&Délky";
            this.rbProfDelka.UseVisualStyleBackColor = true;
            // 
            // rbProfHmotnost
            // 
            this.rbProfHmotnost.AutoSize = true;
            this.rbProfHmotnost.Checked = true;
            this.rbProfHmotnost.Location = new System.Drawing.Point(15, 23);
            this.rbProfHmotnost.Name = "rbProfHmotnost";
            this.rbProfHmotnost.Size = new System.Drawing.Size(72, 17);
            this.rbProfHmotnost.TabIndex = 0;
            this.rbProfHmotnost.TabStop = true;
            this.rbProfHmotnost.Text = "&Hmotnosti";
            this.rbProfHmotnost.UseVisualStyleBackColor = true;
            this.rbProfHmotnost.CheckedChanged += new System.EventHandler(this.rbProfHmotnost_CheckedChanged);
            // 
            // chkProrez
            // 
            this.chkProrez.AutoSize = true;
            this.chkProrez.Location = new System.Drawing.Point(126, 193);
            this.chkProrez.Name = "chkProrez";
            this.chkProrez.Size = new System.Drawing.Size(57, 17);
            this.chkProrez.TabIndex = 23;
            this.chkProrez.Text = "&Prořez";
            this.chkProrez.UseVisualStyleBackColor = true;
            // 
            // cboProfilRozmer
            // 
            this.cboProfilRozmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilRozmer.FormattingEnabled = true;
            this.cboProfilRozmer.Location = new System.Drawing.Point(126, 60);
            this.cboProfilRozmer.Name = "cboProfilRozmer";
            this.cboProfilRozmer.Size = new System.Drawing.Size(100, 21);
            this.cboProfilRozmer.TabIndex = 14;
            // 
            // cboProfil
            // 
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(126, 33);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(100, 21);
            this.cboProfil.TabIndex = 14;
            this.cboProfil.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
            // 
            // cboObrob
            // 
            this.cboObrob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrob.FormattingEnabled = true;
            this.cboObrob.Location = new System.Drawing.Point(126, 165);
            this.cboObrob.Name = "cboObrob";
            this.cboObrob.Size = new System.Drawing.Size(100, 21);
            this.cboObrob.TabIndex = 14;
            this.cboObrob.SelectedIndexChanged += new System.EventHandler(this.cboObrob_SelectedIndexChanged);
            // 
            // cboPila
            // 
            this.cboPila.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPila.FormattingEnabled = true;
            this.cboPila.Location = new System.Drawing.Point(126, 138);
            this.cboPila.Name = "cboPila";
            this.cboPila.Size = new System.Drawing.Size(100, 21);
            this.cboPila.TabIndex = 14;
            this.cboPila.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtProfilyDelka
            // 
            this.txtProfilyDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyDelka.Location = new System.Drawing.Point(126, 86);
            this.txtProfilyDelka.Name = "txtProfilyDelka";
            this.txtProfilyDelka.Size = new System.Drawing.Size(100, 20);
            this.txtProfilyDelka.TabIndex = 13;
            this.txtProfilyDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.btnObrobProfOst);
            this.tabPage3.Controls.Add(this.txtProfilyOstVysledek);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.lblProfilyOst_Hm_Kg_Vysl);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.txtProfOstHmZaM);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.lblProfOstR3);
            this.tabPage3.Controls.Add(this.lblProfOstR2);
            this.tabPage3.Controls.Add(this.lblProfOstR1);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.txtProfOstCasTrysk);
            this.tabPage3.Controls.Add(this.txtProfOstCasRezani);
            this.tabPage3.Controls.Add(this.txtProfOstNatPlocha);
            this.tabPage3.Controls.Add(this.txtProfOstHm_delka);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.chkProrezOst);
            this.tabPage3.Controls.Add(this.cboProfilOst);
            this.tabPage3.Controls.Add(this.cboObrobOst);
            this.tabPage3.Controls.Add(this.cboPilaOst);
            this.tabPage3.Controls.Add(this.txtProfOstR1);
            this.tabPage3.Controls.Add(this.txtProfOstR3);
            this.tabPage3.Controls.Add(this.txtProfOstR2);
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(477, 273);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Profily ostatní";
            // 
            // txtProfilyOstVysledek
            // 
            this.txtProfilyOstVysledek.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfilyOstVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilyOstVysledek.Location = new System.Drawing.Point(253, 34);
            this.txtProfilyOstVysledek.Multiline = true;
            this.txtProfilyOstVysledek.Name = "txtProfilyOstVysledek";
            this.txtProfilyOstVysledek.ReadOnly = true;
            this.txtProfilyOstVysledek.Size = new System.Drawing.Size(214, 84);
            this.txtProfilyOstVysledek.TabIndex = 63;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(250, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 13);
            this.label21.TabIndex = 61;
            this.label21.Text = "Výsledek";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(7, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 13);
            this.label26.TabIndex = 62;
            this.label26.Text = "Zadávání údajů";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(250, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 13);
            this.label27.TabIndex = 57;
            this.label27.Text = "Hmotnost (kg/m)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(250, 239);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 56;
            this.label28.Text = "Čas tryskání (min)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(250, 213);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 55;
            this.label29.Text = "Čas řezání (min)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(250, 187);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 13);
            this.label30.TabIndex = 59;
            this.label30.Text = "Nát. plocha (m2)";
            // 
            // lblProfilyOst_Hm_Kg_Vysl
            // 
            this.lblProfilyOst_Hm_Kg_Vysl.AutoSize = true;
            this.lblProfilyOst_Hm_Kg_Vysl.Location = new System.Drawing.Point(250, 162);
            this.lblProfilyOst_Hm_Kg_Vysl.Name = "lblProfilyOst_Hm_Kg_Vysl";
            this.lblProfilyOst_Hm_Kg_Vysl.Size = new System.Drawing.Size(73, 13);
            this.lblProfilyOst_Hm_Kg_Vysl.TabIndex = 58;
            this.lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 168);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 13);
            this.label32.TabIndex = 52;
            this.label32.Text = "Obrob./koeficient";
            // 
            // txtProfOstHmZaM
            // 
            this.txtProfOstHmZaM.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstHmZaM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstHmZaM.Location = new System.Drawing.Point(367, 133);
            this.txtProfOstHmZaM.Name = "txtProfOstHmZaM";
            this.txtProfOstHmZaM.ReadOnly = true;
            this.txtProfOstHmZaM.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstHmZaM.TabIndex = 46;
            this.txtProfOstHmZaM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 141);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 13);
            this.label33.TabIndex = 54;
            this.label33.Text = "Pila/koeficient";
            // 
            // lblProfOstR3
            // 
            this.lblProfOstR3.AutoSize = true;
            this.lblProfOstR3.Location = new System.Drawing.Point(6, 115);
            this.lblProfOstR3.Name = "lblProfOstR3";
            this.lblProfOstR3.Size = new System.Drawing.Size(60, 13);
            this.lblProfOstR3.TabIndex = 53;
            this.lblProfOstR3.Text = "Délka (mm)";
            // 
            // lblProfOstR2
            // 
            this.lblProfOstR2.AutoSize = true;
            this.lblProfOstR2.Location = new System.Drawing.Point(7, 89);
            this.lblProfOstR2.Name = "lblProfOstR2";
            this.lblProfOstR2.Size = new System.Drawing.Size(60, 13);
            this.lblProfOstR2.TabIndex = 53;
            this.lblProfOstR2.Text = "Délka (mm)";
            // 
            // lblProfOstR1
            // 
            this.lblProfOstR1.AutoSize = true;
            this.lblProfOstR1.Location = new System.Drawing.Point(7, 63);
            this.lblProfOstR1.Name = "lblProfOstR1";
            this.lblProfOstR1.Size = new System.Drawing.Size(68, 13);
            this.lblProfOstR1.TabIndex = 51;
            this.lblProfOstR1.Text = "Rozměr (mm)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 36);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 13);
            this.label36.TabIndex = 49;
            this.label36.Text = "Profil";
            // 
            // txtProfOstCasTrysk
            // 
            this.txtProfOstCasTrysk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstCasTrysk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstCasTrysk.Location = new System.Drawing.Point(367, 236);
            this.txtProfOstCasTrysk.Name = "txtProfOstCasTrysk";
            this.txtProfOstCasTrysk.ReadOnly = true;
            this.txtProfOstCasTrysk.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstCasTrysk.TabIndex = 45;
            this.txtProfOstCasTrysk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfOstCasRezani
            // 
            this.txtProfOstCasRezani.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstCasRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstCasRezani.Location = new System.Drawing.Point(367, 210);
            this.txtProfOstCasRezani.Name = "txtProfOstCasRezani";
            this.txtProfOstCasRezani.ReadOnly = true;
            this.txtProfOstCasRezani.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstCasRezani.TabIndex = 44;
            this.txtProfOstCasRezani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfOstNatPlocha
            // 
            this.txtProfOstNatPlocha.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstNatPlocha.Location = new System.Drawing.Point(367, 184);
            this.txtProfOstNatPlocha.Name = "txtProfOstNatPlocha";
            this.txtProfOstNatPlocha.ReadOnly = true;
            this.txtProfOstNatPlocha.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstNatPlocha.TabIndex = 47;
            this.txtProfOstNatPlocha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfOstHm_delka
            // 
            this.txtProfOstHm_delka.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfOstHm_delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstHm_delka.Location = new System.Drawing.Point(367, 159);
            this.txtProfOstHm_delka.Name = "txtProfOstHm_delka";
            this.txtProfOstHm_delka.ReadOnly = true;
            this.txtProfOstHm_delka.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstHm_delka.TabIndex = 48;
            this.txtProfOstHm_delka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbProfOstDelka);
            this.groupBox3.Controls.Add(this.rbProfOstHmotnost);
            this.groupBox3.Location = new System.Drawing.Point(10, 212);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(216, 49);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Výpočet";
            // 
            // rbProfOstDelka
            // 
            this.rbProfOstDelka.AutoSize = true;
            this.rbProfOstDelka.Location = new System.Drawing.Point(116, 23);
            this.rbProfOstDelka.Name = "rbProfOstDelka";
            this.rbProfOstDelka.Size = new System.Drawing.Size(52, 17);
            this.rbProfOstDelka.TabIndex = 1;
            this.rbProfOstDelka.Text = "&Délky";
            this.rbProfOstDelka.UseVisualStyleBackColor = true;
            this.rbProfOstDelka.CheckedChanged += new System.EventHandler(this.rbProfOstDelka_CheckedChanged);
            // 
            // rbProfOstHmotnost
            // 
            this.rbProfOstHmotnost.AutoSize = true;
            this.rbProfOstHmotnost.Checked = true;
            this.rbProfOstHmotnost.Location = new System.Drawing.Point(15, 23);
            this.rbProfOstHmotnost.Name = "rbProfOstHmotnost";
            this.rbProfOstHmotnost.Size = new System.Drawing.Size(72, 17);
            this.rbProfOstHmotnost.TabIndex = 0;
            this.rbProfOstHmotnost.TabStop = true;
            this.rbProfOstHmotnost.Text = "&Hmotnosti";
            this.rbProfOstHmotnost.UseVisualStyleBackColor = true;
            this.rbProfOstHmotnost.CheckedChanged += new System.EventHandler(this.rbProfOstHmotnost_CheckedChanged);
            // 
            // chkProrezOst
            // 
            this.chkProrezOst.AutoSize = true;
            this.chkProrezOst.Location = new System.Drawing.Point(126, 193);
            this.chkProrezOst.Name = "chkProrezOst";
            this.chkProrezOst.Size = new System.Drawing.Size(57, 17);
            this.chkProrezOst.TabIndex = 6;
            this.chkProrezOst.Text = "&Prořez";
            this.chkProrezOst.UseVisualStyleBackColor = true;
            // 
            // cboProfilOst
            // 
            this.cboProfilOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilOst.FormattingEnabled = true;
            this.cboProfilOst.Location = new System.Drawing.Point(126, 33);
            this.cboProfilOst.Name = "cboProfilOst";
            this.cboProfilOst.Size = new System.Drawing.Size(100, 21);
            this.cboProfilOst.TabIndex = 0;
            this.cboProfilOst.SelectedIndexChanged += new System.EventHandler(this.cboProfilOst_SelectedIndexChanged);
            // 
            // cboObrobOst
            // 
            this.cboObrobOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObrobOst.FormattingEnabled = true;
            this.cboObrobOst.Location = new System.Drawing.Point(126, 165);
            this.cboObrobOst.Name = "cboObrobOst";
            this.cboObrobOst.Size = new System.Drawing.Size(100, 21);
            this.cboObrobOst.TabIndex = 5;
            this.cboObrobOst.SelectedIndexChanged += new System.EventHandler(this.cboObrob_SelectedIndexChanged);
            // 
            // cboPilaOst
            // 
            this.cboPilaOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPilaOst.FormattingEnabled = true;
            this.cboPilaOst.Location = new System.Drawing.Point(127, 138);
            this.cboPilaOst.Name = "cboPilaOst";
            this.cboPilaOst.Size = new System.Drawing.Size(100, 21);
            this.cboPilaOst.TabIndex = 4;
            this.cboPilaOst.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // txtProfOstR1
            // 
            this.txtProfOstR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR1.Location = new System.Drawing.Point(126, 60);
            this.txtProfOstR1.Name = "txtProfOstR1";
            this.txtProfOstR1.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR1.TabIndex = 1;
            this.txtProfOstR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfOstR3
            // 
            this.txtProfOstR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR3.Location = new System.Drawing.Point(126, 112);
            this.txtProfOstR3.Name = "txtProfOstR3";
            this.txtProfOstR3.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR3.TabIndex = 3;
            this.txtProfOstR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProfOstR2
            // 
            this.txtProfOstR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfOstR2.Location = new System.Drawing.Point(126, 86);
            this.txtProfOstR2.Name = "txtProfOstR2";
            this.txtProfOstR2.Size = new System.Drawing.Size(100, 20);
            this.txtProfOstR2.TabIndex = 2;
            this.txtProfOstR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(40, 344);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "Počet:";
            // 
            // numPocKs
            // 
            this.numPocKs.Location = new System.Drawing.Point(142, 342);
            this.numPocKs.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocKs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocKs.Name = "numPocKs";
            this.numPocKs.Size = new System.Drawing.Size(100, 20);
            this.numPocKs.TabIndex = 14;
            this.numPocKs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocKs.ValueChanged += new System.EventHandler(this.numPocet_ValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CalculatorHS.png");
            this.imageList1.Images.SetKeyName(1, "PrintHS.png");
            this.imageList1.Images.SetKeyName(2, "delete5.ico");
            this.imageList1.Images.SetKeyName(3, "PrintHS.png");
            this.imageList1.Images.SetKeyName(4, "PrintPreviewHS.png");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dataGridView1.Location = new System.Drawing.Point(503, 342);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(61, 47);
            this.dataGridView1.TabIndex = 71;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip2.AutoSize = false;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVypocet,
            this.toolStripMenuItemTisk,
            this.toolStripMenuItemNahled,
            this.toolStripMenuItemExpDoExcelu,
            this.toolStripMenuItemNapoveda,
            this.toolStripMenuItemZavrit});
            this.menuStrip2.Location = new System.Drawing.Point(130, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(491, 24);
            this.menuStrip2.TabIndex = 72;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(503, 242);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(98, 46);
            this.lblInfo.TabIndex = 73;
            this.lblInfo.Text = "Výpočty hmotnosti můžete provádět i v modulech:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(503, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "Pálení plechů";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(503, 301);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 74;
            this.label19.Text = "Profily";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Vypocet,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Vycistit,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Otevrit,
            this.toolStripMenuItem_Ulozit,
            this.toolStripMenuItem_UlozitJako,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Tisk,
            this.toolStripMenuItem_Nahled,
            this.toolStripMenuItem_Export,
            this.toolStripSeparator4,
            this.toolStripMenuItem_Obnovit,
            this.toolStripMenuItem_Napoveda,
            this.toolStripSeparator5,
            this.toolStripMenuItemMax,
            this.toolStripMenuItem_Zavrit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 298);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Vyčistit";
            this.toolStripMenuItem_Vycistit.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripMenuItem_Otevrit
            // 
            this.toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            this.toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Otevrit.Text = "Otevřít";
            this.toolStripMenuItem_Otevrit.Visible = false;
            // 
            // toolStripMenuItem_Ulozit
            // 
            this.toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            this.toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Ulozit.Text = "Uložit";
            this.toolStripMenuItem_Ulozit.Visible = false;
            // 
            // toolStripMenuItem_UlozitJako
            // 
            this.toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            this.toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_UlozitJako.Text = "Uložit jako...";
            this.toolStripMenuItem_UlozitJako.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Obnovit
            // 
            this.toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            this.toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Obnovit.Text = "Obnovit";
            this.toolStripMenuItem_Obnovit.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItemMax
            // 
            this.toolStripMenuItemMax.Name = "toolStripMenuItemMax";
            this.toolStripMenuItemMax.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemMax.Text = "Maximalizovat/obnoveni z max.";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // toolStripMenuItem_Vypocet
            // 
            this.toolStripMenuItem_Vypocet.Image = global::VypoctyHmotnosti.Properties.Resources.CalculatorHS;
            this.toolStripMenuItem_Vypocet.Name = "toolStripMenuItem_Vypocet";
            this.toolStripMenuItem_Vypocet.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vypocet.Text = "Výpočet";
            this.toolStripMenuItem_Vypocet.Click += new System.EventHandler(this.toolStripMenuItemVypocet_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::VypoctyHmotnosti.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::VypoctyHmotnosti.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::VypoctyHmotnosti.Properties.Resources.Excel16;
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.toolStripMenuItemExpDoExcelu_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::VypoctyHmotnosti.Properties.Resources.help161;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::VypoctyHmotnosti.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // toolStripMenuItemVypocet
            // 
            this.toolStripMenuItemVypocet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItemVypocet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemVypocet.Image")));
            this.toolStripMenuItemVypocet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemVypocet.Name = "toolStripMenuItemVypocet";
            this.toolStripMenuItemVypocet.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItemVypocet.Text = "&Výpočet";
            this.toolStripMenuItemVypocet.Click += new System.EventHandler(this.toolStripMenuItemVypocet_Click);
            // 
            // toolStripMenuItemTisk
            // 
            this.toolStripMenuItemTisk.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemTisk.Image")));
            this.toolStripMenuItemTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTisk.Name = "toolStripMenuItemTisk";
            this.toolStripMenuItemTisk.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItemTisk.Text = "&Tisk";
            this.toolStripMenuItemTisk.Click += new System.EventHandler(this.toolStripMenuItemTisk_Click);
            // 
            // toolStripMenuItemNahled
            // 
            this.toolStripMenuItemNahled.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNahled.Image")));
            this.toolStripMenuItemNahled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNahled.Name = "toolStripMenuItemNahled";
            this.toolStripMenuItemNahled.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemNahled.Text = "Ná&hled";
            this.toolStripMenuItemNahled.Click += new System.EventHandler(this.toolStripMenuItemNahled_Click);
            // 
            // toolStripMenuItemExpDoExcelu
            // 
            this.toolStripMenuItemExpDoExcelu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemExpDoExcelu.Image")));
            this.toolStripMenuItemExpDoExcelu.Name = "toolStripMenuItemExpDoExcelu";
            this.toolStripMenuItemExpDoExcelu.Size = new System.Drawing.Size(109, 20);
            this.toolStripMenuItemExpDoExcelu.Text = "Exp. do Excelu";
            this.toolStripMenuItemExpDoExcelu.Click += new System.EventHandler(this.toolStripMenuItemExpDoExcelu_Click);
            // 
            // toolStripMenuItemNapoveda
            // 
            this.toolStripMenuItemNapoveda.Image = global::VypoctyHmotnosti.Properties.Resources.help16;
            this.toolStripMenuItemNapoveda.Name = "toolStripMenuItemNapoveda";
            this.toolStripMenuItemNapoveda.Size = new System.Drawing.Size(89, 20);
            this.toolStripMenuItemNapoveda.Text = "Nápověda";
            this.toolStripMenuItemNapoveda.Click += new System.EventHandler(this.toolStripMenuItemNapoveda_Click);
            // 
            // toolStripMenuItemZavrit
            // 
            this.toolStripMenuItemZavrit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemZavrit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemZavrit.Image")));
            this.toolStripMenuItemZavrit.Name = "toolStripMenuItemZavrit";
            this.toolStripMenuItemZavrit.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItemZavrit.Text = "&Zavřít";
            this.toolStripMenuItemZavrit.Click += new System.EventHandler(this.toolStripMenuItemZavrit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(240, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 229);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(240, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 229);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(240, 32);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(1, 229);
            this.pictureBox3.TabIndex = 64;
            this.pictureBox3.TabStop = false;
            // 
            // bntNahled
            // 
            this.bntNahled.BackColor = System.Drawing.Color.Gainsboro;
            this.bntNahled.CornerRadius = 3;
            this.bntNahled.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntNahled.ImageIndex = 4;
            this.bntNahled.ImageList = this.imageList1;
            this.bntNahled.Location = new System.Drawing.Point(503, 116);
            this.bntNahled.Name = "bntNahled";
            this.bntNahled.RoundCorners = tpv.Corners.All;
            this.bntNahled.Size = new System.Drawing.Size(101, 23);
            this.bntNahled.TabIndex = 70;
            this.bntNahled.Text = "Náhled";
            this.bntNahled.Click += new System.EventHandler(this.bntNahled_Click);
            // 
            // btnTisk2
            // 
            this.btnTisk2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk2.CornerRadius = 3;
            this.btnTisk2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTisk2.ImageIndex = 1;
            this.btnTisk2.ImageList = this.imageList1;
            this.btnTisk2.Location = new System.Drawing.Point(503, 87);
            this.btnTisk2.Name = "btnTisk2";
            this.btnTisk2.RoundCorners = tpv.Corners.All;
            this.btnTisk2.Size = new System.Drawing.Size(101, 23);
            this.btnTisk2.TabIndex = 69;
            this.btnTisk2.Text = "&Tisk";
            this.btnTisk2.Click += new System.EventHandler(this.btnTisk2_Click);
            // 
            // mylblGradient3
            // 
            this.mylblGradient3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient3.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient3.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient3.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient3.ForeColor = System.Drawing.Color.White;
            this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new System.Drawing.Size(491, 27);
            this.mylblGradient3.TabIndex = 67;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient2.TabIndex = 66;
            this.mylblGradient2.Text = "Výp. hmotnosti";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient2.DoubleClick += new System.EventHandler(this.mylblGradient2_DoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.CornerRadius = 3;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(503, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.RoundCorners = tpv.Corners.All;
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "&Zavřít";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExportToExcel.CornerRadius = 3;
            this.btnExportToExcel.Location = new System.Drawing.Point(503, 174);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.RoundCorners = tpv.Corners.All;
            this.btnExportToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnExportToExcel.TabIndex = 16;
            this.btnExportToExcel.Text = "Export do Excelu";
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnTisk
            // 
            this.btnTisk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk.CornerRadius = 3;
            this.btnTisk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTisk.ImageIndex = 1;
            this.btnTisk.ImageList = this.imageList1;
            this.btnTisk.Location = new System.Drawing.Point(503, 145);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.RoundCorners = tpv.Corners.All;
            this.btnTisk.Size = new System.Drawing.Size(101, 23);
            this.btnTisk.TabIndex = 15;
            this.btnTisk.Text = "Tisk okna";
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // btnVypocet
            // 
            this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocet.CornerRadius = 3;
            this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocet.ImageIndex = 0;
            this.btnVypocet.ImageList = this.imageList1;
            this.btnVypocet.Location = new System.Drawing.Point(503, 58);
            this.btnVypocet.Name = "btnVypocet";
            this.btnVypocet.RoundCorners = tpv.Corners.All;
            this.btnVypocet.Size = new System.Drawing.Size(101, 23);
            this.btnVypocet.TabIndex = 13;
            this.btnVypocet.Text = "Výpočet";
            this.btnVypocet.Click += new System.EventHandler(this.myBtnVypocet_Click);
            // 
            // btnVyberObrobProfily
            // 
            this.btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyberObrobProfily.CornerRadius = 3;
            this.btnVyberObrobProfily.Location = new System.Drawing.Point(227, 165);
            this.btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            this.btnVyberObrobProfily.RoundCorners = tpv.Corners.All;
            this.btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            this.btnVyberObrobProfily.TabIndex = 16;
            this.btnVyberObrobProfily.Text = "...";
            this.btnVyberObrobProfily.Click += new System.EventHandler(this.btnVyberObrobProfily_Click);
            // 
            // btnObrobProfOst
            // 
            this.btnObrobProfOst.BackColor = System.Drawing.Color.Gainsboro;
            this.btnObrobProfOst.CornerRadius = 3;
            this.btnObrobProfOst.Location = new System.Drawing.Point(227, 165);
            this.btnObrobProfOst.Name = "btnObrobProfOst";
            this.btnObrobProfOst.RoundCorners = tpv.Corners.All;
            this.btnObrobProfOst.Size = new System.Drawing.Size(11, 21);
            this.btnObrobProfOst.TabIndex = 65;
            this.btnObrobProfOst.Text = "...";
            this.btnObrobProfOst.Click += new System.EventHandler(this.btnObrobProfOst_Click);
            // 
            // frmVypoctyHmotnosti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 398);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bntNahled);
            this.Controls.Add(this.btnTisk2);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.numPocKs);
            this.Controls.Add(this.btnVypocet);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboFormat);
            this.Controls.Add(this.cboTryskani);
            this.Controls.Add(this.cboHustota);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(619, 427);
            this.Name = "frmVypoctyHmotnosti";
            this.Tag = "Výpočty hmotnosti";
            this.Text = "Výpočty hmotnosti";
            this.Load += new System.EventHandler(this.frmVypoctyHmotnosti_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVypoctyHmotnosti_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetOtvoru)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.ComboBox cboTryskani;
        private System.Windows.Forms.ComboBox cboHustota;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtPlechyVysledek;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPrumer;
        private System.Windows.Forms.Label lblPocetOtvoru;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDelka;
        private System.Windows.Forms.Label lblSirka;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPlechyCasBrouseni;
        private System.Windows.Forms.TextBox txtPlechyCasTryskani;
        private System.Windows.Forms.TextBox txtPlechyCasPaleni;
        private System.Windows.Forms.TextBox txtPlechyNatPlocha;
        private System.Windows.Forms.TextBox txtPlechyHmotnost;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkPalitOtvory;
        private System.Windows.Forms.CheckBox chkMezikruzi;
        private System.Windows.Forms.CheckBox chkPropal;
        private System.Windows.Forms.NumericUpDown numPocetOtvoru;
        private System.Windows.Forms.ComboBox cboPocHoraku;
        private System.Windows.Forms.TextBox txtPrumer;
        private System.Windows.Forms.TextBox txtPlechyDelka;
        private System.Windows.Forms.TextBox txtPlechySirka;
        private System.Windows.Forms.TextBox txtPlechyTloustka;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtProfilyVysledek;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblProfily_Hmotnost_Kg_M;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblProfily_Hmotnost_Delka_Vysl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtProfilyHmZaM;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblProfilyDelka_Hmotnost;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtProfilyCasTryskani;
        private System.Windows.Forms.TextBox txtProfilyCasRezani;
        private System.Windows.Forms.TextBox txtProfilyNatPlocha;
        private System.Windows.Forms.TextBox txtProfilyHmotnost_Delka;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbProfDelka;
        private System.Windows.Forms.RadioButton rbProfHmotnost;
        private System.Windows.Forms.CheckBox chkProrez;
        private System.Windows.Forms.ComboBox cboProfilRozmer;
        private System.Windows.Forms.ComboBox cboProfil;
        private System.Windows.Forms.ComboBox cboObrob;
        private System.Windows.Forms.ComboBox cboPila;
        private System.Windows.Forms.TextBox txtProfilyDelka;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtProfilyOstVysledek;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblProfilyOst_Hm_Kg_Vysl;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtProfOstHmZaM;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblProfOstR3;
        private System.Windows.Forms.Label lblProfOstR2;
        private System.Windows.Forms.Label lblProfOstR1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtProfOstCasTrysk;
        private System.Windows.Forms.TextBox txtProfOstCasRezani;
        private System.Windows.Forms.TextBox txtProfOstNatPlocha;
        private System.Windows.Forms.TextBox txtProfOstHm_delka;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbProfOstDelka;
        private System.Windows.Forms.RadioButton rbProfOstHmotnost;
        private System.Windows.Forms.CheckBox chkProrezOst;
        private System.Windows.Forms.ComboBox cboProfilOst;
        private System.Windows.Forms.ComboBox cboObrobOst;
        private System.Windows.Forms.ComboBox cboPilaOst;
        private System.Windows.Forms.TextBox txtProfOstR1;
        private System.Windows.Forms.TextBox txtProfOstR3;
        private System.Windows.Forms.TextBox txtProfOstR2;
        private tpv.MyButton btnVypocet;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numPocKs;
        private tpv.MyButton btnTisk;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private tpv.MyButton btnVyberObrobProfily;
        private tpv.MyButton btnObrobProfOst;
        private tpv.MyButton btnExportToExcel;
        private tpv.MyButton btnClose;
        private tpv.MylblGradient mylblGradient3;
        private tpv.MylblGradient mylblGradient2;
        private System.Windows.Forms.ImageList imageList1;
        private tpv.MyButton btnTisk2;
        private tpv.MyButton bntNahled;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNahled;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVypocet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExpDoExcelu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNapoveda;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemZavrit;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Vypocet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Vycistit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Otevrit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Ulozit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UlozitJako;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Tisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Nahled;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Obnovit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Napoveda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Zavrit;
    }
}
