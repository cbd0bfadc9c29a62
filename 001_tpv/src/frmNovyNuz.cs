/*
 * A dialog that adds one row to TAB_NASTROJE_NA_STROJI. On load it binds the machine combo to
 * TAB_SOUSTRUZNE_STROJE, showing the name and keeping the ID as the value. On save it checks the
 * machine, the name and the numeric limit. It then inserts the row with the chosen ID as
 * NAS_N_STROJ and closes with OK on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Nový nůž na zvoleném stroji (TAB_NASTROJE_NA_STROJI): název, popis a omezení, jak je ukazuje
    /// mřížka nástrojů na stroji. Drsnost, posuv a tříska nože se upravují zvlášť (frmDrsnotPosuvTriska).
    /// </summary>
    public class frmNovyNuz : Form
    {
        public frmNovyNuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are taken by position: the second (ST_NAZEV) is displayed and the first (ID) is
        /// the value, so the SELECT column order must stay as is. With an empty table,
        /// SelectedValue stays null, which the save handler reports.
        /// </summary>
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

            // A name made only of spaces counts as empty, but the untrimmed text is what gets
            // stored.
            if (txtNazev.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtNazev, "Zadejte název!");
                chyba = true;
            }

            // The limit must be a number, while the description may be left empty.
            if (!fce.IsDouble(txtHodnota.Text))
            {
                errorProvider1.SetError(txtHodnota, "Není číslo");
                chyba = true;
            }

            if (chyba) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                ado.SetQuery = @"INSERT INTO TAB_NASTROJE_NA_STROJI (NAS_N_STROJ, NAS_NAZEV, NAS_POPIS, NAS_HODNOTA)
                                VALUES (@NAS_N_STROJ, @NAS_NAZEV, @NAS_POPIS, @NAS_HODNOTA)";
                // SelectedValue is the machine's ID, because ID was set as ValueMember on load.
                ado.AddParameter("@NAS_N_STROJ", cbxStroj.SelectedValue);
                ado.AddParameter("@NAS_NAZEV", txtNazev.Text);
                ado.AddParameter("@NAS_POPIS", txtPopis.Text);
                ado.AddParameterAsDouble("@NAS_HODNOTA", txtHodnota.Text);
                ado.ExecuteCommand();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown, and the form stays open with its entries for another
                // try.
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

        /// <summary>
        /// Enter runs save through AcceptButton and Esc closes through CancelButton. The Load
        /// handler is attached here, so the machine list is filled before the form first appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mylblGradient1 = new MylblGradient();
            this.lblStroj = new Label();
            this.cbxStroj = new ComboBox();
            this.lblNazev = new Label();
            this.txtNazev = new TextBox();
            this.lblPopis = new Label();
            this.txtPopis = new TextBox();
            this.lblHodnota = new Label();
            this.txtHodnota = new TextBox();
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
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new Point(17, 91);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new Size(41, 13);
            this.lblNazev.TabIndex = 12;
            this.lblNazev.Text = "Název:";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderStyle = BorderStyle.FixedSingle;
            this.txtNazev.Location = new Point(90, 88);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new Size(180, 20);
            this.txtNazev.TabIndex = 1;
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new Point(17, 117);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new Size(36, 13);
            this.lblPopis.TabIndex = 13;
            this.lblPopis.Text = "Popis:";
            // 
            // txtPopis
            // 
            this.txtPopis.BorderStyle = BorderStyle.FixedSingle;
            this.txtPopis.Location = new Point(90, 114);
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new Size(180, 20);
            this.txtPopis.TabIndex = 2;
            // 
            // lblHodnota
            // 
            this.lblHodnota.AutoSize = true;
            this.lblHodnota.Location = new Point(17, 143);
            this.lblHodnota.Name = "lblHodnota";
            this.lblHodnota.Size = new Size(50, 13);
            this.lblHodnota.TabIndex = 14;
            this.lblHodnota.Text = "Omezení:";
            // 
            // txtHodnota
            // 
            this.txtHodnota.BorderStyle = BorderStyle.FixedSingle;
            this.txtHodnota.Location = new Point(90, 140);
            this.txtHodnota.Name = "txtHodnota";
            this.txtHodnota.Size = new Size(180, 20);
            this.txtHodnota.TabIndex = 3;
            this.txtHodnota.TextAlign = HorizontalAlignment.Right;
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
            this.Controls.Add(this.txtHodnota);
            this.Controls.Add(this.lblHodnota);
            this.Controls.Add(this.txtPopis);
            this.Controls.Add(this.lblPopis);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.lblNazev);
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
        private Label lblNazev;
        private TextBox txtNazev;
        private Label lblPopis;
        private TextBox txtPopis;
        private Label lblHodnota;
        private TextBox txtHodnota;
        private MyButton btnUlozit;
        private MyButton btnStorno;
        private ErrorProvider errorProvider1;
    }
}
