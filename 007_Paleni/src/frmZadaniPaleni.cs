/*
 * Collects one flame-cutting operation in a dialog with one tab per operation type. The first
 * constructor fills every tab's torch list from the database and puts the given torch text and
 * sheet thickness into each tab. The second constructor calls the first, then loads an existing
 * grid row into the tab whose Tag matches the row's operation. On OK only the selected tab is
 * checked, and the dialog closes with DialogResult.OK once all its fields pass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace Paleni
{
    public partial class frmZadaniPaleni : Form
    {
        // Controls of one tab share the index of the tab (0 Rozmer … 4 Obvod); null where the tab has
        // no such input.
        ComboBox[] cboHoraky;
        NumericUpDown[] numPocet;
        TextBox[] txtTl, txtRozmA, txtRozmB;
        CheckBox[] chkPropal;

        public frmZadaniPaleni(string pocHor, string tlPlechu)
        {
            InitializeComponent();
            cboHoraky = new ComboBox[] { cboPocHoraku1, cboPocHoraku2, cboPocHoraku3, cboPocHoraku4, cboPocHoraku5 };
            numPocet = new NumericUpDown[] { numPocet1, numPocet2, numPocet3, numPocet4, numPocet5 };
            txtTl = new TextBox[] { txtTl_1, txtTl_2, txtTl_3, txtTl_4, txtTl_5 };
            txtRozmA = new TextBox[] { txtRozmA_1, txtRozmA_2, txtRozmA_3, txtRozmA_4, txtRozmA_5 };
            txtRozmB = new TextBox[] { txtRozmB_1, txtRozmB_2, null, txtRozmB_4, null };
            chkPropal = new CheckBox[] { chkPropal1, chkPropal2, null, null, null };
            try
            {
                // The same list as the torch combo of frmPaleni, so its text (pocHor) is found here.
                AdoSQLite sql = new AdoSQLite();
                sql.SetQuery = "SELECT id,  (pocetHoraku || ' hoř./ ' || koeficient) AS popis FROM tb_Horaky WHERE Vymaz = 0 ORDER BY ID";
                DataTable dt = sql.ReturnDataTable();
                foreach (ComboBox cbo in cboHoraky)
                {
                    // Each combo gets its own copy of the table. If the combos were bound to one
                    // shared table, they would share one binding position, so choosing a torch in
                    // one tab would change it in the others.
                    DataTable dtCbo = dt.Copy();
                    cbo.DataSource = dtCbo;
                    cbo.DisplayMember = dtCbo.Columns[1].ToString();
                    cbo.ValueMember = dtCbo.Columns[0].ToString();
                    // FindStringExact compares pocHor with the display text built in the query,
                    // not with the id, and returns -1 when nothing matches.
                    int i = cbo.FindStringExact(pocHor);
                    if (i != -1)
                    {
                        cbo.SelectedIndex = i;
                    }
                    else
                    {
                        fce.SetComboHoraky(cbo);
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
            // This runs even when loading the torches failed, so the thickness is prefilled on
            // every tab either way.
            foreach (TextBox txt in txtTl)
            {
                txt.Text = tlPlechu;
            }
        }

        public frmZadaniPaleni(DataGridViewRow row, string pocHor, string tlPlechu) : this(pocHor, tlPlechu)
        {
            mylblGradient1.Text = "Editace úkonu pálení";
            string operace = Convert.ToString(row.Cells["txt_id_Operace"].Value);
            int t = -1;
            // If several tabs share the Tag, the last one wins. If none matches, t stays -1 and
            // the form stays as the first constructor left it, only retitled.
            for (int i = 0; i < tabOperace.TabPages.Count; i++)
            {
                if (tabOperace.TabPages[i].Tag.ToString() == operace)
                {
                    t = i;
                }
            }
            if (t == -1)
            {
                return;
            }
            tabOperace.SelectedIndex = t;
            VyberHodnotu(cboHoraky[t], row.Cells["txt_id_pocHor"].Value);
            decimal pocet;
            // Assigning Value outside Minimum..Maximum throws, so a count that does not parse or
            // lies out of range is skipped and the default stays.
            if (decimal.TryParse(Convert.ToString(row.Cells["txt_Pocet"].Value), out pocet) && pocet >= numPocet[t].Minimum && pocet <= numPocet[t].Maximum)
            {
                numPocet[t].Value = pocet;
            }
            txtTl[t].Text = Convert.ToString(row.Cells["txt_Tloustka"].Value);
            txtRozmA[t].Text = Convert.ToString(row.Cells["txt_RozmA"].Value);
            // Tabs without this input have null here, so only tabs that have the control are
            // filled.
            if (txtRozmB[t] != null)
            {
                txtRozmB[t].Text = Convert.ToString(row.Cells["txt_RozmB"].Value);
            }
            if (operace == "Drazka")
            {
                txtRozmC_4.Text = Convert.ToString(row.Cells["txt_RozmC"].Value);
            }
            if (chkPropal[t] != null)
            {
                bool propal;
                // Only text that bool.TryParse accepts as true, such as "True", ticks the box;
                // anything else, including an empty cell, leaves it unticked.
                chkPropal[t].Checked = bool.TryParse(Convert.ToString(row.Cells["txt_Propal"].Value), out propal) && propal;
            }
        }

        /// <summary>
        /// Selects the item whose value has the same text (the row holds the id as text or number).
        /// </summary>
        static void VyberHodnotu(ComboBox cbo, object hodnota)
        {
            DataTable dt = cbo.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            // Comparing as strings makes an id stored as the number 5 match the text "5". With no
            // match, the selection set by the constructor stays.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][cbo.ValueMember].ToString() == Convert.ToString(hodnota))
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        bool KontrolaCisla(TextBox txt, bool bPovinne)
        {
            // The trimmed text is written back into the box, so " 0 " becomes "0" and then fails
            // the greater-than-zero check.
            txt.Text = txt.Text.Trim();
            if (txt.Text == "")
            {
                if (bPovinne)
                {
                    errorProvider1.SetError(txt, "Zadejte rozměr!");
                    return false;
                }
                return true;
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
            // Clears marks from an earlier attempt, so only the current errors are shown.
            errorProvider1.Clear();
            int t = tabOperace.SelectedIndex;
            bool bOk = true;
            if (cboHoraky[t].SelectedIndex == -1)
            {
                errorProvider1.SetError(cboHoraky[t], "Vyberte počet hořáků!");
                bOk = false;
            }
            // The &= operator does not short-circuit, so every field is checked and each bad one
            // gets its own error mark in one pass.
            bOk &= KontrolaCisla(txtTl[t], true);
            bOk &= KontrolaCisla(txtRozmA[t], true);
            // An empty inner diameter means a full disc, and the slot radius may stay empty.
            if (txtRozmB[t] != null)
            {
                bOk &= KontrolaCisla(txtRozmB[t], t != 1);
            }
            if (t == 3)
            {
                bOk &= KontrolaCisla(txtRozmC_4, false);
            }
            // This runs only when all checks passed, so both texts are known to parse. For
            // example, outer 100 with inner 100 is rejected, while inner 99.5 passes.
            if (bOk && t == 1 && txtRozmB_2.Text != "" && double.Parse(txtRozmB_2.Text) >= double.Parse(txtRozmA_2.Text))
            {
                errorProvider1.SetError(txtRozmB_2, "Vnitřní průměr musí být menší než vnější!");
                bOk = false;
            }
            if (!bOk)
            {
                return;
            }
            // Setting DialogResult ends ShowDialog with OK. On any failure the method returned
            // earlier, leaving the form open with the marks shown.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
