/*
 * Dialog that adds or edits one row of TBL_DEF_RADY_KOQ_POCET_HORAKU, which pairs a count
 * (POCET_HORAKU) with a coefficient (KOQ). The parameterless constructor opens it for a new row.
 * The three-argument constructor fills the fields from an existing row and locks the count.
 * _cmdSave_Click validates the input, checks new rows for a duplicate count, writes the row and
 * closes with DialogResult.OK so the caller can react; Storno closes without it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace tpv
{
    public class frmHorakyEdit : Form
    {
        private System.ComponentModel.IContainer components;

        private MylblGradient _lblGradient;
        private MyButton _cmdCancel;
        private MyButton _cmdSave;

        private TextBox _koeficient;
        private Label _kGluk;
        private Label _pocet;

        /// <summary>
        /// -1 marks a new row. Any other value is the ID being edited and switches saving to the
        /// delete-and-reinsert path.
        /// </summary>
        private int _id = -1;
        private NumericUpDown _numericPocet;
        /// <summary>
        /// Shows validation messages beside _koeficient and _numericPocet. It is cleared at the
        /// start of each save attempt.
        /// </summary>
        private ErrorProvider _errorProvider;

        public frmHorakyEdit()
        {
            InitializeComponent();
            _lblGradient.Text = "ZADAT JAKOST DO URČITÉHO POČTU HOŘÁKŮ";
        }

        /// <summary>
        /// Edit mode keeps the row's ID and disables the count, so only the coefficient can change.
        /// That is why the duplicate-count check runs only for new rows.
        /// </summary>
        public frmHorakyEdit(Int32 id, Int32 pocet, Double koeficient)
        {
            InitializeComponent();

            this._id = id;

            this._numericPocet.Value = (decimal)pocet;
            this._numericPocet.ReadOnly = true;
            this._numericPocet.Enabled = false;

            this._koeficient.Text = koeficient.ToString();
            _lblGradient.Text = "UPRAVIT DEFINICI";

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))

                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lblGradient = new tpv.MylblGradient();
            this._cmdCancel = new tpv.MyButton();
            this._cmdSave = new tpv.MyButton();
            this._koeficient = new System.Windows.Forms.TextBox();
            this._kGluk = new System.Windows.Forms.Label();
            this._pocet = new System.Windows.Forms.Label();
            this._numericPocet = new System.Windows.Forms.NumericUpDown();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._numericPocet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblGradient
            // 
            this._lblGradient.Barva1 = System.Drawing.Color.LightGray;
            this._lblGradient.Barva2 = System.Drawing.Color.Black;
            this._lblGradient.BarvaPera = System.Drawing.Color.Black;
            this._lblGradient.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lblGradient.ForeColor = System.Drawing.Color.White;
            this._lblGradient.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this._lblGradient.Location = new System.Drawing.Point(0, 0);
            this._lblGradient.Name = "_lblGradient";
            this._lblGradient.Size = new System.Drawing.Size(399, 46);
            this._lblGradient.TabIndex = 9;
            this._lblGradient.Text = "_lblGradient";
            this._lblGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _cmdCancel
            // 
            this._cmdCancel.BackColor = System.Drawing.Color.Gainsboro;
            this._cmdCancel.CornerRadius = 3;
            this._cmdCancel.Location = new System.Drawing.Point(284, 89);
            this._cmdCancel.Name = "_cmdCancel";
            this._cmdCancel.RoundCorners = tpv.Corners.All;
            this._cmdCancel.Size = new System.Drawing.Size(101, 23);
            this._cmdCancel.TabIndex = 10;
            this._cmdCancel.Text = "Storno";
            this._cmdCancel.Click += new System.EventHandler((s,e)=>{ this.Close();});
            // 
            // _cmdSave
            // 
            this._cmdSave.BackColor = System.Drawing.Color.Gainsboro;
            this._cmdSave.CornerRadius = 3;
            this._cmdSave.Location = new System.Drawing.Point(284, 57);
            this._cmdSave.Name = "_cmdSave";
            this._cmdSave.RoundCorners = tpv.Corners.All;
            this._cmdSave.Size = new System.Drawing.Size(101, 23);
            this._cmdSave.TabIndex = 8;
            this._cmdSave.Text = "Uložit";
            this._cmdSave.Click += new System.EventHandler(_cmdSave_Click);
            // 
            // _koeficient
            // 
            this._koeficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._koeficient.Location = new System.Drawing.Point(90, 89);
            this._koeficient.Name = "_koeficient";
            this._koeficient.Size = new System.Drawing.Size(177, 20);
            this._koeficient.TabIndex = 7;
            this._koeficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _kGluk
            // 
            this._kGluk.AutoSize = true;
            this._kGluk.Location = new System.Drawing.Point(12, 91);
            this._kGluk.Name = "label2";
            this._kGluk.Size = new System.Drawing.Size(54, 13);
            this._kGluk.TabIndex = 5;
            this._kGluk.Text = "Koeficient:";
            // 
            // _pocet
            // 
            this._pocet.AutoSize = true;
            this._pocet.Location = new System.Drawing.Point(12, 67);
            this._pocet.Name = "label1";
            this._pocet.Size = new System.Drawing.Size(72, 13);
            this._pocet.TabIndex = 6;
            this._pocet.Text = "Počet hořáků:";
            // 
            // _numericPocet
            // 
            this._numericPocet.Location = new System.Drawing.Point(90, 63);
            this._numericPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._numericPocet.Name = "_numericPocet";
            this._numericPocet.Size = new System.Drawing.Size(177, 20);
            this._numericPocet.TabIndex = 11;
            this._numericPocet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._numericPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // frmHorakyEdit
            // 
            this.AcceptButton = this._cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cmdCancel;
            this.ClientSize = new System.Drawing.Size(397, 120);
            this.Controls.Add(this._numericPocet);
            this.Controls.Add(this._lblGradient);
            this.Controls.Add(this._cmdCancel);
            this.Controls.Add(this._cmdSave);
            this.Controls.Add(this._koeficient);
            this.Controls.Add(this._kGluk);
            this.Controls.Add(this._pocet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHorakyEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "NASTAVENÍ definice hořáků";
            ((System.ComponentModel.ISupportInitialize)(this._numericPocet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Every check runs before the early return, so all invalid fields are marked in one click.
        /// </summary>
        private void _cmdSave_Click(object sender, EventArgs e)
        {
            Boolean error = false;

            _errorProvider.Clear();

            //kontola jestli je vyplněn text
            if (this._koeficient.Text == String.Empty)
            {
                _errorProvider.SetError(this._koeficient, "Zadejte alespoň jedno písmeno pro záhlaví sloupce");
                error = true;
            }

            if(!_koeficient.Text.IsDouble())
            {
                _errorProvider.SetError(this._koeficient, "Zadaná hodnota není typu číslo");
                error = true;
            }

            //kontrola jestli tento počet hořáků již není definován
            AdoSQLite ado = new AdoSQLite();

            // Only a new row can collide, since an edited row's count is locked. Example: if count
            // 3 is already stored and the user enters 3, COUNT(*) returns 1 and the save is
            // refused.
            if (this._id == -1)
            {
                ado.SetQuery = "SELECT COUNT(*) AS POCET FROM TBL_DEF_RADY_KOQ_POCET_HORAKU WHERE POCET_HORAKU = @POCET;";
                ado.AddParameter("@POCET", this._numericPocet.Value.ToString());

                Int32 count = ado.ReturnIntOneValue();

                if (count > 0)
                {
                    this._errorProvider.SetError(this._numericPocet, "Tato pozice je již definována.   Editujte ji.");
                    error = true;
                }
            }

            if (error)
                return;

            ado = new AdoSQLite();

            if (this._id == -1)
            {
                try
                {
                    // A new row is written by a single ExecuteCommand with no transaction. On an
                    // exception the message is shown and the dialog stays open for correction.
                    ado.SetQuery = "INSERT INTO TBL_DEF_RADY_KOQ_POCET_HORAKU (ID,POCET_HORAKU,KOQ,DATUM_IT,PC_IT,USER_IT,USER) " +
                                   "VALUES(@ID,@POCET,@KOQ,@DATUM,@PC,@USER_IT,@USER);";
                    ado.AddParameter("@ID", DBNull.Value);
                    ado.AddParameter("@POCET", this._numericPocet.Value.ToString());
                    ado.AddParameterAsDouble("@KOQ", this._koeficient.Text);
                    ado.AddParameter("@DATUM", DateTime.Now);
                    ado.AddParameter("@PC", Environment.MachineName);
                    ado.AddParameter("@USER_IT", Environment.UserName);
                    ado.AddParameter("@USER", App.LogonName);

                    ado.ExecuteCommand();

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {

                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    // An edit replaces the row: it is deleted by ID, then inserted again under the
                    // same ID with fresh audit values. Both steps run in one transaction, which
                    // ConfirmTransaction commits.
                    ado.SetQuery = "DELETE FROM TBL_DEF_RADY_KOQ_POCET_HORAKU WHERE ID = @ID;";
                    ado.AddParameter("@ID", this._id);
                    ado.ExcecuteCommandTransaction();


                    ado.SetQuery = "INSERT INTO TBL_DEF_RADY_KOQ_POCET_HORAKU (ID,POCET_HORAKU,KOQ,DATUM_IT,PC_IT,USER_IT,USER) " +
                                   "VALUES(@ID,@POCET,@KOQ,@DATUM,@PC,@USER_IT,@USER);";
                    ado.AddParameter("@ID", this._id);
                    ado.AddParameter("@POCET", this._numericPocet.Value.ToString());
                    ado.AddParameterAsDouble("@KOQ", this._koeficient.Text);
                    ado.AddParameter("@DATUM", DateTime.Now);
                    ado.AddParameter("@PC", Environment.MachineName);
                    ado.AddParameter("@USER_IT", Environment.UserName);
                    ado.AddParameter("@USER", App.LogonName);
                    ado.ExcecuteCommandTransaction();

                    ado.ConfirmTransaction();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Rolling back keeps a failed insert from leaving the row deleted. The dialog
                    // then stays open.
                    ado.RejectTransaction();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }

        }

    }
}
