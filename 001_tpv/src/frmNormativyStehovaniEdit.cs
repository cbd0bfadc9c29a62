/*
 * Edits one moving standard (weight per piece, hours per piece, moving method) kept in SQLite
 * tables. The parameterless constructor starts insert mode with id left at -1. The other
 * constructor fills the fields and stores the record and method IDs, which the load handler uses
 * to lock the method combo. btnNovy_Click can replace the combo's bound list with one unsaved
 * name, which makes SelectedValue null, so btnOk_Click first inserts that method and reads back
 * its ID before inserting the standard. Editing replaces the row by a delete and an insert under
 * the same ID in one transaction.
 */
using System;

using System.Windows.Forms;
using System.Data;

namespace tpv
{
    public partial class frmNormativyStehovaniEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// A value of -1 means insert mode; btnOk_Click branches on it, and the edit constructor
        /// overwrites it with the record's ID.
        /// </summary>
        int id = -1;
        public ComboBox cboZpusobSteh;
        /// <summary>
        /// A value of -1 means no method is preselected; in insert mode btnOk_Click overwrites it
        /// with the chosen or newly created method's ID.
        /// </summary>
        int zpusobId = -1;

        /// <summary>
        /// Konstruktor metoda pro vkládání
        /// </summary>
        public frmNormativyStehovaniEdit()
        {
            this.InitializeComponent();
            this.lblGrad1.Text = "Vkládání normativov stěhování";
        }
        /// <summary>
        /// Konstruktor metoda pro editaci
        /// </summary>
        public frmNormativyStehovaniEdit(int id, int id_Z, double hmotnost, double cas)
        {
            this.InitializeComponent();
            this.id = id;
            this.zpusobId = id_Z;
            // The numbers are formatted with the current culture and must pass fce.IsDouble again
            // on save.
            this.txtHmotnost.Text = hmotnost.ToString();
            this.txtCasNaKus.Text = cas.ToString();
            this.lblGrad1.Text = "Editace normativu stěhování";
        }


        private void frmNormativy_Stehovani_Edit_Load(object sender, EventArgs e)
        {

            //nacteni zpusobu stehovani
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT Z.ID, Z.Nazev FROM LG_K_Normativy_Stehovani_Zpusob as Z ORDER BY Z.Nazev;";
            DataTable dt = ado.ReturnDataTable();

            this.cboZpusobSteh.DataSource = dt;
            // Column 1 (Nazev) is shown and column 0 (ID) is the value, following the SELECT
            // column order; reordering the query would swap them.
            this.cboZpusobSteh.DisplayMember = dt.Columns[1].ToString();
            this.cboZpusobSteh.ValueMember = dt.Columns[0].ToString();
            

            //pokud editace normativu stehovani, musi se podle ID zpusobu stehovani vybrat inf. v comboboxu - i blokovat kvuli FK
            if (this.zpusobId != -1)
            {
                // The cast to long assumes the ID column holds Int64 values; SelectedValue matches
                // by equality, so a boxed int would select nothing.
                this.cboZpusobSteh.SelectedValue = (long)this.zpusobId;
                this.cboZpusobSteh.Enabled = false;
                this.btnNovy.Enabled = false;
            }



        }
        /// <summary>
        /// Klepnuti na tlačitko cancel, zavře formular
        /// </summary>
        private void bntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            bool error = false;

            this.errorProvider.Clear();
            // Both fields are checked before returning, so every invalid box gets its error icon
            // at once.
            if (!fce.IsDouble(this.txtHmotnost.Text))
            {
                this.errorProvider.SetError(this.txtHmotnost, e_txtError.je_double);
                error = true;
            }
            if (!fce.IsDouble(this.txtCasNaKus.Text))
            {
                this.errorProvider.SetError(this.txtCasNaKus, e_txtError.je_double);
                error = true;
            }

            AdoSQLite ado = new AdoSQLite();


            // When validation fails nothing is written and the form stays open.
            if (error) { return; }
            ado = new AdoSQLite();

            if (this.id == -1)
            {
                // SelectedValue is null after btnNovy_Click has unbound the combo, and also when
                // nothing is selected; in that case the combo's trimmed text is inserted as a new
                // method.
                try
                {
                    //vkladam (nejdriv vyřeším ID způsobu stěhování)

                    if (this.cboZpusobSteh.SelectedValue == null)
                    {
                        //novy zpusob stehovani, vlozit do tabulky a najit nove ID
                        ado.SetQuery = "INSERT INTO LG_K_Normativy_Stehovani_Zpusob(Nazev, Datum, PC, PC_User) VALUES(@NAZEV, @DATUM, @PC, @PC_USER);";
                        ado.AddParameter("@NAZEV", this.cboZpusobSteh.Text.Trim());
                        ado.AddParameter("@DATUM", DateTime.Now);
                        ado.AddParameter("@PC", System.Environment.MachineName);
                        ado.AddParameter("@PC_USER", System.Environment.UserName);
                        ado.ExecuteCommand();

                        //najit nove ID
                        ado.SetQuery = "SELECT ID FROM LG_K_Normativy_Stehovani_Zpusob WHERE Nazev=@Nazev;";
                        ado.AddParameter("@Nazev", this.cboZpusobSteh.Text.Trim());
                        DataTable dt = ado.ReturnDataTable();
                        // The ID is read back by name, taking the first row. btnNovy_Click refused
                        // names already present, so the trimmed name should match one row. For
                        // example, a new method inserted with ID 7 yields 7, which goes into
                        // @ID_Z.
                        this.zpusobId = int.Parse(dt.Rows[0][0].ToString());

                    }
                    else
                    {
                        // In the bound case SelectedValue is the row's ID value, parsed through
                        // its string form.
                        this.zpusobId = int.Parse(this.cboZpusobSteh.SelectedValue.ToString());
                    }

                    //vlozeni normativu stehovani
                    ado.SetQuery = "INSERT INTO LG_K_Normativy_Stehovani(Hmotnost, Cas, ID_Zpusob, Datum, PC, PC_User) VALUES(@HMOT, @CAS,@ID_Z, @DATUM, @PC, @PC_USER);";
                    // The raw text is passed here because fce.IsDouble has already accepted it
                    // above.
                    ado.AddParameterAsDouble("@HMOT", this.txtHmotnost.Text);
                    ado.AddParameterAsDouble("@CAS", this.txtCasNaKus.Text);
                    ado.AddParameter("@ID_Z", this.zpusobId);
                    ado.AddParameter("@DATUM", DateTime.Now);
                    ado.AddParameter("@PC", System.Environment.MachineName);
                    ado.AddParameter("@PC_USER", System.Environment.UserName);
                    ado.ExecuteCommand();


                    // OK tells the calling form that a row was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and the form stays open, so the user can
                    // correct the input and retry.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    //editace normativu
                    ado.SetQuery = "DELETE FROM LG_K_Normativy_Stehovani WHERE ID=@ID;";
                    ado.AddParameter("@ID", this.id);
                    // The delete and the insert share one transaction, committed by
                    // ConfirmTransaction or rolled back in the catch, so the row is either
                    // replaced or left as it was.
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery = "INSERT INTO LG_K_Normativy_Stehovani(ID, Hmotnost, Cas, ID_Zpusob, Datum, PC, PC_User) VALUES(@ID, @HMOT, @CAS,@ID_Z, @DATUM, @PC, @PC_USER);";
                    // Reinserting under the same ID keeps the record's key unchanged.
                    ado.AddParameter("@ID", this.id);
                    ado.AddParameterAsDouble("@HMOT", this.txtHmotnost.Text);
                    ado.AddParameterAsDouble("@CAS", this.txtCasNaKus.Text);
                    // The combo is disabled in edit mode, so this is still the method loaded for
                    // the record.
                    ado.AddParameter("@ID_Z", this.cboZpusobSteh.SelectedValue);
                    ado.AddParameter("@DATUM", DateTime.Now);
                    ado.AddParameter("@PC", System.Environment.MachineName);
                    ado.AddParameter("@PC_USER", System.Environment.UserName);
                    ado.ExcecuteCommandTransaction();

                    ado.ConfirmTransaction();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }



        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            //nove oznaceni noveho zpusobu stehovani, nutno preverit v databazi, abych ho zde nemel znovu
            InputBoxResult ir = InputBox.Show("Nový způsob stěhování", "Zpráva", string.Empty);
            // Only an OK result continues; the entered name is compared with the table after
            // trimming.
            if (ir.ReturnCode == DialogResult.OK)
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT COUNT(*) FROM LG_K_Normativy_Stehovani_Zpusob as Z WHERE Z.Nazev=@NAZEV;";
                ado.AddParameter("@NAZEV", ir.Text.Trim());
                int count = ado.ReturnIntOneValue();

                // A count above zero means a method with this trimmed name already exists.
                if (count > 0)
                {
                    // For a duplicate name only this message is shown, and the combo keeps its
                    // list.
                    System.Windows.Forms.MessageBox.Show("Der gewählte Name der Lagerungsart ist schon vorhanden.", "Zpráva", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                

                }
                else
                {
                    //nove oznaceni neni v databazi, prenastavim cbx
                    this.cboZpusobSteh.DataSource = null;
                    // DataSource is cleared first because Items cannot change while the combo is
                    // bound. Afterwards the combo holds only the new name and SelectedValue is
                    // null, which sends btnOk_Click down the insert-new-method path.
                    this.cboZpusobSteh.Items.Add(ir.Text);
                    this.cboZpusobSteh.Text = ir.Text;
                }
            }

        }
    }
}
