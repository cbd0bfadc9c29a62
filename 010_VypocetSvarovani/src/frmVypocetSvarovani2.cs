/*
 * Calculates welding time and wire consumption for each row of a grid of welds and totals both in
 * the result labels. Load fills the welding-method combo and reads the correction factors from
 * tb_SvarOst into fields. Zadani writes the dialog's inputs into a row. VypoctiCas then turns that
 * row into its time and kg cells, using the weld's per-metre values from tb_Svar, those factors
 * and the time-unit divisor, and SumaCasu sums the cells. Save and open keep the method, unit and
 * totals in a tb_SaveHead record, and each row as "columnName@value" cells in tb_SaveGrid.
 * Printing, export and copying skip the last three grid columns, which hold the edit, copy and
 * delete images.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using tpv;

namespace VypocetSvarovani
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmVypocetSvarovani2 : Form
    {
        #region Privatni promene
        /// <summary>
        /// Stays true until Load has bound the combo and read the coefficients, so
        /// ZmenaJednotkyCasu does not recompute rows before then; Load clears it as its last step,
        /// so a failing Load leaves it set.
        /// </summary>
        private bool bDontRunHandler = true;
        /// <summary>
        /// Divisor applied to every computed time: 1 for minutes, 60 for hours. Example: 6 min of
        /// welding shows as 6 in minutes and as 6 / 60 = 0.1 in hours.
        /// </summary>
        private int cas = 1;
        /// <summary>
        /// Numeric format string used in every string.Format of a row result or a total, so cells
        /// and labels round alike.
        /// </summary>
        private string sFormat = fce.GetFormat();
        /// <summary>
        /// Module name passed to the fce helpers for the license and row-count checks and for the
        /// form title.
        /// </summary>
        private string sModul = ModulyProg.ModulyProgramu.VypocetSvarovani.ToString();
        /// <summary>
        /// Grid row under the last mouse press; it is negative when the press was outside the rows,
        /// such as on a header, and then MouseMove starts no drag.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// The four factors are read by LoadKoef. VypoctiCas multiplies by one only when that row's
        /// check box is set, and uses 1.0 otherwise.
        /// </summary>
        private double predehrev;
        private double plochy;
        private double kratky;
        private double svisly;
        /// <summary>
        /// Last combo index that was accepted; SelectedIndexChanged restores it when the grid
        /// already has rows.
        /// </summary>
        private int indexCboZpusobSvar;
        /// <summary>
        /// Each instance of this form has its own. Id -1 means the grid has not been
        /// saved or opened from a saved record, and Ulozit then inserts a new header.
        /// </summary>
        private ulozeni Ulozeni;
        #endregion

        #region Konstruktor
        public frmVypocetSvarovani2()
        {
            InitializeComponent();
            // AllowDrop must be set for DragOver and DragDrop to be raised; the four drag handlers
            // are attached here rather than in InitializeComponent.
            dgvOperace.AllowDrop = true;
            dgvOperace.AllowUserToAddRows = false;
            dgvOperace.AllowUserToDeleteRows = false;
            dgvOperace.MouseMove += new MouseEventHandler(dgvOperace_MouseMove);
            dgvOperace.MouseDown += new MouseEventHandler(dgvOperace_MouseDown);
            dgvOperace.DragOver += new DragEventHandler(dgvOperace_DragOver);
            dgvOperace.DragDrop += new DragEventHandler(dgvOperace_DragDrop);
        }
        #endregion

        #region Events
        /// <summary>
        /// The order of steps matters: Ulozeni must exist before any save, the combo must be bound
        /// before SetComboZpusobSvar, and the coefficients must be loaded before any row is
        /// computed. Any exception is logged and the form closes.
        /// </summary>
        private void frmVypocetSvarovani2_Load(object sender, EventArgs e)
        {
            try
            {
                // The database version check runs only when the form is opened on its own, not as
                // an MDI child.
                if (!this.IsMdiChild) { objDb.CheckDbVersion(); }
                fce.TitleForm(this, sModul);
                fce.countRun(true);
                this.menuStrip1.Renderer = new MyToolStripRenderer();
                this.rtbCasSvar.SetSubscript();
                this.rtbSpotrebaDr.SetSubscript();

                Ulozeni = new ulozeni();
                Ulozeni.Id = -1;

                AdoSQLite obj = new AdoSQLite();
                obj.SetQuery = "SELECT DISTINCT Id, ZpusobSvarovani FROM tb_Zpusobsvarovani ORDER BY Id";
                DataTable dtTemp = obj.ReturnDataTable();
                cboZpusobSvar.DataSource = dtTemp;
                // Binds the combo by column name: the second column (ZpusobSvarovani) is shown and
                // the first (Id) is the value.
                cboZpusobSvar.DisplayMember = dtTemp.Columns[1].ToString();
                cboZpusobSvar.ValueMember = dtTemp.Columns[0].ToString();
                fce.SetComboZpusobSvar(cboZpusobSvar);
                LoadKoef();
                // With an empty grid this sets both labels to zero in sFormat.
                SumaCasu();
                bDontRunHandler = false;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
                this.Close();
            }
        }
        /// <summary>
        /// Reads only the first row of tb_SvarOst. An empty table throws on Rows[0], and a value
        /// that is not a number in the current culture throws in double.Parse. Zadani calls it
        /// again before each computation, so changes made to the table since are used.
        /// </summary>
        private void LoadKoef()
        {
            AdoSQLite obj = new AdoSQLite();
            obj.SetQuery = "SELECT SvarPlochy, SvarPredehrev, Kratky, Svisly From tb_SvarOst";
            DataTable dtTemp = obj.ReturnDataTable();
            plochy = double.Parse(dtTemp.Rows[0]["SvarPlochy"].ToString());
            predehrev = double.Parse(dtTemp.Rows[0]["SvarPredehrev"].ToString());
            kratky = double.Parse(dtTemp.Rows[0]["Kratky"].ToString());
            svisly = double.Parse(dtTemp.Rows[0]["Svisly"].ToString());
        }
        private void dgvOperace_MouseMove(object sender, MouseEventArgs e)
        {
            // Gives a hand cursor over the last three columns. With 13 columns Sloupec is 12, and
            // column indices above 9 (10, 11, 12) qualify.
            DataGridView.HitTestInfo hitTest = dgvOperace.HitTest(e.X, e.Y);
            int Sloupec = dgvOperace.Columns.Count - 1;
            if (hitTest.ColumnIndex > Sloupec - 3)
            { dgvOperace.Cursor = Cursors.Hand; }
            else
            { dgvOperace.Cursor = Cursors.Default; }

            // A drag starts only while the left button is held, after a press on a row, and once
            // the pointer has left the pressed row.
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) ==
                System.Windows.Forms.MouseButtons.Left)
            {
                if (rowIndexFromMouseDown < 0) return;             // prvni byl klik, pak posouvani!!
                if (dgvOperace.Rows.Count == 0) return;
                if (hitTest.RowIndex == rowIndexFromMouseDown) return;
                // Passes the row object itself as the drag data; DragDrop reads it back by the
                // DataGridViewRow type.
                dgvOperace.DoDragDrop(dgvOperace.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
            }
        }
        private void dgvOperace_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgvOperace.HitTest(e.X, e.Y).RowIndex;
        }
        private void dgvOperace_DragOver(object sender, DragEventArgs e)
        {
            // Always allows a move; DragDrop decides between copy and move from the Ctrl key.
            e.Effect = DragDropEffects.Move;
        }
        private void dgvOperace_DragDrop(object sender, DragEventArgs e)
        {
            // Drag coordinates are in screen space and must be converted before the hit test.
            Point clientPoint = dgvOperace.PointToClient(new Point(e.X, e.Y));
            int rowIndexOfItemUnderMouseToDrop = dgvOperace.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            // A drop below the last row is accepted only as a Ctrl copy, which then appends; a
            // plain move there is ignored.
            if (rowIndexOfItemUnderMouseToDrop < 0 && Control.ModifierKeys != Keys.Control) return;
            if (dgvOperace.Rows.Count == 0) return;

            if (Control.ModifierKeys == Keys.Control)
            {
                // Ctrl held: the row is duplicated, after the same row-count check used for new
                // rows.
                if (!fce.HlaskaPocRadku(sModul, this.dgvOperace)) return;
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                DataGridViewRow newRow = rowToMove.Clone() as DataGridViewRow;
                newRow.MinimumHeight = 22;
                // Copies each cell value into the clone one by one, so the copy carries the
                // computed time and kg cells as well.
                for (int i = 0; i < rowToMove.Cells.Count; i++)
                { newRow.Cells[i].Value = rowToMove.Cells[i].Value; }
                if (rowIndexOfItemUnderMouseToDrop == -1) dgvOperace.Rows.Add(newRow); // pokud se pokusi o pridani za posledni radek
                else dgvOperace.Rows.Insert(rowIndexOfItemUnderMouseToDrop, newRow);
            }
            else
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                // A plain move removes the source row first and then inserts at the target index.
                // Example: rows A B C D E, dragging B (1) onto D (3): the removal gives A C D E,
                // and inserting at 3 gives A C D B E, so B lands after D.
                dgvOperace.Rows.RemoveAt(rowIndexFromMouseDown);
                dgvOperace.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
            }
            // After a copy the totals grow by the duplicated row; after a move they stay the same.
            SumaCasu();
        }
        private void dgvOperace_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Draws the 1-based row number centred in the row header, since the grid has no number
            // column.
            string strRowNumber = (e.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(strRowNumber, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }
        private void dgvOperace_MouseMove_1(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = dgvOperace.HitTest(e.X, e.Y);
            int Sloupec = dgvOperace.Columns.Count - 1;
            if (hitTest.ColumnIndex > Sloupec - 3)
            { dgvOperace.Cursor = Cursors.Hand; }
            else
            { dgvOperace.Cursor = Cursors.Default; }
        }
        private void dgvOperace_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the row of the current cell without asking, then updates the totals.
            if (e.KeyCode == Keys.Delete && dgvOperace.CurrentCell != null)
            {
                dgvOperace.Rows.RemoveAt(dgvOperace.CurrentCell.RowIndex);
                SumaCasu();
            }
        }
        private void dgvOperace_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Tooltips are chosen by position counted from the end: last column delete, second
            // last copy, third last edit. This holds only while the three image columns stay last.
            int col = dgvOperace.Columns.Count - 1;
            if (e.ColumnIndex == col) dgvOperace.Rows[e.RowIndex].
                    Cells[e.ColumnIndex].ToolTipText = "Odstranit";
            else if (e.ColumnIndex == col - 1) dgvOperace.Rows[e.RowIndex].
                Cells[e.ColumnIndex].ToolTipText = "Kopírovat";
            else if (e.ColumnIndex == col - 2) dgvOperace.Rows[e.RowIndex].
                Cells[e.ColumnIndex].ToolTipText = "Editovat";
        }
        private void dgvOperace_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;
            // col is the full column count here, so "> col - 4" means the last three columns. With
            // 13 columns that is indices 10 to 12, and a double-click on any other cell opens the
            // edit dialog.
            int col = dgvOperace.Columns.Count;
            if (!(e.ColumnIndex > col - 4))
            { Zadani(e.RowIndex); }
        }
        private void dgvOperace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;
            //Odstranit
            int col = dgvOperace.Columns.Count - 1;
            // The last column deletes the row at once and updates the totals.
            if (e.ColumnIndex == col)
            { dgvOperace.Rows.RemoveAt(e.RowIndex); SumaCasu(); }
            //Kopirovat
            else if (e.ColumnIndex == col - 1)
            {
                if (!fce.HlaskaPocRadku(sModul, this.dgvOperace)) return;
                // A blank row is added at the end and then moved to just below the source row, so
                // the copy sits next to its original.
                dgvOperace.Rows.Add(1);

                DataGridViewRow dgvr = dgvOperace.Rows[dgvOperace.Rows.Count - 1];
                dgvOperace.Rows.RemoveAt(dgvOperace.Rows.Count - 1);
                dgvOperace.Rows.Insert(e.RowIndex + 1, dgvr);

                // Copies every column but the three image columns, including the computed cells,
                // so the copy needs no recalculation.
                for (int i = 0; i < dgvOperace.Columns.Count - 3; i++)
                {
                    dgvOperace[i, e.RowIndex + 1].Value = dgvOperace[i, e.RowIndex].Value;
                }
                SumaCasu();
            }
            //Editovat
            else if (e.ColumnIndex == col - 2)
                Zadani(e.RowIndex);

        }
        private void bntNovyUkon_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaPocRadku(sModul, this.dgvOperace)) return;
            Zadani(-1);
        }
        /// <summary>
        /// row -1 opens an empty dialog for a new row; otherwise the dialog is prefilled from that
        /// row. The method combo is passed in both cases. If the dialog is not confirmed with OK,
        /// the grid is left unchanged, and a new row is added only after OK.
        /// </summary>
        private void Zadani(int row)
        {
            frmZadaniSvarovani dlgz;
            if (row == -1)
            { dlgz = new frmZadaniSvarovani(cboZpusobSvar); }
            else
            { dlgz = new frmZadaniSvarovani(this.dgvOperace.Rows[row], cboZpusobSvar); }

            dlgz.StartPosition = FormStartPosition.CenterParent;
            DialogResult dlgr = dlgz.ShowDialog();
            if(dlgr != DialogResult.OK) return;
            int r;
            if (row == -1)
            { dgvOperace.Rows.Add(1); r = dgvOperace.Rows.Count - 1; }
            else r = row;

            // The selected weld type's value becomes the row's tb_Svar ID used by VypoctiCas; the
            // length is stored as text and parsed there.
            dgvOperace["col_idSvar", r].Value = dlgz.cboTypSvaru.SelectedValue.ToString();
            dgvOperace["col_TypSvaru", r].Value = dlgz.cboTypSvaru.Text;
            dgvOperace["col_DelkaS", r].Value = dlgz.txtDelka.Text;
            dgvOperace["col_Poznamka", r].Value = dlgz.txtPoznamka.Text;
            dgvOperace["col_chkPlochy", r].Value = dlgz.chkPlochy.Checked;
            dgvOperace["col_chkPredehrev", r].Value = dlgz.chkPredehrev.Checked;
            dgvOperace["col_SvarKratky", r].Value = dlgz.ChkSvarKratky.Checked;
            dgvOperace["col_Svisly", r].Value = dlgz.chkPolohaSvisla.Checked;
            LoadKoef();
            VypoctiCas(r);
            SumaCasu();
        }
        private void VypoctiCas(int r)
        {
            try
            {
                // Each factor stays 1.0 unless its check box is set. Preheat, short and vertical
                // change only the time, and flat changes only the wire.
                double pre = 1.0;
                // Check columns hold a bool. FormattedValue gives "True" or "False", which
                // bool.Parse accepts.
                if (bool.Parse(dgvOperace["col_chkPredehrev", r].FormattedValue.ToString()))
                { pre = predehrev; }
                double pla = 1.0;
                if (bool.Parse(dgvOperace["col_chkPlochy", r].FormattedValue.ToString()))
                { pla = plochy; }
                double krat = 1.0;
                if (bool.Parse(dgvOperace["col_SvarKratky", r].FormattedValue.ToString()))
                { krat = kratky; }
                double sviz = 1.0;
                if (bool.Parse(dgvOperace["col_Svisly", r].FormattedValue.ToString()))
                { sviz = svisly; }

                AdoSQLite obj = new AdoSQLite();
                obj.SetQuery = "SELECT [Cas], kg_m FROM [tb_Svar] WHERE [ID] = @id";
                // col_idSvar must hold a tb_Svar ID. If the query returns no row, Rows[0] throws and the
                // catch below logs it.
                obj.AddParameters["@id"] = dgvOperace["col_idSvar", r].Value.ToString();
                DataTable dt = obj.ReturnDataTable();
                // The length is parsed from the cell text in the current culture; text that is not
                // a number throws into the catch.
                double delka = double.Parse(dgvOperace["col_DelkaS", r].FormattedValue.ToString());
                // Time = length × Cas per metre × factors / unit divisor. Example: 2 m, Cas 1.5
                // and preheat 1.2 in minutes give 2 × 1.5 × 1.2 / 1 = 3.6; in hours the same row
                // gives 0.06.
                double casSvaru = delka * double.Parse(dt.Rows[0]["cas"].ToString()) * pre * krat * sviz / cas;
                dgvOperace["col_CasSvar", r].Value = string.Format("{0:" + sFormat + "}", casSvaru);

                // Column 1 of the result is kg_m. An empty value gives zero wire; otherwise wire =
                // length × flat factor × kg_m, e.g. 2 × 1 × 0.1 = 0.2 kg.
                string strsp = dt.Rows[0][1].ToString();
                if (string.IsNullOrEmpty(strsp))
                { casSvaru = 0; } else
                { casSvaru = delka * pla * double.Parse(strsp); }
                dgvOperace["col_SpDratu", r].Value = string.Format("{0:" + sFormat + "}", casSvaru);
            }
            catch (Exception ex)
            {
                // A bad row (no tb_Svar row, a length that is not a number) keeps no stale result,
                // so the totals leave it out.
                dgvOperace["col_CasSvar", r].Value = "";
                dgvOperace["col_SpDratu", r].Value = "";
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }
        private void rbMinuty_CheckedChanged(object sender, EventArgs e)
        {
            // A switch unchecks one radio button and checks the other, so both handlers fire and
            // ZmenaJednotkyCasu runs twice for each change.
            ZmenaJednotkyCasu();
        }
        private void rbHodniy_CheckedChanged(object sender, EventArgs e)
        {
            ZmenaJednotkyCasu();
        }
        /// <summary>
        /// Sets the divisor and the captions, then recomputes every row from the database through
        /// obnovit instead of converting the shown values.
        /// </summary>
        private void ZmenaJednotkyCasu()
        {
            if (rbMinuty.Checked)
            {
                cas = 1;
                rtbCasSvar.Text = "Čas svařování tAC (min)";
                dgvOperace.Columns["col_CasSvar"].HeaderText = "Čas svařování (min)";
            }
            else
            {
                cas = 60;
                rtbCasSvar.Text = "Čas svařování tAC (hod)";
                dgvOperace.Columns["col_CasSvar"].HeaderText = "Čas svařování (hod)";
            }
            // Changing the caption text needs SetSubscript again so that the subscript is shown.
            this.rtbCasSvar.SetSubscript();
            if (bDontRunHandler) return;
            obnovit();
        }
        /// <summary>
        /// Sums the cell text as shown, so the totals add up values already rounded by sFormat. A
        /// cell that fce.IsDouble rejects, such as one cleared after a failed computation, is left
        /// out.
        /// </summary>
        private void SumaCasu()
        {
            double sumaCasu = 0;
            double sumaDratu = 0;
            for (int r = 0; r < dgvOperace.Rows.Count; r++)
            {
                string temp = dgvOperace.Rows[r].Cells["col_CasSvar"].FormattedValue.ToString();
                if (fce.IsDouble(temp))
                { sumaCasu += double.Parse(temp); }

                temp = dgvOperace.Rows[r].Cells["col_SpDratu"].FormattedValue.ToString();
                if (fce.IsDouble(temp))
                { sumaDratu += double.Parse(temp); }
            }
            lblCasSvar.Text = string.Format("{0:" + sFormat + "}", sumaCasu);
            lblSpDratu.Text = string.Format("{0:" + sFormat + "}", sumaDratu);
        }
        private void obnovitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            obnovit();
        }
        /// <summary>
        /// Recomputes each row with the current coefficient fields and unit divisor; it does not
        /// reload tb_SvarOst.
        /// </summary>
        private void obnovit()
        {
            for (int r = 0; r < dgvOperace.Rows.Count; r++)
            { VypoctiCas(r); }
            SumaCasu();
        }
        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The license check comes first; an empty grid then only gets a warning.
            if (!fce.HlaskaONeregModulu(sModul)) return;
            if (dgvOperace.Rows.Count == 0)
            {
                MessageBox.Show("Mřížka je prázdná!\r\nNení co exportovat.", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Header lines exported before the grid. Dictionary.Add throws on a duplicate key,
                // and the four keys here differ.
                Dictionary<string, string> Parametry = new Dictionary<string, string>();

                Parametry.Add("Způsob svařování:", cboZpusobSvar.Text);
                Parametry.Add("Jednotka času:", rbMinuty.Checked ? "Min" : "Hod");
                Parametry.Add("Čas svařování tAC (" + (rbMinuty.Checked ? "min" : "hod") + "):", lblCasSvar.Text);
                Parametry.Add("Hmotnost sv. drátu (kg):", lblSpDratu.Text);

                ExportToExcel obj = new ExportToExcel();
                obj.Nazev = "Svařování";
                obj.ExportDoExcelu1(Parametry, dgvOperace, "Svařování");
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }
        private void Tisk(bool Preview)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;
            // Prints a copy of the grid, so removing columns does not touch the form's grid.
            DataGridView dgv = new DataGridView();
            dgv = fce.CopyDataGridView(this.dgvOperace);
            int z = dgv.Columns.Count;
            // Removing from the end keeps the lower indices valid: with 13 columns, indices 12, 11
            // and 10 go, which are the three image columns.
            dgv.Columns.RemoveAt(z - 1);
            dgv.Columns.RemoveAt(z - 2);
            dgv.Columns.RemoveAt(z - 3);

            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text;
            printer.SubTitle = "Způsob svařování: " + this.cboZpusobSvar.Text +
                    "\r\nČas svařování tAC (" + (rbMinuty.Checked ? "min" : "hod") + "): " + this.lblCasSvar.Text +
                    "\r\nSpotřeba drátu: " + this.lblSpDratu.Text;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold,
                GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                            StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Jan Novák - TPV výpočty";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold,
                            GraphicsUnit.Point);
            printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold,
                            GraphicsUnit.Point);
            // Preview selects PrintPreviewNoDisplay, and otherwise the grid is printed.
            if (Preview) { printer.PrintPreviewNoDisplay(dgv); }
            else { printer.PrintDataGridView(dgv); }
        }
        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads a saved "Svarovani" record chosen in frmLoad into the grid, replacing its rows.
        /// Errors are logged.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                frmLoad dlg = new frmLoad("Svarovani");
                dlg.StartPosition = FormStartPosition.CenterParent;
                DialogResult res = dlg.ShowDialog();
                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    int currentSelectedRow = fce.SelectedRow(dlg.dgvMrizka);
                    // With no row selected nothing changes, not even Ulozeni.
                    if (currentSelectedRow == -1) return;
                    int Id = int.Parse(dlg.dgvMrizka["dgv_Col_Id", currentSelectedRow].Value.ToString());
                    // Setting the Id before loading makes a later plain save overwrite this
                    // record.
                    Ulozeni.Id = Id;
                    AdoSQLite obj = new AdoSQLite();
                    obj.SetConnStringToSaveDb();
                    // The LEFT JOIN returns one row per saved grid row with the header columns
                    // repeated, so the header is read from row 0 only.
                    obj.SetQuery = "SELECT * FROM tb_SaveHead H LEFT JOIN tb_SaveGrid G ON H.Id = G.fk_Head WHERE H.Id=@id";
                    obj.AddParameter("@id", Id);
                    DataTable dt = obj.ReturnDataTable();

                    Ulozeni.Cis_Vykr = dt.Rows[0]["Cis_Vykr"].ToString();
                    Ulozeni.Cis_Zak = dt.Rows[0]["Cis_Zak"].ToString();
                    Ulozeni.Nazev = dt.Rows[0]["Nazev"].ToString();
                    Ulozeni.Poznamka = dt.Rows[0]["Poznamka"].ToString();

                    // The grid is cleared before the method and unit are set. The combo then
                    // accepts the stored method, and the recompute raised by the radio buttons
                    // runs on an empty grid.
                    dgvOperace.Rows.Clear();

                    this.cboZpusobSvar.Text = dt.Rows[0]["H_Col1"].ToString();
                    // H_Col2 holds "True" or "False", written from rbMinuty.Checked.ToString() in
                    // Ulozit.
                    this.rbMinuty.Checked = bool.Parse(dt.Rows[0]["H_Col2"].ToString());
                    this.rbHodniy.Checked = !bool.Parse(dt.Rows[0]["H_Col2"].ToString());
                    // The stored totals overwrite the zeros left by that recompute; loaded rows
                    // keep their stored values and are not recomputed.
                    this.lblCasSvar.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_col3"]);
                    this.lblSpDratu.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_Col4"]);

                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        dgvOperace.Rows.Add(1);
                        // Only the grid columns (col1 on) are read, the last three of the joined
                        // table skipped. Each stored cell is "columnName@value"; a check-box cell
                        // gets the value as a bool. A value that itself contains '@' splits into
                        // more than two parts and is dropped.
                        for (int c = dt.Columns.IndexOf("col1"); c < dt.Columns.Count - 3; c++)
                        {
                            string h = dt.Rows[r][c].ToString();
                            int n = h.IndexOf('@');
                            if (n != -1)
                            {
                                string[] hs = h.Split('@');
                                if (hs.Length == 2)
                                {
                                    if (dgvOperace[hs[0], r] is DataGridViewCheckBoxCell)
                                        dgvOperace[hs[0], r].Value = bool.Parse(hs[1]);
                                    else
                                        dgvOperace[hs[0], r].Value = hs[1];
                                }
                            }
                        }
                    }
                    // Resets the title and appends the record number and name.
                    fce.TitleForm(this, sModul);
                    this.Text = this.Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Ulozit(false);
        }
        private void uložitJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ulozit(true);
        }
        /// <summary>
        /// Novy forces a new header ("save as"). Otherwise an existing Id is updated in place and
        /// Id -1 inserts a new header. Nothing is saved unless the dialog returns OK, and any
        /// exception is shown in a message box instead of being logged.
        /// </summary>
        private void Ulozit(bool Novy)
        {
            if (dgvOperace.RowCount == 0)
            {
                MessageBox.Show("Není co uložit!", "TPV výpočty", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return;
            }
            AdoSQLite obj = new AdoSQLite();
            obj.SetConnStringToSaveDb();
            frmSave dlg;
            if (Novy)
            {
                dlg = new frmSave();
                dlg.Text = "Uložit jako ...";
                dlg.mylblGradient1.Text = "Uložit jako ...";
            }
            else
            {
                // A plain save prefills the dialog from Ulozeni.
                dlg = new frmSave(Ulozeni);
                if (Ulozeni.Id == -1)
                {
                    dlg.Text = "Uložit jako ...";
                    dlg.mylblGradient1.Text = "Uložit jako ...";
                }
                else
                {
                    dlg.Text = dlg.Text + " č." + Ulozeni.Id.ToString() + " " + Ulozeni.Nazev;
                    dlg.mylblGradient1.Text = "Uložit a přepsat";
                }
            }
            dlg.StartPosition = FormStartPosition.CenterParent;
            DialogResult r = dlg.ShowDialog();
            try
            {
                if (r == System.Windows.Forms.DialogResult.OK)
                {
                    obj.SetConnStringToSaveDb();
                    if (Novy) { Ulozeni.Id = -1; }
                    if (Ulozeni.Id != -1)
                    {
                        #region UPDATE
                        obj.SetQuery = @"UPDATE [tb_SaveHead]
	                                    SET [Typ] = @Typ
		                                    ,[Cis_Zak] = @Cis_Zak
		                                    ,[Cis_Vykr] = @Cis_Vykr
		                                    ,[Nazev] = @Nazev
		                                    ,[Poznamka] = @Poznamka
		                                    ,[MachineName] = @MachineName
		                                    ,[UserName] = @UserName
		                                    ,[LogonName] = @LogonName
		                                    ,[Datum] = @Datum		                                    
		                                    ,[H_Col1] = @Col1
		                                    ,[H_Col2] = @Col2
		                                    ,[H_Col3] = @Col3
		                                    ,[H_Col4] = @Col4		                                    
	                                    WHERE id=@id";
                        obj.AddParameter("@id", Ulozeni.Id);
                        #endregion
                    }
                    else
                    {
                        // A license other than Ultimate may hold at most 5 saved headers of type
                        // Svarovani. The counting command is replaced afterwards, so its parameter
                        // does not carry into the INSERT.
                        int i = fce.IsRegistryModule2(sModul);
                        if (i != (int)fce.Lic.Ultimate)
                        {
                            #region Kontrola ve free verzi
                            obj.SetQuery = "SELECT COUNT(*) FROM Tb_SaveHead WHERE typ=@Typ";
                            obj.AddParameter("@typ", "Svarovani");
                            Int32 Pocet = obj.ReturnIntOneValue();
                            if (Pocet >= 5)
                            {
                                MessageBox.Show("V Lite verzi je k dispozici jen 5 záznamů pro uložení", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            obj = new AdoSQLite();
                            obj.SetConnStringToSaveDb();
                            #endregion
                        }
                        #region INSERT
                        obj.SetQuery = @"INSERT INTO [tb_SaveHead]
		                ([Typ] ,[Cis_Zak] ,[Cis_Vykr] ,[Nazev],[Poznamka] ,[MachineName] ,[UserName],[LogonName] ,[Datum]		                
		                ,[H_Col1],[H_Col2],[H_Col3],[H_Col4] )
	                VALUES
		                (@Typ
		                ,@Cis_Zak
		                ,@Cis_Vykr
		                ,@Nazev
		                ,@Poznamka
		                ,@MachineName
		                ,@UserName
		                ,@LogonName
		                ,@Datum		                
		                ,@Col1
		                ,@Col2
		                ,@Col3
		                ,@Col4 )";
                        #endregion
                    }
                    // Both the UPDATE and the INSERT use these parameters, so they are added once
                    // after the query is chosen.
                    obj.AddParameter("@typ", "Svarovani");
                    obj.AddParameter("@Cis_Zak", dlg.txtCisZak.Text);
                    obj.AddParameter("@Cis_Vykr", dlg.txtCisVykr.Text);
                    obj.AddParameter("@Nazev", dlg.txtNazev.Text);
                    obj.AddParameter("@Poznamka", dlg.txtPozn.Text);
                    obj.AddParameter("@MachineName", System.Environment.MachineName);
                    obj.AddParameter("@UserName", System.Environment.UserName);
                    obj.AddParameter("@LogonName", App.LogonName);
                    obj.AddParameter("@datum", DateTime.Now);
                    obj.AddParameter("@Col1", cboZpusobSvar.Text);
                    obj.AddParameter("@Col2", rbMinuty.Checked.ToString());
                    obj.AddParameter("@Col3", lblCasSvar.Text);
                    obj.AddParameter("@Col4", lblSpDratu.Text);
                    obj.ExecuteCommand();

                    // A new header's id is taken as MAX(id) read right after the insert.
                    int k;
                    if (Ulozeni.Id == -1)
                    {
                        obj = new AdoSQLite();
                        obj.SetConnStringToSaveDb();
                        obj.SetQuery = "SELECT MAX(id) FROM tb_SaveHead ";
                        k = int.Parse(obj.ReturnOneValue());
                    }
                    else
                    {
                        k = Ulozeni.Id;
                    }

                    obj = new AdoSQLite();
                    obj.SetConnStringToSaveDb();
                    // On update the old grid rows are deleted first, so the stored rows are fully
                    // replaced by the current grid.
                    if (Ulozeni.Id != -1)
                    {
                        obj.SetQuery = "DELETE FROM [tb_SaveGrid] WHERE fk_Head=@fk_Head";
                        obj.AddParameter("@fk_Head", k);
                        obj.ExcecuteCommandTransaction();
                    }
                    for (int i = 0; i < dgvOperace.Rows.Count; i++)
                    {
                        string temp1 = "";
                        string temp2 = "";

                        for (int j = 0; j < dgvOperace.Columns.Count - 3; j++)
                        {
                            obj.AddParameter("@Col" + (j + 1).ToString(),
                                dgvOperace.Columns[j].Name + "@"
                                    + dgvOperace[j, i].FormattedValue.ToString());
                            temp1 += "col" + (j + 1).ToString() + ",";
                            temp2 += "@col" + (j + 1).ToString() + ",";
                        }
                        obj.AddParameter("@fk_Head", k);
                        // Drops the trailing comma from both name lists.
                        temp1 = temp1.Substring(0, temp1.Length - 1);
                        temp2 = temp2.Substring(0, temp2.Length - 1);
                        obj.SetQuery = "INSERT INTO tb_SaveGrid (fk_Head, " + temp1 +
                            ") VALUES (@fk_Head, " + temp2 + ")";
                        obj.ExcecuteCommandTransaction();
                    }
                    // The delete and the row inserts run through ExcecuteCommandTransaction, and
                    // ConfirmTransaction is called once after the last row.
                    obj.ConfirmTransaction();

                    // Ulozeni takes the dialog's fields only after the grid has been written.
                    Ulozeni.Cis_Vykr = dlg.txtCisVykr.Text;
                    Ulozeni.Cis_Zak = dlg.txtCisZak.Text;
                    Ulozeni.Nazev = dlg.txtNazev.Text;
                    Ulozeni.Poznamka = dlg.txtPozn.Text;

                    if (Ulozeni.Id != -1)
                    {
                        MessageBox.Show("Číslo : " + k.ToString() + " " + Ulozeni.Nazev +
                            " bylo úspěšně aktualizováno",
                            "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Uloženo pod číslem: " + k.ToString(),
                            "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // A new save keeps its number, so the next plain save updates this record
                        // instead of inserting.
                        Ulozeni.Id = k;

                    }

                    fce.TitleForm(this, sModul);
                    this.Text = this.Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvOperace_Click(object sender, EventArgs e)
        {
            
        }
        private void dgvOperace_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any edit in progress, such as in Poznamka, the only column that is not
            // read-only, so its value is in the cell when other code reads it.
            dgvOperace.EndEdit();
        }
        private void dgvOperace_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
            
        }
        private void toolStripMenuItemVycistit_Click(object sender, EventArgs e)
        {
            // An empty grid returns without asking; otherwise all rows are cleared only after Yes.
            if (dgvOperace.Rows.Count == 0) { return; }
            DialogResult dr = MessageBox.Show("Opravdu chcete vymazat všechny zadané řádky?", "TPV výpočty",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.No) return;
            dgvOperace.Rows.Clear();
            this.SumaCasu();
        }
        #endregion
        private void cboZpusobSvar_MouseClick(object sender, MouseEventArgs e)
        {
            // Only shows a notice for the free and unregistered licenses; it does not stop the
            // selection.
            int i = fce.IsRegistryModule2(sModul);
            if (i == (int)fce.Lic.FreeVersion)
            {
                MessageBox.Show("Další metody svařování lze přidávat ve verzi Pro nebo Ultimate!",
                    "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (i == (int)fce.Lic.Neregistr)
            {
                MessageBox.Show("Další metody svařování lze přidávat v registrovaném modulu",
                    "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        private void mylblGradient1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the title label only restores a maximized window; it never
            // maximizes.
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
        }
        private void cboZpusobSvar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the grid has rows, any other choice shows a warning and is set back. Setting
            // it back raises this handler again, where the index now equals the stored one, so no
            // second warning appears. Example: stored 0, user picks 2, warning, back to 0.
            if (dgvOperace.Rows.Count > 0)
            {
                if (this.cboZpusobSvar.SelectedIndex != this.indexCboZpusobSvar) { MessageBox.Show("Metoda svařování lze měnit jen při prázdné mřížce!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                this.cboZpusobSvar.SelectedIndex = this.indexCboZpusobSvar;
            }
            this.indexCboZpusobSvar = cboZpusobSvar.SelectedIndex;
        }
        private void nápvědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "400");
        }
        private void dgvOperace_DoubleClick(object sender, EventArgs e)
        {
            // With an empty grid a double-click opens the new-row dialog without the row-count
            // check.
            if (dgvOperace.Rows.Count == 0) { Zadani(-1); return; }
            // Cursor.Position is in screen coordinates and is converted to grid coordinates for
            // the hit test; only a double-click below the rows adds a new one.
            Point locationOnForm = dgvOperace.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hitTest = dgvOperace.HitTest(locationOnForm.X, locationOnForm.Y);
            if (hitTest.RowIndex == -1)
            {
                if (!fce.HlaskaPocRadku(sModul, this.dgvOperace)) return;
                Zadani(-1);
            }
        }
        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal; a minimized window is left as it is.
            if(this.WindowState == FormWindowState.Maximized)
            { this.WindowState = FormWindowState.Normal; return; }
            if (this.WindowState == FormWindowState.Normal)
            { this.WindowState = FormWindowState.Maximized; }
        }
    }
}
