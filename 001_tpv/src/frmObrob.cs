using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Výběr obrobitelnosti podle jakosti oceli (tb_Obrobitelnost). Po OK drží lblObrob třídu
    /// obrobitelnosti zvoleného úseku: 0 soustružení, 2 broušení, jinak F + V + Ř (řezání).
    /// </summary>
    public class frmObrob : Form
    {
        private int iUsek;

        public frmObrob(int iUsek)
        {
            InitializeComponent();
            this.iUsek = iUsek;
        }

        private void frmObrob_Load(object sender, EventArgs e)
        {
            dgvObrob.AutoGenerateColumns = false;
            btnHledat_Click(null, null);
        }

        private void btnHledat_Click(object sender, EventArgs e)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = @"SELECT id, Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Tvrdost_HB_od, Tvrdost_HB_do, Soustruzeni, Frezovani, Brouseni
                    FROM tb_Obrobitelnost WHERE IFNULL(Vymaz, 0) = 0 AND (Znacka_oceli LIKE @F OR Stav LIKE @F)
                    ORDER BY Znacka_oceli, Stav";
                ado.AddParameter("@F", "%" + txtHledatCo.Text + "%");
                dgvObrob.DataSource = ado.ReturnDataTable();
                dgvObrob_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtHledatCo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtHledatCo.SelectAll();
                btnHledat_Click(null, null);
            }
        }

        private void dgvObrob_SelectionChanged(object sender, EventArgs e)
        {
            lblObrob.Text = string.Empty;
            int row = fce.SelectedRow(dgvObrob);
            if (row == -1) return;

            string sloupec;
            switch (iUsek)
            {
                case 0:
                    sloupec = col_Soustruzeni.Name;
                    break;
                case 2:
                    sloupec = col_Brouseni.Name;
                    break;
                default:
                    sloupec = col_Frezovani.Name;
                    break;
            }
            lblObrob.Text = dgvObrob[sloupec, row].FormattedValue.ToString().Trim();
        }

        private void dgvObrob_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                btnOK_Click(null, null);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (lblObrob.Text == string.Empty)
            {
                errorProvider1.SetError(lblObrob, "Vyberte obrobitelnost!");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle centerStyle = new DataGridViewCellStyle();
            this.lbl_Header = new MylblGradient();
            this.lblHledat = new Label();
            this.txtHledatCo = new TextBox();
            this.btnHledat = new MyButton();
            this.dgvObrob = new DataGridView();
            this.col_id = new DataGridViewTextBoxColumn();
            this.col_Znacka_oceli = new DataGridViewTextBoxColumn();
            this.col_Stav = new DataGridViewTextBoxColumn();
            this.col_Pevnost_Mpa_Od = new DataGridViewTextBoxColumn();
            this.col_Pevnost_Mpa_Do = new DataGridViewTextBoxColumn();
            this.col_Tvrdost_HB_od = new DataGridViewTextBoxColumn();
            this.col_Tvrdost_HB_do = new DataGridViewTextBoxColumn();
            this.col_Soustruzeni = new DataGridViewTextBoxColumn();
            this.col_Frezovani = new DataGridViewTextBoxColumn();
            this.col_Brouseni = new DataGridViewTextBoxColumn();
            this.lblObrobitelnost = new Label();
            this.lblObrob = new Label();
            this.btnOK = new MyButton();
            this.btnZavrit = new MyButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((ISupportInitialize)this.dgvObrob).BeginInit();
            ((ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Header
            // 
            this.lbl_Header.Barva1 = Color.LightGray;
            this.lbl_Header.Barva2 = Color.Black;
            this.lbl_Header.BarvaPera = Color.Black;
            this.lbl_Header.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Header.ForeColor = Color.White;
            this.lbl_Header.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_Header.Location = new Point(0, 0);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new Size(704, 46);
            this.lbl_Header.TabIndex = 10;
            this.lbl_Header.Text = "Výběr obrobitelnosti podle jakosti oceli";
            this.lbl_Header.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblHledat
            // 
            this.lblHledat.AutoSize = true;
            this.lblHledat.Location = new Point(12, 62);
            this.lblHledat.Name = "lblHledat";
            this.lblHledat.Size = new Size(70, 13);
            this.lblHledat.TabIndex = 11;
            this.lblHledat.Text = "Jakost oceli:";
            // 
            // txtHledatCo
            // 
            this.txtHledatCo.BorderStyle = BorderStyle.FixedSingle;
            this.txtHledatCo.Location = new Point(106, 59);
            this.txtHledatCo.Name = "txtHledatCo";
            this.txtHledatCo.Size = new Size(156, 20);
            this.txtHledatCo.TabIndex = 0;
            this.txtHledatCo.KeyPress += new KeyPressEventHandler(this.txtHledatCo_KeyPress);
            // 
            // btnHledat
            // 
            this.btnHledat.BackColor = Color.Gainsboro;
            this.btnHledat.CornerRadius = 3;
            this.btnHledat.Location = new Point(275, 57);
            this.btnHledat.Name = "btnHledat";
            this.btnHledat.RoundCorners = Corners.All;
            this.btnHledat.Size = new Size(101, 23);
            this.btnHledat.TabIndex = 1;
            this.btnHledat.Text = "Hledat";
            this.btnHledat.Click += new EventHandler(this.btnHledat_Click);
            // 
            // dgvObrob
            // 
            this.dgvObrob.AllowUserToAddRows = false;
            this.dgvObrob.AllowUserToDeleteRows = false;
            this.dgvObrob.AllowUserToResizeRows = false;
            this.dgvObrob.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvObrob.Columns.AddRange(new DataGridViewColumn[] {
                this.col_id,
                this.col_Znacka_oceli,
                this.col_Stav,
                this.col_Pevnost_Mpa_Od,
                this.col_Pevnost_Mpa_Do,
                this.col_Tvrdost_HB_od,
                this.col_Tvrdost_HB_do,
                this.col_Soustruzeni,
                this.col_Frezovani,
                this.col_Brouseni});
            this.dgvObrob.Location = new Point(12, 88);
            this.dgvObrob.MultiSelect = false;
            this.dgvObrob.Name = "dgvObrob";
            this.dgvObrob.ReadOnly = true;
            this.dgvObrob.RowHeadersVisible = false;
            rowsStyle.SelectionBackColor = Color.Silver;
            rowsStyle.SelectionForeColor = Color.Black;
            this.dgvObrob.RowsDefaultCellStyle = rowsStyle;
            this.dgvObrob.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvObrob.Size = new Size(680, 260);
            this.dgvObrob.TabIndex = 2;
            this.dgvObrob.SelectionChanged += new EventHandler(this.dgvObrob_SelectionChanged);
            this.dgvObrob.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvObrob_CellDoubleClick);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "id";
            this.col_id.HeaderText = "id";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Visible = false;
            // 
            // col_Znacka_oceli
            // 
            this.col_Znacka_oceli.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Znacka_oceli.DataPropertyName = "Znacka_oceli";
            this.col_Znacka_oceli.FillWeight = 120F;
            this.col_Znacka_oceli.HeaderText = "Jakost";
            this.col_Znacka_oceli.Name = "col_Znacka_oceli";
            this.col_Znacka_oceli.ReadOnly = true;
            // 
            // col_Stav
            // 
            this.col_Stav.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Stav.DataPropertyName = "Stav";
            centerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col_Stav.DefaultCellStyle = centerStyle;
            this.col_Stav.FillWeight = 60F;
            this.col_Stav.HeaderText = "Stav";
            this.col_Stav.Name = "col_Stav";
            this.col_Stav.ReadOnly = true;
            // 
            // col_Pevnost_Mpa_Od
            // 
            this.col_Pevnost_Mpa_Od.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Pevnost_Mpa_Od.DataPropertyName = "Pevnost_Mpa_Od";
            this.col_Pevnost_Mpa_Od.DefaultCellStyle = centerStyle;
            this.col_Pevnost_Mpa_Od.HeaderText = "Pevnost MPa od";
            this.col_Pevnost_Mpa_Od.Name = "col_Pevnost_Mpa_Od";
            this.col_Pevnost_Mpa_Od.ReadOnly = true;
            // 
            // col_Pevnost_Mpa_Do
            // 
            this.col_Pevnost_Mpa_Do.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Pevnost_Mpa_Do.DataPropertyName = "Pevnost_Mpa_Do";
            this.col_Pevnost_Mpa_Do.DefaultCellStyle = centerStyle;
            this.col_Pevnost_Mpa_Do.HeaderText = "Pevnost MPa do";
            this.col_Pevnost_Mpa_Do.Name = "col_Pevnost_Mpa_Do";
            this.col_Pevnost_Mpa_Do.ReadOnly = true;
            // 
            // col_Tvrdost_HB_od
            // 
            this.col_Tvrdost_HB_od.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Tvrdost_HB_od.DataPropertyName = "Tvrdost_HB_od";
            this.col_Tvrdost_HB_od.DefaultCellStyle = centerStyle;
            this.col_Tvrdost_HB_od.HeaderText = "Tvrdost HB od";
            this.col_Tvrdost_HB_od.Name = "col_Tvrdost_HB_od";
            this.col_Tvrdost_HB_od.ReadOnly = true;
            // 
            // col_Tvrdost_HB_do
            // 
            this.col_Tvrdost_HB_do.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Tvrdost_HB_do.DataPropertyName = "Tvrdost_HB_do";
            this.col_Tvrdost_HB_do.DefaultCellStyle = centerStyle;
            this.col_Tvrdost_HB_do.HeaderText = "Tvrdost HB do";
            this.col_Tvrdost_HB_do.Name = "col_Tvrdost_HB_do";
            this.col_Tvrdost_HB_do.ReadOnly = true;
            // 
            // col_Soustruzeni
            // 
            this.col_Soustruzeni.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Soustruzeni.DataPropertyName = "Soustruzeni";
            this.col_Soustruzeni.DefaultCellStyle = centerStyle;
            this.col_Soustruzeni.HeaderText = "Soustružení";
            this.col_Soustruzeni.Name = "col_Soustruzeni";
            this.col_Soustruzeni.ReadOnly = true;
            // 
            // col_Frezovani
            // 
            this.col_Frezovani.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Frezovani.DataPropertyName = "Frezovani";
            this.col_Frezovani.DefaultCellStyle = centerStyle;
            this.col_Frezovani.HeaderText = "F + V + Ř";
            this.col_Frezovani.Name = "col_Frezovani";
            this.col_Frezovani.ReadOnly = true;
            // 
            // col_Brouseni
            // 
            this.col_Brouseni.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Brouseni.DataPropertyName = "Brouseni";
            this.col_Brouseni.DefaultCellStyle = centerStyle;
            this.col_Brouseni.HeaderText = "Broušení";
            this.col_Brouseni.Name = "col_Brouseni";
            this.col_Brouseni.ReadOnly = true;
            // 
            // lblObrobitelnost
            // 
            this.lblObrobitelnost.AutoSize = true;
            this.lblObrobitelnost.Location = new Point(12, 364);
            this.lblObrobitelnost.Name = "lblObrobitelnost";
            this.lblObrobitelnost.Size = new Size(75, 13);
            this.lblObrobitelnost.TabIndex = 12;
            this.lblObrobitelnost.Text = "Obrobitelnost:";
            // 
            // lblObrob
            // 
            this.lblObrob.BorderStyle = BorderStyle.FixedSingle;
            this.lblObrob.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblObrob.Location = new Point(106, 361);
            this.lblObrob.Name = "lblObrob";
            this.lblObrob.Size = new Size(156, 20);
            this.lblObrob.TabIndex = 13;
            this.lblObrob.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new Point(484, 359);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = Corners.All;
            this.btnOK.Size = new Size(101, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = DialogResult.Cancel;
            this.btnZavrit.Location = new Point(591, 359);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = Corners.All;
            this.btnZavrit.Size = new Size(101, 23);
            this.btnZavrit.TabIndex = 4;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmObrob
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new Size(704, 394);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblObrob);
            this.Controls.Add(this.lblObrobitelnost);
            this.Controls.Add(this.dgvObrob);
            this.Controls.Add(this.btnHledat);
            this.Controls.Add(this.txtHledatCo);
            this.Controls.Add(this.lblHledat);
            this.Controls.Add(this.lbl_Header);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObrob";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Obrobitelnost";
            this.Load += new EventHandler(this.frmObrob_Load);
            ((ISupportInitialize)this.dgvObrob).EndInit();
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;
        private MylblGradient lbl_Header;
        private Label lblHledat;
        private TextBox txtHledatCo;
        private MyButton btnHledat;
        private DataGridView dgvObrob;
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_Znacka_oceli;
        private DataGridViewTextBoxColumn col_Stav;
        private DataGridViewTextBoxColumn col_Pevnost_Mpa_Od;
        private DataGridViewTextBoxColumn col_Pevnost_Mpa_Do;
        private DataGridViewTextBoxColumn col_Tvrdost_HB_od;
        private DataGridViewTextBoxColumn col_Tvrdost_HB_do;
        private DataGridViewTextBoxColumn col_Soustruzeni;
        private DataGridViewTextBoxColumn col_Frezovani;
        private DataGridViewTextBoxColumn col_Brouseni;
        private Label lblObrobitelnost;
        public Label lblObrob;
        private MyButton btnOK;
        private MyButton btnZavrit;
        private ErrorProvider errorProvider1;
    }
}
