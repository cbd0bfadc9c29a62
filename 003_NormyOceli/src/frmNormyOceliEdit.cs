/*
 * Dialog that adds or edits one row of tb_Normy_oceli through tpv.AdoSQLite. The id field chooses
 * the mode: -1 means a new record, and any other value means the edit constructor filled the boxes
 * from an existing row. On OK at least one of the five standard fields must be non-blank. A new
 * record is then inserted directly. An edit first copies the current row into tb_Normy_oceli_H and
 * then updates it, with both statements in one transaction. DialogResult.OK is set only after a
 * successful save.
 */
using System;
using System.Windows.Forms;


namespace NormyOceli
{
    public partial class frmNormyOceliEdit : Form
    {
        /// <summary>
        /// -1 marks a new record. Any other value is the database id being edited, and it picks
        /// both the header text and the branch in btnOK_Click.
        /// </summary>
        int id = -1;

        /// <summary>
        /// Leaves id at -1, so the form opens empty as a new record.
        /// </summary>
        public frmNormyOceliEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first so that the text boxes exist before they are filled.
        /// </summary>
        public frmNormyOceliEdit(int id, String sWnr, String sDIN, String sEN, String sDIN_SEW, String sCSN)
        {
            InitializeComponent();
            this.id = id;
            txtWNr.Text = sWnr;
            txtDIN.Text = sDIN;
            txtEn.Text = sEN;
            txtDIN_SEW.Text = sDIN_SEW;
            txtCSN.Text = sCSN;
        }

        private void frmNormyOceliEdit_Load(object sender, EventArgs e)
        {
            // Header text is set on Load, after either constructor has fixed id.
            if (id == -1)
            {
                mylblGradient1.Text = "Nová norma oceli";
            }
            else
            {
                mylblGradient1.Text = "Editace normy oceli";
            }
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Removes markers from an earlier failed attempt, so a corrected form shows no stale
            // error.
            errorProvider1.Clear();
            int iChyba = 0;
            int iNaplneno = 0;

            // Counts the fields that hold more than whitespace. For example, only DIN filled gives
            // iNaplneno = 1, which passes.
            if (txtWNr.Text.Trim().Length != 0)
            {
                iNaplneno++;
            }
            if (txtDIN.Text.Trim().Length != 0)
            {
                iNaplneno++;
            }
            if (txtEn.Text.Trim().Length != 0)
            {
                iNaplneno++;
            }
            if (txtDIN_SEW.Text.Trim().Length != 0)
            {
                iNaplneno++;
            }
            if (txtCSN.Text.Trim().Length != 0)
            {
                iNaplneno++;
            }
            if (iNaplneno < 1)
            {
                // The single error is shown on the WNr box even though the rule covers all five
                // fields.
                errorProvider1.SetError(txtWNr, "Zadejte minimálně jednu normu!");
                iChyba++;
            }

            // Any validation failure returns before the database is touched, and the dialog stays
            // open.
            if (iChyba > 0)
            {
                return;
            }

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            if (id == -1)
            {
                try
                {
                    ado.SetQuery = @"INSERT INTO tb_Normy_oceli 
                                    (WNr, DIN, [EN_10027-1], DIN_SEW, CSN, datum, MachineName, UserName, LogonName)
                                    VALUES (@WNr, @DIN, @EN_10027_1, @DIN_SEW, @CSN, @datum, @MachineName, @UserName, @LogonName)";
                    ado.AddParameter("@WNr", txtWNr.Text.Trim());
                    ado.AddParameter("@DIN", txtDIN.Text.Trim());
                    ado.AddParameter("@EN_10027_1", txtEn.Text.Trim());
                    ado.AddParameter("@DIN_SEW", txtDIN_SEW.Text.Trim());
                    ado.AddParameter("@CSN", txtCSN.Text.Trim());
                    // Audit columns record the time, machine, Windows user and application logon
                    // for the new row.
                    ado.AddParameter("@datum", DateTime.Now);
                    ado.AddParameter("@MachineName", Environment.MachineName);
                    ado.AddParameter("@UserName", Environment.UserName);
                    ado.AddParameter("@LogonName", tpv.App.LogonName);
                    ado.ExecuteCommand();
                    // Signals a saved row to the caller. After an exception the dialog stays open
                    // and only shows the message.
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
                    // Copies the row as it is before the edit, including its old audit values,
                    // into the history table.
                    ado.SetQuery = @"INSERT INTO tb_Normy_oceli_H 
                                    (id_NormyOceli, WNr, DIN, [EN_10027-1], DIN_SEW, CSN, datum, MachineName, UserName, LogonName)
                                    SELECT id, WNr, DIN, [EN_10027-1], DIN_SEW, CSN, datum, MachineName, UserName, LogonName FROM tb_Normy_oceli WHERE id=@id";
                    ado.AddParameter("@id", id);
                    // Runs inside the transaction, so the history copy and the update are kept or
                    // dropped together.
                    ado.ExcecuteCommandTransaction();

                    // ISO=ISO leaves that column unchanged. The audit columns are overwritten with
                    // this edit's values.
                    ado.SetQuery = @"UPDATE tb_Normy_oceli SET WNr=@WNr, 
                                                        DIN=@DIN,
                                                        [EN_10027-1]=@EN_10027_1,
                                                        DIN_SEW=@DIN_SEW, 
                                                        CSN=@CSN                                                        
                                                        , ISO=ISO, 
                                                        datum=@datum, 
                                                        MachineName=@machineName, 
                                                        UserName=@userName,
                                                        LogonName=@LogonName 
                                                        WHERE id=@id";
                    ado.AddParameter("@id", id);
                    ado.AddParameter("@WNr", txtWNr.Text.Trim());
                    ado.AddParameter("@DIN", txtDIN.Text.Trim());
                    ado.AddParameter("@EN_10027_1", txtEn.Text.Trim());
                    ado.AddParameter("@DIN_SEW", txtDIN_SEW.Text.Trim());
                    ado.AddParameter("@CSN", txtCSN.Text.Trim());
                    ado.AddParameter("@datum", DateTime.Now);
                    ado.AddParameter("@MachineName", Environment.MachineName);
                    ado.AddParameter("@UserName", Environment.UserName);
                    ado.AddParameter("@LogonName", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    // Commits both statements. Until this call neither statement is final.
                    ado.ConfirmTransaction();

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    // Rolls back, so neither the history copy nor the update remains.
                    ado.RejectTransaction();
                    MessageBox.Show(ex.Message);

                }
            }
        }
    }
}
