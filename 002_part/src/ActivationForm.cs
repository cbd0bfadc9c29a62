/*
 * An activation dialog with two text boxes, OK and Cancel buttons and an error provider. The code
 * here only builds the controls and disposes their container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using tpv;
public sealed partial class ActivationForm : Form {
    private IContainer components;
    private MylblGradient headerLabel;
    private Label label1;
    private Label label2;
    private TextBox textBox1;
    private TextBox textBox2;
    private MyButton okButton;
    private MyButton cancelButton;
    private ErrorProvider errorProvider;
    public ActivationForm() {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
