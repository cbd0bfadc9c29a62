/*
 * Appends an error record to a text log in the application's base directory (error.log unless
 * another name is given) and, depending on the constructor, also shows a balloon tip or a message
 * box. Each constructor stores its arguments in the private fields and then writes at once, so all
 * logging happens during construction. Constructors that take an exception go through WriteToFile,
 * which records the message, source, target site, host name and stack trace. The constructor
 * without an exception uses WriteToFileOnly, which records only the caller's text and the host
 * name.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net;


namespace tpv
{
    /// <summary>
    /// tato trida zapise do textoveho souboru (standardne error.log v adresari aplikace)
    /// jmeno aktualni aplikace,jmeno stroje,datum,cas a text erroru a pripadne zobrazi
    /// messageBox s hlaskou a ikonku s hlaskou
    /// </summary>
    public class ErrToLog
    {
        #region private 
        System.Exception objEx;
        bool bGetMessage = false;
        bool bNotifyIcon = false;
        /// <summary>
        /// Log file name, replaced only by a non-empty name; it is joined to sAppDir with a
        /// backslash.
        /// </summary>
        string sFileName = "error.log";
        string sAppDir = AppDomain.CurrentDomain.BaseDirectory;
        string sTitle = string.Empty;
        /// <summary>
        /// Extra text for the balloon or message box; WriteToFile may fill it from, or append to
        /// it, the exception message.
        /// </summary>
        string sText = string.Empty;
        
        #endregion
        public ErrToLog(System.Exception objExc)
        {   //constructor
            objEx = objExc;
            WriteToFile();
        }

        public ErrToLog(System.Exception objExc,string fileName)
        {   //constructor
            objEx = objExc;
            if (!string.IsNullOrEmpty(fileName))
            { sFileName = fileName; }
            WriteToFile();
        }

        public ErrToLog(System.Exception objExc, bool bMessage, string title)
        {   //constructor
            objEx = objExc;
            bGetMessage = bMessage;
            sTitle = title;
            WriteToFile();
        }

        public ErrToLog(System.Exception objExc, bool bMsg, string title, string text)
        {   //constructor
            objEx = objExc;
            bGetMessage = bMsg;
            sTitle = title;
            sText = text;
            WriteToFile();
        }

        public ErrToLog(System.Exception objExc, string title, bool bNotifyIcon)
        {   //constructor
            objEx = objExc;
            this.bNotifyIcon = true;
            sTitle = title;
            WriteToFile();
        }

        /// <summary>
        /// No exception is stored here, so objEx stays null; this is why the path goes through
        /// WriteToFileOnly, which never reads objEx.
        /// </summary>
        public ErrToLog(bool sMsg, string title, string text)
        {   //constructor
            bGetMessage = sMsg;
            sTitle = title;
            sText = text;
            WriteToFileOnly();

        }


        /// <summary>
        /// Write-only; a null or empty value is ignored and the previous name stays.
        /// </summary>
        public string SetFileName
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                    sFileName = value;
            }
        }

        private void WriteToFile()
        {
            try
            {
                string strPath = sAppDir + "\\" + sFileName;

                // Opens in append mode with the system default code page, creating the file if it
                // does not exist.
                StreamWriter sw = new StreamWriter(strPath, true, System.Text.Encoding.Default);
                string strValue;

                try
                {
                    // Fields are separated by \r only; WriteLine adds the environment newline
                    // once, after the whole record.
                    strValue = "";
                    strValue += ":Datum msg: " + System.DateTime.Now.ToShortDateString();
                    strValue += " Cas msg: " + System.DateTime.Now.ToShortTimeString() + "\r";
                    strValue += "Msg: " + objEx.Message + "\r";
                    strValue += "Message from aplication: " + objEx.Source.ToString().Trim() + "\r";
                    // TargetSite and StackTrace are read directly, so the exception must be one
                    // that was actually thrown; otherwise this step throws before anything is
                    // written.
                    strValue += "Site: " + objEx.TargetSite.Name.ToString() + "\r";
                    strValue += "Station: " + Dns.GetHostName().ToString() + "\r";
                    strValue += "StackTrace: " + objEx.StackTrace.ToString().Trim() + "\r";

                    sw.WriteLine(strValue);

                }
                finally
                {
                    // Dispose in finally flushes and closes the file even if building the record
                    // throws.
                    sw.Dispose();
                }

                if (bNotifyIcon)
                {
                    NotifyIcon nIcon = new NotifyIcon();
                    nIcon.Visible = true;
                    nIcon.Icon = System.Drawing.SystemIcons.Warning;
                    int iTimeout = 1000;
                    // With no caller text the balloon falls back to the exception message; the
                    // 1000 ms timeout is passed to ShowBalloonTip.
                    if (sText == string.Empty) sText = objEx.Message;
                    nIcon.ShowBalloonTip(iTimeout, sTitle, sText, ToolTipIcon.Error);
                }
                // Caller text and exception message go on separate lines, e.g. text "Save failed"
                // and message "Access denied" give "Save failed\rAccess denied"; with no text only
                // the message is shown.
                if (bGetMessage)
                {
                    if (!string.IsNullOrEmpty(sText))
                    { sText += "\r" + objEx.Message; }
                    else
                    { sText = objEx.Message; }
                    System.Windows.Forms.MessageBox.Show(sText, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // Rethrows with the original stack, so a failure while logging reaches whoever
                // called the constructor.
                throw;
            }
        }


        /// <summary>
        /// Same append-and-dispose steps as WriteToFile, but the record holds only date, time, the
        /// caller's text and the host name, and the message box shows sText unchanged.
        /// </summary>
        private void WriteToFileOnly()
        {
            try
            {
                string strPath = sAppDir + "\\" + sFileName;

                StreamWriter sw = new StreamWriter(strPath, true, System.Text.Encoding.Default);
                string strValue;

                try
                {
                    strValue = "";
                    strValue += ":Datum msg: " + System.DateTime.Now.ToShortDateString();
                    strValue += " Cas msg: " + System.DateTime.Now.ToShortTimeString() + "\r";
                    strValue += "Msg: " + sText + "\r";
                    strValue += "Station: " + Dns.GetHostName().ToString() + "\r";

                    sw.WriteLine(strValue);

                }
                finally
                {
                    sw.Dispose();
                }

                if (bGetMessage)
                { MessageBox.Show(sText, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            catch
            {
                throw;
            }

        }

    }
}
