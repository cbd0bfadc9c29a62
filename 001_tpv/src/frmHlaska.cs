/*
 * An information dialog whose texts depend on which constructor is used. The parameterless
 * constructor keeps the designer texts, while the int overload rewrites the labels for
 * registration (0) or for an expired evaluation (any other value). Two buttons pass a mailto URI
 * and a web address to Process.Start, which leaves the shell to open the default handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace tpv
{
    public class frmHlaska : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label lblInfo2;
        private Label lblKontakt;
        private Label lblInfo1;
        private PictureBox pictureBox1;
        private MyButton btnWeb;
        private MyButton btnEmail;
        private Label lblInfo3;
        private Label lblPopis;
        public MylblGradient lblZahlavi;

        public frmHlaska()
        {
            InitializeComponent();
        }

        int _ver;
        public frmHlaska(int ver)
        {
            InitializeComponent();
            _ver = ver;

            // Zero selects the identifier texts and keeps the Registrace header. Every other
            // value, including a negative one, takes the expired-evaluation branch and retitles
            // the header.
            if (ver == 0)
            {
                lblInfo3.Text = "Identifikátor je nutný pro převod dat v případě přeinstalace programu. " +
                                "V případě, že již žádný není, potřebujete nový.";
                lblInfo3.Text = "Zkopírujte si identifikátor do schránky a předejte jej do prodejny,\r\n" +
                                "pro zřízení Vaší koncové lokace.";
                lblInfo1.Text = "Váš unikátní identifikátor je:\r\n";
            }
            else
            {
                lblInfo3.Text = "Zakoupili jste plnou verzi programu, ve které je možno tisknout účtenky.\r\n";
                lblInfo1.Text = "Evaluační verze programu vypršela.\r\n" +
                                "Program byl vydán dne 15.3.2011.";             
                lblZahlavi.Text = "Platnost vypršela";
            }
        }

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
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.lblInfo2 = new Label();
            this.lblKontakt = new Label();
            this.lblInfo1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblInfo3 = new Label();
            this.lblPopis = new Label();
            this.btnEmail = new MyButton();
            this.btnWeb = new MyButton();
            this.lblZahlavi = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new Point(10, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(480, 3);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new Point(11, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(480, 3);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo2.Location = new Point(8, 176);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new Size(342, 41);
            this.lblInfo2.TabIndex = 22;
            this.lblInfo2.Text = "Dotazy zasílejte e-mailem.";
            // 
            // lblKontakt
            // 
            this.lblKontakt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblKontakt.Location = new Point(8, 227);
            this.lblKontakt.Name = "lblKontakt";
            this.lblKontakt.Size = new Size(486, 23);
            this.lblKontakt.TabIndex = 21;
            this.lblKontakt.Text = "Děkujeme, že používáte náš program.";
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo1.Location = new Point(8, 132);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new Size(362, 41);
            this.lblInfo1.TabIndex = 20;
            this.lblInfo1.Text = "Váš unikátní identifikátor je:\r\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::tpv.Properties.Resources.info;
            this.pictureBox1.Location = new Point(12, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(67, 65);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // lblInfo3
            // 
            this.lblInfo3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo3.Location = new Point(12, 278);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new Size(405, 68);
            this.lblInfo3.TabIndex = 28;
            this.lblInfo3.Text = "Informace";
            // 
            // lblPopis
            // 
            this.lblPopis.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblPopis.Location = new Point(89, 53);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new Size(405, 68);
            this.lblPopis.TabIndex = 28;
            this.lblPopis.Text = "Program pro technickou přípravu výroby.";
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = Color.Gainsboro;
            this.btnEmail.CornerRadius = 3;
            this.btnEmail.Location = new Point(376, 181);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.RoundCorners = Corners.All;
            this.btnEmail.Size = new Size(101, 23);
            this.btnEmail.TabIndex = 27;
            this.btnEmail.Text = "E-mail";
            this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
            // 
            // btnWeb
            // 
            this.btnWeb.BackColor = Color.Gainsboro;
            this.btnWeb.CornerRadius = 3;
            this.btnWeb.Location = new Point(376, 138);
            this.btnWeb.Name = "btnWeb";
            this.btnWeb.RoundCorners = Corners.All;
            this.btnWeb.Size = new Size(101, 23);
            this.btnWeb.TabIndex = 26;
            this.btnWeb.Text = "Web";
            this.btnWeb.Click += new EventHandler(this.btnWeb_Click);
            // 
            // lblZahlavi
            // 
            this.lblZahlavi.Barva1 = Color.LightGray;
            this.lblZahlavi.Barva2 = Color.Black;
            this.lblZahlavi.BarvaPera = Color.Black;
            this.lblZahlavi.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblZahlavi.ForeColor = Color.White;
            this.lblZahlavi.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblZahlavi.Location = new Point(0, 0);
            this.lblZahlavi.Name = "lblZahlavi";
            this.lblZahlavi.Size = new Size(507, 45);
            this.lblZahlavi.TabIndex = 0;
            this.lblZahlavi.Text = "Registrace";
            this.lblZahlavi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmHlaska
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(507, 255);
            this.Controls.Add(this.lblPopis);
            this.Controls.Add(this.lblInfo3);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnWeb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.lblKontakt);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.lblZahlavi);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHlaska";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Informace";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Process.Start hands the mailto URI to the shell, which opens the default mail
            // client.
            Process.Start("mailto:podpora@prodejce.example");
        }

        private void btnWeb_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.prodejce.example");
        }
    }
}
