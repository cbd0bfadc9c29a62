/*
 * A dialog that stores or clears a registration code and keeps App.RegName in step. Each save or
 * clear goes to one of two stores, chosen by a settings node read through cXML. When that node
 * holds ANO in any letter case, the values go to cXML nodes; otherwise they go to the NastaveniTPV
 * registry subkey through ModifyRegistry. A code is saved only if fce.Decrypt accepts it, and the
 * decrypted text becomes App.RegName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using tpv;

public sealed class RegistrationForm : Form {
    private IContainer components;
    private LinkLabel removeLinkLabel;
    private Label userLabel;
    private Label codeLabel;
    private TextBox nameTextBox;
    private TextBox codeTextBox;
    private MylblGradient headerLabel;
    private MyButton okButton;
    private MyButton cancelButton;
    public RegistrationForm() {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton and CancelButton map Enter to OK and Esc to Cancel. cancelButton also carries
    /// DialogResult.Cancel, which closes a modally shown dialog on its own.
    /// </summary>
    private void InitializeComponent() {
        removeLinkLabel = new LinkLabel();
        userLabel = new Label();
        codeLabel = new Label();
        nameTextBox = new TextBox();
        codeTextBox = new TextBox();
        cancelButton = new MyButton();
        okButton = new MyButton();
        headerLabel = new MylblGradient();
        SuspendLayout();
        removeLinkLabel.AutoSize = true;
        removeLinkLabel.Font = new Font("Times New Roman", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        removeLinkLabel.Location = new Point(418, 79);
        removeLinkLabel.Name = "lkRemove";
        removeLinkLabel.Size = new Size(109, 15);
        removeLinkLabel.TabIndex = 11;
        removeLinkLabel.TabStop = true;
        removeLinkLabel.Text = "Odebrat registraci";
        removeLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(removeLinkLabel_LinkClicked);
        userLabel.AutoSize = true;
        userLabel.Location = new Point(10, 59);
        userLabel.Name = "Label2";
        userLabel.Size = new Size(86, 13);
        userLabel.TabIndex = 10;
        userLabel.Text = "Uživatel / firma:";
        codeLabel.AutoSize = true;
        codeLabel.Location = new Point(12, 132);
        codeLabel.Name = "Label3";
        codeLabel.Size = new Size(96, 13);
        codeLabel.TabIndex = 9;
        codeLabel.Text = "Registrační kód:";
        nameTextBox.BorderStyle = BorderStyle.FixedSingle;
        nameTextBox.Location = new Point(118, 56);
        nameTextBox.Name = "txNameToRegistration";
        nameTextBox.Size = new Size(409, 20);
        nameTextBox.TabIndex = 0;
        codeTextBox.Location = new Point(120, 129);
        codeTextBox.Name = "txRegistrationCode";
        codeTextBox.Size = new Size(233, 20);
        codeTextBox.TabIndex = 7;
        cancelButton.BackColor = Color.Gainsboro;
        cancelButton.CornerRadius = 3;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(533, 82);
        cancelButton.Name = "btCancel";
        cancelButton.RoundCorners = Corners.All;
        cancelButton.Size = new Size(101, 23);
        cancelButton.TabIndex = 2;
        cancelButton.Text = "Zrušit";
        cancelButton.Click += new EventHandler(cancelButton_Click);
        okButton.BackColor = Color.Gainsboro;
        okButton.CornerRadius = 3;
        okButton.Location = new Point(533, 53);
        okButton.Name = "btOk";
        okButton.RoundCorners = Corners.All;
        okButton.Size = new Size(101, 23);
        okButton.TabIndex = 1;
        okButton.Text = "Potvrdit";
        okButton.Click += new EventHandler(okButton_Click);
        headerLabel.Barva1 = Color.White;
        headerLabel.Barva2 = Color.Black;
        headerLabel.BarvaPera = Color.Black;
        headerLabel.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        headerLabel.ForeColor = Color.White;
        headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        headerLabel.Location = new Point(0, 0);
        headerLabel.Name = "MylblGradient1";
        headerLabel.Size = new Size(648, 40);
        headerLabel.TabIndex = 12;
        headerLabel.Text = "Zadejte prosím data pro registraci";
        headerLabel.TextAlign = ContentAlignment.MiddleCenter;
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(646, 160);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(headerLabel);
        Controls.Add(removeLinkLabel);
        Controls.Add(userLabel);
        Controls.Add(codeLabel);
        Controls.Add(nameTextBox);
        Controls.Add(codeTextBox);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "fmRegistration";
        ShowInTaskbar = false;
        Text = "Zadejte prosím data pro registraci";
        Load += new EventHandler(RegistrationForm_Load);
        ResumeLayout(false);
        PerformLayout();
    }

    private void cancelButton_Click(object sender, EventArgs e) {
        Close();
    }

    private void RegistrationForm_Load(object sender, EventArgs e) {
        codeTextBox.Text = App.RegName;
        // An empty RegName means nothing is registered, so there is nothing to remove.
        if (App.RegName == string.Empty) {
            removeLinkLabel.Enabled = false;
        }
    }

    private void removeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        DialogResult result = MessageBox.Show("Opravdu chcete odstranit registraci?", "Odstranění registrace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        if (result == DialogResult.Yes) {
            cXML xml = new cXML();
            string value = xml.GetValueFromNod("jinaMasinaAdminTuto_masinu_nelze_registrovat_bez_polozky_JinaMasinaAdmin_-_pouze_vyvoj_od_2022");
            // The null check covers a missing node, keeps ToUpper from throwing, and sends that
            // case to the registry branch.
            if (value != null && value.ToUpper() == "ANO") {
                xml.WriteValue("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_jmeno", string.Empty);
                xml.WriteValue("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_kod", string.Empty);
            }
            else {
                Utility.ModifyRegistry.ModifyRegistry registry = new Utility.ModifyRegistry.ModifyRegistry();
                registry.SubKey = "NastaveniTPV";
                registry.Write("Uživatel", (object)string.Empty);
                registry.Write("Kod", (object)string.Empty);
            }
            // With RegName cleared, reopening the dialog disables the remove link again.
            App.RegName = string.Empty;
            MessageBox.Show("Registrace odstraněna.", "Odstranění registrace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }

    private void okButton_Click(object sender, EventArgs e) {
        try {
            // Input that is only whitespace counts as empty, and the dialog stays open.
            if (nameTextBox.Text.Trim().Length == 0) {
                MessageBox.Show("Nezadal jste registrační kód.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string decrypted = string.Empty;
            try {
                // Decrypt throws on an invalid code. Because the writes come after it, nothing is
                // stored, and the inner catch shows the error message instead.
                decrypted = fce.Decrypt(nameTextBox.Text, "TPV neplatný kód", true);
                cXML xml = new cXML();
                string value = xml.GetValueFromNod("jinaMasinaAdminTuto_masinu_nelze_registrovat_bez_polozky_JinaMasinaAdmin_-_pouze_vyvoj_od_2022");
                if (value != null && value.ToUpper() == "ANO") {
                    xml.WriteValue("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_kod", nameTextBox.Text.Trim());
                }
                else {
                    Utility.ModifyRegistry.ModifyRegistry registry = new Utility.ModifyRegistry.ModifyRegistry();
                    registry.SubKey = "NastaveniTPV";
                    registry.Write("Kod", (object)nameTextBox.Text.Trim());
                }
                // The stores keep the trimmed raw code, while RegName receives its decrypted form.
                App.RegName = decrypted;
                MessageBox.Show("Registrace úspěšně dokončena. Nyní je závislý program zaregistován.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception) {
                MessageBox.Show("Registrační kód není správný.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        catch (Exception ex) {
            new ErrToLog(ex, true, "Registrace");
        }
    }
}
