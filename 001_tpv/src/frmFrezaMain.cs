/*
 * Lets the user create or edit one row of the Frezy table: a name, a type picked from typ_fr, four
 * numeric values and a calculation mode. The constructor with arguments preloads an existing row
 * and its Id, while the parameterless one leaves id at -1, which later selects the insert path. On
 * load both combo boxes are filled and preselected from stored 1-based codes, and type changes
 * relabel and enable or disable the two prebeh boxes. Saving validates every field, then inserts a
 * new row or deletes and re-inserts the edited one under the same Id, setting DialogResult to OK
 * only after ConfirmTransaction.
 */
using System;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmFrezaMain : Form
    {

        /// <summary>
        /// -1 marks a new record; btnUloz_Click branches on it to insert rather than replace.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Stored 1-based Id_TypFr of the edited row; NplniComboBox turns it into a list position,
        /// and -1 means nothing stored yet.
        /// </summary>
        private int id_ukonu = -1;
        /// <summary>
        /// Stored 1-based vypoctyDle code; frmFrezaMain_Load subtracts 1 to pick the combo item,
        /// and -1 picks the first item.
        /// </summary>
        private int vypDle = -1;
        private string nazevFrezy = string.Empty;

        public frmFrezaMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used for editing: the strings go into the text boxes unchecked, so a non-numeric value
        /// only surfaces as an error icon on save.
        /// </summary>
        public frmFrezaMain(int id, int id_ukonu, int vypDle, string nazevFrezy, string rr_Hrub, string rr_Hlaz, string prebeh_Hrub, string prebeh_Hlaz)
        {
            // Must run before the assignments below, since it creates the text boxes they write
            // to.
            InitializeComponent();

            this.id = id;
            this.id_ukonu = id_ukonu;
            this.vypDle = vypDle;
            this.txtNazFrezy.Text = nazevFrezy;
            this.txt_rrHrub.Text = rr_Hrub;
            this.txt_rrHlaz.Text = rr_Hlaz;
            this.txt_prebehHrub.Text = prebeh_Hrub;
            this.txt_PrebehHlaz.Text = prebeh_Hlaz;
        }

        private void frmFrezaMain_Load(object sender, EventArgs e)
        {
            this.cbo_VypDle.Items.Add("protok otvorom");
            this.cbo_VypDle.Items.Add("rýchlosť hradenia");

            // Stored codes are list position plus one: code 2 selects index 1, the second item,
            // and saving adds the 1 back.
            if (vypDle == -1)
                this.cbo_VypDle.SelectedIndex = 0;
            else
                this.cbo_VypDle.SelectedIndex = vypDle - 1;

            // Runs after the mode list is filled; the type list is read from the database on every
            // load.
            NplniComboBox();
        }

        private void NplniComboBox()
        {
            var ado = new AdoSQLite();
            ado.SetQuery = "SELECT ID, nazev FROM typ_fr ORDER BY ID";
            this.cbo_TypFr.DataSource = ado.ReturnDataTable();
            // DisplayMember and ValueMember name columns of the DataTable returned by the query
            // above.
            this.cbo_TypFr.DisplayMember = "Nazev";
            this.cbo_TypFr.ValueMember = "id";

            // The type is chosen by position, not by ValueMember: id_ukonu 3 selects the third
            // row, which is the row with ID 3 only while the ordered IDs run 1, 2, 3 without gaps.
            // Changing the selection runs cmbTypFrezy_SelectedIndexChanged, so the label and
            // prebeh boxes follow the type.
            if (id_ukonu == -1)
                this.cbo_TypFr.SelectedIndex = 0;
            else
                this.cbo_TypFr.SelectedIndex = id_ukonu - 1;
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not get OK.
        /// </summary>
        private void btnZavri_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUloz_Click(object sender, EventArgs e)
        {
            // Removes icons left by an earlier save attempt.
            this.mErrApi.Clear();

            // True means at least one check failed; every check still runs, so all bad fields get
            // their icons at once.
            bool continueTest = false;

            if (this.txtNazFrezy.Text.Trim().Length == 0)
            {
                this.mErrApi.SetError(this.txtNazFrezy, "zadajte názov frézy");
                continueTest = true;
            }

            // The four numeric boxes are checked even when the type handler has disabled them;
            // they keep their text and must still hold a number.
            if (!fce.IsDouble(this.txt_rrHrub.Text))
            {
                this.mErrApi.SetError(this.txt_rrHrub, StaticMembers._strMSG_testDbl);
                continueTest = true;
            }

            if (!fce.IsDouble(this.txt_rrHlaz.Text))
            {
                this.mErrApi.SetError(this.txt_rrHlaz, StaticMembers._strMSG_testDbl);
                continueTest = true;
            }

            if (!fce.IsDouble(this.txt_prebehHrub.Text))
            {
                this.mErrApi.SetError(this.txt_prebehHrub, StaticMembers._strMSG_testDbl);
                continueTest = true;
            }

            if (!fce.IsDouble(this.txt_PrebehHlaz.Text))
            {
                this.mErrApi.SetError(this.txt_PrebehHlaz, StaticMembers._strMSG_testDbl);
                continueTest = true;
            }

            if (continueTest) return;

            var ado = new AdoSQLite();

            try
            {
                //new frm should ==-1 
                //updated frm > 0
                if (id == -1)
                {
                    //test zda frezy neexistuje

                    ado.SetQuery = "SELECT COUNT(Id) FROM Frezy WHERE NazFrezy = @NazFrezy;";
                    ado.AddParameter("@NazFrezy", this.txtNazFrezy.Text);

                    // A new row's name must not already exist; a count above zero shows a message
                    // and leaves the form open with nothing written.
                    if (ado.ReturnIntOneValue() > 0)
                    {
                        MessageBox.Show("frézy s takým názvom existujú", "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    ado.SetQuery = @"INSERT INTO Frezy(
                                    Id_TypFr,
                                    NazFrezy,                                    
                                    rrHrub,
                                    rrHlaz,
                                    prebeh_Hrub,
                                    prebeh_Hlaz,
		                            vypoctyDle,
                                    dTime,
                                    PcName,
                                    UsrName,
                                    LogName)
                                    VALUES(
                                    @Id_TypFr,
                                    @NazFrezy,                                    
                                    @rrHrub,
                                    @rrHlaz,
                                    @prebeh_Hrub,
                                    @prebeh_Hlaz,
		                            @vypoctyDle,
                                    @dTime,
                                    @PcName,
                                    @UsrName,
                                    @LogName);";
                                    

                    // Combo positions are stored as position plus one, e.g. the second type (index
                    // 1) is saved as Id_TypFr 2.
                    ado.AddParameter("@Id_TypFr", this.cbo_TypFr.SelectedIndex + 1);
                    ado.AddParameter("@NazFrezy", this.txtNazFrezy.Text);
                    ado.AddParameterAsDouble("@rrHrub", this.txt_rrHrub.Text);
                    ado.AddParameterAsDouble("@rrHlaz", this.txt_rrHlaz.Text);
                    ado.AddParameterAsDouble("@prebeh_Hrub", this.txt_prebehHrub.Text);
                    ado.AddParameterAsDouble("@prebeh_Hlaz", this.txt_PrebehHlaz.Text);
                    ado.AddParameter("@vypoctyDle", this.cbo_VypDle.SelectedIndex + 1);
                    // Every save stamps the current time, machine name, Windows user and
                    // App.LogonName.
                    ado.AddParameter("@dTime", DateTime.Now);
                    ado.AddParameter("@PcName", Environment.MachineName);
                    ado.AddParameter("@UsrName", Environment.UserName);
                    ado.AddParameter("@LogName", App.LogonName);
                    

                    // DialogResult OK and Close come only after ConfirmTransaction, so a caller
                    // sees OK only for a confirmed save.
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    DialogResult = DialogResult.OK;
                    Close();

                }
                else

                {
                    // Editing removes the old row and re-inserts it with the same Id, so the key
                    // stays while every column is rewritten; this path runs no name-uniqueness
                    // check.
                    ado.SetQuery = "DELETE FROM Frezy WHERE Id = @Id;";
                    ado.AddParameter("@Id", id);

                    // Nothing is confirmed here; the single ConfirmTransaction after the insert
                    // covers both statements, and the catch rejects them if either throws.
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery = @"INSERT INTO Frezy(
                                            Id_TypFr,
                                            NazFrezy,                                    
                                            rrHrub,
                                            rrHlaz,
                                            prebeh_Hrub,
                                            prebeh_Hlaz,
		                                    vypoctyDle,
                                            dTime,
                                            PcName,
                                            UsrName,
                                            LogName,
                                            Id
                                            )
                                            VALUES(
                                            @Id_TypFr,
                                            @NazFrezy,                                    
                                            @rrHrub,
                                            @rrHlaz,
                                            @prebeh_Hrub,
                                            @prebeh_Hlaz,
		                                    @vypoctyDle,
                                            @dTime,
                                            @PcName,
                                            @UsrName,
                                            @LogName,
                                            @Id
                                            );";

                    ado.AddParameter("@Id_TypFr", this.cbo_TypFr.SelectedIndex + 1);
                    ado.AddParameter("@NazFrezy", this.txtNazFrezy.Text);
                    ado.AddParameterAsDouble("@rrHrub", this.txt_rrHrub.Text);
                    ado.AddParameterAsDouble("@rrHlaz", this.txt_rrHlaz.Text);
                    ado.AddParameterAsDouble("@prebeh_Hrub", this.txt_prebehHrub.Text);
                    ado.AddParameterAsDouble("@prebeh_Hlaz", this.txt_PrebehHlaz.Text);
                    ado.AddParameter("@vypoctyDle", this.cbo_VypDle.SelectedIndex + 1);
                    ado.AddParameter("@dTime", DateTime.Now);
                    ado.AddParameter("@PcName", Environment.MachineName);
                    ado.AddParameter("@UsrName", Environment.UserName);
                    ado.AddParameter("@LogName", App.LogonName);
                    // Passing the old Id explicitly keeps the edited row's key.
                    ado.AddParameter("@Id", id);

                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    DialogResult = DialogResult.OK;
                    Close();

                }

            }
            catch (Exception ex)
            {
                // On any exception in the database steps the pending statements are rejected and
                // the error is logged; the form stays open with DialogResult unset.
                ado.RejectTransaction();
                new ErrToLog(ex, true, "tpv");
            }
        }

        private void cmbTypFrezy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-enabled first so that moving from a third-or-later type back to index 0 or 1
            // restores both boxes.
            this.txt_PrebehHlaz.Enabled = true;
            this.txt_prebehHrub.Enabled = true;

            // Indexes 0 and 1 get their own label text; any other index, including -1 for no
            // selection, clears the label and disables both prebeh boxes.
            if (cbo_TypFr.SelectedIndex == 0)
                this.lblXy.Text = "Pmx [mm/min]";
            else if (cbo_TypFr.SelectedIndex == 1)
                this.lblXy.Text = "Prad/minFrad [1]";
            else
            {
                this.lblXy.Text = string.Empty;
                this.txt_PrebehHlaz.Enabled = false;
                this.txt_prebehHrub.Enabled = false;
            }
        }
    }
}
