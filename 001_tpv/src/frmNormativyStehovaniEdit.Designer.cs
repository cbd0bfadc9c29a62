using System;

using System.Windows.Forms;
using System.Drawing;

namespace tpv
{
    public partial class frmNormativyStehovaniEdit 
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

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
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.lblCasNaKus = new System.Windows.Forms.Label();
            this.txtCasNaKus = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGrad1 = new tpv.MylblGradient();
            this.btnCancel = new tpv.MyButton();
            this.btnOk = new tpv.MyButton();
            this.cboZpusobSteh = new System.Windows.Forms.ComboBox();
            this.lblZpusob = new System.Windows.Forms.Label();
            this.btnNovy = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnost.Location = new System.Drawing.Point(131, 89);
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(134, 20);
            this.txtHmotnost.TabIndex = 0;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(12, 91);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(79, 13);
            this.lblHmotnost.TabIndex = 6;
            this.lblHmotnost.Text = "Hmotnost kusu:";
            // 
            // lblCasNaKus
            // 
            this.lblCasNaKus.AutoSize = true;
            this.lblCasNaKus.Location = new System.Drawing.Point(12, 117);
            this.lblCasNaKus.Name = "lblCasNaKus";
            this.lblCasNaKus.Size = new System.Drawing.Size(104, 13);
            this.lblCasNaKus.TabIndex = 6;
            this.lblCasNaKus.Text = "Čas na 1 kus [hod]:";
            // 
            // txtCasNaKus
            // 
            this.txtCasNaKus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCasNaKus.Location = new System.Drawing.Point(131, 115);
            this.txtCasNaKus.Name = "txtCasNaKus";
            this.txtCasNaKus.Size = new System.Drawing.Size(134, 20);
            this.txtCasNaKus.TabIndex = 2;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblGrad1
            // 
            this.lblGrad1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGrad1.Barva2 = System.Drawing.Color.Black;
            this.lblGrad1.BarvaPera = System.Drawing.Color.Black;
            this.lblGrad1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGrad1.ForeColor = System.Drawing.Color.White;
            this.lblGrad1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGrad1.Location = new System.Drawing.Point(0, 0);
            this.lblGrad1.Name = "mylblGradient1";
            this.lblGrad1.Size = new System.Drawing.Size(399, 46);
            this.lblGrad1.TabIndex = 9;
            this.lblGrad1.Text = "mylblGradient1";
            this.lblGrad1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(283, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = tpv.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.CornerRadius = 3;
            this.btnOk.Location = new System.Drawing.Point(283, 91);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundCorners = tpv.Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Uložit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cboZpusobSteh
            // 
            this.cboZpusobSteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobSteh.FormattingEnabled = true;
            this.cboZpusobSteh.Location = new System.Drawing.Point(131, 59);
            this.cboZpusobSteh.Name = "cboZpusobSteh";
            this.cboZpusobSteh.Size = new System.Drawing.Size(134, 21);
            this.cboZpusobSteh.TabIndex = 12;
            // 
            // lblZpusob
            // 
            this.lblZpusob.AutoSize = true;
            this.lblZpusob.Location = new System.Drawing.Point(12, 62);
            this.lblZpusob.Name = "lblZpusob";
            this.lblZpusob.Size = new System.Drawing.Size(97, 13);
            this.lblZpusob.TabIndex = 11;
            this.lblZpusob.Text = "Způsob stěhování:";
            // 
            // btnNovy
            // 
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(283, 59);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = tpv.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 13;
            this.btnNovy.Text = "Nový";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // frmNormativy_Stehovani_Edit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(396, 153);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.cboZpusobSteh);
            this.Controls.Add(this.lblZpusob);
            this.Controls.Add(this.lblGrad1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtCasNaKus);
            this.Controls.Add(this.txtHmotnost);
            this.Controls.Add(this.lblCasNaKus);
            this.Controls.Add(this.lblHmotnost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativy_Stehovani_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normativy stěhování - editace";
            this.Load += new System.EventHandler(this.frmNormativy_Stehovani_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private tpv.MylblGradient lblGrad1;
        private tpv.MyButton btnCancel;
        private tpv.MyButton btnOk;
        private System.Windows.Forms.TextBox txtHmotnost;
        private System.Windows.Forms.Label lblHmotnost;
        private System.Windows.Forms.Label lblCasNaKus;
        private System.Windows.Forms.TextBox txtCasNaKus;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private tpv.MyButton btnNovy;
        private System.Windows.Forms.Label lblZpusob;
    }
}
