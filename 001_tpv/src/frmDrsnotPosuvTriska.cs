/*
 * Edits the roughness, feed and chip values of one record, marked as either inner or outer. On
 * save the three boxes must pass fce.IsDouble. Then the rows matching both R_ID and Je_Vnitrni are
 * deleted and one row is inserted in a single AdoSQLite transaction. Keying on the flag as well
 * lets an inner row and an outer row share an R_ID without one replacing the other. DialogResult
 * is set to OK only after a commit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmDrsnotPosuvTriska : Form
    {
        private int recordId;
        /// <summary>
        /// Stored in Je_Vnitrni and part of the delete key; when true, it also changes the window
        /// caption.
        /// </summary>
        private bool isInner;
        private IContainer components;
        private MylblGradient mylblGradient1;
        private MyButton btnStorno;
        private MyButton btnUlozit;
        private TextBox txtTriska;
        private TextBox txtPosuv;
        private TextBox txtDrsnost;
        private Label lblTriska;
        private Label lblPosuv;
        private Label lblDrsnost;
        private ErrorProvider errorProvider;

        public frmDrsnotPosuvTriska()
        {
            this.InitializeComponent();
        }

        public frmDrsnotPosuvTriska(int id, bool vnitrni, double drsnost, double posuv, double triska)
        {
            this.InitializeComponent();
            this.recordId = id;
            this.isInner = vnitrni;
            // Points become commas, so 0.25 is shown as 0,25 under a point culture. The text is
            // later validated and saved as shown.
            this.txtDrsnost.Text = drsnost.ToString().Replace('.', ',');
            this.txtPosuv.Text = posuv.ToString().Replace('.', ',');
            this.txtTriska.Text = triska.ToString().Replace('.', ',');
            // Only the window caption changes. The gradient header keeps its own text for both
            // kinds.
            if (vnitrni)
            {
                this.Text = "Hodnota drsnost, posuv, tříska, T vnitřní";
            }
        }

        /// <summary>
        /// Closes without writing; with DialogResult still None, a modal caller receives Cancel.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All three boxes are checked before any write, so each bad one is marked in one pass.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            bool hasError = false;
            this.errorProvider.Clear();
            if (!fce.IsDouble(this.txtDrsnost.Text))
            {
                this.errorProvider.SetError(this.txtDrsnost, "Není číslo");
                hasError = true;
            }
            if (!fce.IsDouble(this.txtPosuv.Text))
            {
                this.errorProvider.SetError(this.txtPosuv, "Není číslo");
                hasError = true;
            }
            if (!fce.IsDouble(this.txtTriska.Text))
            {
                this.errorProvider.SetError(this.txtTriska, "Není číslo");
                hasError = true;
            }
            if ((!hasError))
            {
                AdoSQLite db = new AdoSQLite();
                try
                {
                    // The delete and the insert use the same R_ID and Je_Vnitrni (outer records are
                    // keyed by material, inner ones by tool), so the key is kept. Both are
                    // confirmed together after the insert, or rejected on any exception.
                    db.SetQuery = "DELETE FROM Hodnoty_drsnosti_posuv_triska WHERE  R_ID = @ID AND Je_Vnitrni = @Je_Vnitrni";
                    db.AddParameter("@ID", this.recordId);
                    db.AddParameter("@Je_Vnitrni", this.isInner);
                    db.ExcecuteCommandTransaction();
                    // Only the Min columns and the flag get values here. Any max columns of the
                    // row are not set by this insert.
                    db.SetQuery = "INSERT INTO Hodnoty_drsnosti_posuv_triska (R_ID, Drsnost_Min, Posuv_Min, Triska_Min, Je_Vnitrni) VALUES (@ID, @Drsnost_Min, @Posuv_Min, @Triska_Min, @Je_Vnitrni)";
                    db.AddParameter("@ID", this.recordId);
                    db.AddParameterAsDouble("@Drsnost_Min", this.txtDrsnost.Text);
                    db.AddParameterAsDouble("@Posuv_Min", this.txtPosuv.Text);
                    db.AddParameterAsDouble("@Triska_Min", this.txtTriska.Text);
                    db.AddParameter("@Je_Vnitrni", this.isInner);
                    db.AddParameter("@Datum_editace", DateTime.Now);
                    db.AddParameter("@Pocitac_Editace", Environment.MachineName);
                    db.AddParameter("Uzivatel_Editace", Environment.UserName);
                    db.AddParameter("Uzivatel_Vytvoril", App.LogonName);
                    db.ExcecuteCommandTransaction();
                    db.ConfirmTransaction();
                    // OK is set only after ConfirmTransaction, so a caller never sees OK for a
                    // rolled-back save.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Rolls back the delete too, so the previous row survives; the error text is
                    // shown and the form stays open.
                    db.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The roughness box is read-only, so only feed and chip can be changed; roughness keeps
        /// the constructor's value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtTriska = new TextBox();
            this.txtPosuv = new TextBox();
            this.txtDrsnost = new TextBox();
            this.lblTriska = new Label();
            this.lblPosuv = new Label();
            this.lblDrsnost = new Label();
            this.mylblGradient1 = new MylblGradient();
            this.btnStorno = new MyButton();
            this.btnUlozit = new MyButton();
            this.errorProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTrTiMi
            // 
            this.txtTriska.BorderStyle = BorderStyle.FixedSingle;
            this.txtTriska.Location = new System.Drawing.Point(109, 111);
            this.txtTriska.Name = "txtTrTiMi";
            this.txtTriska.Size = new System.Drawing.Size(156, 20);
            this.txtTriska.TabIndex = 22;
            // 
            // txtPosuByMi
            // 
            this.txtPosuv.BorderStyle = BorderStyle.FixedSingle;
            this.txtPosuv.Location = new System.Drawing.Point(109, 85);
            this.txtPosuv.Name = "txtPosuByMi";
            this.txtPosuv.Size = new System.Drawing.Size(156, 20);
            this.txtPosuv.TabIndex = 21;
            // 
            // txtDrsnMin
            // 
            this.txtDrsnost.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrsnost.Location = new System.Drawing.Point(109, 59);
            this.txtDrsnost.Name = "txtDrsnMin";
            this.txtDrsnost.ReadOnly = true;
            this.txtDrsnost.Size = new System.Drawing.Size(156, 20);
            this.txtDrsnost.TabIndex = 20;
            // 
            // label26
            // 
            this.lblTriska.AutoSize = true;
            this.lblTriska.Location = new System.Drawing.Point(16, 113);
            this.lblTriska.Name = "label26";
            this.lblTriska.Size = new System.Drawing.Size(42, 13);
            this.lblTriska.TabIndex = 26;
            this.lblTriska.Text = "Tříska:";
            // 
            // label13
            // 
            this.lblPosuv.AutoSize = true;
            this.lblPosuv.Location = new System.Drawing.Point(16, 87);
            this.lblPosuv.Name = "label13";
            this.lblPosuv.Size = new System.Drawing.Size(40, 13);
            this.lblPosuv.TabIndex = 24;
            this.lblPosuv.Text = "Posuv:";
            // 
            // label20
            // 
            this.lblDrsnost.AutoSize = true;
            this.lblDrsnost.Location = new System.Drawing.Point(16, 61);
            this.lblDrsnost.Name = "label20";
            this.lblDrsnost.Size = new System.Drawing.Size(46, 13);
            this.lblDrsnost.TabIndex = 27;
            this.lblDrsnost.Text = "Drsnost:";
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(396, 46);
            this.mylblGradient1.TabIndex = 28;
            this.mylblGradient1.Text = "Hodnota drsnost, posuv, tříska";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.Location = new System.Drawing.Point(280, 107);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 25;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new EventHandler( this.btnStorno_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(280, 75);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 23;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new EventHandler( this.btnUlozit_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmDrsnotPosuvTriska
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 139);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtTriska);
            this.Controls.Add(this.txtPosuv);
            this.Controls.Add(this.txtDrsnost);
            this.Controls.Add(this.lblTriska);
            this.Controls.Add(this.lblPosuv);
            this.Controls.Add(this.lblDrsnost);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrsnotPosuvTriska";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Hodnota drsnost, posuv, tříska";
            this.Load += new EventHandler((sender, e) =>
            {
            });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
