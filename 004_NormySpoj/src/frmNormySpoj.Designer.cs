namespace NormySpoj
{
    partial class frmNormySpoj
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormySpoj));
            this.txtHledatCo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevSpoj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mylblGradient2 = new tpv.MylblGradient();
            this.mylblGradient3 = new tpv.MylblGradient();
            this.btnExportToExcel = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            this.btnOdstranit = new tpv.MyButton();
            this.Upravit = new tpv.MyButton();
            this.btnNovy = new tpv.MyButton();
            this.btnTisk = new tpv.MyButton();
            this.btnHledat = new tpv.MyButton();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_NovaNorma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Upravit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Odstranit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtHledatCo
            // 
            this.txtHledatCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHledatCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtHledatCo.Location = new System.Drawing.Point(193, 39);
            this.txtHledatCo.Name = "txtHledatCo";
            this.txtHledatCo.Size = new System.Drawing.Size(100, 20);
            this.txtHledatCo.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtHledatCo, "Například: 1101");
            this.txtHledatCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHledatCo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Zadejte část hledané normy:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.NazevSpoj,
            this.CSN,
            this.DIN,
            this.ISO});
            this.dataGridView1.Location = new System.Drawing.Point(12, 65);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(741, 310);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // NazevSpoj
            // 
            this.NazevSpoj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NazevSpoj.DataPropertyName = "NazevSpoj";
            this.NazevSpoj.FillWeight = 200F;
            this.NazevSpoj.HeaderText = "Nazev, popis";
            this.NazevSpoj.Name = "NazevSpoj";
            this.NazevSpoj.ReadOnly = true;
            // 
            // CSN
            // 
            this.CSN.DataPropertyName = "CSN";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CSN.DefaultCellStyle = dataGridViewCellStyle2;
            this.CSN.HeaderText = "ČSN";
            this.CSN.Name = "CSN";
            this.CSN.ReadOnly = true;
            this.CSN.Width = 80;
            // 
            // DIN
            // 
            this.DIN.DataPropertyName = "DIN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DIN.DefaultCellStyle = dataGridViewCellStyle3;
            this.DIN.HeaderText = "DIN";
            this.DIN.Name = "DIN";
            this.DIN.ReadOnly = true;
            this.DIN.Width = 80;
            // 
            // ISO
            // 
            this.ISO.DataPropertyName = "ISO";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ISO.DefaultCellStyle = dataGridViewCellStyle4;
            this.ISO.HeaderText = "ISO";
            this.ISO.Name = "ISO";
            this.ISO.ReadOnly = true;
            this.ISO.Width = 80;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Find_16.png");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.exportDoExceluToolStripMenuItem,
            this.toolStripMenuItemHelp,
            this.zavřítToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(127, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(635, 24);
            this.menuStrip1.TabIndex = 62;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(-3, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient2.TabIndex = 61;
            this.mylblGradient2.Text = "Normy spoj.";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient2.DoubleClick += new System.EventHandler(this.mylblGradient2_DoubleClick);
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
            this.mylblGradient3.Location = new System.Drawing.Point(127, 0);
            this.mylblGradient3.Name = "mylblGradient3";
            this.mylblGradient3.Size = new System.Drawing.Size(797, 27);
            this.mylblGradient3.TabIndex = 63;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExportToExcel.CornerRadius = 3;
            this.btnExportToExcel.Location = new System.Drawing.Point(652, 94);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnExportToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnExportToExcel.TabIndex = 11;
            this.btnExportToExcel.Text = "Export do Excelu";
            this.btnExportToExcel.Visible = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.Location = new System.Drawing.Point(652, 352);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 10;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Visible = false;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.CornerRadius = 3;
            this.btnOdstranit.Location = new System.Drawing.Point(652, 187);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 10;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.Visible = false;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // Upravit
            // 
            this.Upravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Upravit.BackColor = System.Drawing.Color.Gainsboro;
            this.Upravit.CornerRadius = 3;
            this.Upravit.Location = new System.Drawing.Point(652, 158);
            this.Upravit.Name = "Upravit";
            this.Upravit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.Upravit.Size = new System.Drawing.Size(101, 23);
            this.Upravit.TabIndex = 10;
            this.Upravit.Text = "Upravit";
            this.Upravit.Visible = false;
            this.Upravit.Click += new System.EventHandler(this.Upravit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(652, 129);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 10;
            this.btnNovy.Text = "Nový";
            this.btnNovy.Visible = false;
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnTisk
            // 
            this.btnTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTisk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk.CornerRadius = 3;
            this.btnTisk.Location = new System.Drawing.Point(652, 65);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnTisk.Size = new System.Drawing.Size(101, 23);
            this.btnTisk.TabIndex = 9;
            this.btnTisk.Text = "Tisk";
            this.btnTisk.Visible = false;
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // btnHledat
            // 
            this.btnHledat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHledat.CornerRadius = 3;
            this.btnHledat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnHledat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHledat.ImageIndex = 0;
            this.btnHledat.ImageList = this.imageList1;
            this.btnHledat.Location = new System.Drawing.Point(308, 36);
            this.btnHledat.Name = "btnHledat";
            this.btnHledat.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnHledat.Size = new System.Drawing.Size(101, 23);
            this.btnHledat.TabIndex = 6;
            this.btnHledat.Text = "Hledat";
            this.btnHledat.Click += new System.EventHandler(this.btnHledat_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(762, 40);
            this.mylblGradient1.TabIndex = 4;
            this.mylblGradient1.Text = "Hledání norem spojovacího materiálu";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_NovaNorma,
            this.toolStripMenuItem_Upravit,
            this.toolStripMenuItem_Odstranit,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Tisk,
            this.toolStripMenuItem_Nahled,
            this.toolStripMenuItem_Export,
            this.toolStripSeparator4,
            this.toolStripMenuItem_Napoveda,
            this.toolStripSeparator5,
            this.toolStripMenuItemMax,
            this.toolStripMenuItem_Zavrit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 220);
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(64, 20);
            this.toolStripMenuItem1.Text = "&Nový";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItem2.Text = "&Upravit";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(84, 20);
            this.toolStripMenuItem3.Text = "&Odstranit";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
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
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItem5.Text = "Ná&hled";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // exportDoExceluToolStripMenuItem
            // 
            this.exportDoExceluToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportDoExceluToolStripMenuItem.Image")));
            this.exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            this.exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(121, 20);
            this.exportDoExceluToolStripMenuItem.Text = "Export do Excelu";
            this.exportDoExceluToolStripMenuItem.Click += new System.EventHandler(this.exportDoExceluToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = global::NormySpoj.Properties.Resources.help16;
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
            // toolStripMenuItem_NovaNorma
            // 
            this.toolStripMenuItem_NovaNorma.Image = global::NormySpoj.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItem_NovaNorma.Name = "toolStripMenuItem_NovaNorma";
            this.toolStripMenuItem_NovaNorma.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_NovaNorma.Text = "Nový";
            this.toolStripMenuItem_NovaNorma.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Upravit
            // 
            this.toolStripMenuItem_Upravit.Image = global::NormySpoj.Properties.Resources.edit_16;
            this.toolStripMenuItem_Upravit.Name = "toolStripMenuItem_Upravit";
            this.toolStripMenuItem_Upravit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Upravit.Text = "Upravit";
            this.toolStripMenuItem_Upravit.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_Odstranit
            // 
            this.toolStripMenuItem_Odstranit.Image = global::NormySpoj.Properties.Resources.delete16;
            this.toolStripMenuItem_Odstranit.Name = "toolStripMenuItem_Odstranit";
            this.toolStripMenuItem_Odstranit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Odstranit.Text = "Odstranit";
            this.toolStripMenuItem_Odstranit.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::NormySpoj.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::NormySpoj.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::NormySpoj.Properties.Resources.Excel16;
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.exportDoExceluToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::NormySpoj.Properties.Resources.help16;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::NormySpoj.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // frmNormySpoj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 379);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.Upravit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.txtHledatCo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnHledat);
            this.Controls.Add(this.mylblGradient1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(773, 400);
            this.Name = "frmNormySpoj";
            this.Tag = "Hledání norem spojovacího materiálu";
            this.Text = "Hledání norem spojovacího materiálu";
            this.Load += new System.EventHandler(this.frmNormySpoj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHledatCo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private tpv.MyButton btnHledat;
        private tpv.MylblGradient mylblGradient1;
        private tpv.MyButton btnTisk;
        private tpv.MyButton btnNovy;
        private tpv.MyButton Upravit;
        private tpv.MyButton btnOdstranit;
        private tpv.MyButton btnZavrit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazevSpoj;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISO;
        private tpv.MyButton btnExportToExcel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exportDoExceluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private tpv.MylblGradient mylblGradient2;
        private tpv.MylblGradient mylblGradient3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NovaNorma;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Upravit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Odstranit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Tisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Nahled;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Napoveda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Zavrit;
    }
}
