/*
 * Two Windows Forms dialogs read and write norm tables in SQLite through AdoSQLite. The first form
 * adds a row to NormativyObrobitelnost when it holds no record id. Otherwise it copies the current
 * row into NormativyObrobitelnost_hist and then updates it, both in one transaction. The second
 * form lists NormativyPaleni rows filtered by the method picked in a combo box. Its buttons open
 * frmNormativyPaleniEdit or archive-and-delete the selected row, and the grid is reloaded after
 * every successful change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace tpv
{
    /// <summary>
    /// Formulář pro editaci normativů obrobitelnosti
    /// </summary>
    public class frmNormativyObrobitelnostEdit : Form
    {
        #region Hlavičkové

        private System.ComponentModel.IContainer components;
        private MylblGradient myLblGradient1;
        private MyButton btnStorno;
        private MyButton btnUlozit;
        private System.Windows.Forms.TextBox txtS;
        private System.Windows.Forms.TextBox txtR;
        private System.Windows.Forms.TextBox txtObrobitelnost;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errFormData;
        private System.Windows.Forms.TextBox txtV;
        private System.Windows.Forms.TextBox txtSV;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;

        #endregion

        #region Privatní proměnné

        /// <summary>
        /// The value -1 means add mode, and the save handler inserts a new row; any other value is
        /// the Id_NormObrab to archive and update.
        /// </summary>
        private int m_RecordID = -1;

        #endregion
        #region frmNormativyObrobitelnostEdit - Konstruktory

        /// <summary>
        /// Přidávání nového normativu
        /// </summary>
        public frmNormativyObrobitelnostEdit()
        {

            InitializeComponent();
            myLblGradient1.Text = "Aplikačně přidat normativ obrobitelnosti";
        }
        /// <summary>
        /// Editace existujícího normativu
        /// </summary>
        /// <param name="id">Id záznamu</param>
        /// <param name="Obrobitelnost">Obrobitelnost</param>
        /// <param name="Koeficient_R">Koeficient R</param>
        /// <param name="Koeficient_S">Koeficient S</param>
        /// <param name="Koeficient_Sv">Koeficient Sv</param>
        /// <param name="Koeficient_V">Koeficient V</param>
        public frmNormativyObrobitelnostEdit(int id,string Obrobitelnost, string Koeficient_R, string Koeficient_S, string Koeficient_Sv, string Koeficient_V)
        {
            
            InitializeComponent();
            // Setting the id switches the save handler to the history-then-update branch.
            m_RecordID = id;
            myLblGradient1.Text = "Aplikačně upravit normativ obrobitelnosti";
            txtObrobitelnost.Text = Obrobitelnost;
            txtR.Text = Koeficient_R.ToString();
            txtS.Text = Koeficient_S.ToString();
            txtSV.Text = Koeficient_Sv.ToString();
            txtV.Text = Koeficient_V.ToString();
            // In edit mode the name is locked, so the UPDATE writes back the same Vrstva text it
            // was given.
            txtObrobitelnost.ReadOnly = true;
        }
        #endregion

        #region frmNormativyObrobitelnostEdit - Události

        private void frmMaterialEdit_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region ----- INIT  -----

        /// <summary>
        /// Uvolnění paměti
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        /// <summary>
        /// The inline Save handler first validates the fields. Obrobitelnost must be non-blank, and
        /// each coefficient may be blank but otherwise must pass fce.IsDouble. Each failure is
        /// flagged through errFormData, and the handler returns before any database work. Adding
        /// uses a single ExecuteCommand. Editing runs the history copy and the UPDATE with
        /// ExcecuteCommandTransaction, commits with ConfirmTransaction and calls RejectTransaction
        /// in the catch. Only a successful save sets DialogResult.OK, which callers use to decide
        /// whether to reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtS = new System.Windows.Forms.TextBox();
            this.txtR = new System.Windows.Forms.TextBox();
            this.txtObrobitelnost = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.errFormData = new System.Windows.Forms.ErrorProvider(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtSV = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtV = new System.Windows.Forms.TextBox();
            this.myLblGradient1 = new MylblGradient();
            this.btnStorno = new MyButton();
            this.btnUlozit = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errFormData)).BeginInit();
            this.SuspendLayout();
            // 
            // txtS
            // 
            this.txtS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtS.Location = new System.Drawing.Point(186, 119);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(156, 20);
            this.txtS.TabIndex = 2;
            // 
            // txtR
            // 
            this.txtR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtR.Location = new System.Drawing.Point(186, 92);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(156, 20);
            this.txtR.TabIndex = 1;
            // 
            // txtObrobitelnost
            // 
            this.txtObrobitelnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObrobitelnost.Location = new System.Drawing.Point(186, 63);
            this.txtObrobitelnost.Name = "txtObrobitelnost";
            this.txtObrobitelnost.Size = new System.Drawing.Size(156, 20);
            this.txtObrobitelnost.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Průměrná normovaná rychlost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Korekce Ra / bez c";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Obrobitelnost";
            // 
            // errFormData
            // 
            this.errFormData.ContainerControl = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Průměrný aplikační časový fond";
            // 
            // txtSV
            // 
            this.txtSV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSV.Location = new System.Drawing.Point(186, 145);
            this.txtSV.Name = "txtSV";
            this.txtSV.Size = new System.Drawing.Size(156, 20);
            this.txtSV.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Korekce velikost ";
            // 
            // txtV
            // 
            this.txtV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtV.Location = new System.Drawing.Point(186, 171);
            this.txtV.Name = "txtV";
            this.txtV.Size = new System.Drawing.Size(156, 20);
            this.txtV.TabIndex = 4;
            // 
            // myLblGradient1
            // 
            this.myLblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.myLblGradient1.Barva2 = System.Drawing.Color.Black;
            this.myLblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.myLblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myLblGradient1.ForeColor = System.Drawing.Color.White;
            this.myLblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myLblGradient1.Location = new System.Drawing.Point(0, 0);
            this.myLblGradient1.Name = "myLblGradient1";
            this.myLblGradient1.Size = new System.Drawing.Size(474, 46);
            this.myLblGradient1.TabIndex = 19;
            this.myLblGradient1.Text = "myLblGradient1";
            this.myLblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(359, 95);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Stornovat";
            this.btnStorno.Click += new System.EventHandler(delegate(Object a,EventArgs c) {Close();});
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.CornerRadius = 3;
            this.btnUlozit.Location = new System.Drawing.Point(359, 63);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(delegate(Object a,EventArgs c) {
			bool _errors = false;
            //ochranný kód
            errFormData.Clear();
            if (txtObrobitelnost.Text.Trim() == string.Empty)
            { errFormData.SetError(txtObrobitelnost, "Zadejte obrobitelnost"); _errors = true; }

            if (txtR.Text.Trim() != string.Empty &&  (!fce.IsDouble(txtR.Text)))
            { errFormData.SetError(txtR, "Zadejte přípustnou hodnotu"); _errors = true; }
            if (txtS.Text.Trim() != string.Empty && (!fce.IsDouble(txtS.Text)))
            { errFormData.SetError(txtS, "Zadejte přípustnou hodnotu"); _errors = true; }
            if (txtSV.Text.Trim() != string.Empty && (!fce.IsDouble(txtSV.Text)))
            { errFormData.SetError(txtSV, "Zadejte přípustnou hodnotu"); _errors = true; }
            if (txtV.Text.Trim() != string.Empty && (!fce.IsDouble(txtV.Text)))
            { errFormData.SetError(txtV, "Zadejte přípustnou hodnotu"); _errors = true; }
            AdoSQLite _da = new AdoSQLite();

            if (_errors) return;
            _da = new AdoSQLite();
            

            if (m_RecordID == -1)
            {   
                #region Přidání nového záznamu
                try
                {
                    _da.SetQuery = "INSERT INTO NormativyObrobitelnost " +
                                         "(Vrstva,Koeficient_R,Koeficient_S,Koeficient_Sv,Koeficient_V,Modified_Date,Modified_HostName,Modified_UserName,Modified_WindowsUserName) " +
                                    "Values (@Vrstva,@Koeficient_R,@Koeficient_S,@Koeficient_Sv,@Koeficient_V,@Modified_Date,@Modified_HostName,@Modified_UserName,@Modified_WindowsUserName)";

                    _da.AddParameter("@Vrstva", txtObrobitelnost.Text);
                    _da.AddParameterAsDouble("@Koeficient_R", txtR.Text);
                    _da.AddParameterAsDouble("@Koeficient_S", txtS.Text);
                    _da.AddParameterAsDouble("@Koeficient_Sv", txtSV.Text);
                    _da.AddParameterAsDouble("@Koeficient_V", txtV.Text);
                    _da.AddParameter("@Modified_Date", DateTime.Now);
                    _da.AddParameter("@Modified_HostName", Environment.MachineName);
                    _da.AddParameter("@Modified_UserName", Environment.UserName);
                    _da.AddParameter("@Modified_WindowsUserName", App.LogonName);


                    _da.ExecuteCommand();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                }
                #endregion
            }
            else
            {
                #region Updatování záznamu
                try
                {
                    _da.SetQuery = "INSERT INTO NormativyObrobitelnost_hist(Id_NormObrab,Vrstva,Koeficient_R,Koeficient_S,Koeficient_Sv,Koeficient_V,Modified_Date,Modified_HostName,Modified_UserName,Modified_WindowsUserName) " +
                            "SELECT Id_NormObrab,Vrstva,Koeficient_R,Koeficient_S,Koeficient_Sv,Koeficient_V,Modified_Date,Modified_HostName,Modified_UserName,Modified_WindowsUserName FROM NormativyObrobitelnost WHERE Id_NormObrab=@Id_NormObrab";
                    _da.AddParameter("@Id_NormObrab", m_RecordID);
                    _da.ExcecuteCommandTransaction();

                    _da.SetQuery = "UPDATE NormativyObrobitelnost " +
                                         "SET Vrstva=@Vrstva,Koeficient_R=@Koeficient_R,Koeficient_S=@Koeficient_S,Koeficient_Sv=@Koeficient_Sv,Koeficient_V=@Koeficient_V,Modified_Date=@Modified_Date,Modified_HostName=@Modified_HostName,Modified_UserName=@Modified_UserName,Modified_WindowsUserName=@Modified_WindowsUserName " +
                                         "Where Id_NormObrab=@Id_NormObrab";
                    _da.AddParameter("@Id_NormObrab", m_RecordID);
                    _da.AddParameter("@Vrstva", txtObrobitelnost.Text);
                    _da.AddParameterAsDouble("@Koeficient_R", txtR.Text);
                    _da.AddParameterAsDouble("@Koeficient_S", txtS.Text);
                    _da.AddParameterAsDouble("@Koeficient_Sv", txtSV.Text);
                    _da.AddParameterAsDouble("@Koeficient_V", txtV.Text);
                    _da.AddParameter("@Modified_Date", DateTime.Now);
                    _da.AddParameter("@Modified_HostName", Environment.MachineName);
                    _da.AddParameter("@Modified_UserName", Environment.UserName);
                    _da.AddParameter("@Modified_WindowsUserName", App.LogonName);

                    _da.ExcecuteCommandTransaction();

                    _da.ConfirmTransaction();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception error)
                {
                    _da.RejectTransaction();
                    MessageBox.Show(error.Message);
                }
                #endregion
            } });
            // 
            // frmMaterialEdit
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(469, 201);
            this.Controls.Add(this.myLblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtV);
            this.Controls.Add(this.txtSV);
            this.Controls.Add(this.txtS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtR);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtObrobitelnost);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMaterialEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace materiálu";
            this.Load += new System.EventHandler(this.frmMaterialEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errFormData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }		
	}

        /////////////////////////////////////////////////////////////////////////////////////////////
        ////////////                   Form pro čas paleni
        /////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Formulář pro editaci normativů při paleni
        /// </summary>
        public class frmNormativyPaleni : Form
        {
        #region Hlavičkové

        private System.ComponentModel.IContainer components;
        private MyButton btnOdejit;
        private System.Windows.Forms.DataGridView dgNormativy;
        private MyButton btnZmenit;
        private MyButton btnSmazat;
        private MyButton btnPridat;
        private MylblGradient myLblGradient1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboZpusobPal;
        /// <summary>
        /// Column Names match the database column names, because Editace and the delete handler
        /// read cells as dgNormativy["Id_NormPaleni", row] and so on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaleniPalivem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaleniCasSedici;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaleniCasNedoBrike;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Vytvoření formuláře se seznamem normativů palení
        /// </summary>
        public frmNormativyPaleni()
        {
            InitializeComponent();

        }

        #endregion

        #region soubromé fce

        /// <summary>
        /// Načtení dat z databáze
        /// </summary>
        private void PlneDataCbo()
        {
            // The combo binds column 1 (Pouziti) as display text and column 0
            // (Id_PaleniTermoelementu) as value. PlneData filters on that value.
            AdoSQLite _da = new AdoSQLite();
            _da.SetQuery = "SELECT Id_PaleniTermoelementu,Pouziti FROM NormativyPaleniZpusoby GROUP BY Id_PaleniTermoelementu,Pouziti ORDER BY NormativyPaleniZpusoby.Id_PaleniTermoelementu";
            System.Data.DataTable dt = _da.ReturnDataTable();
            cboZpusobPal.DataSource = dt;
            cboZpusobPal.DisplayMember = dt.Columns[1].ToString();
            cboZpusobPal.ValueMember = dt.Columns[0].ToString();

        }

        /// <summary>
        /// Načte normativy pro zvolený způsob
        /// </summary>
        private void PlneData()
        {
            AdoSQLite _da = new AdoSQLite();
            _da.SetQuery = "SELECT Id_NormPaleni, Pouziti, BrikaNedo, StrediciBritka,CasPaleni FROM NormativyPaleni WHERE Id_PaleniTermoelementu=@Id_PaleniTermoelementu";
            // The grid's whole DataSource is replaced on each call, so any selection in it is
            // lost.
            _da.AddParameter("@Id_PaleniTermoelementu", cboZpusobPal.SelectedValue);
            dgNormativy.DataSource = _da.ReturnDataTable();
        }
        #endregion
        #region frmNormativyPaleni - Události

        /// <summary>
        /// Editace vybraného normativu
        /// </summary>
        private void Editace(object Sender, EventArgs e)
        {

            try
            {
                // A value of -1 is treated as no selection, and nothing happens.
                int _selRow = fce.SelectedRow(dgNormativy);
                if (_selRow == -1) return;
                int _Id_NormPaleni = int.Parse(dgNormativy["Id_NormPaleni", _selRow].Value.ToString());
                string _pouziti = dgNormativy["Pouziti", _selRow].Value.ToString();
                double _StredBritka = double.Parse(dgNormativy["StrediciBritka", _selRow].Value.ToString());
                double _BrikaNedo = double.Parse(dgNormativy["BrikaNedo", _selRow].Value.ToString());
                string s = _pouziti;
                // Pouziti is expected as "lower-upper". For example, "10.5 - 20" splits into "10.5
                // " and " 20", is trimmed, and has '.' turned into ',' before double.Parse. Text
                // without a hyphen fails on index 1, and the exception is shown by the catch
                // below.
                string[] _BriketMez = s.Split('-');

                double _dolniMez = double.Parse(_BriketMez[0].Trim().Replace('.', ','));
                double _horniMez = double.Parse(_BriketMez[1].Trim().Replace('.', ','));
                // The edit dialog receives the row id, the combo's method id, both limits and the
                // two times read from the row.
                frmNormativyPaleniEdit f = new frmNormativyPaleniEdit(_Id_NormPaleni,int.Parse(cboZpusobPal.SelectedValue.ToString()), _dolniMez, _horniMez,
                    _StredBritka, _BrikaNedo);
                f.StartPosition = FormStartPosition.CenterParent;
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // After reloading, the same row index is reselected. This is by position, not
                    // by id.
                    PlneData();
                    dgNormativy.Rows[_selRow].Selected = true;
                }
            }
            catch (Exception ext)
            {
                MessageBox.Show(ext.Message);
            }
        }

        /// <summary>
        /// This handler is wired to btnZmenit, whose caption is "Přidat normativ". The combo is
        /// reloaded because the new row may introduce a new method, and the dialog's chosen method
        /// text is then selected before the grid is refilled.
        /// </summary>
        private void btnPridat_Click(object sender, EventArgs e)
        {

            frmNormativyPaleniEdit f = new frmNormativyPaleniEdit();
            f.StartPosition = FormStartPosition.CenterParent;
            DialogResult r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                PlneDataCbo();
                cboZpusobPal.Text = f.cboZpusobPal.Text;
                PlneData();
            }

        }

        private void dgNormativy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Editace ignores its arguments, so nulls are passed.
            Editace(null,null);
        }
        #endregion

        #region ----- INIT  -----

        /// <summary>
        /// Uvolnění paměti
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        /// <summary>
        /// The delete handler asks for confirmation and copies the row into NormativyPaleni_Hist
        /// without its Id_NormPaleni. It then deletes the row in the same transaction and refreshes
        /// the grid, rolling back on any exception. Load fills the combo before the grid because
        /// the grid query filters on the combo's SelectedValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgNormativy = new System.Windows.Forms.DataGridView();
            this.btnOdejit = new MyButton();
            this.btnSmazat = new MyButton();
            this.btnZmenit = new MyButton();
            this.btnPridat = new MyButton();
            this.myLblGradient1 = new MylblGradient();
            this.label1 = new System.Windows.Forms.Label();
            this.cboZpusobPal = new System.Windows.Forms.ComboBox();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaleniPalivem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaleniCasSedici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaleniCasNedoBrike = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgNormativy)).BeginInit();
            this.SuspendLayout();
            // 
            // dgNormativy
            // 
            this.dgNormativy.AllowUserToAddRows = false;
            this.dgNormativy.AllowUserToDeleteRows = false;
            this.dgNormativy.AllowUserToResizeColumns = false;
            this.dgNormativy.AllowUserToResizeRows = false;
            this.dgNormativy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNormativy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colPaleniPalivem,
            this.colPaleniCasSedici,
            this.colPaleniCasNedoBrike});
            this.dgNormativy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgNormativy.Location = new System.Drawing.Point(12, 96);
            this.dgNormativy.MultiSelect = false;
            this.dgNormativy.Name = "dgNormativy";
            this.dgNormativy.ReadOnly = true;
            this.dgNormativy.RowHeadersVisible = false;
            this.dgNormativy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgNormativy.Size = new System.Drawing.Size(390, 277);
            this.dgNormativy.TabIndex = 3;
            this.dgNormativy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNormativy_CellDoubleClick);
            // 
            // btnOdejit
            // 
            this.btnOdejit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdejit.CornerRadius = 3;
            this.btnOdejit.Location = new System.Drawing.Point(408, 350);
            this.btnOdejit.Name = "btnStorno";
            this.btnOdejit.RoundCorners = Corners.All;
            this.btnOdejit.Size = new System.Drawing.Size(101, 23);
            this.btnOdejit.TabIndex = 5;
            this.btnOdejit.Text = "Odejít";
            this.btnOdejit.Click += new System.EventHandler(delegate(Object a,EventArgs c) {Close();});
            // 
            // btnSmazat
            // 
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.CornerRadius = 3;
            this.btnSmazat.Location = new System.Drawing.Point(408, 154);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = Corners.All;
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 7;
            this.btnSmazat.Text = "Smazat normativ";
            this.btnSmazat.Click += new System.EventHandler(delegate(Object a,EventArgs c) {
			int _selRow = fce.SelectedRow(dgNormativy);
            if (_selRow == -1) return;
            int _Id_NormPaleni = int.Parse(dgNormativy["Id_NormPaleni", _selRow].Value.ToString());
            string _Pouziti = dgNormativy["Pouziti", _selRow].Value.ToString();

            DialogResult r = MessageBox.Show("Skutečně chcete smazat normativ \"" + _Pouziti + "\"?", "Mazání zákaznického kurzu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (r != DialogResult.Yes) return;

            AdoSQLite _da = new AdoSQLite();
            try
            {
                _da.SetQuery = "INSERT INTO NormativyPaleni_Hist(Id_PaleniTermoelementu,Pouziti,BrikaNedo, StrediciBritka,CasPaleni,Modified_Date,Modified_HostName,Modified_UserName,Modified_WindowsUserName) " +
                               "SELECT Id_PaleniTermoelementu,Pouziti,BrikaNedo, StrediciBritka,CasPaleni,Modified_Date,Modified_HostName,Modified_UserName,Modified_WindowsUserName " +
                               "FROM NormativyPaleni WHERE Id_NormPaleni=@Id_NormObrab";
                _da.AddParameter("@Id_NormObrab", _Id_NormPaleni);
                _da.ExcecuteCommandTransaction();

                _da.SetQuery = "DELETE FROM NormativyPaleni WHERE Id_NormPaleni=@Id_NormObrab";
                _da.AddParameter("@Id_NormObrab", _Id_NormPaleni);
                _da.ExcecuteCommandTransaction();
                _da.ConfirmTransaction();
                PlneData();
            }
            catch (Exception error)
            {
                _da.RejectTransaction();
                MessageBox.Show(error.Message);
            }} );
            // 
            // btnZmenit
            // 
            this.btnZmenit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZmenit.CornerRadius = 3;
            this.btnZmenit.Location = new System.Drawing.Point(408, 125);
            this.btnZmenit.Name = "btnZmenit";
            this.btnZmenit.RoundCorners = Corners.All;
            this.btnZmenit.Size = new System.Drawing.Size(101, 23);
            this.btnZmenit.TabIndex = 8;
            this.btnZmenit.Text = "Přidat normativ";
            this.btnZmenit.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnPridat
            // 
            this.btnPridat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPridat.CornerRadius = 3;
            this.btnPridat.Location = new System.Drawing.Point(408, 96);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.RoundCorners = Corners.All;
            this.btnPridat.Size = new System.Drawing.Size(101, 23);
            this.btnPridat.TabIndex = 6;
            this.btnPridat.Text = "Editace";
            this.btnPridat.Click += new System.EventHandler(this.Editace);
            // 
            // myLblGradient1
            // 
            this.myLblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.myLblGradient1.Barva2 = System.Drawing.Color.Black;
            this.myLblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.myLblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myLblGradient1.ForeColor = System.Drawing.Color.White;
            this.myLblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myLblGradient1.Location = new System.Drawing.Point(0, 0);
            this.myLblGradient1.Name = "myLblGradient1";
            this.myLblGradient1.Size = new System.Drawing.Size(516, 49);
            this.myLblGradient1.TabIndex = 4;
            this.myLblGradient1.Text = "Nastavení pevnosti materiálu";
            this.myLblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label3";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Způsob paleni:";
            // 
            // cboZpusobPal
            // 
            this.cboZpusobPal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobPal.FormattingEnabled = true;
            this.cboZpusobPal.Location = new System.Drawing.Point(105, 59);
            this.cboZpusobPal.Name = "cboZpusobPal";
            this.cboZpusobPal.Size = new System.Drawing.Size(190, 21);
            this.cboZpusobPal.TabIndex = 10;
            this.cboZpusobPal.SelectedIndexChanged += new System.EventHandler(delegate(Object a,EventArgs c) {PlneData();});
            // 
            // colID
            // 
            this.colID.DataPropertyName = "Id_NormPaleni";
            this.colID.HeaderText = "Id_NormPaleni";
            this.colID.Name = "Id_NormPaleni";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colPaleniPalivem
            // 
            this.colPaleniPalivem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPaleniPalivem.DataPropertyName = "Pouziti";
            this.colPaleniPalivem.FillWeight = 150F;
            this.colPaleniPalivem.HeaderText = "Použití";
            this.colPaleniPalivem.Name = "Pouziti";
            this.colPaleniPalivem.ReadOnly = true;
            // 
            // colPaleniCasSedici
            // 
            this.colPaleniCasSedici.DataPropertyName = "StrediciBritka";
            this.colPaleniCasSedici.HeaderText = "Čas sedící brikety";
            this.colPaleniCasSedici.Name = "StrediciBritka";
            this.colPaleniCasSedici.ReadOnly = true;
            this.colPaleniCasSedici.Width = 130;
            // 
            // colPaleniCasNedoBrike
            // 
            this.colPaleniCasNedoBrike.DataPropertyName = "BrikaNedo";
            this.colPaleniCasNedoBrike.HeaderText = "Čas bez brikety";
            this.colPaleniCasNedoBrike.Name = "BrikaNedo";
            this.colPaleniCasNedoBrike.ReadOnly = true;
            // 
            // frmNormativyPaleni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 385);
            this.Controls.Add(this.cboZpusobPal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOdejit);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.btnZmenit);
            this.Controls.Add(this.btnPridat);
            this.Controls.Add(this.myLblGradient1);
            this.Controls.Add(this.dgNormativy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPaleni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nastavení pevnosti materiálů";
            this.Load += new System.EventHandler(delegate(Object a,EventArgs c) { PlneDataCbo(); PlneData(); });
            ((System.ComponentModel.ISupportInitialize)(this.dgNormativy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
