using System;
using System.Drawing;
using System.Windows.Forms;

namespace VypocetSvarovani
{
    public partial class frmZadaniSvarovani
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
            this.mylblGradient1 = new tpv.MylblGradient();
            this.lblTypSvaru = new System.Windows.Forms.Label();
            this.cboTypSvaru = new System.Windows.Forms.ComboBox();
            this.lblDelka = new System.Windows.Forms.Label();
            this.txtDelka = new System.Windows.Forms.TextBox();
            this.chkPlochy = new System.Windows.Forms.CheckBox();
            this.chkPredehrev = new System.Windows.Forms.CheckBox();
            this.ChkSvarKratky = new System.Windows.Forms.CheckBox();
            this.chkPolohaSvisla = new System.Windows.Forms.CheckBox();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.txtPoznamka = new System.Windows.Forms.TextBox();
            this.btnOK = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            this.mylblGradient1.Size = new System.Drawing.Size(384, 46);
            this.mylblGradient1.Text = "Zadání svaru";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTypSvaru
            // 
            this.lblTypSvaru.AutoSize = true;
            this.lblTypSvaru.Location = new System.Drawing.Point(12, 59);
            this.lblTypSvaru.Name = "lblTypSvaru";
            this.lblTypSvaru.Text = "Typ svaru/velikost:";
            // 
            // cboTypSvaru
            // 
            this.cboTypSvaru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypSvaru.FormattingEnabled = true;
            this.cboTypSvaru.Location = new System.Drawing.Point(130, 56);
            this.cboTypSvaru.Name = "cboTypSvaru";
            this.cboTypSvaru.Size = new System.Drawing.Size(246, 21);
            this.cboTypSvaru.TabIndex = 1;
            // 
            // lblDelka
            // 
            this.lblDelka.AutoSize = true;
            this.lblDelka.Location = new System.Drawing.Point(12, 86);
            this.lblDelka.Name = "lblDelka";
            this.lblDelka.Text = "Délka svaru (m):";
            // 
            // txtDelka
            // 
            this.txtDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelka.Location = new System.Drawing.Point(130, 83);
            this.txtDelka.Name = "txtDelka";
            this.txtDelka.Size = new System.Drawing.Size(100, 20);
            this.txtDelka.TabIndex = 2;
            this.txtDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPlochy
            // 
            this.chkPlochy.AutoSize = true;
            this.chkPlochy.Location = new System.Drawing.Point(130, 110);
            this.chkPlochy.Name = "chkPlochy";
            this.chkPlochy.TabIndex = 3;
            this.chkPlochy.Text = "Plochý";
            this.chkPlochy.UseVisualStyleBackColor = true;
            // 
            // chkPredehrev
            // 
            this.chkPredehrev.AutoSize = true;
            this.chkPredehrev.Location = new System.Drawing.Point(280, 110);
            this.chkPredehrev.Name = "chkPredehrev";
            this.chkPredehrev.TabIndex = 4;
            this.chkPredehrev.Text = "Předehřev";
            this.chkPredehrev.UseVisualStyleBackColor = true;
            // 
            // ChkSvarKratky
            // 
            this.ChkSvarKratky.AutoSize = true;
            this.ChkSvarKratky.Location = new System.Drawing.Point(130, 133);
            this.ChkSvarKratky.Name = "ChkSvarKratky";
            this.ChkSvarKratky.TabIndex = 5;
            this.ChkSvarKratky.Text = "Svar krátký (do 100mm)";
            this.ChkSvarKratky.UseVisualStyleBackColor = true;
            // 
            // chkPolohaSvisla
            // 
            this.chkPolohaSvisla.AutoSize = true;
            this.chkPolohaSvisla.Location = new System.Drawing.Point(280, 133);
            this.chkPolohaSvisla.Name = "chkPolohaSvisla";
            this.chkPolohaSvisla.TabIndex = 6;
            this.chkPolohaSvisla.Text = "Poloha svislá";
            this.chkPolohaSvisla.UseVisualStyleBackColor = true;
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Location = new System.Drawing.Point(12, 163);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Text = "Poznámka:";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoznamka.Location = new System.Drawing.Point(130, 160);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Size = new System.Drawing.Size(246, 20);
            this.txtPoznamka.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(168, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(275, 198);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 9;
            this.btnZavrit.Text = "Zavřít";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmZadaniSvarovani
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(384, 232);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.lblTypSvaru);
            this.Controls.Add(this.cboTypSvaru);
            this.Controls.Add(this.lblDelka);
            this.Controls.Add(this.txtDelka);
            this.Controls.Add(this.chkPlochy);
            this.Controls.Add(this.chkPredehrev);
            this.Controls.Add(this.ChkSvarKratky);
            this.Controls.Add(this.chkPolohaSvisla);
            this.Controls.Add(this.lblPoznamka);
            this.Controls.Add(this.txtPoznamka);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZadaniSvarovani";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výpočet svařování";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private tpv.MylblGradient mylblGradient1;
        private System.Windows.Forms.Label lblTypSvaru;
        public System.Windows.Forms.ComboBox cboTypSvaru;
        private System.Windows.Forms.Label lblDelka;
        public System.Windows.Forms.TextBox txtDelka;
        public System.Windows.Forms.CheckBox chkPlochy;
        public System.Windows.Forms.CheckBox chkPredehrev;
        public System.Windows.Forms.CheckBox ChkSvarKratky;
        public System.Windows.Forms.CheckBox chkPolohaSvisla;
        private System.Windows.Forms.Label lblPoznamka;
        public System.Windows.Forms.TextBox txtPoznamka;
        private tpv.MyButton btnOK;
        private tpv.MyButton btnZavrit;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        #endregion
    }
}
