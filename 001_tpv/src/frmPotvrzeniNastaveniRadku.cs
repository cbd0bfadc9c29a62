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
            // When p is 0 the save choice (Yes) is disabled, leaving only closing without saving
            // (Retry) or going back to editing (Cancel).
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
