/*
 * Lists norms with their article number and name in a read-only grid filled on Load. "Změnit
 * normu" asks for a new value for the selected row and rewrites that Normy row in a transaction.
 * It then updates only that cell, without reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frm_Vrtani_ObsluhaSoustruhu : Form
    {
        private IContainer components;
        private MyButton btnZmenitNormu;
        private DataGridView dgwData;
        private MylblGradient mylblGradient1;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colCislo;
        private DataGridViewTextBoxColumn colNazev;
        private DataGridViewTextBoxColumn colNorma;
        private MyButton btnZavrit;

        public frm_Vrtani_ObsluhaSoustruhu()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row header shows 1-based row numbers drawn in RowPostPaint. The norm edit reads the
        /// hidden R_ID column by its name "ID_Skup_art".
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgwData = new DataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colCislo = new DataGridViewTextBoxColumn();
            this.colNazev = new DataGridViewTextBoxColumn();
            this.colNorma = new DataGridViewTextBoxColumn();
            this.btnZmenitNormu = new MyButton();
            this.mylblGradient1 = new MylblGradient();
            this.btnZavrit = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgwData
            // 
            this.dgwData.AllowUserToAddRows = false;
            this.dgwData.AllowUserToDeleteRows = false;
            this.dgwData.AllowUserToResizeColumns = false;
            this.dgwData.AllowUserToResizeRows = false;
            this.dgwData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwData.Columns.AddRange(new DataGridViewColumn[] {
        this.colId,
        this.colCislo,
        this.colNazev,
        this.colNorma});
            this.dgwData.Location = new System.Drawing.Point(11, 58);
            this.dgwData.Name = "dgwData";
            this.dgwData.ReadOnly = true;
            this.dgwData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgwData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgwData.Size = new System.Drawing.Size(351, 380);
            this.dgwData.TabIndex = 7;
            this.dgwData.RowPostPaint += (sender, e) =>
            {
                DataGridView grid = sender as DataGridView;
                string rowNumber = (e.RowIndex + 1).ToString();
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
            };
            // 
            // ID_Skup_art
            // 
            this.colId.DataPropertyName = "R_ID";
            this.colId.HeaderText = "R_ID";
            this.colId.Name = "ID_Skup_art";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // Cislo
            // 
            this.colCislo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colCislo.DataPropertyName = "Cislo_artiklu";
            this.colCislo.FillWeight = 150F;
            this.colCislo.HeaderText = "KVL";
            this.colCislo.Name = "Cislo";
            this.colCislo.ReadOnly = true;
            // 
            // Nazev
            // 
            this.colNazev.DataPropertyName = "Nazev_artiklu";
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colNazev.DefaultCellStyle = dataGridViewCellStyle;
            this.colNazev.HeaderText = "Název";
            this.colNazev.Name = "Nazev";
            this.colNazev.ReadOnly = true;
            // 
            // vyr_kusy
            // 
            this.colNorma.DataPropertyName = "Norma_Celkem";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colNorma.DefaultCellStyle = dataGridViewCellStyle2;
            this.colNorma.HeaderText = "Norma";
            this.colNorma.Name = "vyr_kusy";
            this.colNorma.ReadOnly = true;
            // 
            // btnDelete
            // 
            this.btnZmenitNormu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZmenitNormu.CornerRadius = 3;
            this.btnZmenitNormu.Location = new System.Drawing.Point(368, 58);
            this.btnZmenitNormu.Name = "btnDelete";
            this.btnZmenitNormu.RoundCorners = Corners.All;
            this.btnZmenitNormu.Size = new System.Drawing.Size(101, 23);
            this.btnZmenitNormu.TabIndex = 8;
            this.btnZmenitNormu.Text = "Změnit normu";
            this.btnZmenitNormu.Click += (sender, e) =>
            {
                int rowIndex = fce.SelectedRow(this.dgwData);
                if ((rowIndex == -1))
                {
                    return;
                }
                string currentNorm = this.dgwData["vyr_kusy", rowIndex].FormattedValue.ToString();
                InputBoxResult result = InputBox.Show("Zadej normu:", "Změna normy", currentNorm);
                if ((result.ReturnCode == DialogResult.OK))
                {
                    if (fce.IsDouble(result.Text))
                    {
                        AdoSQLite db = new AdoSQLite();
                        try
                        {
                            int id = int.Parse(this.dgwData["ID_Skup_art", rowIndex].FormattedValue.ToString());
                            // The norm keeps its R_ID and its group, read before the delete.
                            db.SetQuery = "SELECT ID_Skup_Art FROM Normy WHERE R_ID=@ID";
                            db.AddParameter("@ID", id);
                            int idSkupArt = db.ReturnIntOneValue();
                            db.SetQuery = "Delete From Normy WHERE R_ID=@ID";
                            db.AddParameter("@ID", id);
                            db.ExcecuteCommandTransaction();
                            db.SetQuery = "INSERT INTO Normy (R_ID,ID_Skup_art,Norma_Celkem,Datum_Editace,Pocitac_Editace, Uzivatel_Editace,Uzivatel_Vytvoril) VALUES (@ID,@ID_Skup_Art,@Norma_Celkem,@Datum_editace,@Pocitac_Editace,@Uzivatel_Editace,@Uzivatel_Vytvoril)";
                            db.AddParameter("@ID", id);
                            db.AddParameter("@ID_Skup_Art", idSkupArt);
                            db.AddParameterAsDouble("@Norma_Celkem", result.Text);
                            db.AddParameter("@Datum_editace", DateTime.Now);
                            db.AddParameter("@Pocitac_Editace", Environment.MachineName);
                            db.AddParameter("Uzivatel_Editace", Environment.UserName);
                            db.AddParameter("Uzivatel_Vytvoril", App.LogonName);
                            db.ExcecuteCommandTransaction();
                            db.ConfirmTransaction();
                            this.dgwData["vyr_kusy", rowIndex].Value = double.Parse(result.Text);
                            MessageBox.Show("Norma uložena", "Změna normy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            db.RejectTransaction();
                            new ErrToLog(ex, true, "Změna normy");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Norma není číslo.", "Změna normy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            };
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(478, 46);
            this.mylblGradient1.TabIndex = 6;
            this.mylblGradient1.Text = "Výrobky vrtáren";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.Location = new System.Drawing.Point(368, 412);
            this.btnZavrit.Name = "btnStorno";
            this.btnZavrit.RoundCorners = Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 9;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
            // 
            // frmVrtani_ObsluhaSoustruhu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 447);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnZmenitNormu);
            this.Controls.Add(this.dgwData);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVrtani_ObsluhaSoustruhu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Výrobky vrtáren";
            this.Load += new EventHandler( (sender, e) => {
                this.dgwData.AutoGenerateColumns = false;
                this.LoadData();
            });
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// AutoGenerateColumns is switched off in Load before this call, so the DataTable fields
        /// map to the columns only through their DataPropertyName.
        /// </summary>
        private void LoadData()
        {
            AdoSQLite db = new AdoSQLite();
            // No article is chosen anywhere in this form (@ID_Art has no source), so all articles
            // are listed while ID_Art stays null.
            db.SetQuery = "SELECT N.R_ID, A.Cislo_artiklu, A.Nazev_artiklu, N.Norma_Celkem FROM Normy AS N , Skup_Art AS B, Artikly AS A WHERE N.ID_Skup_Art=B.R_ID AND B.ID_Skup_Poz=A.ID_Skup_poz AND (@ID_Art IS NULL OR A.ID_Mat_Plast_Cele=@ID_Art)";
            db.AddParameter("@ID_Art", DBNull.Value);
            this.dgwData.DataSource = db.ReturnDataTable();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
