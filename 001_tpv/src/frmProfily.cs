/*
 * Manages profiles in two levels. The combo lists profiles with no VisItem value, and the grid
 * shows the profiles whose IDPridelProfily equals the chosen combo value. On load, the combo is
 * filled before the grid, because the grid query reads the combo's SelectedValue. Edit and insert
 * open frmProfilyEdit as a modal dialog and reload only when it returns OK. Delete removes the
 * profile's PridelProfily rows and then its Profily row in one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmProfily : Form
    {
        public frmProfily()
        {
            InitializeComponent();
        }

        // procedura pro nacteni profilu
        private void NactiProfily()
        {
            AdoSQLite Query = new AdoSQLite();
            // Only profiles without a VisItem value are offered as choices, in the order of their
            // Poradi.
            Query.SetQuery = "SELECT IDProfily,Nazev FROM Profily WHERE VisItem IS NULL ORDER BY Poradi";
            DataTable dt = Query.ReturnDataTable();
            cboProfil.DataSource = dt;
            // Display and value members are taken by position in the SELECT list: index 1 is Nazev
            // and index 0 is IDProfily, so reordering the selected columns swaps them.
            cboProfil.DisplayMember = dt.Columns[1].ToString();
            cboProfil.ValueMember = dt.Columns[0].ToString();
        }

        // procedura pro nacteni profilu v gridu
        private void NactiDataGrid()
        {
            AdoSQLite Query = new AdoSQLite();
            Query.SetQuery = "SELECT * FROM Profily WHERE IDPridelProfily=@ProfilId " +
            "ORDER BY IDPridelProfily,Poradi,Nazev";
            // Uses the IDProfily of the chosen combo row, so the grid shows only the profiles
            // assigned under it.
            Query.AddParameter("@ProfilId", cboProfil.SelectedValue);
            dataGridView1.DataSource = Query.ReturnDataTable();
        }

        // kliknouti na zmenu v gridu
        private void BtnZmen_Click(object sender, EventArgs e)
        {
            try
            {
                // zda je oznaceny nejaky radek
                int radek = fce.SelectedRow(dataGridView1);
                // neni zadny radek oznaceny
                if (radek == -1)
                    return;
                // zde se nachazi vybrany radek v gridu
                int IDPrideluProfil = int.Parse(dataGridView1["IDProfily", radek].Value.ToString());
                // Cells are addressed by the column Name set in the designer, such as
                // "valid_from", not by header text; a null cell value throws, and the catch below
                // shows the message.
                string Nazev = dataGridView1["Nazev", radek].Value.ToString();
                string Polozky = dataGridView1["Polozky", radek].Value.ToString();
                string PriloznychOpened = dataGridView1["PriloznychOpened", radek].Value.ToString();
                string PolozkningOpened = dataGridView1["PolozkningOpened", radek].Value.ToString();
                string BezTonic = dataGridView1["BezTonic", radek].Value.ToString();
                string BezPoriciPolozky = dataGridView1["BezPoriciPolozky", radek].Value.ToString();
                string BezPriloh = dataGridView1["BezPriloh", radek].Value.ToString();
                string valLev = dataGridView1["valid_from", radek].Value.ToString();
                string valPra = dataGridView1["valid_to", radek].Value.ToString();
                // Formular pro zmenu polozky
                frmProfilyEdit f = new frmProfilyEdit(IDPrideluProfil, int.Parse(cboProfil.SelectedValue.ToString()),
                Nazev, Polozky, PriloznychOpened, PolozkningOpened, BezTonic, BezPoriciPolozky, BezPriloh, valLev, valPra);
                // The dialog gets the row's current values plus the combo's IDProfily as an int,
                // so it can prefill its fields.
                f.StartPosition = FormStartPosition.CenterParent;
                DialogResult vysl = f.ShowDialog();
                if (vysl == DialogResult.OK)
                {
                    // After the reload, the row is selected again by its old index, not by ID, so
                    // the same position is highlighted.
                    NactiDataGrid();
                    // prepnout fokus na grid
                    dataGridView1.Rows[radek].Selected = true;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        // dvojklik v gridu
        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit handler; it ignores its sender and args, so passing
            // nulls is harmless.
            BtnZmen_Click(null, null);
        }

        private void BtnInsert_Click(object sender, EventArgs e)
        {
            // vlozeni noveho profilu, formular
            frmProfilyEdit f = new frmProfilyEdit();
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult vysl = f.ShowDialog();
            if (vysl == DialogResult.OK)
            {
                // The combo is refilled first so that a newly added parent profile is listed.
                // Setting Text to the dialog's combo text then selects that parent, and the grid
                // is reloaded for it.
                NactiProfily();
                cboProfil.Text = f.cboProfil.Text;
                NactiDataGrid();
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // zda je oznaceny nejaky radek
            int radek = fce.SelectedRow(dataGridView1);
            // neni zadny radek oznaceny
            if (radek == -1)
                return;
            // zde se nachazi vybrany radek v gridu
            int ID = int.Parse(dataGridView1["IDProfily", radek].Value.ToString());
            string prid = dataGridView1["Nazev", radek].Value.ToString();
            // The profile's name is shown in the prompt; any answer other than Yes leaves the data
            // untouched.
            DialogResult res = MessageBox.Show("Jste si jisti, že chcete smazat profil " + prid + " ?", "Pozor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res != DialogResult.Yes)
                return;
            // One AdoSQLite instance runs both deletes, so ConfirmTransaction commits them
            // together. Assignments in PridelProfily are deleted before the profile row they refer
            // to.
            AdoSQLite Query = new AdoSQLite();
            // mazani
            try
            {
                // SQL prikaz
                Query.SetQuery = "DELETE FROM PridelProfily WHERE IDProfily=@ProfilId";
                Query.AddParameter("@ProfilId", ID);
                Query.ExcecuteCommandTransaction();
                // SQL prikaz
                Query.SetQuery = "DELETE FROM Profily WHERE IDProfily=@ProfilId";
                Query.AddParameter("@ProfilId", ID);
                Query.ExcecuteCommandTransaction();
                // potvrdit transakci
                Query.ConfirmTransaction();
                // refresh DataGridu
                NactiDataGrid();
            }
            catch (Exception x)
            {
                // If either delete fails, both are rolled back, and the grid is not refreshed.
                Query.RejectTransaction();
                MessageBox.Show(x.Message);
            }
        }

        // zmena v kombu profilu
        private void CboProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change in the combo requeries the grid for the new parent profile.
            NactiDataGrid();
        }

        // nacteni formulare
        private void FrmProfily_Load(object sender, EventArgs e)
        {
            // This order matters: NactiDataGrid needs the combo already bound to supply
            // SelectedValue.
            NactiProfily();
            NactiDataGrid();
        }

        // koniec
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
