namespace Tolerance {

    partial class frmTolerance {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTolerance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_NovyUkon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVypocet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.nahledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHistorie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHist = new System.Windows.Forms.ToolStripMenuItem();
            this.mylblGradient3 = new tpv.MylblGradient();
            this.mylblGradient2 = new tpv.MylblGradient();
            this.groupBoxMOD2 = new tpv.GroupBoxMOD();
            this.txtHridel = new System.Windows.Forms.TextBox();
            this.txtDiraImg = new System.Windows.Forms.TextBox();
            this.txtDmuCelk = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDmu = new System.Windows.Forms.TextBox();
            this.txtHmu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtHmuCelk = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHumDiraCelk = new System.Windows.Forms.TextBox();
            this.txtHmuDira = new System.Windows.Forms.TextBox();
            this.txtDmuDiraCelk = new System.Windows.Forms.TextBox();
            this.txtDmuDira = new System.Windows.Forms.TextBox();
            this.groupBoxMOD1 = new tpv.GroupBoxMOD();
            this.btnVyber = new tpv.MyButton();
            this.btnVypocet = new tpv.MyButton();
            this.cboHridel = new System.Windows.Forms.ComboBox();
            this.cboDira = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRozmer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mylblGradient1 = new tpv.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxMOD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxMOD1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CalculatorHS.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.nahledToolStripMenuItem,
            this.exportDoExceluToolStripMenuItem,
            this.toolStripMenuItemHist,
            this.toolStripMenuItemHelp,
            this.zavřítToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(130, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(373, 24);
            this.menuStrip1.TabIndex = 71;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Location = new System.Drawing.Point(13, 344);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(314, 150);
            this.dataGridView1.TabIndex = 72;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "Díra";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.HeaderText = "Hřídel";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_NovyUkon,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Vycistit,
            this.toolStripMenuItemVypocet,
            this.toolStripSeparator2,
            this.toolStripMenuItemHistorie,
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
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 342);
            // 
            // toolStripMenuItem_NovyUkon
            // 
            this.toolStripMenuItem_NovyUkon.Name = "toolStripMenuItem_NovyUkon";
            this.toolStripMenuItem_NovyUkon.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_NovyUkon.Text = "Nový úkon";
            this.toolStripMenuItem_NovyUkon.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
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
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Visible = false;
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
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Image = global::Tolerance.Properties.Resources.Annotation_New_16;
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Vyčistit";
            this.toolStripMenuItem_Vycistit.Visible = false;
            // 
            // toolStripMenuItemVypocet
            // 
            this.toolStripMenuItemVypocet.Image = global::Tolerance.Properties.Resources.CalculatorHS;
            this.toolStripMenuItemVypocet.Name = "toolStripMenuItemVypocet";
            this.toolStripMenuItemVypocet.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemVypocet.Text = "Výpočet";
            this.toolStripMenuItemVypocet.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::Tolerance.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::Tolerance.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.nahledToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::Tolerance.Properties.Resources.help161;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::Tolerance.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(81, 20);
            this.toolStripMenuItem1.Text = "&Výpočet";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItem4.Text = "&Tisk";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // nahledToolStripMenuItem
            // 
            this.nahledToolStripMenuItem.Image = global::Tolerance.Properties.Resources.PrintPreviewHS;
            this.nahledToolStripMenuItem.Name = "nahledToolStripMenuItem";
            this.nahledToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nahledToolStripMenuItem.Text = "Náhled";
            this.nahledToolStripMenuItem.Click += new System.EventHandler(this.nahledToolStripMenuItem_Click);
            // 
            // exportDoExceluToolStripMenuItem
            // 
            this.exportDoExceluToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportDoExceluToolStripMenuItem.Image")));
            this.exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            this.exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(121, 20);
            this.exportDoExceluToolStripMenuItem.Text = "Export do Excelu";
            this.exportDoExceluToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = global::Tolerance.Properties.Resources.help16;
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(89, 20);
            this.toolStripMenuItemHelp.Text = "Nápověda";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zavřítToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zavřítToolStripMenuItem.Image")));
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.zavřítToolStripMenuItem.Text = "&Zavřít";
            this.zavřítToolStripMenuItem.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHistorie
            // 
            this.toolStripMenuItemHistorie.Name = "toolStripMenuItemHistorie";
            this.toolStripMenuItemHistorie.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemHistorie.Text = "Historie";
            this.toolStripMenuItemHistorie.Click += new System.EventHandler(this.toolStripMenuItemHistorie_Click);
            // 
            // toolStripMenuItemHist
            // 
            this.toolStripMenuItemHist.Name = "toolStripMenuItemHist";
            this.toolStripMenuItemHist.Size = new System.Drawing.Size(60, 20);
            this.toolStripMenuItemHist.Text = "Historie";
            this.toolStripMenuItemHist.Click += new System.EventHandler(this.toolStripMenuItemHistorie_Click);
            // 
            // mylblGradient3
            // 
            this.mylblGradient3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient3.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient3.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient3.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient3.ForeColor = System.Drawing.Color.White;
            this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient3.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new System.Drawing.Size(373, 27);
            this.mylblGradient3.TabIndex = 70;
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
            this.mylblGradient2.TabIndex = 69;
            this.mylblGradient2.Text = "Tolerance";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient2.DoubleClick += new System.EventHandler(this.mylblGradient2_DoubleClick);
            // 
            // groupBoxMOD2
            // 
            this.groupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD2.BorderRadius = 1;
            this.groupBoxMOD2.Controls.Add(this.txtHridel);
            this.groupBoxMOD2.Controls.Add(this.txtDiraImg);
            this.groupBoxMOD2.Controls.Add(this.txtDmuCelk);
            this.groupBoxMOD2.Controls.Add(this.label13);
            this.groupBoxMOD2.Controls.Add(this.txtDmu);
            this.groupBoxMOD2.Controls.Add(this.txtHmu);
            this.groupBoxMOD2.Controls.Add(this.label11);
            this.groupBoxMOD2.Controls.Add(this.label10);
            this.groupBoxMOD2.Controls.Add(this.label7);
            this.groupBoxMOD2.Controls.Add(this.label6);
            this.groupBoxMOD2.Controls.Add(this.pictureBox1);
            this.groupBoxMOD2.Controls.Add(this.txtHmuCelk);
            this.groupBoxMOD2.Controls.Add(this.label5);
            this.groupBoxMOD2.Controls.Add(this.label4);
            this.groupBoxMOD2.Controls.Add(this.label3);
            this.groupBoxMOD2.Controls.Add(this.label2);
            this.groupBoxMOD2.Controls.Add(this.txtHumDiraCelk);
            this.groupBoxMOD2.Controls.Add(this.txtHmuDira);
            this.groupBoxMOD2.Controls.Add(this.txtDmuDiraCelk);
            this.groupBoxMOD2.Controls.Add(this.txtDmuDira);
            this.groupBoxMOD2.Location = new System.Drawing.Point(13, 150);
            this.groupBoxMOD2.Name = "groupBoxMOD2";
            this.groupBoxMOD2.Size = new System.Drawing.Size(476, 171);
            this.groupBoxMOD2.TabIndex = 2;
            this.groupBoxMOD2.TabStop = false;
            this.groupBoxMOD2.Text = "Výsledek:";
            // 
            // txtHridel
            // 
            this.txtHridel.BackColor = System.Drawing.Color.Blue;
            this.txtHridel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHridel.Location = new System.Drawing.Point(388, 95);
            this.txtHridel.Name = "txtHridel";
            this.txtHridel.Size = new System.Drawing.Size(50, 20);
            this.txtHridel.TabIndex = 30;
            this.txtHridel.Visible = false;
            // 
            // txtDiraImg
            // 
            this.txtDiraImg.BackColor = System.Drawing.Color.Red;
            this.txtDiraImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiraImg.Location = new System.Drawing.Point(338, 65);
            this.txtDiraImg.Name = "txtDiraImg";
            this.txtDiraImg.Size = new System.Drawing.Size(50, 20);
            this.txtDiraImg.TabIndex = 29;
            this.txtDiraImg.Visible = false;
            // 
            // txtDmuCelk
            // 
            this.txtDmuCelk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDmuCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDmuCelk.Location = new System.Drawing.Point(223, 125);
            this.txtDmuCelk.Name = "txtDmuCelk";
            this.txtDmuCelk.Size = new System.Drawing.Size(59, 20);
            this.txtDmuCelk.TabIndex = 20;
            this.txtDmuCelk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(317, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(143, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Informativní graf. znázornění";
            // 
            // txtDmu
            // 
            this.txtDmu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDmu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDmu.Location = new System.Drawing.Point(223, 65);
            this.txtDmu.Name = "txtDmu";
            this.txtDmu.Size = new System.Drawing.Size(59, 20);
            this.txtDmu.TabIndex = 19;
            this.txtDmu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHmu
            // 
            this.txtHmu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHmu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmu.Location = new System.Drawing.Point(223, 39);
            this.txtHmu.Name = "txtHmu";
            this.txtHmu.Size = new System.Drawing.Size(59, 20);
            this.txtHmu.TabIndex = 13;
            this.txtHmu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(347, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Díra";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(393, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Hřídel";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(169, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Díra";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(232, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Hřídel";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 91);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 1);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // txtHmuCelk
            // 
            this.txtHmuCelk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHmuCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmuCelk.Location = new System.Drawing.Point(223, 99);
            this.txtHmuCelk.Name = "txtHmuCelk";
            this.txtHmuCelk.Size = new System.Drawing.Size(59, 20);
            this.txtHmuCelk.TabIndex = 15;
            this.txtHmuCelk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Dolní mezní rozměr";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Horní mezní rozměr";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Dolní tolerance";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Horní tolerance";
            // 
            // txtHumDiraCelk
            // 
            this.txtHumDiraCelk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHumDiraCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHumDiraCelk.Location = new System.Drawing.Point(158, 99);
            this.txtHumDiraCelk.Name = "txtHumDiraCelk";
            this.txtHumDiraCelk.Size = new System.Drawing.Size(59, 20);
            this.txtHumDiraCelk.TabIndex = 16;
            this.txtHumDiraCelk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHmuDira
            // 
            this.txtHmuDira.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHmuDira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmuDira.Location = new System.Drawing.Point(158, 39);
            this.txtHmuDira.Name = "txtHmuDira";
            this.txtHmuDira.Size = new System.Drawing.Size(59, 20);
            this.txtHmuDira.TabIndex = 14;
            this.txtHmuDira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDmuDiraCelk
            // 
            this.txtDmuDiraCelk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDmuDiraCelk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDmuDiraCelk.Location = new System.Drawing.Point(158, 125);
            this.txtDmuDiraCelk.Name = "txtDmuDiraCelk";
            this.txtDmuDiraCelk.Size = new System.Drawing.Size(59, 20);
            this.txtDmuDiraCelk.TabIndex = 17;
            this.txtDmuDiraCelk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDmuDira
            // 
            this.txtDmuDira.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDmuDira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDmuDira.Location = new System.Drawing.Point(158, 65);
            this.txtDmuDira.Name = "txtDmuDira";
            this.txtDmuDira.Size = new System.Drawing.Size(59, 20);
            this.txtDmuDira.TabIndex = 18;
            this.txtDmuDira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.btnVyber);
            this.groupBoxMOD1.Controls.Add(this.btnVypocet);
            this.groupBoxMOD1.Controls.Add(this.cboHridel);
            this.groupBoxMOD1.Controls.Add(this.cboDira);
            this.groupBoxMOD1.Controls.Add(this.label12);
            this.groupBoxMOD1.Controls.Add(this.label1);
            this.groupBoxMOD1.Controls.Add(this.txtRozmer);
            this.groupBoxMOD1.Controls.Add(this.label9);
            this.groupBoxMOD1.Controls.Add(this.label8);
            this.groupBoxMOD1.Location = new System.Drawing.Point(12, 43);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(477, 102);
            this.groupBoxMOD1.TabIndex = 0;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Vybrat toleranci:";
            // 
            // btnVyber
            // 
            this.btnVyber.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVyber.CornerRadius = 3;
            this.btnVyber.Location = new System.Drawing.Point(324, 66);
            this.btnVyber.Name = "btnVyber";
            this.btnVyber.RoundCorners = tpv.Corners.All;
            this.btnVyber.Size = new System.Drawing.Size(147, 23);
            this.btnVyber.TabIndex = 72;
            this.btnVyber.Text = "Vybrat doporučené uložení";
            this.btnVyber.Click += new System.EventHandler(this.btnVyber_Click);
            // 
            // btnVypocet
            // 
            this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVypocet.CornerRadius = 3;
            this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVypocet.ImageIndex = 0;
            this.btnVypocet.ImageList = this.imageList1;
            this.btnVypocet.Location = new System.Drawing.Point(324, 21);
            this.btnVypocet.Name = "btnVypocet";
            this.btnVypocet.RoundCorners = tpv.Corners.All;
            this.btnVypocet.Size = new System.Drawing.Size(147, 23);
            this.btnVypocet.TabIndex = 3;
            this.btnVypocet.Text = "Výpočet";
            this.btnVypocet.Click += new System.EventHandler(this.btnVypocet_Click);
            // 
            // cboHridel
            // 
            this.cboHridel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHridel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHridel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHridel.FormattingEnabled = true;
            this.cboHridel.Location = new System.Drawing.Point(224, 66);
            this.cboHridel.Name = "cboHridel";
            this.cboHridel.Size = new System.Drawing.Size(59, 21);
            this.cboHridel.TabIndex = 2;
            // 
            // cboDira
            // 
            this.cboDira.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDira.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDira.FormattingEnabled = true;
            this.cboDira.Location = new System.Drawing.Point(159, 66);
            this.cboDira.Name = "cboDira";
            this.cboDira.Size = new System.Drawing.Size(59, 21);
            this.cboDira.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Toleranční pole:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Rozměr:";
            // 
            // txtRozmer
            // 
            this.txtRozmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmer.Location = new System.Drawing.Point(159, 24);
            this.txtRozmer.Name = "txtRozmer";
            this.txtRozmer.Size = new System.Drawing.Size(124, 20);
            this.txtRozmer.TabIndex = 0;
            this.txtRozmer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRozmer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRozmer_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(170, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Díra";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(233, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Hřídel";
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(503, 40);
            this.mylblGradient1.TabIndex = 0;
            this.mylblGradient1.Text = "Soustava tolerancí ISO";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.Visible = false;
            // 
            // frmTolerance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 331);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.groupBoxMOD2);
            this.Controls.Add(this.groupBoxMOD1);
            this.Controls.Add(this.mylblGradient1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(511, 364);
            this.Name = "frmTolerance";
            this.Tag = "Soustava tolerancí ISO";
            this.Text = "Soustava tolerancí ISO";
            this.Load += new System.EventHandler(this.frmTolerance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxMOD2.ResumeLayout(false);
            this.groupBoxMOD2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private tpv.MylblGradient mylblGradient1;
        private tpv.GroupBoxMOD groupBoxMOD1;
        private tpv.MyButton btnVypocet;
        private System.Windows.Forms.ComboBox cboHridel;
        private System.Windows.Forms.ComboBox cboDira;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRozmer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private tpv.GroupBoxMOD groupBoxMOD2;
        private System.Windows.Forms.TextBox txtHridel;
        private System.Windows.Forms.TextBox txtDiraImg;
        private System.Windows.Forms.TextBox txtDmuCelk;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDmu;
        private System.Windows.Forms.TextBox txtHmu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtHmuCelk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHumDiraCelk;
        private System.Windows.Forms.TextBox txtHmuDira;
        private System.Windows.Forms.TextBox txtDmuDiraCelk;
        private System.Windows.Forms.TextBox txtDmuDira;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exportDoExceluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private tpv.MylblGradient mylblGradient3;
        private tpv.MylblGradient mylblGradient2;
        private System.Windows.Forms.ImageList imageList1;
        private tpv.MyButton btnVyber;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripMenuItem nahledToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NovyUkon;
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
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVypocet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHistorie;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHist;
    }
}
