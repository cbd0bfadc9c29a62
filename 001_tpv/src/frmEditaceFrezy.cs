/*
 * A dialog that inserts or updates one row of tb_FREZA_FZO. The short constructor fills the
 * read-only name, type and calculation fields and leaves the form in insert mode. The long one
 * chains to it, then stores the row id and prefills the editable fields. On save, all eight
 * editable boxes are validated before the database is touched. Insert or update is then chosen by
 * id, and success closes the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Nový nebo upravovaný řádek konstant frézy (tb_FREZA_FZO) pro frézu id_naz.
    /// </summary>
    public class frmEditaceFrezy : Form
    {
        /// <summary>
        /// -1 = nový řádek, jinak tb_FREZA_FZO.id upravovaného řádku.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Parent cutter key. Only the INSERT uses it, since an update finds the row by id alone.
        /// </summary>
        private int id_naz;

        public frmEditaceFrezy(string nazFrezy, string typFrezy, string vypDle, int iVypDle, int id_naz)
        {
            InitializeComponent();
            this.id_naz = id_naz;
            txt_NazFrezy.Text = nazFrezy;
            txt_TypFr.Text = typFrezy;
            txt_VypDle.Text = vypDle;
            lbl_Header.Text = "Nové konstanty frézy";
        }

        /// <summary>
        /// Runs the insert constructor first, so the read-only fields and id_naz are already set,
        /// then overwrites id and the header. Numbers are shown with ToString in the current
        /// culture, so 0.5 may appear as "0,5" under a Czech culture.
        /// </summary>
        public frmEditaceFrezy(string nazFrezy, string typFrezy, string vypDle, int iVypDle, int id, int id_naz,
            double typ_hrubovani, int typ_odlehcovani, double konst1, double konst2, double konst3, double konst4, double konst5, double konst6)
            : this(nazFrezy, typFrezy, vypDle, iVypDle, id_naz)
        {
            this.id = id;
            txt_TypHrub.Text = typ_hrubovani.ToString();
            txt_TypOdlehc.Text = typ_odlehcovani.ToString();
            txt_Konst1.Text = konst1.ToString();
            txt_Konst2.Text = konst2.ToString();
            txt_Konst3.Text = konst3.ToString();
            txt_Konst4.Text = konst4.ToString();
            txt_Konst5.Text = konst5.ToString();
            txt_Konst6.Text = konst6.ToString();
            lbl_Header.Text = "Editace konstant frézy";
        }

        private void btn_Ulozit_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool chyba = false;

            // Every numeric box is checked without stopping at the first failure, so all bad
            // entries get an error mark at once.
            foreach (TextBox txt in new TextBox[] { txt_TypHrub, txt_Konst1, txt_Konst2, txt_Konst3, txt_Konst4, txt_Konst5, txt_Konst6 })
            {
                if (!fce.IsDouble(txt.Text))
                {
                    errorProvider1.SetError(txt, "Zadejte číselnou hodnotu!");
                    chyba = true;
                }
            }

            // typ_odlehcovani must be a whole number, because it is bound below with
            // AddParameterAsInt.
            if (!fce.IsInteger(txt_TypOdlehc.Text))
            {
                errorProvider1.SetError(txt_TypOdlehc, "Zadejte celé číslo!");
                chyba = true;
            }

            // Nothing is written while any mark is set, and the dialog stays open for correction.
            if (chyba) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // An id of -1 means the form came from the short constructor.
                if (id == -1)
                {
                    ado.SetQuery = @"INSERT INTO tb_FREZA_FZO (id_naz, typ_hrubovani, typ_odlehcovani, konst1, konst2, konst3, konst4, konst5, konst6)
                                    VALUES (@id_naz, @typ_hrubovani, @typ_odlehcovani, @konst1, @konst2, @konst3, @konst4, @konst5, @konst6)";
                    // Only the INSERT binds the parent key. The UPDATE binds @id instead, and the
                    // parameters below are added in both cases.
                    ado.AddParameter("@id_naz", id_naz);
                }
                else
                {
                    ado.SetQuery = @"UPDATE tb_FREZA_FZO SET typ_hrubovani = @typ_hrubovani, typ_odlehcovani = @typ_odlehcovani,
                                    konst1 = @konst1, konst2 = @konst2, konst3 = @konst3, konst4 = @konst4, konst5 = @konst5, konst6 = @konst6
                                    WHERE id = @id";
                    ado.AddParameter("@id", id);
                }
                ado.AddParameterAsDouble("@typ_hrubovani", txt_TypHrub.Text);
                // Only this text is trimmed before conversion; the double fields are passed as
                // typed.
                ado.AddParameterAsInt("@typ_odlehcovani", txt_TypOdlehc.Text.Trim());
                ado.AddParameterAsDouble("@konst1", txt_Konst1.Text);
                ado.AddParameterAsDouble("@konst2", txt_Konst2.Text);
                ado.AddParameterAsDouble("@konst3", txt_Konst3.Text);
                ado.AddParameterAsDouble("@konst4", txt_Konst4.Text);
                ado.AddParameterAsDouble("@konst5", txt_Konst5.Text);
                ado.AddParameterAsDouble("@konst6", txt_Konst6.Text);
                ado.ExecuteCommand();

                // Setting DialogResult before Close lets a ShowDialog caller see OK. The Close
                // button leaves the result at Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The exception is handed to ErrToLog, and the form stays open with its entries so
                // the save can be retried.
                new ErrToLog(ex, true, "tpv");
            }
        }

        /// <summary>
        /// In a modal dialog the button's Cancel DialogResult already ends the dialog. Close also
        /// covers a form shown without ShowDialog.
        /// </summary>
        private void btn_Zavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// components owns the error provider, because the provider was constructed with it.
        /// Disposing components therefore releases the provider too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editable boxes take tab indexes 0 to 7 and the buttons 8 and 9. The read-only boxes
        /// have TabStop off. AcceptButton makes Enter run the save handler, and CancelButton makes
        /// Esc close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbl_Header = new MylblGradient();
            this.lbl_NazFrezy = new Label();
            this.txt_NazFrezy = new TextBox();
            this.lbl_TypFr = new Label();
            this.txt_TypFr = new TextBox();
            this.lbl_VypDle = new Label();
            this.txt_VypDle = new TextBox();
            this.lbl_TypHrub = new Label();
            this.txt_TypHrub = new TextBox();
            this.lbl_TypOdlehc = new Label();
            this.txt_TypOdlehc = new TextBox();
            this.lbl_Konst1 = new Label();
            this.txt_Konst1 = new TextBox();
            this.lbl_Konst2 = new Label();
            this.txt_Konst2 = new TextBox();
            this.lbl_Konst3 = new Label();
            this.txt_Konst3 = new TextBox();
            this.lbl_Konst4 = new Label();
            this.txt_Konst4 = new TextBox();
            this.lbl_Konst5 = new Label();
            this.txt_Konst5 = new TextBox();
            this.lbl_Konst6 = new Label();
            this.txt_Konst6 = new TextBox();
            this.btn_Ulozit = new MyButton();
            this.btn_Zavrit = new MyButton();
            this.errorProvider1 = new ErrorProvider(this.components);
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
            this.lbl_Header.Size = new Size(424, 46);
            this.lbl_Header.TabIndex = 30;
            this.lbl_Header.Text = "Editace konstant frézy";
            this.lbl_Header.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_NazFrezy
            // 
            this.lbl_NazFrezy.AutoSize = true;
            this.lbl_NazFrezy.Location = new Point(17, 62);
            this.lbl_NazFrezy.Name = "lbl_NazFrezy";
            this.lbl_NazFrezy.Size = new Size(67, 13);
            this.lbl_NazFrezy.TabIndex = 31;
            this.lbl_NazFrezy.Text = "Název frézy:";
            // 
            // txt_NazFrezy
            // 
            this.txt_NazFrezy.BorderStyle = BorderStyle.FixedSingle;
            this.txt_NazFrezy.Location = new Point(123, 60);
            this.txt_NazFrezy.Name = "txt_NazFrezy";
            this.txt_NazFrezy.ReadOnly = true;
            this.txt_NazFrezy.Size = new Size(156, 20);
            this.txt_NazFrezy.TabIndex = 20;
            this.txt_NazFrezy.TabStop = false;
            // 
            // lbl_TypFr
            // 
            this.lbl_TypFr.AutoSize = true;
            this.lbl_TypFr.Location = new Point(17, 88);
            this.lbl_TypFr.Name = "lbl_TypFr";
            this.lbl_TypFr.Size = new Size(54, 13);
            this.lbl_TypFr.TabIndex = 32;
            this.lbl_TypFr.Text = "Typ frézy:";
            // 
            // txt_TypFr
            // 
            this.txt_TypFr.BorderStyle = BorderStyle.FixedSingle;
            this.txt_TypFr.Location = new Point(123, 86);
            this.txt_TypFr.Name = "txt_TypFr";
            this.txt_TypFr.ReadOnly = true;
            this.txt_TypFr.Size = new Size(156, 20);
            this.txt_TypFr.TabIndex = 21;
            this.txt_TypFr.TabStop = false;
            // 
            // lbl_VypDle
            // 
            this.lbl_VypDle.AutoSize = true;
            this.lbl_VypDle.Location = new Point(17, 114);
            this.lbl_VypDle.Name = "lbl_VypDle";
            this.lbl_VypDle.Size = new Size(67, 13);
            this.lbl_VypDle.TabIndex = 33;
            this.lbl_VypDle.Text = "Výpočet dle:";
            // 
            // txt_VypDle
            // 
            this.txt_VypDle.BorderStyle = BorderStyle.FixedSingle;
            this.txt_VypDle.Location = new Point(123, 112);
            this.txt_VypDle.Name = "txt_VypDle";
            this.txt_VypDle.ReadOnly = true;
            this.txt_VypDle.Size = new Size(156, 20);
            this.txt_VypDle.TabIndex = 22;
            this.txt_VypDle.TabStop = false;
            // 
            // lbl_TypHrub
            // 
            this.lbl_TypHrub.AutoSize = true;
            this.lbl_TypHrub.Location = new Point(17, 150);
            this.lbl_TypHrub.Name = "lbl_TypHrub";
            this.lbl_TypHrub.Size = new Size(79, 13);
            this.lbl_TypHrub.TabIndex = 34;
            this.lbl_TypHrub.Text = "Typ hrubování:";
            // 
            // txt_TypHrub
            // 
            this.txt_TypHrub.BorderStyle = BorderStyle.FixedSingle;
            this.txt_TypHrub.Location = new Point(123, 148);
            this.txt_TypHrub.Name = "txt_TypHrub";
            this.txt_TypHrub.Size = new Size(156, 20);
            this.txt_TypHrub.TabIndex = 0;
            this.txt_TypHrub.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_TypOdlehc
            // 
            this.lbl_TypOdlehc.AutoSize = true;
            this.lbl_TypOdlehc.Location = new Point(17, 176);
            this.lbl_TypOdlehc.Name = "lbl_TypOdlehc";
            this.lbl_TypOdlehc.Size = new Size(88, 13);
            this.lbl_TypOdlehc.TabIndex = 35;
            this.lbl_TypOdlehc.Text = "Typ odlehčování:";
            // 
            // txt_TypOdlehc
            // 
            this.txt_TypOdlehc.BorderStyle = BorderStyle.FixedSingle;
            this.txt_TypOdlehc.Location = new Point(123, 174);
            this.txt_TypOdlehc.Name = "txt_TypOdlehc";
            this.txt_TypOdlehc.Size = new Size(156, 20);
            this.txt_TypOdlehc.TabIndex = 1;
            this.txt_TypOdlehc.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst1
            // 
            this.lbl_Konst1.AutoSize = true;
            this.lbl_Konst1.Location = new Point(17, 202);
            this.lbl_Konst1.Name = "lbl_Konst1";
            this.lbl_Konst1.Size = new Size(40, 13);
            this.lbl_Konst1.TabIndex = 36;
            this.lbl_Konst1.Text = "konst1:";
            // 
            // txt_Konst1
            // 
            this.txt_Konst1.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst1.Location = new Point(123, 200);
            this.txt_Konst1.Name = "txt_Konst1";
            this.txt_Konst1.Size = new Size(156, 20);
            this.txt_Konst1.TabIndex = 2;
            this.txt_Konst1.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst2
            // 
            this.lbl_Konst2.AutoSize = true;
            this.lbl_Konst2.Location = new Point(17, 228);
            this.lbl_Konst2.Name = "lbl_Konst2";
            this.lbl_Konst2.Size = new Size(40, 13);
            this.lbl_Konst2.TabIndex = 37;
            this.lbl_Konst2.Text = "konst2:";
            // 
            // txt_Konst2
            // 
            this.txt_Konst2.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst2.Location = new Point(123, 226);
            this.txt_Konst2.Name = "txt_Konst2";
            this.txt_Konst2.Size = new Size(156, 20);
            this.txt_Konst2.TabIndex = 3;
            this.txt_Konst2.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst3
            // 
            this.lbl_Konst3.AutoSize = true;
            this.lbl_Konst3.Location = new Point(17, 254);
            this.lbl_Konst3.Name = "lbl_Konst3";
            this.lbl_Konst3.Size = new Size(40, 13);
            this.lbl_Konst3.TabIndex = 38;
            this.lbl_Konst3.Text = "konst3:";
            // 
            // txt_Konst3
            // 
            this.txt_Konst3.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst3.Location = new Point(123, 252);
            this.txt_Konst3.Name = "txt_Konst3";
            this.txt_Konst3.Size = new Size(156, 20);
            this.txt_Konst3.TabIndex = 4;
            this.txt_Konst3.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst4
            // 
            this.lbl_Konst4.AutoSize = true;
            this.lbl_Konst4.Location = new Point(17, 280);
            this.lbl_Konst4.Name = "lbl_Konst4";
            this.lbl_Konst4.Size = new Size(40, 13);
            this.lbl_Konst4.TabIndex = 39;
            this.lbl_Konst4.Text = "konst4:";
            // 
            // txt_Konst4
            // 
            this.txt_Konst4.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst4.Location = new Point(123, 278);
            this.txt_Konst4.Name = "txt_Konst4";
            this.txt_Konst4.Size = new Size(156, 20);
            this.txt_Konst4.TabIndex = 5;
            this.txt_Konst4.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst5
            // 
            this.lbl_Konst5.AutoSize = true;
            this.lbl_Konst5.Location = new Point(17, 306);
            this.lbl_Konst5.Name = "lbl_Konst5";
            this.lbl_Konst5.Size = new Size(40, 13);
            this.lbl_Konst5.TabIndex = 40;
            this.lbl_Konst5.Text = "konst5:";
            // 
            // txt_Konst5
            // 
            this.txt_Konst5.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst5.Location = new Point(123, 304);
            this.txt_Konst5.Name = "txt_Konst5";
            this.txt_Konst5.Size = new Size(156, 20);
            this.txt_Konst5.TabIndex = 6;
            this.txt_Konst5.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_Konst6
            // 
            this.lbl_Konst6.AutoSize = true;
            this.lbl_Konst6.Location = new Point(17, 332);
            this.lbl_Konst6.Name = "lbl_Konst6";
            this.lbl_Konst6.Size = new Size(40, 13);
            this.lbl_Konst6.TabIndex = 41;
            this.lbl_Konst6.Text = "konst6:";
            // 
            // txt_Konst6
            // 
            this.txt_Konst6.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Konst6.Location = new Point(123, 330);
            this.txt_Konst6.Name = "txt_Konst6";
            this.txt_Konst6.Size = new Size(156, 20);
            this.txt_Konst6.TabIndex = 7;
            this.txt_Konst6.TextAlign = HorizontalAlignment.Right;
            // 
            // btn_Ulozit
            // 
            this.btn_Ulozit.BackColor = Color.Gainsboro;
            this.btn_Ulozit.CornerRadius = 3;
            this.btn_Ulozit.Location = new Point(307, 296);
            this.btn_Ulozit.Name = "btn_Ulozit";
            this.btn_Ulozit.RoundCorners = Corners.All;
            this.btn_Ulozit.Size = new Size(101, 23);
            this.btn_Ulozit.TabIndex = 8;
            this.btn_Ulozit.Text = "Uložit";
            this.btn_Ulozit.Click += new EventHandler(this.btn_Ulozit_Click);
            // 
            // btn_Zavrit
            // 
            this.btn_Zavrit.BackColor = Color.Gainsboro;
            this.btn_Zavrit.CornerRadius = 3;
            this.btn_Zavrit.DialogResult = DialogResult.Cancel;
            this.btn_Zavrit.Location = new Point(307, 327);
            this.btn_Zavrit.Name = "btn_Zavrit";
            this.btn_Zavrit.RoundCorners = Corners.All;
            this.btn_Zavrit.Size = new Size(101, 23);
            this.btn_Zavrit.TabIndex = 9;
            this.btn_Zavrit.Text = "Zavřít";
            this.btn_Zavrit.Click += new EventHandler(this.btn_Zavrit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmEditaceFrezy
            // 
            this.AcceptButton = this.btn_Ulozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Zavrit;
            this.ClientSize = new Size(420, 365);
            this.Controls.Add(this.btn_Zavrit);
            this.Controls.Add(this.btn_Ulozit);
            this.Controls.Add(this.txt_Konst6);
            this.Controls.Add(this.lbl_Konst6);
            this.Controls.Add(this.txt_Konst5);
            this.Controls.Add(this.lbl_Konst5);
            this.Controls.Add(this.txt_Konst4);
            this.Controls.Add(this.lbl_Konst4);
            this.Controls.Add(this.txt_Konst3);
            this.Controls.Add(this.lbl_Konst3);
            this.Controls.Add(this.txt_Konst2);
            this.Controls.Add(this.lbl_Konst2);
            this.Controls.Add(this.txt_Konst1);
            this.Controls.Add(this.lbl_Konst1);
            this.Controls.Add(this.txt_TypOdlehc);
            this.Controls.Add(this.lbl_TypOdlehc);
            this.Controls.Add(this.txt_TypHrub);
            this.Controls.Add(this.lbl_TypHrub);
            this.Controls.Add(this.txt_VypDle);
            this.Controls.Add(this.lbl_VypDle);
            this.Controls.Add(this.txt_TypFr);
            this.Controls.Add(this.lbl_TypFr);
            this.Controls.Add(this.txt_NazFrezy);
            this.Controls.Add(this.lbl_NazFrezy);
            this.Controls.Add(this.lbl_Header);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditaceFrezy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Konstanty frézy";
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// errorProvider1 marks invalid boxes during save and is cleared at the start of each
        /// attempt.
        /// </summary>
        private IContainer components = null;
        private MylblGradient lbl_Header;
        private Label lbl_NazFrezy;
        private TextBox txt_NazFrezy;
        private Label lbl_TypFr;
        private TextBox txt_TypFr;
        private Label lbl_VypDle;
        private TextBox txt_VypDle;
        private Label lbl_TypHrub;
        private TextBox txt_TypHrub;
        private Label lbl_TypOdlehc;
        private TextBox txt_TypOdlehc;
        private Label lbl_Konst1;
        private TextBox txt_Konst1;
        private Label lbl_Konst2;
        private TextBox txt_Konst2;
        private Label lbl_Konst3;
        private TextBox txt_Konst3;
        private Label lbl_Konst4;
        private TextBox txt_Konst4;
        private Label lbl_Konst5;
        private TextBox txt_Konst5;
        private Label lbl_Konst6;
        private TextBox txt_Konst6;
        private MyButton btn_Ulozit;
        private MyButton btn_Zavrit;
        private ErrorProvider errorProvider1;
    }
}
