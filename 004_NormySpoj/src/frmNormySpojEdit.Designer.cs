using System;
using System.Drawing;
using System.Windows.Forms;

namespace NormySpoj
{
    public partial class frmNormySpojEdit
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtISO = new System.Windows.Forms.TextBox();
            this.txtDIN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCSN = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnZavrit = new tpv.MyButton();
            this.btnOK = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPopis
            // 
            this.txtPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPopis.Location = new System.Drawing.Point(90, 54);
            this.txtPopis.Multiline = true;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(279, 34);
            this.txtPopis.TabIndex = 0;
            // 
            // txtISO
            // 
            this.txtISO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtISO.Location = new System.Drawing.Point(90, 150);
            this.txtISO.Name = "txtISO";
            this.txtISO.Size = new System.Drawing.Size(156, 20);
            this.txtISO.TabIndex = 3;
            this.txtISO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDIN
            // 
            this.txtDIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIN.Location = new System.Drawing.Point(90, 123);
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.Size = new System.Drawing.Size(156, 20);
            this.txtDIN.TabIndex = 2;
            this.txtDIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Název, popis:";
            // 
            // txtCSN
            // 
            this.txtCSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSN.Location = new System.Drawing.Point(90, 94);
            this.txtCSN.Name = "txtCSN";
            this.txtCSN.Size = new System.Drawing.Size(156, 20);
            this.txtCSN.TabIndex = 1;
            this.txtCSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "ISO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "DIN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "ČSN";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(385, 46);
            this.mylblGradient1.TabIndex = 20;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(268, 147);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 5;
            this.btnZavrit.Text = "Zavřit";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(268, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmNormySpojEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(381, 181);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPopis);
            this.Controls.Add(this.txtISO);
            this.Controls.Add(this.txtDIN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCSN);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormySpojEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normy spojovacího materiálu";
            this.Load += new System.EventHandler(this.frmNormySpojEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private tpv.MylblGradient mylblGradient1;
        private tpv.MyButton btnZavrit;
        private tpv.MyButton btnOK;
        private TextBox txtPopis;
        private TextBox txtISO;
        private TextBox txtDIN;
        private Label label4;
        private TextBox txtCSN;
        private Label label3;
        private Label label2;
        private Label label1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        #endregion
    }
}
