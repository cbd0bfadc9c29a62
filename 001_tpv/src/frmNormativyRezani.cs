/*
 * Shows the rows of one SQLite query in a read-only grid where only one row can be selected, and
 * lets the user add, edit or delete them. The flow is the same as frmNormativyProrez, but it uses
 * named handlers and opens frmNormativyRezaniEdit. LoadData runs on Load and after each confirmed
 * delete or OK dialog. The hidden id column carries each row's key into delete and edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
	public class frmNormativyRezani : Form
	{
		private System.ComponentModel.IContainer components;
		private MyButton btnClose;
		private MyButton btnDelete;
		private MyButton btnNew;
		private MyButton btnEdit;
		private MylblGradient lblTitle;

		private DataGridView dgvData;

		private DataGridViewTextBoxColumn colId;
		private DataGridViewTextBoxColumn colThickness;
		private DataGridViewTextBoxColumn colRezani;
		public frmNormativyRezani()
		{
			InitializeComponent();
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
			dgvData = new DataGridView();
			btnClose = new MyButton();
			btnDelete = new MyButton();
			btnNew = new MyButton();
			btnEdit = new MyButton();
			lblTitle = new MylblGradient();
			colId = new DataGridViewTextBoxColumn();
			colThickness = new DataGridViewTextBoxColumn();
			colRezani = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
			SuspendLayout();

			dgvData.AllowUserToAddRows = false;
			dgvData.AllowUserToDeleteRows = false;
			dgvData.AllowUserToResizeColumns = false;
			dgvData.AllowUserToResizeRows = false;
			dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvData.Columns.AddRange(new DataGridViewColumn[] { colId, colThickness, colRezani });
			dgvData.EditMode = DataGridViewEditMode.EditOnEnter;
			dgvData.Location = new Point(12, 69);
			dgvData.MultiSelect = false;
			dgvData.Name = ac.de(845108629);
			dgvData.ReadOnly = true;
			dgvData.RowHeadersVisible = false;
			dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvData.Size = new Size(298, 277);
			dgvData.TabIndex = 9;
			dgvData.CellDoubleClick += dgvData_CellDoubleClick;
			btnClose.BackColor = Color.Gainsboro;
			btnClose.CornerRadius = 3;
			btnClose.Location = new Point(316, 324);
			btnClose.Name = ac.de(845108026);
			btnClose.RoundCorners = Corners.All;
			btnClose.Size = new Size(101, 23);
			btnClose.TabIndex = 11;
			btnClose.Text = ac.de(845119010);
			btnClose.Click += (a, c) => base.Close();
			btnDelete.BackColor = Color.Gainsboro;
			btnDelete.CornerRadius = 3;
			btnDelete.Location = new Point(316, 128);
			btnDelete.Name = ac.de(845114690);
			btnDelete.RoundCorners = Corners.All;
			btnDelete.Size = new Size(101, 23);
			btnDelete.TabIndex = 13;
			btnDelete.Text = ac.de(845118433);
			btnDelete.Click += btnDelete_Click;
			btnNew.BackColor = Color.Gainsboro;
			btnNew.CornerRadius = 3;
			btnNew.Location = new Point(316, 99);
			btnNew.Name = ac.de(845114790);
			btnNew.RoundCorners = Corners.All;
			btnNew.Size = new Size(101, 23);
			btnNew.TabIndex = 14;
			btnNew.Text = ac.de(845118449);
			btnNew.Click += btnNew_Click;
			btnEdit.BackColor = Color.Gainsboro;
			btnEdit.CornerRadius = 3;
			btnEdit.Location = new Point(316, 70);
			btnEdit.Name = ac.de(845107880);
			btnEdit.RoundCorners = Corners.All;
			btnEdit.Size = new Size(101, 23);
			btnEdit.TabIndex = 12;
			btnEdit.Text = ac.de(845107899);
			btnEdit.Click += btnEdit_Click;
			lblTitle.Barva1 = Color.LightGray;
			lblTitle.Barva2 = Color.Black;
			lblTitle.BarvaPera = Color.Black;
			lblTitle.Font = new Font(ac.de(845107849), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblTitle.ForeColor = Color.White;
			lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitle.Location = new Point(0, 0);
			lblTitle.Name = ac.de(845107858);
			lblTitle.Size = new Size(428, 49);
			lblTitle.TabIndex = 10;
			lblTitle.Text = ac.de(845136946);
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			colId.DataPropertyName = ac.de(845108729);
			colId.HeaderText = ac.de(845108729);
			colId.Name = ac.de(845108729);
			colId.ReadOnly = true;

			colId.Visible = false;
			colThickness.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colThickness.DataPropertyName = ac.de(845093885);
			colThickness.FillWeight = 150f;
			colThickness.HeaderText = ac.de(845103088);
			colThickness.Name = ac.de(845093885);
			colThickness.ReadOnly = true;
			colRezani.DataPropertyName = ac.de(845107833);
			colRezani.HeaderText = ac.de(845137037);
			colRezani.Name = ac.de(845107833);
			colRezani.ReadOnly = true;
			colRezani.Width = 120;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(425, 360);
			base.Controls.Add(btnClose);
			base.Controls.Add(btnDelete);
			base.Controls.Add(btnNew);
			base.Controls.Add(btnEdit);
			base.Controls.Add(lblTitle);
			base.Controls.Add(dgvData);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = ac.de(845137122);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			Text = ac.de(845137101);
			base.Load += (a, c) => LoadData();
			((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Replaces the grid's DataSource with a fresh DataTable. Each column shows only the field
		/// whose name matches its DataPropertyName.
		/// </summary>
		private void LoadData()
		{
			AdoSQLite adoSQLite = new AdoSQLite();
			adoSQLite.SetQuery = ac.de(845137186);
			dgvData.DataSource = adoSQLite.ReturnDataTable();
		}

		private void btnDelete_Click(object a, EventArgs c)
		{
			// When fce.SelectedRow gives -1, the click does nothing.
			int vybranyRadek = fce.SelectedRow(dgvData);
			if (vybranyRadek != -1)
			{
				int id = int.Parse(dgvData[ac.de(845115179), vybranyRadek].Value.ToString());
				string text = dgvData[ac.de(845093885), vybranyRadek].Value.ToString();
				DialogResult dialogResult = MessageBox.Show(ac.de(845093833) + text + ac.de(845092602), ac.de(845104319), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dialogResult == DialogResult.Yes)
				{
					AdoSQLite adoSQLite = new AdoSQLite();
					// Both commands take the same id parameter inside one transaction, and
					// ConfirmTransaction runs only after both succeed. Any exception rejects the
					// transaction and skips the reload.
					try
					{
						adoSQLite.SetQuery = ac.de(845137314);
						adoSQLite.AddParameter(ac.de(845107201), id);
						adoSQLite.ExcecuteCommandTransaction();
						adoSQLite.SetQuery = ac.de(845136388);
						adoSQLite.AddParameter(ac.de(845107201), id);
						adoSQLite.ExcecuteCommandTransaction();
						adoSQLite.ConfirmTransaction();
						LoadData();
					}
					catch (Exception ex)
					{
						adoSQLite.RejectTransaction();
						MessageBox.Show(ex.Message);
					}
				}
			}
		}

		private void btnEdit_Click(object a, EventArgs c)
		{
			try {
				int vybranyRadek = fce.SelectedRow(dgvData);
				if (vybranyRadek != -1) {
					int id = int.Parse(dgvData[ac.de(845115179), vybranyRadek].Value.ToString());
					string rezani = dgvData[ac.de(845093885), vybranyRadek].Value.ToString();
					double prorezDn = double.Parse(dgvData[ac.de(845107833), vybranyRadek].Value.ToString());

					// Splitting "2 - 4.5" at '-' gives "2 " and " 4.5", which become "2" and "4,5"
					// before parsing. If any of these parses fails, the catch below shows the
					// message and opens no dialog.
					string[] tl = rezani.Split('-');
					double tlOd = double.Parse(tl[0].Trim().Replace('.', ','));
					double tlDo = double.Parse(tl[1].Trim().Replace('.', ','));

					frmNormativyRezaniEdit frmNormativyRezaniEdit = new frmNormativyRezaniEdit(
						id, tlOd, tlDo, prorezDn);
					frmNormativyRezaniEdit.StartPosition = FormStartPosition.CenterParent;
					DialogResult dialogResult = frmNormativyRezaniEdit.ShowDialog();
					if (dialogResult == DialogResult.OK) {
						LoadData();
						dgvData.Rows[vybranyRadek].Selected = true;
					}
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}

		private void btnNew_Click(object a, EventArgs c)
		{
			frmNormativyRezaniEdit frmNormativyRezaniEdit = new frmNormativyRezaniEdit();
			frmNormativyRezaniEdit.StartPosition = FormStartPosition.CenterParent;
			DialogResult dialogResult = frmNormativyRezaniEdit.ShowDialog();
			if (dialogResult == DialogResult.OK) {
				LoadData();
			}
		}

		/// <summary>
		/// Double-clicking any cell uses the edit path, so it acts on the selected row.
		/// </summary>
		private void dgvData_CellDoubleClick(object a, DataGridViewCellEventArgs c)
		{
			btnEdit_Click(null, null);
		}
	}
}
