using System;
using System.Data;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// popis zvoleneho modelu (kod a nazev z tabulky model)
    /// </summary>
    public class frmPopisModelu : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private MylblGradient mylblGradient1;
        private Label lblKod;
        private Label lblNazev;
        private TextBox txtKod;
        private TextBox txtNazev;
        private MyButton btnZpet;

        public frmPopisModelu(int id_model)
        {
            InitializeComponent();
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = @"SELECT kod_modelu, nazev_modelu FROM model WHERE id_model = @id_model";
            ado.AddParameter("@id_model", id_model);
            DataTable dt = ado.ReturnDataTable();
            if (dt.Rows.Count > 0)
            {
                txtKod.Text = dt.Rows[0]["kod_modelu"].ToString();
                txtNazev.Text = dt.Rows[0]["nazev_modelu"].ToString();
            }
        }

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
            this.mylblGradient1 = new MylblGradient();
            this.lblKod = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.txtKod = new System.Windows.Forms.TextBox();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.btnZpet = new MyButton();
            this.SuspendLayout();
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(334, 46);
            this.mylblGradient1.TabIndex = 0;
            this.mylblGradient1.Text = "Popis modelu";
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Location = new System.Drawing.Point(12, 61);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(62, 13);
            this.lblKod.TabIndex = 0;
            this.lblKod.Text = "Kód modelu";
            // 
            // txtKod
            // 
            this.txtKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKod.Location = new System.Drawing.Point(97, 59);
            this.txtKod.Name = "txtKod";
            this.txtKod.ReadOnly = true;
            this.txtKod.Size = new System.Drawing.Size(220, 20);
            this.txtKod.TabIndex = 1;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 87);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(72, 13);
            this.lblNazev.TabIndex = 0;
            this.lblNazev.Text = "Název modelu";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.Location = new System.Drawing.Point(97, 85);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.ReadOnly = true;
            this.txtNazev.Size = new System.Drawing.Size(220, 20);
            this.txtNazev.TabIndex = 2;
            // 
            // btnZpet
            // 
            this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpet.CornerRadius = 3;
            this.btnZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZpet.Location = new System.Drawing.Point(216, 119);
            this.btnZpet.Name = "btnZpet";
            this.btnZpet.RoundCorners = tpv.Corners.All;
            this.btnZpet.Size = new System.Drawing.Size(101, 23);
            this.btnZpet.TabIndex = 3;
            this.btnZpet.Text = "Zpět";
            // 
            // frmPopisModelu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZpet;
            this.ClientSize = new System.Drawing.Size(334, 154);
            this.Controls.Add(this.btnZpet);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.lblKod);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPopisModelu";
            this.Text = "Popis modelu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
