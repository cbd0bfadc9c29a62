namespace Tolerance
{
    partial class frmVyberUlozeni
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboTyp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvPopis = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeznam = new System.Windows.Forms.DataGridView();
            this.txtPoziti = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.col_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Dira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hridel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Prefer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnVybrat = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).BeginInit();
            this.SuspendLayout();
            // 
            // cboTyp
            // 
            this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cboTyp.FormattingEnabled = true;
            this.cboTyp.Location = new System.Drawing.Point(193, 13);
            this.cboTyp.Name = "cboTyp";
            this.cboTyp.Size = new System.Drawing.Size(572, 24);
            this.cboTyp.TabIndex = 0;
            this.cboTyp.SelectedIndexChanged += new System.EventHandler(this.cboTyp_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "1. Vyberte typ uložení:";
            // 
            // dgvPopis
            // 
            this.dgvPopis.AllowUserToAddRows = false;
            this.dgvPopis.AllowUserToDeleteRows = false;
            this.dgvPopis.AllowUserToResizeColumns = false;
            this.dgvPopis.AllowUserToResizeRows = false;
            this.dgvPopis.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPopis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPopis.ColumnHeadersVisible = false;
            this.dgvPopis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Popis});
            this.dgvPopis.Location = new System.Drawing.Point(193, 40);
            this.dgvPopis.Name = "dgvPopis";
            this.dgvPopis.ReadOnly = true;
            this.dgvPopis.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgvPopis.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPopis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPopis.Size = new System.Drawing.Size(572, 159);
            this.dgvPopis.TabIndex = 2;
            this.dgvPopis.SelectionChanged += new System.EventHandler(this.dgvPopis_SelectionChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(7, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "2: Vyberte požadované použití:";
            // 
            // dgvSeznam
            // 
            this.dgvSeznam.AllowUserToAddRows = false;
            this.dgvSeznam.AllowUserToDeleteRows = false;
            this.dgvSeznam.AllowUserToResizeColumns = false;
            this.dgvSeznam.AllowUserToResizeRows = false;
            this.dgvSeznam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeznam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Dira,
            this.col_Hridel,
            this.col_Prefer});
            this.dgvSeznam.Location = new System.Drawing.Point(193, 289);
            this.dgvSeznam.Name = "dgvSeznam";
            this.dgvSeznam.ReadOnly = true;
            this.dgvSeznam.RowHeadersVisible = false;
            this.dgvSeznam.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgvSeznam.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeznam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeznam.Size = new System.Drawing.Size(572, 138);
            this.dgvSeznam.TabIndex = 3;
            this.dgvSeznam.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeznam_CellDoubleClick);
            this.dgvSeznam.SelectionChanged += new System.EventHandler(this.dgvSeznam_SelectionChanged);
            // 
            // txtPoziti
            // 
            this.txtPoziti.AcceptsReturn = true;
            this.txtPoziti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoziti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPoziti.Location = new System.Drawing.Point(193, 205);
            this.txtPoziti.Multiline = true;
            this.txtPoziti.Name = "txtPoziti";
            this.txtPoziti.Size = new System.Drawing.Size(572, 78);
            this.txtPoziti.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(7, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "3. Vyberte konkrétní uložení:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(7, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Poznámka k použítí:";
            // 
            // col_Popis
            // 
            this.col_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Popis.DataPropertyName = "Popis";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Popis.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Popis.HeaderText = "Popis";
            this.col_Popis.Name = "col_Popis";
            this.col_Popis.ReadOnly = true;
            // 
            // col_Dira
            // 
            this.col_Dira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Dira.DataPropertyName = "dira";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_Dira.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Dira.HeaderText = "Díra";
            this.col_Dira.Name = "col_Dira";
            this.col_Dira.ReadOnly = true;
            // 
            // col_Hridel
            // 
            this.col_Hridel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Hridel.DataPropertyName = "hridel";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_Hridel.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_Hridel.HeaderText = "Hřídel";
            this.col_Hridel.Name = "col_Hridel";
            this.col_Hridel.ReadOnly = true;
            // 
            // col_Prefer
            // 
            this.col_Prefer.DataPropertyName = "Prefer";
            this.col_Prefer.HeaderText = "Preferováno";
            this.col_Prefer.Name = "col_Prefer";
            this.col_Prefer.ReadOnly = true;
            this.col_Prefer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Prefer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnVybrat
            // 
            this.btnVybrat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnVybrat.CornerRadius = 3;
            this.btnVybrat.Location = new System.Drawing.Point(557, 433);
            this.btnVybrat.Name = "btnVybrat";
            this.btnVybrat.RoundCorners = tpv.Corners.All;
            this.btnVybrat.Size = new System.Drawing.Size(101, 23);
            this.btnVybrat.TabIndex = 5;
            this.btnVybrat.Text = "Vybrat";
            this.btnVybrat.Click += new System.EventHandler(this.btnVybrat_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.Location = new System.Drawing.Point(664, 433);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = tpv.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 5;
            this.btnZavrit.Text = "&Zavřít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // frmVyberUlozeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 462);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnVybrat);
            this.Controls.Add(this.txtPoziti);
            this.Controls.Add(this.dgvSeznam);
            this.Controls.Add(this.dgvPopis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboTyp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVyberUlozeni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Vybrat typ uložení";
            this.Load += new System.EventHandler(this.frmVyberUlozeni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPopis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeznam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboTyp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvPopis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPoziti;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Popis;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Dira;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hridel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Prefer;
        private tpv.MyButton btnVybrat;
        private tpv.MyButton btnZavrit;
        public System.Windows.Forms.DataGridView dgvSeznam;
    }
}
