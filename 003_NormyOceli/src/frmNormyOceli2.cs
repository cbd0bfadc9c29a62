/*
 * Searches a steel-grade table across fifteen standard columns and shows the matches in the upper
 * grid. Selecting a row there loads the machinability rows for its CSN grade into the lower grid.
 * The search text is wrapped in % wildcards and bound to one parameter that every LIKE reuses; the
 * same text drives the green cell highlighting, the print subtitle and the export header. New,
 * edit and delete pass a module check and an edition check, then rerun the search by calling
 * btnHledat_Click directly so the grid shows the change.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using tpv;
using System.Drawing.Printing;
using System.Drawing;
using System.Reflection;

#endregion

namespace NormyOceli
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmNormyOceli2 : Form
    {
        /// <summary>
        /// Module name taken from the enum member's ToString; it is passed to TitleForm and to
        /// every HlaskaONeregModulu gate, so renaming that enum member changes this string.
        /// </summary>
        string sModul = tpv.ModulyProg.ModulyProgramu.NormyOceli3.ToString();
        public frmNormyOceli2()
        {
            InitializeComponent();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHledat_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Whitespace-only input is rejected, but the pattern below uses the untrimmed text, so
            // leading or trailing spaces become part of the match.
            if (txtHledatCo.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtHledatCo, "Zadejte vyhledávací kritérium!");
                return;
            }
            try
            {
                // Example: input 523 gives the pattern %523%, which matches 523 anywhere inside
                // any of the searched columns.
                string s = "%" + txtHledatCo.Text + "%";

                AdoSQLite db = new AdoSQLite();

                // The left join sets JeVObro to ANO when the CSN grade has a row in
                // tb_Obrobitelnost and to NE otherwise. DISTINCT collapses the duplicates produced
                // when one grade has several machinability rows.
                db.SetQuery = "SELECT DISTINCT N.Id, CSN, EN, ISO, AFNOR\t,UPS\t,JIB\t,DIN\t,WNr\t,PN\t,ONORM\t,GUST,SS\t,BS\t,AISI_SAE\t\t,GB, \r\n                        CASE WHEN znacka_oceli IS NULl then 'NE' ELSE 'ANO' END AS JeVObro\r\n                        FROM tb_Normy_oceli_2 AS N left JOIN tb_Obrobitelnost AS O ON n.CSN = O.Znacka_oceli  WHERE \r\n                ([CSN] like @F OR [EN] like @F OR [ISO] like @F OR [AFNOR] like @F OR [UPS] like @F OR [JIB] like @F OR [DIN] like @F OR [Wnr] like @F OR [PN] like @F OR [ONORM] like @F OR \r\n                [GUST] like @F OR [SS] like @F OR [BS] like @F OR [AISI_SAE] like @F OR [GB] like @F  )";

                db.AddParameter("@F", s);

                DataTable dt = db.ReturnDataTable();

                // With auto-generation off, only the designer columns bound by DataPropertyName
                // are shown; otherwise every query column would be appended again.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = dt;
                dataGridView1.Focus();
            }

            catch (Exception eq)
            {
                MessageBox.Show(eq.Message);
            }
        }

        private void frmNormyOceli2_Load(object sender, EventArgs e)
        {
            try
            {
                //pokud je okno spouŠtěné jako child formou, nedělám kontrolu na verzi db
                if (!this.IsMdiChild)
                {
                    objDb.CheckDbVersion();
                }

                // Sets the window title from the module name; it runs after the optional database
                // version check, inside the same try block.
                fce.TitleForm(this, sModul);
                tpv.fce.countRun(true);

                menuStrip1.Renderer = new MyToolStripRenderer();

                // Two-line captions rely on the header WrapMode set to True in the designer. Some
                // captions differ from the column names, for example the UPS column shows UNI and
                // the GUST column shows GOST.
                CSN.HeaderText = "Č.R.\nCSN";
                EN.HeaderText = "EURO\nEN";
                Afnor.HeaderText = "FR.\nAFNOR";
                UPS.HeaderText = "IT.\nUNI";
                JIB.HeaderText = "JAP.\nJIS";
                DIN.HeaderText = "NĚM.\nDIN";
                WNr.HeaderText = "NĚM.\nW.nr";
                PN.HeaderText = "PL\nPN";
                ONORM.HeaderText = "RAK.\nONORM";
                GUST.HeaderText = "RUSKO\nGOST";
                SS.HeaderText = "ŠV.\nSS";
                BS.HeaderText = "V.B.\nBS";
                AISI_SAE.HeaderText = "USA\nAISI/SAE";
                GB.HeaderText = "ČÍNA\nGB";

                txtHledatCo.Focus();
            }
            catch (Exception ex)
            {
                // Any failure during load is passed to ErrToLog and the form closes instead of
                // opening half-initialised.
                new ErrToLog(ex, true, "TPV výpočty");
                Close();
            }
        }

        private void txtHledatCo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter suppresses the default key handling, selects the text so the next typing
            // replaces it, and runs the search. Null sender and args are passed because the
            // handler ignores them.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtHledatCo.SelectAll();
                btnHledat_Click(null, null);
            }
        }


        void NactiGridObrob(string jakost)
        {
            AdoSQLite db = new AdoSQLite();
            // Unlike the search query, the inner join limits the result to grades present in both
            // tables. MPA and HB join the from and to values with SQLite's || operator, e.g. 500
            // and 650 give "500 - 650".
            string sQry = @"SELECT distinct o.id, o.Znacka_Oceli, o.Stav, (Pevnost_Mpa_Od || ' - ' || Pevnost_Mpa_Do) AS MPA, (Tvrdost_HB_od || ' - ' || Tvrdost_HB_do) AS HB, 
                     o.Soustruzeni, o.Frezovani, o.Brouseni 
                    FROM tb_Obrobitelnost AS O INNER JOIN tb_Normy_oceli_2 AS N ON n.CSN = O.Znacka_oceli  WHERE 1=1";

            // The WHERE 1=1 in the base query lets this condition be appended with a plain AND.
            sQry += " AND n.CSn = @z ";
            db.AddParameter("@z", jakost);

            db.SetQuery = sQry;
            DataTable dt = db.ReturnDataTable();
            dataGridView2.DataSource = dt;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and the loop stops at the first
            // one. If no row is selected, the lower grid keeps its previous contents.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Selected)
                {
                    string jakost = row.Cells["CSN"].FormattedValue.ToString();
                    NactiGridObrob(jakost);
                    break;
                }
            }
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        void Tisk(bool Preview)
        {
            // Printing is gated by the module registration check. It covers only the upper grid,
            // in landscape, with the current search text as the subtitle.
            if (!fce.HlaskaONeregModulu(sModul)) return;

            DGVPrinter printer = new DGVPrinter();
            printer.Title = "Hledaní a porovnání norem ocelí";
            printer.SubTitle = "Část hledané normy: " + txtHledatCo.Text;
            printer.PageSettings.Landscape = true;

            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Petr Svoboda - TPV výpočty";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point);

            if (Preview)
                printer.PrintPreviewNoDisplay(dataGridView1);
            else
                printer.PrintDataGridView(dataGridView1);
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;

            // New records need both the registration check and the edition check to pass.
            if (!fce.EnableEditForUltimateVersion()) return;

            frmNormyOceli2Edit newEdit = new frmNormyOceli2Edit();
            newEdit.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = newEdit.ShowDialog();
            if (result == DialogResult.OK)
            {
                // If the search box is empty at this point, the refresh only sets the error marker
                // and the grid is not reloaded.
                btnHledat_Click(null, null);
            }
        }

        private void Upravit_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;

            if (!fce.EnableEditForUltimateVersion()) return;

            // SelectedRow returns -1 when no row is selected, and then nothing happens.
            int zaznam = tpv.fce.SelectedRow(dataGridView1);
            if (zaznam == -1)
                return;

            // The Id comes from the hidden Id column's raw value. The other fields are read as
            // formatted text.
            int id = int.Parse(dataGridView1["Id", zaznam].Value.ToString());
            string sCsn = dataGridView1["CSN", zaznam].FormattedValue.ToString();
            string sEN = dataGridView1["EN", zaznam].FormattedValue.ToString();
            string sISO = dataGridView1["ISO", zaznam].FormattedValue.ToString();
            string sWNr = dataGridView1["WNr", zaznam].FormattedValue.ToString();
            string sDIN = dataGridView1["DIN", zaznam].FormattedValue.ToString();
            string sAfnor = dataGridView1["Afnor", zaznam].FormattedValue.ToString();
            string sUps = dataGridView1["UPS", zaznam].FormattedValue.ToString();
            string sJib = dataGridView1["JIB", zaznam].FormattedValue.ToString();
            string sPn = dataGridView1["PN", zaznam].FormattedValue.ToString();
            string sOnorm = dataGridView1["ONORM", zaznam].FormattedValue.ToString();
            string sGUST = dataGridView1["GUST", zaznam].FormattedValue.ToString();
            string sSS = dataGridView1["SS", zaznam].FormattedValue.ToString();
            string sBS = dataGridView1["BS", zaznam].FormattedValue.ToString();
            string sAISI_SAE = dataGridView1["AISI_SAE", zaznam].FormattedValue.ToString();
            string sGB = dataGridView1["GB", zaznam].FormattedValue.ToString();


            // The constructor takes DIN before WNr, which is not the order the values were read
            // above; keep the argument order when changing either side.
            frmNormyOceli2Edit newEdit = new frmNormyOceli2Edit(id, sCsn, sEN, sISO, sDIN, sWNr, sAfnor, sUps, sJib, sPn, sOnorm, sGUST, sSS, sBS, sAISI_SAE, sGB);
            newEdit.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = newEdit.ShowDialog();
            if (result == DialogResult.OK)
            {
                btnHledat_Click(null, null);
                // The row is reselected by its index after the refresh. If the edit changed the
                // sort position or the match set, a different row (or none) may end up selected.
                if (zaznam < dataGridView1.Rows.Count)
                    dataGridView1.Rows[zaznam].Selected = true;
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;

            if (!fce.EnableEditForUltimateVersion()) return;

            int zaznam = tpv.fce.SelectedRow(dataGridView1);
            if (zaznam == -1)
                return;

            // The id is read before the confirmation prompt, so answering No leaves the database
            // untouched.
            int id = int.Parse(dataGridView1["Id", zaznam].Value.ToString());

            DialogResult result = MessageBox.Show("Opravdu odstranit?", "TPV výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result != DialogResult.Yes)
                return;

            AdoSQLite db = new AdoSQLite();

            try
            {
                // The row is first copied into the history table, with id stored as id_H, while it
                // still exists. It must run before the DELETE, because this insert selects from
                // the row being removed.
                db.SetQuery = "INSERT INTO tb_Normy_oceli_2_H \r\n                                    (id_H, CSN, EN, ISO, AFNOR, UPS ,JIB, DIN\t,WNr, PN, ONORM\t,GUST, SS, BS, AISI_SAE, GB, datum, MachineName, UserName, LogonName)\r\n                                 SELECT id, CSN, EN, ISO, AFNOR, UPS, JIB, DIN, WNr, PN, ONORM, GUST, SS, BS, AISI_SAE, GB, datum, MachineName, UserName, LogonName FROM tb_Normy_oceli_2 WHERE id=@id";
                db.AddParameter("@id", id);
                db.ExcecuteCommandTransaction();

                db.SetQuery = "DELETE FROM tb_Normy_oceli_2 WHERE id=@id";
                db.AddParameter("@id", id);
                db.ExcecuteCommandTransaction();

                // Both commands commit together. If either one throws, the catch rolls back, so a
                // history copy never remains without its delete, and the delete never happens
                // without a copy.
                db.ConfirmTransaction();
                btnHledat_Click(null, null);
            }
            catch (Exception ex)
            {
                db.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The hidden Id column is skipped so numeric ids are never highlighted.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "Id")
                return;

            if (string.IsNullOrEmpty(e.Value.ToString()))
                return;

            string value = (string)e.Value;
            value = value.ToLower();
            // Case-insensitive containment test against the current search box text, e.g.
            // criterion "c45" on cell "C45E" turns it LightGreen. It reads the box at repaint
            // time, so editing the text without searching changes the highlighting. An empty box
            // matches every non-empty cell, because IndexOf of an empty string returns 0.
            if (value.IndexOf(txtHledatCo.Text.ToLower()) > -1)
                e.CellStyle.BackColor = Color.LightGreen;
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul)) return;

            try
            {
                // The export header carries a single entry, the search criterion, ahead of the
                // grid rows.
                Dictionary<string, string> dHead = new Dictionary<string, string>();
                dHead.Add("Část hledané normy:", txtHledatCo.Text);

                ExportToExcel xls = new ExportToExcel();
                xls.Nazev = "Normy ocelí";
                xls.ExportDoExcelu1(dHead, this.dataGridView1, "NormyOceli");

            }
            catch (Exception ex)
            {
                // Export failures are logged and reported through ErrToLog, and the form stays
                // open.
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Menu items and context-menu items only forward to the shared handlers, so each action is
        /// implemented once.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnExportToExcel_Click(null, null);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Upravit_Click(null, null);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            btnOdstranit_Click(null, null);
        }

        private void mylblGradient2_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the title label only restores a maximized window; it never
            // maximizes one.
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
        }

        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "430");
        }

        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal. A minimized window is left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;
        }
    }
}
