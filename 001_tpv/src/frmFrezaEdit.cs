/*
 * Shows one tb_FREZA record and its tb_FREZA_FZO rows, and lets the user add, edit or delete those
 * rows through dialogs. The constructor stores the record key. On Load, Page_LoadData fills both
 * combos, binds the grid through LoadGridData and copies the header fields from the database into
 * read-only controls. The add and edit buttons open frmEditaceFrezy and reload the grid when it
 * returns OK. The header button opens frmFrezaMain and copies its values back into the controls
 * without reloading, and delete removes a row and its tb_FREZA_FZO_PREHLED rows through one
 * AdoSQLite object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmFrezaEdit : Form
    {
        /// <summary>
        /// Key of the displayed tb_FREZA row, also used as id_naz to select the grid rows and
        /// passed to both dialogs; the parameterless constructor leaves it 0.
        /// </summary>
        private int this_id;

        public frmFrezaEdit()
        {
            InitializeComponent();
        }

        public frmFrezaEdit(int id)
        {
            InitializeComponent();

            this.this_id = id;
        }


        #region EVENTS

        /// <summary>
        /// Runs on Load, and the order matters: cbo_VypDle needs its items before its index is set,
        /// and LoadVyrobceData must set DataSource and ValueMember before SelectedValue is
        /// assigned. If no tb_FREZA row matches this_id, Rows[0] throws.
        /// </summary>
        private void Page_LoadData(object sender, EventArgs e)
        {
            // Only the designer columns are shown; each binds to a result column through its
            // DataPropertyName, so SELECT * adds no extra columns.
            grid.AutoGenerateColumns = false;

            cbo_VypDle.Items.Add("Vnější");
            cbo_VypDle.Items.Add("Vnitřní");

            LoadGridData();
            LoadVyrobceData();

            AdoSQLite ado = new AdoSQLite();

            // rr values are rounded to one decimal and prebeh values to four, so 0.12345678 comes
            // back as 0.1235.
            ado.SetQuery = @"SELECT
	                            TF.vyrobce,
	                            TF.naz_frezy,
                                TF.VypDle,
	                            ROUND(TF.rr_hrub, 1) AS rr_hrub,
	                            ROUND(TF.rr_hlaz, 1) AS rr_hlaz,
	                            ROUND(TF.prebeh_hrub, 4) AS prebeh_hrub,
	                            ROUND(TF.prebeh_hlaz, 4) AS prebeh_hlaz,
	                            TF.typ_frezy
                            FROM
	                            tb_FREZA as TF
                            WHERE
	                            TF.ID = @id";

            ado.AddParameter("@id", this.this_id);

            DataTable dt = ado.ReturnDataTable();

            txt_NazFrezy.Text = dt.Rows[0]["naz_frezy"].ToString();
            // VypDle is stored 1-based while the combo index is 0-based: VypDle 2 gives index 1,
            // the second item added above.
            cbo_VypDle.SelectedIndex = int.Parse(dt.Rows[0]["VypDle"].ToString()) - 1;

            txt_rrHrub.Text = dt.Rows[0]["rr_hrub"].ToString();
            txt_rrHlaz.Text = dt.Rows[0]["rr_hlaz"].ToString();
            txt_prebehHrub.Text = dt.Rows[0]["prebeh_hrub"].ToString();
            txt_PrebehHlaz.Text = dt.Rows[0]["prebeh_hlaz"].ToString();

            // Selects the cbo_TypFr item whose vyrobce_id equals typ_frezy (the stored number; a
            // string matches nothing under Mono). If nothing matches, the selection is left unchanged.
            cbo_TypFr.SelectedValue = dt.Rows[0]["typ_frezy"];
        }

        /// <summary>
        /// Binds the rows whose id_naz is this_id, largest konst1 first; it is called again after
        /// each change to refresh the grid.
        /// </summary>
        private void LoadGridData()
        {
            var ado = new AdoSQLite();

            ado.SetQuery = "SELECT * FROM tb_FREZA_FZO WHERE id_naz = @id ORDER BY konst1 DESC";
            ado.AddParameter("@id", this.this_id);

            grid.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// Lists tb_FREZA_VYROBCE rows in cbo_TypFr, showing vyrobce_naz and keeping vyrobce_id as
        /// the value that Page_LoadData matches against typ_frezy.
        /// </summary>
        private void LoadVyrobceData()
        {
            var ado = new AdoSQLite();

            ado.SetQuery = "SELECT vyrobce_id, vyrobce_naz FROM tb_FREZA_VYROBCE;";
            cbo_TypFr.DataSource = ado.ReturnDataTable();
            cbo_TypFr.DisplayMember = "vyrobce_naz";
            cbo_TypFr.ValueMember = "vyrobce_id";
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                // fce.SelectedRow gives -1 when no row is selected, and the handler then does
                // nothing.
                int row = fce.SelectedRow(grid);
                if (row == -1)
                    return;

                // Values are read by column Name from the selected row, including the hidden id
                // columns; a parse failure lands in the catch and is shown as a message.
                int id = int.Parse(grid[this.col_id.Name, row].Value.ToString());
                int id_naz = int.Parse(grid[this.col_id_naz.Name, row].Value.ToString());
                // Passed 0-based here, whereas btn_upravit_Click adds one to the same index.
                int vypDle = cbo_VypDle.SelectedIndex;
                double typ_hrubovani = double.Parse(grid[this.col_typ_hlaz.Name, row].Value.ToString());
                int typ_odlehcovani = int.Parse(grid[this.col_typ_hrub.Name, row].Value.ToString());
                double konst1 = double.Parse(grid[this.col_konst1.Name, row].Value.ToString());
                double konst2 = double.Parse(grid[this.col_konst2.Name, row].Value.ToString());
                double konst3 = double.Parse(grid[this.col_konst3.Name, row].Value.ToString());
                double konst4 = double.Parse(grid[this.col_konst4.Name, row].Value.ToString());
                double konst5 = double.Parse(grid[this.col_konst5.Name, row].Value.ToString());
                double konst6 = double.Parse(grid[this.col_konst6.Name, row].Value.ToString());
                
                frmEditaceFrezy frm = new frmEditaceFrezy(txt_NazFrezy.Text, cbo_TypFr.Text, cbo_VypDle.Text, 
                    vypDle, id, id_naz, typ_hrubovani, typ_odlehcovani, konst1, konst2, konst3, konst4, konst5, konst6);

                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Reloading sorts by konst1 again, and the selection is restored by position
                    // rather than by id.
                    LoadGridData();
                    grid.Rows[row].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes the combo indices as 1-based numbers. When the dialog returns OK, its control
        /// values are copied into this form, which is the only way the header fields change here
        /// because they are not reloaded from the database.
        /// </summary>
        private void btn_upravit_Click(object sender, EventArgs e)
        {
            frmFrezaMain frm = new frmFrezaMain(this.this_id, cbo_TypFr.SelectedIndex + 1, cbo_VypDle.SelectedIndex + 1,
                    txt_NazFrezy.Text, txt_rrHrub.Text, txt_rrHlaz.Text, txt_prebehHrub.Text, txt_PrebehHlaz.Text);

            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txt_NazFrezy.Text = frm.txtNazFrezy.Text;
                cbo_VypDle.SelectedIndex = frm.cbo_VypDle.SelectedIndex;
                cbo_TypFr.SelectedIndex = frm.cbo_TypFr.SelectedIndex;
                txt_rrHrub.Text = frm.txt_rrHrub.Text;
                txt_rrHlaz.Text = frm.txt_rrHlaz.Text;
                txt_prebehHrub.Text = frm.txt_prebehHrub.Text;
                txt_PrebehHlaz.Text = frm.txt_PrebehHlaz.Text;
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            int vypDle = cbo_VypDle.SelectedIndex;
            int typFrezy = cbo_TypFr.SelectedIndex;

            // Index 1 is the second cbo_TypFr item; for that type the warning allows a single grid
            // row, so adding is refused once any row exists.
            if (typFrezy == 1 && grid.Rows.Count > 0)
            {
                MessageBox.Show("Pro čelní frézu lze definovat pouze jeden konstantní pohyb nože. F(L;D) = konst1 x konst2", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmEditaceFrezy frm = new frmEditaceFrezy(txt_NazFrezy.Text, cbo_TypFr.Text, cbo_VypDle.Text, vypDle, this.this_id);
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.LoadGridData();
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            int row = fce.SelectedRow(grid);
            if (row == -1)
                return;

            // The last remaining row cannot be deleted, so each record keeps at least one row.
            if (grid.Rows.Count == 1)
            {
                MessageBox.Show("V uživaném typu frézy musí zůster ponechán alespoň jeden konstanní pohyb.", "Upozornění", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            DialogResult dr = MessageBox.Show(string.Format("Chcete vymazat kroky programu [{0}]?", grid[this.col_typ_hlaz.Name, row].Value.ToString()),
                                                                                         "Upozornění",
                                                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
                return;


            int id = int.Parse(grid[this.col_id.Name, row].Value.ToString());

            // Both deletes run on this one object and are confirmed together by
            // ConfirmTransaction; if either throws, the catch calls RejectTransaction before
            // showing the error.
            AdoSQLite ado = new AdoSQLite();

            try
            {
                //odstranění programu
                ado.SetQuery = "DELETE FROM tb_FREZA_FZO WHERE id = @id";
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();

                //odstranění přehledů z tabulky pro kontrolu
                ado.SetQuery = "DELETE FROM tb_FREZA_FZO_PREHLED WHERE id_my = @id";
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();

                ado.ConfirmTransaction();

                LoadGridData();

                MessageBox.Show("Konstanty byly vymazány.", "Upozornění",
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_end_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Draws the 1-based row number centered in the row header area after each row is painted,
        /// so RowIndex 0 shows 1.
        /// </summary>
        private void grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            string rowNumber = (e.RowIndex + 1).ToString();

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only with full-row selection, and col_id and
        /// col_id_naz are hidden but still read by the handlers. Both combos are disabled and the
        /// header text boxes are read-only, so the header changes only through btn_upravit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.grid = new DataGridView();
            this.col_id = new DataGridViewTextBoxColumn();
            this.col_id_naz = new DataGridViewTextBoxColumn();
            this.col_typ_hlaz = new DataGridViewTextBoxColumn();
            this.col_typ_hrub = new DataGridViewTextBoxColumn();
            this.col_konst1 = new DataGridViewTextBoxColumn();
            this.col_konst2 = new DataGridViewTextBoxColumn();
            this.col_konst3 = new DataGridViewTextBoxColumn();
            this.col_konst4 = new DataGridViewTextBoxColumn();
            this.col_konst5 = new DataGridViewTextBoxColumn();
            this.col_konst6 = new DataGridViewTextBoxColumn();
            this.btn_end = new MyButton();
            this.btn_del = new MyButton();
            this.btn_add = new MyButton();
            this.grp_Freza = new GroupBoxMOD();
            this.btn_upravit = new MyButton();
            this.lbl_hlaz = new Label();
            this.cbo_VypDle = new ComboBox();
            this.lbl_hrub = new Label();
            this.lbl_NazFrezy = new Label();
            this.cbo_TypFr = new ComboBox();
            this.lbl_VypDle = new Label();
            this.lbl_rr = new Label();
            this.txt_PrebehHlaz = new TextBox();
            this.lbl_TypFr = new Label();
            this.txt_prebehHrub = new TextBox();
            this.txt_rrHlaz = new TextBox();
            this.lbl_prebeh = new Label();
            this.txt_rrHrub = new TextBox();
            this.txt_NazFrezy = new TextBox();
            this.btn_edit = new MyButton();
            this.lbl_Header = new MylblGradient();
            ((ISupportInitialize)this.grid).BeginInit();
            this.grp_Freza.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.col_id,
                this.col_id_naz,
                this.col_typ_hlaz,
                this.col_typ_hrub,
                this.col_konst1,
                this.col_konst2,
                this.col_konst3,
                this.col_konst4,
                this.col_konst5,
                this.col_konst6});
            this.grid.Location = new Point(12, 165);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grid.RowsDefaultCellStyle = rowsStyle;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(880, 344);
            this.grid.TabIndex = 0;
            this.grid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.grid_RowPostPaint);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "id";
            this.col_id.HeaderText = "id";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Visible = false;
            // 
            // col_id_naz
            // 
            this.col_id_naz.DataPropertyName = "id_naz";
            this.col_id_naz.HeaderText = "id_naz";
            this.col_id_naz.Name = "col_id_naz";
            this.col_id_naz.ReadOnly = true;
            this.col_id_naz.Visible = false;
            // 
            // col_typ_hlaz
            // 
            this.col_typ_hlaz.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_typ_hlaz.DataPropertyName = "typ_hrubovani";
            this.col_typ_hlaz.HeaderText = "Typ hrubování";
            this.col_typ_hlaz.Name = "col_typ_hlaz";
            this.col_typ_hlaz.ReadOnly = true;
            // 
            // col_typ_hrub
            // 
            this.col_typ_hrub.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_typ_hrub.DataPropertyName = "typ_odlehcovani";
            this.col_typ_hrub.HeaderText = "Typ odlehčování";
            this.col_typ_hrub.Name = "col_typ_hrub";
            this.col_typ_hrub.ReadOnly = true;
            // 
            // col_konst1
            // 
            this.col_konst1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst1.DataPropertyName = "konst1";
            this.col_konst1.HeaderText = "konst1";
            this.col_konst1.Name = "col_konst1";
            this.col_konst1.ReadOnly = true;
            // 
            // col_konst2
            // 
            this.col_konst2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst2.DataPropertyName = "konst2";
            this.col_konst2.HeaderText = "konst2";
            this.col_konst2.Name = "col_konst2";
            this.col_konst2.ReadOnly = true;
            // 
            // col_konst3
            // 
            this.col_konst3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst3.DataPropertyName = "konst3";
            this.col_konst3.HeaderText = "konst3";
            this.col_konst3.Name = "col_konst3";
            this.col_konst3.ReadOnly = true;
            // 
            // col_konst4
            // 
            this.col_konst4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst4.DataPropertyName = "konst4";
            this.col_konst4.HeaderText = "konst4";
            this.col_konst4.Name = "col_konst4";
            this.col_konst4.ReadOnly = true;
            // 
            // col_konst5
            // 
            this.col_konst5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst5.DataPropertyName = "konst5";
            this.col_konst5.HeaderText = "konst5";
            this.col_konst5.Name = "col_konst5";
            this.col_konst5.ReadOnly = true;
            // 
            // col_konst6
            // 
            this.col_konst6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_konst6.DataPropertyName = "konst6";
            this.col_konst6.HeaderText = "konst6";
            this.col_konst6.Name = "col_konst6";
            this.col_konst6.ReadOnly = true;
            // 
            // btn_end
            // 
            this.btn_end.BackColor = Color.Gainsboro;
            this.btn_end.CornerRadius = 3;
            this.btn_end.Location = new Point(898, 486);
            this.btn_end.Name = "btn_end";
            this.btn_end.RoundCorners = Corners.All;
            this.btn_end.Size = new Size(101, 23);
            this.btn_end.TabIndex = 49;
            this.btn_end.Text = "Zavřít";
            this.btn_end.Click += new EventHandler(this.btn_end_Click);
            // 
            // btn_del
            // 
            this.btn_del.BackColor = Color.Gainsboro;
            this.btn_del.CornerRadius = 3;
            this.btn_del.Location = new Point(898, 272);
            this.btn_del.Name = "btn_del";
            this.btn_del.RoundCorners = Corners.All;
            this.btn_del.Size = new Size(101, 23);
            this.btn_del.TabIndex = 48;
            this.btn_del.Text = "Odstranit";
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = Color.Gainsboro;
            this.btn_add.CornerRadius = 3;
            this.btn_add.Location = new Point(898, 243);
            this.btn_add.Name = "btn_add";
            this.btn_add.RoundCorners = Corners.All;
            this.btn_add.Size = new Size(101, 23);
            this.btn_add.TabIndex = 47;
            this.btn_add.Text = "Přidat";
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // grp_Freza
            // 
            this.grp_Freza.BorderColor = SystemColors.ControlDarkDark;
            this.grp_Freza.BorderColorLight = SystemColors.ControlLightLight;
            this.grp_Freza.BorderRadius = 1;
            this.grp_Freza.Controls.Add(this.btn_upravit);
            this.grp_Freza.Controls.Add(this.lbl_hlaz);
            this.grp_Freza.Controls.Add(this.cbo_VypDle);
            this.grp_Freza.Controls.Add(this.lbl_hrub);
            this.grp_Freza.Controls.Add(this.lbl_NazFrezy);
            this.grp_Freza.Controls.Add(this.cbo_TypFr);
            this.grp_Freza.Controls.Add(this.lbl_VypDle);
            this.grp_Freza.Controls.Add(this.lbl_rr);
            this.grp_Freza.Controls.Add(this.txt_PrebehHlaz);
            this.grp_Freza.Controls.Add(this.lbl_TypFr);
            this.grp_Freza.Controls.Add(this.txt_prebehHrub);
            this.grp_Freza.Controls.Add(this.txt_rrHlaz);
            this.grp_Freza.Controls.Add(this.lbl_prebeh);
            this.grp_Freza.Controls.Add(this.txt_rrHrub);
            this.grp_Freza.Controls.Add(this.txt_NazFrezy);
            this.grp_Freza.Location = new Point(12, 59);
            this.grp_Freza.Name = "grp_Freza";
            this.grp_Freza.Size = new Size(880, 100);
            this.grp_Freza.TabIndex = 46;
            this.grp_Freza.TabStop = false;
            // 
            // btn_upravit
            // 
            this.btn_upravit.BackColor = Color.Gainsboro;
            this.btn_upravit.CornerRadius = 3;
            this.btn_upravit.Location = new Point(676, 36);
            this.btn_upravit.Name = "btn_upravit";
            this.btn_upravit.RoundCorners = Corners.All;
            this.btn_upravit.Size = new Size(101, 23);
            this.btn_upravit.TabIndex = 51;
            this.btn_upravit.Text = "Upravit";
            this.btn_upravit.Click += new EventHandler(this.btn_upravit_Click);
            // 
            // lbl_hlaz
            // 
            this.lbl_hlaz.AutoSize = true;
            this.lbl_hlaz.Location = new Point(562, 16);
            this.lbl_hlaz.Name = "lbl_hlaz";
            this.lbl_hlaz.Size = new Size(44, 13);
            this.lbl_hlaz.TabIndex = 50;
            this.lbl_hlaz.Text = "Hlazení";
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.Enabled = false;
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new Point(106, 63);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new Size(251, 21);
            this.cbo_VypDle.TabIndex = 44;
            // 
            // lbl_hrub
            // 
            this.lbl_hrub.AutoSize = true;
            this.lbl_hrub.Location = new Point(478, 16);
            this.lbl_hrub.Name = "lbl_hrub";
            this.lbl_hrub.Size = new Size(58, 13);
            this.lbl_hrub.TabIndex = 49;
            this.lbl_hrub.Text = "Hrubování";
            // 
            // lbl_NazFrezy
            // 
            this.lbl_NazFrezy.AutoSize = true;
            this.lbl_NazFrezy.Location = new Point(12, 14);
            this.lbl_NazFrezy.Name = "lbl_NazFrezy";
            this.lbl_NazFrezy.Size = new Size(63, 13);
            this.lbl_NazFrezy.TabIndex = 42;
            this.lbl_NazFrezy.Text = "Název frézy:";
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.Enabled = false;
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new Point(106, 38);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new Size(251, 21);
            this.cbo_TypFr.TabIndex = 44;
            // 
            // lbl_VypDle
            // 
            this.lbl_VypDle.AutoSize = true;
            this.lbl_VypDle.Location = new Point(12, 67);
            this.lbl_VypDle.Name = "lbl_VypDle";
            this.lbl_VypDle.Size = new Size(63, 13);
            this.lbl_VypDle.TabIndex = 42;
            this.lbl_VypDle.Text = "Výpočet dle:";
            // 
            // lbl_rr
            // 
            this.lbl_rr.AutoSize = true;
            this.lbl_rr.Location = new Point(393, 41);
            this.lbl_rr.Name = "lbl_rr";
            this.lbl_rr.Size = new Size(77, 13);
            this.lbl_rr.TabIndex = 42;
            this.lbl_rr.Text = "rr:";
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderStyle = BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.Location = new Point(565, 65);
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.ReadOnly = true;
            this.txt_PrebehHlaz.Size = new Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 43;
            this.txt_PrebehHlaz.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_TypFr
            // 
            this.lbl_TypFr.AutoSize = true;
            this.lbl_TypFr.Location = new Point(12, 43);
            this.lbl_TypFr.Name = "lbl_TypFr";
            this.lbl_TypFr.Size = new Size(88, 13);
            this.lbl_TypFr.TabIndex = 42;
            this.lbl_TypFr.Text = "Typ frézy:";
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderStyle = BorderStyle.FixedSingle;
            this.txt_prebehHrub.Location = new Point(481, 65);
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.ReadOnly = true;
            this.txt_prebehHrub.Size = new Size(78, 20);
            this.txt_prebehHrub.TabIndex = 43;
            this.txt_prebehHrub.TextAlign = HorizontalAlignment.Right;
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderStyle = BorderStyle.FixedSingle;
            this.txt_rrHlaz.Location = new Point(565, 37);
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.ReadOnly = true;
            this.txt_rrHlaz.Size = new Size(78, 20);
            this.txt_rrHlaz.TabIndex = 43;
            this.txt_rrHlaz.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_prebeh
            // 
            this.lbl_prebeh.AutoSize = true;
            this.lbl_prebeh.Location = new Point(393, 66);
            this.lbl_prebeh.Name = "lbl_prebeh";
            this.lbl_prebeh.Size = new Size(73, 13);
            this.lbl_prebeh.TabIndex = 42;
            this.lbl_prebeh.Text = "Přeběh:";
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderStyle = BorderStyle.FixedSingle;
            this.txt_rrHrub.Location = new Point(481, 37);
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.ReadOnly = true;
            this.txt_rrHrub.Size = new Size(78, 20);
            this.txt_rrHrub.TabIndex = 43;
            this.txt_rrHrub.TextAlign = HorizontalAlignment.Right;
            // 
            // txt_NazFrezy
            // 
            this.txt_NazFrezy.BorderStyle = BorderStyle.FixedSingle;
            this.txt_NazFrezy.Location = new Point(106, 12);
            this.txt_NazFrezy.Name = "txt_NazFrezy";
            this.txt_NazFrezy.ReadOnly = true;
            this.txt_NazFrezy.Size = new Size(251, 20);
            this.txt_NazFrezy.TabIndex = 43;
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = Color.Gainsboro;
            this.btn_edit.CornerRadius = 3;
            this.btn_edit.Location = new Point(898, 214);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.RoundCorners = Corners.All;
            this.btn_edit.Size = new Size(101, 23);
            this.btn_edit.TabIndex = 45;
            this.btn_edit.Text = "Upravit";
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            // 
            // lbl_Header
            // 
            this.lbl_Header.Barva1 = Color.LightGray;
            this.lbl_Header.Barva2 = Color.Black;
            this.lbl_Header.BarvaPera = Color.Black;
            this.lbl_Header.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Header.ForeColor = Color.White;
            this.lbl_Header.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_Header.Location = new Point(0, 0);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new Size(1041, 46);
            this.lbl_Header.TabIndex = 41;
            this.lbl_Header.Text = "Editace frézy";
            this.lbl_Header.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmFrezaEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1004, 517);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.grp_Freza);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.lbl_Header);
            this.Controls.Add(this.grid);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrezaEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Fréza";
            this.Load += new EventHandler(this.Page_LoadData);
            ((ISupportInitialize)this.grid).EndInit();
            this.grp_Freza.ResumeLayout(false);
            this.grp_Freza.PerformLayout();
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private DataGridView grid;
        private MylblGradient lbl_Header;
        private Label lbl_NazFrezy;
        private TextBox txt_NazFrezy;
        private ComboBox cbo_VypDle;
        private Label lbl_VypDle;
        private Label lbl_rr;
        private TextBox txt_rrHrub;
        private TextBox txt_rrHlaz;
        private Label lbl_prebeh;
        private TextBox txt_prebehHrub;
        private TextBox txt_PrebehHlaz;
        private Label lbl_TypFr;
        private ComboBox cbo_TypFr;
        private MyButton btn_edit;
        private GroupBoxMOD grp_Freza;
        private Label lbl_hlaz;
        private Label lbl_hrub;
        private MyButton btn_upravit;
        private MyButton btn_add;
        private MyButton btn_del;
        private MyButton btn_end;
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_id_naz;
        /// <summary>
        /// Bound to typ_hrubovani; btn_edit_Click parses its value as a double and btn_del_Click
        /// shows it in the confirmation.
        /// </summary>
        private DataGridViewTextBoxColumn col_typ_hlaz;
        /// <summary>
        /// Bound to typ_odlehcovani, which btn_edit_Click parses as an int.
        /// </summary>
        private DataGridViewTextBoxColumn col_typ_hrub;
        private DataGridViewTextBoxColumn col_konst1;
        private DataGridViewTextBoxColumn col_konst2;
        private DataGridViewTextBoxColumn col_konst3;
        private DataGridViewTextBoxColumn col_konst4;
        private DataGridViewTextBoxColumn col_konst5;
        private DataGridViewTextBoxColumn col_konst6;
    }
}
