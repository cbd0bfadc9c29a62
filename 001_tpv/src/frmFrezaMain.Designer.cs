namespace tpv
{
    partial class frmFrezaMain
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
            this.components = new System.ComponentModel.Container();
            this.lblHlaz = new System.Windows.Forms.Label();
            this.cbo_VypDle = new System.Windows.Forms.ComboBox();
            this.lblHrub = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.cbo_TypFr = new System.Windows.Forms.ComboBox();
            this.lblVypDle = new System.Windows.Forms.Label();
            this.lblRr = new System.Windows.Forms.Label();
            this.txt_PrebehHlaz = new System.Windows.Forms.TextBox();
            this.lblTypFr = new System.Windows.Forms.Label();
            this.txt_prebehHrub = new System.Windows.Forms.TextBox();
            this.txt_rrHlaz = new System.Windows.Forms.TextBox();
            this.lblPrebeh = new System.Windows.Forms.Label();
            this.txt_rrHrub = new System.Windows.Forms.TextBox();
            this.txtNazFrezy = new System.Windows.Forms.TextBox();
            this.mErrApi = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblXy = new System.Windows.Forms.Label();
            this.btnZavri = new MyButton();
            this.btnUloz = new MyButton();
            this.lblTitle = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.mErrApi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHlaz
            // 
            this.lblHlaz.AutoSize = true;
            this.lblHlaz.Location = new System.Drawing.Point(192, 147);
            this.lblHlaz.Name = "lblHlaz";
            this.lblHlaz.Size = new System.Drawing.Size(44, 13);
            this.lblHlaz.TabIndex = 50;
            this.lblHlaz.Text = string.Empty;
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new System.Drawing.Point(103, 114);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new System.Drawing.Size(257, 21);
            this.cbo_VypDle.TabIndex = 2;
            // 
            // lblHrub
            // 
            this.lblHrub.AutoSize = true;
            this.lblHrub.Location = new System.Drawing.Point(100, 147);
            this.lblHrub.Name = "lblHrub";
            this.lblHrub.Size = new System.Drawing.Size(58, 13);
            this.lblHrub.TabIndex = 49;
            this.lblHrub.Text = string.Empty;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(9, 65);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(63, 13);
            this.lblNazev.TabIndex = 42;
            this.lblNazev.Text = string.Empty;
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new System.Drawing.Point(103, 89);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new System.Drawing.Size(257, 21);
            this.cbo_TypFr.TabIndex = 1;
            this.cbo_TypFr.SelectedIndexChanged += new System.EventHandler(this.cmbTypFrezy_SelectedIndexChanged);
            // 
            // lblVypDle
            // 
            this.lblVypDle.AutoSize = true;
            this.lblVypDle.Location = new System.Drawing.Point(9, 118);
            this.lblVypDle.Name = "lblVypDle";
            this.lblVypDle.Size = new System.Drawing.Size(63, 13);
            this.lblVypDle.TabIndex = 42;
            this.lblVypDle.Text = string.Empty;
            // 
            // lblRr
            // 
            this.lblRr.AutoSize = true;
            this.lblRr.Location = new System.Drawing.Point(15, 172);
            this.lblRr.Name = "lblRr";
            this.lblRr.Size = new System.Drawing.Size(77, 13);
            this.lblRr.TabIndex = 42;
            this.lblRr.Text = string.Empty;
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.Location = new System.Drawing.Point(195, 196);
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 6;
            this.txt_PrebehHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTypFr
            // 
            this.lblTypFr.AutoSize = true;
            this.lblTypFr.Location = new System.Drawing.Point(9, 94);
            this.lblTypFr.Name = "lblTypFr";
            this.lblTypFr.Size = new System.Drawing.Size(88, 13);
            this.lblTypFr.TabIndex = 42;
            this.lblTypFr.Text = string.Empty;
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prebehHrub.Location = new System.Drawing.Point(103, 196);
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_prebehHrub.TabIndex = 5;
            this.txt_prebehHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHlaz.Location = new System.Drawing.Point(195, 168);
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHlaz.TabIndex = 4;
            this.txt_rrHlaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrebeh
            // 
            this.lblPrebeh.AutoSize = true;
            this.lblPrebeh.Location = new System.Drawing.Point(15, 198);
            this.lblPrebeh.Name = "lblPrebeh";
            this.lblPrebeh.Size = new System.Drawing.Size(73, 13);
            this.lblPrebeh.TabIndex = 42;
            this.lblPrebeh.Text = string.Empty;
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rrHrub.Location = new System.Drawing.Point(103, 168);
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.Size = new System.Drawing.Size(78, 20);
            this.txt_rrHrub.TabIndex = 3;
            this.txt_rrHrub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNazFrezy
            // 
            this.txtNazFrezy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazFrezy.Location = new System.Drawing.Point(103, 63);
            this.txtNazFrezy.Name = "txtNazFrezy";
            this.txtNazFrezy.Size = new System.Drawing.Size(257, 20);
            this.txtNazFrezy.TabIndex = 0;
            // 
            // mErrApi
            // 
            this.mErrApi.ContainerControl = this;
            // 
            // lblXy
            // 
            this.lblXy.AutoSize = true;
            this.lblXy.Location = new System.Drawing.Point(279, 198);
            this.lblXy.Name = "lblXy";
            this.lblXy.Size = new System.Drawing.Size(109, 13);
            this.lblXy.TabIndex = 51;
            this.lblXy.Text = "Pmx [mm/min]";
            // 
            // btnZavri
            // 
            this.btnZavri.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavri.CornerRadius = 3;
            this.btnZavri.Location = new System.Drawing.Point(379, 89);
            this.btnZavri.Name = "btnZavri";
            this.btnZavri.RoundCorners = Corners.All;
            this.btnZavri.Size = new System.Drawing.Size(101, 23);
            this.btnZavri.TabIndex = 8;
            this.btnZavri.Text = string.Empty;
            this.btnZavri.Click += new System.EventHandler(this.btnZavri_Click);
            // 
            // btnUloz
            // 
            this.btnUloz.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUloz.CornerRadius = 3;
            this.btnUloz.Location = new System.Drawing.Point(379, 60);
            this.btnUloz.Name = "btnUloz";
            this.btnUloz.RoundCorners = Corners.All;
            this.btnUloz.Size = new System.Drawing.Size(101, 23);
            this.btnUloz.TabIndex = 7;
            this.btnUloz.Text = string.Empty;
            this.btnUloz.Click += new System.EventHandler(this.btnUloz_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = System.Drawing.Color.LightGray;
            this.lblTitle.Barva2 = System.Drawing.Color.Black;
            this.lblTitle.BarvaPera = System.Drawing.Color.Black;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(490, 46);
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = string.Empty;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmFrezaMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 227);
            this.Controls.Add(this.lblXy);
            this.Controls.Add(this.btnZavri);
            this.Controls.Add(this.btnUloz);
            this.Controls.Add(this.lblHlaz);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblHrub);
            this.Controls.Add(this.lblRr);
            this.Controls.Add(this.cbo_VypDle);
            this.Controls.Add(this.txt_PrebehHlaz);
            this.Controls.Add(this.txt_prebehHrub);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.txt_rrHlaz);
            this.Controls.Add(this.txtNazFrezy);
            this.Controls.Add(this.lblPrebeh);
            this.Controls.Add(this.lblTypFr);
            this.Controls.Add(this.txt_rrHrub);
            this.Controls.Add(this.cbo_TypFr);
            this.Controls.Add(this.lblVypDle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrezaMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = string.Empty;
            this.Load += new System.EventHandler(this.frmFrezaMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mErrApi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHlaz;
        private System.Windows.Forms.Label lblHrub;
        private System.Windows.Forms.Label lblRr;
        private System.Windows.Forms.Label lblPrebeh;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblVypDle;
        private System.Windows.Forms.Label lblTypFr;
        private MylblGradient lblTitle;
        private MyButton btnUloz;
        private MyButton btnZavri;
        private System.Windows.Forms.ErrorProvider mErrApi;
        public System.Windows.Forms.TextBox txt_PrebehHlaz;
        public System.Windows.Forms.TextBox txt_prebehHrub;
        public System.Windows.Forms.TextBox txt_rrHlaz;
        public System.Windows.Forms.TextBox txt_rrHrub;
        public System.Windows.Forms.ComboBox cbo_VypDle;
        public System.Windows.Forms.ComboBox cbo_TypFr;
        public System.Windows.Forms.TextBox txtNazFrezy;
        private System.Windows.Forms.Label lblXy;
    }
}
