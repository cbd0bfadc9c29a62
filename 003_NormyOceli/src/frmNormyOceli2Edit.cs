/*
 * A dialog for creating or editing one record of steel standard designations, with fifteen text
 * boxes (one per standard) and OK and Close buttons. The parameterless constructor leaves id at
 * -1, which marks a new record; the other constructor fills the boxes and stores the row id. On
 * load, the header text is chosen from id. On OK, at least one field must be non-blank. Then
 * either a new row is inserted into tb_Normy_oceli_2, or the existing row is first copied into
 * tb_Normy_oceli_2_H and then updated; both paths stamp the row with time, machine, user and logon
 * names.
 */
using System;
using System.Windows.Forms;

namespace NormyOceli
{
    public partial class frmNormyOceli2Edit : Form
    {
        int id = -1;
        public frmNormyOceli2Edit()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Callers must pass values in this parameter order (CSN, EN, ISO, DIN, WNr, AFNOR, UPS,
        /// JIB, PN, ONORM, GUST, SS, BS, AISI, GB). It differs from both the on-screen order and
        /// the SQL column order. Passing -1 as id makes the dialog behave as a new entry even
        /// though the boxes are prefilled.
        /// </summary>
        public frmNormyOceli2Edit(int id, string CSN, string EN
            , string ISO, string DIN, string WNr, string AFNROR
            , string UPS, string JIB, string PN, string ONORM
            , string GUST, string SS,  string BS, string AISI
            , string GB)
        {
            InitializeComponent();
            this.id = id;
            this.txtAFNOR.Text = AFNROR;
            this.txtAISI.Text = AISI;
            this.txtBS.Text = BS;
            this.txtCSN.Text = CSN;
            this.txtDIN.Text = DIN;
            this.txtEn.Text = EN;
            this.txtGB.Text = GB;
            this.txtGUST.Text = GUST;
            this.txtISO.Text = ISO;
            this.txtJIB.Text = JIB;
            this.txtONORM.Text = ONORM;
            this.txtPN.Text = PN;
            this.txtSS.Text = SS;
            this.txtUPS.Text = UPS;
            this.txtWNr.Text = WNr;
        }

        /// <summary>
        /// The header is set here rather than in the constructors, so both constructors share one
        /// place that reads id.
        /// </summary>
        private void frmNormyOceli2Edit_Load(object sender, EventArgs e)
        {
            if (id == -1)
            {
                this.mylblGradient1.Text = "Nová norma oceli";
            }
            else
            {
                this.mylblGradient1.Text = "Editace normy oceli"; 
            }
        }

        /// <summary>
        /// Every box is trimmed before counting, so a box holding only spaces counts as empty. For
        /// example, if all fifteen boxes are blank or whitespace, test stays 0, the error appears
        /// beside txtWNr, and nothing is written. chyba counts failed checks, so further checks can
        /// be added before the early return.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            int chyba = 0;
            int test = 0;
            if (this.txtAFNOR.Text.Trim().Length != 0) { test++; }
            if (this.txtAISI.Text.Trim().Length != 0) { test++; }
            if (this.txtBS.Text.Trim().Length != 0) { test++; }
            if (this.txtCSN.Text.Trim().Length != 0) { test++; }
            if (this.txtDIN.Text.Trim().Length != 0) { test++; }
            if (this.txtEn.Text.Trim().Length != 0) { test++; }
            if (this.txtGB.Text.Trim().Length != 0) { test++; }
            if (this.txtGUST.Text.Trim().Length != 0) { test++; }
            if (this.txtISO.Text.Trim().Length != 0) { test++; }
            if (this.txtJIB.Text.Trim().Length != 0) { test++; }
            if (this.txtONORM.Text.Trim().Length != 0) { test++; }
            if (this.txtPN.Text.Trim().Length != 0) { test++; }
            if (this.txtSS.Text.Trim().Length != 0) { test++; }
            if (this.txtUPS.Text.Trim().Length != 0) { test++; }
            if (this.txtWNr.Text.Trim().Length != 0) { test++; }
            if (test < 1) { this.errorProvider1.SetError(this.txtWNr, "Zadejte minimálně jednu normu!");  chyba++; }
            if (chyba > 0) { return; }

            // A single connection object serves both branches; in the edit branch it carries the
            // archive copy and the update in sequence.
            tpv.AdoSQLite cnn = new tpv.AdoSQLite();
            if (this.id == -1)
            {
                try
                {
                    // Every value is trimmed, so stored text never has leading or trailing spaces.
                    // The datum column takes the local DateTime.Now at the moment of saving.
                    cnn.SetQuery = @"INSERT INTO tb_Normy_oceli_2 
                                    (CSN, EN, ISO, AFNOR, UPS ,JIB, DIN	,WNr, PN, ONORM	,GUST, SS, BS, AISI_SAE, GB, datum, MachineName, UserName, LogonName)
                                    VALUES (@CSN, @EN, @ISO, @AFNOR, @UPS ,@JIB, @DIN	,@WNr, @PN, @ONORM	,@GUST, @SS, @BS, @AISI_SAE, @GB, @datum, @MachineName, @UserName, @LogonName)";
                    cnn.AddParameter("@CSN", this.txtCSN.Text.Trim());
                    cnn.AddParameter("@EN", this.txtEn.Text.Trim());
                    cnn.AddParameter("@ISO", this.txtISO.Text.Trim());
                    cnn.AddParameter("@WNr", this.txtWNr.Text.Trim());
                    cnn.AddParameter("@DIN", this.txtDIN.Text.Trim());
                    cnn.AddParameter("@AFNOR", this.txtAFNOR.Text.Trim());
                    cnn.AddParameter("@UPS", this.txtUPS.Text.Trim());
                    cnn.AddParameter("@JIB", this.txtJIB.Text.Trim());
                    cnn.AddParameter("@PN", this.txtPN.Text.Trim());
                    cnn.AddParameter("@ONORM", this.txtONORM.Text.Trim());
                    cnn.AddParameter("@GUST", this.txtGUST.Text.Trim());
                    cnn.AddParameter("@SS", this.txtSS.Text.Trim());
                    cnn.AddParameter("@BS", this.txtBS.Text.Trim());
                    cnn.AddParameter("@AISI_SAE", this.txtAISI.Text.Trim());
                    cnn.AddParameter("@GB", this.txtGB.Text.Trim());
                    cnn.AddParameter("@datum", DateTime.Now);
                    cnn.AddParameter("@MachineName", Environment.MachineName);
                    cnn.AddParameter("@UserName", Environment.UserName);
                    cnn.AddParameter("@LogonName", tpv.App.LogonName);
                    cnn.ExecuteCommand();
                    // DialogResult becomes OK only after the command has run without an exception.
                    // Closing through btnZavrit or Esc leaves the Cancel result set on that
                    // button.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception msg)
                {
                    // On failure, only the message is shown and the form stays open with the
                    // user's entries, so saving can be retried.
                    System.Windows.Forms.MessageBox.Show(msg.Message);
                }
            }
            else
            {
                try
                {                    
                    // The row's current values, including its old datum and user stamps, are
                    // copied into the history table first, with id_H holding the original id.
                    // Running the update before this copy would archive the new values instead of
                    // the old ones.
                    cnn.SetQuery = @"INSERT INTO tb_Normy_oceli_2_H 
                                    (id_H, CSN, EN, ISO, AFNOR, UPS ,JIB, DIN	,WNr, PN, ONORM	,GUST, SS, BS, AISI_SAE, GB, datum, MachineName, UserName, LogonName)
                                 SELECT id, CSN, EN, ISO, AFNOR, UPS, JIB, DIN, WNr, PN, ONORM, GUST, SS, BS, AISI_SAE, GB, datum, MachineName, UserName, LogonName FROM tb_Normy_oceli_2 WHERE id=@id";
                    cnn.AddParameter("@id", this.id);
                    cnn.ExcecuteCommandTransaction();
                    cnn.SetQuery = @"UPDATE tb_Normy_oceli_2 SET 
                                                        CSN=@CSN, EN=@EN, ISO=@ISO, AFNOR=@AFNOR, 
                                                        UPS=@UPS ,JIB=@JIB, DIN=@DIN,WNr=@WNr, 
                                                        PN=@PN, ONORM=@ONORM	,GUST=@GUST, SS=@SS, 
                                                        BS=@BS, AISI_SAE=@AISI, GB=@GB, 
                                                        datum=@datum, 
                                                        MachineName=@machineName, 
                                                        UserName=@userName,
                                                        LogonName=@LogonName 
                                                        WHERE id=@id";
                    cnn.AddParameter("@id", this.id);
                    cnn.AddParameter("@CSN", this.txtCSN.Text.Trim());
                    cnn.AddParameter("@EN", this.txtEn.Text.Trim());
                    cnn.AddParameter("@ISO", this.txtISO.Text.Trim());
                    cnn.AddParameter("@WNr", this.txtWNr.Text.Trim());
                    cnn.AddParameter("@DIN", this.txtDIN.Text.Trim());
                    cnn.AddParameter("@AFNOR", this.txtAFNOR.Text.Trim());
                    cnn.AddParameter("@UPS", this.txtUPS.Text.Trim());
                    cnn.AddParameter("@JIB", this.txtJIB.Text.Trim());
                    cnn.AddParameter("@PN", this.txtPN.Text.Trim());
                    cnn.AddParameter("@ONORM", this.txtONORM.Text.Trim());
                    cnn.AddParameter("@GUST", this.txtGUST.Text.Trim());
                    cnn.AddParameter("@SS", this.txtSS.Text.Trim());
                    cnn.AddParameter("@BS", this.txtBS.Text.Trim());
                    cnn.AddParameter("@AISI", this.txtAISI.Text.Trim());
                    cnn.AddParameter("@GB", this.txtGB.Text.Trim());
                    cnn.AddParameter("@datum", DateTime.Now);
                    cnn.AddParameter("@MachineName", Environment.MachineName);
                    cnn.AddParameter("@UserName", Environment.UserName);
                    cnn.AddParameter("@LogonName", tpv.App.LogonName);
                    // Both statements go through ExcecuteCommandTransaction, and
                    // ConfirmTransaction is called only after the second one returns without an
                    // exception.
                    cnn.ExcecuteCommandTransaction();
                    cnn.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception msg)
                {                    
                    // Any exception from either statement or from the confirmation reaches
                    // RejectTransaction before the message is shown. The dialog then stays open.
                    cnn.RejectTransaction();
                    System.Windows.Forms.MessageBox.Show(msg.Message);
                }          
            }
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            // btnZavrit is also the form's CancelButton and carries DialogResult.Cancel, so
            // pressing Esc ends the dialog the same way.
            Close();
        }
    }
}
