namespace NormyOceli
{
    partial class frmNormyOceli2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormyOceli2));
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Znacka_Oceli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pevnost_Mpa_Od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tvrdost_HB_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soustr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Frez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHledatCo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Afnor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JIB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ONORM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GUST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AISI_SAE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JeVObro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkObrob = new System.Windows.Forms.DataGridViewLinkColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_NovaNorma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Upravit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Odstranit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.mylblGradient2 = new tpv.MylblGradient();
            this.mylblGradient3 = new tpv.MylblGradient();
            this.btnExportToExcel = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            this.btnOdstranit = new tpv.MyButton();
            this.btnUpravit = new tpv.MyButton();
            this.btnNovy = new tpv.MyButton();
            this.btnTisk = new tpv.MyButton();
            this.btnHledat = new tpv.MyButton();
            this.mylblGradient1 = new tpv.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Znacka_Oceli,
            this.stav,
            this.Pevnost_Mpa_Od,
            this.Tvrdost_HB_od,
            this.soustr,
            this.Frez,
            this.brou});
            this.dataGridView2.Location = new System.Drawing.Point(12, 391);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(680, 118);
            this.dataGridView2.TabIndex = 28;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // Znacka_Oceli
            // 
            this.Znacka_Oceli.DataPropertyName = "Znacka_Oceli";
            this.Znacka_Oceli.HeaderText = "Jakost";
            this.Znacka_Oceli.Name = "Znacka_Oceli";
            this.Znacka_Oceli.ReadOnly = true;
            // 
            // stav
            // 
            this.stav.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stav.DataPropertyName = "stav";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stav.DefaultCellStyle = dataGridViewCellStyle2;
            this.stav.FillWeight = 50F;
            this.stav.HeaderText = "Stav";
            this.stav.Name = "stav";
            this.stav.ReadOnly = true;
            // 
            // Pevnost_Mpa_Od
            // 
            this.Pevnost_Mpa_Od.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pevnost_Mpa_Od.DataPropertyName = "MPA";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Pevnost_Mpa_Od.DefaultCellStyle = dataGridViewCellStyle3;
            this.Pevnost_Mpa_Od.HeaderText = "Pevnost Mpa od - do";
            this.Pevnost_Mpa_Od.Name = "Pevnost_Mpa_Od";
            this.Pevnost_Mpa_Od.ReadOnly = true;
            this.Pevnost_Mpa_Od.Visible = false;
            // 
            // Tvrdost_HB_od
            // 
            this.Tvrdost_HB_od.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tvrdost_HB_od.DataPropertyName = "HB";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tvrdost_HB_od.DefaultCellStyle = dataGridViewCellStyle4;
            this.Tvrdost_HB_od.HeaderText = "Tvrdost HB od - do";
            this.Tvrdost_HB_od.Name = "Tvrdost_HB_od";
            this.Tvrdost_HB_od.ReadOnly = true;
            this.Tvrdost_HB_od.Visible = false;
            // 
            // soustr
            // 
            this.soustr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.soustr.DataPropertyName = "soustruzeni";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.soustr.DefaultCellStyle = dataGridViewCellStyle5;
            this.soustr.HeaderText = "Soustružení";
            this.soustr.Name = "soustr";
            this.soustr.ReadOnly = true;
            // 
            // Frez
            // 
            this.Frez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Frez.DataPropertyName = "frezovani";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Frez.DefaultCellStyle = dataGridViewCellStyle6;
            this.Frez.FillWeight = 80F;
            this.Frez.HeaderText = "F + V + Ř";
            this.Frez.Name = "Frez";
            this.Frez.ReadOnly = true;
            // 
            // brou
            // 
            this.brou.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.brou.DataPropertyName = "brouseni";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.brou.DefaultCellStyle = dataGridViewCellStyle7;
            this.brou.FillWeight = 80F;
            this.brou.HeaderText = "Broušení";
            this.brou.Name = "brou";
            this.brou.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(698, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 96);
            this.label2.TabIndex = 22;
            this.label2.Text = "Pozn.: značení norem ocelí nemusí být vždy přesným ekvivalentem, tzn. chemické složení a mechanické vlastnosti mohou být nepatrně rozdílné.";
            // 
            // txtHledatCo
            // 
            this.txtHledatCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHledatCo.Location = new System.Drawing.Point(198, 36);
            this.txtHledatCo.Name = "txtHledatCo";
            this.txtHledatCo.Size = new System.Drawing.Size(100, 20);
            this.txtHledatCo.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtHledatCo, "Například: 523");
            this.txtHledatCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHledatCo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(17, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Zadejte část hledané normy:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.CSN,
            this.EN,
            this.WNr,
            this.DIN,
            this.ISO,
            this.Afnor,
            this.UPS,
            this.JIB,
            this.PN,
            this.ONORM,
            this.GUST,
            this.SS,
            this.BS,
            this.AISI_SAE,
            this.GB,
            this.JeVObro,
            this.LinkObrob});
            this.dataGridView1.Location = new System.Drawing.Point(11, 62);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(967, 323);
            this.dataGridView1.TabIndex = 20;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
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
            // CSN
            // 
            this.CSN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CSN.DataPropertyName = "CSN";
            this.CSN.HeaderText = "ČSN";
            this.CSN.MinimumWidth = 20;
            this.CSN.Name = "CSN";
            this.CSN.ReadOnly = true;
            // 
            // EN
            // 
            this.EN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EN.DataPropertyName = "EN";
            this.EN.HeaderText = "EN";
            this.EN.MinimumWidth = 20;
            this.EN.Name = "EN";
            this.EN.ReadOnly = true;
            // 
            // WNr
            // 
            this.WNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.WNr.DataPropertyName = "WNr";
            this.WNr.HeaderText = "WNr";
            this.WNr.MinimumWidth = 20;
            this.WNr.Name = "WNr";
            this.WNr.ReadOnly = true;
            // 
            // DIN
            // 
            this.DIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DIN.DataPropertyName = "DIN";
            this.DIN.HeaderText = "DIN";
            this.DIN.MinimumWidth = 20;
            this.DIN.Name = "DIN";
            this.DIN.ReadOnly = true;
            // 
            // ISO
            // 
            this.ISO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ISO.DataPropertyName = "ISO";
            this.ISO.HeaderText = "ISO";
            this.ISO.MinimumWidth = 20;
            this.ISO.Name = "ISO";
            this.ISO.ReadOnly = true;
            // 
            // Afnor
            // 
            this.Afnor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Afnor.DataPropertyName = "AFNOR";
            this.Afnor.HeaderText = "AFNOR";
            this.Afnor.MinimumWidth = 20;
            this.Afnor.Name = "Afnor";
            this.Afnor.ReadOnly = true;
            // 
            // UPS
            // 
            this.UPS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UPS.DataPropertyName = "UPS";
            this.UPS.HeaderText = "UPS";
            this.UPS.MinimumWidth = 20;
            this.UPS.Name = "UPS";
            this.UPS.ReadOnly = true;
            // 
            // JIB
            // 
            this.JIB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.JIB.DataPropertyName = "JIB";
            this.JIB.HeaderText = "JIB";
            this.JIB.MinimumWidth = 20;
            this.JIB.Name = "JIB";
            this.JIB.ReadOnly = true;
            // 
            // PN
            // 
            this.PN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PN.DataPropertyName = "PN";
            this.PN.HeaderText = "PN";
            this.PN.MinimumWidth = 20;
            this.PN.Name = "PN";
            this.PN.ReadOnly = true;
            // 
            // ONORM
            // 
            this.ONORM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ONORM.DataPropertyName = "ONORM";
            this.ONORM.HeaderText = "ONORM";
            this.ONORM.MinimumWidth = 20;
            this.ONORM.Name = "ONORM";
            this.ONORM.ReadOnly = true;
            // 
            // GUST
            // 
            this.GUST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GUST.DataPropertyName = "GUST";
            this.GUST.HeaderText = "GUST";
            this.GUST.MinimumWidth = 20;
            this.GUST.Name = "GUST";
            this.GUST.ReadOnly = true;
            // 
            // SS
            // 
            this.SS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SS.DataPropertyName = "SS";
            this.SS.HeaderText = "SS";
            this.SS.MinimumWidth = 20;
            this.SS.Name = "SS";
            this.SS.ReadOnly = true;
            // 
            // BS
            // 
            this.BS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BS.DataPropertyName = "BS";
            this.BS.HeaderText = "BS";
            this.BS.MinimumWidth = 20;
            this.BS.Name = "BS";
            this.BS.ReadOnly = true;
            // 
            // AISI_SAE
            // 
            this.AISI_SAE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AISI_SAE.DataPropertyName = "AISI_SAE";
            this.AISI_SAE.HeaderText = "AISI_SAE";
            this.AISI_SAE.MinimumWidth = 20;
            this.AISI_SAE.Name = "AISI_SAE";
            this.AISI_SAE.ReadOnly = true;
            // 
            // GB
            // 
            this.GB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GB.DataPropertyName = "GB";
            this.GB.HeaderText = "GB";
            this.GB.MinimumWidth = 20;
            this.GB.Name = "GB";
            this.GB.ReadOnly = true;
            // 
            // JeVObro
            // 
            this.JeVObro.DataPropertyName = "JeVObro";
            this.JeVObro.HeaderText = "JeVObro";
            this.JeVObro.Name = "JeVObro";
            this.JeVObro.ReadOnly = true;
            this.JeVObro.Visible = false;
            // 
            // LinkObrob
            // 
            this.LinkObrob.DataPropertyName = "LinkObrob";
            this.LinkObrob.HeaderText = "";
            this.LinkObrob.Name = "LinkObrob";
            this.LinkObrob.ReadOnly = true;
            this.LinkObrob.Text = "O";
            this.LinkObrob.Visible = false;
            this.LinkObrob.VisitedLinkColor = System.Drawing.Color.Blue;
            this.LinkObrob.Width = 20;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Find_16.png");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.exportDoExceluToolStripMenuItem,
            this.nápovědaToolStripMenuItem,
            this.zavřítToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(130, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(861, 24);
            this.menuStrip1.TabIndex = 59;
            this.menuStrip1.Text = "menuStrip1";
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
            this.toolStripMenuItem1.Size = new System.Drawing.Size(103, 20);
            this.toolStripMenuItem1.Text = "&Nová norma";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 20);
            this.toolStripMenuItem2.Text = "&Upravit normu";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(123, 20);
            this.toolStripMenuItem3.Text = "&Odstranit normu";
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
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Image = global::NormyOceli.Properties.Resources.help16;
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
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
            this.toolStripMenuItem_NovaNorma.Image = global::NormyOceli.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItem_NovaNorma.Name = "toolStripMenuItem_NovaNorma";
            this.toolStripMenuItem_NovaNorma.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_NovaNorma.Text = "Nová norma";
            this.toolStripMenuItem_NovaNorma.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Upravit
            // 
            this.toolStripMenuItem_Upravit.Image = global::NormyOceli.Properties.Resources.edit_16;
            this.toolStripMenuItem_Upravit.Name = "toolStripMenuItem_Upravit";
            this.toolStripMenuItem_Upravit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Upravit.Text = "Upravit";
            this.toolStripMenuItem_Upravit.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_Odstranit
            // 
            this.toolStripMenuItem_Odstranit.Image = global::NormyOceli.Properties.Resources.delete16;
            this.toolStripMenuItem_Odstranit.Name = "toolStripMenuItem_Odstranit";
            this.toolStripMenuItem_Odstranit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Odstranit.Text = "Odstranit";
            this.toolStripMenuItem_Odstranit.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::NormyOceli.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::NormyOceli.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::NormyOceli.Properties.Resources.Excel16;
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.exportDoExceluToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::NormyOceli.Properties.Resources.help16;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::NormyOceli.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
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
            this.mylblGradient2.TabIndex = 58;
            this.mylblGradient2.Text = "Normy ocelí";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient2.DoubleClick += new System.EventHandler(this.mylblGradient2_DoubleClick);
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
            this.mylblGradient3.Size = new System.Drawing.Size(861, 27);
            this.mylblGradient3.TabIndex = 60;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExportToExcel.CornerRadius = 3;
            this.btnExportToExcel.Location = new System.Drawing.Point(770, 12);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.RoundCorners = tpv.Corners.All;
            this.btnExportToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnExportToExcel.TabIndex = 29;
            this.btnExportToExcel.Text = "Export do Excelu";
            this.btnExportToExcel.Visible = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.Location = new System.Drawing.Point(877, 33);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = tpv.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 26;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Visible = false;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.CornerRadius = 3;
            this.btnOdstranit.Location = new System.Drawing.Point(770, 33);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = tpv.Corners.All;
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 27;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.Visible = false;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.CornerRadius = 3;
            this.btnUpravit.Location = new System.Drawing.Point(663, 33);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = tpv.Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 24;
            this.btnUpravit.Text = "Upravit";
            this.btnUpravit.Visible = false;
            this.btnUpravit.Click += new System.EventHandler(this.Upravit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(556, 33);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = tpv.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 25;
            this.btnNovy.Text = "Nový";
            this.btnNovy.Visible = false;
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnTisk
            // 
            this.btnTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTisk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk.CornerRadius = 3;
            this.btnTisk.Location = new System.Drawing.Point(877, 12);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.RoundCorners = tpv.Corners.All;
            this.btnTisk.Size = new System.Drawing.Size(101, 23);
            this.btnTisk.TabIndex = 23;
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
            this.btnHledat.Location = new System.Drawing.Point(317, 33);
            this.btnHledat.Name = "btnHledat";
            this.btnHledat.RoundCorners = tpv.Corners.All;
            this.btnHledat.Size = new System.Drawing.Size(101, 23);
            this.btnHledat.TabIndex = 19;
            this.btnHledat.Text = "Hledat";
            this.btnHledat.Click += new System.EventHandler(this.btnHledat_Click);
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
            this.mylblGradient1.Size = new System.Drawing.Size(992, 46);
            this.mylblGradient1.TabIndex = 18;
            this.mylblGradient1.Text = "Hledaní a porovnání norem ocelí";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.Visible = false;
            // 
            // frmNormyOceli2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 521);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHledatCo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnHledat);
            this.Controls.Add(this.mylblGradient1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 500);
            this.Name = "frmNormyOceli2";
            this.Tag = "Normy ocelí";
            this.Text = "Normy ocelí";
            this.Load += new System.EventHandler(this.frmNormyOceli2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Znacka_Oceli;
        private System.Windows.Forms.DataGridViewTextBoxColumn stav;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pevnost_Mpa_Od;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tvrdost_HB_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn soustr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Frez;
        private System.Windows.Forms.DataGridViewTextBoxColumn brou;
        private tpv.MyButton btnZavrit;
        private tpv.MyButton btnOdstranit;
        private tpv.MyButton btnUpravit;
        private tpv.MyButton btnNovy;
        private tpv.MyButton btnTisk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHledatCo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private tpv.MyButton btnHledat;
        private tpv.MylblGradient mylblGradient1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn WNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Afnor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn JIB;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ONORM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GUST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SS;
        private System.Windows.Forms.DataGridViewTextBoxColumn BS;
        private System.Windows.Forms.DataGridViewTextBoxColumn AISI_SAE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GB;
        private System.Windows.Forms.DataGridViewTextBoxColumn JeVObro;
        private System.Windows.Forms.DataGridViewLinkColumn LinkObrob;
        private System.Windows.Forms.ErrorProvider errorProvider1;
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
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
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
