/*
 * Searches a SQLite table of steel grades by a text fragment and shows the matches in a grid,
 * where the user can add, edit, delete, print or export them. Each successful add, edit or delete
 * ends by calling btnHledat_Click again, so the grid is re-queried from the database and never
 * patched in place. The search box text is the shared state that decides what is listed and what
 * is printed and exported. Edit and delete read the selected row's cells by column name, so those
 * grid column names must stay in step with this code. Editing needs both fce.HlaskaONeregModulu
 * and fce.EnableEditForUltimateVersion to return true, printing and export only the first; a false
 * result ends the handler with no further action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using tpv;

namespace Obrobitelnost
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmObrobitelnost : Form
    {
        /// <summary>
        /// Module name passed to the title setup and to every HlaskaONeregModulu check, so all of
        /// them refer to the same module.
        /// </summary>
        string sModul = ModulyProg.ModulyProgramu.Obrobitelnost.ToString();
        public frmObrobitelnost()
        {
            InitializeComponent();
        }

        private void btnHledat_Click(object sender, EventArgs e)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                // IFNULL makes a NULL Vymaz count as 0, so only rows with a nonzero Vymaz are
                // hidden.
                ado.SetQuery = @"SELECT id, Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Tvrdost_HB_od, Tvrdost_HB_do, Soustruzeni, Frezovani, Brouseni
                    FROM tb_Obrobitelnost WHERE IFNULL(Vymaz, 0) = 0 AND (Znacka_oceli LIKE @F OR Stav LIKE @F)
                    ORDER BY Znacka_oceli, Stav";
                // The text is wrapped for a contains match on grade or state: "11" becomes "%11%".
                // An empty box gives "%%" and lists every row that is not hidden.
                ado.AddParameter("@F", "%" + txtHledatCo.Text + "%");
                // With auto-generation off, the grid shows only its predefined columns instead of
                // one per selected field.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = ado.ReturnDataTable();
                dataGridView1.Focus();
            }
            catch (Exception ex)
            {
                // On failure only the message is shown, and the grid keeps its previous data.
                MessageBox.Show(ex.Message);
            }
        }

        private void frmObrobitelnost_Load(object sender, EventArgs e)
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
                // Any failure while loading is logged and the form closes instead of staying open
                // half set up.
                new ErrToLog(ex, true, "TPV výpočty");
                Close();
            }
        }

        private void txtHledatCo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Handled stops the default processing of Enter. Selecting the text lets the next
                // typed query replace it. The search is then run directly with null arguments,
                // which btnHledat_Click does not use.
                e.Handled = true;
                txtHledatCo.SelectAll();
                btnHledat_Click(null, null);
            }
        }

        /// <summary>
        /// Prints what the grid currently holds, with the search text as subtitle. Preview chooses
        /// PrintPreviewNoDisplay, otherwise PrintDataGridView is called.
        /// </summary>
        void Tisk(bool Preview)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            DGVPrinter printer = new DGVPrinter();
            printer.Title = "Obrobitelnost ocelí";
            printer.SubTitle = "Hledaná jakost: " + txtHledatCo.Text;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15f;
            printer.SubTitleFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "TPV výpočty";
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

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            if (!fce.EnableEditForUltimateVersion())
                return;

            frmObrobitelnostEdit frm = new frmObrobitelnostEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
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

            // A result of -1 is treated as no selection, and the handler stops.
            int i = fce.SelectedRow(dataGridView1);
            if (i == -1) return;

            // Id is parsed from the raw cell value. The other fields go to the dialog as their
            // displayed, formatted strings.
            int id = int.Parse(dataGridView1["Id", i].Value.ToString());
            frmObrobitelnostEdit frm = new frmObrobitelnostEdit(id,
                dataGridView1["Znacka_oceli", i].FormattedValue.ToString(),
                dataGridView1["Stav", i].FormattedValue.ToString(),
                dataGridView1["Pevnost_Mpa_Od", i].FormattedValue.ToString(),
                dataGridView1["Pevnost_Mpa_Do", i].FormattedValue.ToString(),
                dataGridView1["Tvrdost_HB_od", i].FormattedValue.ToString(),
                dataGridView1["Tvrdost_HB_do", i].FormattedValue.ToString(),
                dataGridView1["Soustruzeni", i].FormattedValue.ToString(),
                dataGridView1["Frezovani", i].FormattedValue.ToString(),
                dataGridView1["Brouseni", i].FormattedValue.ToString());
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                btnHledat_Click(null, null);
                // The selection is restored by position, not by record. The bound check avoids an
                // index past the end when the refreshed list is shorter.
                if (i < dataGridView1.Rows.Count)
                {
                    dataGridView1.Rows[i].Selected = true;
                }
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.HlaskaONeregModulu(sModul))
                return;

            if (!fce.EnableEditForUltimateVersion())
                return;

            int i = fce.SelectedRow(dataGridView1);
            if (i == -1) return;

            int id = int.Parse(dataGridView1["Id", i].Value.ToString());
            // Grade and state are joined with a space so the confirmation names the exact row.
            string jakost = dataGridView1["Znacka_oceli", i].FormattedValue.ToString() + " " + dataGridView1["Stav", i].FormattedValue.ToString();
            if (MessageBox.Show("Opravdu odstranit obrobitelnost " + jakost + "?", "TPV výpočty",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            // Reached only when the user answers Yes.
            Odstranit(id);
        }

        /// <summary>
        /// Zkopíruje řádek do historie a odstraní ho, obojí v jedné transakci.
        /// </summary>
        private void Odstranit(int id)
        {
            // Created outside the try so the catch can still reach it to roll back.
            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The history row is copied from the live row, including its datum and user
                // fields, so this must run before the DELETE. In the reverse order the SELECT
                // would find nothing to copy.
                ado.SetQuery = @"INSERT INTO tb_Obrobitelnost_H
                                    (id_Obrobitelnost, Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Tvrdost_HB_od, Tvrdost_HB_do, Soustruzeni, Frezovani, Brouseni, datum, MachineName, UserName, LogonName)
                                    SELECT id, Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Tvrdost_HB_od, Tvrdost_HB_do, Soustruzeni, Frezovani, Brouseni, datum, MachineName, UserName, LogonName FROM tb_Obrobitelnost WHERE id=@id";
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();

                ado.SetQuery = "DELETE FROM tb_Obrobitelnost WHERE id=@id";
                ado.AddParameter("@id", id);
                ado.ExcecuteCommandTransaction();
                // Commit follows both statements, and the grid refreshes only after it.
                ado.ConfirmTransaction();
                btnHledat_Click(null, null);
            }
            catch (Exception ex)
            {
                // After a rollback, the grid is left as it was and only the error message is
                // shown.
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
                Dictionary<string, string> Parametry = new Dictionary<string, string>();
                // The search text goes into the export as a labelled parameter next to the grid
                // data.
                Parametry.Add("Část hledané jakosti", txtHledatCo.Text);

                ExportToExcel export = new ExportToExcel();
                export.Nazev = "Obrobitelnost ocelí";
                export.ExportDoExcelu1(Parametry, dataGridView1, "Obrobitelnost");
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            // Opens tpv.chm at the given topic id.
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "440");
        }

        private void mylblGradient2_DoubleClick(object sender, EventArgs e)
        {
            // Double-click only restores a maximized window and never maximizes.
            if (this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal. A minimized window is left unchanged.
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
