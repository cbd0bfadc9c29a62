/*
 * Starts the application by reading the licence type. A non-Ultimate licence running on the
 * network gets a warning and the program exits; otherwise frmTolerance runs until it is closed,
 * and exceptions from these steps go to ErrToLog.
 */
using System;
using System.Windows.Forms;

namespace Tolerance
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string Licence;

            // The licence is read before the try block, so an exception here is not passed to
            // ErrToLog.
            Licence = tpv.fce.GetTypeOfLicence();

            try
            {
                // jiná verze než Ultimate
                // jestli spuštěná verze není síťová
                if (Licence != "Ultimate")
                {
                    if (tpv.fce.RunOnNetwork())
                    {
                        MessageBox.Show("Program TPV výpočty můžete spouštět síťově jen ve verzi Ultimate!", "TPV výpočty",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                // Both settings must be made before the first window is created, so they come
                // after the licence check and before Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmTolerance());
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, false, "Program", "Tolerance - main");
            }
        }
    }

    class ObfuscationSettings
    {
    }
}
