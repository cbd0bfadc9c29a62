/*
 * Starts the steel standards application. The licence type from tpv.fce decides whether running
 * over a network is refused with a warning. Otherwise visual styles are set and the main form
 * runs. Exceptions from setup or the form go to tpv.ErrToLog instead of ending the process.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace NormyOceli
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Called outside the try, so a failure here is not passed to the log handler.
            string appType = tpv.fce.GetTypeOfLicence();
            try
            {
                // Only the Ultimate licence skips the network check.
                if (appType != "Ultimate")
                {
                    bool bNet = tpv.fce.RunOnNetwork();
                    if (bNet)
                    {
                        MessageBox.Show("Program TPV výpočty můžete spouštět síťově jen ve verzi Ultimate!","TPV výpočty",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                Application.Run(new frmNormyOceli2());
            }
            catch (Exception exp)
            {
                new tpv.ErrToLog(exp, false, "Program", "Normy oceli - main");
            }
        }
    }
}
