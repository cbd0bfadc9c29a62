using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmPotvrzeniNastaveniRadku : Form
    {
        public frmPotvrzeniNastaveniRadku()
        {
            InitializeComponent();
        }

        public frmPotvrzeniNastaveniRadku(string PopisOkna, string Otazka, int p)
        {
            InitializeComponent();
            this.Text = PopisOkna;
            lb_potvTitulek.Text = Otazka;
            // p is the number of selected rows. When it is 0 the selected-rows choice (Yes) is
            // disabled, leaving all rows (Retry) or going back (Cancel).
            if (p == 0)
            {
                this.bt_potvEditace.Enabled = false;
                this.bt_potvAktivite.Focus();
            }
        }

        /// <summary>
        /// Bold underlined font marks the focused button; but_custLeave restores the regular font.
        /// </summary>
        private void but_custEnter(object sender, EventArgs e)
        {
            CustomButton cb = (CustomButton)sender;
            cb.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle.Bold | FontStyle.Underline)), GraphicsUnit.Point, ((byte)(238)));
        }

        private void but_custLeave(object sender, EventArgs e)
        {
            CustomButton cb = (CustomButton)sender;
            cb.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        }
    }
}
