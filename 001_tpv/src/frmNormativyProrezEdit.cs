/*
 * Dialog that inserts a new row, or replaces the row with a given id, from three numeric text
 * boxes plus the current time, machine name, user name and logon name. Save marks each box that
 * fce.IsDouble rejects and writes nothing while any box is marked. After a successful write it
 * sets DialogResult to OK so the caller reloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
	public class frmNormativyProrezEdit : Form
	{
		private System.ComponentModel.IContainer components;
		private MylblGradient lblTitle;
		private MyButton btnCancel;
		private MyButton btnSave;
		private TextBox txtProrez;
		private TextBox txtTlDo;
		private TextBox txtTlOd;
		private Label lblProrez;
		private Label lblTlDo;
		private Label lblTlOd;
		private ErrorProvider errorProvider;

		/// <summary>
		/// -1 marks a new row, and the four-value constructor overwrites it with the edited row's
		/// id.
		/// </summary>
		private int id = -1;
		public frmNormativyProrezEdit()
		{
			InitializeComponent();
			lblTitle.Text = ac.de(845101496);
		}

		public frmNormativyProrezEdit(int id, double tlOd, double tlDo, double prorez)
		{
			InitializeComponent();
			this.id = id;
			lblTitle.Text = ac.de(845101447);
			txtTlOd.Text = tlOd.ToString();
			txtTlDo.Text = tlDo.ToString();
			txtProrez.Text = prorez.ToString().Replace('.', ',');
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			txtProrez = new TextBox();
			txtTlDo = new TextBox();
			txtTlOd = new TextBox();
			lblProrez = new Label();
			lblTlDo = new Label();
			lblTlOd = new Label();
			errorProvider = new ErrorProvider(components);
			lblTitle = new MylblGradient();
			btnCancel = new MyButton();
			btnSave = new MyButton();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			
			txtProrez.BorderStyle = BorderStyle.FixedSingle;
			txtProrez.Location = new Point(136, 117);
			txtProrez.Name = ac.de(845096164);
			txtProrez.Size = new Size(129, 20);
			txtProrez.TabIndex = 12;

			txtTlDo.BorderStyle = BorderStyle.FixedSingle;
			txtTlDo.Location = new Point(136, 90);
			txtTlDo.Name = ac.de(845096179);
			txtTlDo.Size = new Size(129, 20);
			txtTlDo.TabIndex = 11;

			txtTlOd.BorderStyle = BorderStyle.FixedSingle;
			txtTlOd.Location = new Point(136, 61);
			txtTlOd.Name = ac.de(845096130);
			txtTlOd.Size = new Size(129, 20);
			txtTlOd.TabIndex = 10;

			lblProrez.AutoSize = true;
			lblProrez.Location = new Point(12, 119);
			lblProrez.Name = ac.de(845110356);
			lblProrez.Size = new Size(66, 13);
			lblProrez.TabIndex = 17;
			lblProrez.Text = ac.de(845101562);

			lblTlDo.AutoSize = true;
			lblTlDo.Location = new Point(12, 92);
			lblTlDo.Name = ac.de(845110454);
			lblTlDo.Size = new Size(118, 13);
			lblTlDo.TabIndex = 15;
			lblTlDo.Text = ac.de(845096196);

			lblTlOd.AutoSize = true;
			lblTlOd.Location = new Point(12, 63);
			lblTlOd.Name = ac.de(845110416);
			lblTlOd.Size = new Size(118, 13);
			lblTlOd.TabIndex = 18;
			lblTlOd.Text = ac.de(845096267);

			errorProvider.ContainerControl = this;
			lblTitle.Barva1 = Color.LightGray;
			lblTitle.Barva2 = Color.Black;
			lblTitle.BarvaPera = Color.Black;
			lblTitle.Font = new Font(ac.de(845107849), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblTitle.ForeColor = Color.White;
			lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitle.Location = new Point(0, 0);
			lblTitle.Name = ac.de(845107858);
			lblTitle.Size = new Size(396, 46);
			lblTitle.TabIndex = 19;
			lblTitle.Text = ac.de(845107858);
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;

			btnCancel.BackColor = Color.Gainsboro;
			btnCancel.CornerRadius = 3;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(283, 114);
			btnCancel.Name = ac.de(845108026);
			btnCancel.RoundCorners = Corners.All;
			btnCancel.Size = new Size(101, 23);
			btnCancel.TabIndex = 16;
			btnCancel.Text = ac.de(845110284);
			btnCancel.Click += btnCancel_Click;
			btnSave.BackColor = Color.Gainsboro;
			btnSave.CornerRadius = 3;
			btnSave.Location = new Point(283, 82);
			btnSave.Name = ac.de(845110289);
			btnSave.RoundCorners = Corners.All;
			btnSave.Size = new Size(101, 23);
			btnSave.TabIndex = 14;
			btnSave.Text = ac.de(845110381);
			btnSave.Click += (a, c) => {
				bool chyba = false;
				errorProvider.Clear();
				if (!fce.IsDouble(txtTlOd.Text)) {
					errorProvider.SetError(txtTlOd, ac.de(845107702));
					chyba = true;
				}
				if (!fce.IsDouble(txtTlDo.Text)) {
					errorProvider.SetError(txtTlDo, ac.de(845107702));
					chyba = true;
				}
				if (!fce.IsDouble(txtProrez.Text)) {
					errorProvider.SetError(txtProrez, ac.de(845107702));
					chyba = true;
				}
				AdoSQLite adoSQLite = new AdoSQLite();
				if (!chyba) {
					adoSQLite = new AdoSQLite();
					if (id == -1) {
						try {
							adoSQLite.SetQuery = ac.de(845137446);
							adoSQLite.AddParameterAsDouble(ac.de(845096819), txtTlOd.Text);
							adoSQLite.AddParameterAsDouble(ac.de(845096770), txtTlDo.Text);
							adoSQLite.AddParameterAsDouble(ac.de(845137638), txtProrez.Text);
							adoSQLite.AddParameter(ac.de(845107419), DateTime.Now);
							adoSQLite.AddParameter(ac.de(845107414), Environment.MachineName);
							adoSQLite.AddParameter(ac.de(845107515), Environment.UserName);
							adoSQLite.AddParameter(ac.de(845107467), App.LogonName);
							adoSQLite.ExecuteCommand();
							DialogResult = DialogResult.OK;
							Close();
						}
						catch (Exception ex) {
							MessageBox.Show(ex.Message);
						}
					}
					else {
						try {
							adoSQLite.SetQuery = ac.de(845137652);
							adoSQLite.AddParameter(ac.de(845107201), id);
							adoSQLite.ExcecuteCommandTransaction();
							adoSQLite.SetQuery = ac.de(845137835);
							adoSQLite.AddParameter(ac.de(845107201), id);
							adoSQLite.AddParameterAsDouble(ac.de(845096819), txtTlOd.Text);
							adoSQLite.AddParameterAsDouble(ac.de(845096770), txtTlDo.Text);
							adoSQLite.AddParameterAsDouble(ac.de(845137638), txtProrez.Text);
							adoSQLite.AddParameter(ac.de(845107419), DateTime.Now);
							adoSQLite.AddParameter(ac.de(845107414), Environment.MachineName);
							adoSQLite.AddParameter(ac.de(845107515), Environment.UserName);
							adoSQLite.AddParameter(ac.de(845107467), App.LogonName);
							adoSQLite.ExcecuteCommandTransaction();
							adoSQLite.ConfirmTransaction();
							DialogResult = DialogResult.OK;
							Close();
						}
						catch (Exception ex2) {
							adoSQLite.RejectTransaction();
							MessageBox.Show(ex2.Message);
						}
					}
				}
			};
			AcceptButton = btnSave;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			base.ClientSize = new Size(393, 145);
			base.Controls.Add(lblTitle);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnSave);
			base.Controls.Add(txtProrez);
			base.Controls.Add(txtTlDo);
			base.Controls.Add(txtTlOd);
			base.Controls.Add(lblProrez);
			base.Controls.Add(lblTlDo);
			base.Controls.Add(lblTlOd);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = ac.de(845101531);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			Text = ac.de(845101447);
			base.Load += frmNormativyProrezEdit_Load;
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void btnCancel_Click(object a, EventArgs c)
		{
			Close();
		}

		private void frmNormativyProrezEdit_Load(object a, EventArgs c)
		{
		}
	}
}
