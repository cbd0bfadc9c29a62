/*
 * Dialog that adds or edits a material and its density in TBL_DEF_HUSTOTA_MATERIALU; id -1 means
 * new. The Save handler checks that both fields are filled, that the density is numeric and that a
 * new name does not already exist. It then inserts the row, or for an existing id deletes and
 * reinserts it in one transaction, and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace tpv
{
    public class frmHustotaEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private TextBox _material;
        private TextBox _hustota;
        private MyButton _cmdSave;
        private MyButton _cmdCancel;
        private MylblGradient _lblGradient;
        private ErrorProvider _errorProvider;

        private Int32 id = -1;

        public frmHustotaEdit()
        {
            InitializeComponent();
            this._lblGradient.Text = "VLOŽENÍ NOVÉHO MATERIÁLU S HUSTOTOU";
        }


        /// <summary>
        /// Keeps the new-material title but stores id, so saving treats the dialog as an edit: it
        /// skips the duplicate-name check and deletes and reinserts under that id.
        /// </summary>
        public frmHustotaEdit(int id)
        {
            InitializeComponent();
            this.id = id;
            this._lblGradient.Text = "VLOŽENÍ NOVÉHO MATERIÁLU S HUSTOTOU";
        }

        public frmHustotaEdit(int id, String material, Double hustota)
        {
            InitializeComponent();

            this.id = id;

            this._material.Text = material;
            this._hustota.Text = hustota.ToString();

            this._lblGradient.Text = "UPRAVIT MATERIÁL S HUSTOTOU";
        }

        private void _cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._material = new System.Windows.Forms.TextBox();
            this._hustota = new System.Windows.Forms.TextBox();
            this._cmdSave = new tpv.MyButton();
            this._cmdCancel = new tpv.MyButton();
            this._lblGradient = new tpv.MylblGradient();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Materiál:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Hustota v kg/m^3:";
            // 
            // _material
            // 
            this._material.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._material.Location = new System.Drawing.Point(108, 65);
            this._material.Name = "_material";
            this._material.Size = new System.Drawing.Size(159, 20);
            this._material.TabIndex = 0;
            // 
            // _hustota
            // 
            this._hustota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._hustota.Location = new System.Drawing.Point(108, 94);
            this._hustota.Name = "_hustota";
            this._hustota.Size = new System.Drawing.Size(159, 20);
            this._hustota.TabIndex = 1;
            // 
            // _cmdSave
            // 
            this._cmdSave.BackColor = System.Drawing.Color.Gainsboro;
            this._cmdSave.CornerRadius = 3;
            this._cmdSave.Location = new System.Drawing.Point(284, 62);
            this._cmdSave.Name = "_cmdSave";
            this._cmdSave.RoundCorners = tpv.Corners.All;
            this._cmdSave.Size = new System.Drawing.Size(101, 23);
            this._cmdSave.TabIndex = 2;
            this._cmdSave.Text = "Uložit";
            this._cmdSave.Click += new System.EventHandler((s,e)=>
                {

                    Boolean isError = false;

                    _errorProvider.Clear();

                    if (this._material.Text == String.Empty)
                    {
                        _errorProvider.SetError(this._material, "Musíte zadat materiál");
                        isError = true;
                    }

                    if (this._hustota.Text == String.Empty)
                    {
                        _errorProvider.SetError(this._hustota, "Zadejte hodnotu hustoty");
                        isError = true;
                    }

                    if (!_hustota.Text.IsDouble())
                    {
                        _errorProvider.SetError(this._hustota, "Zadaná hodnota není typu číslo");
                        isError = true;
                    }

                    //kontrola jestli materiál neexistuje
                    AdoSQLite ado = new AdoSQLite();
                    if (this.id == -1) // pouze při přidání nového materiálu
                    {
                        ado.SetQuery = "SELECT COUNT(*) AS COUNT FROM TBL_DEF_HUSTOTA_MATERIALU WHERE MATERIAL = @MATERIAL;";
                        ado.AddParameter("@MATERIAL", this._material.Text);
                        Int32 exist = ado.ReturnIntOneValue();

                        if (exist > 0)
                        {
                            this._errorProvider.SetError(this._material, "Tento materiál existuje.   Editujte jej.");
                            isError = true;
                        }
                    }
                    

                    if (isError)
                        return;

                    ado = new AdoSQLite();

                    if (this.id == -1)
                    {

                        try
                        {
                            ado.SetQuery = "INSERT INTO TBL_DEF_HUSTOTA_MATERIALU (ID,MATERIAL,HUSTOTA,DATUM_IT,PC_IT,USER_IT,USER) " +
                                           "VALUES (@ID,@MATERIAL,@HUSTOTA,@DATUM,@PC,@USER_IT,@USER);";
                            ado.AddParameter("@ID", DBNull.Value);
                            ado.AddParameter("@MATERIAL", this._material.Text);
                            ado.AddParameterAsDouble("@HUSTOTA", this._hustota.Text);
                            ado.AddParameter("@DATUM", DateTime.Now);
                            ado.AddParameter("@PC", Environment.MachineName);
                            ado.AddParameter("@USER_IT", Environment.UserName);
                            ado.AddParameter("@USER", App.LogonName);
                            ado.ExecuteCommand();

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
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
                            ado.SetQuery = "DELETE FROM TBL_DEF_HUSTOTA_MATERIALU WHERE ID = @ID;";
                            ado.AddParameter("@ID", this.id);
                            ado.ExcecuteCommandTransaction();



                            ado.SetQuery = "INSERT INTO TBL_DEF_HUSTOTA_MATERIALU (ID,MATERIAL,HUSTOTA,DATUM_IT,PC_IT,USER_IT,USER) " +
                                           "VALUES (@ID,@MATERIAL,@HUSTOTA,@DATUM,@PC,@USER_IT,@USER);";
                            ado.AddParameter("@ID", this.id);
                            ado.AddParameter("@MATERIAL", this._material.Text);
                            ado.AddParameterAsDouble("@HUSTOTA", this._hustota.Text);
                            ado.AddParameter("@DATUM", DateTime.Now);
                            ado.AddParameter("@PC", Environment.MachineName);
                            ado.AddParameter("@USER_IT", Environment.UserName);
                            ado.AddParameter("@USER", App.LogonName);
                            ado.ExcecuteCommandTransaction();

                            ado.ConfirmTransaction();

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                        catch (Exception ex)
                        {
                            ado.RejectTransaction();
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }

                    }
                    

                });
            // 
            // _cmdCancel
            // 
            this._cmdCancel.BackColor = System.Drawing.Color.Gainsboro;
            this._cmdCancel.CornerRadius = 3;
            this._cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cmdCancel.Location = new System.Drawing.Point(284, 94);
            this._cmdCancel.Name = "_cmdCancel";
            this._cmdCancel.RoundCorners = tpv.Corners.All;
            this._cmdCancel.Size = new System.Drawing.Size(101, 23);
            this._cmdCancel.TabIndex = 3;
            this._cmdCancel.Text = "Storno";
            this._cmdCancel.Click += new System.EventHandler(_cmdCancel_Click);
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
            this._lblGradient.TabIndex = 3;
            this._lblGradient.Text = "_lblGradient";
            this._lblGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // frmHustotaEdit
            // 
            this.AcceptButton = this._cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cmdCancel;
            this.ClientSize = new System.Drawing.Size(397, 132);
            this.Controls.Add(this._lblGradient);
            this.Controls.Add(this._cmdCancel);
            this.Controls.Add(this._cmdSave);
            this.Controls.Add(this._hustota);
            this.Controls.Add(this._material);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHustotaEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Definice materiálu s jeho hustotou";
            this.Load += new System.EventHandler((s,e)=>{ });
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
