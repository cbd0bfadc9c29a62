using System;
using System.Windows.Forms;


namespace NormyOceli
{
    public partial class frmNormyOceliEdit
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnZavrit = new tpv.MyButton();
            this.btnOK = new tpv.MyButton();
            this.txtDIN = new System.Windows.Forms.TextBox();
            this.txtCSN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWNr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDIN_SEW = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(378, 46);
            this.mylblGradient1.TabIndex = 31;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.Location = new System.Drawing.Point(268, 161);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)(((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight))));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 26;
            this.btnZavrit.Text = "Zavřit";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(268, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((tpv.Corners)(((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight))));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtDIN
            // 
            this.txtDIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIN.Location = new System.Drawing.Point(91, 86);
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.Size = new System.Drawing.Size(156, 20);
            this.txtDIN.TabIndex = 23;
            this.txtDIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCSN
            // 
            this.txtCSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSN.Location = new System.Drawing.Point(91, 164);
            this.txtCSN.Name = "txtCSN";
            this.txtCSN.Size = new System.Drawing.Size(156, 20);
            this.txtCSN.TabIndex = 22;
            this.txtCSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "DIN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "ČSN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "WNr";
            // 
            // txtWNr
            // 
            this.txtWNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWNr.Location = new System.Drawing.Point(91, 60);
            this.txtWNr.Name = "txtWNr";
            this.txtWNr.Size = new System.Drawing.Size(156, 20);
            this.txtWNr.TabIndex = 22;
            this.txtWNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "EN_10027-1";
            // 
            // txtEn
            // 
            this.txtEn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEn.Location = new System.Drawing.Point(91, 112);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(156, 20);
            this.txtEn.TabIndex = 24;
            this.txtEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "DIN_SEW";
            // 
            // txtDIN_SEW
            // 
            this.txtDIN_SEW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIN_SEW.Location = new System.Drawing.Point(91, 138);
            this.txtDIN_SEW.Name = "txtDIN_SEW";
            this.txtDIN_SEW.Size = new System.Drawing.Size(156, 20);
            this.txtDIN_SEW.TabIndex = 23;
            this.txtDIN_SEW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmNormyOceliEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 190);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtEn);
            this.Controls.Add(this.txtDIN_SEW);
            this.Controls.Add(this.txtDIN);
            this.Controls.Add(this.txtWNr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormyOceliEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normy ocelí";
            this.Load += new System.EventHandler(this.frmNormyOceliEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private tpv.MylblGradient mylblGradient1;
        private tpv.MyButton btnZavrit;
        private tpv.MyButton btnOK;
        private System.Windows.Forms.TextBox txtDIN;
        private System.Windows.Forms.TextBox txtCSN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWNr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDIN_SEW;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
