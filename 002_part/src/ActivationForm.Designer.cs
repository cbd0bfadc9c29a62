public sealed partial class ActivationForm {
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.headerLabel = new tpv.MylblGradient();
        this.label1 = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.textBox2 = new System.Windows.Forms.TextBox();
        this.okButton = new tpv.MyButton();
        this.cancelButton = new tpv.MyButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // headerLabel
        // 
        this.headerLabel.Barva1 = System.Drawing.Color.LightGray;
        this.headerLabel.Barva2 = System.Drawing.Color.Black;
        this.headerLabel.BarvaPera = System.Drawing.Color.Black;
        this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.headerLabel.ForeColor = System.Drawing.Color.White;
        this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = "headerLabel";
        this.headerLabel.Size = new System.Drawing.Size(354, 46);
        this.headerLabel.TabIndex = 0;
        this.headerLabel.Text = "Přihlášení uživatele";
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 62);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(49, 13);
        this.label1.TabIndex = 1;
        this.label1.Text = "Uživatel:";
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(100, 59);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(230, 20);
        this.textBox1.TabIndex = 2;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 90);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(37, 13);
        this.label2.TabIndex = 3;
        this.label2.Text = "Heslo:";
        // 
        // textBox2
        // 
        this.textBox2.Location = new System.Drawing.Point(100, 87);
        this.textBox2.Name = "textBox2";
        this.textBox2.PasswordChar = '*';
        this.textBox2.Size = new System.Drawing.Size(230, 20);
        this.textBox2.TabIndex = 4;
        // 
        // okButton
        // 
        this.okButton.BackColor = System.Drawing.Color.Gainsboro;
        this.okButton.CornerRadius = 3;
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(122, 124);
        this.okButton.Name = "okButton";
        this.okButton.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
                        | tpv.Corners.BottomLeft)
                        | tpv.Corners.BottomRight)));
        this.okButton.Size = new System.Drawing.Size(101, 23);
        this.okButton.TabIndex = 5;
        this.okButton.Text = "Přihlásit";
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
        this.cancelButton.CornerRadius = 3;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(229, 124);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
                        | tpv.Corners.BottomLeft)
                        | tpv.Corners.BottomRight)));
        this.cancelButton.Size = new System.Drawing.Size(101, 23);
        this.cancelButton.TabIndex = 6;
        this.cancelButton.Text = "Zrušit";
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // ActivationForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(354, 161);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.textBox2);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.headerLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ActivationForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Přihlášení";
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
