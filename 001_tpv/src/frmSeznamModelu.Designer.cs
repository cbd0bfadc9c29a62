namespace tpv
{
    partial class frmSeznamModelu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
     
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tpv.RowCornerRadius rowCornerRadius1 = new tpv.RowCornerRadius();
            this.btnUlozit = new tpv.MyButton();
            this.btnZpet = new tpv.MyButton();
            this.btnTisk = new tpv.MyButton();
            this.grdvYoYo_1 = new System.Windows.Forms.DataGridView();
            this.dgvSeznamModelu_col = ((System.Windows.Forms.DataGridViewTextBoxColumn)(new System.Windows.Forms.DataGridViewTextBoxColumn()));
            this.dgvSeznamModelu_kod = ((System.Windows.Forms.DataGridViewTextBoxColumn)(new System.Windows.Forms.DataGridViewTextBoxColumn()));
            this.dgvSeznamModelu_nazev = ((System.Windows.Forms.DataGridViewTextBoxColumn)(new System.Windows.Forms.DataGridViewTextBoxColumn()));
            this.dgvSeznamModelu_kontrol = ((System.Windows.Forms.DataGridViewComboBoxColumn)(new System.Windows.Forms.DataGridViewComboBoxColumn()));
            this.dgvSeznamModelu_zabalovacka = ((System.Windows.Forms.DataGridViewComboBoxColumn)(new System.Windows.Forms.DataGridViewComboBoxColumn()));
            this.dgvSeznamModelu_kart = ((System.Windows.Forms.DataGridViewComboBoxColumn)(new System.Windows.Forms.DataGridViewComboBoxColumn()));
            this.grdvYoYo_2 = new System.Windows.Forms.DataGridView();
            this.btnPlus = new tpv.MyButton();
            this.btnMinus = new tpv.MyButton();
            this.dgvButtonModel = new tpv.DataGridViewButtonColumn();
            this.btnSmazat = new tpv.MyButton();
            this.btnPopis = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYoYo_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYoYo_2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(270, 73);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = ((tpv.Corners)(((tpv.Corners.TopLeft | tpv.Corners.TopRight)
                        | tpv.Corners.BottomLeft)));
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 27;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnZpet
            // 
            this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpet.CornerRadius = 3;
            this.btnZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZpet.Location = new System.Drawing.Point(270, 128);
            this.btnZpet.Name = "btnZpet";
            this.btnZpet.RoundCorners = ((tpv.Corners)(((tpv.Corners.TopLeft | tpv.Corners.TopRight)
                        | tpv.Corners.BottomLeft)));
            this.btnZpet.Size = new System.Drawing.Size(101, 23);
            this.btnZpet.TabIndex = 26;
            this.btnZpet.Text = "Zavřít";
            this.btnZpet.Click += new System.EventHandler(this.btnZpet_Click);
            // 
            // btnTisk
            // 
            this.btnTisk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTisk.CornerRadius = 3;
            this.btnTisk.Location = new System.Drawing.Point(270, 102);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.RoundCorners = ((tpv.Corners)(((tpv.Corners.TopLeft | tpv.Corners.TopRight)
                        | tpv.Corners.BottomLeft)));
            this.btnTisk.Size = new System.Drawing.Size(101, 23);
            this.btnTisk.TabIndex = 28;
            this.btnTisk.Text = "Tisk";
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // grdvYoYo_1
            // 
            this.grdvYoYo_1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grdvYoYo_1.AllowUserToAddRows = false;
            this.grdvYoYo_1.AllowUserToDeleteRows = false;
            this.grdvYoYo_1.AllowUserToResizeColumns = false;
            this.grdvYoYo_1.AllowUserToResizeRows = false;
            this.grdvYoYo_1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.grdvYoYo_1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.grdvYoYo_1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdvYoYo_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdvYoYo_1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.grdvYoYo_1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.grdvYoYo_1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdvYoYo_1.ColumnHeadersHeight = 30;
            this.grdvYoYo_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdvYoYo_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSeznamModelu_col,
            this.dgvSeznamModelu_kod,
            this.dgvSeznamModelu_nazev,
            this.dgvSeznamModelu_kontrol,
            this.dgvSeznamModelu_zabalovacka,
            this.dgvSeznamModelu_kart});
            this.grdvYoYo_1.Location = new System.Drawing.Point(381, -9);
            this.grdvYoYo_1.MultiSelect = false;
            this.grdvYoYo_1.Name = "grdvYoYo_1";
            this.grdvYoYo_1.RowHeadersWidth = 17;
            this.grdvYoYo_1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdvYoYo_1.Size = new System.Drawing.Size(12, 17);
            this.grdvYoYo_1.TabIndex = 29;
            // 
            // dgvSeznamModelu_col
            // 
            this.dgvSeznamModelu_col.DataPropertyName = "id_model";
            this.dgvSeznamModelu_col.HeaderText = "Column1";
            this.dgvSeznamModelu_col.Name = "dgvSeznamModelu_col";
            // 
            // dgvSeznamModelu_kod
            // 
            this.dgvSeznamModelu_kod.DataPropertyName = "kod_modelu";
            this.dgvSeznamModelu_kod.HeaderText = "Kód modelu";
            this.dgvSeznamModelu_kod.Name = "dgvSeznamModelu_kod";
            // 
            // dgvSeznamModelu_nazev
            // 
            this.dgvSeznamModelu_nazev.DataPropertyName = "nazev_modelu";
            this.dgvSeznamModelu_nazev.HeaderText = "Název modelu";
            this.dgvSeznamModelu_nazev.Name = "dgvSeznamModelu_nazev";
            // 
            // dgvSeznamModelu_kontrol
            // 
            this.dgvSeznamModelu_kontrol.DataPropertyName = "kontrola";
            this.dgvSeznamModelu_kontrol.HeaderText = "Kontrolor";
            this.dgvSeznamModelu_kontrol.Name = "dgvSeznamModelu_kontrol";
            // 
            // dgvSeznamModelu_zabalovacka
            // 
            this.dgvSeznamModelu_zabalovacka.DataPropertyName = "zab";
            this.dgvSeznamModelu_zabalovacka.HeaderText = "Zabalovač";
            this.dgvSeznamModelu_zabalovacka.Name = "dgvSeznamModelu_zabalovacka";
            // 
            // dgvSeznamModelu_kart
            // 
            this.dgvSeznamModelu_kart.DataPropertyName = "druh_karty";
            this.dgvSeznamModelu_kart.HeaderText = "Druh karty";
            this.dgvSeznamModelu_kart.Name = "dgvSeznamModelu_kart";
            // 
            // grdvYoYo_2
            // 
            this.grdvYoYo_2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grdvYoYo_2.AllowUserToAddRows = false;
            this.grdvYoYo_2.AllowUserToDeleteRows = false;
            this.grdvYoYo_2.AllowUserToResizeColumns = false;
            this.grdvYoYo_2.AllowUserToResizeRows = false;
            this.grdvYoYo_2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.grdvYoYo_2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.grdvYoYo_2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdvYoYo_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdvYoYo_2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.grdvYoYo_2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.grdvYoYo_2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdvYoYo_2.ColumnHeadersHeight = 30;
            this.grdvYoYo_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdvYoYo_2.Location = new System.Drawing.Point(391, -9);
            this.grdvYoYo_2.MultiSelect = false;
            this.grdvYoYo_2.Name = "grdvYoYo_2";
            this.grdvYoYo_2.RowHeadersWidth = 17;
            this.grdvYoYo_2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdvYoYo_2.Size = new System.Drawing.Size(10, 17);
            this.grdvYoYo_2.TabIndex = 30;
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlus.CornerRadius = 3;
            this.btnPlus.Location = new System.Drawing.Point(270, 211);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.RoundCorners = tpv.Corners.All;
            this.btnPlus.Size = new System.Drawing.Size(101, 23);
            this.btnPlus.TabIndex = 33;
            this.btnPlus.Text = "Nový model";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMinus.CornerRadius = 3;
            this.btnMinus.Location = new System.Drawing.Point(270, 182);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.RoundCorners = tpv.Corners.All;
            this.btnMinus.Size = new System.Drawing.Size(101, 23);
            this.btnMinus.TabIndex = 34;
            this.btnMinus.Text = "Smazat model";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // dgvButtonModel
            // 
            this.dgvButtonModel.CornerRadius = 3;
            this.dgvButtonModel.DataPropertyName = "Smazat";
            this.dgvButtonModel.HeaderText = "";
            this.dgvButtonModel.Name = "dgvButtonModel";
            this.dgvButtonModel.RoundCorners = tpv.Corners.All;
            rowCornerRadius1.BottomLeft = 3;
            rowCornerRadius1.BottomRight = 3;
            rowCornerRadius1.TopLeft = 3;
            rowCornerRadius1.TopRight = 3;
            this.dgvButtonModel.RowCornerRadius = rowCornerRadius1;
            this.dgvButtonModel.Text = "Smazat";
            this.dgvButtonModel.UseColumnTextForButtonValue = true;
            this.dgvButtonModel.Width = 65;
            // 
            // btnSmazat
            // 
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.CornerRadius = 3;
            this.btnSmazat.Location = new System.Drawing.Point(270, 156);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = tpv.Corners.All;
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 35;
            this.btnSmazat.Text = "Smazat";
            this.btnSmazat.Click += new System.EventHandler(this.btnSmazat_Click);
            // 
            // btnPopis
            // 
            this.btnPopis.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPopis.CornerRadius = 3;
            this.btnPopis.Location = new System.Drawing.Point(270, 240);
            this.btnPopis.Name = "btnPopis";
            this.btnPopis.RoundCorners = tpv.Corners.All;
            this.btnPopis.Size = new System.Drawing.Size(101, 23);
            this.btnPopis.TabIndex = 36;
            this.btnPopis.Text = "Popis modelu";
            this.btnPopis.Click += new System.EventHandler(this.btnPopis_Click);
            // 
            // frmSeznamModelu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.btnPopis);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.grdvYoYo_2);
            this.Controls.Add(this.grdvYoYo_1);
            this.Controls.Add(this.btnTisk);
            this.Controls.Add(this.btnZpet);
            this.Controls.Add(this.btnUlozit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeznamModelu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Seznam modelů";
            this.Load += new System.EventHandler(this.frmSeznamModelu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdvYoYo_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvYoYo_2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyButton btnUlozit;
        private MyButton btnZpet;
        private MyButton btnTisk;
        private System.Windows.Forms.DataGridView grdvYoYo_1;
        private System.Windows.Forms.DataGridView grdvYoYo_2;
        private MyButton btnPlus;
        private MyButton btnMinus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSeznamModelu_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSeznamModelu_kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSeznamModelu_nazev;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvSeznamModelu_kontrol;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvSeznamModelu_zabalovacka;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvSeznamModelu_kart;
        private DataGridViewButtonColumn dgvButtonModel;
        private MyButton btnSmazat;
        private MyButton btnPopis;
    }
}
