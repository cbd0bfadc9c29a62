/*
 * A dialog that narrows a choice in three cascading steps, all read from the SQLite table
 * tb_Tol_VybrUloz. The Typ in cboTyp filters the Popis rows in dgvPopis. The selected Popis
 * filters the Dira/Hridel/prefer rows in dgvSeznam, and the selected pair loads its Pouziti note
 * into txtPoziti. Each selection change reruns the next query, and Vybrat closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Tolerance
{
    public partial class frmVyberUlozeni : Form
    {
        public frmVyberUlozeni()
        {
            InitializeComponent();
        }

        private void frmVyberUlozeni_Load(object sender, EventArgs e)
        {
            // The columns are fixed in the designer and bound through DataPropertyName, so
            // auto-generation is turned off before any DataSource is set.
            dgvPopis.AutoGenerateColumns = false;
            dgvSeznam.AutoGenerateColumns = false;

            tpv.AdoSQLite cmd = new tpv.AdoSQLite();

            cmd.SetQuery = "SELECT DISTINCT Typ FROM tb_Tol_VybrUloz ORDER BY Id";

            cboTyp.DisplayMember = "Typ";
            cboTyp.DataSource = cmd.ReturnDataTable();

            // Selecting the first Typ starts the cascade, which fills dgvPopis and then dgvSeznam.
            cboTyp.SelectedIndex = 0;
        }

        private void cboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            tpv.AdoSQLite cmd = new tpv.AdoSQLite();

            cmd.SetQuery = "SELECT DISTINCT Popis FROM tb_Tol_VybrUloz WHERE typ=@t  ORDER BY Id";
            cmd.AddParameter("@t", cboTyp.Text);

            dgvPopis.DataSource = cmd.ReturnDataTable();
        }

        // vyplní seznam uložení
        private void dgvPopis_SelectionChanged(object sender, EventArgs e)
        {
            int r = tpv.fce.SelectedRow(dgvPopis);

            // r is -1 when no row is selected, and the grid below is then left as it is.
            if (r == -1)
                return;

            tpv.AdoSQLite dsql = new tpv.AdoSQLite();
            
            dsql.SetQuery = "SELECT DISTINCT Dira,Hridel, prefer FROM tb_Tol_VybrUloz WHERE typ=@t AND Popis=@p  ORDER BY Id";

            // musí se doplnit parametry
            dsql.AddParameter("@t", cboTyp.Text);
            dsql.AddParameter("@P", dgvPopis[0, r].FormattedValue);

            dgvSeznam.DataSource = dsql.ReturnDataTable();
        }

        private void dgvSeznam_SelectionChanged(object sender, EventArgs e)
        {
            int r = tpv.fce.SelectedRow(dgvSeznam);

            if (r == -1)
                return;

            // The Popis row is read again because the selections of both grids together pick the
            // Pouziti row.
            int c = tpv.fce.SelectedRow(dgvPopis);

            tpv.AdoSQLite dsql = new tpv.AdoSQLite();
            dsql.SetQuery = "SELECT DISTINCT Pouziti FROM tb_Tol_VybrUloz WHERE typ=@t AND Popis=@p AND Dira=@d and Hridel=@h ORDER BY Id";

            // musí se doplnit parametry
            dsql.AddParameter("@t", cboTyp.Text);
            dsql.AddParameter("@P", dgvPopis[0, c].FormattedValue);
            // Columns 0 and 1 of dgvSeznam hold Dira and Hridel, following the designer's column
            // order.
            dsql.AddParameter("@d", dgvSeznam[0, r].FormattedValue);
            dsql.AddParameter("@h", dgvSeznam[1, r].FormattedValue);

            DataTable dt = dsql.ReturnDataTable();

            // Only the first Pouziti value returned is shown.
            txtPoziti.Text = dt.Rows[0][0].ToString();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVybrat_Click(object sender, EventArgs e)
        {
            // Setting DialogResult marks a choice as made, whereas btnZavrit closes without
            // setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvSeznam_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a row does the same as Vybrat.
            btnVybrat_Click(null,null);
        }
    }
}
