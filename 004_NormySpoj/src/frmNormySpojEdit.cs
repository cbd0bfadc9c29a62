/*
 * Dialog for creating or editing one tb_spojovaci row, which holds a description and up to three
 * standard numbers (ČSN, DIN, ISO). The id passed in chooses the mode: -1 means a new record and
 * drives both the header text and the save branch. On OK the input is validated, then the row is
 * inserted, or copied to tb_spojovaci_H and then updated. DialogResult.OK is set only after a
 * successful write, so callers can test it to know whether to reload.
 */
using System;
using System.Windows.Forms;

namespace NormySpoj
{
    public partial class frmNormySpojEdit : Form
    {
        public frmNormySpojEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The value -1 marks a new record. The parameterless constructor keeps it, so that dialog
        /// always inserts.
        /// </summary>
        int id = -1;
        string sCSN = "", sDIN = "", sISO = "";

        /// <summary>
        /// Used for editing: fills the text boxes with the current values. The description reaches
        /// only txtPopis.
        /// </summary>
        public frmNormySpojEdit(int id, string sCSN, string sDIN, string sISO, string sPopis)
        {
            InitializeComponent();
            
            this.id = id;
            this.sCSN = sCSN;
            this.sDIN = sDIN;
            this.sISO = sISO;
            txtCSN.Text = sCSN;
            txtISO.Text = sISO;
            txtDIN.Text = sDIN;
            txtPopis.Text = sPopis;
        }

        private void frmNormySpojEdit_Load(object sender, EventArgs e)
        {
            if (id == -1)
                mylblGradient1.Text = "Založení nového spojovacího materiálu";
            else
                mylblGradient1.Text = "Editace spojovacího materiálu";
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs at least one norm that is not blank after trimming, plus a description. For
        /// example ČSN "  ", DIN "" and ISO "933" give s = 1 and pass. The missing-norm error is
        /// shown on txtCSN. Both errors can be shown at once because chyba counts them.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            int chyba = 0;
            int s = 0;

            if (txtCSN.Text.Trim().Length != 0)
                s++;
            if (txtDIN.Text.Trim().Length != 0)
                s++;
            if (txtISO.Text.Trim().Length != 0)
                s++;

            if (s < 1)
            {
                this.errorProvider1.SetError(this.txtCSN, "Zadejte minimálně jednu normu!");
                chyba++;
            }

            if (this.txtPopis.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.txtPopis, "Zadejte popis!");
                chyba++;
            }

            // Returning leaves the dialog open with the error icons visible.
            if (chyba > 0) return;

            tpv.AdoSQLite sql = new tpv.AdoSQLite();

            // The insert runs as a single command with no transaction. It stores the trimmed text,
            // the current time, the machine name, the Windows user name and App.LogonName.
            if(this.id == -1) // nove zaznamy
            {
                try
                {
                    sql.SetQuery = @"INSERT INTO tb_spojovaci 
                                    (NazevSpoj, CSN, DIN, ISO, datum, MachineName, UserName, LogonName)
                                    VALUES (@NazevSpoj, @CSN, @DIN, @ISO, @datum, @MachineName, @UserName, @LogonName)";

                    sql.AddParameter("@NazevSpoj", this.txtPopis.Text.Trim());
                    sql.AddParameter("@CSN", this.txtCSN.Text.Trim());
                    sql.AddParameter("@DIN", this.txtDIN.Text.Trim());
                    sql.AddParameter("@ISO", this.txtISO.Text.Trim());
                    sql.AddParameter("@datum", DateTime.Now);
                    sql.AddParameter("@MachineName", Environment.MachineName);
                    sql.AddParameter("@UserName", Environment.UserName);
                    sql.AddParameter("@LogonName", tpv.App.LogonName);

                    sql.ExecuteCommand();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                    return;
                }
            }

            // The edit copies the existing row into tb_spojovaci_H before the UPDATE overwrites
            // it, so this order preserves the old values. Both commands run through
            // ExcecuteCommandTransaction and are confirmed together only after both succeed.
            try
            {
                sql.SetQuery = "INSERT INTO tb_spojovaci_H " +
                                "(id_spojovaci, NazevSpoj, CSN, DIN, ISO, datum, MachineName, UserName, LogonName) " +
                                "SELECT id, NazevSpoj, CSN, DIN, ISO, datum, MachineName, UserName, LogonName " +
                                "FROM tb_spojovaci WHERE id=@id";
                sql.AddParameter("@id", this.id);
                sql.ExcecuteCommandTransaction();

                sql.SetQuery = @"UPDATE tb_spojovaci SET NazevSpoj=@NazevSpoj, 
                                                        CSN=@CSN, 
                                                        DIN=@DIN, 
                                                        ISO=@ISO, 
                                                        datum=@datum, 
                                                        MachineName=@machineName, 
                                                        UserName=@userName,
                                                        LogonName=@LogonName 
                                                        WHERE id=@id";
                sql.AddParameter("@id", this.id);
                sql.AddParameter("@NazevSpoj", this.txtPopis.Text.Trim());
                sql.AddParameter("@CSN", this.txtCSN.Text.Trim());
                sql.AddParameter("@DIN", this.txtDIN.Text.Trim());
                sql.AddParameter("@ISO", this.txtISO.Text.Trim());
                sql.AddParameter("@datum", DateTime.Now);
                sql.AddParameter("@MachineName", Environment.MachineName);
                sql.AddParameter("@UserName", Environment.UserName);
                sql.AddParameter("@LogonName", tpv.App.LogonName);

                sql.ExcecuteCommandTransaction();
                sql.ConfirmTransaction();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception in either command rejects the transaction and keeps the dialog
                // open.
                sql.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
