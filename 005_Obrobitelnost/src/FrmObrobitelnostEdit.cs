/*
 * Dialog for creating or editing one row of tb_Obrobitelnost. A row is keyed by steel grade
 * (Jakost) and state (Stav), and also holds optional strength and hardness ranges and three text
 * values (Soustruzeni, Frezovani, Brouseni). The parameterless constructor opens the dialog for a
 * new row, while the second constructor fills it from an existing row and locks grade and state.
 * btnOK_Click checks the boxes through errorProvider1, and the shared id field then picks the
 * branch: a duplicate check followed by an INSERT, or a copy of the current row into
 * tb_Obrobitelnost_H followed by an UPDATE inside a transaction. On success the dialog closes with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Obrobitelnost
{
	public class frmObrobitelnostEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Title strip whose text each constructor overwrites to show whether a record is being
		/// created or edited.
		/// </summary>
		private tpv.MylblGradient mylblGradient1;
		private tpv.MyButton btnZavrit;
		private tpv.MyButton btnOK;
		private System.Windows.Forms.TextBox txtJakost;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtStav;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtPevnostOd;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtPevnostDo;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtTvrdostOd;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtTvrdostDo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtSoustruzeni;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFVR;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBrouseni;
		/// <summary>
		/// Shows validation messages next to the offending text boxes; btnOK_Click clears and
		/// refills it on each attempt.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;

		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtJakost = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStav = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPevnostOd = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPevnostDo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTvrdostOd = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTvrdostDo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoustruzeni = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFVR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBrouseni = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnZavrit = new tpv.MyButton();
            this.btnOK = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtJakost
            // 
            this.txtJakost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJakost.Location = new System.Drawing.Point(113, 64);
            this.txtJakost.Name = "txtJakost";
            this.txtJakost.Size = new System.Drawing.Size(156, 20);
            this.txtJakost.TabIndex = 0;
            this.txtJakost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "Jakost";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "Stav";
            // 
            // txtStav
            // 
            this.txtStav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStav.Location = new System.Drawing.Point(113, 90);
            this.txtStav.Name = "txtStav";
            this.txtStav.Size = new System.Drawing.Size(156, 20);
            this.txtStav.TabIndex = 1;
            this.txtStav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Pevnost MPa od";
            // 
            // txtPevnostOd
            // 
            this.txtPevnostOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPevnostOd.Location = new System.Drawing.Point(113, 116);
            this.txtPevnostOd.Name = "txtPevnostOd";
            this.txtPevnostOd.Size = new System.Drawing.Size(156, 20);
            this.txtPevnostOd.TabIndex = 2;
            this.txtPevnostOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "Pevnost MPa do";
            // 
            // txtPevnostDo
            // 
            this.txtPevnostDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPevnostDo.Location = new System.Drawing.Point(113, 142);
            this.txtPevnostDo.Name = "txtPevnostDo";
            this.txtPevnostDo.Size = new System.Drawing.Size(156, 20);
            this.txtPevnostDo.TabIndex = 3;
            this.txtPevnostDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "Tvrdost HB od";
            // 
            // txtTvrdostOd
            // 
            this.txtTvrdostOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTvrdostOd.Location = new System.Drawing.Point(113, 168);
            this.txtTvrdostOd.Name = "txtTvrdostOd";
            this.txtTvrdostOd.Size = new System.Drawing.Size(156, 20);
            this.txtTvrdostOd.TabIndex = 4;
            this.txtTvrdostOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Tvrdost HB do";
            // 
            // txtTvrdostDo
            // 
            this.txtTvrdostDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTvrdostDo.Location = new System.Drawing.Point(113, 194);
            this.txtTvrdostDo.Name = "txtTvrdostDo";
            this.txtTvrdostDo.Size = new System.Drawing.Size(156, 20);
            this.txtTvrdostDo.TabIndex = 5;
            this.txtTvrdostDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Soustružení";
            // 
            // txtSoustruzeni
            // 
            this.txtSoustruzeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoustruzeni.Location = new System.Drawing.Point(113, 220);
            this.txtSoustruzeni.Name = "txtSoustruzeni";
            this.txtSoustruzeni.Size = new System.Drawing.Size(156, 20);
            this.txtSoustruzeni.TabIndex = 6;
            this.txtSoustruzeni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "F + V + Ř";
            // 
            // txtFVR
            // 
            this.txtFVR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFVR.Location = new System.Drawing.Point(113, 246);
            this.txtFVR.Name = "txtFVR";
            this.txtFVR.Size = new System.Drawing.Size(156, 20);
            this.txtFVR.TabIndex = 7;
            this.txtFVR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 274);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "Broušení";
            // 
            // txtBrouseni
            // 
            this.txtBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrouseni.Location = new System.Drawing.Point(113, 272);
            this.txtBrouseni.Name = "txtBrouseni";
            this.txtBrouseni.Size = new System.Drawing.Size(156, 20);
            this.txtBrouseni.TabIndex = 8;
            this.txtBrouseni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.mylblGradient1.Size = new System.Drawing.Size(415, 46);
            this.mylblGradient1.TabIndex = 44;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(293, 269);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = tpv.Corners.TopLeft | tpv.Corners.TopRight | tpv.Corners.BottomLeft | tpv.Corners.BottomRight;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 10;
            this.btnZavrit.Text = "Zavřit";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(293, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = tpv.Corners.TopLeft | tpv.Corners.TopRight | tpv.Corners.BottomLeft | tpv.Corners.BottomRight;
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmObrobitelnostEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(408, 305);
            this.Controls.Add(this.txtBrouseni);
            this.Controls.Add(this.txtFVR);
            this.Controls.Add(this.txtSoustruzeni);
            this.Controls.Add(this.txtTvrdostDo);
            this.Controls.Add(this.txtTvrdostOd);
            this.Controls.Add(this.txtPevnostDo);
            this.Controls.Add(this.txtPevnostOd);
            this.Controls.Add(this.txtStav);
            this.Controls.Add(this.txtJakost);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObrobitelnostEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace obrobitelnosti";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// -1 marks a new record; any other value is the id of the tb_Obrobitelnost row being
		/// edited and switches btnOK_Click to the history-copy and update branch.
		/// </summary>
		private int id = -1;
		public frmObrobitelnostEdit()
		{
			InitializeComponent();
			mylblGradient1.Text = "Založení nové obrobitelnosti";
		}
		

		/// <summary>
		/// Edit mode: fills the boxes from an existing row; decimal points in the four range values
		/// become commas, e.g. "12.5" shows as "12,5".
		/// </summary>
		public frmObrobitelnostEdit( int id ,string Znacka_oceli, string stav, string Pevnost_Mpa_Od, string Pevnost_Mpa_do
			, string Tvrdost_HB_Od, string Tvrdost_HD_Do, string Soustruzeni, string Frezovani, string Brouseni)
		{
			InitializeComponent();
			this.id = id;
            txtJakost.Text = Znacka_oceli;
            txtStav.Text = stav;
			txtPevnostOd.Text = Pevnost_Mpa_Od.Trim().Replace('.',',');
			txtPevnostDo.Text = Pevnost_Mpa_do.Replace('.',',');
			txtTvrdostOd.Text = Tvrdost_HB_Od.Replace('.',',');
			txtTvrdostDo.Text = Tvrdost_HD_Do.Replace('.',',');
			txtSoustruzeni.Text = Soustruzeni.Trim();
            txtFVR.Text = Frezovani.Trim();
            txtBrouseni.Text = Brouseni.Trim();
			mylblGradient1.Text = "Editace obrobitelnosti";
            // Grade and state identify the row and the UPDATE never writes them, so they are
            // locked; their emptiness checks in btnOK_Click run only for new rows.
            txtJakost.Enabled = false;
            txtStav.Enabled = false;
		}

		/// <summary>
		/// btnZavrit carries DialogResult.Cancel and is the form's CancelButton, so Esc and this
		/// click both end the dialog as Cancel.
		/// </summary>
		private void btnZavrit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Removes markers left by a previous failed attempt before the boxes are checked
			// again.
			errorProvider1.Clear();
			// Counts failed checks; every check runs, so all bad boxes are marked at once rather
			// than only the first.
			int Chyby = 0;
			// Grade and state are required only for a new row; in edit mode they are disabled and
			// already filled.
			if (id == -1)
			{
				if (txtJakost.Text.Trim() == "")
				{
					errorProvider1.SetError(txtJakost,"Zadejte jakost oceli!");
					Chyby ++;
				}

                if (txtStav.Text.Trim() == "")
                {
                    errorProvider1.SetError(txtStav, "Zadejte stav!");
                    Chyby++;
                }
			}

			// Range boxes may stay empty; a non-empty value must pass tpv.fce.IsDouble, e.g. "abc"
			// is flagged while "" is accepted.
			if (txtPevnostOd.Text.Trim() != "" && !tpv.fce.IsDouble(txtPevnostOd.Text.Trim()))
			{
				errorProvider1.SetError(txtPevnostOd,"Zadejte číselnou hodnotu!");
				Chyby ++;
            }

            if (txtPevnostDo.Text.Trim() != "" && !tpv.fce.IsDouble(txtPevnostDo.Text.Trim()))
			{
				errorProvider1.SetError(txtPevnostDo,"Zadejte číselnou hodnotu!");
				Chyby ++;
			}

			if (txtTvrdostOd.Text.Trim() != "" && !tpv.fce.IsDouble(txtTvrdostOd.Text.Trim()))
			{
				errorProvider1.SetError(txtTvrdostOd,"Zadejte číselnou hodnotu!");
				Chyby ++;
			}

			if (txtTvrdostDo.Text.Trim() != "" && !tpv.fce.IsDouble(txtTvrdostDo.Text.Trim()))
			{
				errorProvider1.SetError(txtTvrdostDo,"Zadejte číselnou hodnotu!");
				Chyby ++;
			}

			// Any failed check stops here, before the database is touched, and the form stays
			// open.
			if (Chyby > 0)
			{
				return;
			}

            tpv.AdoSQLite sqlconn = new tpv.AdoSQLite();
			if (id == -1)
			{
				try
				{
                    // Rejects a grade/state pair that already exists: a count of 1 marks txtJakost
                    // and returns without inserting, leaving the dialog open.
                    sqlconn.SetQuery = @"SELECT COUNT(*) FROM tb_Obrobitelnost WHERE Znacka_oceli=@Znacka_oceli AND Stav = @Stav";
                    sqlconn.AddParameter("@Znacka_oceli", txtJakost.Text.Trim());
                    sqlconn.AddParameter("@Stav", txtStav.Text.Trim());

                    int vysledek = sqlconn.ReturnIntOneValue();
					if (vysledek > 0)
					{
						errorProvider1.SetError(txtJakost,"Kombinace zadané jakosti oceli a stavu již existuje!");
						return;
					}


                    // The insert uses a new AdoSQLite instead of the one that ran the count query.
                    sqlconn = new tpv.AdoSQLite();
                    sqlconn.SetQuery = @"INSERT INTO tb_Obrobitelnost
                                    (Znacka_oceli,Stav,Pevnost_Mpa_Od,Pevnost_Mpa_Do,Tvrdost_HB_od,Tvrdost_HB_do,Soustruzeni,Frezovani,Brouseni, datum, MachineName, UserName, LogonName)
                                    VALUES (@Znacka_oceli,@Stav,@Pevnost_Mpa_Od,@Pevnost_Mpa_Do,@Tvrdost_HB_od,@Tvrdost_HB_do,@Soustruzeni,@Frezovani,@Brouseni, @datum, @MachineName, @UserName, @LogonName)";
                    sqlconn.AddParameter("@Znacka_oceli", txtJakost.Text.Trim());
                    sqlconn.AddParameter("@Stav", txtStav.Text.Trim());
                    // Range values are passed as raw box text; AddParameterAsDouble does the
                    // conversion.
                    sqlconn.AddParameterAsDouble("@Pevnost_MPa_Od", txtPevnostOd.Text);
                    sqlconn.AddParameterAsDouble("@Pevnost_Mpa_do", txtPevnostDo.Text);
                    sqlconn.AddParameterAsDouble("@Tvrdost_HB_Od", txtTvrdostOd.Text);
                    sqlconn.AddParameterAsDouble("@Tvrdost_HB_Do", txtTvrdostDo.Text);
                    sqlconn.AddParameter("@Soustruzeni", txtSoustruzeni.Text.Trim());
                    sqlconn.AddParameter("@Frezovani", txtFVR.Text.Trim());
                    sqlconn.AddParameter("@Brouseni", txtBrouseni.Text.Trim());
                    // Each saved row also records the current time, machine name, Windows user
                    // name and the application logon name.
                    sqlconn.AddParameter("@datum", DateTime.Now);
                    sqlconn.AddParameter("@MachineName", System.Environment.MachineName);
                    sqlconn.AddParameter("@UserName", System.Environment.UserName);
                    sqlconn.AddParameter("@LogonName", tpv.App.LogonName);
                    sqlconn.ExecuteCommand();
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception er)
				{
					// The error text is shown and the dialog stays open for another try.
					MessageBox.Show(er.Message);
				}
			}
			else
			{
				try
				{
                    // Copies the row as it is now into tb_Obrobitelnost_H before it is
                    // overwritten, so the previous values and their timestamp and user are kept.
                    sqlconn.SetQuery = @"INSERT INTO tb_Obrobitelnost_H 
                                    (id_Obrobitelnost, Znacka_oceli,Stav,Pevnost_Mpa_Od,Pevnost_Mpa_Do,Tvrdost_HB_od,Tvrdost_HB_do,Soustruzeni,Frezovani,Brouseni, datum, MachineName, UserName, LogonName)
                                    SELECT id, Znacka_oceli,Stav,Pevnost_Mpa_Od,Pevnost_Mpa_Do,Tvrdost_HB_od,Tvrdost_HB_do,Soustruzeni,Frezovani,Brouseni, datum, MachineName, UserName, LogonName FROM tb_Obrobitelnost WHERE id=@id";
                    sqlconn.AddParameter("@id", id);
                    // Runs inside the transaction that ConfirmTransaction ends after the UPDATE;
                    // running the UPDATE first would copy the new values instead of the old ones.
                    sqlconn.ExcecuteCommandTransaction();

                    sqlconn.SetQuery = @"UPDATE tb_Obrobitelnost
	                    SET Pevnost_Mpa_Od = @Pevnost_Mpa_Od,
		                    Pevnost_Mpa_Do = @Pevnost_Mpa_Do, 
		                    Tvrdost_HB_od = @Tvrdost_HB_od, 
		                    Tvrdost_HB_do = @Tvrdost_HB_do, 
		                    Soustruzeni = @Soustruzeni, 
		                    Frezovani = @Frezovani, 
		                    Brouseni = @Brouseni, 
		                    Vymaz = @Vymaz, 
		                    Datum = @Datum, 
		                    MachineName = @MachineName, 
		                    UserName = @UserName,
                            LogonName=@LogonName
	                    WHERE id=@id";
                    sqlconn.AddParameter("@id", id);
                    sqlconn.AddParameterAsDouble("@Pevnost_MPa_Od", txtPevnostOd.Text);
                    sqlconn.AddParameterAsDouble("@Pevnost_Mpa_do", txtPevnostDo.Text);
                    sqlconn.AddParameterAsDouble("@Tvrdost_HB_Od", txtTvrdostOd.Text);
                    sqlconn.AddParameterAsDouble("@Tvrdost_HB_Do", txtTvrdostDo.Text);
                    sqlconn.AddParameter("@Soustruzeni", txtSoustruzeni.Text.Trim());
                    sqlconn.AddParameter("@Frezovani", txtFVR.Text.Trim());
                    sqlconn.AddParameter("@Brouseni", txtBrouseni.Text.Trim());
                    // Every save writes Vymaz as 0 along with the edited values.
                    sqlconn.AddParameter("@Vymaz", 0);
                    sqlconn.AddParameter("@datum", DateTime.Now);
                    sqlconn.AddParameter("@MachineName", System.Environment.MachineName);
                    sqlconn.AddParameter("@UserName", System.Environment.UserName);
                    sqlconn.AddParameter("@LogonName", tpv.App.LogonName);
                    sqlconn.ExcecuteCommandTransaction();
                    // Commits the history copy and the update together; only then does the dialog
                    // report OK.
                    sqlconn.ConfirmTransaction();
					DialogResult = DialogResult.OK;
					Close();
				}
				catch (Exception er)
				{
					// Rejects the open transaction, so the history copy and the update are dropped
					// together, then shows the error and keeps the dialog open.
					sqlconn.RejectTransaction();
					MessageBox.Show(er.Message);
				}
			}
		}
	}
}
