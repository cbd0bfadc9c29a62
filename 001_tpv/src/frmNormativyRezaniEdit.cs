/*
 * Dialog that adds or edits one record holding three numbers: two lengths and a time. The
 * constructor used sets id: -1 for a new record, otherwise the record's id with the fields
 * prefilled. On OK all three text boxes are checked as doubles. A new record is then written with
 * one command, or an existing one with two commands inside one transaction. Each write also passes
 * the current time, machine name, OS user name and App.LogonName, and success sets DialogResult.OK
 * and closes so the caller can reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmNormativyRezaniEdit : Form {
        /// <summary>
        /// -1 marks a new record; btnOkZarID_Click uses it to choose between the single insert
        /// command and the transactional path.
        /// </summary>
        private int id = -1;
        private System.ComponentModel.IContainer components;
        private MylblGradient Heading;
        private MyButton btnStornoZarID;
        private MyButton btnOkZarID;
        private TextBox txtDoba;
        private TextBox txtDelkaDo;
        private TextBox txtDelkaOd;
        private Label lblDoba;
        private Label lblDelkaDo;
        private Label lblDelkaOd;
        private ErrorProvider ErrorProvider;

        public frmNormativyRezaniEdit()
        {
            InitializeComponent();
            Heading.Text = ac.de(845136511);
        }

        public frmNormativyRezaniEdit(int id, Double tlOd, Double tlDo, Double cas)
        {

            InitializeComponent();
            this.id = id;
            Heading.Text = ac.de(845136556);
            txtDelkaOd.Text = tlOd.ToString();
            txtDelkaDo.Text = tlDo.ToString();
            // Only the time text has each '.' replaced by ','; the two lengths are shown exactly
            // as ToString gives them.
            txtDoba.Text = cas.ToString().Replace('.',',');
            
        }

        private void NormativyRezaniZadani_Load(object sender, EventArgs e)
        {
        }

        private void btnStornoZarID_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOkZarID_Click(object sender, EventArgs e)
        {
            // Every field is checked before returning, so each invalid box gets its own error
            // marker; Clear first removes markers left from a previous attempt.
            bool error = false;
            ErrorProvider.Clear();

            if (fce.IsDouble(txtDelkaOd.Text) == false)
            {
                ErrorProvider.SetError(txtDelkaOd, ac.de(845107702));
                error = true;
            }

            if (fce.IsDouble(txtDelkaDo.Text) == false)
            {
                ErrorProvider.SetError(txtDelkaDo, ac.de(845107702));
                error = true;
            }

            if (fce.IsDouble(txtDoba.Text) == false)
            {
                ErrorProvider.SetError(txtDoba, ac.de(845107702));
                error = true;
            }

            AdoSQLite ado = new AdoSQLite();
            if (error)
            {
                return;
            }
            ado = new AdoSQLite();

            if (id == -1)
            {
                try
                { 
                    ado.SetQuery = ac.de(845136533);
                    ado.AddParameterAsDouble(ac.de(845096819), txtDelkaOd.Text);
                    ado.AddParameterAsDouble(ac.de(845096770), txtDelkaDo.Text);
                    ado.AddParameterAsDouble(ac.de(845096789), txtDoba.Text);
                    ado.AddParameter(ac.de(845107419), DateTime.Now);
                    ado.AddParameter(ac.de(845107414), System.Environment.MachineName);
                    ado.AddParameter(ac.de(845107515), System.Environment.UserName);
                    ado.AddParameter(ac.de(845107467), App.LogonName);
                
                    ado.ExecuteCommand();
                    // DialogResult.OK tells the caller of ShowDialog that a record was saved; on
                    // an exception the message is shown and the dialog stays open for another try.
                    this.DialogResult = DialogResult.OK;
                    this.Close();  
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    // Both commands carry the same id and run in one transaction;
                    // ConfirmTransaction is reached only when both succeed, and the catch calls
                    // RejectTransaction if either throws.
                    ado.SetQuery = ac.de(845136723);
                    ado.AddParameter(ac.de(845107201), id);
                    ado.ExcecuteCommandTransaction();
    
                    ado.SetQuery = ac.de(845135926);
                    ado.AddParameter(ac.de(845107201), id); 
                    ado.AddParameterAsDouble(ac.de(845096819), txtDelkaOd.Text);
                    ado.AddParameterAsDouble(ac.de(845096770), txtDelkaDo.Text);
                    ado.AddParameterAsDouble(ac.de(845096789), txtDoba.Text);
                    ado.AddParameter(ac.de(845107419), DateTime.Now);
                    ado.AddParameter(ac.de(845107414), System.Environment.MachineName);
                    ado.AddParameter(ac.de(845107515), System.Environment.UserName);
                    ado.AddParameter(ac.de(845107467), App.LogonName);
                
                    ado.ExcecuteCommandTransaction();

                    ado.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// AcceptButton and CancelButton make Enter trigger btnOkZarID and Escape trigger
        /// btnStornoZarID.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDoba = new System.Windows.Forms.TextBox();
            this.txtDelkaDo = new System.Windows.Forms.TextBox();
            this.txtDelkaOd = new System.Windows.Forms.TextBox();
            this.lblDoba = new System.Windows.Forms.Label();
            this.lblDelkaDo = new System.Windows.Forms.Label();
            this.lblDelkaOd = new System.Windows.Forms.Label();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.Heading = new tpv.MylblGradient();
            this.btnStornoZarID = new tpv.MyButton();
            this.btnOkZarID = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();

            this.txtDoba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDoba.Location = new System.Drawing.Point(130, 117);
            this.txtDoba.Name = ac.de(845096164);
            this.txtDoba.Size = new System.Drawing.Size(135, 20);
            this.txtDoba.TabIndex = 12;

            this.txtDelkaDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaDo.Location = new System.Drawing.Point(130, 90);
            this.txtDelkaDo.Name = ac.de(845096179);
            this.txtDelkaDo.Size = new System.Drawing.Size(135, 20);
            this.txtDelkaDo.TabIndex = 11;

            this.txtDelkaOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaOd.Location = new System.Drawing.Point(130, 61);
            this.txtDelkaOd.Name = ac.de(845096130);
            this.txtDelkaOd.Size = new System.Drawing.Size(135, 20);
            this.txtDelkaOd.TabIndex = 10;

            this.lblDoba.AutoSize = true;
            this.lblDoba.Location = new System.Drawing.Point(12, 119);
            this.lblDoba.Name = ac.de(845110356);
            this.lblDoba.Size = new System.Drawing.Size(87, 13);
            this.lblDoba.TabIndex = 17;
            this.lblDoba.Text = ac.de(845136017);

            this.lblDelkaDo.AutoSize = true;
            this.lblDelkaDo.Location = new System.Drawing.Point(12, 92);
            this.lblDelkaDo.Name = ac.de(845110454);
            this.lblDelkaDo.Size = new System.Drawing.Size(118, 13);
            this.lblDelkaDo.TabIndex = 15;
            this.lblDelkaDo.Text = ac.de(845096196);

            this.lblDelkaOd.AutoSize = true;
            this.lblDelkaOd.Location = new System.Drawing.Point(12, 63);
            this.lblDelkaOd.Name = ac.de(845110416);
            this.lblDelkaOd.Size = new System.Drawing.Size(118, 13);
            this.lblDelkaOd.TabIndex = 18;
            this.lblDelkaOd.Text = ac.de(845096267);

            this.ErrorProvider.ContainerControl = this;

            this.Heading.Barva1 = System.Drawing.Color.LightGray;
            this.Heading.Barva2 = System.Drawing.Color.Black;
            this.Heading.BarvaPera = System.Drawing.Color.Black;
            this.Heading.Font = new System.Drawing.Font(ac.de(845107849), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Heading.ForeColor = System.Drawing.Color.White;
            this.Heading.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.Heading.Location = new System.Drawing.Point(0, 0);
            this.Heading.Name = ac.de(845107858);
            this.Heading.Size = new System.Drawing.Size(396, 46);
            this.Heading.TabIndex = 19;
            this.Heading.Text = ac.de(845107858);
            this.Heading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.btnStornoZarID.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStornoZarID.CornerRadius = 3;
            this.btnStornoZarID.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStornoZarID.Location = new System.Drawing.Point(283, 114);
            this.btnStornoZarID.Name = ac.de(845108026);
            this.btnStornoZarID.RoundCorners = Corners.All;
            this.btnStornoZarID.Size = new System.Drawing.Size(101, 23);
            this.btnStornoZarID.TabIndex = 16;
            this.btnStornoZarID.Text = ac.de(845110284);
            this.btnStornoZarID.Click += new System.EventHandler(this.btnStornoZarID_Click);

            this.btnOkZarID.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOkZarID.CornerRadius = 3;
            this.btnOkZarID.Location = new System.Drawing.Point(283, 82);
            this.btnOkZarID.Name = ac.de(845110289);
            this.btnOkZarID.RoundCorners = Corners.All;
            this.btnOkZarID.Size = new System.Drawing.Size(101, 23);
            this.btnOkZarID.TabIndex = 14;
            this.btnOkZarID.Text = ac.de(845110381);
            this.btnOkZarID.Click += new System.EventHandler(this.btnOkZarID_Click);

            this.AcceptButton = this.btnOkZarID;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStornoZarID;
            this.ClientSize = new System.Drawing.Size(393, 145);
            this.Controls.Add(this.Heading);
            this.Controls.Add(this.btnStornoZarID);
            this.Controls.Add(this.btnOkZarID);
            this.Controls.Add(this.txtDoba);
            this.Controls.Add(this.txtDelkaDo);
            this.Controls.Add(this.txtDelkaOd);
            this.Controls.Add(this.lblDoba);
            this.Controls.Add(this.lblDelkaDo);
            this.Controls.Add(this.lblDelkaOd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ac.de(845136072);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = ac.de(845136087);
            this.Load += new System.EventHandler(this.NormativyRezaniZadani_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
