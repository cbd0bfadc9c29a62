/*
 * Reads saved tolerance-history rows from SQLite when the form loads and shows them in the
 * designer's read-only grid.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace Tolerance
{
    public partial class frmHistorieTol : Form
    {
        public frmHistorieTol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nacita data z tabulky (historie tolerance) a zobrazi je v DataGridView.
        /// </summary>
        private void frmHistorieTol_Load(object sender, EventArgs e)
        {
            // Off, so only the designer's columns appear, each filled by matching its
            // DataPropertyName to a query column.
            this.dataGridView1.AutoGenerateColumns = false;

            AdoSQLite ado = new AdoSQLite();
            ado.SetConnStringToSaveDb();

            // DISTINCT leaves out Id, so identical saved entries show as one row; sorting puts the
            // highest Id first.
            ado.SetQuery = @"SELECT DISTINCT
		            [Rozmer]
		            ,[TolPoleD]
		            ,[TolPoleH]
		            ,[HorTolD]
		            ,[HorTolH]
		            ,[DolTolD]
		            ,[DolTolH]
		            ,[HorMezRozD]
		            ,[HorMezRozH]
		            ,[DolMezRozD]
		            ,[DolMezRozH]
	            FROM [tb_ToleranceHistorie] ORDER BY Id DESC";
            dataGridView1.DataSource = ado.ReturnDataTable();
        }
    }
}
