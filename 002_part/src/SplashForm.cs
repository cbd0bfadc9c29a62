/*
 * Shows a borderless, centred splash with a title and status line on a thread blocked in
 * SplashHost.Show's message loop, while other threads update or close it through BeginInvoke. A
 * volatile close flag covers requests made before the window has a handle: Show then returns at
 * once, or the Shown handler closes the window.
 */
using System;
using System.Windows.Forms;
using tpv;

/// <summary>
/// Úvodní okno, které je vidět, dokud se hlavní okno nenačte.
/// </summary>
public sealed class SplashForm : Form {
    private System.ComponentModel.IContainer components;
    private MylblGradient headerLabel;
    private Label statusLabel;

    public SplashForm() {
        InitializeComponent();
    }

    internal void SetStatus(string text) {
        statusLabel.Text = text;
    }

    private void SplashForm_Shown(object sender, EventArgs e) {
        // Close() may have been asked for before this window had a handle.
        if (SplashHost.CloseRequested) {
            Close();
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.headerLabel = new tpv.MylblGradient();
        this.statusLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // headerLabel
        // 
        this.headerLabel.Barva1 = System.Drawing.Color.LightGray;
        this.headerLabel.Barva2 = System.Drawing.Color.Black;
        this.headerLabel.BarvaPera = System.Drawing.Color.Black;
        this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.headerLabel.ForeColor = System.Drawing.Color.White;
        this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = "headerLabel";
        this.headerLabel.Size = new System.Drawing.Size(400, 110);
        this.headerLabel.TabIndex = 0;
        this.headerLabel.Text = "TPV výpočty";
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // statusLabel
        // 
        this.statusLabel.Location = new System.Drawing.Point(12, 120);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(376, 20);
        this.statusLabel.TabIndex = 1;
        this.statusLabel.Text = "Načítání...";
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SplashForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(400, 150);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.headerLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "SplashForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "TPV výpočty";
        this.Shown += new System.EventHandler(this.SplashForm_Shown);
        this.ResumeLayout(false);
    }
}

/// <summary>
/// Runs the splash on its own thread. ShowStatus and Close come from the UI thread and do nothing
/// while the splash has no handle yet.
/// </summary>
internal static class SplashHost {
    private static SplashForm splash;
    private static volatile bool closeRequested;

    internal static bool CloseRequested {
        get { return closeRequested; }
    }

    public static void Show() {
        if (closeRequested) {
            return;
        }
        splash = new SplashForm();
        Application.Run(splash);
    }

    public static void ShowStatus(string text) {
        // Read once into a local so the handle check and BeginInvoke act on the same window.
        SplashForm f = splash;
        if (f == null || !f.IsHandleCreated) {
            return;
        }
        try {
            // The handle can be destroyed between the check and this call; the resulting exception
            // is ignored.
            f.BeginInvoke(new Action<string>(f.SetStatus), text);
        } catch (InvalidOperationException) {
        }
    }

    public static void Close() {
        // Set before the handle check so the Shown handler still closes a window whose handle
        // appears later.
        closeRequested = true;
        SplashForm f = splash;
        if (f == null || !f.IsHandleCreated) {
            return;
        }
        try {
            f.BeginInvoke(new MethodInvoker(f.Close));
        } catch (InvalidOperationException) {
        }
    }
}
