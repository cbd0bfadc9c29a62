/*
 * Edits one record's five numeric values and saves them in the Hodnoty_drsnosti_posuv_triska
 * table. The six-argument constructor fills the boxes and the record id. The parameterless one
 * leaves recordId at 0 and the boxes empty. On save every box must pass fce.IsDouble, and then the
 * rows with that R_ID are deleted and one row is inserted, both in a single AdoSQLite transaction.
 * DialogResult becomes OK only after a commit, so a caller of ShowDialog can tell a saved edit
 * from Storno.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmDrsnostPosuvTriskaVnitrni : Form
    {
        /// <summary>
        /// The R_ID used by both the delete and the insert; it is set only by the six-argument
        /// constructor and is otherwise 0.
        /// </summary>
        private int recordId;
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
        private TextBox txtPomerDL;
        private TextBox txtVelikostPr;
        private Label lblPomerDL;
        private Label lblVelikostPr;
        /// <summary>
        /// Puts a "Není číslo" mark beside each box that fails validation; the marks are cleared at
        /// the start of every save.
        /// </summary>
        private ErrorProvider errorProvider;

        public frmDrsnostPosuvTriskaVnitrni()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each value is shown with any point turned into a comma. Under a culture that prints 0.8,
        /// the box shows 0,8; under a comma culture the text is unchanged. The shown text is what
        /// gets validated and saved.
        /// </summary>
        public frmDrsnostPosuvTriskaVnitrni(int id, double drsnost, double pomerDL, double prNad, double posuv, double triska)
        {
            this.InitializeComponent();
            this.recordId = id;
            this.txtDrsnost.Text = drsnost.ToString().Replace('.', ',');
            this.txtPomerDL.Text = pomerDL.ToString().Replace('.', ',');
            this.txtVelikostPr.Text = prNad.ToString().Replace('.', ',');
            this.txtPosuv.Text = posuv.ToString().Replace('.', ',');
            this.txtTriska.Text = triska.ToString().Replace('.', ',');
        }

        /// <summary>
        /// All five boxes are checked before anything is written, so every bad box is marked in one
        /// pass. The database is touched only when none fails.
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
            if (!fce.IsDouble(this.txtPomerDL.Text))
            {
                this.errorProvider.SetError(this.txtPomerDL, "Není číslo");
                hasError = true;
            }
            if (!fce.IsDouble(this.txtVelikostPr.Text))
            {
                this.errorProvider.SetError(this.txtVelikostPr, "Není číslo");
                hasError = true;
            }
            if ((!hasError))
            {
                AdoSQLite db = new AdoSQLite();
                try
                {
                    // Deleting first lets the insert reuse the same R_ID instead of updating the
                    // row in place.
                    db.SetQuery = "DELETE FROM Hodnoty_drsnosti_posuv_triska WHERE  R_ID = @ID";
                    db.AddParameter("@ID", this.recordId);
                    db.ExcecuteCommandTransaction();
                    db.SetQuery = "INSERT INTO Hodnoty_drsnosti_posuv_triska (R_ID, Drsnost_Min, Drsnost_Max, Posuv_Min_mm_ot, Posuv_Max_mm_ot, Triska_Min, Triska_Max, Pomer_D_L, Pr_Nadzvik_tolerance) VALUES (@ID, @Drsnost_Min, @Drsnost_Max, @Posuv_Min, @Posuv_Max, @Triska_Min, @Triska_Max, @Pomer_D_L, @Prum_Nadzvik)";
                    db.AddParameter("@ID", this.recordId);
                    // Each Min and Max pair gets the same box text, so a range is stored as one
                    // value. For example, drsnost 0,8 gives Drsnost_Min = Drsnost_Max = 0,8.
                    db.AddParameterAsDouble("@Drsnost_Min", this.txtDrsnost.Text);
                    db.AddParameterAsDouble("@Drsnost_Max", this.txtDrsnost.Text);
                    db.AddParameterAsDouble("@Posuv_Min", this.txtPosuv.Text);
                    db.AddParameterAsDouble("@Posuv_Max", this.txtPosuv.Text);
                    db.AddParameterAsDouble("@Triska_Min", this.txtTriska.Text);
                    db.AddParameterAsDouble("@Triska_Max", this.txtTriska.Text);
                    db.AddParameterAsDouble("@Pomer_D_L", this.txtPomerDL.Text);
                    db.AddParameterAsDouble("@Prum_Nadzvik", this.txtVelikostPr.Text);
                    db.AddParameter("@Datum_editace", DateTime.Now);
                    db.AddParameter("@Pocitac_Editace", Environment.MachineName);
                    db.AddParameter("Uzivatel_Editace", Environment.UserName);
                    db.AddParameter("Uzivatel_Vytvoril", App.LogonName);
                    db.ExcecuteCommandTransaction();
                    db.ConfirmTransaction();
                    // Setting OK before Close makes ShowDialog return OK. Storno's Close leaves it
                    // None, which a modal form reports as Cancel.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // An exception from either statement rolls both back, so the old row stays.
                    // The form stays open with its values, and the user can correct them and
                    // retry.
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
        /// txtDrsnost is read-only here, so the roughness value can only come from the constructor.
        /// The tab order runs from roughness through the four editable boxes to Uložit and Storno.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mylblGradient1 = new MylblGradient();
            this.btnStorno = new MyButton();
            this.btnUlozit = new MyButton();
            this.txtTriska = new TextBox();
            this.txtPosuv = new TextBox();
            this.txtDrsnost = new TextBox();
            this.lblTriska = new Label();
            this.lblPosuv = new Label();
            this.lblDrsnost = new Label();
            this.txtPomerDL = new TextBox();
            this.txtVelikostPr = new TextBox();
            this.lblPomerDL = new Label();
            this.lblVelikostPr = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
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
            this.mylblGradient1.TabIndex = 37;
            this.mylblGradient1.Text = "Hodnota drsnost, posuv, tříska";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.Location = new System.Drawing.Point(277, 87);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += (sender, e) =>
            {
                this.Close();
            };
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(277, 55);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new EventHandler( this.btnUlozit_Click);
            // 
            // txtTrTiMi
            // 
            this.txtTriska.BorderStyle = BorderStyle.FixedSingle;
            this.txtTriska.Location = new System.Drawing.Point(126, 164);
            this.txtTriska.Name = "txtTrTiMi";
            this.txtTriska.Size = new System.Drawing.Size(136, 20);
            this.txtTriska.TabIndex = 4;
            // 
            // txtPosuByMi
            // 
            this.txtPosuv.BorderStyle = BorderStyle.FixedSingle;
            this.txtPosuv.Location = new System.Drawing.Point(126, 138);
            this.txtPosuv.Name = "txtPosuByMi";
            this.txtPosuv.Size = new System.Drawing.Size(136, 20);
            this.txtPosuv.TabIndex = 3;
            // 
            // txtDrsnMin
            // 
            this.txtDrsnost.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrsnost.Location = new System.Drawing.Point(126, 58);
            this.txtDrsnost.Name = "txtDrsnMin";
            this.txtDrsnost.ReadOnly = true;
            this.txtDrsnost.Size = new System.Drawing.Size(136, 20);
            this.txtDrsnost.TabIndex = 0;
            // 
            // label26
            // 
            this.lblTriska.AutoSize = true;
            this.lblTriska.Location = new System.Drawing.Point(13, 166);
            this.lblTriska.Name = "label26";
            this.lblTriska.Size = new System.Drawing.Size(42, 13);
            this.lblTriska.TabIndex = 35;
            this.lblTriska.Text = "Tříska:";
            // 
            // label13
            // 
            this.lblPosuv.AutoSize = true;
            this.lblPosuv.Location = new System.Drawing.Point(13, 138);
            this.lblPosuv.Name = "label13";
            this.lblPosuv.Size = new System.Drawing.Size(40, 13);
            this.lblPosuv.TabIndex = 33;
            this.lblPosuv.Text = "Posuv:";
            // 
            // label20
            // 
            this.lblDrsnost.AutoSize = true;
            this.lblDrsnost.Location = new System.Drawing.Point(13, 60);
            this.lblDrsnost.Name = "label20";
            this.lblDrsnost.Size = new System.Drawing.Size(46, 13);
            this.lblDrsnost.TabIndex = 36;
            this.lblDrsnost.Text = "Drsnost:";
            // 
            // txtPomDl
            // 
            this.txtPomerDL.BorderStyle = BorderStyle.FixedSingle;
            this.txtPomerDL.Location = new System.Drawing.Point(126, 84);
            this.txtPomerDL.Name = "txtPomDl";
            this.txtPomerDL.Size = new System.Drawing.Size(136, 20);
            this.txtPomerDL.TabIndex = 1;
            // 
            // txtVelPr
            // 
            this.txtVelikostPr.BorderStyle = BorderStyle.FixedSingle;
            this.txtVelikostPr.Location = new System.Drawing.Point(126, 110);
            this.txtVelikostPr.Name = "txtVelPr";
            this.txtVelikostPr.Size = new System.Drawing.Size(136, 20);
            this.txtVelikostPr.TabIndex = 2;
            // 
            // label27
            // 
            this.lblPomerDL.AutoSize = true;
            this.lblPomerDL.Location = new System.Drawing.Point(13, 86);
            this.lblPomerDL.Name = "label27";
            this.lblPomerDL.Size = new System.Drawing.Size(106, 13);
            this.lblPomerDL.TabIndex = 33;
            this.lblPomerDL.Text = "Poměr délky k josně";
            // 
            // label34
            // 
            this.lblVelikostPr.AutoSize = true;
            this.lblVelikostPr.Location = new System.Drawing.Point(13, 112);
            this.lblVelikostPr.Name = "label34";
            this.lblVelikostPr.Size = new System.Drawing.Size(64, 13);
            this.lblVelikostPr.TabIndex = 35;
            this.lblVelikostPr.Text = "Velikost pr.:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmDrsnostPosuvTriskaVnitrni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 193);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtVelikostPr);
            this.Controls.Add(this.txtPomerDL);
            this.Controls.Add(this.txtTriska);
            this.Controls.Add(this.txtPosuv);
            this.Controls.Add(this.txtDrsnost);
            this.Controls.Add(this.lblVelikostPr);
            this.Controls.Add(this.lblPomerDL);
            this.Controls.Add(this.lblTriska);
            this.Controls.Add(this.lblPosuv);
            this.Controls.Add(this.lblDrsnost);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrsnostPosuvTriskaVnitrni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Hodnota drsnost, posuv, tříska";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
