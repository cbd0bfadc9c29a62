/*
 * Shows a modal dialog for entering a user's name, password (typed twice), admin flag and two
 * further flags; on Save it checks the fields and writes them with one parameterized AdoSQLite
 * command. Values given to the constructor wait in fields until the Load handler copies them into
 * the controls, and Save reads only the controls. The editors flag is inverted into its checkbox
 * and inverted again when saved, so an unchanged box keeps the original value. A successful save
 * sets DialogResult to OK, which the caller checks before refreshing its list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using tpv;

public sealed class UserEditForm : Form
{
    private bool isAdmin;
    private bool editorsFlag;
    /// <summary>
    /// Stays -1 when the parameterless constructor is used.
    /// </summary>
    private int userId = -1;
    private string userName = string.Empty;
    private bool isActive = true;
    #region Kod vytvořený pomocí Návrháře systému Windows 
    private System.ComponentModel.IContainer components;
    private MylblGradient lblCaption;
    private Label lblUserName;
    private Label lblPassword;
    private TextBox tbUserName;
    private TextBox tbPassword;
    private CheckBox chbEditors;
    private CheckBox chbIsAdmin;
    private CheckBox chbIsActive;
    private MyButton btnSave;
    private MyButton btnCancel;
    private TextBox tbPasswordCheck;
    private Label lblPasswordCheck;
    private ErrorProvider errorProvider;
    public UserEditForm()
    {
        InitializeComponent();
    }
    public UserEditForm(int userId, string userName, bool isActive, bool isAdmin, bool editorsFlag)
    {
        InitializeComponent();
        this.userId = userId;
        this.userName = userName;
        this.isActive = isActive;
        this.isAdmin = isAdmin;
        this.editorsFlag = editorsFlag;
    }
    private void UserEditForm_Load(object sender, System.EventArgs e)
    {
        //Pokud se nejedná o nového uživatele tak vypíšu reálné hodnoty
        tbUserName.Text = userName;
        chbIsAdmin.Checked = isAdmin;
        chbIsActive.Checked = isActive;
        // Inverted, and btnSave_Click negates the box again: a loaded true shows as unchecked and
        // is saved as true.
        chbEditors.Checked = !editorsFlag;
    }
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        Close();
    }
    private void btnSave_Click(object sender, System.EventArgs e)
    {
        //Kontorly

        //Clear
        errorProvider.Clear();
        // Every failed check below adds to this count, and any failure returns before the database
        // is touched.
        int errorCount = 0;
        if (tbUserName.Text.Trim().Length == 0)
        {
            errorProvider.SetError(tbUserName, StringResolver.DecodeString(- 1957153924));
            errorCount++;
        }
        if (tbPassword.Text.Trim() != tbPasswordCheck.Text.Trim())
        {
            errorProvider.SetError(tbPassword, StringResolver.DecodeString(- 1957154861));
            errorCount++;
        }
        // Runs after the match check on the same control, so its message replaces the mismatch
        // one: an empty password with a filled confirmation shows only this error.
        if (tbPassword.Text.Trim().Length == 0)
        {
            errorProvider.SetError(tbPassword, StringResolver.DecodeString(- 1957154867));
            errorCount++;
        }
        if (errorCount > 0)
        {
            return;
        }

        AdoSQLite ado = new tpv.AdoSQLite();
        ado.SetQuery = StringResolver.DecodeString(- 1957155066);
        ado.AddParameter(StringResolver.DecodeString(- 1957155132), tbUserName.Text.Trim());
        // Only the hash of the trimmed password goes into the command, not the typed text.
        string passwordHash = fce.GeneratePasswordHash2(tbPassword.Text.Trim());
        ado.AddParameter(StringResolver.DecodeString(- 1957155084), passwordHash);
        ado.AddParameter(StringResolver.DecodeString(- 1957155073), chbIsAdmin.Checked);
        ado.AddParameter(StringResolver.DecodeString(- 1957155092), !chbEditors.Checked);
        ado.AddParameter(StringResolver.DecodeString(- 1957155302), chbIsActive.Checked);
        ado.ExecuteCommand();
        //Dialog result
        DialogResult = DialogResult.OK;
        Close();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lblUserName = new System.Windows.Forms.Label();
        this.lblPassword = new System.Windows.Forms.Label();
        this.tbUserName = new System.Windows.Forms.TextBox();
        this.tbPassword = new System.Windows.Forms.TextBox();
        this.chbEditors = new System.Windows.Forms.CheckBox();
        this.chbIsAdmin = new System.Windows.Forms.CheckBox();
        this.chbIsActive = new System.Windows.Forms.CheckBox();
        this.tbPasswordCheck = new System.Windows.Forms.TextBox();
        this.lblPasswordCheck = new System.Windows.Forms.Label();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.btnCancel = new tpv.MyButton();
        this.btnSave = new tpv.MyButton();
        this.lblCaption = new tpv.MylblGradient();
        ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // lblUserName
        // 
        this.lblUserName.AutoSize = true;
        this.lblUserName.Location = new System.Drawing.Point(12, 61);
        this.lblUserName.Name = StringResolver.DecodeString(- 1957153121);
        this.lblUserName.Size = new System.Drawing.Size(38, 13);
        this.lblUserName.TabIndex = 1;
        this.lblUserName.Text = StringResolver.DecodeString(- 1957158166);
        // 
        // lblPassword
        // 
        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new System.Drawing.Point(12, 87);
        this.lblPassword.Name = StringResolver.DecodeString(- 1957157025);
        this.lblPassword.Size = new System.Drawing.Size(34, 13);
        this.lblPassword.TabIndex = 1;
        this.lblPassword.Text = StringResolver.DecodeString(- 1957155314);
        // 
        // tbUserName
        // 
        this.tbUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbUserName.Location = new System.Drawing.Point(88, 59);
        this.tbUserName.Name = StringResolver.DecodeString(- 1957154422);
        this.tbUserName.Size = new System.Drawing.Size(169, 20);
        this.tbUserName.TabIndex = 0;
        // 
        // tbPassword
        // 
        this.tbPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbPassword.Location = new System.Drawing.Point(88, 85);
        this.tbPassword.Name = StringResolver.DecodeString(- 1957154375);
        this.tbPassword.PasswordChar = '*';
        this.tbPassword.Size = new System.Drawing.Size(169, 20);
        this.tbPassword.TabIndex = 1;
        // 
        // chbEditors
        // 
        this.chbEditors.AutoSize = true;
        this.chbEditors.Location = new System.Drawing.Point(88, 183);
        this.chbEditors.Name = StringResolver.DecodeString(- 1957155270);
        this.chbEditors.Size = new System.Drawing.Size(60, 17);
        this.chbEditors.TabIndex = 3;
        this.chbEditors.Text = StringResolver.DecodeString(- 1957158358);
        this.chbEditors.UseVisualStyleBackColor = true;
        this.chbEditors.Visible = false;
        // 
        // chbIsAdmin
        // 
        this.chbIsAdmin.AutoSize = true;
        this.chbIsAdmin.Location = new System.Drawing.Point(88, 137);
        this.chbIsAdmin.Name = StringResolver.DecodeString(- 1957155285);
        this.chbIsAdmin.Size = new System.Drawing.Size(86, 17);
        this.chbIsAdmin.TabIndex = 3;
        this.chbIsAdmin.Text = StringResolver.DecodeString(- 1957158369);
        this.chbIsAdmin.UseVisualStyleBackColor = true;
        // 
        // chbIsActive
        // 
        this.chbIsActive.AutoSize = true;
        this.chbIsActive.Location = new System.Drawing.Point(88, 160);
        this.chbIsActive.Name = StringResolver.DecodeString(- 1957155238);
        this.chbIsActive.Size = new System.Drawing.Size(111, 17);
        this.chbIsActive.TabIndex = 3;
        this.chbIsActive.Text = StringResolver.DecodeString(- 1957155212);
        this.chbIsActive.UseVisualStyleBackColor = true;
        this.chbIsActive.Visible = false;
        // 
        // tbPasswordCheck
        // 
        this.tbPasswordCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tbPasswordCheck.Location = new System.Drawing.Point(88, 111);
        this.tbPasswordCheck.Name = StringResolver.DecodeString(- 1957155427);
        this.tbPasswordCheck.PasswordChar = '*';
        this.tbPasswordCheck.Size = new System.Drawing.Size(169, 20);
        this.tbPasswordCheck.TabIndex = 2;
        // 
        // lblPasswordCheck
        // 
        this.lblPasswordCheck.AutoSize = true;
        this.lblPasswordCheck.Location = new System.Drawing.Point(12, 113);
        this.lblPasswordCheck.Name = StringResolver.DecodeString(- 1957153439);
        this.lblPasswordCheck.Size = new System.Drawing.Size(69, 13);
        this.lblPasswordCheck.TabIndex = 1;
        this.lblPasswordCheck.Text = StringResolver.DecodeString(- 1957155407);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.CornerRadius = 3;
        this.btnCancel.Location = new System.Drawing.Point(279, 85);
        this.btnCancel.Name = StringResolver.DecodeString(- 1957154392);
        this.btnCancel.RoundCorners = Corners.All;
        this.btnCancel.Size = new System.Drawing.Size(101, 23);
        this.btnCancel.TabIndex = 5;
        this.btnCancel.Text = StringResolver.DecodeString(- 1957155420);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnSave
        // 
        this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
        this.btnSave.CornerRadius = 3;
        this.btnSave.Location = new System.Drawing.Point(279, 56);
        this.btnSave.Name = StringResolver.DecodeString(- 1957154357);
        this.btnSave.RoundCorners = Corners.All;
        this.btnSave.Size = new System.Drawing.Size(101, 23);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = StringResolver.DecodeString(- 1957153449);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblCaption
        // 
        this.lblCaption.Barva1 = System.Drawing.Color.LightGray;
        this.lblCaption.Barva2 = System.Drawing.Color.Black;
        this.lblCaption.BarvaPera = System.Drawing.Color.Black;
        this.lblCaption.Font = new System.Drawing.Font(StringResolver.DecodeString(- 1957152945), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
        this.lblCaption.ForeColor = System.Drawing.Color.White;
        this.lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblCaption.Location = new System.Drawing.Point(0, 0);
        this.lblCaption.Name = StringResolver.DecodeString(- 1957153775);
        this.lblCaption.Size = new System.Drawing.Size(391, 46);
        this.lblCaption.TabIndex = 0;
        this.lblCaption.Text = StringResolver.DecodeString(- 1957155367);
        this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // frmUser
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(390, 160);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.chbIsAdmin);
        this.Controls.Add(this.chbIsActive);
        this.Controls.Add(this.chbEditors);
        this.Controls.Add(this.tbPasswordCheck);
        this.Controls.Add(this.tbPassword);
        this.Controls.Add(this.tbUserName);
        this.Controls.Add(this.lblPasswordCheck);
        this.Controls.Add(this.lblPassword);
        this.Controls.Add(this.lblUserName);
        this.Controls.Add(this.lblCaption);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.DecodeString(- 1957155334);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.DecodeString(- 1957155568);
        this.Load += new System.EventHandler(UserEditForm_Load);
        ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
