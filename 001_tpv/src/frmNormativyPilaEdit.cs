/*
 * Edits one NORM_PILA row, a saw name with its coefficient, in a modal dialog. The id field
 * chooses the save path. The parameterless constructor leaves it at -1, so saving inserts a new
 * row. The editing constructor sets it, so saving deletes and reinserts the row under the same ID
 * inside one transaction. A successful save sets DialogResult to OK and closes the form, so the
 * caller can tell whether to reload its data.
 */
using System;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmNormativyPilaEdit
    {
		/// <summary>
		/// -1 marks a new record; any other value is the NORM_PILA ID being edited.
		/// </summary>
		int id = -1;

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmNormativyPilaEdit_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void btnOk_Click(Object sender, EventArgs e)
        {
            bool error = false;
            // Clears marks left by an earlier attempt, so only the current errors show.
            this.errorProvider1.Clear();
            if (txtPila.Text == string.Empty)
            {
                this.errorProvider1.SetError(txtPila, "Zadejte pil");
                error= true;
            }
            if (!fce.IsDouble(txtKoeficient.Text))
            {
                this.errorProvider1.SetError(txtKoeficient, "Zadejte Vzorec");
                error = true;
            }
			AdoSQLite Ado = new AdoSQLite();
            // Both fields are checked before this return, so every invalid field is marked at
            // once.
            if (error) return;
			
			Ado = new AdoSQLite();
            if (id == -1)
            {
                try
                {
                    Ado.SetQuery = "insert into NORM_PILA(Pila, Koeficient, CasZapisu, NazevPocitace,  Uzivatel, Prihlaseni) VALUES (@pila, @koef, @cas, @ncomp, @uzi, @pri);";
                    Ado.AddParameter("@pila" , txtPila.Text);
                    Ado.AddParameterAsDouble("@koef" , txtKoeficient.Text);
                    // Each saved row also records when, on which machine, by which system user and
                    // under which application login it was written.
                    Ado.AddParameter("@cas" , DateTime.Now);
                    Ado.AddParameter("@ncomp" , Environment.MachineName);
                    Ado.AddParameter("@uzi" , Environment.UserName);
                    Ado.AddParameter("@pri" , App.LogonName);
                    Ado.ExecuteCommand();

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
                    // The edit is a delete followed by an insert with the same ID;
                    // ConfirmTransaction commits both steps together.
                    Ado.SetQuery = "delete from NORM_PILA WHERE ID = @id;";
                    Ado.AddParameter("@id" , this.id);
                    Ado.ExcecuteCommandTransaction();

                    Ado.SetQuery = "insert into NORM_PILA(ID, Pila, KOEFICIENT, CasZapisu, NazevPocitace,  Uzivatel, Prihlaseni) VALUES (@id , @pila, @koef, @cas, @ncomp, @uzi, @pri);";
                    Ado.AddParameter("@id" , this.id);
                    Ado.AddParameter("@pila" , txtPila.Text);
                    Ado.AddParameterAsDouble("@koef" , txtKoeficient.Text);
                    Ado.AddParameter("@cas" , DateTime.Now);
                    Ado.AddParameter("@ncomp" , Environment.MachineName);
                    Ado.AddParameter("@uzi" , Environment.UserName);
                    Ado.AddParameter("@pri" , App.LogonName);
                    Ado.ExcecuteCommandTransaction();

                    Ado.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // A failure rolls back both steps and leaves the dialog open with the message,
                    // so the user can correct the input and retry.
                    Ado.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            }
				
        }
    }
}
