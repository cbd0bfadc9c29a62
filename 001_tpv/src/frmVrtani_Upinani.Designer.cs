using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
	public class frmVrtani_Upinani : Form
	{
		public frmVrtani_Upinani()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();

			this.dgv = new DataGridView();
			this.ID_operace = new DataGridViewTextBoxColumn();
			this.nazev_operace = new DataGridViewTextBoxColumn();
			this.sekund_op = new DataGridViewTextBoxColumn();
			this.cena_stroj = new DataGridViewTextBoxColumn();
			this.btnKopie = new MyButton();
			this.MylblGradient1 = new MylblGradient();
			this.btnOk = new MyButton();
			((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
			this.SuspendLayout();
			//
			//dgv
			//
			var _with1 = this.dgv;
			_with1.AllowUserToAddRows = false;
			_with1.AllowUserToDeleteRows = false;
			_with1.AllowUserToResizeColumns = false;
			_with1.AllowUserToResizeRows = false;
			_with1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			_with1.Columns.AddRange(new DataGridViewColumn[] { this.ID_operace, this.nazev_operace, this.sekund_op, this.cena_stroj });
			_with1.Location = new System.Drawing.Point(12, 62);
			_with1.Name = ac.de(845108629);
			_with1.ReadOnly = true;
			_with1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_with1.Size = new System.Drawing.Size(588, 380);
			_with1.TabIndex = 4;
			_with1.CellDoubleClick += (object sender, DataGridViewCellEventArgs e) => {
				btnKopie_Click(null, null);
			};

			_with1.RowPostPaint += dgv_RowPostPaint;

			//
			//ID_operace
			//
			var _with2 = this.ID_operace;
			_with2.DataPropertyName = ac.de(845108729);
			_with2.HeaderText = ac.de(845108729);
			_with2.Name = ac.de(845120287);
			_with2.ReadOnly = true;
			_with2.Visible = false;
			//
			//nazev_operace
			//
			var _with3 = this.nazev_operace;
			_with3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			_with3.DataPropertyName = ac.de(845119724);
			_with3.FillWeight = 150f;
			_with3.HeaderText = ac.de(845119737);
			_with3.Name = ac.de(845119704);
			_with3.ReadOnly = true;
			//
			//sekund_op
			//
			DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			var _with4 = this.sekund_op;
			_with4.DataPropertyName = ac.de(845136332);
			_with4.DefaultCellStyle = DataGridViewCellStyle1;
			_with4.HeaderText = ac.de(845136332);
			_with4.Name = ac.de(845119786);
			_with4.ReadOnly = true;
			_with4.Width = 70;
			//
			//cena_stroj
			//
			DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			DataGridViewCellStyle2.Format = ac.de(845108268);
			DataGridViewCellStyle2.NullValue = null;
			var _with5 = this.cena_stroj;
			_with5.DataPropertyName = ac.de(845107833);
			_with5.DefaultCellStyle = DataGridViewCellStyle2;
			_with5.HeaderText = ac.de(845107827);
			_with5.Name = ac.de(845120199);
			_with5.ReadOnly = true;
			_with5.Width = 70;
			//
			//btnKopie
			//
			var _with6 = this.btnKopie;
			_with6.BackColor = System.Drawing.Color.Gainsboro;
			_with6.CornerRadius = 3;
			_with6.Location = new System.Drawing.Point(606, 62);
			_with6.Name = ac.de(845107880);
			_with6.RoundCorners = Corners.All;
			_with6.Size = new System.Drawing.Size(101, 23);
			_with6.TabIndex = 5;
			_with6.Text = ac.de(845107899);
			_with6.Click += btnKopie_Click;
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
			_with7.Size = new System.Drawing.Size(720, 46);
			_with7.TabIndex = 3;
			_with7.Text = ac.de(845124973);
			_with7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//btnOk
			//
			var _with8 = this.btnOk;
			_with8.BackColor = System.Drawing.Color.Gainsboro;
			_with8.CornerRadius = 3;
			_with8.Location = new System.Drawing.Point(606, 415);
			_with8.Name = ac.de(845108026);
			_with8.RoundCorners = Corners.All;
			_with8.Size = new System.Drawing.Size(101, 23);
			_with8.TabIndex = 6;
			_with8.Text = ac.de(845107978);
			_with8.Click += btnOk_Click;
			//
			//frmVrtani_Upinani
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(714, 450);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnKopie);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.MylblGradient1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = ac.de(845124942);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = ac.de(845124950);
			this.Load += frmVrtani_Upinani_Load;
			((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
			this.ResumeLayout(false);

		}

		private IContainer components;
		private MyButton btnKopie;
		private DataGridView dgv;
		private DataGridViewTextBoxColumn ID_operace;
		private DataGridViewTextBoxColumn nazev_operace;
		private DataGridViewTextBoxColumn sekund_op;
		private DataGridViewTextBoxColumn cena_stroj;
		private MylblGradient MylblGradient1;
		private MyButton btnOk;


		private void btnKopie_Click(object sender, EventArgs e)
		{
			//kontrola vyberu    
			int pRadek = fce.SelectedRow(this.dgv);
			if (pRadek == -1) {
				return;
			}

			string pValue = this.dgv[ac.de(845120199), pRadek].FormattedValue.ToString();

			InputBoxResult odp = InputBox.Show(ac.de(845120214), ac.de(845104319), pValue);
			if (odp.ReturnCode == DialogResult.OK) {
				if (fce.IsDouble(odp.Text)) {
					AdoSQLite ado = new AdoSQLite();
					try {
						int pID_operace = int.Parse(this.dgv[ac.de(845120287), pRadek].FormattedValue.ToString());
						ado.SetQuery = ac.de(845125055);
						ado.AddParameter(ac.de(845107201), (object)pID_operace);
						ado.ExcecuteCommandTransaction();

						ado.SetQuery = ac.de(845124219);
						ado.AddParameter(ac.de(845107201), pID_operace);
						ado.AddParameterAsDouble(ac.de(845107406), odp.Text);
						ado.AddParameter(ac.de(845107419), DateTime.Now);
						ado.AddParameter(ac.de(845107414), Environment.MachineName);
						ado.AddParameter(ac.de(845107515), Environment.UserName);
						ado.AddParameter(ac.de(845107467), App.LogonName);
						ado.ExcecuteCommandTransaction();

						ado.ConfirmTransaction();
						this.dgv[ac.de(845120199), pRadek].Value = double.Parse(odp.Text);
						MessageBox.Show(ac.de(845107482), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					} catch (Exception ex) {
						ado.RejectTransaction();
						new ErrToLog(ex, true, ac.de(845104319));
					}
				} else {
					MessageBox.Show(ac.de(845107563), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void frmVrtani_Upinani_Load(object sender, EventArgs e)
		{
			this.dgv.AutoGenerateColumns = false;
			LoadData();
		}

		private void LoadData()
		{
			try {
				AdoSQLite ado = new AdoSQLite();
				ado.SetQuery = ac.de(845124391);
				this.dgv.DataSource = ado.ReturnDataTable();
			} catch (Exception ex) {
				new ErrToLog(ex, true, ac.de(845104319));
			}
		}

		private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DataGridView pGrid = sender as DataGridView;
			string pRowIdx = (e.RowIndex + 1).ToString();
			StringFormat centerFormat = new StringFormat {
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};
			Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, pGrid.RowHeadersWidth, e.RowBounds.Height);
			e.Graphics.DrawString(pRowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
