/*
 * Shows and saves the single row of moving coefficients and the percentage for other assembly and
 * work costs. Loading copies the first table row into four text boxes, so the table must already
 * hold a row. Saving validates all four values, asks for confirmation, then deletes every row and
 * inserts one row with ID 1 in a transaction.
 */
using System;

using System.Windows.Forms;
using System.Data;

namespace tpv
{
    public partial class frmNormativyStehovaniKoef : Form
    {

        public frmNormativyStehovaniKoef()
        {
            this.InitializeComponent();
        }

        private void frmNormativy_Stehovani_Koef_Load(object sender, EventArgs e)
        {

            //nastaveni sub scriptu
            this.tbSubHmot1TrideNad1000.SetSubscript();
            this.tbSubHmot0TrideNad1000.SetSubscript();
            this.tbSubOstatniOceneniMontAPrace.SetSubscript();


            //nactu hodnoty
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT * FROM LG_K_Normativy_Stehovani_Koeficienty;";
            DataTable dt = ado.ReturnDataTable();

            // DataRowCollection throws IndexOutOfRangeException when the table is empty, so at
            // least one row must exist before the form opens.
            this.txtHmotnostni0.Text = dt.Rows[0]["Hmotnostni_Koef_0"].ToString();
            this.txtHmotnostni0TrideNad1000.Text = dt.Rows[0]["Hmotnostni_Koef_0_TrideNad1000"].ToString();
            this.txtHmotnostni1TrideNad1000.Text = dt.Rows[0]["Hmotnostni_Koef_1_TrideNad1000"].ToString();
            this.txtOstatni.Text = dt.Rows[0]["Ostatni_Ocen_Montaze_A_Prace"].ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            int error = 0;

            //kontrola zadani
            this.errorProvider1.Clear();
            // The errors are counted rather than returned early, so every invalid field gets its
            // error icon before the check at the end.
            if (!fce.IsDouble(this.txtHmotnostni0.Text))
            {
                this.errorProvider1.SetError(this.txtHmotnostni0, e_txtError.je_double);
                error++;
            }

            if (!fce.IsDouble(this.txtHmotnostni1TrideNad1000.Text))
            {
                this.errorProvider1.SetError(this.txtHmotnostni1TrideNad1000, e_txtError.je_double);
                error++;
            }

            if (!fce.IsDouble(this.txtHmotnostni0TrideNad1000.Text))
            {
                this.errorProvider1.SetError(this.txtHmotnostni0TrideNad1000, e_txtError.je_double);
                error++;
            }

            if (!fce.IsDouble(this.txtOstatni.Text))
            {
                this.errorProvider1.SetError(this.txtOstatni, e_txtError.je_double);
                error++;
            }
            if (error > 0) { return; }

            DialogResult dlg = MessageBox.Show("Wollen Sie die Normkoeffizienten und sonstige Leistungskosten aktualisieren?"
                , "Zpráva", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Answering No leaves both the database and the form unchanged.
            if (dlg == DialogResult.No) { return; }

            AdoSQLite ado = new AdoSQLite();

            //vlozeni dat
            ado.SetQuery = "DELETE FROM [LG_K_Normativy_Stehovani_Koeficienty];";
            ado.AddParameter("@ID", 1);
            // The delete empties the whole table, so after the insert exactly one row remains;
            // both steps share one transaction.
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "INSERT INTO [LG_K_Normativy_Stehovani_Koeficienty] ([ID],[Hmotnostni_Koef_1_TrideNad1000]"
                + ",[Hmotnostni_Koef_0_TrideNad1000]"
                + ",[Hmotnostni_Koef_0]"
                + ",[Ostatni_Ocen_Montaze_A_Prace]"
                + ",[Datum]"
                + ",[PC]"
                + ",[PC_User]"
                + ",[PC_Windows_User]) VALUES (@ID, @Koef1TrideNad1000, @Koef0TrideNad1000"
                + ", @Koef0 ,@Ostatni ,@DATUM ,@PC ,@UserName ,@PC_USER);";
            // The fixed ID of 1 gives the single row that the load handler later reads as Rows[0].
            ado.AddParameter("@ID", 1);
            ado.AddParameterAsDouble("@Koef1TrideNad1000", this.txtHmotnostni1TrideNad1000.Text);
            ado.AddParameterAsDouble("@Koef0TrideNad1000", this.txtHmotnostni0TrideNad1000.Text);
            ado.AddParameterAsDouble("@Koef0", this.txtHmotnostni0.Text);
            ado.AddParameterAsDouble("@Ostatni", this.txtOstatni.Text);
            ado.AddParameter("@DATUM", DateTime.Now);
            ado.AddParameter("@PC", System.Environment.MachineName);
            ado.AddParameter("@PC_USER", System.Environment.UserName);
            ado.AddParameter("@UserName", App.LogonName);
            ado.ExcecuteCommandTransaction();

            ado.ConfirmTransaction();

            // The form closes without setting DialogResult.
            this.Close();
        }

    }
}
