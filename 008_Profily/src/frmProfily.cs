/*
 * Builds a list of profile and bar operations in a grid and works out, for each row, the cutting
 * time, blasting time, coated area, and mass per metre, per piece and in total. Four combo boxes
 * at the top hold the saw, machinability, density and blasting settings that apply to every row.
 * Rows are entered or edited through a separate input dialog in Zadani. VypoctiCas then looks up
 * coefficients in SQLite and fills the row's result cells, and SumaCasu adds those cells into the
 * total labels. The flag bDontRunHandler stops recalculation while data is being bound or loaded,
 * and Ulozeni.Id says whether the calculation is new (-1) or an existing saved record. Saving
 * stores a header row plus one row per grid row holding "ColumnName@value" strings, and opening
 * parses those strings back into the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime;
using System.Windows.Forms;
using tpv;

namespace Profily
{
    /// <summary>
    /// The grid is the only store of the calculation's rows. Its last three columns are the edit,
    /// copy and delete image buttons, and the click, formatting, cursor, save, print and copy code
    /// finds them by counting back from the last column. Any new data column must therefore be
    /// added before colEdit, or those offsets will point at the wrong columns.
    /// </summary>
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public class frmProfily : Form
    {
        /// <summary>
        /// Starts true so that the SelectedIndexChanged events raised while Load binds the combo
        /// boxes do not run a recalculation. Load clears it at its end. Opening a saved record sets
        /// it again while the combos are restored, and VypoctiCas also returns at once while it is
        /// set.
        /// </summary>
        private bool bDontRunHandler = true;

        /// <summary>
        /// Numeric format string used for every result cell and, wrapped as "{0:" + sFormat + "}",
        /// for the total labels. VypoctiCas reads it again on each call, so a changed setting takes
        /// effect on the next recalculation.
        /// </summary>
        private string sFormat = fce.GetFormat();

        /// <summary>
        /// Module name passed to the fce helpers that check the row limit and registration, set the
        /// title, and read the registry module level when saving.
        /// </summary>
        private string sModul = ModulyProg.ModulyProgramu.TV_Profily.ToString();

        /// <summary>
        /// Grid row index under the pointer at the last mouse-down, or -1 when the press was on a
        /// header or on empty space. The drag start and the move drop both treat it as the source
        /// row.
        /// </summary>
        private int rowIndexFromMouseDown;

        /// <summary>
        /// Gates the registration check inside the four combo handlers. Each handler clears it
        /// while it forces the selection back, so the nested SelectedIndexChanged raised by that
        /// reset skips the check, and then sets it again.
        /// </summary>
        private bool bHlaskaIndexPocHor;

        /// <summary>
        /// Metadata of the record the grid was last opened from or saved to. Load creates it with
        /// Id -1, which means nothing is saved yet; opening and saving replace Id with the header
        /// row's id.
        /// </summary>
        private ulozeni Ulozeni;

        private IContainer components;

        private GroupBoxMOD groupBoxMOD1;

        private Label lblRezani;

        private Label lblHmotnost;

        private Label lblNatPlocha;

        private Label lblTryskani;

        private MyRtbSubSrcipt rtbHmotnost;

        private MyRtbSubSrcipt rtbNatPlocha;

        private Label label5;

        private MyRtbSubSrcipt rtbTryskani;

        private MyRtbSubSrcipt rtbRezani;

        private MyRtbSubSrcipt rtbMaterial;

        private ComboBox cboHustota;

        private Label label10;

        private Label label4;

        private ComboBox cboTryskani;

        private Label label2;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripMenuItem uložitJakoToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItem4;

        private ToolStripMenuItem toolStripMenuItem5;

        private ToolStripMenuItem exportDoExceluToolStripMenuItem;

        private ToolStripMenuItem obnovitToolStripMenuItem;

        private ToolStripMenuItem zavřítToolStripMenuItem;

        private ComboBox cboObrobitelnost;

        private MylblGradient mylblGradient2;

        private ComboBox cboPila;

        private MyButton bntNovyUkon;

        private MylblGradient mylblGradient1;

        /// <summary>
        /// Hidden columns carry the inputs from the entry dialog: the operation tag, profile type,
        /// dimensions A, B and C, the kerf flag and the length-or-mass mode. The visible columns
        /// carry the description, note, net length and computed results. Save, print and row copy
        /// all skip the last three image columns.
        /// </summary>
        private DataGridView dgvOperace;

        private DataGridViewImageColumn dataGridViewImageColumn1;

        private DataGridViewImageColumn dataGridViewImageColumn2;

        private DataGridViewImageColumn dataGridViewImageColumn3;

        private MyButton btnVyberObrobProfily;

        private ImageList imageList1;

        /// <summary>
        /// Holds the Tag of the dialog tab that created the row. VypoctiCas branches on the two
        /// values "Profily" and "ProfilyOst".
        /// </summary>
        private DataGridViewTextBoxColumn col_id_Operace;

        private DataGridViewTextBoxColumn col_id_pocHor;

        private DataGridViewTextBoxColumn col_Pila;

        private DataGridViewTextBoxColumn col_Obrobitelnost;

        private DataGridViewTextBoxColumn col_Pocet;

        private DataGridViewTextBoxColumn col_Profil;

        /// <summary>
        /// For "Profily" rows this holds the selected profile size value, which VypoctiCas uses as
        /// the tb_Profily id. For "ProfilyOst" rows it holds the first dimension.
        /// </summary>
        private DataGridViewTextBoxColumn col_RozmA;

        private DataGridViewTextBoxColumn col_RozmB;

        private DataGridViewTextBoxColumn col_RozmC;

        private DataGridViewTextBoxColumn col_Popis;

        private DataGridViewTextBoxColumn col_Poznamka;

        /// <summary>
        /// Shows the net length per piece, that is, the internal length minus the kerf, multiplied
        /// back by 100.
        /// </summary>
        private DataGridViewTextBoxColumn col_Delka;

        private DataGridViewTextBoxColumn col_Prorez;

        /// <summary>
        /// Holds the dialog combo's SelectedIndex as text. 0 means the entered value is a length;
        /// any other value means it is a mass, and VypoctiCas derives the length from it.
        /// </summary>
        private DataGridViewTextBoxColumn col_VypHmDelky;

        private DataGridViewTextBoxColumn col_Rezani;

        private DataGridViewTextBoxColumn col_Tryskani;

        private DataGridViewTextBoxColumn col_NatPlocha;

        private DataGridViewTextBoxColumn col_Hmotnost_M;

        private DataGridViewTextBoxColumn col_Hmotnost_Ks;

        private DataGridViewTextBoxColumn col_Hmotnost;

        /// <summary>
        /// The edit column is third from the end; CellContentClick opens Zadani for the row when it
        /// is clicked.
        /// </summary>
        private DataGridViewImageColumn colEdit;

        /// <summary>
        /// The copy column is second from the end; clicking it inserts a duplicate directly below
        /// the source row.
        /// </summary>
        private DataGridViewImageColumn colCopy;

        /// <summary>
        /// The delete column is the last column; clicking it removes the row without asking and
        /// refreshes the totals.
        /// </summary>
        private DataGridViewImageColumn colOdstranit;

        private ToolStripMenuItem nápovědaToolStripMenuItem;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem toolStripMenuItem_NovyUkon;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem toolStripMenuItem_Vycistit;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem toolStripMenuItem_Otevrit;

        private ToolStripMenuItem toolStripMenuItem_Ulozit;

        private ToolStripMenuItem toolStripMenuItem_UlozitJako;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem toolStripMenuItem_Tisk;

        private ToolStripMenuItem toolStripMenuItem_Nahled;

        private ToolStripMenuItem toolStripMenuItem_Export;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripMenuItem toolStripMenuItem_Obnovit;

        private ToolStripMenuItem toolStripMenuItem_Napoveda;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripMenuItem toolStripMenuItemMax;

        private ToolStripMenuItem toolStripMenuItem_Zavrit;

        /// <summary>
        /// Wires the drag handlers in code, in addition to the handlers the designer attaches. The
        /// grid therefore has two MouseMove handlers: one starts a drag and the other sets the
        /// cursor.
        /// </summary>
        public frmProfily()
        {
            InitializeComponent();
            // Without AllowDrop the grid never raises DragOver or DragDrop, so row reordering and
            // Ctrl-copy would do nothing.
            dgvOperace.AllowDrop = true;
            dgvOperace.AllowUserToAddRows = false;
            dgvOperace.AllowUserToDeleteRows = false;
            dgvOperace.MouseMove += dgvOperace_MouseMove;
            dgvOperace.MouseDown += dgvOperace_MouseDown;
            dgvOperace.DragOver += dgvOperace_DragOver;
            dgvOperace.DragDrop += dgvOperace_DragDrop;
        }

        /// <summary>
        /// Starts a drag only when the left button is held, the press was on a data row, the grid
        /// has rows, and the pointer has left the source row. The DataGridViewRow object itself is
        /// the drag data, so DragDrop can get it back by type.
        /// </summary>
        private void dgvOperace_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTestInfo = dgvOperace.HitTest(e.X, e.Y);
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }
            if (rowIndexFromMouseDown < 0)
            {
                return;
            }
            if (dgvOperace.Rows.Count == 0)
            {
                return;
            }
            if (hitTestInfo.RowIndex == rowIndexFromMouseDown)
            {
                return;
            }
            dgvOperace.DoDragDrop(dgvOperace.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
        }

        /// <summary>
        /// Records the source row for the next drag; HitTest returns -1 outside data rows, and that
        /// value disables the drag in MouseMove.
        /// </summary>
        private void dgvOperace_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgvOperace.HitTest(e.X, e.Y).RowIndex;
        }

        /// <summary>
        /// Every drag over the grid is accepted as a move; whether it copies instead is decided at
        /// drop time from the Ctrl key.
        /// </summary>
        private void dgvOperace_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Moves the dragged row, or copies it when Ctrl is held, to the row under the drop point
        /// and then refreshes the totals. Moving removes the source row first and then inserts at
        /// the target index. For example, in five rows, dragging row 1 onto row 3 removes index 1
        /// and inserts at index 3, so the row ends up fourth. The drop point comes in screen
        /// coordinates and is converted to grid coordinates before the hit test.
        /// </summary>
        private void dgvOperace_DragDrop(object sender, DragEventArgs e)
        {
            Point point = dgvOperace.PointToClient(new Point(e.X, e.Y));
            int iCilovyRadek = dgvOperace.HitTest(point.X, point.Y).RowIndex;
            // A drop outside any row is ignored unless Ctrl is held; with Ctrl, such a drop
            // appends the copy at the end.
            if ((iCilovyRadek < 0) & (Control.ModifierKeys != Keys.Control))
            {
                return;
            }
            if (dgvOperace.Rows.Count == 0)
            {
                return;
            }
            if (Control.ModifierKeys == Keys.Control)
            {
                // The copy adds a row, so the module's row limit is checked first, as it is for
                // every other path that adds rows.
                if (!fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                DataGridViewRow dataGridViewRow = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                // The clone gets its values from the loop below, cell by cell, so the copy carries
                // the source's inputs and computed results and needs no recalculation.
                DataGridViewRow dataGridViewRow2 = dataGridViewRow.Clone() as DataGridViewRow;
                dataGridViewRow2.MinimumHeight = 22;
                for (int i = 0; i < dataGridViewRow.Cells.Count; i++)
                {
                    dataGridViewRow2.Cells[i].Value = dataGridViewRow.Cells[i].Value;
                }
                if (iCilovyRadek == -1)
                {
                    dgvOperace.Rows.Add(dataGridViewRow2);
                }
                else
                {
                    dgvOperace.Rows.Insert(iCilovyRadek, dataGridViewRow2);
                }
            }
            else
            {
                DataGridViewRow value = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                // Removing before inserting shifts the later rows up by one, so the target index
                // refers to the list without the dragged row.
                dgvOperace.Rows.RemoveAt(rowIndexFromMouseDown);
                dgvOperace.Rows.Insert(iCilovyRadek, value);
            }
            SumaCasu();
        }

        /// <summary>
        /// Fills the four setting combos from one batch query, applies their saved selections, sets
        /// up subscript and superscript labels, and starts a new unsaved calculation. Any failure
        /// is logged and the form closes, because without the combos no row can be calculated.
        /// </summary>
        private void frmProfily_Load(object sender, EventArgs e)
        {
            try
            {
                // The database version check runs only when the form is opened on its own, not as
                // an MDI child.
                if (!base.IsMdiChild)
                {
                    objDb.CheckDbVersion();
                }
                fce.TitleForm(this, sModul);
                fce.countRun(true);
                menuStrip1.Renderer = new MyToolStripRenderer();
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite = new AdoSQLite();
                // The batch returns four result sets, and their order fixes the table indexes used
                // below: 0 saws, 1 machinability, 2 density, 3 blasting. Rows with Vymaz = 0 are
                // the only ones listed.
                adoSQLite.SetQuery = "SELECT id, Pila AS popis FROM tb_Pily WHERE Vymaz = 0  ORDER BY ID;\r\n                            SELECT obrobitelnost FROM tb_Koeficient_Obrobitelnosti WHERE Vymaz = 0 ;\r\n                            SELECT id , (material || ' ' || hustota || ' kg/dm3') AS Hodn FROM tb_Hustota  WHERE Vymaz = 0 ORDER BY ID;\r\n                            SELECT id, (Povrch || ' - ' || casTryskani || ' min/m2') As popis FROM tb_CasTryskani WHERE Vymaz = 0 ORDER BY ID;";
                DataSet dataSet = adoSQLite.ReturnDataSet();
                DataTable dataTable = dataSet.Tables[0];
                // DataSource is set before DisplayMember and ValueMember. While the combos are
                // bound, the SelectedIndexChanged events are ignored because bDontRunHandler is
                // still true.
                cboPila.DataSource = dataTable;
                cboPila.DisplayMember = dataTable.Columns[1].ToString();
                cboPila.ValueMember = dataTable.Columns[0].ToString();
                fce.SetComboPila(cboPila);
                DataTable dataTable2 = dataSet.Tables[1];
                // Machinability has no ValueMember. VypoctiCas and saving use its Text, which is
                // the obrobitelnost value itself, to look up the coefficient.
                cboObrobitelnost.DataSource = dataTable2;
                cboObrobitelnost.DisplayMember = "Obrobitelnost";
                fce.SetComboObrob(cboObrobitelnost);
                DataTable dataTable3 = dataSet.Tables[2];
                cboHustota.DataSource = dataTable3;
                cboHustota.DisplayMember = dataTable3.Columns["Hodn"].ToString();
                cboHustota.ValueMember = dataTable3.Columns["id"].ToString();
                fce.SetComboHustota(cboHustota);
                DataTable dataTable4 = dataSet.Tables[3];
                cboTryskani.DataSource = dataTable4;
                cboTryskani.DisplayMember = dataTable4.Columns[1].ToString();
                cboTryskani.ValueMember = dataTable4.Columns[0].ToString();
                fce.SetComboTryskani(cboTryskani);
                rtbRezani.SetSubscript();
                rtbTryskani.SetSubscript();
                rtbNatPlocha.SetSuperScript();
                rtbMaterial.SetSuperScript();
                Ulozeni = new ulozeni();
                Ulozeni.Id = -1;
                // Handlers are enabled only after all four combos hold their selections. SumaCasu
                // then sets each total label to a formatted zero for the empty grid.
                bDontRunHandler = false;
                SumaCasu();
            }
            catch (Exception e2)
            {
                new ErrToLog(e2, bMessage: true, "TPV výpočty");
                Close();
            }
        }

        /// <summary>
        /// Opens the entry dialog for a new row once the module's row limit allows it. The menu and
        /// context menu items call this handler too.
        /// </summary>
        private void bntNovyUkon_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaPocRadku(sModul, dgvOperace))
            {
                return;
            }
            Zadani(-1);
        }

        /// <summary>
        /// Shows the entry dialog and, on OK, writes its values into a new row (when row is -1) or
        /// into the given row. The row is then recalculated and the totals refreshed. Cancel leaves
        /// the grid untouched, and no new row is added until OK.
        /// </summary>
        private void Zadani(int row)
        {
            frmZadaniProfily frmZadaniProfily2;
            if (row == -1)
            {
                frmZadaniProfily2 = new frmZadaniProfily();
            }
            else
            {
                // Passing the row lets the dialog fill its fields from the existing cells for
                // editing.
                frmZadaniProfily2 = new frmZadaniProfily(dgvOperace.Rows[row]);
            }
            frmZadaniProfily2.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = frmZadaniProfily2.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            int iRadek;
            if (row == -1)
            {
                // Adds the row only after OK, so a cancelled new entry leaves no empty row; the
                // new row is always the last one.
                dgvOperace.Rows.Add(1);
                iRadek = dgvOperace.Rows.Count - 1;
            }
            else
            {
                iRadek = row;
            }
            // The selected tab's Tag names the operation. The later branches and VypoctiCas know
            // only "Profily" and "ProfilyOst".
            string sOperace = frmZadaniProfily2.tabOperace.SelectedTab.Tag.ToString();
            dgvOperace["col_id_Operace", iRadek].Value = sOperace;
            dgvOperace["col_Popis", iRadek].Value = frmZadaniProfily2.tabOperace.SelectedTab.Text;
            if (sOperace == "Profily")
            {
                dgvOperace["col_Pocet", iRadek].Value = frmZadaniProfily2.numPocetProfil.Value.ToString();
                // For standard profiles the chosen size's SelectedValue goes into col_RozmA, and
                // VypoctiCas looks up the tb_Profily row by that id.
                dgvOperace["col_Profil", iRadek].Value = frmZadaniProfily2.cboProfil.SelectedValue;
                dgvOperace["col_RozmA", iRadek].Value = frmZadaniProfily2.cboProfilRozmer.SelectedValue;
                // The entered length, or mass, goes into both col_Delka and col_RozmC. VypoctiCas
                // reads col_RozmC as the input and overwrites col_Delka with the net length.
                dgvOperace["col_Delka", iRadek].Value = frmZadaniProfily2.txtProfilDelka.Text;
                dgvOperace["col_RozmC", iRadek].Value = frmZadaniProfily2.txtProfilDelka.Text;
                // The kerf flag is stored as the text "ANO" or "NE"; VypoctiCas passes that text
                // to fce.IsProrezNeboPropal.
                dgvOperace["col_Prorez", iRadek].Value = ((!frmZadaniProfily2.chkProfilProrez.Checked) ? "NE" : "ANO");
                dgvOperace["col_VypHmDelky", iRadek].Value = frmZadaniProfily2.cboVypocetHmDel.SelectedIndex.ToString();
                dgvOperace["col_Popis", iRadek].Value = $"Profil {frmZadaniProfily2.cboProfil.Text} {frmZadaniProfily2.cboProfilRozmer.Text}";
            }
            if (sOperace == "ProfilyOst")
            {
                dgvOperace["col_Pocet", iRadek].Value = frmZadaniProfily2.numPocetProfilOst.Value.ToString();
                dgvOperace["col_Profil", iRadek].Value = frmZadaniProfily2.cboProfilOst.SelectedValue;
                dgvOperace["col_RozmA", iRadek].Value = frmZadaniProfily2.txtProfilOstR1.Text;
                dgvOperace["col_RozmB", iRadek].Value = frmZadaniProfily2.txtProfilOstR2.Text;
                dgvOperace["col_Delka", iRadek].Value = frmZadaniProfily2.txtProfilOstR3.Text;
                dgvOperace["col_RozmC", iRadek].Value = frmZadaniProfily2.txtProfilOstR3.Text;
                dgvOperace["col_Prorez", iRadek].Value = ((!frmZadaniProfily2.chkProrezOst.Checked) ? "NE" : "ANO");
                dgvOperace["col_VypHmDelky", iRadek].Value = frmZadaniProfily2.cboVypocetHmDelOst.SelectedIndex.ToString();
                // Profile types 1 and 2 take two dimensions, so the description shows AxB; higher
                // types take one dimension, so it shows A alone.
                if (int.Parse(frmZadaniProfily2.cboProfilOst.SelectedValue.ToString()) <= 2)
                {
                    dgvOperace["col_Popis", iRadek].Value = $"Profil {frmZadaniProfily2.cboProfilOst.Text} {frmZadaniProfily2.txtProfilOstR1.Text}X{frmZadaniProfily2.txtProfilOstR2.Text}";
                }
                else
                {
                    dgvOperace["col_Popis", iRadek].Value = $"Profil {frmZadaniProfily2.cboProfilOst.Text} {frmZadaniProfily2.txtProfilOstR1.Text}";
                }
            }
            // Only the changed row is recalculated; SumaCasu then sums every row.
            VypoctiCas(iRadek);
            SumaCasu();
        }

        /// <summary>
        /// Calculates one row's result cells from its stored inputs and the four current combo
        /// selections. For "Profily" the section data come from tb_Profily. For "ProfilyOst" the
        /// section is computed from the row's dimensions according to the profile type, and the
        /// cutting time is looked up in tb_Rezani by size. All dimensions are divided by 100 for
        /// the arithmetic and multiplied by 100 again for the length display. Any parse error or
        /// missing lookup row throws, is caught at the end and logged, and cells already written
        /// stay as they are.
        /// </summary>
        private void VypoctiCas(int r)
        {
            if (bDontRunHandler)
            {
                return;
            }
            try
            {
                sFormat = fce.GetFormat();
                // The error text is cleared first because the branches below only append to it, so
                // messages from an earlier calculation would otherwise pile up.
                dgvOperace.Rows[r].ErrorText = "";
                string operace = dgvOperace["col_id_Operace", r].FormattedValue.ToString();
                string sPocet = dgvOperace["col_Pocet", r].Value.ToString();
                string sRozmA = dgvOperace.Rows[r].Cells["col_RozmA"].FormattedValue.ToString();
                string sRozmB = dgvOperace.Rows[r].Cells["col_RozmB"].FormattedValue.ToString();
                string sRozmC = dgvOperace.Rows[r].Cells["col_RozmC"].FormattedValue.ToString();
                string sDelka = dgvOperace.Rows[r].Cells["col_Delka"].FormattedValue.ToString();
                string prorez = dgvOperace.Rows[r].Cells["col_Prorez"].FormattedValue.ToString();
                string sVypHmDelky = dgvOperace.Rows[r].Cells["col_VypHmDelky"].FormattedValue.ToString();
                // Dimensions that a row type does not use are empty, and they become "0" so that
                // double.Parse does not throw on them.
                if (sRozmA == "")
                {
                    sRozmA = "0";
                }
                if (sRozmB == "")
                {
                    sRozmB = "0";
                }
                if (sRozmC == "")
                {
                    sRozmC = "0";
                }
                if (sDelka == "")
                {
                    sDelka = "0";
                }
                // int.Parse and double.Parse use the current culture, and a non-numeric count or
                // dimension throws into the catch below.
                int iPocet = int.Parse(sPocet);
                double dRozmA = double.Parse(sRozmA);
                double dRozmB = double.Parse(sRozmB);
                double dRozmC = double.Parse(sRozmC);
                double dDelka = double.Parse(sDelka);
                bool bProrez = fce.IsProrezNeboPropal(prorez);
                int iVypHmDelky = int.Parse(sVypHmDelky);
                AdoSQLite adoSQLite = new AdoSQLite();
                if (operace == "Profily")
                {
                    // Both batches return five result sets. The first four are the coefficient of
                    // the selected saw, machinability, density and blasting setting. The fifth is
                    // either the tb_Profily row with id @T or the tb_Prorez kerf whose thickness
                    // range contains @T.
                    adoSQLite.SetQuery = "SELECT koeficient FROM tb_Pily WHERE id=@id_P;\r\n                                    SELECT Koeficient_R FROM tb_Koeficient_obrobitelnosti WHERE Obrobitelnost=@id_O; \r\n                               SELECT hustota FROM tb_Hustota WHERE id=@id_H ;\r\n                                SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id_T;\r\n                                SELECT Hm1M, Plocha, prorez, CasRez FROM tb_Profily WHERE Id = @T  AND Vymaz = 0;  ";
                    adoSQLite.AddParameter("@T", sRozmA);
                    adoSQLite.AddParameter("@id_P", cboPila.SelectedValue);
                    adoSQLite.AddParameter("id_O", cboObrobitelnost.Text);
                    adoSQLite.AddParameter("@id_H", cboHustota.SelectedValue);
                    adoSQLite.AddParameter("@id_T", cboTryskani.SelectedValue);
                }
                else
                {
                    adoSQLite.SetQuery = "SELECT koeficient FROM tb_Pily WHERE id=@id_P;\r\n                                SELECT Koeficient_R FROM tb_Koeficient_obrobitelnosti WHERE Obrobitelnost=@id_O;\r\n                               SELECT hustota FROM tb_Hustota WHERE id=@id_H ;\r\n                                SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id_T;\r\n                                SELECT prorez FROM tb_Prorez WHERE @T  BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 ";
                    adoSQLite.AddParameter("@T", sRozmA);
                    adoSQLite.AddParameter("@id_P", cboPila.SelectedValue);
                    adoSQLite.AddParameter("id_O", cboObrobitelnost.Text);
                    adoSQLite.AddParameter("@id_H", cboHustota.SelectedValue);
                    adoSQLite.AddParameter("@id_T", cboTryskani.SelectedValue);
                }
                DataSet dataSet = adoSQLite.ReturnDataSet();
                // Scaling by 100 turns, for example, a length of 1500 into 15. Every result
                // formula below assumes this scale, and the length display multiplies by 100
                // again.
                dRozmA /= 100.0;
                dRozmB /= 100.0;
                dRozmC /= 100.0;
                dDelka /= 100.0;
                double dCasRezani;
                double dProrez = 0.0;
                double dPlocha;
                double dHmotnost1M;
                double dCasTryskani;
                // Each setting table must return a row. A selection with no matching row makes
                // Rows[0] throw, and the row is left with its old results.
                double dKoefPily = double.Parse(dataSet.Tables[0].Rows[0][0].ToString());
                double dKoefObrob = double.Parse(dataSet.Tables[1].Rows[0][0].ToString());
                double dHustota = double.Parse(dataSet.Tables[2].Rows[0][0].ToString());
                dCasTryskani = double.Parse(dataSet.Tables[3].Rows[0][0].ToString());
                if (operace == "Profily")
                {
                    // With no tb_Profily row for the chosen size, only a message goes into the
                    // cutting column. SumaCasu skips that cell and adds it only when fce.IsDouble
                    // accepts it.
                    if (dataSet.Tables[4].Rows.Count > 0)
                    {
                        if (bProrez)
                        {
                            dProrez = double.Parse(dataSet.Tables[4].Rows[0]["Prorez"].ToString()) / 100.0;
                        }
                        dPlocha = double.Parse(dataSet.Tables[4].Rows[0]["Plocha"].ToString());
                        dHmotnost1M = double.Parse(dataSet.Tables[4].Rows[0]["Hm1M"].ToString());
                        // The tabulated mass per metre is divided by 7.85 and multiplied by the
                        // selected density. For example, Hm1M 10 with density 7.85 stays 10.
                        dHmotnost1M = dHmotnost1M / 7.85 * dHustota;
                        dCasRezani = double.Parse(dataSet.Tables[4].Rows[0]["CasRez"].ToString());
                        // Mode 0 treats C as a length and adds the kerf to it. Any other mode
                        // treats C as a mass: the length is C × 1000 / mass per metre after
                        // scaling. For example, C = 50 becomes 0.5, then 0.5 × 1000 / 10 = 50,
                        // shown as 5000.
                        if (iVypHmDelky == 0)
                        {
                            dDelka = dRozmC + dProrez;
                        }
                        else
                        {
                            dDelka = dRozmC * 100.0 / dHmotnost1M * 1000.0;
                            dDelka /= 100.0;
                        }
                        // The displayed length leaves out the kerf allowance, while the weights
                        // below use dDelka, which includes it.
                        dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                        // The profile's cutting time from tb_Profily is multiplied by the saw and
                        // machinability coefficients and the piece count; length does not affect
                        // it. For example, 2 × 1.1 × 1.0 × 3 pieces = 6.6.
                        dgvOperace["col_Rezani", r].Value = (dCasRezani * dKoefPily * dKoefObrob * (double)iPocet).ToString(sFormat);
                        // Area per unit length times the net length, divided by 10, times the
                        // count. For example, Plocha 0.5, a length of 1500 (internal 15) and 2
                        // pieces give 0.5 × 15 / 10 × 2 = 1.5.
                        dgvOperace["col_NatPlocha", r].Value = (dPlocha * (dDelka - dProrez) / 10.0 * (double)iPocet).ToString(sFormat);
                        dgvOperace["col_Tryskani", r].Value = (dPlocha * (dDelka - dProrez) / 10.0 * dCasTryskani * (double)iPocet).ToString(sFormat);
                        dgvOperace["col_Hmotnost_M", r].Value = dHmotnost1M.ToString(sFormat);
                        // Piece mass uses the length including kerf. For example, internal 15 with
                        // 10 kg per metre gives 15 / 10 × 10 = 15.
                        dgvOperace["col_Hmotnost_Ks", r].Value = (dDelka / 10.0 * dHmotnost1M).ToString(sFormat);
                        dgvOperace["col_Hmotnost", r].Value = (dDelka / 10.0 * dHmotnost1M * (double)iPocet).ToString(sFormat);
                    }
                    else
                    {
                        dgvOperace["col_Rezani", r].Value = "Pro udedenou tloušťku není nastaven čas řezání!";
                    }
                }
                else if (operace == "ProfilyOst")
                {
                    // col_Profil holds the dialog's profile type value, and it selects the section
                    // formula in the switch below.
                    int iTypProfilu = int.Parse(dgvOperace["col_Profil", r].FormattedValue.ToString());
                    if (bProrez)
                    {
                        // If no kerf range covers dimension A, the row gets error text and the
                        // kerf stays 0, but the calculation continues.
                        if (dataSet.Tables[4].Rows.Count == 0)
                        {
                            DataGridViewRow dataGridViewRow = dgvOperace.Rows[r];
                            dataGridViewRow.ErrorText += "Pro uvedený rozměr není nastaven prořez\r\n";
                        }
                        else
                        {
                            dProrez = double.Parse(dataSet.Tables[4].Rows[0]["Prorez"].ToString()) / 100.0;
                        }
                    }
                    adoSQLite = new AdoSQLite();
                    double dHmotnostVnitrni;
                    double dHmotnostVnejsi;
                    double num20;
                    switch (iTypProfilu)
                    {
                        case 1:
                            {
                                // Type 1 uses two sides A and B, and C holds the length or mass.
                                double dStranaA = dRozmA;
                                double dStranaB = dRozmB;
                                num20 = dRozmC;
                                adoSQLite = new AdoSQLite();
                                adoSQLite.SetQuery = "SELECT Cas FROM tb_Rezani \r\n                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                                // The cutting time is looked up by the mean of A and B, scaled
                                // back by 100. For example, sides 40 and 20 (0.4 and 0.2) give
                                // (0.4 + 0.2) / 2 × 100 = 30; LIMIT 1 takes the first matching
                                // range.
                                adoSQLite.AddParameter("@tl", (dStranaA + dStranaB) / 2.0 * 100.0);
                                DataTable dataTable2 = adoSQLite.ReturnDataTable();
                                // A missing cutting range adds error text and uses 0 minutes, so
                                // the mass and area are still filled in.
                                if (dataTable2.Rows.Count == 0)
                                {
                                    DataGridViewRow dataGridViewRow2 = dgvOperace.Rows[r];
                                    dataGridViewRow2.ErrorText += "Pro uvedený rozměr není nastaven čas řezání!";
                                    dCasRezani = 0.0;
                                }
                                else
                                {
                                    dCasRezani = double.Parse(dataTable2.Rows[0][0].ToString());
                                }
                                dCasRezani *= dKoefPily * dKoefObrob;
                                // Mass per metre is A × B × 10 × density. For example, 0.4 × 0.2 ×
                                // 10 × 8 = 6.4.
                                dHmotnost1M = dStranaA * dStranaB * 10.0 * dHustota;
                                // Mode 0 adds the kerf to the length read from col_Delka.
                                // Otherwise C is a mass: length = C / (A × B × density) × 10000 /
                                // 100. For example, C = 12.8 gives 0.128 / 0.64 × 100 = 20, shown
                                // as 2000.
                                if (iVypHmDelky == 0)
                                {
                                    dDelka += dProrez;
                                }
                                else
                                {
                                    dDelka = num20 / (dStranaA * dStranaB * dHustota) * 10000.0;
                                    dDelka /= 100.0;
                                }
                                num20 = dDelka;
                                dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                                dgvOperace["col_Rezani", r].Value = (dCasRezani * (double)iPocet).ToString(sFormat);
                                // Twice the sum of the three face products, using the net length,
                                // divided by 100, times the count. For example, 0.4, 0.2 and a
                                // length of 20 give 2 × (0.08 + 4 + 8) / 100 = 0.2416 per piece.
                                dPlocha = 2.0 * (dStranaA * dStranaB + dStranaB * (num20 - dProrez) + dStranaA * (num20 - dProrez)) / 100.0 * (double)iPocet;
                                dgvOperace["col_NatPlocha", r].Value = dPlocha.ToString(sFormat);
                                dgvOperace["col_Tryskani", r].Value = (dPlocha * dCasTryskani).ToString(sFormat);
                                dgvOperace["col_Hmotnost_M", r].Value = dHmotnost1M.ToString(sFormat);
                                dgvOperace["col_Hmotnost_Ks", r].Value = (dDelka / 10.0 * dHmotnost1M).ToString(sFormat);
                                dgvOperace["col_Hmotnost", r].Value = (dDelka / 10.0 * dHmotnost1M * (double)iPocet).ToString(sFormat);
                                break;
                            }
                        case 2:
                            {
                                double dPrumerVnejsi = dRozmA;
                                double dTloustkaSteny = dRozmB;
                                double dDelkaNeboHm = dRozmC;
                                // For shape 2, a wall thickness at or above half the diameter stops
                                // the calculation. The row keeps its old values, and no error text
                                // is set.
                                if (dTloustkaSteny * 2.0 >= dPrumerVnejsi)
                                {
                                    MessageBox.Show("Tloušťka trubky je větší něž průměr!", "Chyba zadání!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                                adoSQLite = new AdoSQLite();
                                // The first row of tb_RezOst holds two cutting factors, chosen by
                                // the ratio of wall to outer diameter. For example, 5 / 60 = 0.083
                                // is below 0.1, so column 0 is used; 10 / 60 uses column 1.
                                adoSQLite.SetQuery = "SELECT [RezTrubkyT], rezTrubkyS FROM tb_RezOst;";
                                DataTable dataTable3 = adoSQLite.ReturnDataTable();
                                double dKoefRezTrubky;
                                if (dRozmB / dRozmA >= 0.1)
                                {
                                    dKoefRezTrubky = double.Parse(dataTable3.Rows[0][1].ToString());
                                }
                                else
                                {
                                    dKoefRezTrubky = double.Parse(dataTable3.Rows[0][0].ToString());
                                }
                                // The inner diameter is the outer diameter minus two walls; the
                                // check above guarantees that it is positive.
                                double dPrumerVnitrni = dPrumerVnejsi - dTloustkaSteny * 2.0;
                                adoSQLite = new AdoSQLite();
                                adoSQLite.SetQuery = "SELECT Cas FROM tb_Rezani \r\n                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                                // For this type the cutting range is looked up by the outer
                                // diameter.
                                adoSQLite.AddParameter("@tl", dPrumerVnejsi * 100.0);
                                DataTable dataTable4 = adoSQLite.ReturnDataTable();
                                if (dataTable4.Rows.Count == 0)
                                {
                                    DataGridViewRow dataGridViewRow3 = dgvOperace.Rows[r];
                                    dataGridViewRow3.ErrorText += "Pro uvedený rozměr není nastaven čas řezání!";
                                    dCasRezani = 0.0;
                                }
                                else
                                {
                                    dCasRezani = double.Parse(dataTable4.Rows[0][0].ToString());
                                }
                                dCasRezani *= dKoefRezTrubky * dKoefPily * dKoefObrob;
                                // The constant 0.78539816339744828 equals π/4, so this is the
                                // annulus area π/4 × (D² − d²) × 10 × density. For example, D 0.6
                                // and d 0.5 with density 8 give about 6.91 per metre.
                                dHmotnost1M = 0.78539816339744828 * Math.Pow(dPrumerVnejsi, 2.0) * 10.0 * dHustota - 0.78539816339744828 * Math.Pow(dPrumerVnitrni, 2.0) * 10.0 * dHustota;
                                // In mode 0 the kerf is added to both length variables. In mass
                                // mode the length is C divided by π/4 × (D² − d²) × density, times
                                // 10000, then divided by 100.
                                if (iVypHmDelky == 0)
                                {
                                    dDelka += dProrez;
                                    dDelkaNeboHm += dProrez;
                                    dHmotnostVnejsi = 0.78539816339744828 * Math.Pow(dPrumerVnejsi, 2.0) * dDelkaNeboHm * dHustota;
                                    dHmotnostVnitrni = 0.78539816339744828 * Math.Pow(dPrumerVnitrni, 2.0) * dDelkaNeboHm * dHustota;
                                }
                                else
                                {
                                    dHmotnostVnejsi = 0.78539816339744828 * Math.Pow(dPrumerVnejsi, 2.0) * dHustota;
                                    dHmotnostVnitrni = 0.78539816339744828 * Math.Pow(dPrumerVnitrni, 2.0) * dHustota;
                                    dDelka = dDelkaNeboHm / (dHmotnostVnejsi - dHmotnostVnitrni) * 10000.0;
                                    dgvOperace["col_Delka", r].Value = (dDelka - dProrez).ToString(sFormat);
                                    dDelka /= 100.0;
                                }
                                // From here on, the area and mass formulas use the length
                                // including kerf.
                                dDelkaNeboHm = dDelka;
                                dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                                dgvOperace["col_Rezani", r].Value = (dCasRezani * (double)iPocet).ToString(sFormat);
                                // Only the outer surface is counted: π × D × net length / 100 ×
                                // count.
                                dPlocha = Math.PI * dPrumerVnejsi * (dDelkaNeboHm - dProrez) / 100.0 * (double)iPocet;
                                dgvOperace["col_NatPlocha", r].Value = dPlocha.ToString(sFormat);
                                dgvOperace["col_Tryskani", r].Value = (dPlocha * dCasTryskani).ToString(sFormat);
                                dgvOperace["col_Hmotnost_M", r].Value = dHmotnost1M.ToString(sFormat);
                                dgvOperace["col_Hmotnost_Ks", r].Value = (dDelka / 10.0 * dHmotnost1M).ToString(sFormat);
                                dgvOperace["col_Hmotnost", r].Value = (dDelka / 10.0 * dHmotnost1M * (double)iPocet).ToString(sFormat);
                                break;
                            }
                        case 3:
                            {
                                // Type 3 takes its diameter from A and its length or mass from B,
                                // not from C.
                                double dPrumer = dRozmA;
                                double dDelkaNeboHm = dRozmB;
                                dDelka = dDelkaNeboHm;
                                adoSQLite = new AdoSQLite();
                                adoSQLite.SetQuery = "SELECT Cas FROM tb_Rezani \r\n                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                                // For this type the cutting range is looked up by the diameter.
                                adoSQLite.AddParameter("@tl", dPrumer * 100.0);
                                DataTable dataTable = adoSQLite.ReturnDataTable();
                                if (dataTable.Rows.Count == 0)
                                {
                                    DataGridViewRow dataGridViewRow = dgvOperace.Rows[r];
                                    dataGridViewRow.ErrorText += "Pro uvedený rozměr není nastaven čas řezání!";
                                    dCasRezani = 0.0;
                                }
                                else
                                {
                                    dCasRezani = double.Parse(dataTable.Rows[0][0].ToString());
                                }
                                dCasRezani *= dKoefPily * dKoefObrob;
                                // The disc area is π/4 × D² (the constant equals π/4), times 10
                                // and the density, giving the mass per metre.
                                dHmotnost1M = 0.78539816339744828 * Math.Pow(dPrumer, 2.0) * 10.0 * dHustota;
                                // Mode 0 adds the kerf to B. Otherwise B is a mass divided by π/4
                                // × D² × density, times 10000, then divided by 100, to give the
                                // length.
                                if (iVypHmDelky == 0)
                                {
                                    dDelka += dProrez;
                                    num20 = 0.78539816339744828 * Math.Pow(dPrumer, 2.0) * (dDelkaNeboHm + dProrez) * dHustota;
                                }
                                else
                                {
                                    num20 = 0.78539816339744828 * Math.Pow(dPrumer, 2.0) * dHustota;
                                    dDelka = dDelkaNeboHm / num20 * 10000.0;
                                    dDelka /= 100.0;
                                    dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                                }
                                dDelkaNeboHm = dDelka;
                                dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                                dgvOperace["col_Rezani", r].Value = (dCasRezani * (double)iPocet).ToString(sFormat);
                                // The constant equals 2π, so this is 2πr × (r + net length): the
                                // side plus both ends. For example, D 0.2 and length 10 give 2π ×
                                // 0.1 × 10.1 / 100 ≈ 0.0635 per piece.
                                dPlocha = 6.2831853071795862 * (dPrumer / 2.0) * (dPrumer / 2.0 + (dDelkaNeboHm - dProrez)) / 100.0 * (double)iPocet;
                                dgvOperace["col_NatPlocha", r].Value = dPlocha.ToString(sFormat);
                                dgvOperace["col_Tryskani", r].Value = (dPlocha * dCasTryskani).ToString(sFormat);
                                dgvOperace["col_Hmotnost_M", r].Value = dHmotnost1M.ToString(sFormat);
                                dgvOperace["col_Hmotnost_Ks", r].Value = (dDelka / 10.0 * dHmotnost1M).ToString(sFormat);
                                dgvOperace["col_Hmotnost", r].Value = (dDelka / 10.0 * dHmotnost1M * (double)iPocet).ToString(sFormat);
                                break;
                            }
                        default:
                            {
                                // The default shape uses fixed factors with the value of A:
                                // dKoefPrurezu in the section area and dKoefObvodu in the
                                // perimeter.
                                double dKoefPrurezu = 3.4641;
                                double dKoefObvodu = 1.1547;
                                // The default type takes width from A and its length or mass from
                                // B.
                                double dSirka = dRozmA;
                                double dDelkaNeboHm = dRozmB;
                                double dPolovinaSirkyNa2 = Math.Pow(dSirka / 2.0, 2.0);
                                dDelka = dDelkaNeboHm;
                                adoSQLite = new AdoSQLite();
                                adoSQLite.SetQuery = "SELECT Cas FROM tb_Rezani \r\n                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                                // For this type the cutting range is looked up by the width.
                                adoSQLite.AddParameter("@tl", dSirka * 100.0);
                                DataTable dataTable5 = adoSQLite.ReturnDataTable();
                                if (dataTable5.Rows.Count == 0)
                                {
                                    DataGridViewRow dataGridViewRow4 = dgvOperace.Rows[r];
                                    dataGridViewRow4.ErrorText += "Pro uvedený rozměr není nastaven čas řezání!";
                                    dCasRezani = 0.0;
                                }
                                else
                                {
                                    dCasRezani = double.Parse(dataTable5.Rows[0][0].ToString());
                                }
                                dCasRezani *= dKoefPily * dKoefObrob;
                                // Mass per metre is (A/2)² × 3.4641 × 10 × density; mass mode
                                // divides B by the same section term without the 10.
                                dHmotnost1M = dPolovinaSirkyNa2 * dKoefPrurezu * 10.0 * dHustota;
                                if (iVypHmDelky == 0)
                                {
                                    dDelka += dProrez;
                                }
                                else
                                {
                                    dDelka = dDelkaNeboHm / (dPolovinaSirkyNa2 * dKoefPrurezu * dHustota) * 10000.0;
                                    dDelka /= 100.0;
                                }
                                dDelkaNeboHm = dDelka;
                                dgvOperace["col_Delka", r].Value = ((dDelka - dProrez) * 100.0).ToString(sFormat);
                                dgvOperace["col_Rezani", r].Value = (dCasRezani * (double)iPocet).ToString(sFormat);
                                // Coated area is A / 2 * dKoefObvodu * 6 times the net length,
                                // divided by 10 and multiplied by the piece count.
                                dPlocha = dSirka / 10.0 / 2.0 * dKoefObvodu * 6.0 * (dDelkaNeboHm - dProrez) / 10.0 * (double)iPocet;
                                dgvOperace["col_NatPlocha", r].Value = dPlocha.ToString(sFormat);
                                dgvOperace["col_Tryskani", r].Value = (dPlocha * dCasTryskani).ToString(sFormat);
                                dgvOperace["col_Hmotnost_M", r].Value = dHmotnost1M.ToString(sFormat);
                                dgvOperace["col_Hmotnost_Ks", r].Value = (dDelka / 10.0 * dHmotnost1M).ToString(sFormat);
                                dgvOperace["col_Hmotnost", r].Value = (dDelka / 10.0 * dHmotnost1M * (double)iPocet).ToString(sFormat);
                                break;
                            }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged with a message box. Cells written before the failure keep
                // their new values and the rest keep their old ones.
                new ErrToLog(e, bMessage: true, "");
            }
        }

        /// <summary>
        /// Adds up five result columns over all rows and writes four of the sums to the labels,
        /// formatted with sFormat. A cell is added only when fce.IsDouble accepts its text, so
        /// message or empty cells contribute nothing. An empty grid shows zero in every label.
        /// </summary>
        private void SumaCasu()
        {
            double dRezani = 0.0;
            double dTryskani = 0.0;
            double dNatPlocha = 0.0;
            double dHmotnostKs = 0.0;
            double dHmotnost = 0.0;
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                string sHodnota = dgvOperace.Rows[i].Cells["col_Rezani"].FormattedValue.ToString();
                if (fce.IsDouble(sHodnota))
                {
                    dRezani += double.Parse(sHodnota);
                }
                sHodnota = dgvOperace.Rows[i].Cells["col_Tryskani"].FormattedValue.ToString();
                if (fce.IsDouble(sHodnota))
                {
                    dTryskani += double.Parse(sHodnota);
                }
                sHodnota = dgvOperace.Rows[i].Cells["col_NatPlocha"].FormattedValue.ToString();
                if (fce.IsDouble(sHodnota))
                {
                    dNatPlocha += double.Parse(sHodnota);
                }
                sHodnota = dgvOperace.Rows[i].Cells["col_Hmotnost_Ks"].FormattedValue.ToString();
                if (fce.IsDouble(sHodnota))
                {
                    dHmotnostKs += double.Parse(sHodnota);
                }
                sHodnota = dgvOperace.Rows[i].Cells["col_Hmotnost"].FormattedValue.ToString();
                if (fce.IsDouble(sHodnota))
                {
                    dHmotnost += double.Parse(sHodnota);
                }
            }
            // The labels show the sums formatted again. Saving stores these label strings, and
            // opening shows them as stored.
            lblRezani.Text = string.Format("{0:" + sFormat + "}", dRezani);
            lblTryskani.Text = string.Format("{0:" + sFormat + "}", dTryskani);
            lblNatPlocha.Text = string.Format("{0:" + sFormat + "}", dNatPlocha);
            lblHmotnost.Text = string.Format("{0:" + sFormat + "}", dHmotnost);
        }

        /// <summary>
        /// Handles clicks on the three image columns at the end of a row: the last deletes, the one
        /// before it copies, and the third from the end edits. Clicks on headers have index -1 and
        /// are ignored.
        /// </summary>
        private void dgvOperace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == -1) | (e.RowIndex == -1))
            {
                return;
            }
            int iPosledniSloupec = dgvOperace.Columns.Count - 1;
            if (e.ColumnIndex == iPosledniSloupec)
            {
                dgvOperace.Rows.RemoveAt(e.RowIndex);
                SumaCasu();
            }
            else if (e.ColumnIndex == iPosledniSloupec - 1)
            {
                if (!fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                // The new row is added at the end, then removed and inserted directly after the
                // source row, so the copy sits below the original.
                dgvOperace.Rows.Add(1);
                DataGridViewRow value = dgvOperace.Rows[dgvOperace.Rows.Count - 1];
                dgvOperace.Rows.RemoveAt(dgvOperace.Rows.Count - 1);
                dgvOperace.Rows.Insert(e.RowIndex + 1, value);
                // Every column except the three image columns is copied, results included, so the
                // copy needs no recalculation before the totals are refreshed.
                for (int i = 0; i < dgvOperace.Columns.Count - 3; i++)
                {
                    dgvOperace[i, e.RowIndex + 1].Value = dgvOperace[i, e.RowIndex].Value;
                }
                SumaCasu();
            }
            else if (e.ColumnIndex == iPosledniSloupec - 2)
            {
                Zadani(e.RowIndex);
            }
        }

        /// <summary>
        /// Sets the tooltip of each image cell, counting from the last column, every time it is
        /// formatted.
        /// </summary>
        private void dgvOperace_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int iPosledniSloupec = dgvOperace.Columns.Count - 1;
            if (e.ColumnIndex == iPosledniSloupec)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Odstranit";
            }
            else if (e.ColumnIndex == iPosledniSloupec - 1)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Kopírovat";
            }
            else if (e.ColumnIndex == iPosledniSloupec - 2)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editovat";
            }
        }

        /// <summary>
        /// Both the menu item and the context menu item call the button handler; that handler does
        /// not use its arguments, so null is passed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bntNovyUkon_Click(null, null);
        }

        /// <summary>
        /// Opens editing on a double-click on any data column. With the 23 designer columns, count
        /// − 4 is 19, which is col_Hmotnost, so only the three image columns are excluded.
        /// </summary>
        private void dgvOperace_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == -1) | (e.RowIndex == -1))
            {
                return;
            }
            int iPocetSloupcu = dgvOperace.Columns.Count;
            if (e.ColumnIndex <= iPocetSloupcu - 4)
            {
                Zadani(e.RowIndex);
            }
        }

        /// <summary>
        /// Draws the 1-based row number centred in the row header after each row is painted. For
        /// example, row index 0 shows "1".
        /// </summary>
        private void dgvOperace_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView obj = sender as DataGridView;
            string s = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, obj.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(s, Font, SystemBrushes.ControlText, bounds, format);
        }

        /// <summary>
        /// Loads a saved calculation. The header fields come from the first joined row. Each grid
        /// cell is stored as "ColumnName@value" and is written back to the column with that name.
        /// Values that do not split into exactly two parts, or name no grid column, are skipped.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                frmLoad frmLoad2 = new frmLoad("Profily");
                frmLoad2.StartPosition = FormStartPosition.CenterParent;
                DialogResult dialogResult = frmLoad2.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // Returning here happens before bDontRunHandler is set, so nothing needs to be
                    // reset.
                    int iVybranyRadek = fce.SelectedRow(frmLoad2.dgvMrizka);
                    if (iVybranyRadek == -1)
                    {
                        return;
                    }
                    // Recalculation is suppressed while the combo boxes and labels are set from
                    // the saved data.
                    bDontRunHandler = true;
                    int iIdHlavicky = int.Parse(frmLoad2.dgvMrizka["dgv_Col_Id", iVybranyRadek].Value.ToString());
                    // Setting the id here makes a later Save update this record instead of
                    // inserting a new one.
                    Ulozeni.Id = iIdHlavicky;
                    AdoSQLite adoSQLite = new AdoSQLite();
                    adoSQLite.SetConnStringToSaveDb();
                    // The LEFT JOIN returns one row per saved grid row with the header columns
                    // repeated, so the header values are read from the first row only.
                    adoSQLite.SetQuery = "SELECT * FROM tb_SaveHead H LEFT JOIN tb_SaveGrid G ON H.Id = G.fk_Head WHERE H.Id=@id";
                    adoSQLite.AddParameter("@id", iIdHlavicky);
                    DataTable dataTable = adoSQLite.ReturnDataTable();
                    Ulozeni.Cis_Vykr = dataTable.Rows[0]["Cis_Vykr"].ToString();
                    Ulozeni.Cis_Zak = dataTable.Rows[0]["Cis_Zak"].ToString();
                    Ulozeni.Nazev = dataTable.Rows[0]["Nazev"].ToString();
                    Ulozeni.Poznamka = dataTable.Rows[0]["Poznamka"].ToString();
                    // Setting Text on these drop-down lists selects the item whose display text
                    // matches. While the flag is set, their SelectedIndexChanged handlers do
                    // nothing.
                    cboPila.Text = dataTable.Rows[0]["H_Col1"].ToString();
                    cboObrobitelnost.Text = dataTable.Rows[0]["H_Col2"].ToString();
                    cboHustota.Text = dataTable.Rows[0]["H_Col3"].ToString();
                    cboTryskani.Text = dataTable.Rows[0]["H_Col4"].ToString();
                    // The totals are shown as stored, and VypoctiCas is not run, so the grid and
                    // labels show exactly what was saved.
                    lblRezani.Text = string.Format("{0:" + sFormat + "}", dataTable.Rows[0]["H_Col5"]);
                    lblTryskani.Text = string.Format("{0:" + sFormat + "}", dataTable.Rows[0]["H_Col6"]);
                    lblNatPlocha.Text = string.Format("{0:" + sFormat + "}", dataTable.Rows[0]["H_Col7"]);
                    lblHmotnost.Text = string.Format("{0:" + sFormat + "}", dataTable.Rows[0]["H_Col8"]);
                    dgvOperace.Rows.Clear();
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        dgvOperace.Rows.Add(1);
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            string sBunka = dataTable.Rows[i][j].ToString();
                            // Only strings that contain '@' are grid cells; header columns without
                            // '@' are passed over.
                            if (sBunka.IndexOf('@') != -1)
                            {
                                string[] poleSloupecHodnota = sBunka.Split('@');
                                if (poleSloupecHodnota.Length == 2 && dgvOperace.Columns.Contains(poleSloupecHodnota[0]))
                                {
                                    dgvOperace[poleSloupecHodnota[0], dgvOperace.Rows.Count - 1].Value = poleSloupecHodnota[1];
                                }
                            }
                        }
                    }
                    fce.TitleForm(this, sModul);
                    Text = Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";
                    // Recalculation is enabled again only after every cell is restored.
                    bDontRunHandler = false;
                }
            }
            catch (Exception e2)
            {
                // The flag is reset on failure too; otherwise the combo handlers and VypoctiCas
                // would stay disabled.
                bDontRunHandler = false;
                new ErrToLog(e2, bMessage: true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Plain Save overwrites the current record when it has an id, and otherwise behaves like
        /// Save As.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Ulozit(Novy: false);
        }

        private void uložitJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ulozit(Novy: true);
        }

        /// <summary>
        /// Shows the save dialog and, on OK, writes or updates the header row in the save database.
        /// The grid rows are then written as tb_SaveGrid rows linked to it by fk_Head. Novy forces
        /// a new header even when a record is open. An empty grid is refused before the dialog
        /// opens. Any exception after the dialog is shown only as its message.
        /// </summary>
        private void Ulozit(bool Novy)
        {
            if (dgvOperace.RowCount == 0)
            {
                MessageBox.Show("Není co uložit!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AdoSQLite sqlite = new AdoSQLite();
            sqlite.SetConnStringToSaveDb();
            frmSave frmSave2;
            if (Novy)
            {
                frmSave2 = new frmSave();
                frmSave2.Text = "Uložit jako ...";
                frmSave2.mylblGradient1.Text = "Uložit jako ...";
            }
            else
            {
                // The dialog is filled from Ulozeni, so the current number, name and note are
                // offered for overwriting.
                frmSave2 = new frmSave(Ulozeni);
                if (Ulozeni.Id == -1)
                {
                    frmSave2.Text = "Uložit jako ...";
                    frmSave2.mylblGradient1.Text = "Uložit jako ...";
                }
                else
                {
                    frmSave2.Text = frmSave2.Text + " č." + Ulozeni.Id.ToString() + " " + Ulozeni.Nazev;
                    frmSave2.mylblGradient1.Text = "Uložit a přepsat";
                }
            }
            frmSave2.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = frmSave2.ShowDialog();
            try
            {
                if (dialogResult == DialogResult.OK)
                {
                    sqlite.SetConnStringToSaveDb();
                    if (Novy)
                    {
                        // Save As forgets the current id, so the code below takes the insert path.
                        Ulozeni.Id = -1;
                    }
                    if (Ulozeni.Id != -1)
                    {
                        sqlite.SetQuery = "UPDATE [tb_SaveHead]\r\n\t                                    SET [Typ] = @Typ\r\n\t\t                                    ,[Cis_Zak] = @Cis_Zak\r\n\t\t                                    ,[Cis_Vykr] = @Cis_Vykr\r\n\t\t                                    ,[Nazev] = @Nazev\r\n\t\t                                    ,[Poznamka] = @Poznamka\r\n\t\t                                    ,[MachineName] = @MachineName\r\n\t\t                                    ,[UserName] = @UserName\r\n\t\t                                    ,[LogonName] = @LogonName\r\n\t\t                                    ,[Datum] = @Datum\t\t                                    \r\n\t\t                                    ,[H_Col1] = @Col1\r\n\t\t                                    ,[H_Col2] = @Col2\r\n\t\t                                    ,[H_Col3] = @Col3\r\n\t\t                                    ,[H_Col4] = @Col4\r\n\t\t                                    ,[H_Col5] = @Col5\r\n\t\t                                    ,[H_Col6] = @Col6\t\t                                    \t\t                                    \r\n\t\t                                    ,[H_Col7] = @Col7\r\n\t\t                                    ,[H_Col8] = @Col8\t\t                                    \r\n\t                                    WHERE id=@id";
                        sqlite.AddParameter("@id", Ulozeni.Id);
                    }
                    else
                    {
                        // When the registry module level is not 2, at most five "Profily" headers
                        // may be stored, and a further insert is refused with a message.
                        int sModulRegistre = (int)fce.IsRegistryModule2(sModul);
                        if (sModulRegistre != 2)
                        {
                            sqlite.SetQuery = "SELECT COUNT(*) FROM Tb_SaveHead WHERE typ=@Typ";
                            sqlite.AddParameter("@typ", "Profily");
                            int num = sqlite.ReturnIntOneValue();
                            if (num >= 5)
                            {
                                MessageBox.Show("V Lite verzi je k dispozici jen 5 záznamů pro uložení", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            // A new instance is created so that the count query's SQL and
                            // parameters do not carry over into the insert.
                            sqlite = new AdoSQLite();
                            sqlite.SetConnStringToSaveDb();
                        }
                        sqlite.SetQuery = "INSERT INTO [tb_SaveHead]\r\n\t\t                ([Typ] ,[Cis_Zak] ,[Cis_Vykr] ,[Nazev],[Poznamka] ,[MachineName] ,[UserName],[LogonName] ,[Datum]\t\t                \r\n\t\t                ,[H_Col1],[H_Col2],[H_Col3],[H_Col4] ,[H_Col5] ,[H_Col6], [H_Col7],[H_col8] )\r\n\t                VALUES\r\n\t\t                (@Typ\r\n\t\t                ,@Cis_Zak\r\n\t\t                ,@Cis_Vykr\r\n\t\t                ,@Nazev\r\n\t\t                ,@Poznamka\r\n\t\t                ,@MachineName\r\n\t\t                ,@UserName\r\n\t\t                ,@LogonName\r\n\t\t                ,@Datum\t\t                \r\n\t\t                ,@Col1\r\n\t\t                ,@Col2\r\n\t\t                ,@Col3\r\n\t\t                ,@Col4\r\n\t\t                ,@Col5\r\n\t\t                ,@Col6\t               \t                \r\n\t\t                ,@col7\r\n\t\t                ,@col8)";
                    }
                    // The same parameters serve both the UPDATE and the INSERT. The combo texts
                    // and the label totals are stored as text, and opening restores them as text.
                    sqlite.AddParameter("@typ", "Profily");
                    sqlite.AddParameter("@Cis_Zak", frmSave2.txtCisZak.Text);
                    sqlite.AddParameter("@Cis_Vykr", frmSave2.txtCisVykr.Text);
                    sqlite.AddParameter("@Nazev", frmSave2.txtNazev.Text);
                    sqlite.AddParameter("@Poznamka", frmSave2.txtPozn.Text);
                    sqlite.AddParameter("@MachineName", Environment.MachineName);
                    sqlite.AddParameter("@UserName", Environment.UserName);
                    sqlite.AddParameter("@LogonName", App.LogonName);
                    sqlite.AddParameter("@datum", DateTime.Now);
                    sqlite.AddParameter("@Col1", cboPila.Text);
                    sqlite.AddParameter("@Col2", cboObrobitelnost.Text);
                    sqlite.AddParameter("@Col3", cboHustota.Text);
                    sqlite.AddParameter("@Col4", cboTryskani.Text);
                    sqlite.AddParameter("@Col5", lblRezani.Text);
                    sqlite.AddParameter("@col6", lblTryskani.Text);
                    sqlite.AddParameter("@col7", lblNatPlocha.Text);
                    sqlite.AddParameter("@col8", lblHmotnost.Text);
                    sqlite.ExecuteCommand();
                    int iIdHlavicky;
                    if (Ulozeni.Id == -1)
                    {
                        sqlite = new AdoSQLite();
                        sqlite.SetConnStringToSaveDb();
                        // The new header's id is taken as the highest id in tb_SaveHead, read
                        // right after the insert.
                        sqlite.SetQuery = "SELECT MAX(id) FROM tb_SaveHead ";
                        iIdHlavicky = int.Parse(sqlite.ReturnOneValue());
                    }
                    else
                    {
                        iIdHlavicky = Ulozeni.Id;
                    }
                    sqlite = new AdoSQLite();
                    sqlite.SetConnStringToSaveDb();
                    // On update the old grid rows are deleted first and all rows are written
                    // again, so the saved rows always match the grid, including rows deleted since
                    // the last save.
                    if (Ulozeni.Id != -1)
                    {
                        sqlite.SetQuery = "DELETE FROM [tb_SaveGrid] WHERE fk_Head=@fk_Head";
                        sqlite.AddParameter("@fk_Head", iIdHlavicky);
                        sqlite.ExcecuteCommandTransaction();
                    }
                    // One insert is run per grid row. Each non-image column j goes into column
                    // col(j+1) as "ColumnName@FormattedValue", for example "col_Pocet@2", which is
                    // the format the open handler splits on '@'.
                    for (int i = 0; i < dgvOperace.Rows.Count; i++)
                    {
                        string sSloupce = "";
                        string sParametry = "";
                        for (int j = 0; j < dgvOperace.Columns.Count - 3; j++)
                        {
                            sqlite.AddParameter("@Col" + (j + 1), dgvOperace.Columns[j].Name + "@" + dgvOperace[j, i].FormattedValue);
                            sSloupce += "col" + (j + 1) + ",";
                            sParametry = sParametry + "@col" + (j + 1) + ",";
                        }
                        sqlite.AddParameter("@fk_Head", iIdHlavicky);
                        // Drops the trailing comma from the built column and parameter lists. For
                        // example, "col1,col2," becomes "col1,col2".
                        sSloupce = sSloupce.Substring(0, sSloupce.Length - 1);
                        sParametry = sParametry.Substring(0, sParametry.Length - 1);
                        sqlite.SetQuery = "INSERT INTO tb_SaveGrid (fk_Head, " + sSloupce + ") VALUES (@fk_Head, " + sParametry + ")";
                        sqlite.ExcecuteCommandTransaction();
                    }
                    // The delete and the row inserts were run on this instance with
                    // ExcecuteCommandTransaction, and ConfirmTransaction finishes them together.
                    sqlite.ConfirmTransaction();
                    Ulozeni.Cis_Vykr = frmSave2.txtCisVykr.Text;
                    Ulozeni.Cis_Zak = frmSave2.txtCisZak.Text;
                    Ulozeni.Nazev = frmSave2.txtNazev.Text;
                    Ulozeni.Poznamka = frmSave2.txtPozn.Text;
                    if (Ulozeni.Id != -1)
                    {
                        MessageBox.Show("Číslo : " + iIdHlavicky + " " + Ulozeni.Nazev + " bylo úspěšně aktualizováno", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Uloženo pod číslem: " + iIdHlavicky.ToString(), "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Storing the new id makes the next plain Save update this record.
                        Ulozeni.Id = iIdHlavicky;
                    }
                    fce.TitleForm(this, sModul);
                    Text = Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(Preview: false);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(Preview: true);
        }

        /// <summary>
        /// Prints, or previews, a copy of the grid without the three image columns. The settings
        /// and totals are printed as a subtitle. The module must pass the registration check first.
        /// </summary>
        private void Tisk(bool Preview)
        {
            if (!fce.HlaskaONeregModulu(sModul))
            {
                return;
            }
            DataGridView dataGridView = new DataGridView();
            dataGridView = fce.CopyDataGridView(dgvOperace);
            int count = dataGridView.Columns.Count;
            // Columns are removed from the end backwards, so each index is still valid when it is
            // used. For example, with 23 columns this removes 22, then 21, then 20.
            dataGridView.Columns.RemoveAt(count - 1);
            dataGridView.Columns.RemoveAt(count - 2);
            dataGridView.Columns.RemoveAt(count - 3);
            DGVPrinter dGVPrinter = new DGVPrinter();
            dGVPrinter.Title = Text;
            // The subtitle repeats the four settings and four totals on separate lines, using the
            // same label texts that are shown on the form.
            dGVPrinter.SubTitle = "Pila: " + cboPila.Text + "\r\nObrobitelnost: " + cboObrobitelnost.Text + "\r\nMateriál (kg/dm3): " + cboHustota.Text + "\r\nTryskání: " + cboTryskani.Text + "\r\nČas řezání tA (min): " + lblRezani.Text + "\r\nČas tryskání tA (min): " + lblTryskani.Text + "\r\nNát. plocha (m2): " + lblNatPlocha.Text + "\r\nHmotnost (kg): " + lblHmotnost.Text;
            dGVPrinter.PageSettings.Landscape = true;
            dGVPrinter.SubTitleAlignment = StringAlignment.Near;
            dGVPrinter.SubTitleSpacing = 15f;
            dGVPrinter.SubTitleFont = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point);
            dGVPrinter.SubTitleFormatFlags = (StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            dGVPrinter.PageNumbers = true;
            dGVPrinter.PageNumberInHeader = true;
            dGVPrinter.ShowTotalPageNumber = true;
            dGVPrinter.PorportionalColumns = true;
            dGVPrinter.HeaderCellAlignment = StringAlignment.Near;
            dGVPrinter.Footer = "Jan Novák - TPV výpočty";
            dGVPrinter.FooterSpacing = 15f;
            dGVPrinter.FooterFont = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point);
            dGVPrinter.TitleFont = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point);
            if (Preview)
            {
                dGVPrinter.PrintPreviewNoDisplay(dataGridView);
            }
            else
            {
                dGVPrinter.PrintDataGridView(dataGridView);
            }
        }

        /// <summary>
        /// Exports the grid to Excel, together with the settings and totals as label–value pairs,
        /// after the registration check. An empty grid is refused and errors are logged.
        /// </summary>
        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
            {
                return;
            }
            if (dgvOperace.Rows.Count == 0)
            {
                MessageBox.Show("Mřížka je prázdná!\r\nNení co exportovat.", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("Pila:", cboPila.Text);
                dictionary.Add("Obrobitelnost:", cboObrobitelnost.Text);
                dictionary.Add("Hustota:", cboHustota.Text);
                dictionary.Add("Tryskání:", cboTryskani.Text);
                dictionary.Add("Čas řezání tA (min):", lblRezani.Text);
                dictionary.Add("Čas tryskání tA (min):", lblTryskani.Text);
                dictionary.Add("Nát. plocha (m2):", lblNatPlocha.Text);
                dictionary.Add("Hmotnost (kg):", lblHmotnost.Text);
                ExportToExcel exportToExcel = new ExportToExcel();
                exportToExcel.Nazev = "Profily";
                exportToExcel.ExportDoExcelu1(dictionary, dgvOperace, "Profily");
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, bMessage: true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Recalculates every row with the current settings and then refreshes the totals; this
        /// does nothing while bDontRunHandler is set.
        /// </summary>
        private void obnovitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// A change of density affects every row, so all rows are recalculated and the totals
        /// refreshed. The optional registration check resets the selection to the first item, and
        /// the nested event raised by that reset recalculates as well.
        /// </summary>
        private void cboHustota_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            if (bHlaskaIndexPocHor && !fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboHustota.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// A change of saw alters every row's cutting time, so all rows are recalculated the same
        /// way as for density.
        /// </summary>
        private void cboPila_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            if (bHlaskaIndexPocHor && !fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboPila.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// Same flow as the other settings, but the reset sets the combo's Text to the fixed value
        /// "14b" instead of an index, because this combo is matched by text.
        /// </summary>
        private void cboObrobitelnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            if (bHlaskaIndexPocHor && !fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                ComboBox comboBox = (ComboBox)sender;
                comboBox.Text = "14b";
                bHlaskaIndexPocHor = true;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// A change of blasting setting alters every row's blasting time, so all rows are
        /// recalculated and totals refreshed.
        /// </summary>
        private void cboTryskani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            if (bHlaskaIndexPocHor && !fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboTryskani.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Delete key removes the row of the current cell without asking, and the totals are
        /// refreshed.
        /// </summary>
        private void dgvOperace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgvOperace.CurrentCell != null)
            {
                dgvOperace.Rows.RemoveAt(dgvOperace.CurrentCell.RowIndex);
                SumaCasu();
            }
        }

        /// <summary>
        /// Shows a hand cursor over the last three image columns. HitTest returns -1 outside
        /// columns, which falls to the default cursor.
        /// </summary>
        private void dgvOperace_MouseMove_1(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTestInfo = dgvOperace.HitTest(e.X, e.Y);
            int iPosledniSloupec = dgvOperace.Columns.Count - 1;
            if (hitTestInfo.ColumnIndex > iPosledniSloupec - 3)
            {
                dgvOperace.Cursor = Cursors.Hand;
            }
            else
            {
                dgvOperace.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a machinability value in a separate dialog opened with iUsek 1.
        /// Setting the combo Text to the result selects the matching item, which recalculates the
        /// rows through its SelectedIndexChanged handler.
        /// </summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            frmObrob frmObrob2 = new frmObrob(iUsek: 1);
            frmObrob2.StartPosition = FormStartPosition.CenterParent;
            frmObrob2.ShowDialog();
            if (frmObrob2.DialogResult == DialogResult.OK)
            {
                cboObrobitelnost.Text = frmObrob2.lblObrob.Text;
            }
        }

        /// <summary>
        /// A double-click on the title label only restores a maximized window; it never maximizes.
        /// </summary>
        private void mylblGradient1_DoubleClick(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Maximized)
            {
                base.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Opens a fixed topic of the compiled help file by its topic id.
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "530");
        }

        /// <summary>
        /// A double-click on an empty grid, or below the last row, starts a new entry.
        /// Double-clicks on rows are handled by CellDoubleClick. The row limit is checked only when
        /// rows already exist.
        /// </summary>
        private void dgvOperace_DoubleClick(object sender, EventArgs e)
        {
            if (dgvOperace.Rows.Count == 0)
            {
                Zadani(-1);
                return;
            }
            Point point = dgvOperace.PointToClient(Control.MousePosition);
            if (dgvOperace.HitTest(point.X, point.Y).RowIndex == -1)
            {
                if (!fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                Zadani(-1);
            }
        }

        private void toolStripMenuItem_Vycistit_Click(object sender, EventArgs e)
        {
            if (dgvOperace.Rows.Count != 0)
            {
                DialogResult dialogResult = MessageBox.Show("Opravdu chcete vymazat všechny zadané řádky?", "TPV výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than No clears the grid, and the totals are then reset.
                if (dialogResult != DialogResult.No)
                {
                    dgvOperace.Rows.Clear();
                    SumaCasu();
                }
            }
        }

        /// <summary>
        /// Switches between maximized and normal. A minimized window matches neither branch and
        /// stays as it is.
        /// </summary>
        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                return;
            }
            FormWindowState windowState = WindowState;
            FormWindowState normal = FormWindowState.Normal;
            if (windowState == normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the image list and the context
        /// menu, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the designer events. The combo SelectedIndexChanged
        /// handlers attached here fire during Load's binding, which is why bDontRunHandler starts
        /// true. The column order given to dgvOperace fixes the offsets the grid handlers count
        /// back from the end. The menu bar and the context menu route to the same click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmProfily));
            cboHustota = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            cboTryskani = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            uložitJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cboObrobitelnost = new System.Windows.Forms.ComboBox();
            cboPila = new System.Windows.Forms.ComboBox();
            dgvOperace = new System.Windows.Forms.DataGridView();
            col_id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_id_pocHor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Pila = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Obrobitelnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Profil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_RozmA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_RozmB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_RozmC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Prorez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_VypHmDelky = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Rezani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Tryskani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_NatPlocha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Hmotnost_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Hmotnost_Ks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_Hmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBoxMOD1 = new GroupBoxMOD();
            lblRezani = new System.Windows.Forms.Label();
            lblHmotnost = new System.Windows.Forms.Label();
            lblNatPlocha = new System.Windows.Forms.Label();
            lblTryskani = new System.Windows.Forms.Label();
            rtbHmotnost = new MyRtbSubSrcipt();
            rtbNatPlocha = new MyRtbSubSrcipt();
            label5 = new System.Windows.Forms.Label();
            rtbTryskani = new MyRtbSubSrcipt();
            rtbRezani = new MyRtbSubSrcipt();
            rtbMaterial = new MyRtbSubSrcipt();
            mylblGradient2 = new MylblGradient();
            bntNovyUkon = new MyButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            mylblGradient1 = new MylblGradient();
            btnVyberObrobProfily = new MyButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            obnovitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            colCopy = new System.Windows.Forms.DataGridViewImageColumn();
            colOdstranit = new System.Windows.Forms.DataGridViewImageColumn();
            toolStripMenuItem_NovyUkon = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            (dgvOperace as System.ComponentModel.ISupportInitialize).BeginInit();
            groupBoxMOD1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboHustota.FormattingEnabled = true;
            cboHustota.Location = new System.Drawing.Point(133, 83);
            cboHustota.Name = "cboHustota";
            cboHustota.Size = new System.Drawing.Size(153, 21);
            cboHustota.TabIndex = 72;
            cboHustota.SelectedIndexChanged += new System.EventHandler(cboHustota_SelectedIndexChanged);
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(9, 111);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(52, 13);
            label10.TabIndex = 78;
            label10.Text = "Tryskání:";
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label4.Location = new System.Drawing.Point(10, 62);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 66;
            label4.Text = "Obrobitelnost:";
            cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTryskani.FormattingEnabled = true;
            cboTryskani.Location = new System.Drawing.Point(133, 108);
            cboTryskani.Name = "cboTryskani";
            cboTryskani.Size = new System.Drawing.Size(153, 21);
            cboTryskani.TabIndex = 77;
            cboTryskani.SelectedIndexChanged += new System.EventHandler(cboTryskani_SelectedIndexChanged);
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label2.Location = new System.Drawing.Point(10, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(27, 13);
            label2.TabIndex = 67;
            label2.Text = "Pila:";
            menuStrip1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            menuStrip1.AutoSize = false;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[10]
            {
            toolStripMenuItem1,
            toolStripMenuItem2,
            toolStripMenuItem3,
            uložitJakoToolStripMenuItem,
            toolStripMenuItem4,
            toolStripMenuItem5,
            exportDoExceluToolStripMenuItem,
            obnovitToolStripMenuItem,
            zavřítToolStripMenuItem,
            nápovědaToolStripMenuItem
            });
            menuStrip1.Location = new System.Drawing.Point(130, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(867, 24);
            menuStrip1.TabIndex = 75;
            menuStrip1.Text = "menuStrip1";
            uložitJakoToolStripMenuItem.Name = "uložitJakoToolStripMenuItem";
            uložitJakoToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            uložitJakoToolStripMenuItem.Text = "Uložit jako ...";
            uložitJakoToolStripMenuItem.Click += new System.EventHandler(uložitJakoToolStripMenuItem_Click);
            cboObrobitelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboObrobitelnost.FormattingEnabled = true;
            cboObrobitelnost.Location = new System.Drawing.Point(133, 59);
            cboObrobitelnost.Name = "cboObrobitelnost";
            cboObrobitelnost.Size = new System.Drawing.Size(153, 21);
            cboObrobitelnost.TabIndex = 71;
            cboObrobitelnost.SelectedIndexChanged += new System.EventHandler(cboObrobitelnost_SelectedIndexChanged);
            cboPila.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPila.FormattingEnabled = true;
            cboPila.Location = new System.Drawing.Point(133, 34);
            cboPila.Name = "cboPila";
            cboPila.Size = new System.Drawing.Size(153, 21);
            cboPila.TabIndex = 73;
            cboPila.SelectedIndexChanged += new System.EventHandler(cboPila_SelectedIndexChanged);
            dgvOperace.AllowUserToAddRows = false;
            dgvOperace.AllowUserToDeleteRows = false;
            dgvOperace.AllowUserToResizeRows = false;
            dgvOperace.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            dgvOperace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOperace.Columns.AddRange(col_id_Operace, col_id_pocHor, col_Pila, col_Obrobitelnost, col_Pocet, col_Profil, col_RozmA, col_RozmB, col_RozmC, col_Popis, col_Poznamka, col_Delka, col_Prorez, col_VypHmDelky, col_Rezani, col_Tryskani, col_NatPlocha, col_Hmotnost_M, col_Hmotnost_Ks, col_Hmotnost, colEdit, colCopy, colOdstranit);
            dgvOperace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvOperace.Location = new System.Drawing.Point(12, 135);
            dgvOperace.Name = "dgvOperace";
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgvOperace.RowsDefaultCellStyle = dataGridViewCellStyle;
            dgvOperace.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvOperace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvOperace.Size = new System.Drawing.Size(972, 331);
            dgvOperace.TabIndex = 65;
            dgvOperace.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvOperace_CellDoubleClick);
            dgvOperace.MouseMove += new System.Windows.Forms.MouseEventHandler(dgvOperace_MouseMove_1);
            dgvOperace.DoubleClick += new System.EventHandler(dgvOperace_DoubleClick);
            dgvOperace.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dgvOperace_RowPostPaint);
            dgvOperace.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgvOperace_CellFormatting);
            dgvOperace.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvOperace_KeyDown);
            dgvOperace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvOperace_CellContentClick);
            col_id_Operace.HeaderText = "id_Operace";
            col_id_Operace.Name = "col_id_Operace";
            col_id_Operace.ReadOnly = true;
            col_id_Operace.Visible = false;
            col_id_pocHor.HeaderText = "id_Pila";
            col_id_pocHor.Name = "col_id_pocHor";
            col_id_pocHor.ReadOnly = true;
            col_id_pocHor.Visible = false;
            col_Pila.HeaderText = "Pila";
            col_Pila.Name = "col_Pila";
            col_Pila.ReadOnly = true;
            col_Pila.Visible = false;
            col_Pila.Width = 70;
            col_Obrobitelnost.HeaderText = "Obrobitelnost";
            col_Obrobitelnost.Name = "col_Obrobitelnost";
            col_Obrobitelnost.ReadOnly = true;
            col_Obrobitelnost.Visible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Pocet.DefaultCellStyle = dataGridViewCellStyle2;
            col_Pocet.HeaderText = "Počet";
            col_Pocet.Name = "col_Pocet";
            col_Pocet.ReadOnly = true;
            col_Pocet.Width = 45;
            col_Profil.HeaderText = "Profil";
            col_Profil.Name = "col_Profil";
            col_Profil.ReadOnly = true;
            col_Profil.Visible = false;
            col_RozmA.HeaderText = "A";
            col_RozmA.Name = "col_RozmA";
            col_RozmA.ReadOnly = true;
            col_RozmA.Visible = false;
            col_RozmB.HeaderText = "B";
            col_RozmB.Name = "col_RozmB";
            col_RozmB.ReadOnly = true;
            col_RozmB.Visible = false;
            col_RozmC.HeaderText = "C";
            col_RozmC.Name = "col_RozmC";
            col_RozmC.ReadOnly = true;
            col_RozmC.Visible = false;
            col_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            col_Popis.DefaultCellStyle = dataGridViewCellStyle3;
            col_Popis.FillWeight = 180f;
            col_Popis.HeaderText = "Popis";
            col_Popis.Name = "col_Popis";
            col_Popis.ReadOnly = true;
            col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            col_Poznamka.DefaultCellStyle = dataGridViewCellStyle4;
            col_Poznamka.HeaderText = "Poznámka";
            col_Poznamka.Name = "col_Poznamka";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            col_Delka.DefaultCellStyle = dataGridViewCellStyle5;
            col_Delka.HeaderText = "Délka/ks (mm)";
            col_Delka.Name = "col_Delka";
            col_Delka.ReadOnly = true;
            col_Delka.Width = 80;
            col_Prorez.HeaderText = "Prořez";
            col_Prorez.Name = "col_Prorez";
            col_Prorez.ReadOnly = true;
            col_Prorez.Width = 40;
            col_VypHmDelky.HeaderText = "Výp. hmotnosti/délky";
            col_VypHmDelky.Name = "col_VypHmDelky";
            col_VypHmDelky.ReadOnly = true;
            col_VypHmDelky.Visible = false;
            col_VypHmDelky.Width = 50;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Rezani.DefaultCellStyle = dataGridViewCellStyle6;
            col_Rezani.HeaderText = "Řezání tA (min)";
            col_Rezani.Name = "col_Rezani";
            col_Rezani.ReadOnly = true;
            col_Rezani.Width = 70;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Tryskani.DefaultCellStyle = dataGridViewCellStyle7;
            col_Tryskani.HeaderText = "Tryskání tA (min)";
            col_Tryskani.Name = "col_Tryskani";
            col_Tryskani.ReadOnly = true;
            col_Tryskani.Width = 70;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_NatPlocha.DefaultCellStyle = dataGridViewCellStyle8;
            col_NatPlocha.HeaderText = "Nát. plo. (m2)";
            col_NatPlocha.Name = "col_NatPlocha";
            col_NatPlocha.ReadOnly = true;
            col_NatPlocha.Width = 70;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Hmotnost_M.DefaultCellStyle = dataGridViewCellStyle9;
            col_Hmotnost_M.HeaderText = "Hmotnost (kg/m)";
            col_Hmotnost_M.Name = "col_Hmotnost_M";
            col_Hmotnost_M.ReadOnly = true;
            col_Hmotnost_M.Width = 70;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Hmotnost_Ks.DefaultCellStyle = dataGridViewCellStyle10;
            col_Hmotnost_Ks.HeaderText = "Hmotnost/ks (kg)";
            col_Hmotnost_Ks.Name = "col_Hmotnost_Ks";
            col_Hmotnost_Ks.ReadOnly = true;
            col_Hmotnost_Ks.Width = 70;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col_Hmotnost.DefaultCellStyle = dataGridViewCellStyle11;
            col_Hmotnost.HeaderText = "Hmotnost (kg)";
            col_Hmotnost.Name = "col_Hmotnost";
            col_Hmotnost.ReadOnly = true;
            col_Hmotnost.Width = 70;
            groupBoxMOD1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            groupBoxMOD1.BorderRadius = 1;
            groupBoxMOD1.Controls.Add(lblRezani);
            groupBoxMOD1.Controls.Add(lblHmotnost);
            groupBoxMOD1.Controls.Add(lblNatPlocha);
            groupBoxMOD1.Controls.Add(lblTryskani);
            groupBoxMOD1.Controls.Add(rtbHmotnost);
            groupBoxMOD1.Controls.Add(rtbNatPlocha);
            groupBoxMOD1.Controls.Add(label5);
            groupBoxMOD1.Controls.Add(rtbTryskani);
            groupBoxMOD1.Controls.Add(rtbRezani);
            groupBoxMOD1.Location = new System.Drawing.Point(508, 30);
            groupBoxMOD1.Name = "groupBoxMOD1";
            groupBoxMOD1.Size = new System.Drawing.Size(476, 100);
            groupBoxMOD1.TabIndex = 80;
            groupBoxMOD1.TabStop = false;
            groupBoxMOD1.Text = "Výsledek";
            lblRezani.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            lblRezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRezani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblRezani.Location = new System.Drawing.Point(142, 22);
            lblRezani.Name = "lblRezani";
            lblRezani.Size = new System.Drawing.Size(101, 23);
            lblRezani.TabIndex = 27;
            lblRezani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblHmotnost.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            lblHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblHmotnost.Location = new System.Drawing.Point(369, 44);
            lblHmotnost.Name = "lblHmotnost";
            lblHmotnost.Size = new System.Drawing.Size(101, 24);
            lblHmotnost.TabIndex = 26;
            lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblNatPlocha.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            lblNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNatPlocha.Location = new System.Drawing.Point(369, 22);
            lblNatPlocha.Name = "lblNatPlocha";
            lblNatPlocha.Size = new System.Drawing.Size(101, 24);
            lblNatPlocha.TabIndex = 25;
            lblNatPlocha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTryskani.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            lblTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblTryskani.Location = new System.Drawing.Point(142, 44);
            lblTryskani.Name = "lblTryskani";
            lblTryskani.Size = new System.Drawing.Size(101, 23);
            lblTryskani.TabIndex = 27;
            lblTryskani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            rtbHmotnost.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            rtbHmotnost.BackColor = System.Drawing.SystemColors.Control;
            rtbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbHmotnost.CustomCharOffset = -3;
            rtbHmotnost.CustomFontSize = -2;
            rtbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            rtbHmotnost.Location = new System.Drawing.Point(252, 48);
            rtbHmotnost.Name = "rtbHmotnost";
            rtbHmotnost.ReadOnly = true;
            rtbHmotnost.Size = new System.Drawing.Size(114, 18);
            rtbHmotnost.SubScriptText = "AC";
            rtbHmotnost.TabIndex = 39;
            rtbHmotnost.TabStop = false;
            rtbHmotnost.Text = "Hmotnost (kg)";
            rtbNatPlocha.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            rtbNatPlocha.BackColor = System.Drawing.SystemColors.Control;
            rtbNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbNatPlocha.CustomCharOffset = -3;
            rtbNatPlocha.CustomFontSize = -2;
            rtbNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            rtbNatPlocha.Location = new System.Drawing.Point(252, 25);
            rtbNatPlocha.Name = "rtbNatPlocha";
            rtbNatPlocha.ReadOnly = true;
            rtbNatPlocha.Size = new System.Drawing.Size(111, 18);
            rtbNatPlocha.SubScriptText = "2";
            rtbNatPlocha.TabIndex = 38;
            rtbNatPlocha.TabStop = false;
            rtbNatPlocha.Text = "Nát. plocha (m2)";
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label5.Location = new System.Drawing.Point(347, 77);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(90, 13);
            label5.TabIndex = 18;
            label5.Text = "Hustota (kg/dm3)";
            label5.Visible = false;
            rtbTryskani.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            rtbTryskani.BackColor = System.Drawing.SystemColors.Control;
            rtbTryskani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbTryskani.CustomCharOffset = -3;
            rtbTryskani.CustomFontSize = -2;
            rtbTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            rtbTryskani.Location = new System.Drawing.Point(10, 48);
            rtbTryskani.Name = "rtbTryskani";
            rtbTryskani.ReadOnly = true;
            rtbTryskani.Size = new System.Drawing.Size(111, 18);
            rtbTryskani.SubScriptText = "A";
            rtbTryskani.TabIndex = 40;
            rtbTryskani.TabStop = false;
            rtbTryskani.Text = "Tryskání tA (min)";
            rtbRezani.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            rtbRezani.BackColor = System.Drawing.SystemColors.Control;
            rtbRezani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbRezani.CustomCharOffset = -3;
            rtbRezani.CustomFontSize = -2;
            rtbRezani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            rtbRezani.Location = new System.Drawing.Point(10, 25);
            rtbRezani.Name = "rtbRezani";
            rtbRezani.ReadOnly = true;
            rtbRezani.Size = new System.Drawing.Size(111, 18);
            rtbRezani.SubScriptText = "A";
            rtbRezani.TabIndex = 40;
            rtbRezani.TabStop = false;
            rtbRezani.Text = "Řezání tA (min)";
            rtbMaterial.BackColor = System.Drawing.SystemColors.Control;
            rtbMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbMaterial.CustomCharOffset = -3;
            rtbMaterial.CustomFontSize = -2;
            rtbMaterial.Location = new System.Drawing.Point(13, 87);
            rtbMaterial.Name = "rtbMaterial";
            rtbMaterial.ReadOnly = true;
            rtbMaterial.Size = new System.Drawing.Size(105, 18);
            rtbMaterial.SubScriptText = "3";
            rtbMaterial.TabIndex = 79;
            rtbMaterial.TabStop = false;
            rtbMaterial.Text = "Materiál (kg/dm3)";
            mylblGradient2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            mylblGradient2.Barva1 = System.Drawing.Color.LightGray;
            mylblGradient2.Barva2 = System.Drawing.Color.Black;
            mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            mylblGradient2.ForeColor = System.Drawing.Color.White;
            mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient2.Location = new System.Drawing.Point(130, 0);
            mylblGradient2.Name = "mylblGradient2";
            mylblGradient2.Size = new System.Drawing.Size(894, 27);
            mylblGradient2.TabIndex = 76;
            mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            bntNovyUkon.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            bntNovyUkon.BackColor = System.Drawing.Color.Gainsboro;
            bntNovyUkon.CornerRadius = 3;
            bntNovyUkon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            bntNovyUkon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bntNovyUkon.ImageIndex = 0;
            bntNovyUkon.ImageList = imageList1;
            bntNovyUkon.Location = new System.Drawing.Point(401, 106);
            bntNovyUkon.Name = "bntNovyUkon";
            bntNovyUkon.RoundCorners = Corners.All;
            bntNovyUkon.Size = new System.Drawing.Size(101, 23);
            bntNovyUkon.TabIndex = 70;
            bntNovyUkon.Text = "Nový úkon";
            bntNovyUkon.Click += new System.EventHandler(bntNovyUkon_Click);
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "NewDocumentHS.png");
            mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            mylblGradient1.Barva2 = System.Drawing.Color.Black;
            mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            mylblGradient1.ForeColor = System.Drawing.Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new System.Drawing.Point(0, 0);
            mylblGradient1.Name = "mylblGradient1";
            mylblGradient1.Size = new System.Drawing.Size(130, 27);
            mylblGradient1.TabIndex = 69;
            mylblGradient1.Text = "Profily";
            mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            mylblGradient1.DoubleClick += new System.EventHandler(mylblGradient1_DoubleClick);
            btnVyberObrobProfily.BackColor = System.Drawing.Color.Gainsboro;
            btnVyberObrobProfily.CornerRadius = 3;
            btnVyberObrobProfily.Location = new System.Drawing.Point(289, 59);
            btnVyberObrobProfily.Name = "btnVyberObrobProfily";
            btnVyberObrobProfily.RoundCorners = Corners.All;
            btnVyberObrobProfily.Size = new System.Drawing.Size(11, 21);
            btnVyberObrobProfily.TabIndex = 81;
            btnVyberObrobProfily.Text = "...";
            btnVyberObrobProfily.Click += new System.EventHandler(btnVyberObrobProfily_Click);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[17]
            {
            toolStripMenuItem_NovyUkon,
            toolStripSeparator1,
            toolStripMenuItem_Vycistit,
            toolStripSeparator2,
            toolStripMenuItem_Otevrit,
            toolStripMenuItem_Ulozit,
            toolStripMenuItem_UlozitJako,
            toolStripSeparator3,
            toolStripMenuItem_Tisk,
            toolStripMenuItem_Nahled,
            toolStripMenuItem_Export,
            toolStripSeparator4,
            toolStripMenuItem_Obnovit,
            toolStripMenuItem_Napoveda,
            toolStripSeparator5,
            toolStripMenuItemMax,
            toolStripMenuItem_Zavrit
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(242, 320);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_UlozitJako.Text = "Uložit jako...";
            toolStripMenuItem_UlozitJako.Click += new System.EventHandler(uložitJakoToolStripMenuItem_Click);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            toolStripMenuItemMax.Name = "toolStripMenuItemMax";
            toolStripMenuItemMax.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItemMax.Text = "Maximalizovat/obnoveni z max.";
            toolStripMenuItemMax.Click += new System.EventHandler(toolStripMenuItemMax_Click);
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = (System.Drawing.Image)componentResourceManager.GetObject("dataGridViewImageColumn1.Image");
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.ToolTipText = "Odstranit";
            dataGridViewImageColumn1.Width = 30;
            dataGridViewImageColumn2.HeaderText = "";
            dataGridViewImageColumn2.Image = global::Profily.Properties.Resources.edit_16;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.ReadOnly = true;
            dataGridViewImageColumn2.ToolTipText = "Kopírovat";
            dataGridViewImageColumn2.Width = 30;
            dataGridViewImageColumn3.HeaderText = "";
            dataGridViewImageColumn3.Image = (System.Drawing.Image)componentResourceManager.GetObject("dataGridViewImageColumn3.Image");
            dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            dataGridViewImageColumn3.ReadOnly = true;
            dataGridViewImageColumn3.ToolTipText = "Odstranit";
            dataGridViewImageColumn3.Width = 30;
            toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            toolStripMenuItem1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(95, 20);
            toolStripMenuItem1.Text = "&Nový úkon";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            toolStripMenuItem2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(71, 20);
            toolStripMenuItem2.Text = "&Otevřít";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            toolStripMenuItem3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem3.Image");
            toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(65, 20);
            toolStripMenuItem3.Text = "&Uložit";
            toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem3_Click);
            toolStripMenuItem4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem4.Image");
            toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(56, 20);
            toolStripMenuItem4.Text = "&Tisk";
            toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem4_Click);
            toolStripMenuItem5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripMenuItem5.Image");
            toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(73, 20);
            toolStripMenuItem5.Text = "Ná&hled";
            toolStripMenuItem5.Click += new System.EventHandler(toolStripMenuItem5_Click);
            exportDoExceluToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("exportDoExceluToolStripMenuItem.Image");
            exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(121, 20);
            exportDoExceluToolStripMenuItem.Text = "Export do Excelu";
            exportDoExceluToolStripMenuItem.Click += new System.EventHandler(exportDoExceluToolStripMenuItem_Click);
            obnovitToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("obnovitToolStripMenuItem.Image");
            obnovitToolStripMenuItem.Name = "obnovitToolStripMenuItem";
            obnovitToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            obnovitToolStripMenuItem.Text = "&Obnovit";
            obnovitToolStripMenuItem.Click += new System.EventHandler(obnovitToolStripMenuItem_Click);
            zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            zavřítToolStripMenuItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("zavřítToolStripMenuItem.Image");
            zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            zavřítToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            zavřítToolStripMenuItem.Text = "&Zavřít";
            zavřítToolStripMenuItem.Click += new System.EventHandler(zavřítToolStripMenuItem_Click);
            nápovědaToolStripMenuItem.Image = (System.Drawing.Image)Profily.Properties.Resources.help16;
            nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            nápovědaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            nápovědaToolStripMenuItem.Text = "Nápověda";
            nápovědaToolStripMenuItem.Click += new System.EventHandler(nápovědaToolStripMenuItem_Click);
            colEdit.HeaderText = "";
            colEdit.Image = (System.Drawing.Image)Profily.Properties.Resources.edit_16;
            colEdit.Name = "colEdit";
            colEdit.ReadOnly = true;
            colEdit.ToolTipText = "Editovat";
            colEdit.Width = 25;
            colCopy.HeaderText = "";
            colCopy.Image = (System.Drawing.Image)Profily.Properties.Resources.copy_16;
            colCopy.Name = "colCopy";
            colCopy.ReadOnly = true;
            colCopy.ToolTipText = "Kopírovat";
            colCopy.Width = 25;
            colOdstranit.HeaderText = "";
            colOdstranit.Image = (System.Drawing.Image)componentResourceManager.GetObject("colOdstranit.Image");
            colOdstranit.Name = "colOdstranit";
            colOdstranit.ReadOnly = true;
            colOdstranit.ToolTipText = "Odstranit";
            colOdstranit.Width = 25;
            toolStripMenuItem_NovyUkon.Image = (System.Drawing.Image)Profily.Properties.Resources.NewDocumentHS;
            toolStripMenuItem_NovyUkon.Name = "toolStripMenuItem_NovyUkon";
            toolStripMenuItem_NovyUkon.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_NovyUkon.Text = "Nový úkon";
            toolStripMenuItem_NovyUkon.Click += new System.EventHandler(toolStripMenuItem1_Click);
            toolStripMenuItem_Vycistit.Image = (System.Drawing.Image)Profily.Properties.Resources.Annotation_New_16;
            toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Vycistit.Text = "Vyčistit";
            toolStripMenuItem_Vycistit.Click += new System.EventHandler(toolStripMenuItem_Vycistit_Click);
            toolStripMenuItem_Otevrit.Image = (System.Drawing.Image)Profily.Properties.Resources.open;
            toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Otevrit.Text = "Otevřít";
            toolStripMenuItem_Otevrit.Click += new System.EventHandler(toolStripMenuItem2_Click);
            toolStripMenuItem_Ulozit.Image = (System.Drawing.Image)Profily.Properties.Resources.save;
            toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Ulozit.Text = "Uložit";
            toolStripMenuItem_Ulozit.Click += new System.EventHandler(toolStripMenuItem3_Click);
            toolStripMenuItem_Tisk.Image = (System.Drawing.Image)Profily.Properties.Resources.PrintHS;
            toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Tisk.Text = "Tisk";
            toolStripMenuItem_Tisk.Click += new System.EventHandler(toolStripMenuItem4_Click);
            toolStripMenuItem_Nahled.Image = (System.Drawing.Image)Profily.Properties.Resources.PrintPreviewHS;
            toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Nahled.Text = "Náhled";
            toolStripMenuItem_Nahled.Click += new System.EventHandler(toolStripMenuItem5_Click);
            toolStripMenuItem_Export.Image = (System.Drawing.Image)Profily.Properties.Resources.Excel16;
            toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Export.Text = "Export do Excelu";
            toolStripMenuItem_Export.Click += new System.EventHandler(exportDoExceluToolStripMenuItem_Click);
            toolStripMenuItem_Obnovit.Image = (System.Drawing.Image)Profily.Properties.Resources.obnovit;
            toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Obnovit.Text = "Obnovit";
            toolStripMenuItem_Obnovit.Click += new System.EventHandler(obnovitToolStripMenuItem_Click);
            toolStripMenuItem_Napoveda.Image = (System.Drawing.Image)Profily.Properties.Resources.help16;
            toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Napoveda.Text = "Nápověda";
            toolStripMenuItem_Napoveda.Click += new System.EventHandler(nápovědaToolStripMenuItem_Click);
            toolStripMenuItem_Zavrit.Image = (System.Drawing.Image)Profily.Properties.Resources.close16;
            toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            toolStripMenuItem_Zavrit.Text = "Zavřít";
            toolStripMenuItem_Zavrit.Click += new System.EventHandler(zavřítToolStripMenuItem_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(993, 474);
            base.ContextMenuStrip = contextMenuStrip1;
            base.Controls.Add(btnVyberObrobProfily);
            base.Controls.Add(groupBoxMOD1);
            base.Controls.Add(rtbMaterial);
            base.Controls.Add(cboHustota);
            base.Controls.Add(label10);
            base.Controls.Add(label4);
            base.Controls.Add(cboTryskani);
            base.Controls.Add(label2);
            base.Controls.Add(menuStrip1);
            base.Controls.Add(cboObrobitelnost);
            base.Controls.Add(mylblGradient2);
            base.Controls.Add(cboPila);
            base.Controls.Add(bntNovyUkon);
            base.Controls.Add(mylblGradient1);
            base.Controls.Add(dgvOperace);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(950, 480);
            base.Name = "frmProfily";
            Tag = "Profily";
            Text = "Profily";
            base.Load += new System.EventHandler(frmProfily_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            (dgvOperace as System.ComponentModel.ISupportInitialize).EndInit();
            groupBoxMOD1.ResumeLayout(false);
            groupBoxMOD1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
