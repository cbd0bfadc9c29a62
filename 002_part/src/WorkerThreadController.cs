using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;

/// <summary>
/// Both events are created unsignalled, so no stop is requested and nothing reports stopped until
/// one is Set.
/// </summary>
internal sealed class WorkerThreadController {
    private readonly MainForm mainForm;
    private Thread workerThread;
    private readonly ManualResetEvent stopEvent;
    private readonly ManualResetEvent stoppedEvent;
    public WorkerThreadController(MainForm owner) {
        mainForm = owner;
        stopEvent = new ManualResetEvent(false);
        stoppedEvent = new ManualResetEvent(false);
    }

    private static string statusText = "#21";

    /// <summary>
    /// Starts the update check on a background thread; the result goes to
    /// MainForm.CheckUpdateAvailable on the UI thread.
    /// </summary>
    public void ap() {
        workerThread = new Thread(new ThreadStart(this.KontrolaVerze));
        workerThread.IsBackground = true;
        workerThread.Start();
    }

    private void KontrolaVerze() {
        VersionInfo tt = NactiVerzi();
        try {
            if (!stopEvent.WaitOne(0)) {
                mainForm.BeginInvoke(new Func<VersionInfo, bool>(mainForm.CheckUpdateAvailable), tt);
            }
        } catch (InvalidOperationException) {
            // The main window is already closed.
        } finally {
            stoppedEvent.Set();
        }
    }

    /// <summary>
    /// Reads the version file: XML whose root element holds the version, e.g.
    /// &lt;verze&gt;1.2.3.4&lt;/verze&gt;. Its address is the settings node UpdateCheckAddress, or
    /// App.UpdateCheckAddress when that node is missing. Any failure gives av = true.
    /// </summary>
    private static VersionInfo NactiVerzi() {
        VersionInfo tt = new VersionInfo();
        try {
            string adresa = new tpv.cXML().GetValueFromNod("/Nastaveni/UpdateCheckAddress");
            if (string.IsNullOrEmpty(adresa)) {
                adresa = tpv.App.UpdateCheckAddress;
            }

            WebRequest request = WebRequest.Create(adresa);
            request.Timeout = 10000;
            string text;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                text = reader.ReadToEnd();
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            tt.ax = doc.DocumentElement.InnerText.Trim();
            tt.aw = new Version(tt.ax);
        } catch (Exception) {
            tt.av = true;
        }
        return tt;
    }
}
