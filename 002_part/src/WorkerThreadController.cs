using System.Threading;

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
}
