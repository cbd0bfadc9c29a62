// Module windows that MainForm opens but whose code is not in the first commit: each is only an
// empty window with its Name and title (nothing says what they compute).
using System.Windows.Forms;

namespace VypoctyHmotnosti2
{
    /// <summary>
    /// Name equals the class name and Text is the title-bar caption; no controls are added, so the
    /// window opens empty at the default Form size.
    /// </summary>
    public class frmVypocetHmotnosti2 : Form
    {
        /// <summary>
        /// The constructors take no arguments, so a caller creates each window with new and no
        /// other setup.
        /// </summary>
        public frmVypocetHmotnosti2()
        {
            this.Name = "frmVypocetHmotnosti2";
            this.Text = "Výpočet hmotnosti 2";
        }
    }
}

namespace Stehovani
{
    /// <summary>
    /// Same pattern: only Name and the caption are set, and everything else keeps the Form
    /// defaults.
    /// </summary>
    public class frmStehovani : Form
    {
        public frmStehovani()
        {
            this.Name = "frmStehovani";
            this.Text = "Stehování";
        }
    }
}

namespace Souradnice
{
    public class frmSouradnice : Form
    {
        public frmSouradnice()
        {
            this.Name = "frmSouradnice";
            this.Text = "Souřadnice";
        }
    }
}

namespace Soustruzeni
{
    public class frmSoustruzeni : Form
    {
        public frmSoustruzeni()
        {
            this.Name = "frmSoustruzeni";
            this.Text = "Soustružení";
        }
    }
}

namespace Vrtani
{
    public class frmVrtani : Form
    {
        public frmVrtani()
        {
            this.Name = "frmVrtani";
            this.Text = "Vrtání";
        }
    }
}

namespace PrevodTvrdosti
{
    public class frmPrevodTvrdosti : Form
    {
        public frmPrevodTvrdosti()
        {
            this.Name = "frmPrevodTvrdosti";
            this.Text = "Převod tvrdosti";
        }
    }
}

namespace OptDel
{
    public class frmOptDel : Form
    {
        public frmOptDel()
        {
            this.Name = "frmOptDel";
            this.Text = "Optimalizace dělení";
        }
    }
}

namespace Frezovani
{
    public class frmFrezovani : Form
    {
        public frmFrezovani()
        {
            this.Name = "frmFrezovani";
            this.Text = "Frézování";
        }
    }
}

namespace tpv
{
    /// <summary>
    /// The three windows below share the tpv namespace, while each window above has a namespace of
    /// its own.
    /// </summary>
    public class frmNormativyTryskani : Form
    {
        public frmNormativyTryskani()
        {
            this.Name = "frmNormativyTryskani";
            this.Text = "Normativy tryskání";
        }
    }

    /// <summary>
    /// Here the Name and the caption differ, so anything that matches on Name needs
    /// frmFrezovaniOstEdit and not the caption.
    /// </summary>
    public class frmFrezovaniOstEdit : Form
    {
        public frmFrezovaniOstEdit()
        {
            this.Name = "frmFrezovaniOstEdit";
            this.Text = "Frézování - ostatní";
        }
    }

    /// <summary>
    /// Like the others, it builds no controls and handles no events.
    /// </summary>
    public class frmNormativySvarovani : Form
    {
        public frmNormativySvarovani()
        {
            this.Name = "frmNormativySvarovani";
            this.Text = "Normativy svařování";
        }
    }
}
