/*
 * A dialog for entering or editing one weld. The first constructor loads the weld types of the
 * welding method chosen in the combo it is given from SQLite. The second constructor also copies
 * one grid row's values into the fields. btnOK_Click checks the type and the length, and closes
 * with DialogResult.OK only when both pass; the entered values stay in the public controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace VypocetSvarovani
{
    public partial class frmZadaniSvarovani : Form
    {
        public frmZadaniSvarovani(ComboBox cboZpusobSvar)
        {
            InitializeComponent();
            mylblGradient1.Text = cboZpusobSvar.Text;
            try
            {
                // Weld types of the welding method chosen in frmVypocetSvarovani2.
                AdoSQLite sql = new AdoSQLite();
                sql.SetQuery = "SELECT ID, TypSvaru FROM tb_Svar WHERE Id_ZpusobSvarovani = @id ORDER BY ID";
                sql.AddParameter("@id", cboZpusobSvar.SelectedValue);
                DataTable dt = sql.ReturnDataTable();
                cboTypSvaru.DataSource = dt;
                // Column 1 (TypSvaru) is the text shown and column 0 (ID) is the value, matching
                // the SELECT order.
                cboTypSvaru.DisplayMember = dt.Columns[1].ToString();
                cboTypSvaru.ValueMember = dt.Columns[0].ToString();
            }
            catch (Exception ex)
            {
                // If the query fails, the error is logged and the form still opens with no weld
                // types, so OK then reports a missing type.
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Chaining to the first constructor loads the list before the row's weld ID is looked up
        /// in it.
        /// </summary>
        public frmZadaniSvarovani(DataGridViewRow row, ComboBox cboZpusobSvar) : this(cboZpusobSvar)
        {
            DataTable dt = cboTypSvaru.DataSource as DataTable;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Both sides are compared as text, so an ID of 5 matches a cell holding 5 or
                    // "5". The loop does not stop at a match, and a row with no match leaves the
                    // selection unchanged.
                    if (dt.Rows[i][cboTypSvaru.ValueMember].ToString() == Convert.ToString(row.Cells["col_idSvar"].Value))
                    {
                        cboTypSvaru.SelectedIndex = i;
                    }
                }
            }
            txtDelka.Text = Convert.ToString(row.Cells["col_DelkaS"].Value);
            txtPoznamka.Text = Convert.ToString(row.Cells["col_Poznamka"].Value);
            chkPlochy.Checked = JeZaskrtnuto(row.Cells["col_chkPlochy"].Value);
            chkPredehrev.Checked = JeZaskrtnuto(row.Cells["col_chkPredehrev"].Value);
            ChkSvarKratky.Checked = JeZaskrtnuto(row.Cells["col_SvarKratky"].Value);
            chkPolohaSvisla.Checked = JeZaskrtnuto(row.Cells["col_Svisly"].Value);
        }

        /// <summary>
        /// The check columns hold a bool or its text ("True"/"False").
        /// </summary>
        static bool JeZaskrtnuto(object hodnota)
        {
            bool b;
            // For example, true or "True" gives true, while null (read as ""), "1" or "ano" fail
            // to parse and give false.
            return bool.TryParse(Convert.ToString(hodnota), out b) && b;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool bOk = true;
            if (cboTypSvaru.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboTypSvaru, "Vyberte typ svaru!");
                bOk = false;
            }
            // The trimmed text is written back, so the box shows exactly the value that was
            // checked.
            txtDelka.Text = txtDelka.Text.Trim();
            if (txtDelka.Text == "")
            {
                errorProvider1.SetError(txtDelka, "Zadejte délku svaru!");
                bOk = false;
            }
            else if (!fce.IsDouble(txtDelka.Text))
            {
                errorProvider1.SetError(txtDelka, "Zadaná hodnota není číslo!");
                bOk = false;
            }
            else if (double.Parse(txtDelka.Text) <= 0)
            {
                errorProvider1.SetError(txtDelka, "Zadejte hodnotu větší než 0!");
                bOk = false;
            }
            // Every check runs before this return, so all bad fields are marked together.
            if (!bOk)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
