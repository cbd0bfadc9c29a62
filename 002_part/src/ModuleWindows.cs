// Module windows that MainForm opens but whose code is not in the first commit: each is only an
// empty window with its Name and title (nothing says what they compute).
using System.Windows.Forms;

namespace VypoctyHmotnosti2
{
    public class frmVypocetHmotnosti2 : Form
    {
        public frmVypocetHmotnosti2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmVypocetHmotnosti2";
            this.Text = "Výpočet hmotnosti 2";
            this.ResumeLayout(false);
        }
    }
}

namespace Stehovani
{
    public class frmStehovani : Form
    {
        public frmStehovani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmStehovani";
            this.Text = "Stehování";
            this.ResumeLayout(false);
        }
    }
}

namespace Souradnice
{
    public class frmSouradnice : Form
    {
        public frmSouradnice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmSouradnice";
            this.Text = "Souřadnice";
            this.ResumeLayout(false);
        }
    }
}

namespace Soustruzeni
{
    public class frmSoustruzeni : Form
    {
        public frmSoustruzeni()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmSoustruzeni";
            this.Text = "Soustružení";
            this.ResumeLayout(false);
        }
    }
}

namespace Vrtani
{
    public class frmVrtani : Form
    {
        public frmVrtani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmVrtani";
            this.Text = "Vrtání";
            this.ResumeLayout(false);
        }
    }
}

namespace PrevodTvrdosti
{
    public class frmPrevodTvrdosti : Form
    {
        public frmPrevodTvrdosti()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmPrevodTvrdosti";
            this.Text = "Převod tvrdosti";
            this.ResumeLayout(false);
        }
    }
}

namespace OptDel
{
    public class frmOptDel : Form
    {
        public frmOptDel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmOptDel";
            this.Text = "Optimalizace dělení";
            this.ResumeLayout(false);
        }
    }
}

namespace Frezovani
{
    public class frmFrezovani : Form
    {
        public frmFrezovani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmFrezovani";
            this.Text = "Frézování";
            this.ResumeLayout(false);
        }
    }
}

namespace tpv
{
    public class frmNormativyTryskani : Form
    {
        public frmNormativyTryskani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmNormativyTryskani";
            this.Text = "Normativy tryskání";
            this.ResumeLayout(false);
        }
    }
}

namespace tpv
{
    public class frmFrezovaniOstEdit : Form
    {
        public frmFrezovaniOstEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmFrezovaniOstEdit";
            this.Text = "Frézování - ostatní";
            this.ResumeLayout(false);
        }
    }
}

namespace tpv
{
    public class frmNormativySvarovani : Form
    {
        public frmNormativySvarovani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmNormativySvarovani";
            this.Text = "Normativy svařování";
            this.ResumeLayout(false);
        }
    }
}
