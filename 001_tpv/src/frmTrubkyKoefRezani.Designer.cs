using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
	public class frmTrubkyKoefRezani : Form
	{
		public frmTrubkyKoefRezani()
		{
			InitializeComponent();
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


			this.components = new Container();
			this.txtCas = new TextBox();
			this.txtName = new TextBox();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.btnCancel = new MyButton();
			this.btnOK = new MyButton();
			this.MylblGradient1 = new MylblGradient();
			this.ErrorProvider1 = new ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)this.ErrorProvider1).BeginInit();
			this.SuspendLayout();
			//
			//txtCas
			//
			var _with1 = this.txtCas;
			_with1.BorderStyle = BorderStyle.FixedSingle;
			_with1.Location = new System.Drawing.Point(108, 100);
			_with1.Name = ac.de(845125308);
			_with1.Size = new System.Drawing.Size(120, 20);
			_with1.TabIndex = 9;
			//
			//txtName
			//
			var _with2 = this.txtName;
			_with2.BorderStyle = BorderStyle.FixedSingle;
			_with2.Location = new System.Drawing.Point(108, 74);
			_with2.Name = ac.de(845125261);
			_with2.Size = new System.Drawing.Size(120, 20);
			_with2.TabIndex = 8;
			//
			//Label2
			//
			var _with3 = this.Label2;
			_with3.AutoSize = true;
			_with3.Location = new System.Drawing.Point(14, 102);
			_with3.Name = ac.de(845110454);
			_with3.Size = new System.Drawing.Size(65, 13);
			_with3.TabIndex = 14;
			_with3.Text = ac.de(845125274);
			//
			//Label1
			//
			var _with4 = this.Label1;
			_with4.AutoSize = true;
			_with4.Location = new System.Drawing.Point(14, 76);
			_with4.Name = ac.de(845110416);
			_with4.Size = new System.Drawing.Size(73, 13);
			_with4.TabIndex = 13;
			_with4.Text = ac.de(845125371);
			//
			//btnCancel
			//
			var _with5 = this.btnCancel;
			_with5.BackColor = System.Drawing.Color.Gainsboro;
			_with5.CornerRadius = 3;
			_with5.Location = new System.Drawing.Point(245, 100);
			_with5.Name = ac.de(845091831);
			_with5.RoundCorners = Corners.All;
			_with5.Size = new System.Drawing.Size(101, 23);
			_with5.TabIndex = 11;
			_with5.Text = ac.de(845119010);
			_with5.Click += (object sender, EventArgs e) => {
				Close();
			};

			//
			//btnOK
			//
			var _with6 = this.btnOK;
			_with6.BackColor = System.Drawing.Color.Gainsboro;
			_with6.CornerRadius = 3;
			_with6.Location = new System.Drawing.Point(245, 66);
			_with6.Name = ac.de(845091783);
			_with6.RoundCorners = Corners.All;
			_with6.Size = new System.Drawing.Size(101, 23);
			_with6.TabIndex = 10;
			_with6.Text = ac.de(845107899);
			_with6.Click += (object sender, EventArgs e) => {
				int pChybaKontrolly = 0;
				ErrorProvider1.Clear();
				if (!(fce.IsDouble(txtCas.Text))) {
					ErrorProvider1.SetError(txtCas, ac.de(845107702));
					pChybaKontrolly++;
				}
				if (!(fce.IsDouble(txtName.Text))) {
					ErrorProvider1.SetError(txtName, ac.de(845107702));
					pChybaKontrolly++;
				}

				if (pChybaKontrolly > 0) {
					return;
				}

				DialogResult odp = MessageBox.Show(ac.de(845091126), ac.de(845104319), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (odp == DialogResult.No) {
					return;
				}
				AdoSQLite ado = new AdoSQLite();
				ado.SetQuery = ac.de(845125599);
				ado.AddParameter(ac.de(845107201), 1);
				ado.ExcecuteCommandTransaction();

				ado.SetQuery = ac.de(845124793);
				ado.AddParameter(ac.de(845107201), 1);
				ado.AddParameterAsDouble(ac.de(845124873), txtCas.Text);
				ado.AddParameterAsDouble(ac.de(845124891), txtName.Text);
				ado.AddParameter(ac.de(845107419), DateTime.Now);
				ado.AddParameter(ac.de(845107414), Environment.MachineName);
				ado.AddParameter(ac.de(845107515), Environment.UserName);
				ado.AddParameter(ac.de(845107467), App.LogonName);
				ado.ExcecuteCommandTransaction();
				ado.ConfirmTransaction();
				Close();
			};
			//
			//MylblGradient1
			//
			var _with7 = this.MylblGradient1;
			_with7.Barva1 = System.Drawing.Color.LightGray;
			_with7.Barva2 = System.Drawing.Color.Black;
			_with7.BarvaPera = System.Drawing.Color.Black;
			_with7.Font = new System.Drawing.Font(ac.de(845107849), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			_with7.ForeColor = System.Drawing.Color.White;
			_with7.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			_with7.Location = new System.Drawing.Point(0, 0);
			_with7.Name = ac.de(845107858);
			_with7.Size = new System.Drawing.Size(362, 49);
			_with7.TabIndex = 12;
			_with7.Text = ac.de(845125336);
			_with7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//ErrorProvider
			//
			this.ErrorProvider1.ContainerControl = this;
			//
			//frmTrubkyKoefRezani
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(358, 134);
			this.Controls.Add(this.txtCas);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.MylblGradient1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = ac.de(845125473);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = ac.de(845125451);
			this.Load += (object sender, EventArgs e) => {
				AdoSQLite ado = new AdoSQLite();
				ado = new AdoSQLite();
				ado.SetQuery = ac.de(845125512);
				DataTable dt = ado.ReturnDataTable();
				this.txtCas.Text = dt.Rows[0][ac.de(845125629)].ToString();
				this.txtName.Text = dt.Rows[0][ac.de(845125580)].ToString();
			};

			((System.ComponentModel.ISupportInitialize)this.ErrorProvider1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private IContainer components;
		private TextBox txtCas;
		private TextBox txtName;
		private Label Label2;
		private Label Label1;
		private MyButton btnCancel;
		private MyButton btnOK;
		private MylblGradient MylblGradient1;
		private ErrorProvider ErrorProvider1;

	}
}
