using System;
using System.Windows.Forms;

namespace tpv
{
    public class frmObrobAdvanced : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nutný objekt návrháře
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbTyp;
        private System.Windows.Forms.TextBox txfHledRetezec;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.Label lblHledat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn Delka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sirka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tloustka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hrana;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlupILD2;
        private string CTyp = string.Empty;
        private string CJakost = string.Empty;
        System.Windows.Forms.AutoCompleteStringCollection RychleHledani = new System.Windows.Forms.AutoCompleteStringCollection();

        public frmObrobAdvanced()
        {
            InitializeComponent();
        }

        public frmObrobAdvanced(string typ, string jakost)
        {
            InitializeComponent();
            CTyp = typ;
            CJakost = jakost;
        }

        private void frmObrobAdvanced_Nacti(object sender, EventArgs e)
        {
            cmbTyp.Items.Add(TPV_Glob_Variable.GetTypDesky);
            cmbTyp.Items.Add(TPV_Glob_Variable.GetTypRamu);
            cmbTyp.Items.Add(TPV_Glob_Variable.GetTypPola);
            if (CTyp != string.Empty)
            {
                cmbTyp.Text = CTyp;
            }
            else
            {
                cmbTyp.SelectedIndex = 0;
            }
            if (CJakost != string.Empty)
            {
                txfHledRetezec.Text = CJakost;
            }
        }

        private void HledanyTyp()
        {
            AdoSQLite ado = new AdoSQLite();
            if (cmbTyp.SelectedIndex == 0)
            {
                ado.SetQuery = @"SELECT Nazev from OBROBKA_TABULE";
            }
            else if (cmbTyp.SelectedIndex == 1)//typ ramu
            {
                ado.SetQuery = @"SELECT Nazev from OBROBKA_RAM";
            }
            else
            {
                ado.SetQuery = @"SELECT Nazev from OBROBKA_POLA";
            }
            System.Data.DataTable dt = ado.ReturnDataTable();

            RychleHledani.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                RychleHledani.Add(dt.Rows[i][0].ToString());
            }
            txfHledRetezec.AutoCompleteMode = AutoCompleteMode.Suggest;
            txfHledRetezec.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txfHledRetezec.AutoCompleteCustomSource = RychleHledani;
        }

        private void HledaneTextChanged()
        {
            AdoSQLite ado = new AdoSQLite();

            string str = @"SELECT Nazev, Delka, Sirka, Alup";
            if (cmbTyp.SelectedIndex == 0)
            {
                str += @", Tloustka, Prumer FROM OBROBKA_TABULE WHERE Nazev Like '%'||@RepNazev||'%'";
                ado.AddParameter(@"@RepNazev", txfHledRetezec.Text);
            }
            else if (cmbTyp.SelectedIndex == 1)
            {
                str += @", ILD2 FROM OBROBKA_RAM where Nazev Like '%'||@RepNazev||'%'";
                ado.AddParameter(@"@RepNazev", txfHledRetezec.Text);
            }
            else
            {
                str += @" FROM OBROBKA_POLA where Nazev Like '%'||@RepNazev||'%'";
                ado.AddParameter(@"@RepNazev", txfHledRetezec.Text);
            }
            ado.SetQuery = str;
            System.Data.DataTable dt = ado.ReturnDataTable();
            dgvList.DataSource = dt;
        }

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbTyp = new System.Windows.Forms.ComboBox();
            this.txfHledRetezec = new System.Windows.Forms.TextBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.lblTyp = new System.Windows.Forms.Label();
            this.lblHledat = new System.Windows.Forms.Label();
            this.Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tloustka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hrana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlupILD2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTyp
            // 
            this.cmbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTyp.FormattingEnabled = true;
            this.cmbTyp.Location = new System.Drawing.Point(94, 12);
            this.cmbTyp.Name = "cmbTyp";
            this.cmbTyp.Size = new System.Drawing.Size(152, 21);
            this.cmbTyp.TabIndex = 0;
            this.cmbTyp.SelectedIndexChanged += new System.EventHandler((a, t) => {
                HledanyTyp();
            });
            // 
            // txfHledRetezec
            // 
            this.txfHledRetezec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txfHledRetezec.Location = new System.Drawing.Point(333, 12);
            this.txfHledRetezec.Name = "txfHledRetezec";
            this.txfHledRetezec.Size = new System.Drawing.Size(152, 20);
            this.txfHledRetezec.TabIndex = 1;
            this.txfHledRetezec.TextChanged += new System.EventHandler((a, t) => {
                HledaneTextChanged();
            });
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Typ,
            this.Nazev,
            this.Delka,
            this.Sirka,
            this.Tloustka,
            this.Prumer,
            this.Hrana,
            this.AlupILD2});
            this.dgvList.Location = new System.Drawing.Point(12, 39);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(547, 137);
            this.dgvList.TabIndex = 9;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(21, 15);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(56, 13);
            this.lblTyp.TabIndex = 10;
            this.lblTyp.Text = "Typ Desky:";
            // 
            // lblHledat
            // 
            this.lblHledat.AutoSize = true;
            this.lblHledat.Location = new System.Drawing.Point(277, 14);
            this.lblHledat.Name = "lblHledat";
            this.lblHledat.Size = new System.Drawing.Size(41, 13);
            this.lblHledat.TabIndex = 10;
            this.lblHledat.Text = "Hledat:";
            // 
            // Typ
            // 
            this.Typ.DataPropertyName = "Typ";
            this.Typ.HeaderText = "Typ";
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            this.Typ.Visible = false;
            // 
            // Nazev
            // 
            this.Nazev.DataPropertyName = "Nazev";
            this.Nazev.HeaderText = "Název";
            this.Nazev.Name = "Nazev";
            this.Nazev.ReadOnly = true;
            // 
            // Delka
            // 
            this.Delka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Delka.DataPropertyName = "Delka";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Delka.DefaultCellStyle = dataGridViewCellStyle2;
            this.Delka.FillWeight = 50F;
            this.Delka.HeaderText = "Délka";
            this.Delka.Name = "Delka";
            this.Delka.ReadOnly = true;
            // 
            // Sirka
            // 
            this.Sirka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Sirka.DataPropertyName = "Sirka";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Sirka.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sirka.HeaderText = "Šířka";
            this.Sirka.Name = "Sirka";
            this.Sirka.ReadOnly = true;
            this.Sirka.Visible = false;
            // 
            // Tloustka
            // 
            this.Tloustka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tloustka.DataPropertyName = "Tloustka";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tloustka.DefaultCellStyle = dataGridViewCellStyle4;
            this.Tloustka.HeaderText = "Tlouštka";
            this.Tloustka.Name = "Tloustka";
            this.Tloustka.ReadOnly = true;
            this.Tloustka.Visible = false;
            // 
            // Prumer
            // 
            this.Prumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Prumer.DataPropertyName = "Prumer";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Prumer.DefaultCellStyle = dataGridViewCellStyle5;
            this.Prumer.HeaderText = "Průměr";
            this.Prumer.Name = "Prumer";
            this.Prumer.ReadOnly = true;
            // 
            // Hrana
            // 
            this.Hrana.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Hrana.DataPropertyName = "Hrana";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Hrana.DefaultCellStyle = dataGridViewCellStyle6;
            this.Hrana.FillWeight = 80F;
            this.Hrana.HeaderText = "Hrana";
            this.Hrana.Name = "Hrana";
            this.Hrana.ReadOnly = true;
            // 
            // AlupILD2
            // 
            this.AlupILD2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AlupILD2.DataPropertyName = "AlupILD2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AlupILD2.DefaultCellStyle = dataGridViewCellStyle7;
            this.AlupILD2.FillWeight = 80F;
            this.AlupILD2.HeaderText = "Alupil/ILD 2";
            this.AlupILD2.Name = "AlupILD2";
            this.AlupILD2.ReadOnly = true;
            // 
            // frmObrobAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 188);
            this.Controls.Add(this.lblHledat);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.txfHledRetezec);
            this.Controls.Add(this.cmbTyp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObrobAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Výběr obrobky - podrobně";
            this.Load += new System.EventHandler(this.frmObrobAdvanced_Nacti);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
