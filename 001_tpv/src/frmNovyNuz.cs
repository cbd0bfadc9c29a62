using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Nový nůž na zvoleném stroji (TAB_NASTROJE_NA_STROJI). Sloupce NAS_NAZEV, NAS_POPIS a
    /// NAS_HODNOTA drží drsnost, posuv a třísku, jak je čte úprava nože (frmDrsnotPosuvTriska).
    /// </summary>
    public class frmNovyNuz : Form
    {
        public frmNovyNuz()
        {
            InitializeComponent();
        }

        private void frmNovyNuz_Load(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT ID, ST_NAZEV FROM TAB_SOUSTRUZNE_STROJE ORDER BY ID";
            DataTable dt = ado.ReturnDataTable();
            cbxStroj.DataSource = dt;
            cbxStroj.DisplayMember = dt.Columns[1].ToString();
            cbxStroj.ValueMember = dt.Columns[0].ToString();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool chyba = false;

            if (cbxStroj.SelectedValue == null)
            {
                errorProvider1.SetError(cbxStroj, "Vyberte stroj!");
                chyba = true;
            }

            foreach (TextBox txt in new TextBox[] { txtDrsnost, txtPosuv, txtTriska })
            {
                if (!fce.IsDouble(txt.Text))
                {
                    errorProvider1.SetError(txt, "Není číslo");
                    chyba = true;
                }
            }

            if (chyba) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                ado.SetQuery = @"INSERT INTO TAB_NASTROJE_NA_STROJI (NAS_N_STROJ, NAS_NAZEV, NAS_POPIS, NAS_HODNOTA)
                                VALUES (@NAS_N_STROJ, @NAS_NAZEV, @NAS_POPIS, @NAS_HODNOTA)";
                ado.AddParameter("@NAS_N_STROJ", cbxStroj.SelectedValue);
                ado.AddParameterAsDouble("@NAS_NAZEV", txtDrsnost.Text);
                ado.AddParameterAsDouble("@NAS_POPIS", txtPosuv.Text);
                ado.AddParameterAsDouble("@NAS_HODNOTA", txtTriska.Text);
                ado.ExecuteCommand();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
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
            this.mylblGradient1 = new MylblGradient();
            this.lblStroj = new Label();
            this.cbxStroj = new ComboBox();
            this.lblDrsnost = new Label();
            this.txtDrsnost = new TextBox();
            this.lblPosuv = new Label();
            this.txtPosuv = new TextBox();
            this.lblTriska = new Label();
            this.txtTriska = new TextBox();
            this.btnUlozit = new MyButton();
            this.btnStorno = new MyButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = Color.LightGray;
            this.mylblGradient1.Barva2 = Color.Black;
            this.mylblGradient1.BarvaPera = Color.Black;
            this.mylblGradient1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new Size(404, 46);
            this.mylblGradient1.TabIndex = 10;
            this.mylblGradient1.Text = "Nový nůž";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStroj
            // 
            this.lblStroj.AutoSize = true;
            this.lblStroj.Location = new Point(17, 63);
            this.lblStroj.Name = "lblStroj";
            this.lblStroj.Size = new Size(32, 13);
            this.lblStroj.TabIndex = 11;
            this.lblStroj.Text = "Stroj:";
            // 
            // cbxStroj
            // 
            this.cbxStroj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxStroj.FormattingEnabled = true;
            this.cbxStroj.Location = new Point(90, 60);
            this.cbxStroj.Name = "cbxStroj";
            this.cbxStroj.Size = new Size(180, 21);
            this.cbxStroj.TabIndex = 0;
            // 
            // lblDrsnost
            // 
            this.lblDrsnost.AutoSize = true;
            this.lblDrsnost.Location = new Point(17, 91);
            this.lblDrsnost.Name = "lblDrsnost";
            this.lblDrsnost.Size = new Size(41, 13);
            this.lblDrsnost.TabIndex = 12;
            this.lblDrsnost.Text = "Drsnost:";
            // 
            // txtDrsnost
            // 
            this.txtDrsnost.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrsnost.Location = new Point(90, 88);
            this.txtDrsnost.Name = "txtDrsnost";
            this.txtDrsnost.Size = new Size(180, 20);
            this.txtDrsnost.TabIndex = 1;
            this.txtDrsnost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPosuv
            // 
            this.lblPosuv.AutoSize = true;
            this.lblPosuv.Location = new Point(17, 117);
            this.lblPosuv.Name = "lblPosuv";
            this.lblPosuv.Size = new Size(36, 13);
            this.lblPosuv.TabIndex = 13;
            this.lblPosuv.Text = "Posuv:";
            // 
            // txtPosuv
            // 
            this.txtPosuv.BorderStyle = BorderStyle.FixedSingle;
            this.txtPosuv.Location = new Point(90, 114);
            this.txtPosuv.Name = "txtPosuv";
            this.txtPosuv.Size = new Size(180, 20);
            this.txtPosuv.TabIndex = 2;
            this.txtPosuv.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTriska
            // 
            this.lblTriska.AutoSize = true;
            this.lblTriska.Location = new Point(17, 143);
            this.lblTriska.Name = "lblTriska";
            this.lblTriska.Size = new Size(50, 13);
            this.lblTriska.TabIndex = 14;
            this.lblTriska.Text = "Tříska:";
            // 
            // txtTriska
            // 
            this.txtTriska.BorderStyle = BorderStyle.FixedSingle;
            this.txtTriska.Location = new Point(90, 140);
            this.txtTriska.Name = "txtTriska";
            this.txtTriska.Size = new Size(180, 20);
            this.txtTriska.TabIndex = 3;
            this.txtTriska.TextAlign = HorizontalAlignment.Right;
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new Point(290, 107);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new Size(101, 23);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new Point(290, 138);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new Size(101, 23);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new EventHandler(this.btnStorno_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmNovyNuz
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new Size(404, 176);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtTriska);
            this.Controls.Add(this.lblTriska);
            this.Controls.Add(this.txtPosuv);
            this.Controls.Add(this.lblPosuv);
            this.Controls.Add(this.txtDrsnost);
            this.Controls.Add(this.lblDrsnost);
            this.Controls.Add(this.cbxStroj);
            this.Controls.Add(this.lblStroj);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNovyNuz";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nový nůž";
            this.Load += new EventHandler(this.frmNovyNuz_Load);
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;
        private MylblGradient mylblGradient1;
        private Label lblStroj;
        private ComboBox cbxStroj;
        private Label lblDrsnost;
        private TextBox txtDrsnost;
        private Label lblPosuv;
        private TextBox txtPosuv;
        private Label lblTriska;
        private TextBox txtTriska;
        private MyButton btnUlozit;
        private MyButton btnStorno;
        private ErrorProvider errorProvider1;
    }
}
