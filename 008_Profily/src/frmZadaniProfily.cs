/*
 * Collects one profile entry on one of two tabs: a standard profile picked by type and size with a
 * count, a mode and one value, or another profile picked by shape with up to three values. The
 * default constructor binds the combo boxes from SQLite queries while bNacitani is true, then
 * clears it and fills the size list and the R labels itself. The row constructor chains to it and
 * copies grid cells into the tab named by col_id_Operace. btnOK checks only the selected tab's
 * fields and closes with OK when all pass; callers read the public controls afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace Profily
{
    public partial class frmZadaniProfily : Form
    {
        /// <summary>
        /// True while the combos are being bound, so their change events do not query yet.
        /// </summary>
        bool bNacitani = true;

        public frmZadaniProfily()
        {
            // Must run first: it creates the controls and wires their SelectedIndexChanged
            // handlers, which fire during the binding below but return at once because bNacitani
            // is still true.
            InitializeComponent();
            try
            {
                // Same lists as the tabs Profily and Profily ostatní of 011 frmVypoctyHmotnosti.
                AdoSQLite sql = new AdoSQLite();
                sql.SetQuery = "SELECT DISTINCT Id, Profil FROM tb_ProfilyS WHERE Storno = 0 ORDER BY Profil";
                DataTable dt = sql.ReturnDataTable();
                cboProfil.DataSource = dt;
                // The column names become the members, so the list shows Profil and SelectedValue
                // returns Id.
                cboProfil.DisplayMember = dt.Columns[1].ToString();
                cboProfil.ValueMember = dt.Columns[0].ToString();
                fce.SetComboProfil(cboProfil);

                sql = new AdoSQLite();
                sql.SetQuery = "SELECT Id, ProfileName FROM [tb_ProfilyOst] ORDER BY ID";
                DataTable dt2 = sql.ReturnDataTable();
                cboProfilOst.DataSource = dt2;
                cboProfilOst.DisplayMember = dt2.Columns[1].ToString();
                cboProfilOst.ValueMember = dt2.Columns[0].ToString();
                fce.SetComboProfilOst(cboProfilOst);
            }
            catch (Exception ex)
            {
                // A failed query is logged and construction continues; combos left without a
                // selection make NactiRozmery and PopiskyOst return early.
                new ErrToLog(ex, true, "TPV výpočty");
            }
            // This fires the mode handler, which sets the length or mass label; the Ost mode
            // handler is PopiskyOst, which still returns here.
            cboVypocetHmDel.SelectedIndex = 0;
            cboVypocetHmDelOst.SelectedIndex = 0;
            // The flag is cleared before the two explicit calls, since the events raised during
            // binding did no work.
            bNacitani = false;
            NactiRozmery();
            PopiskyOst();
        }

        /// <summary>
        /// this() binds every combo first, so VyberHodnotu has items to search.
        /// </summary>
        public frmZadaniProfily(DataGridViewRow row) : this()
        {
            mylblGradient1.Text = "Editace profilu";
            string operace = Convert.ToString(row.Cells["col_id_Operace"].Value);
            decimal pocet;
            // A failed parse leaves 0, and the clamp keeps Value within Minimum..Maximum so the
            // NumericUpDown does not throw: "abc" or "0" becomes 1, and 25000 becomes 10000.
            decimal.TryParse(Convert.ToString(row.Cells["col_Pocet"].Value), out pocet);
            pocet = Math.Max(numPocetProfil.Minimum, Math.Min(numPocetProfil.Maximum, pocet));
            bool prorez = Convert.ToString(row.Cells["col_Prorez"].Value) == "ANO";
            // Only the text "0" gives mode 0; any other text, including an empty cell, gives mode
            // 1.
            int mod = Convert.ToString(row.Cells["col_VypHmDelky"].Value) == "0" ? 0 : 1;
            // If col_id_Operace matches neither tab, only the title changes and the first tab
            // stays with its defaults.
            if (operace == "Profily")
            {
                tabOperace.SelectedTab = tabProfily;
                // Selecting the profile runs NactiRozmery, which rebinds the size combo, so the
                // size has to be chosen after it.
                VyberHodnotu(cboProfil, row.Cells["col_Profil"].Value);
                VyberHodnotu(cboProfilRozmer, row.Cells["col_RozmA"].Value);
                numPocetProfil.Value = pocet;
                cboVypocetHmDel.SelectedIndex = mod;
                // col_RozmC keeps the entered length or mass; col_Delka is overwritten by the result.
                txtProfilDelka.Text = Convert.ToString(row.Cells["col_RozmC"].Value);
                chkProfilProrez.Checked = prorez;
            }
            if (operace == "ProfilyOst")
            {
                tabOperace.SelectedTab = tabProfilyOst;
                // Both this selection and the mode below run PopiskyOst, so the R labels match the
                // stored shape and mode.
                VyberHodnotu(cboProfilOst, row.Cells["col_Profil"].Value);
                numPocetProfilOst.Value = pocet;
                cboVypocetHmDelOst.SelectedIndex = mod;
                txtProfilOstR1.Text = Convert.ToString(row.Cells["col_RozmA"].Value);
                txtProfilOstR2.Text = Convert.ToString(row.Cells["col_RozmB"].Value);
                txtProfilOstR3.Text = Convert.ToString(row.Cells["col_RozmC"].Value);
                chkProrezOst.Checked = prorez;
            }
        }

        /// <summary>
        /// Selects the item whose value has the same text (the row holds the id as text or number).
        /// </summary>
        static void VyberHodnotu(ComboBox cbo, object hodnota)
        {
            // Works only for combos bound to a DataTable; with no match the current selection is
            // left unchanged.
            DataTable dt = cbo.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Comparing as text lets a numeric id such as 5 match the cell text "5".
                if (dt.Rows[i][cbo.ValueMember].ToString() == Convert.ToString(hodnota))
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        void NactiRozmery()
        {
            // Returns while binding or when no profile is selected, so no query runs with an empty
            // parameter.
            if (bNacitani || cboProfil.SelectedValue == null)
            {
                return;
            }
            try
            {
                AdoSQLite sql = new AdoSQLite();
                sql.SetQuery = "SELECT id, Oznaceni FROM tb_Profily WHERE IdProfil = @P ORDER BY ID";
                sql.AddParameters["@P"] = cboProfil.SelectedValue.ToString();
                DataTable dt = sql.ReturnDataTable();
                cboProfilRozmer.DataSource = dt;
                cboProfilRozmer.DisplayMember = dt.Columns[1].ToString();
                // Replacing the DataSource resets the size selection; an empty result leaves
                // SelectedIndex at -1, which btnOK rejects.
                cboProfilRozmer.ValueMember = dt.Columns[0].ToString();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Labels of R1..R3 by the shape code (tb_ProfilyOst.Id: 1 flat, 2 tube, 3 round, other
        /// hexagon, as frmProfily.VypoctiCas reads it) and by the mode (0 = length given).
        /// </summary>
        void PopiskyOst()
        {
            if (bNacitani || cboProfilOst.SelectedValue == null)
            {
                return;
            }
            // Mode index 0 labels the value as length, any other index as mass.
            string sDelka = cboVypocetHmDelOst.SelectedIndex == 0 ? "Délka (mm):" : "Hmotnost (kg):";
            int tvar = Tvar();
            switch (tvar)
            {
                case 1:
                    lblProfilOstR1.Text = "Šířka (mm):";
                    lblProfilOstR2.Text = "Tloušťka (mm):";
                    break;
                case 2:
                    lblProfilOstR1.Text = "Průměr (mm):";
                    lblProfilOstR2.Text = "Tloušťka stěny (mm):";
                    break;
                case 3:
                    lblProfilOstR1.Text = "Průměr (mm):";
                    lblProfilOstR2.Text = sDelka;
                    break;
                default:
                    lblProfilOstR1.Text = "Rozměr S (mm):";
                    lblProfilOstR2.Text = sDelka;
                    break;
            }
            lblProfilOstR3.Text = sDelka;
            // R3 shows only for shapes 1 and 2; e.g. shape 3 gets diameter in R1, length or mass
            // in R2, and R3 hidden.
            lblProfilOstR3.Visible = txtProfilOstR3.Visible = tvar == 1 || tvar == 2;
        }

        int Tvar()
        {
            // Returns 0 when nothing is selected or the value is not an integer, which PopiskyOst
            // handles as its default case.
            int tvar = 0;
            if (cboProfilOst.SelectedValue != null)
            {
                int.TryParse(cboProfilOst.SelectedValue.ToString(), out tvar);
            }
            return tvar;
        }

        private void cboProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            NactiRozmery();
        }

        private void cboVypocetHmDel_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblProfilDelka.Text = cboVypocetHmDel.SelectedIndex == 0 ? "Délka (mm):" : "Hmotnost (kg):";
        }

        private void cboProfilOst_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopiskyOst();
        }

        bool KontrolaCisla(TextBox txt)
        {
            // The trimmed text is written back into the box, so callers read it without spaces.
            txt.Text = txt.Text.Trim();
            // Checks in order empty, not a number, not above 0; the first failure sets the error
            // on that box and returns false, so "0" or "-3" fail only the last check.
            if (txt.Text == "")
            {
                errorProvider1.SetError(txt, "Zadejte rozměr!");
                return false;
            }
            if (!fce.IsDouble(txt.Text))
            {
                errorProvider1.SetError(txt, "Zadaná hodnota není číslo!");
                return false;
            }
            if (double.Parse(txt.Text) <= 0)
            {
                errorProvider1.SetError(txt, "Zadejte hodnotu větší než 0!");
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Removes the marks left by an earlier failed click.
            errorProvider1.Clear();
            bool bOk = true;
            if (tabOperace.SelectedTab == tabProfily)
            {
                if (cboProfilRozmer.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cboProfilRozmer, "Vyberte rozměr profilu!");
                    bOk = false;
                }
                // &= does not short-circuit, so every field is checked and all errors appear at
                // once.
                bOk &= KontrolaCisla(txtProfilDelka);
            }
            else
            {
                if (cboProfilOst.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cboProfilOst, "Vyberte profil!");
                    bOk = false;
                }
                bOk &= KontrolaCisla(txtProfilOstR1);
                bOk &= KontrolaCisla(txtProfilOstR2);
                // R3 (length or mass) only for flat and tube; round and hexagon take it in R2.
                if (Tvar() == 1 || Tvar() == 2)
                {
                    bOk &= KontrolaCisla(txtProfilOstR3);
                }
                else
                {
                    // A shape without R3 gets an empty R3, so text left from another shape is not
                    // returned with the result.
                    txtProfilOstR3.Text = "";
                }
            }
            if (!bOk)
            {
                return;
            }
            // Reached only when every check passed; otherwise the dialog stays open with the
            // errors shown.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
