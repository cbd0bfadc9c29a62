namespace Obrobitelnost
{
    partial class frmObrobitelnost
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
            this.txtHledatCo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Znacka_oceli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pevnost_Mpa_Od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pevnost_Mpa_Do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tvrdost_HB_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tvrdost_HB_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Soustruzeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Frezovani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brouseni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mylblGradient2 = new tpv.MylblGradient();
            this.mylblGradient3 = new tpv.MylblGradient();
            this.btnHledat = new tpv.MyButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Novy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Upravit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Odstranit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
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
            this.txtHledatCo.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtHledatCo, "Například: 11 523");
            this.txtHledatCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHledatCo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Zadejte část hledané jakosti:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Znacka_oceli,
            this.Stav,
            this.Pevnost_Mpa_Od,
            this.Pevnost_Mpa_Do,
            this.Tvrdost_HB_od,
            this.Tvrdost_HB_do,
            this.Soustruzeni,
            this.Frezovani,
            this.Brouseni});
            this.dataGridView1.Location = new System.Drawing.Point(12, 65);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(836, 310);
            this.dataGridView1.TabIndex = 2;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Znacka_oceli
            // 
            this.Znacka_oceli.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Znacka_oceli.DataPropertyName = "Znacka_oceli";
            this.Znacka_oceli.FillWeight = 120F;
            this.Znacka_oceli.HeaderText = "Jakost";
            this.Znacka_oceli.Name = "Znacka_oceli";
            this.Znacka_oceli.ReadOnly = true;
            // 
            // Stav
            // 
            this.Stav.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Stav.DataPropertyName = "Stav";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Stav.DefaultCellStyle = dataGridViewCellStyle2;
            this.Stav.FillWeight = 60F;
            this.Stav.HeaderText = "Stav";
            this.Stav.Name = "Stav";
            this.Stav.ReadOnly = true;
            // 
            // Pevnost_Mpa_Od
            // 
            this.Pevnost_Mpa_Od.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pevnost_Mpa_Od.DataPropertyName = "Pevnost_Mpa_Od";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Pevnost_Mpa_Od.DefaultCellStyle = dataGridViewCellStyle3;
            this.Pevnost_Mpa_Od.HeaderText = "Pevnost MPa od";
            this.Pevnost_Mpa_Od.Name = "Pevnost_Mpa_Od";
            this.Pevnost_Mpa_Od.ReadOnly = true;
            // 
            // Pevnost_Mpa_Do
            // 
            this.Pevnost_Mpa_Do.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pevnost_Mpa_Do.DataPropertyName = "Pevnost_Mpa_Do";
            this.Pevnost_Mpa_Do.DefaultCellStyle = dataGridViewCellStyle3;
            this.Pevnost_Mpa_Do.HeaderText = "Pevnost MPa do";
            this.Pevnost_Mpa_Do.Name = "Pevnost_Mpa_Do";
            this.Pevnost_Mpa_Do.ReadOnly = true;
            // 
            // Tvrdost_HB_od
            // 
            this.Tvrdost_HB_od.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tvrdost_HB_od.DataPropertyName = "Tvrdost_HB_od";
            this.Tvrdost_HB_od.DefaultCellStyle = dataGridViewCellStyle3;
            this.Tvrdost_HB_od.HeaderText = "Tvrdost HB od";
            this.Tvrdost_HB_od.Name = "Tvrdost_HB_od";
            this.Tvrdost_HB_od.ReadOnly = true;
            // 
            // Tvrdost_HB_do
            // 
            this.Tvrdost_HB_do.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tvrdost_HB_do.DataPropertyName = "Tvrdost_HB_do";
            this.Tvrdost_HB_do.DefaultCellStyle = dataGridViewCellStyle3;
            this.Tvrdost_HB_do.HeaderText = "Tvrdost HB do";
            this.Tvrdost_HB_do.Name = "Tvrdost_HB_do";
            this.Tvrdost_HB_do.ReadOnly = true;
            // 
            // Soustruzeni
            // 
            this.Soustruzeni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Soustruzeni.DataPropertyName = "Soustruzeni";
            this.Soustruzeni.DefaultCellStyle = dataGridViewCellStyle2;
            this.Soustruzeni.HeaderText = "Soustružení";
            this.Soustruzeni.Name = "Soustruzeni";
            this.Soustruzeni.ReadOnly = true;
            // 
            // Frezovani
            // 
            this.Frezovani.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Frezovani.DataPropertyName = "Frezovani";
            this.Frezovani.DefaultCellStyle = dataGridViewCellStyle2;
            this.Frezovani.HeaderText = "F + V + Ř";
            this.Frezovani.Name = "Frezovani";
            this.Frezovani.ReadOnly = true;
            // 
            // Brouseni
            // 
            this.Brouseni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Brouseni.DataPropertyName = "Brouseni";
            this.Brouseni.DefaultCellStyle = dataGridViewCellStyle2;
            this.Brouseni.HeaderText = "Broušení";
            this.Brouseni.Name = "Brouseni";
            this.Brouseni.ReadOnly = true;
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
            this.menuStrip1.Size = new System.Drawing.Size(733, 24);
            this.menuStrip1.TabIndex = 62;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
            this.toolStripMenuItem1.Text = "&Nový";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(57, 20);
            this.toolStripMenuItem2.Text = "&Upravit";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.Upravit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItem3.Text = "&Odstranit";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(40, 20);
            this.toolStripMenuItem4.Text = "&Tisk";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(57, 20);
            this.toolStripMenuItem5.Text = "Ná&hled";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // exportDoExceluToolStripMenuItem
            // 
            this.exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            this.exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.exportDoExceluToolStripMenuItem.Text = "Export do Excelu";
            this.exportDoExceluToolStripMenuItem.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItemHelp.Text = "Nápověda";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.zavřítToolStripMenuItem.Text = "&Zavřít";
            this.zavřítToolStripMenuItem.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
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
            this.mylblGradient2.Text = "Obrobitelnost";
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
            this.mylblGradient3.Size = new System.Drawing.Size(733, 27);
            this.mylblGradient3.TabIndex = 63;
            this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHledat
            // 
            this.btnHledat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHledat.CornerRadius = 3;
            this.btnHledat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnHledat.Location = new System.Drawing.Point(308, 36);
            this.btnHledat.Name = "btnHledat";
            this.btnHledat.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
            | tpv.Corners.BottomLeft)
            | tpv.Corners.BottomRight)));
            this.btnHledat.Size = new System.Drawing.Size(101, 23);
            this.btnHledat.TabIndex = 1;
            this.btnHledat.Text = "Hledat";
            this.btnHledat.Click += new System.EventHandler(this.btnHledat_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Novy,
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
            // toolStripMenuItem_Novy
            // 
            this.toolStripMenuItem_Novy.Name = "toolStripMenuItem_Novy";
            this.toolStripMenuItem_Novy.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Novy.Text = "Nový";
            this.toolStripMenuItem_Novy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // toolStripMenuItem_Upravit
            // 
            this.toolStripMenuItem_Upravit.Name = "toolStripMenuItem_Upravit";
            this.toolStripMenuItem_Upravit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Upravit.Text = "Upravit";
            this.toolStripMenuItem_Upravit.Click += new System.EventHandler(this.Upravit_Click);
            // 
            // toolStripMenuItem_Odstranit
            // 
            this.toolStripMenuItem_Odstranit.Name = "toolStripMenuItem_Odstranit";
            this.toolStripMenuItem_Odstranit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Odstranit.Text = "Odstranit";
            this.toolStripMenuItem_Odstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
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
            this.toolStripMenuItemMax.Text = "Maximalizovat/obnovení z max.";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // frmObrobitelnost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 387);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.mylblGradient3);
            this.Controls.Add(this.txtHledatCo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnHledat);
            this.MinimumSize = new System.Drawing.Size(870, 420);
            this.Name = "frmObrobitelnost";
            this.Tag = "Obrobitelnost ocelí";
            this.Text = "Obrobitelnost ocelí";
            this.Load += new System.EventHandler(this.frmObrobitelnost_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Znacka_oceli;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stav;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pevnost_Mpa_Od;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pevnost_Mpa_Do;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tvrdost_HB_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tvrdost_HB_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn Soustruzeni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Frezovani;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brouseni;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exportDoExceluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private tpv.MylblGradient mylblGradient2;
        private tpv.MylblGradient mylblGradient3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Novy;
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
