/*
 * Lists users in a read-only grid filled from an AdoSQLite query, with buttons to add a user, edit
 * one, change a password or delete the selected user. LoadUsers binds the grid to a fresh
 * DataTable; it runs on load and again after each change that completes. Handlers that act on a
 * row first ask fce.SelectedRow, return at once on -1, and then read the hidden ID column to find
 * the user. Adding and editing go through UserEditForm as a modal dialog, while password changes
 * and deletes run their own parameterized commands here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using tpv;

public sealed class UserListForm : Form
{
	private System.ComponentModel.IContainer components;
	private DataGridView dgvUsers;
	private MylblGradient lblCaption;
	private MyButton btnNewUser;
	private MyButton btnEdit;
	private MyButton btnDelete;
	private MyButton btnChangePassword;
	private MyButton btnClose;
	private DataGridViewTextBoxColumn colID;
	private DataGridViewTextBoxColumn colUserName;
	private DataGridViewCheckBoxColumn colAdmin;
	private DataGridViewCheckBoxColumn colEditors;
	private DataGridViewCheckBoxColumn colDnyModif;
	#region Kod vytvořený pomocí Návrháře systému Windows 
	public UserListForm()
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
		dgvUsers = new System.Windows.Forms.DataGridView();
		colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colAdmin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		colEditors = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		colDnyModif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		btnChangePassword = new tpv.MyButton();
		btnDelete = new tpv.MyButton();
		btnEdit = new tpv.MyButton();
		btnNewUser = new tpv.MyButton();
		lblCaption = new tpv.MylblGradient();
		btnClose = new tpv.MyButton();
		((System.ComponentModel.ISupportInitialize) dgvUsers).BeginInit();
		this.SuspendLayout();
		//
		//dgvUsers
		//
		dgvUsers.AllowUserToAddRows = false;
		dgvUsers.AllowUserToDeleteRows = false;
		dgvUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{colID, colUserName, colAdmin, colEditors, colDnyModif});
		dgvUsers.Location = new System.Drawing.Point(12, 64);
		dgvUsers.Name = StringResolver.DecodeString(- 1957158201);
		dgvUsers.ReadOnly = true;
		dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dgvUsers.Size = new System.Drawing.Size(406, 240);
		dgvUsers.TabIndex = 0;
		//
		//colID
		//
		colID.DataPropertyName = StringResolver.DecodeString(- 1957152591);
		colID.HeaderText = StringResolver.DecodeString(- 1957152604);
		colID.Name = StringResolver.DecodeString(- 1957152591);
		colID.ReadOnly = true;
		colID.Visible = false;
		//
		//colUserName
		//
		colUserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		colUserName.DataPropertyName = StringResolver.DecodeString(- 1957158149);
		colUserName.HeaderText = StringResolver.DecodeString(- 1957158166);
		colUserName.Name = StringResolver.DecodeString(- 1957158149);
		colUserName.ReadOnly = true;
		//
		//colAdmin
		//
		colAdmin.DataPropertyName = StringResolver.DecodeString(- 1957154218);
		colAdmin.FalseValue = StringResolver.DecodeString(- 1957158378);
		colAdmin.HeaderText = StringResolver.DecodeString(- 1957158369);
		colAdmin.Name = StringResolver.DecodeString(- 1957154218);
		colAdmin.ReadOnly = true;
		colAdmin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colAdmin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		colAdmin.TrueValue = StringResolver.DecodeString(- 1957158349);
		colAdmin.Width = 90;
		//
		//colEditors
		//
		colEditors.DataPropertyName = StringResolver.DecodeString(- 1957158339);
		colEditors.FalseValue = StringResolver.DecodeString(- 1957158349);
		colEditors.HeaderText = StringResolver.DecodeString(- 1957158358);
		colEditors.Name = StringResolver.DecodeString(- 1957158339);
		colEditors.ReadOnly = true;
		colEditors.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colEditors.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		colEditors.TrueValue = StringResolver.DecodeString(- 1957158378);
		colEditors.Visible = false;
		colEditors.Width = 70;
		//
		//colDnyModif
		//
		colDnyModif.DataPropertyName = StringResolver.DecodeString(- 1957154238);
		colDnyModif.FalseValue = StringResolver.DecodeString(- 1957158378);
		colDnyModif.HeaderText = StringResolver.DecodeString(- 1957158312);
		colDnyModif.Name = StringResolver.DecodeString(- 1957154238);
		colDnyModif.ReadOnly = true;
		colDnyModif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colDnyModif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		colDnyModif.TrueValue = StringResolver.DecodeString(- 1957158349);
		colDnyModif.Visible = false;
		//
		//btnChangePassword
		//
		btnChangePassword.BackColor = System.Drawing.Color.Gainsboro;
		btnChangePassword.CornerRadius = 3;
		btnChangePassword.Location = new System.Drawing.Point(441, 93);
		btnChangePassword.Name = StringResolver.DecodeString(- 1957158291);
		btnChangePassword.RoundCorners = Corners.All;
		btnChangePassword.Size = new System.Drawing.Size(101, 23);
		btnChangePassword.TabIndex = 2;
		btnChangePassword.Text = StringResolver.DecodeString(- 1957158527);
		btnChangePassword.Click += new System.EventHandler(btnChangePassword_Click);
		//
		//btnDelete
		//
		btnDelete.BackColor = System.Drawing.Color.Gainsboro;
		btnDelete.CornerRadius = 3;
		btnDelete.Location = new System.Drawing.Point(441, 122);
		btnDelete.Name = StringResolver.DecodeString(- 1957158477);
		btnDelete.RoundCorners = Corners.All;
		btnDelete.Size = new System.Drawing.Size(101, 23);
		btnDelete.TabIndex = 2;
		btnDelete.Text = StringResolver.DecodeString(- 1957158490);
		btnDelete.Click += new System.EventHandler(btnDelete_Click);
		//
		//btnEdit
		//
		btnEdit.BackColor = System.Drawing.Color.Gainsboro;
		btnEdit.CornerRadius = 3;
		btnEdit.Location = new System.Drawing.Point(441, 151);
		btnEdit.Name = StringResolver.DecodeString(- 1957158442);
		btnEdit.RoundCorners = Corners.All;
		btnEdit.Size = new System.Drawing.Size(101, 23);
		btnEdit.TabIndex = 2;
		btnEdit.Text = StringResolver.DecodeString(- 1957158457);
		btnEdit.Visible = false;
		btnEdit.Click += new System.EventHandler(btnEdit_Click);
		//
		//btnNewUser
		//
		btnNewUser.BackColor = System.Drawing.Color.Gainsboro;
		btnNewUser.CornerRadius = 3;
		btnNewUser.Location = new System.Drawing.Point(441, 64);
		btnNewUser.Name = StringResolver.DecodeString(- 1957158411);
		btnNewUser.RoundCorners = Corners.All;
		btnNewUser.Size = new System.Drawing.Size(101, 23);
		btnNewUser.TabIndex = 2;
		btnNewUser.Text = StringResolver.DecodeString(- 1957158429);
		btnNewUser.Click += new System.EventHandler(btnNewUser_Click);
		//
		//lblCaption
		//
		lblCaption.Barva1 = System.Drawing.Color.LightGray;
		lblCaption.Barva2 = System.Drawing.Color.Black;
		lblCaption.BarvaPera = System.Drawing.Color.Black;
		lblCaption.Font = new System.Drawing.Font(StringResolver.DecodeString(- 1957152945), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		lblCaption.ForeColor = System.Drawing.Color.White;
		lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		lblCaption.Location = new System.Drawing.Point(0, 0);
		lblCaption.Name = StringResolver.DecodeString(- 1957153775);
		lblCaption.Size = new System.Drawing.Size(558, 46);
		lblCaption.TabIndex = 1;
		lblCaption.Text = StringResolver.DecodeString(- 1957158418);
		lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		//btnClose
		//
		btnClose.BackColor = System.Drawing.Color.Gainsboro;
		btnClose.CornerRadius = 3;
		btnClose.Location = new System.Drawing.Point(441, 281);
		btnClose.Name = StringResolver.DecodeString(- 1957154392);
		btnClose.RoundCorners = Corners.All;
		btnClose.Size = new System.Drawing.Size(101, 23);
		btnClose.TabIndex = 3;
		btnClose.Text = StringResolver.DecodeString(- 1957154344);
		btnClose.Click += new System.EventHandler(btnClose_Click);
		//
		//frmUsers
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(554, 314);
		this.Controls.Add(btnClose);
		this.Controls.Add(btnChangePassword);
		this.Controls.Add(btnDelete);
		this.Controls.Add(btnEdit);
		this.Controls.Add(btnNewUser);
		this.Controls.Add(lblCaption);
		this.Controls.Add(dgvUsers);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringResolver.DecodeString(- 1957158603);
		ShowIcon = false;
		ShowInTaskbar = false;
		this.Text = StringResolver.DecodeString(- 1957158418);
		Load += new System.EventHandler(UserListForm_Load);
		((System.ComponentModel.ISupportInitialize) dgvUsers).EndInit();
		this.ResumeLayout(false);
	}
	#endregion
	#region Procedury formuláře

	private void UserListForm_Load(object sender, System.EventArgs e)
	{
		LoadUsers();
	}
	private void LoadUsers()
	{
		AdoSQLite ado = new tpv.AdoSQLite();
		ado.SetQuery = StringResolver.DecodeString(- 1957158620);
		// Kept false so only the designer columns show, each matched to a table field by its
		// DataPropertyName; other fields in the table get no column.
		dgvUsers.AutoGenerateColumns = false;
		dgvUsers.DataSource = ado.ReturnDataTable();
	}
	private void btnNewUser_Click(object sender, System.EventArgs e)
	{
		//Nový uživatel
		UserEditForm form = new UserEditForm();
		form.StartPosition = FormStartPosition.CenterParent;
		DialogResult result = form.ShowDialog();
		//Ano
		if (result == DialogResult.OK)
		{
			//REfresh
			LoadUsers();
		}
	}
	private void btnEdit_Click(object sender, System.EventArgs e)
	{
		int rowIndex = fce.SelectedRow(dgvUsers);
		//Není označený nějaký řádek
		if (rowIndex == - 1)
		{
			return;
		}
		// The ID column is hidden but still holds its bound value, so the user's key is read from
		// it.
		int userId = int.Parse(dgvUsers[StringResolver.DecodeString(- 1957152591), rowIndex].Value.ToString());
		string userName = dgvUsers[StringResolver.DecodeString(- 1957158149), rowIndex].FormattedValue.ToString();
		// A checkbox cell's formatted value prints as True or False, which bool.Parse accepts.
		bool isAdmin = bool.Parse(dgvUsers[StringResolver.DecodeString(- 1957154218), rowIndex].FormattedValue.ToString());
		bool isActive = bool.Parse(dgvUsers[StringResolver.DecodeString(- 1957154238), rowIndex].FormattedValue.ToString());
		bool editorsFlag = bool.Parse(dgvUsers[StringResolver.DecodeString(- 1957158339), rowIndex].FormattedValue.ToString());
		UserEditForm form = new UserEditForm(userId, userName, isActive, isAdmin, editorsFlag);
		form.StartPosition = FormStartPosition.CenterParent;
		DialogResult result = form.ShowDialog();
		if (result == DialogResult.OK)
		{
			//REfresh
			LoadUsers();
			// Reselects by position after the reload, not by user ID.
			dgvUsers.Rows[rowIndex].Selected = true;
		}
	}
	private void btnChangePassword_Click(object sender, System.EventArgs e)
	{
		int rowIndex = fce.SelectedRow(dgvUsers);
		if (rowIndex == - 1)
		{
			return;
		}
		int userId = int.Parse(dgvUsers[StringResolver.DecodeString(- 1957152591), rowIndex].Value.ToString());
		InputBoxResult input = InputBox.Show(StringResolver.DecodeString(- 1957158724), StringResolver.DecodeString(- 1957154814), string.Empty);
		if (input.ReturnCode ==  DialogResult.OK)
		{
			// Only an exactly empty entry is refused; the text is not trimmed here before hashing.
			if (input.Text ==  string.Empty)
			{
				MessageBox.Show(StringResolver.DecodeString(- 1957158701), StringResolver.DecodeString(- 1957154814), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			AdoSQLite ado = new tpv.AdoSQLite();
			string passwordHash = fce.GeneratePasswordHash2(input.Text);
			ado.SetQuery = StringResolver.DecodeString(- 1957158670);
			ado.AddParameter(StringResolver.DecodeString(- 1957158908), userId);
			ado.AddParameter(StringResolver.DecodeString(- 1957158898), passwordHash);
			ado.ExecuteCommand();
		}
	}
	private void btnDelete_Click(object sender, System.EventArgs e)
	{
		int rowIndex = fce.SelectedRow(dgvUsers);
		if (rowIndex == - 1)
		{
			return;
		}
		int userId = int.Parse(dgvUsers[StringResolver.DecodeString(- 1957152591), rowIndex].Value.ToString());
		string userName = dgvUsers[StringResolver.DecodeString(- 1957158149), rowIndex].FormattedValue.ToString();
		// Upper-casing makes the comparison ignore letter case, so this one name is refused
		// however it is typed.
		if (userName.ToUpper() == StringResolver.DecodeString(- 1957158855))
		{
			MessageBox.Show(StringResolver.DecodeString(- 1957158875), StringResolver.DecodeString(- 1957154814), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		DialogResult answer = MessageBox.Show(StringResolver.DecodeString(- 1957154928), StringResolver.DecodeString(- 1957154814), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		if (answer ==  DialogResult.Yes)
		{

			AdoSQLite ado = new tpv.AdoSQLite();
			ado.SetQuery = StringResolver.DecodeString(- 1957154935);
			ado.AddParameter(StringResolver.DecodeString(- 1957158908), userId);
			ado.ExecuteCommand();
			//Refresh
			LoadUsers();
			// The reloaded grid may be shorter: deleting the last of five rows (index 4) leaves
			// four, so 4 < 4 fails and nothing is selected.
			if (rowIndex < dgvUsers.Rows.Count)
			{
				dgvUsers.Rows[rowIndex].Selected = true;
			}
		}
	}
	private void btnClose_Click(object sender, System.EventArgs e)
	{
		Close();
	}
	#endregion
}
