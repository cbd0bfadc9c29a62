/*
 * Edits one tyce_karoserie row in a dialog. The constructor fills the text boxes. Load binds the
 * profile combo to Profily rows and locks the combo when a profile id was given. OK validates the
 * numeric fields, then either inserts a new row or, for an existing id, deletes and reinserts that
 * row inside a transaction. A profile name typed through the add button is only written to Profily
 * on OK, after which its id is read back.
 */
using System;
using System.Windows.Forms;

namespace tpv
{
    public class frmProfilyEdit : Form
    {
        System.ComponentModel.IContainer components;
        TextBox txtOtevrenaLisnaSpojeMax;
        TextBox txtOtevrenaLisnaSpojeMin;
        TextBox txtUhelStredu;
        TextBox txtVhozKVelikostiVnejsi;
        TextBox txtVhozkVelikostiVnitrni;
        TextBox txtRadKruhTyc;
        TextBox txtVelikostTyce;
        TextBox txtVelikostKruhu;
        TextBox txtOznaceni;
        Label label13;
        MylblGradient mylblGradient1;
        Label label4;
        MyButton btnNovy;
        Label label12;
        MyButton btnStorno;
        Label label5;
        Label label6;
        Label label7;
        Label label8;
        Label label9;
        Label label10;
        Label label11;
        MyButton btnKopiepo;
        ErrorProvider errorProvider1;
        /// <summary>
        /// A value of -1 sends OK down the insert path; any other value makes OK replace the row
        /// with this id.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// When not -1, Load preselects this profile and disables both the combo and the add
        /// button.
        /// </summary>
        private int id_profil = -1;
        public ComboBox cboProfil;
        public frmProfilyEdit()
        {
            InitializeComponent();
        }

        public frmProfilyEdit(int id, int id_Profil, string oznaceni, string rozmA, string rozmB, string rozmC, string rozmD, string hm1m, string plocha, string cas, string prorez)
        {
            InitializeComponent();
            this.id = id;
            this.id_profil = id_Profil;
            txtOznaceni.Text = oznaceni;
            txtVelikostKruhu.Text = rozmA;
            txtVelikostTyce.Text = rozmB;
            txtRadKruhTyc.Text = rozmC;
            txtVhozkVelikostiVnitrni.Text = rozmD;
            txtVhozKVelikostiVnejsi.Text = hm1m;
            txtUhelStredu.Text = plocha;
            txtOtevrenaLisnaSpojeMin.Text = cas;
            txtOtevrenaLisnaSpojeMax.Text = prorez;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this attaches the Click and Load handlers that do all the database work.
        /// The add-profile handler clears the combo's DataSource so a plain item can be added; this
        /// leaves SelectedValue null, so OK inserts the profile first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtOtevrenaLisnaSpojeMax = new System.Windows.Forms.TextBox();
            this.txtOtevrenaLisnaSpojeMin = new System.Windows.Forms.TextBox();
            this.txtUhelStredu = new System.Windows.Forms.TextBox();
            this.txtVhozKVelikostiVnejsi = new System.Windows.Forms.TextBox();
            this.txtVhozkVelikostiVnitrni = new System.Windows.Forms.TextBox();
            this.txtRadKruhTyc = new System.Windows.Forms.TextBox();
            this.txtVelikostTyce = new System.Windows.Forms.TextBox();
            this.txtVelikostKruhu = new System.Windows.Forms.TextBox();
            this.txtOznaceni = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboProfil = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnKopiepo = new tpv.MyButton();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.btnStorno = new tpv.MyButton();
            this.btnNovy = new tpv.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOtevrenaLisnaSpojeMax
            // 
            this.txtOtevrenaLisnaSpojeMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtevrenaLisnaSpojeMax.Location = new System.Drawing.Point(116, 299);
            this.txtOtevrenaLisnaSpojeMax.Name = "txtOtevrenaLisnaSpojeMax";
            this.txtOtevrenaLisnaSpojeMax.Size = new System.Drawing.Size(156, 20);
            this.txtOtevrenaLisnaSpojeMax.TabIndex = 9;
            this.txtOtevrenaLisnaSpojeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOtevrenaLisnaSpojeMin
            // 
            this.txtOtevrenaLisnaSpojeMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtevrenaLisnaSpojeMin.Location = new System.Drawing.Point(116, 273);
            this.txtOtevrenaLisnaSpojeMin.Name = "txtOtevrenaLisnaSpojeMin";
            this.txtOtevrenaLisnaSpojeMin.Size = new System.Drawing.Size(156, 20);
            this.txtOtevrenaLisnaSpojeMin.TabIndex = 8;
            this.txtOtevrenaLisnaSpojeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUhelStredu
            // 
            this.txtUhelStredu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUhelStredu.Location = new System.Drawing.Point(116, 247);
            this.txtUhelStredu.Name = "txtUhelStredu";
            this.txtUhelStredu.Size = new System.Drawing.Size(156, 20);
            this.txtUhelStredu.TabIndex = 7;
            this.txtUhelStredu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVhozKVelikostiVnejsi
            // 
            this.txtVhozKVelikostiVnejsi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVhozKVelikostiVnejsi.Location = new System.Drawing.Point(116, 221);
            this.txtVhozKVelikostiVnejsi.Name = "txtVhozKVelikostiVnejsi";
            this.txtVhozKVelikostiVnejsi.Size = new System.Drawing.Size(156, 20);
            this.txtVhozKVelikostiVnejsi.TabIndex = 6;
            this.txtVhozKVelikostiVnejsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVhozkVelikostiVnitrni
            // 
            this.txtVhozkVelikostiVnitrni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVhozkVelikostiVnitrni.Location = new System.Drawing.Point(116, 195);
            this.txtVhozkVelikostiVnitrni.Name = "txtVhozkVelikostiVnitrni";
            this.txtVhozkVelikostiVnitrni.Size = new System.Drawing.Size(156, 20);
            this.txtVhozkVelikostiVnitrni.TabIndex = 5;
            this.txtVhozkVelikostiVnitrni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRadKruhTyc
            // 
            this.txtRadKruhTyc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRadKruhTyc.Location = new System.Drawing.Point(116, 169);
            this.txtRadKruhTyc.Name = "txtRadKruhTyc";
            this.txtRadKruhTyc.Size = new System.Drawing.Size(156, 20);
            this.txtRadKruhTyc.TabIndex = 4;
            this.txtRadKruhTyc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVelikostTyce
            // 
            this.txtVelikostTyce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVelikostTyce.Location = new System.Drawing.Point(116, 143);
            this.txtVelikostTyce.Name = "txtVelikostTyce";
            this.txtVelikostTyce.Size = new System.Drawing.Size(156, 20);
            this.txtVelikostTyce.TabIndex = 3;
            this.txtVelikostTyce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVelikostKruhu
            // 
            this.txtVelikostKruhu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVelikostKruhu.Location = new System.Drawing.Point(116, 117);
            this.txtVelikostKruhu.Name = "txtVelikostKruhu";
            this.txtVelikostKruhu.Size = new System.Drawing.Size(156, 20);
            this.txtVelikostKruhu.TabIndex = 2;
            this.txtVelikostKruhu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOznaceni
            // 
            this.txtOznaceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOznaceni.Location = new System.Drawing.Point(116, 91);
            this.txtOznaceni.Name = "txtOznaceni";
            this.txtOznaceni.Size = new System.Drawing.Size(156, 20);
            this.txtOznaceni.TabIndex = 1;
            this.txtOznaceni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 301);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 60;
            this.label13.Text = "NázevProfilu:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 275);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = "Max.Vzdal.lisn.sp:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 249);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 62;
            this.label12.Text = "Min.Vzdal.lisn.sp:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Koef.Leštění-Ext:";
            // 
            // cboProfil
            // 
            this.cboProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfil.FormattingEnabled = true;
            this.cboProfil.Location = new System.Drawing.Point(116, 64);
            this.cboProfil.Name = "cboProfil";
            this.cboProfil.Size = new System.Drawing.Size(156, 21);
            this.cboProfil.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "Výrobníčíslo:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 58;
            this.label9.Text = "Profil:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "Velikost kruhu:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 145);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 58;
            this.label11.Text = "Velikost tyče CC:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 58;
            this.label6.Text = "Řad kruh + truba:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "Koef.Leštění-Int";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnKopiepo
            // 
            this.btnKopiepo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKopiepo.CornerRadius = 3;
            this.btnKopiepo.Location = new System.Drawing.Point(296, 62);
            this.btnKopiepo.Name = "btnKopiepo";
            this.btnKopiepo.RoundCorners = Corners.All;
            this.btnKopiepo.Size = new System.Drawing.Size(101, 23);
            this.btnKopiepo.TabIndex = 12;
            this.btnKopiepo.Text = "Přidat nový profil";
            this.btnKopiepo.Click += (a, c) =>
            {
                InputBoxResult ibr = InputBox.Show("zadej název profilu", "Profily", string.Empty);

                if (ibr.ReturnCode == DialogResult.OK)
                {
                    if (ibr.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Nebylo zadáno nic", "Profily", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    char[] pole = ibr.Text.Trim().ToCharArray();
                    if (Char.IsDigit(pole[0]))
                    {
                        MessageBox.Show("Název profilu nesmi začínat číslem", "Profily", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    AdoSQLite da = new AdoSQLite();
                    da.SetQuery = "select count(*) from profily where nazev=@nazev";
                    da.AddParameter("nazev", ibr.Text.Trim());
                    int i = da.ReturnIntOneValue();
                    if (i > 0)
                    {
                        MessageBox.Show("Profil už existuje", "Profily", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    cboProfil.DataSource = null;
                    cboProfil.Items.Add(ibr.Text);
                    cboProfil.Text = ibr.Text;
                }
            };

            //
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(411, 46);
            this.mylblGradient1.TabIndex = 63;
            this.mylblGradient1.Text = "Přidat nový profil";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.CornerRadius = 3;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(296, 296);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += (a, c) =>
            {
                Close();
            };
            // 
            // btnNovy
            // 
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(296, 265);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 10;
            this.btnNovy.Text = "OK";
            this.btnNovy.Click += (a, c) =>
            {
                bool bubu = false;
                errorProvider1.Clear();
                if (txtOznaceni.Text.Trim() == string.Empty) { errorProvider1.SetError(txtOznaceni, "Výrobní číslo nemůže být prázdné"); bubu = true; }
                if (fce.IsDouble(txtVelikostKruhu.Text) == false)
                {
                    errorProvider1.SetError(txtVelikostKruhu, "Zadaný výraz není číslo - Velikost Kruhu");
                    bubu = true;
                }
                if (txtVelikostTyce.Text.Trim() != string.Empty && fce.IsDouble(txtVelikostTyce.Text) == false) { errorProvider1.SetError(txtVelikostTyce, "Zadaný výraz není číslo - Úhel kruhu"); bubu = true; }
                if (fce.IsDouble(txtVhozKVelikostiVnejsi.Text) == false)
                {
                    errorProvider1.SetError(txtVhozKVelikostiVnejsi, "Zadaný výraz není číslo- Just adh");
                    bubu = true;
                }
                if (fce.IsDouble(txtUhelStredu.Text) == false)
                {
                    errorProvider1.SetError(txtUhelStredu, "Zadaný výraz není číslo");
                    bubu = true;
                }
                if (fce.IsDouble(txtOtevrenaLisnaSpojeMin.Text) == false)
                {
                    errorProvider1.SetError(txtOtevrenaLisnaSpojeMin, "Zadaný výraz není číslo");
                    bubu = true;
                }
                if (fce.IsDouble(txtOtevrenaLisnaSpojeMax.Text) == false)
                {
                    errorProvider1.SetError(txtOtevrenaLisnaSpojeMax, "Zadaný výraz není číslo");
                    bubu = true;
                }

                AdoSQLite da = new AdoSQLite();
                if (bubu == true) { return; }

                da = new AdoSQLite();
                if (id == -1)
                {
                    try
                    {
                        if (cboProfil.SelectedValue == null)
                        {
                            da.SetQuery = "insert into Profily (id,nazev,P_created,PC_created,U_created,L_created) values (null,@nazev,@created,@pc,@u,@l)";
                            da.AddParameter("nazev", cboProfil.Text.Trim());
                            da.AddParameter("c1", cboProfil.Text.Trim());
                            da.AddParameter("created", DateTime.Now);
                            da.AddParameter("pc", Environment.MachineName);
                            da.AddParameter("u", Environment.UserName);
                            da.AddParameter("l", App.LogonName);
                            da.ExecuteCommand();

                            da.SetQuery = "select id from profily where nazev=@nazev";
                            da.AddParameter("nazev", cboProfil.Text.Trim());
                            System.Data.DataTable dt = da.ReturnDataTable();
                            id_profil = int.Parse(dt.Rows[0][0].ToString());
                        }
                        else
                        {
                            id_profil = int.Parse(cboProfil.SelectedValue.ToString());
                        }


                        da.SetQuery = "insert into tyce_karoserie (id_profil,nazev_profilu,oznaceni,c1,c2,c3,c4,c5,c6,c7,c8,id_tyce,created,PC_created,U_created,L_created) values (@id_profil,@nazev_profilu,@oznaceni,@c1,@c2,@c3,@c4,@c5,@c6,@c7,@c8,@id_tyce,@created,@pc,@u,@l)";
                        da.AddParameter("id_profil", id_profil);
                        da.AddParameter("nazev_profilu", cboProfil.Text);
                        da.AddParameter("oznaceni", txtOznaceni.Text);
                        da.AddParameterAsDouble("c1", txtVelikostKruhu.Text);
                        da.AddParameterAsDouble("c2", txtVelikostTyce.Text);
                        da.AddParameter("c3", txtRadKruhTyc.Text);
                        da.AddParameter("c4", txtVhozkVelikostiVnitrni.Text);
                        da.AddParameterAsDouble("c5", txtVhozKVelikostiVnejsi.Text);
                        da.AddParameterAsDouble("c6", txtUhelStredu.Text);
                        da.AddParameterAsDouble("c7", txtOtevrenaLisnaSpojeMin.Text);
                        da.AddParameterAsDouble("c8", txtOtevrenaLisnaSpojeMax.Text);
                        da.AddParameter("id_tyce", id_profil);
                        da.AddParameter("created", DateTime.Now);
                        da.AddParameter("pc", Environment.MachineName);
                        da.AddParameter("u", Environment.UserName);
                        da.AddParameter("l", App.LogonName);
                        da.ExecuteCommand();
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
                        da.SetQuery = "delete from tyce_karoserie where id=@id";
                        da.AddParameter("id", id);
                        da.ExcecuteCommandTransaction();

                        da.SetQuery = "insert into tyce_karoserie (id,id_Profil,nazev_profilu,oznaceni,c1,c2,c3,c4,c5,c6,c7,c8,created,PC_created,U_created,L_created,id_tyce) values (@id,@id_profil,@nazev_profilu,@oznaceni,@c1,@c2,@c3,@c4,@c5,@c6,@c7,@c8,@created,@pc,@u,@l,@id_tyce)";
                        da.AddParameter("id", id);
                        da.AddParameter("id_profil", id_profil);
                        da.AddParameter("nazev_profilu", cboProfil.Text);
                        da.AddParameter("oznaceni", txtOznaceni.Text);
                        da.AddParameterAsDouble("c1", txtVelikostKruhu.Text);
                        da.AddParameterAsDouble("c2", txtVelikostTyce.Text);
                        da.AddParameter("c3", txtRadKruhTyc.Text);
                        da.AddParameter("c4", txtVhozkVelikostiVnitrni.Text);
                        da.AddParameterAsDouble("c5", txtVhozKVelikostiVnejsi.Text);
                        da.AddParameterAsDouble("c6", txtUhelStredu.Text);
                        da.AddParameterAsDouble("c7", txtOtevrenaLisnaSpojeMin.Text);
                        da.AddParameterAsDouble("c8", txtOtevrenaLisnaSpojeMax.Text);
                        da.AddParameter("id_tyce", cboProfil.SelectedValue);
                        da.AddParameter("created", DateTime.Now);
                        da.AddParameter("pc", Environment.MachineName);
                        da.AddParameter("u", Environment.UserName);
                        da.AddParameter("l", App.LogonName);
                        da.ExcecuteCommandTransaction();
                        da.ConfirmTransaction();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        da.RejectTransaction();
                        MessageBox.Show(ex.Message);
                    }
                }
            };
            // 
            // frmProfilyEdit
            // 
            this.AcceptButton = this.btnNovy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(407, 328);
            this.Controls.Add(this.btnKopiepo);
            this.Controls.Add(this.cboProfil);
            this.Controls.Add(this.txtOtevrenaLisnaSpojeMax);
            this.Controls.Add(this.txtOtevrenaLisnaSpojeMin);
            this.Controls.Add(this.txtUhelStredu);
            this.Controls.Add(this.txtVhozKVelikostiVnejsi);
            this.Controls.Add(this.txtVhozkVelikostiVnitrni);
            this.Controls.Add(this.txtRadKruhTyc);
            this.Controls.Add(this.txtVelikostTyce);
            this.Controls.Add(this.txtVelikostKruhu);
            this.Controls.Add(this.txtOznaceni);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfilyEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Přidat nový profil";
            this.Load += (a, c) =>
            {
                AdoSQLite ad = new AdoSQLite();
                ad.SetQuery = "SELECT id,nazev FROM Profily WHERE VisItem IS NULL order by nazev";
                System.Data.DataTable dt = ad.ReturnDataTable();

                cboProfil.DataSource = dt;
                cboProfil.DisplayMember = dt.Columns[1].ToString();
                cboProfil.ValueMember = dt.Columns[0].ToString();

                if (id_profil != -1)
                {
                    cboProfil.SelectedValue = (long)id_profil;
                    cboProfil.Enabled = false;
                    btnKopiepo.Enabled = false;
                    mylblGradient1.Text = "Přidat nový profil";
                }
            };
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
