/*
 * Lists the NORM_PROPAL records in a read-only grid sorted by Prurez and lets the user add, edit
 * or delete them. New and edit open frmNormativyPropalEdit as a modal dialog and reload the grid
 * only when it returns OK. Double-clicking a cell runs the same handler as the edit button.
 */
using System;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmNormativyPropal 
    {
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FrmNormativyPropal_Load(Object sender, EventArgs e)
        {
            this.RefreshGrid();
        }

        /// <summary>
        /// Rebinds the grid to a freshly queried table on every call, so the grid shows the
        /// database state after each change.
        /// </summary>
        void RefreshGrid()
        {
            AdoSQLite Ado = new AdoSQLite();
            Ado.SetQuery = "select ID, Prurez, pruml from NORM_PROPAL ORDER BY Prurez;";
            this.dataGridView1.DataSource = Ado.ReturnDataTable();
        }

        private void btnDelete_Click(Object sender, System.EventArgs e)
        {
            // -1 means no row is selected, so nothing happens.
            int index = fce.SelectedRow(this.dataGridView1);
            if (index == -1) return;

            int id = int.Parse(this.dataGridView1["ID", index].Value.ToString());

            string Prurez = this.dataGridView1["Prurez", index].Value.ToString();

            DialogResult DR = MessageBox.Show("Opravdu chcete smazat profil " + Prurez + "?"
                , "Zpráva z programu" , MessageBoxButtons.YesNo , MessageBoxIcon.Warning);
            if (DR != DialogResult.Yes) return;


            AdoSQLite Ado = new AdoSQLite();

            try
            {
                // The record and its NORM_PROPALTABLE rows linked by IDPROPAL are removed in one
                // transaction. If either step fails, RejectTransaction undoes both and the grid is
                // not refreshed.
                Ado.SetQuery = "delete from NORM_PROPAL WHERE ID = @id;";
                Ado.AddParameter("@id" , id);
                Ado.ExcecuteCommandTransaction() ;


                Ado.SetQuery = "delete from NORM_PROPALTABLE WHERE IDPROPAL = @id;";
                Ado.AddParameter("@id" , id);
                Ado.ExcecuteCommandTransaction() ;

                Ado.ConfirmTransaction();
                this.RefreshGrid();
            }
            catch (Exception ex)
            {
                Ado.RejectTransaction();
                MessageBox.Show(ex.Message);
            }

        }

        private void btnEdit_Click(Object sender, System.EventArgs e)
        {
            try
            {
                
                int index = fce.SelectedRow(this.dataGridView1);
                if (index == -1) return;

                int id = int.Parse(this.dataGridView1["ID", index].Value.ToString());

                // The Prurez text holds a "from-to" thickness range. For example, "2.5-4" splits
                // on the dash into "2.5" and "4", and the dot is turned into a decimal comma
                // ("2,5") before parsing. Text without a dash makes Data[1] throw, which the catch
                // below shows as a message.
                string d = this.dataGridView1["Prurez", index].Value.ToString();
                double Prurez = double.Parse(this.dataGridView1["pruml", index].Value.ToString());


                string [] Data = d.Split(new char[]{'-'});

                double tloOd = double.Parse(Data[0].Trim().Replace('.' , ','));
                double tloDo = double.Parse(Data[1].Trim().Replace('.', ','));


                frmNormativyPropalEdit frm = new frmNormativyPropalEdit(id, tloOd, tloDo, Prurez);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult dlg = frm.ShowDialog();

                if(dlg == DialogResult.OK)
                {
                    this.RefreshGrid();
                    // Reselects the row at the same position index in the refreshed grid.
                    this.dataGridView1.Rows[index].Selected = true;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnNew_Click(Object sender, System.EventArgs e)
        {
            frmNormativyPropalEdit frm = new frmNormativyPropalEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dlg = frm.ShowDialog();

            // Only a confirmed save reloads the grid; cancelling leaves it as it was.
            if(dlg == DialogResult.OK) this.RefreshGrid();
        }
    }
}
