/*
 * Searches the tb_spojovaci table of a SQLite database for fastener standards and shows the hits
 * in a grid. The search text is matched as a substring against the name and the ČSN, DIN and ISO
 * numbers. New, edit and delete first pass the module registration and edition checks. Each then
 * reruns the search with the current text, so the grid shows the changed data only if it still
 * matches. Printing, preview and Excel export all work from the rows the grid holds, and the
 * main-menu and context-menu items route to the same handlers.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Drawing.Text;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Collections.Generic;
using tpv;

namespace NormySpoj
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmNormySpoj : Form
    {
        /// <summary>
        /// Module key used by the registration check, the form title and the print and export
        /// guards.
        /// </summary>
        string sModul = ModulyProg.ModulyProgramu.NormySpoj.ToString();
        public frmNormySpoj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps the text in % so any substring matches: "1101" becomes "%1101%". Empty text gives
        /// "%%", which matches every row that has at least one of the four columns non-NULL.
        /// </summary>
        private void btnHledat_Click(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = @"SELECT Id, NazevSpoj,  [CSN], [DIN],[ISO] FROM tb_spojovaci WHERE 
                ([NazevSpoj] like @F OR [CSN] like @F OR [DIN] like @F OR [ISO] like @F)";
            // The value goes in as a parameter, so quotes typed in the box are not spliced into
            // the SQL.
            ado.AddParameter("@F", "%" + txtHledatCo.Text + "%");
            // Each search replaces the whole data source. The designer columns bind to it by
            // DataPropertyName.
            dataGridView1.DataSource = ado.ReturnDataTable();
            dataGridView1.Focus();
        }

        /// <summary>
        /// Any exception during setup is logged and the form closes instead of opening
        /// half-initialised.
        /// </summary>
        private void frmNormySpoj_Load(object sender, EventArgs e)
        {
            try
            {
                // The database version is checked only when the form runs on its own, not as an
                // MDI child.
                if (!IsMdiChild)
                {
                    objDb.CheckDbVersion();
                }
                fce.TitleForm(this, sModul);
                fce.countRun(true);
                menuStrip1.Renderer = new MyToolStripRenderer();

                txtHledatCo.Focus();

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
                Close();
            }
        }

        private void txtHledatCo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Marking it handled keeps the key from reaching the text box,
            // and selecting all lets the next query simply overwrite the old one.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtHledatCo.SelectAll();
                btnHledat_Click(null, null);
            }
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        /// <summary>
        /// Preview true builds a preview; false prints directly. The subtitle repeats the search
        /// text, so the output records which filter produced the rows.
        /// </summary>
        void Tisk(bool Preview)
        {
            // Nothing is printed when the module registration check fails.
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            //tisk
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "Hledání norem spojovacího materiálu";
            printer.SubTitle = "Hledaná morma: " + txtHledatCo.Text;
            printer.PageSettings.Landscape = false;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15f;
            printer.SubTitleFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Petr Vzorový - TPV výpočty";
            printer.FooterSpacing = 15;
            printer.FooterFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
            if (Preview)
            {
                printer.PrintPreviewNoDisplay(dataGridView1);
            }
            else
            {
                printer.PrintDataGridView(dataGridView1);
            }

        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new record appears after OK only if it matches the current search text, because the
        /// grid is refilled by rerunning the search.
        /// </summary>
        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            if (!fce.EnableEditForUltimateVersion())
                return;

            frmNormySpojEdit frm = new frmNormySpojEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            System.Windows.Forms.DialogResult vysledek = frm.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                btnHledat_Click(null, null);
            }
        }

        private void Upravit_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            if (!fce.EnableEditForUltimateVersion())
                return;

            // -1 means no row is selected, and the method ends without opening the editor.
            int i = fce.SelectedRow(dataGridView1);
            if (i == -1) return;

            // The hidden Id column carries the database key of the row to edit.
            int id = int.Parse(dataGridView1["Id", i].Value.ToString());
            // FormattedValue gives the displayed text. The editor's constructor takes csn, din,
            // iso before spoj, an order that differs from the grid's columns.
            string spoj = dataGridView1["NazevSpoj", i].FormattedValue.ToString();
            string csn = dataGridView1["CSN", i].FormattedValue.ToString();
            string din = dataGridView1["DIN", i].FormattedValue.ToString();
            string iso = dataGridView1["ISO", i].FormattedValue.ToString();

            frmNormySpojEdit frm = new frmNormySpojEdit(id, csn, din, iso, spoj);
            frm.StartPosition = FormStartPosition.CenterParent;
            System.Windows.Forms.DialogResult vysledek = frm.ShowDialog();
            if (vysledek == DialogResult.OK)
            {
                btnHledat_Click(null, null);
                // The row is reselected by its position i, not by its id. After the reload, that
                // position holds whichever row the new result puts there, or none.
                if (i < dataGridView1.Rows.Count)
                    dataGridView1.Rows[i].Selected = true;
            }
        }

        /// <summary>
        /// Copies the row into tb_spojovaci_H, then deletes it from tb_spojovaci, with both
        /// statements in one transaction after a Yes confirmation.
        /// </summary>
        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            if (!fce.EnableEditForUltimateVersion())
                return;

            int i = fce.SelectedRow(dataGridView1);
            if (i == -1) return;

            int id = int.Parse(dataGridView1["Id", i].Value.ToString());
            string spoj = dataGridView1["NazevSpoj", i].FormattedValue.ToString();
            System.Windows.Forms.DialogResult vysledek = MessageBox.Show("Opravdu odstranit materiál " + spoj + "!", "TPV výpočty",
MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (vysledek != DialogResult.Yes) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The history copy must run before the DELETE, because it reads the row that the
                // DELETE removes.
                ado.SetQuery = @"INSERT INTO tb_spojovaci_H
                                    (id_spojovaci, NazevSpoj, CSN, DIN, ISO, datum, MachineName, UserName, LogonName)
                                    SELECT id, NazevSpoj, CSN, DIN, ISO, datum, MachineName, UserName, LogonName FROM tb_spojovaci WHERE id=@id";
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();

                ado.SetQuery = "DELETE FROM tb_spojovaci WHERE id=@id";
                // The id parameter is added again for the second statement.
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();
                // Commits only after both statements succeed, so the history row and the deletion
                // are stored together.
                ado.ConfirmTransaction();
                btnHledat_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure in either statement rolls back both, and the message is shown to the
                // user.
                ado.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            try
            {
                // The search text is passed along with the grid, labelled with the heading the
                // export uses for it.
                Dictionary<string, string> Parametry = new Dictionary<string, string>();
                Parametry.Add("Část hledané normy", txtHledatCo.Text);

                ExportToExcel export = new ExportToExcel();
                export.Nazev = "Hledání norem spojovacího materiálu";
                export.ExportDoExcelu1(Parametry, dataGridView1, "SpojMat");

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        #region ToolStriMemnu

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnExportToExcel_Click(null, null);
        }

        #endregion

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

        /// <summary>
        /// The two print menu items call Tisk directly: Tisk with false prints and Tisk with true
        /// previews.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        /// <summary>
        /// Double-clicking the caption label only restores a maximized window; it never maximizes.
        /// </summary>
        private void mylblGradient2_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Highlights every non-Id cell whose text contains the search text, ignoring case through
        /// ToLower. Example: search "1101" and cell "ČSN 021101" give a match, so the cell turns
        /// light green. With empty search text, IndexOf returns 0 for every cell, so all non-empty
        /// cells are highlighted.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name != "Id")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    string s = e.Value.ToString();
                    s = s.ToLower();
                    if (s.IndexOf(txtHledatCo.Text.ToLower()) > -1)
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a 1-based row number in the row header: RowIndex 0 shows "1". The rectangle spans
        /// the header width and the row height, so the number is centred in the header cell.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;

            string z = (e.RowIndex + 1).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                // right alignment might actually make more sense for numbers
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            System.Drawing.Rectangle headerBounds = new System.Drawing.Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(z, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            // Opens the tpv.chm help file at a fixed topic id.
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "420");
        }

        /// <summary>
        /// Switches between maximized and normal size; a minimized window is left as it is.
        /// </summary>
        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }
    }
}
