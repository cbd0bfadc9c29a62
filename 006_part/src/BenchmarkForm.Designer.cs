using tpv;

public sealed partial class BenchmarkForm {

        void InitializeComponent(){
            this.BalansariGroupBox = new System.Windows.Forms.GroupBox();
            this.ManualRadioButton = new System.Windows.Forms.RadioButton();
            this.SematicRadioButton = new System.Windows.Forms.RadioButton();
            this.AutomatRadioButton = new System.Windows.Forms.RadioButton();
            this.SemanticGroupBox = new System.Windows.Forms.GroupBox();
            this.SortVRadioButton = new System.Windows.Forms.RadioButton();
            this.KfRadioButton = new System.Windows.Forms.RadioButton();
            this.ParametrulKfLabel = new System.Windows.Forms.Label();
            this.CitDurataProLabel = new System.Windows.Forms.Label();
            this.CitOperatiiLabel = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.ExpDurataButton = new System.Windows.Forms.Button();
            this.SvgVButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.IeseButton = new System.Windows.Forms.Button();
            this.MyButton1 = new MyButton();
            this.buton = new MyButton();
            this.OptDelWorker = new System.ComponentModel.BackgroundWorker();
            this.BalansariGroupBox.SuspendLayout();
            this.SemanticGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BalansariGroupBox
            // 
            this.BalansariGroupBox.Controls.Add(this.ManualRadioButton);
            this.BalansariGroupBox.Controls.Add(this.SematicRadioButton);
            this.BalansariGroupBox.Controls.Add(this.AutomatRadioButton);
            this.BalansariGroupBox.Location = new System.Drawing.Point(12, 12);
            this.BalansariGroupBox.Name = "BalansariGroupBox";
            this.BalansariGroupBox.Size = new System.Drawing.Size(200, 95);
            this.BalansariGroupBox.TabIndex = 0;
            this.BalansariGroupBox.TabStop = false;
            this.BalansariGroupBox.Text = "Balansari";
            // 
            // ManualRadioButton
            // 
            this.ManualRadioButton.AutoSize = true;
            this.ManualRadioButton.Checked = true;
            this.ManualRadioButton.Location = new System.Drawing.Point(15, 20);
            this.ManualRadioButton.Name = "ManualRadioButton";
            this.ManualRadioButton.Size = new System.Drawing.Size(60, 17);
            this.ManualRadioButton.TabIndex = 0;
            this.ManualRadioButton.TabStop = true;
            this.ManualRadioButton.Text = "Manual";
            this.ManualRadioButton.UseVisualStyleBackColor = true;
            // 
            // SematicRadioButton
            // 
            this.SematicRadioButton.AutoSize = true;
            this.SematicRadioButton.Location = new System.Drawing.Point(15, 43);
            this.SematicRadioButton.Name = "SematicRadioButton";
            this.SematicRadioButton.Size = new System.Drawing.Size(69, 17);
            this.SematicRadioButton.TabIndex = 1;
            this.SematicRadioButton.Text = "Semantic";
            this.SematicRadioButton.UseVisualStyleBackColor = true;
            // 
            // AutomatRadioButton
            // 
            this.AutomatRadioButton.AutoSize = true;
            this.AutomatRadioButton.Location = new System.Drawing.Point(15, 66);
            this.AutomatRadioButton.Name = "AutomatRadioButton";
            this.AutomatRadioButton.Size = new System.Drawing.Size(64, 17);
            this.AutomatRadioButton.TabIndex = 2;
            this.AutomatRadioButton.Text = "Automat";
            this.AutomatRadioButton.UseVisualStyleBackColor = true;
            // 
            // SemanticGroupBox
            // 
            this.SemanticGroupBox.Controls.Add(this.SortVRadioButton);
            this.SemanticGroupBox.Controls.Add(this.KfRadioButton);
            this.SemanticGroupBox.Location = new System.Drawing.Point(224, 12);
            this.SemanticGroupBox.Name = "SemanticGroupBox";
            this.SemanticGroupBox.Size = new System.Drawing.Size(200, 95);
            this.SemanticGroupBox.TabIndex = 1;
            this.SemanticGroupBox.TabStop = false;
            this.SemanticGroupBox.Text = "Semantic";
            // 
            // SortVRadioButton
            // 
            this.SortVRadioButton.AutoSize = true;
            this.SortVRadioButton.Checked = true;
            this.SortVRadioButton.Location = new System.Drawing.Point(15, 20);
            this.SortVRadioButton.Name = "SortVRadioButton";
            this.SortVRadioButton.Size = new System.Drawing.Size(54, 17);
            this.SortVRadioButton.TabIndex = 0;
            this.SortVRadioButton.TabStop = true;
            this.SortVRadioButton.Text = "Sort V";
            this.SortVRadioButton.UseVisualStyleBackColor = true;
            // 
            // KfRadioButton
            // 
            this.KfRadioButton.AutoSize = true;
            this.KfRadioButton.Location = new System.Drawing.Point(15, 43);
            this.KfRadioButton.Name = "KfRadioButton";
            this.KfRadioButton.Size = new System.Drawing.Size(37, 17);
            this.KfRadioButton.TabIndex = 1;
            this.KfRadioButton.Text = "Kf";
            this.KfRadioButton.UseVisualStyleBackColor = true;
            // 
            // ParametrulKfLabel
            // 
            this.ParametrulKfLabel.AutoSize = true;
            this.ParametrulKfLabel.Location = new System.Drawing.Point(12, 118);
            this.ParametrulKfLabel.Name = "ParametrulKfLabel";
            this.ParametrulKfLabel.Size = new System.Drawing.Size(72, 13);
            this.ParametrulKfLabel.TabIndex = 2;
            this.ParametrulKfLabel.Text = "Parametrul Kf";
            // 
            // CitDurataProLabel
            // 
            this.CitDurataProLabel.AutoSize = true;
            this.CitDurataProLabel.Location = new System.Drawing.Point(12, 140);
            this.CitDurataProLabel.Name = "CitDurataProLabel";
            this.CitDurataProLabel.Size = new System.Drawing.Size(0, 13);
            this.CitDurataProLabel.TabIndex = 3;
            // 
            // CitOperatiiLabel
            // 
            this.CitOperatiiLabel.AutoSize = true;
            this.CitOperatiiLabel.Location = new System.Drawing.Point(224, 140);
            this.CitOperatiiLabel.Name = "CitOperatiiLabel";
            this.CitOperatiiLabel.Size = new System.Drawing.Size(0, 13);
            this.CitOperatiiLabel.TabIndex = 4;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(12, 162);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(412, 20);
            this.ProgressBar.TabIndex = 5;
            // 
            // ExpDurataButton
            // 
            this.ExpDurataButton.Location = new System.Drawing.Point(12, 194);
            this.ExpDurataButton.Name = "ExpDurataButton";
            this.ExpDurataButton.Size = new System.Drawing.Size(95, 23);
            this.ExpDurataButton.TabIndex = 6;
            this.ExpDurataButton.Text = "Exp. durata";
            this.ExpDurataButton.UseVisualStyleBackColor = true;
            // 
            // SvgVButton
            // 
            this.SvgVButton.Location = new System.Drawing.Point(113, 194);
            this.SvgVButton.Name = "SvgVButton";
            this.SvgVButton.Size = new System.Drawing.Size(95, 23);
            this.SvgVButton.TabIndex = 7;
            this.SvgVButton.Text = "Svg V";
            this.SvgVButton.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(228, 194);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(95, 23);
            this.OKButton.TabIndex = 8;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // IeseButton
            // 
            this.IeseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IeseButton.Location = new System.Drawing.Point(329, 194);
            this.IeseButton.Name = "IeseButton";
            this.IeseButton.Size = new System.Drawing.Size(95, 23);
            this.IeseButton.TabIndex = 9;
            this.IeseButton.Text = "Iese";
            this.IeseButton.UseVisualStyleBackColor = true;
            // 
            // MyButton1
            // 
            this.MyButton1.Location = new System.Drawing.Point(12, 229);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.Size = new System.Drawing.Size(101, 23);
            this.MyButton1.TabIndex = 10;
            this.MyButton1.Text = "MyButton1";
            // 
            // buton
            // 
            this.buton.Location = new System.Drawing.Point(119, 229);
            this.buton.Name = "buton";
            this.buton.Size = new System.Drawing.Size(101, 23);
            this.buton.TabIndex = 11;
            this.buton.Text = "buton";
            // 
            // OptDelWorker
            // 
            this.OptDelWorker.WorkerReportsProgress = true;
            this.OptDelWorker.WorkerSupportsCancellation = true;
            // 
            // BenchmarkForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.IeseButton;
            this.ClientSize = new System.Drawing.Size(436, 264);
            this.Controls.Add(this.buton);
            this.Controls.Add(this.MyButton1);
            this.Controls.Add(this.IeseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SvgVButton);
            this.Controls.Add(this.ExpDurataButton);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.CitOperatiiLabel);
            this.Controls.Add(this.CitDurataProLabel);
            this.Controls.Add(this.ParametrulKfLabel);
            this.Controls.Add(this.SemanticGroupBox);
            this.Controls.Add(this.BalansariGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BenchmarkForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Optimalizace dělení";
            this.BalansariGroupBox.ResumeLayout(false);
            this.BalansariGroupBox.PerformLayout();
            this.SemanticGroupBox.ResumeLayout(false);
            this.SemanticGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
}
