/*
 * An about dialog whose two link labels open App.WebAddress and App.WebAddressOrder with
 * Process.Start. The constructor builds its controls through InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using tpv;

public sealed partial class AboutForm : Form {
    private IContainer components;
    private MylblGradient headerLabel;
    private GroupBoxMOD infoGroupBox;
    private Label label1;
    private LinkLabel linkLabel1;
    private Label label2;
    private LinkLabel linkLabel2;
    private MyButton okButton;
    private Label label3;
    private Label label4;
    private Label label5;
    private CheckedListBox modulesListBox;
    private Label label6;
    private Label label7;
    public AboutForm() {
        InitializeComponent();
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        System.Diagnostics.Process.Start(App.WebAddress);
    }

    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        System.Diagnostics.Process.Start(App.WebAddressOrder);
    }

    /// <summary>
    /// The component container is disposed only on an explicit Dispose, not from the finalizer, and
    /// only if it was created. The base Form then releases its child controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
