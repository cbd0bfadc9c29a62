/*
 * Maintains the list of models. naplnData loads models not marked as deleted into grdvYoYo_1 and
 * fills three combo columns: quality controllers (operator group 1), packers (group 3) and card
 * types. Save writes the grid rows back with one UPDATE per row. The plus button inserts a model
 * with the next numeric code, and the minus button soft-deletes a model that no live lis record
 * uses. Print hands the grid rows to RTPrint, and the description button opens frmPopisModelu for
 * the current row. Adding and deleting end with naplnData, which rebuilds the grid from the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmSeznamModelu : Form
    {
        public frmSeznamModelu()
        {
            InitializeComponent();
        }

        private void frmSeznamModelu_Load(object sender, EventArgs e)
        {
            naplnData();
                     
        }
        private void btnUlozit_Click(object sender, EventArgs e)
        {
           
            foreach (DataGridViewRow dgvR in grdvYoYo_1.Rows)
            {
                // Empty combo cells are set to 0 before the UPDATE, so each reference column gets
                // a number rather than a null.
                if (dgvR.Cells["dgvSeznamModelu_kontrol"].Value == null)
                {
                    dgvR.Cells["dgvSeznamModelu_kontrol"].Value = 0;
                }
                if (dgvR.Cells["dgvSeznamModelu_zabalovacka"].Value == null)
                {
                    dgvR.Cells["dgvSeznamModelu_zabalovacka"].Value = 0;
                }
                if (dgvR.Cells["dgvSeznamModelu_kart"].Value == null)
                {
                    dgvR.Cells["dgvSeznamModelu_kart"].Value = 0;
                }
                // A row without a code ends the whole save at once. Later rows are not written and
                // the success message is not shown.
                if (dgvR.Cells["dgvSeznamModelu_kod"].Value == null)
                {
                    return;
                }
                AdoSQLite ado = new AdoSQLite();
                // Column dgvSeznamModelu_col holds id_model. Rows whose id is 0 are passed over
                // without an UPDATE.
                int id_model_dgv = int.Parse(dgvR.Cells["dgvSeznamModelu_col"].Value.ToString());
                if (id_model_dgv == 0)
                {
                    continue;
                }
                else
                {
                    // Every listed row is written back, changed or not, matched by id_model.
                    ado.SetQuery = @"UPDATE model SET " +
                                    " kod_modelu=@kod_modelu," +
                                    " nazev_modelu=@nazev_modelu," +
                                    " id_operator = @kontrola," +
                                    " id_zabal=@zabalovac," +
                                    " id_karty = @druh_karty" +                             
                                    " WHERE id_model = @id_model";
                    ado.AddParameter("kod_modelu", dgvR.Cells["dgvSeznamModelu_kod"].Value);
                    ado.AddParameter("nazev_modelu", dgvR.Cells["dgvSeznamModelu_nazev"].Value);
                    ado.AddParameter("kontrola", dgvR.Cells["dgvSeznamModelu_kontrol"].Value);
                    ado.AddParameter("zabalovac", dgvR.Cells["dgvSeznamModelu_zabalovacka"].Value);
                    ado.AddParameter("druh_karty", dgvR.Cells["dgvSeznamModelu_kart"].Value);
                    ado.AddParameter("id_model", id_model_dgv);
                    ado.ExecuteCommand();
                }
                System.Data.DataTable dtZmeny = ado.ReturnDataTable();
            }
            // Reached only when the loop met no row without a code.
            MessageBox.Show("Úspěšně uloženo");           
        }
        private void btnZpet_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnTisk_Click(object sender, EventArgs e)
        {
            // The five headings are registered first, then the grid rows are added, and PrintQuery
            // produces the output.
            RTPrint.PrintAddColumn("Kód modelu");
            RTPrint.PrintAddColumn("Název modelu");
            RTPrint.PrintAddColumn("Kvalitář");
            RTPrint.PrintAddColumn("Zabalovač");
            RTPrint.PrintAddColumn("Druh karty");
            RTPrint.PrintDataGridAddRow(grdvYoYo_1.Rows);
            RTPrint.PrintQuery();

        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            Double kodMaxX = 0;
            string kodMax;
            try
            {
                // The next code is computed here in the app, not by the database. Dashes are
                // removed, and every code that then parses as a number competes for the maximum;
                // the rest are ignored. Example: codes 12-3, 45 and A7 become 123, 45 and a
                // skipped value, so the new code is 124. With no models the new code is 1.
                ado.SetQuery = @"SELECT kod_modelu FROM model WHERE odstraneno = 0 ORDER BY kod_modelu ASC";
                DataTable dtMaxX = ado.ReturnDataTable();
                foreach (DataRow item in dtMaxX.Rows)
                {
                    string a = item["kod_modelu"].ToString().Replace("-", "");
                    Double b;
                    if (Double.TryParse(a, out b))
                    {
                        Double d = double.Parse(a);
                        kodMaxX = Math.Max(kodMaxX, d);
                    }
                }
                kodMaxX += 1;
                kodMax = kodMaxX.ToString();
                // The name is a fixed placeholder. The user overwrites it in the grid and stores
                // it with Uložit.
                ado.SetQuery = @"INSERT INTO model (kod_modelu,nazev_modelu, zaznam_vytvoril, stanice_vytvoril, uzivatel_vytvoril)" +
                   @"VALUES(@kod_modelu,'Zadejte-název-modelu', @zaznam_vytvoril, @stanice_vytvoril, @uzivatel_vytvoril)";
                ado.AddParameter("kod_modelu", kodMax);
                ado.AddParameter("zaznam_vytvoril", DateTime.Now);
                ado.AddParameter("stanice_vytvoril", Environment.MachineName);
                ado.AddParameter("uzivatel_vytvoril", Environment.UserName);
                ado.ExecuteCommand();
                // Reloads the grid so the new row appears.
                naplnData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = grdvYoYo_1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("Musíte nejdříve zvolit model!", "tpv - Smazat model", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Cells 0 and 1 are the id and code columns, in the order the designer adds them.
            int id_model_dgv = int.Parse(row.Cells[0].Value.ToString());
            string kod_modelu_dgv = row.Cells[1].Value.ToString();
            AdoSQLite ado = new AdoSQLite();
            try
            {
                // Only lis rows that are not deleted and have no bunka count as use, and any such
                // row blocks deletion.
                ado.SetQuery = @"SELECT count(*) FROM lis WHERE id_model = @id_model AND odstraneno = 0 AND bunka IS NULL";
                ado.AddParameter("id_model", id_model_dgv);
                int najetoVyrobku = ado.ReturnIntOneValue();
                if (najetoVyrobku>0)
                {
                    MessageBox.Show("Tento model již používáte v databázi!\r\n  Nelze smazat!", "tpv - Úpravy modelů", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DialogResult dr = MessageBox.Show("Opravdu chcete smazat model kód " + kod_modelu_dgv + "?", "tpv - Úpravy modelů", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // The box offers only Yes and No, so only Yes goes on to the delete.
                if (dr == DialogResult.No)
                {
                    return;
                }
                // Soft delete: the row stays in the model table, but naplnData filters on
                // odstraneno = 0, so it disappears from the grid.
                ado.SetQuery = @"UPDATE model SET odstraneno=1 WHERE id_model = @id_model";
                ado.AddParameter("id_model", id_model_dgv);
                ado.ExecuteCommand();
                naplnData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnSmazat_Click(object sender, EventArgs e)
        {
        }

        private void btnPopis_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = grdvYoYo_1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("Musíte nejdříve zvolit model!", "tpv - Popis modelu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The id from the current row is the model the description dialog opens with.
            int id_model_akt = int.Parse(row.Cells[0].Value.ToString());
            frmPopisModelu fpm = new frmPopisModelu(id_model_akt);
            fpm.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = fpm.ShowDialog();
        }
        void naplnData()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = @"SELECT * FROM model Where odstraneno = 0";
            DataTable dt = ado.ReturnDataTable();
            // The grid is unbound and AutoGenerateColumns is off, so only the designer columns
            // appear. The text columns bind to id_model, kod_modelu and nazev_modelu by
            // DataPropertyName.
            grdvYoYo_1.DataSource = null;
            grdvYoYo_1.AutoGenerateColumns = false;
            grdvYoYo_1.AllowUserToAddRows = false;
            
            // The display text joins operator code, first name and surname with '~' using SQLite's
            // || operator, giving for example code~first~last. The value stored is id_operator.
            ado.SetQuery = @"SELECT id_operator, kod_operatora || '~' || jmeno || '~' || prijmeni AS jp FROM operator WHERE id_skupina = 1 AND odstraneno = 0";
            DataTable dtKvalita = ado.ReturnDataTable();
            dgvSeznamModelu_kontrol.DisplayMember = "jp";
            dgvSeznamModelu_kontrol.ValueMember = "id_operator";
            dgvSeznamModelu_kontrol.DataSource = dtKvalita;
            
            ado.SetQuery = @"SELECT id_operator, kod_operatora || '~' || jmeno || '~' || prijmeni AS jp FROM operator WHERE id_skupina =3 AND odstraneno = 0";
            DataTable dtZabal = ado.ReturnDataTable();
            dgvSeznamModelu_zabalovacka.DisplayMember = "jp";
            dgvSeznamModelu_zabalovacka.ValueMember = "id_operator";
            dgvSeznamModelu_zabalovacka.DataSource = dtZabal;
            
            // Card types not marked as deleted give the third combo its names, with id_karty as
            // the value.
            ado.SetQuery = @"SELECT id_karty, nazev FROM druh_karty WHERE  odstraneno = 0";
            DataTable dtKarta = ado.ReturnDataTable();
            dgvSeznamModelu_kart.DisplayMember = "nazev";
            dgvSeznamModelu_kart.ValueMember = "id_karty";
            dgvSeznamModelu_kart.DataSource = dtKarta;
            
            // The grid is bound last, after each combo column has its list, so the combo cells can
            // turn ids into display text when the rows are created.
            ado.SetQuery = @"SELECT id_model, kod_modelu, nazev_modelu, id_operator, id_zabal, id_karty FROM model Where odstraneno = 0";
            grdvYoYo_1.DataSource = ado.ReturnDataTable();
        }
    }
}
