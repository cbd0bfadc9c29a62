/*
 * Edits the outer and inner cutting speeds for one konstrukce id. OK checks that both are numbers,
 * then deletes the konstrukce_reziny row for that id and inserts a new one in a single
 * transaction, rolling back and showing the error if either step throws.
 */
using System;
using System.Windows.Forms;
namespace tpv
{
    public class frmReznaRychlost : Form
    {
        double vnejsi;
        double vnitrni;
        System.ComponentModel.IContainer components;
        MylblGradient mylblGradient1;
        MyButton btnStorno;
        MyButton btnNovy;
        TextBox txtRezVnitrni;
        TextBox txtRezVnejsi;
        Label label5;
        Label label1;
        ErrorProvider errorProvider1;
        private int id = -1;
        public frmReznaRychlost()
        {
            InitializeComponent();
        }

        public frmReznaRychlost(int id, double rrVnejsi, double rrVnitrni)
        {
            InitializeComponent();
            this.id = id;
            vnejsi = rrVnejsi;
            vnitrni = rrVnitrni;
            // Replace turns a point into a comma, so 12.5 is shown as 12,5.
            txtRezVnejsi.Text = rrVnejsi.ToString().Replace('.', ',');
            txtRezVnitrni.Text = rrVnitrni.ToString().Replace('.', ',');
        }
     
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRezVnitrni = new System.Windows.Forms.TextBox();
            this.txtRezVnejsi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnStorno = new tpv.MyButton();
            this.btnNovy = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRezVnitrni
            // 
            this.txtRezVnitrni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRezVnitrni.Location = new System.Drawing.Point(132, 87);
            this.txtRezVnitrni.Name = "txtRezVnitrni";
            this.txtRezVnitrni.Size = new System.Drawing.Size(133, 20);
            this.txtRezVnitrni.TabIndex = 21;
            // 
            // txtRezVnejsi
            // 
            this.txtRezVnejsi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRezVnejsi.Location = new System.Drawing.Point(132, 58);
            this.txtRezVnejsi.Name = "txtRezVnejsi";
            this.txtRezVnejsi.Size = new System.Drawing.Size(133, 20);
            this.txtRezVnejsi.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Řez.rych.-vnitřní(mm/s):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Řez.rychlost-vnější mm/s";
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
            this.mylblGradient1.Size = new System.Drawing.Size(396, 46);
            this.mylblGradient1.TabIndex = 28;
            this.mylblGradient1.Text = "Editace řezných rychlostí";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.Location = new System.Drawing.Point(283, 87);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 25;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += (a, c) =>
            {
                this.Close();
            };
            // 
            // btnNovy
            // 
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(283, 55);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 23;
            this.btnNovy.Text = "OK";
            this.btnNovy.Click += (a, c) =>
            {
                bool bubu = false;
                errorProvider1.Clear();
                if (fce.IsDouble(txtRezVnejsi.Text) == false) { errorProvider1.SetError(txtRezVnejsi, "Zadanej výraz není číslo"); bubu = true; }
                if (fce.IsDouble(txtRezVnitrni.Text) == false) { errorProvider1.SetError(txtRezVnitrni, "Zadanej výraz není číslo"); bubu = true; }
                if (bubu == true) { return; }
                AdoSQLite da = new AdoSQLite();
                try
                {
                    da.SetQuery = "DELETE FROM konstrukce_reziny WHERE konstrukce_id=@id";
                    da.AddParameter("id", id);
                    da.ExcecuteCommandTransaction();

                    da.SetQuery = "INSERT INTO konstrukce_reziny VALUES(@id, @rezna_rychlost_vnejsi, @rezna_rychlost_vnitrni, @pc, @l, @u, @created);";
                    da.AddParameter("id", id);
                    da.AddParameterAsDouble("rezna_rychlost_vnejsi", txtRezVnejsi.Text);
                    da.AddParameterAsDouble("rezna_rychlost_vnitrni", txtRezVnitrni.Text);
                    da.AddParameter("created", DateTime.Now);
                    da.AddParameter("pc", Environment.MachineName);
                    da.AddParameter("u", Environment.UserName);
                    da.AddParameter("l", App.LogonName);
                    da.ExcecuteCommandTransaction();

                    da.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    da.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            };
            // 
            // frmReznaRychlost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 120);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.txtRezVnitrni);
            this.Controls.Add(this.txtRezVnejsi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReznaRychlost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace reznych rychlostí";
            this.Load += (a, c) =>
            {

            };
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
