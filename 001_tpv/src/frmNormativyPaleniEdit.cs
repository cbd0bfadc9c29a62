/*
 * Dialog that adds or edits one burning norm: a material thickness range from–to, a burning time
 * and a burning course, linked to a way of burning. The parameterless constructor leaves both ids
 * at -1 for add mode. The other constructor fills the text boxes and both ids, and the Load
 * handler then fills the way combo and locks it when a way is already set. The Změnit button can
 * put a brand-new way name into the combo, and the save handler inserts that name into
 * zpusob_paleni before the norm. A successful save closes with DialogResult.OK so the calling form
 * can reload.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace tpv
{
    public partial class frmNormativyPaleniEdit : Form
    {
        /// <summary>
        /// -1 means add mode. The edit constructor sets the id of the norm row being edited, and
        /// the save handler picks the update path when it is not -1.
        /// </summary>
        int id_PalNorm = -1;
        /// <summary>
        /// Id of the way of burning. It stays -1 until the edit constructor sets it or the add path
        /// resolves it from the combo. Load locks the combo whenever it is not -1.
        /// </summary>
        int id_ZP = -1;
             


        private void btnZpet_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            bool er = false;
            // Clears marks left by an earlier attempt, so only fields that are still invalid show
            // an error. All four fields are checked before returning, so every bad field is marked
            // at once.
            ep.Clear();
            if (!fce.IsDouble(txtTlMatOd.Text))
            {
                ep.SetError(txtTlMatOd,"Zadejte prosím číslo");
                er = true;
            }
            if (!fce.IsDouble(txtTlMatDo.Text))
            {
                ep.SetError(txtTlMatDo, "Zadejte prosím číslo");
                er = true;
            }
            if (!fce.IsDouble(txtCasPal.Text))
            {
                ep.SetError(txtCasPal, "Zadejte prosím číslo");
                er = true;
            }
            if (!fce.IsDouble(txtProPal.Text))
            {
                ep.SetError(txtProPal, "Zadejte prosím číslo");
                er = true;
            }
            AdoSQLite ado = new AdoSQLite();
            // Nothing is written while any field has failed validation.
            if (er) { return; }
            ado = new AdoSQLite();
            if (id_PalNorm == -1)
            {
                try
                {
                    // SelectedValue is null after btnZpusobPalNorm_Click has cleared the data
                    // source and added a typed name as a plain item. In that case the name is
                    // first stored as a new way of burning, and its id is read back by name.
                    if (cboZpusobPal.SelectedValue == null)
                    {
                        ado.SetQuery = @"INSERT INTO zpusob_paleni (nazev_zpusobu_paleni,zaznam_vytvoril, stanice_vytvoril, uzivatel_vytvoril)VALUES(@zpusob_paleni, @zaznam_vytvoril, @stanice_vytvoril, @uzivatel_vytvoril)";
                        ado.AddParameter("zpusob_paleni", cboZpusobPal.Text.Trim());
                        ado.AddParameter("zaznam_vytvoril", DateTime.Now);
                        ado.AddParameter("stanice_vytvoril", Environment.MachineName);
                        ado.AddParameter("uzivatel_vytvoril", Environment.UserName);
                        ado.ExecuteCommand();

                        ado.SetQuery = @"SELECT id_zpusoby_paleni FROM zpusob_paleni WHERE nazev_zpusobu_paleni=@nazev_zpusobu_paleni";
                        ado.AddParameter("nazev_zpusobu_paleni", cboZpusobPal.Text.Trim());
                        DataTable dtZpusoby = ado.ReturnDataTable();
                        // Takes the first matching row. btnZpusobPalNorm_Click refuses names
                        // already in the table, so one row is expected.
                        id_ZP = int.Parse(dtZpusoby.Rows[0][0].ToString());
                    }
                    else
                    {
                      id_ZP = int.Parse(cboZpusobPal.SelectedValue.ToString());
                    }

                    ado.SetQuery = @"INSERT INTO norm_pal (tlouska_mat_od,tlouska_mat_do,cas_paleni,prubeh_paleni,id_zpusoby_paleni, zaznam_vytvoril, stanice_vytvoril, uzivatel_vytvoril)VALUES(@tlouska_mat_od,@tlouska_mat_do,@cas_paleni,@prubeh_paleni,@id_zpusoby_paleni, @zaznam_vytvoril, @stanice_vytvoril, @uzivatel_vytvoril)";
                    ado.AddParameterAsDouble("tlouska_mat_od", txtTlMatOd.Text);
                    ado.AddParameterAsDouble("tlouska_mat_do", txtTlMatDo.Text);
                    ado.AddParameterAsDouble("cas_paleni", txtCasPal.Text);
                    ado.AddParameterAsDouble("prubeh_paleni", txtProPal.Text);
                    ado.AddParameter("id_zpusoby_paleni", id_ZP);
                    ado.AddParameter("zaznam_vytvoril", DateTime.Now);
                    ado.AddParameter("stanice_vytvoril", Environment.MachineName);
                    ado.AddParameter("uzivatel_vytvoril", Environment.UserName);
                    ado.ExecuteCommand();
                    
                    // OK tells the caller to reload its list. On failure the dialog stays open and
                    // shows the exception message.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                 
                    // Editing does not change the row in place. The old norm is marked odstraneno
                    // = 1 and a new row with the entered values is inserted, both in one
                    // transaction committed by ConfirmTransaction. The edited norm therefore ends
                    // up with a new id_pal_norm.
                    ado.SetQuery = "" +
                           @"UPDATE norm_pal SET odstraneno = 1,zaznam_zmenil=@zaznam_zmenil, stanice_zmenil=@stanice_zmenil, uzivatel_zmenil=@uzivatel_zmenil WHERE id_pal_norm =@cislo";
                    ado.AddParameter("cislo", id_PalNorm);
                    ado.AddParameter("zaznam_zmenil", DateTime.Now);
                    ado.AddParameter("stanice_zmenil", Environment.MachineName);
                    ado.AddParameter("uzivatel_zmenil", Environment.UserName);
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery = "" +
                      @"INSERT INTO norm_pal (tlouska_mat_od,tlouska_mat_do,cas_paleni,prubeh_paleni,id_zpusoby_paleni, zaznam_vytvoril, stanice_vytvoril, uzivatel_vytvoril)VALUES(@tlouska_mat_od,@tlouska_mat_do,@cas_paleni,@prubeh_paleni,@id_zpusoby_paleni, @zaznam_vytvoril, @stanice_vytvoril, @uzivatel_vytvoril)";
                    ado.AddParameter("cislo", id_PalNorm);
                    ado.AddParameterAsDouble("tlouska_mat_od", txtTlMatOd.Text);
                    ado.AddParameterAsDouble("tlouska_mat_do", txtTlMatDo.Text);
                    ado.AddParameterAsDouble("cas_paleni", txtCasPal.Text);
                    ado.AddParameterAsDouble("prubeh_paleni", txtProPal.Text);
                    // In edit mode Load has preselected id_ZP and disabled the combo, so
                    // SelectedValue holds that way's id.
                    ado.AddParameter("id_zpusoby_paleni", cboZpusobPal.SelectedValue);
                    ado.AddParameter("zaznam_vytvoril", DateTime.Now);
                    ado.AddParameter("stanice_vytvoril", Environment.MachineName);
                    ado.AddParameter("uzivatel_vytvoril", Environment.UserName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Also rolls back the soft delete, so a failed insert leaves the old norm in
                    // place.
                    ado.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void frmNormativyPaleniEdit_Load(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            // Only ways not marked as deleted are offered. Column 1 is shown and column 0 is the
            // key, so the combo depends on the column order of zpusob_paleni.
            ado.SetQuery = @"SELECT * FROM zpusob_paleni WHERE odstraneno=0";
            DataTable dtZpusoby = ado.ReturnDataTable();
            cboZpusobPal.DataSource = dtZpusoby;
            cboZpusobPal.DisplayMember = dtZpusoby.Columns[1].ToString();
            cboZpusobPal.ValueMember = dtZpusoby.Columns[0].ToString();
            if (id_ZP !=-1)
            {
                // Boxed as long because matching by SelectedValue compares boxed values with
                // Equals, and a boxed int never equals a boxed long.
                cboZpusobPal.SelectedValue = (long)id_ZP;
                cboZpusobPal.Enabled = false;
                btnZpusobPalNorm.Enabled = false;
            }
        }

        private void btnZpusobPalNorm_Click(object sender, EventArgs e)
        {
            
            // The default text is empty. Cancel leaves the combo unchanged.
            InputBoxResult inpb = InputBox.Show("Zadejte název zpusobu paleni?", "tpv - Přidat nový způsob paleni", string.Empty);
            if (inpb.ReturnCode == DialogResult.OK)
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = @"select count(*) from zpusob_paleni WHERE nazev_zpusobu_paleni=@nazev_zpusobu_paleni";
                ado.AddParameter("nazev_zpusobu_paleni", inpb.Text.Trim());
                // A count query on the trimmed input rejects names that already exist.
                int zbyva = ado.ReturnIntOneValue();
                if (zbyva > 0)
                {
                    MessageBox.Show("Tento název již máte zadaný!", "tpv - Přidat nový způsob paleni", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The data source must be detached first, because Items.Add throws on a bound
                // combo. This also drops the loaded ways from the list and leaves SelectedValue
                // null, which the save handler reads as "insert this name as a new way".
                cboZpusobPal.DataSource = null;
                cboZpusobPal.Items.Add(inpb.Text);
                // With DropDownList style, setting Text selects the matching item that was just
                // added.
                cboZpusobPal.Text = inpb.Text;
              
            }
        }   
    }
}
