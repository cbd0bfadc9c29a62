namespace VypocetSvarovani
{
    partial class frmVypocetSvarovani2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVypocetSvarovani2));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.uložitJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cboZpusobSvar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvOperace = new System.Windows.Forms.DataGridView();
            this.col_idSvar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TypSvaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DelkaS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_chkPlochy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_chkPredehrev = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_SvarKratky = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Svisly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_CasSvar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SpDratu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bntNovyUkon = new tpv.MyButton();
            this.groupBoxMOD2 = new tpv.GroupBoxMOD();
            this.lblCasSvar = new System.Windows.Forms.Label();
            this.lblSpDratu = new System.Windows.Forms.Label();
            this.rtbSpotrebaDr = new tpv.MyRtbSubSrcipt();
            this.rtbCasSvar = new tpv.MyRtbSubSrcipt();
            this.groupBoxMOD1 = new tpv.GroupBoxMOD();
            this.rbHodniy = new System.Windows.Forms.RadioButton();
            this.rbMinuty = new System.Windows.Forms.RadioButton();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.mylblGradient2 = new tpv.MylblGradient();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_NovyUkon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCopy = new System.Windows.Forms.DataGridViewImageColumn();
            this.colOdstranit = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripMenuItemVycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obnovitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápvědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.groupBoxMOD2.SuspendLayout();
            this.groupBoxMOD1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVycistit,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.uložitJakoToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.exportDoExceluToolStripMenuItem,
            this.obnovitToolStripMenuItem,
            this.zavřítToolStripMenuItem,
            this.nápvědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(127, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(824, 24);
            this.menuStrip1.TabIndex = 70;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // uložitJakoToolStripMenuItem
            // 
            this.uložitJakoToolStripMenuItem.Name = "uložitJakoToolStripMenuItem";
            this.uložitJakoToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.uložitJakoToolStripMenuItem.Text = "Uložit jako ...";
            this.uložitJakoToolStripMenuItem.Click += new System.EventHandler(this.uložitJakoToolStripMenuItem_Click);
            // 
            // cboZpusobSvar
            // 
            this.cboZpusobSvar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobSvar.FormattingEnabled = true;
            this.cboZpusobSvar.Location = new System.Drawing.Point(15, 52);
            this.cboZpusobSvar.Name = "cboZpusobSvar";
            this.cboZpusobSvar.Size = new System.Drawing.Size(364, 21);
            this.cboZpusobSvar.TabIndex = 68;
            this.cboZpusobSvar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cboZpusobSvar_MouseClick);
            this.cboZpusobSvar.SelectedIndexChanged += new System.EventHandler(this.cboZpusobSvar_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Způsob svařování:";
            // 
            // dgvOperace
            // 
            this.dgvOperace.AllowUserToAddRows = false;
            this.dgvOperace.AllowUserToDeleteRows = false;
            this.dgvOperace.AllowUserToResizeRows = false;
            this.dgvOperace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOperace.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOperace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_idSvar,
            this.col_TypSvaru,
            this.col_DelkaS,
            this.col_Poznamka,
            this.col_chkPlochy,
            this.col_chkPredehrev,
            this.col_SvarKratky,
            this.col_Svisly,
            this.col_CasSvar,
            this.col_SpDratu,
            this.colEdit,
            this.colCopy,
            this.colOdstranit});
            this.dgvOperace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOperace.Location = new System.Drawing.Point(15, 110);
            this.dgvOperace.Name = "dgvOperace";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvOperace.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOperace.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOperace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperace.Size = new System.Drawing.Size(921, 389);
            this.dgvOperace.TabIndex = 73;
            this.dgvOperace.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperace_CellDoubleClick);
            this.dgvOperace.DoubleClick += new System.EventHandler(this.dgvOperace_DoubleClick);
            this.dgvOperace.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvOperace_RowPostPaint);
            this.dgvOperace.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOperace_CellFormatting);
            this.dgvOperace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvOperace_MouseUp);
            this.dgvOperace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOperace_KeyDown);
            this.dgvOperace.Click += new System.EventHandler(this.dgvOperace_Click);
            this.dgvOperace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperace_CellContentClick);
            // 
            // col_idSvar
            // 
            this.col_idSvar.HeaderText = "id_Operace";
            this.col_idSvar.Name = "col_idSvar";
            this.col_idSvar.ReadOnly = true;
            this.col_idSvar.Visible = false;
            // 
            // col_TypSvaru
            // 
            this.col_TypSvaru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_TypSvaru.FillWeight = 140F;
            this.col_TypSvaru.HeaderText = "Typ svaru/velikost";
            this.col_TypSvaru.Name = "col_TypSvaru";
            this.col_TypSvaru.ReadOnly = true;
            // 
            // col_DelkaS
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DelkaS.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_DelkaS.HeaderText = "Délka svaru (m)";
            this.col_DelkaS.Name = "col_DelkaS";
            this.col_DelkaS.ReadOnly = true;
            this.col_DelkaS.Width = 110;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Poznamka.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Poznamka.FillWeight = 150F;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            // 
            // col_chkPlochy
            // 
            this.col_chkPlochy.HeaderText = "Plochý";
            this.col_chkPlochy.Name = "col_chkPlochy";
            this.col_chkPlochy.ReadOnly = true;
            this.col_chkPlochy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_chkPlochy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_chkPlochy.Width = 70;
            // 
            // col_chkPredehrev
            // 
            this.col_chkPredehrev.HeaderText = "Předehřev";
            this.col_chkPredehrev.Name = "col_chkPredehrev";
            this.col_chkPredehrev.ReadOnly = true;
            this.col_chkPredehrev.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_chkPredehrev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_chkPredehrev.Width = 70;
            // 
            // col_SvarKratky
            // 
            this.col_SvarKratky.HeaderText = "Svar krátký (do 100mm)";
            this.col_SvarKratky.Name = "col_SvarKratky";
            this.col_SvarKratky.ReadOnly = true;
            this.col_SvarKratky.Width = 70;
            // 
            // col_Svisly
            // 
            this.col_Svisly.HeaderText = "Poloha svislá";
            this.col_Svisly.Name = "col_Svisly";
            this.col_Svisly.ReadOnly = true;
            this.col_Svisly.Width = 70;
            // 
            // col_CasSvar
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CasSvar.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_CasSvar.HeaderText = "Čas svařování tAC (min)";
            this.col_CasSvar.Name = "col_CasSvar";
            this.col_CasSvar.ReadOnly = true;
            // 
            // col_SpDratu
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_SpDratu.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_SpDratu.HeaderText = "Spotřeba (kg)";
            this.col_SpDratu.Name = "col_SpDratu";
            this.col_SpDratu.ReadOnly = true;
            this.col_SpDratu.Width = 90;
            // 
            // bntNovyUkon
            // 
            this.bntNovyUkon.BackColor = System.Drawing.Color.Gainsboro;
            this.bntNovyUkon.CornerRadius = 3;
            this.bntNovyUkon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bntNovyUkon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntNovyUkon.ImageIndex = 0;
            this.bntNovyUkon.ImageList = this.imageList1;
            this.bntNovyUkon.Location = new System.Drawing.Point(278, 78);
            this.bntNovyUkon.Name = "bntNovyUkon";
            this.bntNovyUkon.RoundCorners = tpv.Corners.All;
            this.bntNovyUkon.Size = new System.Drawing.Size(101, 23);
            this.bntNovyUkon.TabIndex = 82;
            this.bntNovyUkon.Text = "Nový úkon";
            this.bntNovyUkon.Click += new System.EventHandler(this.bntNovyUkon_Click);
            // 
            // groupBoxMOD2
            // 
            this.groupBoxMOD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD2.BorderRadius = 1;
            this.groupBoxMOD2.Controls.Add(this.lblCasSvar);
            this.groupBoxMOD2.Controls.Add(this.lblSpDratu);
            this.groupBoxMOD2.Controls.Add(this.rtbSpotrebaDr);
            this.groupBoxMOD2.Controls.Add(this.rtbCasSvar);
            this.groupBoxMOD2.Location = new System.Drawing.Point(630, 37);
            this.groupBoxMOD2.Name = "groupBoxMOD2";
            this.groupBoxMOD2.Size = new System.Drawing.Size(306, 67);
            this.groupBoxMOD2.TabIndex = 81;
            this.groupBoxMOD2.TabStop = false;
            this.groupBoxMOD2.Text = "Výsledek";
            // 
            // lblCasSvar
            // 
            this.lblCasSvar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCasSvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCasSvar.Location = new System.Drawing.Point(189, 15);
            this.lblCasSvar.Name = "lblCasSvar";
            this.lblCasSvar.Size = new System.Drawing.Size(101, 23);
            this.lblCasSvar.TabIndex = 27;
            this.lblCasSvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpDratu
            // 
            this.lblSpDratu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSpDratu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSpDratu.Location = new System.Drawing.Point(189, 37);
            this.lblSpDratu.Name = "lblSpDratu";
            this.lblSpDratu.Size = new System.Drawing.Size(101, 23);
            this.lblSpDratu.TabIndex = 27;
            this.lblSpDratu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbSpotrebaDr
            // 
            this.rtbSpotrebaDr.BackColor = System.Drawing.SystemColors.Control;
            this.rtbSpotrebaDr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSpotrebaDr.CustomCharOffset = -3;
            this.rtbSpotrebaDr.CustomFontSize = -2;
            this.rtbSpotrebaDr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbSpotrebaDr.Location = new System.Drawing.Point(10, 41);
            this.rtbSpotrebaDr.Name = "rtbSpotrebaDr";
            this.rtbSpotrebaDr.ReadOnly = true;
            this.rtbSpotrebaDr.Size = new System.Drawing.Size(173, 18);
            this.rtbSpotrebaDr.SubScriptText = "A";
            this.rtbSpotrebaDr.TabIndex = 40;
            this.rtbSpotrebaDr.TabStop = false;
            this.rtbSpotrebaDr.Text = "Spotřeba drátu (kg)";
            // 
            // rtbCasSvar
            // 
            this.rtbCasSvar.BackColor = System.Drawing.SystemColors.Control;
            this.rtbCasSvar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCasSvar.CustomCharOffset = -3;
            this.rtbCasSvar.CustomFontSize = -2;
            this.rtbCasSvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbCasSvar.Location = new System.Drawing.Point(10, 18);
            this.rtbCasSvar.Name = "rtbCasSvar";
            this.rtbCasSvar.ReadOnly = true;
            this.rtbCasSvar.Size = new System.Drawing.Size(173, 18);
            this.rtbCasSvar.SubScriptText = "AC";
            this.rtbCasSvar.TabIndex = 40;
            this.rtbCasSvar.TabStop = false;
            this.rtbCasSvar.Text = "Čas svařování tAC (min)";
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.rbHodniy);
            this.groupBoxMOD1.Controls.Add(this.rbMinuty);
            this.groupBoxMOD1.Location = new System.Drawing.Point(385, 37);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(107, 67);
            this.groupBoxMOD1.TabIndex = 72;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Jednotka času";
            // 
            // rbHodniy
            // 
            this.rbHodniy.AutoSize = true;
            this.rbHodniy.Location = new System.Drawing.Point(15, 41);
            this.rbHodniy.Name = "rbHodniy";
            this.rbHodniy.Size = new System.Drawing.Size(58, 17);
            this.rbHodniy.TabIndex = 0;
            this.rbHodniy.Text = "Hodiny";
            this.rbHodniy.UseVisualStyleBackColor = true;
            this.rbHodniy.CheckedChanged += new System.EventHandler(this.rbHodniy_CheckedChanged);
            // 
            // rbMinuty
            // 
            this.rbMinuty.AutoSize = true;
            this.rbMinuty.Checked = true;
            this.rbMinuty.Location = new System.Drawing.Point(15, 18);
            this.rbMinuty.Name = "rbMinuty";
            this.rbMinuty.Size = new System.Drawing.Size(56, 17);
            this.rbMinuty.TabIndex = 0;
            this.rbMinuty.TabStop = true;
            this.rbMinuty.Text = "Minuty";
            this.rbMinuty.UseVisualStyleBackColor = true;
            this.rbMinuty.CheckedChanged += new System.EventHandler(this.rbMinuty_CheckedChanged);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient1.TabIndex = 69;
            this.mylblGradient1.Text = "Výp. svařování";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.DoubleClick += new System.EventHandler(this.mylblGradient1_DoubleClick);
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient2.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(129, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(1242, 27);
            this.mylblGradient2.TabIndex = 71;
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_NovyUkon,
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
            // toolStripMenuItem_UlozitJako
            // 
            this.toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            this.toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_UlozitJako.Text = "Uložit jako...";
            this.toolStripMenuItem_UlozitJako.Click += new System.EventHandler(this.uložitJakoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NewDocumentHS.png");
            // 
            // toolStripMenuItemMax
            // 
            this.toolStripMenuItemMax.Name = "toolStripMenuItemMax";
            this.toolStripMenuItemMax.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemMax.Text = "Maximalizovat/obnoveni z max.";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_NovyUkon
            // 
            this.toolStripMenuItem_NovyUkon.Image = global::VypocetSvarovani.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItem_NovyUkon.Name = "toolStripMenuItem_NovyUkon";
            this.toolStripMenuItem_NovyUkon.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_NovyUkon.Text = "Nový úkon";
            this.toolStripMenuItem_NovyUkon.Click += new System.EventHandler(this.bntNovyUkon_Click);
            // 
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Image = global::VypocetSvarovani.Properties.Resources.Annotation_New_16;
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Vyčistit";
            this.toolStripMenuItem_Vycistit.Click += new System.EventHandler(this.toolStripMenuItemVycistit_Click);
            // 
            // toolStripMenuItem_Otevrit
            // 
            this.toolStripMenuItem_Otevrit.Image = global::VypocetSvarovani.Properties.Resources.open;
            this.toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            this.toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Otevrit.Text = "Otevřít";
            this.toolStripMenuItem_Otevrit.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_Ulozit
            // 
            this.toolStripMenuItem_Ulozit.Image = global::VypocetSvarovani.Properties.Resources.save;
            this.toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            this.toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Ulozit.Text = "Uložit";
            this.toolStripMenuItem_Ulozit.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::VypocetSvarovani.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::VypocetSvarovani.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::VypocetSvarovani.Properties.Resources.Excel16;
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.exportDoExceluToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Obnovit
            // 
            this.toolStripMenuItem_Obnovit.Image = global::VypocetSvarovani.Properties.Resources.obnovit;
            this.toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            this.toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Obnovit.Text = "Obnovit";
            this.toolStripMenuItem_Obnovit.Click += new System.EventHandler(this.obnovitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::VypocetSvarovani.Properties.Resources.help16;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.nápvědaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::VypocetSvarovani.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.ToolTipText = "Odstranit";
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.ToolTipText = "Kopírovat";
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.ToolTipText = "Odstranit";
            this.dataGridViewImageColumn3.Width = 30;
            // 
            // colEdit
            // 
            this.colEdit.HeaderText = "";
            this.colEdit.Image = ((System.Drawing.Image)(resources.GetObject("colEdit.Image")));
            this.colEdit.Name = "colEdit";
            this.colEdit.ReadOnly = true;
            this.colEdit.ToolTipText = "Editovat";
            this.colEdit.Width = 30;
            // 
            // colCopy
            // 
            this.colCopy.HeaderText = "";
            this.colCopy.Image = ((System.Drawing.Image)(resources.GetObject("colCopy.Image")));
            this.colCopy.Name = "colCopy";
            this.colCopy.ReadOnly = true;
            this.colCopy.ToolTipText = "Kopírovat";
            this.colCopy.Width = 30;
            // 
            // colOdstranit
            // 
            this.colOdstranit.HeaderText = "";
            this.colOdstranit.Image = ((System.Drawing.Image)(resources.GetObject("colOdstranit.Image")));
            this.colOdstranit.Name = "colOdstranit";
            this.colOdstranit.ReadOnly = true;
            this.colOdstranit.ToolTipText = "Odstranit";
            this.colOdstranit.Width = 30;
            // 
            // toolStripMenuItemVycistit
            // 
            this.toolStripMenuItemVycistit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemVycistit.Image")));
            this.toolStripMenuItemVycistit.Name = "toolStripMenuItemVycistit";
            this.toolStripMenuItemVycistit.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemVycistit.Text = "&Vyčistit";
            this.toolStripMenuItemVycistit.Click += new System.EventHandler(this.toolStripMenuItemVycistit_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(71, 20);
            this.toolStripMenuItem2.Text = "&Otevřít";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckOnClick = true;
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem3.Text = "&Uložit";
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
            // obnovitToolStripMenuItem
            // 
            this.obnovitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("obnovitToolStripMenuItem.Image")));
            this.obnovitToolStripMenuItem.Name = "obnovitToolStripMenuItem";
            this.obnovitToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.obnovitToolStripMenuItem.Text = "&Obnovit";
            this.obnovitToolStripMenuItem.Click += new System.EventHandler(this.obnovitToolStripMenuItem_Click);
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
            // nápvědaToolStripMenuItem
            // 
            this.nápvědaToolStripMenuItem.Image = global::VypocetSvarovani.Properties.Resources.help16;
            this.nápvědaToolStripMenuItem.Name = "nápvědaToolStripMenuItem";
            this.nápvědaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.nápvědaToolStripMenuItem.Text = "Nápověda";
            this.nápvědaToolStripMenuItem.Click += new System.EventHandler(this.nápvědaToolStripMenuItem_Click);
            // 
            // frmVypocetSvarovani2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 511);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.bntNovyUkon);
            this.Controls.Add(this.groupBoxMOD2);
            this.Controls.Add(this.dgvOperace);
            this.Controls.Add(this.groupBoxMOD1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.cboZpusobSvar);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(950, 543);
            this.Name = "frmVypocetSvarovani2";
            this.Tag = "Výpočet svařování";
            this.Text = "Výpočet svařování";
            this.Load += new System.EventHandler(this.frmVypocetSvarovani2_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.groupBoxMOD2.ResumeLayout(false);
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private tpv.GroupBoxMOD groupBoxMOD1;
        private System.Windows.Forms.RadioButton rbHodniy;
        private System.Windows.Forms.RadioButton rbMinuty;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVycistit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem uložitJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exportDoExceluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obnovitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private tpv.MylblGradient mylblGradient1;
        private tpv.MylblGradient mylblGradient2;
        private System.Windows.Forms.ComboBox cboZpusobSvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvOperace;
        private tpv.GroupBoxMOD groupBoxMOD2;
        private System.Windows.Forms.Label lblCasSvar;
        private System.Windows.Forms.Label lblSpDratu;
        private tpv.MyRtbSubSrcipt rtbSpotrebaDr;
        private tpv.MyRtbSubSrcipt rtbCasSvar;
        private tpv.MyButton bntNovyUkon;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_idSvar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TypSvaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DelkaS;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_chkPlochy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_chkPredehrev;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_SvarKratky;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Svisly;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CasSvar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_SpDratu;
        private System.Windows.Forms.DataGridViewImageColumn colEdit;
        private System.Windows.Forms.DataGridViewImageColumn colCopy;
        private System.Windows.Forms.DataGridViewImageColumn colOdstranit;
        private System.Windows.Forms.ToolStripMenuItem nápvědaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NovyUkon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Otevrit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Ulozit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UlozitJako;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Vycistit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Tisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Nahled;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Obnovit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Napoveda;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Zavrit;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMax;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
