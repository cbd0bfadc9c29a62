/*
 * Entry point that checks the licence type before showing frmObrobitelnost. Any licence other than
 * "Ultimate" may not run from a network location; in that case a message is shown and the program
 * exits. Exceptions thrown during startup or while the form runs are passed to ErrToLog.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace Obrobitelnost
{
    /// <summary>
    /// Main program
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Start program
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Read before the try block, so an exception from this call is not passed to ErrToLog.
            string l = fce.GetTypeOfLicence();

            try
            {
                if (l != "Ultimate")
                {
                    bool isNetwork = fce.RunOnNetwork();
                    if (isNetwork)
                    {
                        MessageBox.Show("Program TPV výpočty můžete spouštět síťově jen ve verzi Ultimate!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmObrobitelnost());
            }
            catch (Exception e)
            {
                new ErrToLog(e, false, "Program", "Obrobitelnost - main");
            }
        }
    }
}
