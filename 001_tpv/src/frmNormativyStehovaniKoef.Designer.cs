using System;
using System.Windows.Forms;
using System.Drawing;

namespace tpv
{
    public partial class frmNormativyStehovaniKoef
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
            this.txtOstatni = new System.Windows.Forms.TextBox();
            this.txtHmotnostni1TrideNad1000 = new System.Windows.Forms.TextBox();
            this.txtHmotnostni0TrideNad1000 = new System.Windows.Forms.TextBox();
            this.txtHmotnostni0 = new System.Windows.Forms.TextBox();
            this.lblOstatni = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbSubOstatniOceneniMontAPrace = new tpv.MyRtbSubSrcipt();
            this.tbSubHmot0TrideNad1000 = new tpv.MyRtbSubSrcipt();
            this.tbSubHmot1TrideNad1000 = new tpv.MyRtbSubSrcipt();
            this.btnCancel = new tpv.MyButton();
            this.btnUlozit = new tpv.MyButton();
            this.lblGrad2 = new tpv.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOstatni
            // 
            this.txtOstatni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOstatni.Location = new System.Drawing.Point(223, 140);
            this.txtOstatni.Name = "txtOstatni";
            this.txtOstatni.Size = new System.Drawing.Size(120, 20);
            this.txtOstatni.TabIndex = 11;
            this.txtOstatni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHmotnostni1TrideNad1000
            // 
            this.txtHmotnostni1TrideNad1000.AcceptsReturn = true;
            this.txtHmotnostni1TrideNad1000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnostni1TrideNad1000.Location = new System.Drawing.Point(223, 114);
            this.txtHmotnostni1TrideNad1000.Name = "txtHmotnostni1TrideNad1000";
            this.txtHmotnostni1TrideNad1000.Size = new System.Drawing.Size(120, 20);
            this.txtHmotnostni1TrideNad1000.TabIndex = 10;
            this.txtHmotnostni1TrideNad1000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHmotnostni0TrideNad1000
            // 
            this.txtHmotnostni0TrideNad1000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnostni0TrideNad1000.Location = new System.Drawing.Point(223, 88);
            this.txtHmotnostni0TrideNad1000.Name = "txtHmotnostni0TrideNad1000";
            this.txtHmotnostni0TrideNad1000.Size = new System.Drawing.Size(120, 20);
            this.txtHmotnostni0TrideNad1000.TabIndex = 9;
            this.txtHmotnostni0TrideNad1000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHmotnostni0
            // 
            this.txtHmotnostni0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHmotnostni0.Location = new System.Drawing.Point(223, 62);
            this.txtHmotnostni0.Name = "txtHmotnostni1";
            this.txtHmotnostni0.Size = new System.Drawing.Size(120, 20);
            this.txtHmotnostni0.TabIndex = 8;
            this.txtHmotnostni0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOstatni
            // 
            this.lblOstatni.AutoSize = true;
            this.lblOstatni.Location = new System.Drawing.Point(9, 143);
            this.lblOstatni.Name = "lblOstatni";
            this.lblOstatni.Size = new System.Drawing.Size(163, 13);
            this.lblOstatni.TabIndex = 35;
            this.lblOstatni.Text = "Ostatní ocenění mont. a prácí [%]:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tbSubOstatniOceneniMontAPrace
            // 
            this.tbSubOstatniOceneniMontAPrace.BackColor = System.Drawing.SystemColors.Control;
            this.tbSubOstatniOceneniMontAPrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSubOstatniOceneniMontAPrace.CustomCharOffset = -3;
            this.tbSubOstatniOceneniMontAPrace.CustomFontSize = -2;
            this.tbSubOstatniOceneniMontAPrace.Location = new System.Drawing.Point(12, 117);
            this.tbSubOstatniOceneniMontAPrace.Name = "tbSubOstatniOceneniMontAPrace";
            this.tbSubOstatniOceneniMontAPrace.ReadOnly = true;
            this.tbSubOstatniOceneniMontAPrace.Size = new System.Drawing.Size(205, 19);
            this.tbSubOstatniOceneniMontAPrace.SubScriptText = "5";
            this.tbSubOstatniOceneniMontAPrace.TabIndex = 30;
            this.tbSubOstatniOceneniMontAPrace.TabStop = false;
            this.tbSubOstatniOceneniMontAPrace.Text = "Hmotnostní stěhovací koeficient K";
            // 
            // tbSubHmot0TrideNad1000
            // 
            this.tbSubHmot0TrideNad1000.BackColor = System.Drawing.SystemColors.Control;
            this.tbSubHmot0TrideNad1000.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSubHmot0TrideNad1000.CustomCharOffset = -3;
            this.tbSubHmot0TrideNad1000.CustomFontSize = -2;
            this.tbSubHmot0TrideNad1000.Location = new System.Drawing.Point(12, 91);
            this.tbSubHmot0TrideNad1000.Name = "tbSubHmot0TrideNad1000";
            this.tbSubHmot0TrideNad1000.ReadOnly = true;
            this.tbSubHmot0TrideNad1000.Size = new System.Drawing.Size(205, 19);
            this.tbSubHmot0TrideNad1000.SubScriptText = "0,t>1000";
            this.tbSubHmot0TrideNad1000.TabIndex = 30;
            this.tbSubHmot0TrideNad1000.TabStop = false;
            this.tbSubHmot0TrideNad1000.Text = "Hmotnostní stěhovací koeficient K";
            // 
            // tbSubHmot1TrideNad1000
            // 
            this.tbSubHmot1TrideNad1000.BackColor = System.Drawing.SystemColors.Control;
            this.tbSubHmot1TrideNad1000.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSubHmot1TrideNad1000.CustomCharOffset = -3;
            this.tbSubHmot1TrideNad1000.CustomFontSize = -2;
            this.tbSubHmot1TrideNad1000.Location = new System.Drawing.Point(12, 64);
            this.tbSubHmot1TrideNad1000.Name = "tbSubHmot1TrideNad1000";
            this.tbSubHmot1TrideNad1000.ReadOnly = true;
            this.tbSubHmot1TrideNad1000.Size = new System.Drawing.Size(205, 19);
            this.tbSubHmot1TrideNad1000.SubScriptText = "1,t>1000";
            this.tbSubHmot1TrideNad1000.TabIndex = 30;
            this.tbSubHmot1TrideNad1000.TabStop = false;
            this.tbSubHmot1TrideNad1000.Text = "Hmotnostní stěhovací koeficient K";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Location = new System.Drawing.Point(358, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = tpv.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Zavřít";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(358, 62);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = tpv.Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 12;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // lblGrad2
            // 
            this.lblGrad2.Barva1 = System.Drawing.Color.LightGray;
            this.lblGrad2.Barva2 = System.Drawing.Color.Black;
            this.lblGrad2.BarvaPera = System.Drawing.Color.Black;
            this.lblGrad2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGrad2.ForeColor = System.Drawing.Color.White;
            this.lblGrad2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGrad2.Location = new System.Drawing.Point(0, 0);
            this.lblGrad2.Name = "mylblGradient1";
            this.lblGrad2.Size = new System.Drawing.Size(473, 49);
            this.lblGrad2.TabIndex = 14;
            this.lblGrad2.Text = "Hmotnostní stěhovací koeficient a ostatní ocenění montáží a prací [%]";
            this.lblGrad2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNormativyStehovaniKoef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 172);
            this.Controls.Add(this.lblOstatni);
            this.Controls.Add(this.tbSubOstatniOceneniMontAPrace);
            this.Controls.Add(this.tbSubHmot0TrideNad1000);
            this.Controls.Add(this.tbSubHmot1TrideNad1000);
            this.Controls.Add(this.txtOstatni);
            this.Controls.Add(this.txtHmotnostni1TrideNad1000);
            this.Controls.Add(this.txtHmotnostni0TrideNad1000);
            this.Controls.Add(this.txtHmotnostni0);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblGrad2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyStehovaniKoef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Přepočítat koeficienty a ostatní nacenění montáže a prací";
            this.Load += new System.EventHandler(this.frmNormativy_Stehovani_Koef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox txtOstatni;
        private System.Windows.Forms.TextBox txtHmotnostni1TrideNad1000;
        private System.Windows.Forms.TextBox txtHmotnostni0TrideNad1000;
        private System.Windows.Forms.TextBox txtHmotnostni0;
        private tpv.MyButton btnCancel;
        private tpv.MyButton btnUlozit;
        private tpv.MylblGradient lblGrad2;
        private tpv.MyRtbSubSrcipt tbSubHmot1TrideNad1000;
        private System.Windows.Forms.Label lblOstatni;
        private tpv.MyRtbSubSrcipt tbSubHmot0TrideNad1000;
        private tpv.MyRtbSubSrcipt tbSubOstatniOceneniMontAPrace;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
