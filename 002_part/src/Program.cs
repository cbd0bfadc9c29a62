using System;
using System.Windows.Forms;

namespace tpv
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace TPV.exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string Licence = tpv.fce.GetTypeOfLicence();

            try
            {
                // Only the Ultimate licence may run from a network share.
                if (Licence != "Ultimate")
                {
                    if (tpv.fce.RunOnNetwork())
                    {
                        MessageBox.Show("Program TPV výpočty můžete spouštět síťově jen ve verzi Ultimate!", "TPV výpočty",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // An error in a window's event shows, goes to the log and the program goes on (Mono would end it).
                Application.ThreadException += (sender, e) => new tpv.ErrToLog(e.Exception, true, "TPV výpočty");
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, false, "Program", "TPV - main");
            }
        }
    }
}
