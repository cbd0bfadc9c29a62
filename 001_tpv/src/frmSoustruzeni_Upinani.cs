/*
 * Lists the rows from a query in a read-only grid and lets the user change one numeric value per
 * row. The Edit button or a double-click reads the selected row and prompts with its current
 * value. A valid double is written through two commands in one transaction, together with the
 * time, machine name, user name and logon name. The grid cell is then updated locally instead of
 * being reloaded.
 */
namespace tpv
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSoustruzeni_Upinani : Form
    {
        private IContainer components;
        private MylblGradient lblGrd1;
        private DataGridView grd1;
        private MyButton btnEdit;
        private DataGridViewTextBoxColumn JSoustrUpinaniID;
        private DataGridViewTextBoxColumn Sloupec;
        private DataGridViewTextBoxColumn JednotkaSkut;
        private DataGridViewTextBoxColumn JednotkaFakt;
        private MyButton btnCancel;

        public frmSoustruzeni_Upinani()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the query result as the grid's data source. If the query fails, the error is
        /// logged and the grid keeps its previous contents.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                AdoSQLite iQLite = new AdoSQLite();
                iQLite.SetQuery = ac.de(845120120);
                this.grd1.DataSource = iQLite.ReturnDataTable();
            }
            catch (Exception exception1)
            {
                new ErrToLog(exception1, true, ac.de(845104319));
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A result of -1 means no row is selected, and the click does nothing.
            int selectedRow = fce.SelectedRow(this.grd1);
            if (selectedRow != -1)
            {
                // The current formatted value is offered as the default text in the input box.
                string str = this.grd1[ac.de(845120199), selectedRow].FormattedValue.ToString();
                InputBoxResult result1 = InputBox.Show(ac.de(845120214), ac.de(845104319), str);
                if (result1.ReturnCode == DialogResult.OK)
                {
                    if (fce.IsDouble(result1.Text))
                    {
                        AdoSQLite iQLite = new AdoSQLite();
                        try
                        {
                            // The hidden id column is parsed as an int; a parse failure ends up in
                            // the catch, where the transaction is rejected.
                            int num2 = int.Parse(this.grd1[ac.de(845120287), selectedRow].FormattedValue.ToString());
                            // Both commands use the same id and share one transaction.
                            // ConfirmTransaction applies both, and RejectTransaction discards
                            // both.
                            iQLite.SetQuery = ac.de(845120367);
                            iQLite.AddParameter(ac.de(845107201), num2);
                            iQLite.ExcecuteCommandTransaction();
                            iQLite.SetQuery = ac.de(845119534);
                            iQLite.AddParameter(ac.de(845107201), num2);
                            iQLite.AddParameterAsDouble(ac.de(845107406), result1.Text);
                            iQLite.AddParameter(ac.de(845107419), DateTime.Now);
                            iQLite.AddParameter(ac.de(845107414), Environment.MachineName);
                            iQLite.AddParameter(ac.de(845107515), Environment.UserName);
                            iQLite.AddParameter(ac.de(845107467), App.LogonName);
                            iQLite.ExcecuteCommandTransaction();
                            iQLite.ConfirmTransaction();
                            // Writes the parsed double straight into the cell so the grid shows
                            // the new value without calling FillGrid again.
                            this.grd1[ac.de(845120199), selectedRow].Value = double.Parse(result1.Text);
                            MessageBox.Show(ac.de(845107482), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception exception1)
                        {
                            iQLite.RejectTransaction();
                            new ErrToLog(exception1, true, ac.de(845104319));
                        }
                    }
                    else
                    {
                        // Input that is not a number shows a message and never reaches the
                        // database.
                        MessageBox.Show(ac.de(845107563), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void grd1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passing nulls works because btnEdit_Click never reads sender or e.
            this.btnEdit_Click(null, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, RowPostPaint draws a 1-based row number centred in each row header;
        /// RowIndex 0 shows "1".
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.grd1 = new System.Windows.Forms.DataGridView();
            this.JSoustrUpinaniID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sloupec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JednotkaSkut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JednotkaFakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEdit = new MyButton();
            this.lblGrd1 = new MylblGradient();
            this.btnCancel = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd1)).BeginInit();
            base.SuspendLayout();
            this.grd1.AllowUserToAddRows = false;
            this.grd1.AllowUserToDeleteRows = false;
            this.grd1.AllowUserToResizeColumns = false;
            this.grd1.AllowUserToResizeRows = false;
            this.grd1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd1.Columns.AddRange(new DataGridViewColumn[] { this.JSoustrUpinaniID, this.Sloupec, this.JednotkaSkut, this.JednotkaFakt });
            this.grd1.Location = new System.Drawing.Point(12, 0x3e);
            this.grd1.Name = ac.de(845108629);
            this.grd1.ReadOnly = true;
            this.grd1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd1.Size = new System.Drawing.Size(0x24c, 380);
            this.grd1.TabIndex = 1;
            this.grd1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd1_CellDoubleClick);
            this.grd1.RowPostPaint += (sender, e) =>
            {
                DataGridView view = sender as DataGridView;
                string s = (e.RowIndex + 1).ToString();
                StringFormat textFormatting = new StringFormat {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                Rectangle rectangle = e.RowBounds;
                rectangle = new Rectangle(rectangle.Left, e.RowBounds.Top, view.RowHeadersWidth, e.RowBounds.Height);
                e.Graphics.DrawString(s, this.Font, SystemBrushes.ControlText, rectangle, textFormatting);
            };
            this.JSoustrUpinaniID.DataPropertyName = ac.de(845108729);
            this.JSoustrUpinaniID.HeaderText = ac.de(845108729);
            this.JSoustrUpinaniID.Name = ac.de(845120287);
            this.JSoustrUpinaniID.ReadOnly = true;
            this.JSoustrUpinaniID.Visible = false;
            this.Sloupec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Sloupec.DataPropertyName = ac.de(845119724);
            this.Sloupec.FillWeight = 150f;
            this.Sloupec.HeaderText = ac.de(845119737);
            this.Sloupec.Name = ac.de(845119704);
            this.Sloupec.ReadOnly = true;
            this.JednotkaSkut.DataPropertyName = ac.de(845136332);
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.JednotkaSkut.DefaultCellStyle = dataGridViewCellStyle;
            this.JednotkaSkut.HeaderText = ac.de(845136332);
            this.JednotkaSkut.Name = ac.de(845119786);
            this.JednotkaSkut.ReadOnly = true;
            this.JednotkaSkut.Width = 70;
            this.JednotkaFakt.DataPropertyName = ac.de(845107833);
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            style2.Format = ac.de(845108268);
            style2.NullValue = null;
            this.JednotkaFakt.DefaultCellStyle = style2;
            this.JednotkaFakt.HeaderText = ac.de(845107827);
            this.JednotkaFakt.Name = ac.de(845120199);
            this.JednotkaFakt.ReadOnly = true;
            this.JednotkaFakt.Width = 70;
            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new System.Drawing.Point(0x25e, 0x3e);
            this.btnEdit.Name = ac.de(845107880);
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(0x5b, 0x17);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = ac.de(845107899);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.lblGrd1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGrd1.Barva2 = System.Drawing.Color.Black;
            this.lblGrd1.BarvaPera = System.Drawing.Color.Black;
            this.lblGrd1.Font = new System.Drawing.Font(ac.de(845107849), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.lblGrd1.ForeColor = System.Drawing.Color.White;
            this.lblGrd1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGrd1.Location = new System.Drawing.Point(0, 0);
            this.lblGrd1.Name = ac.de(845107858);
            this.lblGrd1.Size = new System.Drawing.Size(720, 0x2e);
            this.lblGrd1.TabIndex = 0;
            this.lblGrd1.Text = ac.de(845119792);
            this.lblGrd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            this.btnCancel.Location = new System.Drawing.Point(0x25e, 0x1a3);
            this.btnCancel.Name = ac.de(845108026);
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(0x5b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = ac.de(845107978);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x2cb, 0x1c6);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.grd1);
            base.Controls.Add(this.lblGrd1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = ac.de(845119766);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = ac.de(845119861);
            base.Load += new System.EventHandler(this.frmSoustruzeni_Upinani_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd1)).EndInit();
            base.ResumeLayout(false);
        }

        private void frmSoustruzeni_Upinani_Load(object sender, EventArgs e)
        {
            // Turned off before binding so that only the designer columns appear; each one picks
            // its data through DataPropertyName.
            this.grd1.AutoGenerateColumns = false;
            this.FillGrid();
        }
    }
}
