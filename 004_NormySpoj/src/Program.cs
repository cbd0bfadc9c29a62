/*
 * Starts the application: reads the licence type, and for any licence other than "Ultimate"
 * refuses to start when fce.RunOnNetwork reports true, showing a warning and returning. Otherwise
 * it runs frmNormySpoj as the main form.
 */
using System;
using System.Windows.Forms;
using tpv;


namespace NormySpoj
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This call sits outside the try block, so an exception here does not reach ErrToLog.
            string licence = fce.GetTypeOfLicence();

            try
            {
                if (licence != "Ultimate")
                {
                    bool bSiet = fce.RunOnNetwork();

                    if (bSiet)
                    {
                        MessageBox.Show("Program TPV výpočty můžete spouštět síťově jen ve verzi Ultimate!", "TPV výpočty",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new frmNormySpoj());
            }
            catch (Exception ex)
            {
                // Any exception from the network check or the main form ends up here, and the
                // application then exits.
                new ErrToLog(ex, false, "Program", "Normy spoj - main");
            }
        }
    }
}
