using System;
using System.Drawing;
using System.Windows.Forms;

namespace Profily
{
    public partial class frmZadaniProfily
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
            this.tabOperace = new System.Windows.Forms.TabControl();
            this.tabProfily = new System.Windows.Forms.TabPage();
            this.tabProfilyOst = new System.Windows.Forms.TabPage();
            this.lblProfil = new System.Windows.Forms.Label();
            this.cboProfil = new System.Windows.Forms.ComboBox();
            this.lblProfilRozmer = new System.Windows.Forms.Label();
            this.cboProfilRozmer = new System.Windows.Forms.ComboBox();
            this.lblPocetProfil = new System.Windows.Forms.Label();
            this.numPocetProfil = new System.Windows.Forms.NumericUpDown();
            this.lblVypocetHmDel = new System.Windows.Forms.Label();
            this.cboVypocetHmDel = new System.Windows.Forms.ComboBox();
            this.lblProfilDelka = new System.Windows.Forms.Label();
            this.txtProfilDelka = new System.Windows.Forms.TextBox();
            this.chkProfilProrez = new System.Windows.Forms.CheckBox();
            this.lblProfilOst = new System.Windows.Forms.Label();
            this.cboProfilOst = new System.Windows.Forms.ComboBox();
            this.lblPocetProfilOst = new System.Windows.Forms.Label();
            this.numPocetProfilOst = new System.Windows.Forms.NumericUpDown();
            this.lblVypocetHmDelOst = new System.Windows.Forms.Label();
            this.cboVypocetHmDelOst = new System.Windows.Forms.ComboBox();
            this.lblProfilOstR1 = new System.Windows.Forms.Label();
            this.txtProfilOstR1 = new System.Windows.Forms.TextBox();
            this.lblProfilOstR2 = new System.Windows.Forms.Label();
            this.txtProfilOstR2 = new System.Windows.Forms.TextBox();
            this.lblProfilOstR3 = new System.Windows.Forms.Label();
            this.txtProfilOstR3 = new System.Windows.Forms.TextBox();
            this.chkProrezOst = new System.Windows.Forms.CheckBox();
            this.btnOK = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabOperace.SuspendLayout();
            this.tabProfily.SuspendLayout();
            this.tabProfilyOst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetProfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetProfilOst)).BeginInit();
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
            this.mylblGradient1.Text = "Zadání profilu";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabOperace
            // 
            this.tabOperace.Controls.Add(this.tabProfily);
            this.tabOperace.Controls.Add(this.tabProfilyOst);
            this.tabOperace.Location = new System.Drawing.Point(8, 54);
            this.tabOperace.Name = "tabOperace";
            this.tabOperace.SelectedIndex = 0;
            this.tabOperace.Size = new System.Drawing.Size(368, 230);
            this.tabOperace.TabIndex = 1;
            // 
            // tabProfily
            // 
            this.tabProfily.BackColor = System.Drawing.SystemColors.Control;
            this.tabProfily.Controls.Add(this.lblProfil);
            this.tabProfily.Controls.Add(this.cboProfil);
            this.tabProfily.Controls.Add(this.lblProfilRozmer);
            this.tabProfily.Controls.Add(this.cboProfilRozmer);
            this.tabProfily.Controls.Add(this.lblPocetProfil);
            this.tabProfily.Controls.Add(this.numPocetProfil);
            this.tabProfily.Controls.Add(this.lblVypocetHmDel);
            this.tabProfily.Controls.Add(this.cboVypocetHmDel);
            this.tabProfily.Controls.Add(this.lblProfilDelka);
            this.tabProfily.Controls.Add(this.txtProfilDelka);
            this.tabProfily.Controls.Add(this.chkProfilProrez);
            this.tabProfily.Location = new System.Drawing.Point(4, 22);
            this.tabProfily.Name = "tabProfily";
            this.tabProfily.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfily.Size = new System.Drawing.Size(360, 204);
            this.tabProfily.TabIndex = 0;
            this.tabProfily.Tag = "Profily";
            this.tabProfily.Text = "Profily";
            // 
            // tabProfilyOst
            // 
            this.tabProfilyOst.BackColor = System.Drawing.SystemColors.Control;
            this.tabProfilyOst.Controls.Add(this.lblProfilOst);
            this.tabProfilyOst.Controls.Add(this.cboProfilOst);
            this.tabProfilyOst.Controls.Add(this.lblPocetProfilOst);
            this.tabProfilyOst.Controls.Add(this.numPocetProfilOst);
            this.tabProfilyOst.Controls.Add(this.lblVypocetHmDelOst);
            this.tabProfilyOst.Controls.Add(this.cboVypocetHmDelOst);
            this.tabProfilyOst.Controls.Add(this.lblProfilOstR1);
            this.tabProfilyOst.Controls.Add(this.txtProfilOstR1);
            this.tabProfilyOst.Controls.Add(this.lblProfilOstR2);
            this.tabProfilyOst.Controls.Add(this.txtProfilOstR2);
            this.tabProfilyOst.Controls.Add(this.lblProfilOstR3);
            this.tabProfilyOst.Controls.Add(this.txtProfilOstR3);
            this.tabProfilyOst.Controls.Add(this.chkProrezOst);
            this.tabProfilyOst.Location = new System.Drawing.Point(4, 22);
            this.tabProfilyOst.Name = "tabProfilyOst";
            this.tabProfilyOst.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfilyOst.Size = new System.Drawing.Size(360, 204);
            this.tabProfilyOst.TabIndex = 1;
            this.tabProfilyOst.Tag = "ProfilyOst";
            this.tabProfilyOst.Text = "Ostatní profily";
            // 
            // lblProfil
            // 
            this.lblProfil.AutoSize = true;
            this.lblProfil.Location = new System.Drawing.Point(10, 15);
            this.lblProfil.Name = "lblProfil";
            this.lblProfil.Text = "Profil:";
            // 
            // cboProfil
            // 
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(150, 12);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(190, 21);
            this.cboProfil.TabIndex = 2;
            this.cboProfil.SelectedIndexChanged += new System.EventHandler(this.cboProfil_SelectedIndexChanged);
            // 
            // lblProfilRozmer
            // 
            this.lblProfilRozmer.AutoSize = true;
            this.lblProfilRozmer.Location = new System.Drawing.Point(10, 42);
            this.lblProfilRozmer.Name = "lblProfilRozmer";
            this.lblProfilRozmer.Text = "Rozměr:";
            // 
            // cboProfilRozmer
            // 
            this.cboProfilRozmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilRozmer.FormattingEnabled = true;
            this.cboProfilRozmer.Location = new System.Drawing.Point(150, 39);
            this.cboProfilRozmer.Name = "cboProfilRozmer";
            this.cboProfilRozmer.Size = new System.Drawing.Size(190, 21);
            this.cboProfilRozmer.TabIndex = 3;
            // 
            // lblPocetProfil
            // 
            this.lblPocetProfil.AutoSize = true;
            this.lblPocetProfil.Location = new System.Drawing.Point(10, 69);
            this.lblPocetProfil.Name = "lblPocetProfil";
            this.lblPocetProfil.Text = "Počet (ks):";
            // 
            // numPocetProfil
            // 
            this.numPocetProfil.Location = new System.Drawing.Point(150, 66);
            this.numPocetProfil.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocetProfil.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetProfil.Name = "numPocetProfil";
            this.numPocetProfil.Size = new System.Drawing.Size(100, 20);
            this.numPocetProfil.TabIndex = 4;
            this.numPocetProfil.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblVypocetHmDel
            // 
            this.lblVypocetHmDel.AutoSize = true;
            this.lblVypocetHmDel.Location = new System.Drawing.Point(10, 96);
            this.lblVypocetHmDel.Name = "lblVypocetHmDel";
            this.lblVypocetHmDel.Text = "Výpočet:";
            // 
            // cboVypocetHmDel
            // 
            this.cboVypocetHmDel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVypocetHmDel.FormattingEnabled = true;
            this.cboVypocetHmDel.Location = new System.Drawing.Point(150, 93);
            this.cboVypocetHmDel.Items.AddRange(new object[] {
            "Hmotnost z délky",
            "Délka z hmotnosti"});
            this.cboVypocetHmDel.Name = "cboVypocetHmDel";
            this.cboVypocetHmDel.Size = new System.Drawing.Size(190, 21);
            this.cboVypocetHmDel.TabIndex = 5;
            this.cboVypocetHmDel.SelectedIndexChanged += new System.EventHandler(this.cboVypocetHmDel_SelectedIndexChanged);
            // 
            // lblProfilDelka
            // 
            this.lblProfilDelka.AutoSize = true;
            this.lblProfilDelka.Location = new System.Drawing.Point(10, 123);
            this.lblProfilDelka.Name = "lblProfilDelka";
            this.lblProfilDelka.Text = "Délka (mm):";
            // 
            // txtProfilDelka
            // 
            this.txtProfilDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilDelka.Location = new System.Drawing.Point(150, 120);
            this.txtProfilDelka.Name = "txtProfilDelka";
            this.txtProfilDelka.Size = new System.Drawing.Size(100, 20);
            this.txtProfilDelka.TabIndex = 6;
            this.txtProfilDelka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkProfilProrez
            // 
            this.chkProfilProrez.AutoSize = true;
            this.chkProfilProrez.Location = new System.Drawing.Point(150, 147);
            this.chkProfilProrez.Name = "chkProfilProrez";
            this.chkProfilProrez.TabIndex = 7;
            this.chkProfilProrez.Text = "Připočítat prořez";
            this.chkProfilProrez.UseVisualStyleBackColor = true;
            // 
            // lblProfilOst
            // 
            this.lblProfilOst.AutoSize = true;
            this.lblProfilOst.Location = new System.Drawing.Point(10, 15);
            this.lblProfilOst.Name = "lblProfilOst";
            this.lblProfilOst.Text = "Profil:";
            // 
            // cboProfilOst
            // 
            this.cboProfilOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfilOst.FormattingEnabled = true;
            this.cboProfilOst.Location = new System.Drawing.Point(150, 12);
            this.cboProfilOst.Name = "cboProfilOst";
            this.cboProfilOst.Size = new System.Drawing.Size(190, 21);
            this.cboProfilOst.TabIndex = 8;
            this.cboProfilOst.SelectedIndexChanged += new System.EventHandler(this.cboProfilOst_SelectedIndexChanged);
            // 
            // lblPocetProfilOst
            // 
            this.lblPocetProfilOst.AutoSize = true;
            this.lblPocetProfilOst.Location = new System.Drawing.Point(10, 42);
            this.lblPocetProfilOst.Name = "lblPocetProfilOst";
            this.lblPocetProfilOst.Text = "Počet (ks):";
            // 
            // numPocetProfilOst
            // 
            this.numPocetProfilOst.Location = new System.Drawing.Point(150, 39);
            this.numPocetProfilOst.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocetProfilOst.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocetProfilOst.Name = "numPocetProfilOst";
            this.numPocetProfilOst.Size = new System.Drawing.Size(100, 20);
            this.numPocetProfilOst.TabIndex = 9;
            this.numPocetProfilOst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblVypocetHmDelOst
            // 
            this.lblVypocetHmDelOst.AutoSize = true;
            this.lblVypocetHmDelOst.Location = new System.Drawing.Point(10, 69);
            this.lblVypocetHmDelOst.Name = "lblVypocetHmDelOst";
            this.lblVypocetHmDelOst.Text = "Výpočet:";
            // 
            // cboVypocetHmDelOst
            // 
            this.cboVypocetHmDelOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVypocetHmDelOst.FormattingEnabled = true;
            this.cboVypocetHmDelOst.Location = new System.Drawing.Point(150, 66);
            this.cboVypocetHmDelOst.Items.AddRange(new object[] {
            "Hmotnost z délky",
            "Délka z hmotnosti"});
            this.cboVypocetHmDelOst.Name = "cboVypocetHmDelOst";
            this.cboVypocetHmDelOst.Size = new System.Drawing.Size(190, 21);
            this.cboVypocetHmDelOst.TabIndex = 10;
            this.cboVypocetHmDelOst.SelectedIndexChanged += new System.EventHandler(this.cboProfilOst_SelectedIndexChanged);
            // 
            // lblProfilOstR1
            // 
            this.lblProfilOstR1.AutoSize = true;
            this.lblProfilOstR1.Location = new System.Drawing.Point(10, 96);
            this.lblProfilOstR1.Name = "lblProfilOstR1";
            this.lblProfilOstR1.Text = "R1:";
            // 
            // txtProfilOstR1
            // 
            this.txtProfilOstR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilOstR1.Location = new System.Drawing.Point(150, 93);
            this.txtProfilOstR1.Name = "txtProfilOstR1";
            this.txtProfilOstR1.Size = new System.Drawing.Size(100, 20);
            this.txtProfilOstR1.TabIndex = 11;
            this.txtProfilOstR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProfilOstR2
            // 
            this.lblProfilOstR2.AutoSize = true;
            this.lblProfilOstR2.Location = new System.Drawing.Point(10, 123);
            this.lblProfilOstR2.Name = "lblProfilOstR2";
            this.lblProfilOstR2.Text = "R2:";
            // 
            // txtProfilOstR2
            // 
            this.txtProfilOstR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilOstR2.Location = new System.Drawing.Point(150, 120);
            this.txtProfilOstR2.Name = "txtProfilOstR2";
            this.txtProfilOstR2.Size = new System.Drawing.Size(100, 20);
            this.txtProfilOstR2.TabIndex = 12;
            this.txtProfilOstR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProfilOstR3
            // 
            this.lblProfilOstR3.AutoSize = true;
            this.lblProfilOstR3.Location = new System.Drawing.Point(10, 150);
            this.lblProfilOstR3.Name = "lblProfilOstR3";
            this.lblProfilOstR3.Text = "R3:";
            // 
            // txtProfilOstR3
            // 
            this.txtProfilOstR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfilOstR3.Location = new System.Drawing.Point(150, 147);
            this.txtProfilOstR3.Name = "txtProfilOstR3";
            this.txtProfilOstR3.Size = new System.Drawing.Size(100, 20);
            this.txtProfilOstR3.TabIndex = 13;
            this.txtProfilOstR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkProrezOst
            // 
            this.chkProrezOst.AutoSize = true;
            this.chkProrezOst.Location = new System.Drawing.Point(150, 174);
            this.chkProrezOst.Name = "chkProrezOst";
            this.chkProrezOst.TabIndex = 14;
            this.chkProrezOst.Text = "Připočítat prořez";
            this.chkProrezOst.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(168, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(275, 292);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 16;
            this.btnZavrit.Text = "Zavřít";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmZadaniProfily
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(384, 326);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.tabOperace);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZadaniProfily";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profily";
            ((System.ComponentModel.ISupportInitialize)(this.numPocetProfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocetProfilOst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabOperace.ResumeLayout(false);
            this.tabProfily.ResumeLayout(false);
            this.tabProfily.PerformLayout();
            this.tabProfilyOst.ResumeLayout(false);
            this.tabProfilyOst.PerformLayout();
            this.ResumeLayout(false);
        }

        private tpv.MylblGradient mylblGradient1;
        public System.Windows.Forms.TabControl tabOperace;
        private System.Windows.Forms.TabPage tabProfily;
        private System.Windows.Forms.TabPage tabProfilyOst;
        private System.Windows.Forms.Label lblProfil;
        public System.Windows.Forms.ComboBox cboProfil;
        private System.Windows.Forms.Label lblProfilRozmer;
        public System.Windows.Forms.ComboBox cboProfilRozmer;
        private System.Windows.Forms.Label lblPocetProfil;
        public System.Windows.Forms.NumericUpDown numPocetProfil;
        private System.Windows.Forms.Label lblVypocetHmDel;
        public System.Windows.Forms.ComboBox cboVypocetHmDel;
        private System.Windows.Forms.Label lblProfilDelka;
        public System.Windows.Forms.TextBox txtProfilDelka;
        public System.Windows.Forms.CheckBox chkProfilProrez;
        private System.Windows.Forms.Label lblProfilOst;
        public System.Windows.Forms.ComboBox cboProfilOst;
        private System.Windows.Forms.Label lblPocetProfilOst;
        public System.Windows.Forms.NumericUpDown numPocetProfilOst;
        private System.Windows.Forms.Label lblVypocetHmDelOst;
        public System.Windows.Forms.ComboBox cboVypocetHmDelOst;
        private System.Windows.Forms.Label lblProfilOstR1;
        public System.Windows.Forms.TextBox txtProfilOstR1;
        private System.Windows.Forms.Label lblProfilOstR2;
        public System.Windows.Forms.TextBox txtProfilOstR2;
        private System.Windows.Forms.Label lblProfilOstR3;
        public System.Windows.Forms.TextBox txtProfilOstR3;
        public System.Windows.Forms.CheckBox chkProrezOst;
        private tpv.MyButton btnOK;
        private tpv.MyButton btnZavrit;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        #endregion
    }
}
