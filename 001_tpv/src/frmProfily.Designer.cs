namespace tpv
{
    partial class frmProfily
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

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colIDProfily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolozky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriloznychOpened = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolozkningOpened = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezTonic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezPoriciPolozky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezPriloh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboProfil = new System.Windows.Forms.ComboBox();
            this.btnExit = new MyButton();
            this.btnDelete = new MyButton();
            this.btnInsert = new MyButton();
            this.btnZmen = new MyButton();
            this.lblGradient = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDProfily,
            this.colNazev,
            this.colPoradi,
            this.colPolozky,
            this.colPriloznychOpened,
            this.colPolozkningOpened,
            this.colBezTonic,
            this.colBezPoriciPolozky,
            this.colBezPriloh,
            this.colValidFrom,
            this.colValidTo});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(12, 94);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(766, 298);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            // 
            // colIDProfily
            // 
            this.colIDProfily.DataPropertyName = "IDProfily";
            this.colIDProfily.HeaderText = "IDProfily";
            this.colIDProfily.Name = "IDProfily";
            this.colIDProfily.ReadOnly = true;
            this.colIDProfily.Visible = false;
            // 
            // colNazev
            // 
            this.colNazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNazev.DataPropertyName = "Nazev";
            this.colNazev.FillWeight = 150F;
            this.colNazev.HeaderText = "Nazev";
            this.colNazev.Name = "Nazev";
            this.colNazev.ReadOnly = true;
            // 
            // colPoradi
            // 
            this.colPoradi.DataPropertyName = "Poradi";
            this.colPoradi.HeaderText = "Pořadí";
            this.colPoradi.Name = "Poradi";
            this.colPoradi.ReadOnly = true;
            this.colPoradi.Width = 120;
            // 
            // colPolozky
            // 
            this.colPolozky.DataPropertyName = "Polozky";
            this.colPolozky.HeaderText = "Položky";
            this.colPolozky.Name = "Polozky";
            this.colPolozky.ReadOnly = true;
            this.colPolozky.Width = 70;
            // 
            // colPriloznychOpened
            // 
            this.colPriloznychOpened.DataPropertyName = "PriloznychOpened";
            this.colPriloznychOpened.HeaderText = "Přílohy otev.";
            this.colPriloznychOpened.Name = "PriloznychOpened";
            this.colPriloznychOpened.ReadOnly = true;
            this.colPriloznychOpened.Width = 70;
            // 
            // colPolozkningOpened
            // 
            this.colPolozkningOpened.DataPropertyName = "PolozkningOpened";
            this.colPolozkningOpened.HeaderText = "Položky otev.";
            this.colPolozkningOpened.Name = "PolozkningOpened";
            this.colPolozkningOpened.ReadOnly = true;
            this.colPolozkningOpened.Width = 70;
            // 
            // colBezTonic
            // 
            this.colBezTonic.DataPropertyName = "BezTonic";
            this.colBezTonic.HeaderText = "Bez tonic";
            this.colBezTonic.Name = "BezTonic";
            this.colBezTonic.ReadOnly = true;
            this.colBezTonic.Width = 70;
            // 
            // colBezPoriciPolozky
            // 
            this.colBezPoriciPolozky.DataPropertyName = "BezPoriciPolozky";
            this.colBezPoriciPolozky.HeaderText = "Bez pořadí";
            this.colBezPoriciPolozky.Name = "BezPoriciPolozky";
            this.colBezPoriciPolozky.ReadOnly = true;
            this.colBezPoriciPolozky.Width = 70;
            // 
            // colBezPriloh
            // 
            this.colBezPriloh.DataPropertyName = "BezPriloh";
            this.colBezPriloh.HeaderText = "Bez příloh";
            this.colBezPriloh.Name = "BezPriloh";
            this.colBezPriloh.ReadOnly = true;
            this.colBezPriloh.Width = 70;
            // 
            // colValidFrom
            // 
            this.colValidFrom.DataPropertyName = "valid_from";
            this.colValidFrom.HeaderText = "Platnost od";
            this.colValidFrom.Name = "valid_from";
            this.colValidFrom.ReadOnly = true;
            this.colValidFrom.Width = 70;
            // 
            // colValidTo
            // 
            this.colValidTo.DataPropertyName = "valid_to";
            this.colValidTo.HeaderText = "Platnost do";
            this.colValidTo.Name = "valid_to";
            this.colValidTo.ReadOnly = true;
            this.colValidTo.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nazev";
            // 
            // cboProfil
            // 
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(74, 62);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(158, 21);
            this.cboProfil.TabIndex = 22;
            this.cboProfil.SelectedIndexChanged += new System.EventHandler(this.CboProfil_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExit.CornerRadius = 3;
            this.btnExit.Location = new System.Drawing.Point(784, 369);
            this.btnExit.Name = "btnExit";
            this.btnExit.RoundCorners = Corners.All;
            this.btnExit.Size = new System.Drawing.Size(101, 23);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Konec";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.CornerRadius = 3;
            this.btnDelete.Location = new System.Drawing.Point(784, 152);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RoundCorners = Corners.All;
            this.btnDelete.Size = new System.Drawing.Size(101, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Smazat";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInsert.CornerRadius = 3;
            this.btnInsert.Location = new System.Drawing.Point(784, 123);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.RoundCorners = Corners.All;
            this.btnInsert.Size = new System.Drawing.Size(101, 23);
            this.btnInsert.TabIndex = 20;
            this.btnInsert.Text = "Nový";
            this.btnInsert.Click += new System.EventHandler(this.BtnInsert_Click);
            // 
            // btnZmen
            // 
            this.btnZmen.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZmen.CornerRadius = 3;
            this.btnZmen.Location = new System.Drawing.Point(784, 94);
            this.btnZmen.Name = "btnZmen";
            this.btnZmen.RoundCorners = Corners.All;
            this.btnZmen.Size = new System.Drawing.Size(101, 23);
            this.btnZmen.TabIndex = 18;
            this.btnZmen.Text = "Změnit";
            this.btnZmen.Click += new System.EventHandler(this.BtnZmen_Click);
            // 
            // lblGradient
            // 
            this.lblGradient.Barva1 = System.Drawing.Color.LightGray;
            this.lblGradient.Barva2 = System.Drawing.Color.Black;
            this.lblGradient.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient.ForeColor = System.Drawing.Color.White;
            this.lblGradient.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient.Location = new System.Drawing.Point(0, 0);
            this.lblGradient.Name = "lblGradient";
            this.lblGradient.Size = new System.Drawing.Size(898, 49);
            this.lblGradient.TabIndex = 16;
            this.lblGradient.Text = "Profily";
            this.lblGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmProfily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 404);
            this.Controls.Add(this.cboProfil);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnZmen);
            this.Controls.Add(this.lblGradient);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfily";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Profily";
            this.Load += new System.EventHandler(this.FrmProfily_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyButton btnExit;
        private MyButton btnDelete;
        private MyButton btnInsert;
        private MyButton btnZmen;
        private MylblGradient lblGradient;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboProfil;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDProfily;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPoradi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolozky;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriloznychOpened;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolozkningOpened;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezTonic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezPoriciPolozky;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezPriloh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidTo;
    }
}
