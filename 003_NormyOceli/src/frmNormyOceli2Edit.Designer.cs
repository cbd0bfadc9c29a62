namespace NormyOceli
{
    partial class frmNormyOceli2Edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.txtISO = new System.Windows.Forms.TextBox();
            this.txtDIN = new System.Windows.Forms.TextBox();
            this.txtWNr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCSN = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAFNOR = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtJIB = new System.Windows.Forms.TextBox();
            this.txtPN = new System.Windows.Forms.TextBox();
            this.txtONORM = new System.Windows.Forms.TextBox();
            this.txtUPS = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtGUST = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBS = new System.Windows.Forms.TextBox();
            this.txtAISI = new System.Windows.Forms.TextBox();
            this.txtGB = new System.Windows.Forms.TextBox();
            this.txtSS = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnZavrit = new tpv.MyButton();
            this.btnOK = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEn
            // 
            this.txtEn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEn.Location = new System.Drawing.Point(103, 88);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(156, 20);
            this.txtEn.TabIndex = 1;
            this.txtEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtISO
            // 
            this.txtISO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtISO.Location = new System.Drawing.Point(103, 166);
            this.txtISO.Name = "txtISO";
            this.txtISO.Size = new System.Drawing.Size(156, 20);
            this.txtISO.TabIndex = 4;
            this.txtISO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDIN
            // 
            this.txtDIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIN.Location = new System.Drawing.Point(103, 140);
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.Size = new System.Drawing.Size(156, 20);
            this.txtDIN.TabIndex = 3;
            this.txtDIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWNr
            // 
            this.txtWNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWNr.Location = new System.Drawing.Point(103, 114);
            this.txtWNr.Name = "txtWNr";
            this.txtWNr.Size = new System.Drawing.Size(156, 20);
            this.txtWNr.TabIndex = 2;
            this.txtWNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 41;
            this.label5.Text = "EN";
            // 
            // txtCSN
            // 
            this.txtCSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSN.Location = new System.Drawing.Point(103, 62);
            this.txtCSN.Name = "txtCSN";
            this.txtCSN.Size = new System.Drawing.Size(156, 20);
            this.txtCSN.TabIndex = 0;
            this.txtCSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "ISO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "WNr";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "DIN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "ČSN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "AFNOR";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 272);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "PN";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 246);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "JIS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 298);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "ONORM";
            // 
            // txtAFNOR
            // 
            this.txtAFNOR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAFNOR.Location = new System.Drawing.Point(103, 192);
            this.txtAFNOR.Name = "txtAFNOR";
            this.txtAFNOR.Size = new System.Drawing.Size(156, 20);
            this.txtAFNOR.TabIndex = 5;
            this.txtAFNOR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "UNI";
            // 
            // txtJIB
            // 
            this.txtJIB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJIB.Location = new System.Drawing.Point(103, 244);
            this.txtJIB.Name = "txtJIB";
            this.txtJIB.Size = new System.Drawing.Size(156, 20);
            this.txtJIB.TabIndex = 7;
            this.txtJIB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPN
            // 
            this.txtPN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPN.Location = new System.Drawing.Point(103, 270);
            this.txtPN.Name = "txtPN";
            this.txtPN.Size = new System.Drawing.Size(156, 20);
            this.txtPN.TabIndex = 8;
            this.txtPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtONORM
            // 
            this.txtONORM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtONORM.Location = new System.Drawing.Point(103, 296);
            this.txtONORM.Name = "txtONORM";
            this.txtONORM.Size = new System.Drawing.Size(156, 20);
            this.txtONORM.TabIndex = 9;
            this.txtONORM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPS
            // 
            this.txtUPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPS.Location = new System.Drawing.Point(103, 218);
            this.txtUPS.Name = "txtUPS";
            this.txtUPS.Size = new System.Drawing.Size(156, 20);
            this.txtUPS.TabIndex = 6;
            this.txtUPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "GOST";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 402);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "AISI SAE";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 376);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "BS";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 428);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "GB";
            // 
            // txtGUST
            // 
            this.txtGUST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGUST.Location = new System.Drawing.Point(103, 322);
            this.txtGUST.Name = "txtGUST";
            this.txtGUST.Size = new System.Drawing.Size(156, 20);
            this.txtGUST.TabIndex = 10;
            this.txtGUST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 350);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "SS";
            // 
            // txtBS
            // 
            this.txtBS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBS.Location = new System.Drawing.Point(103, 374);
            this.txtBS.Name = "txtBS";
            this.txtBS.Size = new System.Drawing.Size(156, 20);
            this.txtBS.TabIndex = 12;
            this.txtBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAISI
            // 
            this.txtAISI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAISI.Location = new System.Drawing.Point(103, 400);
            this.txtAISI.Name = "txtAISI";
            this.txtAISI.Size = new System.Drawing.Size(156, 20);
            this.txtAISI.TabIndex = 13;
            this.txtAISI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGB
            // 
            this.txtGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGB.Location = new System.Drawing.Point(103, 426);
            this.txtGB.Name = "txtGB";
            this.txtGB.Size = new System.Drawing.Size(156, 20);
            this.txtGB.TabIndex = 14;
            this.txtGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSS
            // 
            this.txtSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSS.Location = new System.Drawing.Point(103, 348);
            this.txtSS.Name = "txtSS";
            this.txtSS.Size = new System.Drawing.Size(156, 20);
            this.txtSS.TabIndex = 11;
            this.txtSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            this.mylblGradient1.Size = new System.Drawing.Size(386, 46);
            this.mylblGradient1.TabIndex = 44;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(277, 90);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = tpv.Corners.TopLeft | tpv.Corners.TopRight | tpv.Corners.BottomLeft | tpv.Corners.BottomRight;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 16;
            this.btnZavrit.Text = "Zavřit";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(277, 59);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = tpv.Corners.TopLeft | tpv.Corners.TopRight | tpv.Corners.BottomLeft | tpv.Corners.BottomRight;
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmNormyOceli2Edit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(384, 457);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSS);
            this.Controls.Add(this.txtUPS);
            this.Controls.Add(this.txtEn);
            this.Controls.Add(this.txtGB);
            this.Controls.Add(this.txtAISI);
            this.Controls.Add(this.txtONORM);
            this.Controls.Add(this.txtPN);
            this.Controls.Add(this.txtBS);
            this.Controls.Add(this.txtISO);
            this.Controls.Add(this.txtJIB);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtDIN);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtGUST);
            this.Controls.Add(this.txtWNr);
            this.Controls.Add(this.txtAFNOR);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCSN);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormyOceli2Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normy oceli";
            this.Load += new System.EventHandler(this.frmNormyOceli2Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private tpv.MylblGradient mylblGradient1;
        private tpv.MyButton btnZavrit;
        private tpv.MyButton btnOK;
        private System.Windows.Forms.TextBox txtEn;
        private System.Windows.Forms.TextBox txtISO;
        private System.Windows.Forms.TextBox txtDIN;
        private System.Windows.Forms.TextBox txtWNr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCSN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAFNOR;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtJIB;
        private System.Windows.Forms.TextBox txtPN;
        private System.Windows.Forms.TextBox txtONORM;
        private System.Windows.Forms.TextBox txtUPS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtGUST;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBS;
        private System.Windows.Forms.TextBox txtAISI;
        private System.Windows.Forms.TextBox txtGB;
        private System.Windows.Forms.TextBox txtSS;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
