using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace tpv
{
    public class frmNormativyPila : Form
    {
        private IContainer components;
        private MyButton btnZpet;
        private MyButton btnNovy;
        private MyButton btnUpravit;
        private MyButton btnSmazat;
        private MylblGradient lblGradient1;
        private DataGridView dgvNormativyPali;
        private DataGridViewTextBoxColumn id_pal_norm;
        private DataGridViewTextBoxColumn nazevPal;
        private DataGridViewTextBoxColumn doba;

        public frmNormativyPila()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvNormativyPali = new System.Windows.Forms.DataGridView();
            this.id_pal_norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevPal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZpet = new tpv.MyButton();
            this.btnNovy = new tpv.MyButton();
            this.btnUpravit = new tpv.MyButton();
            this.btnSmazat = new tpv.MyButton();
            this.lblGradient1 = new tpv.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNormativyPali)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNormativyPali
            // 
            this.dgvNormativyPali.AllowUserToAddRows = false;
            this.dgvNormativyPali.AllowUserToDeleteRows = false;
            this.dgvNormativyPali.AllowUserToResizeColumns = false;
            this.dgvNormativyPali.AllowUserToResizeRows = false;
            this.dgvNormativyPali.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNormativyPali.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_pal_norm,
            this.nazevPal,
            this.doba});
            this.dgvNormativyPali.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvNormativyPali.Location = new System.Drawing.Point(12, 69);
            this.dgvNormativyPali.MultiSelect = false;
            this.dgvNormativyPali.Name = "dgvNormativyPali";
            this.dgvNormativyPali.ReadOnly = true;
            this.dgvNormativyPali.RowHeadersVisible = false;
            this.dgvNormativyPali.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNormativyPali.Size = new System.Drawing.Size(298, 277);
            this.dgvNormativyPali.TabIndex = 9;
            this.dgvNormativyPali.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvNormativyPali_CellDoubleClick);
            // 
            // id_pal_norm
            // 
            this.id_pal_norm.DataPropertyName = "id_pal_norm";
            this.id_pal_norm.HeaderText = "id_pal_norm";
            this.id_pal_norm.Name = "id_pal_norm";
            this.id_pal_norm.ReadOnly = true;
            this.id_pal_norm.Visible = false;
            // 
            // nazevPal
            // 
            this.nazevPal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazevPal.DataPropertyName = "nazev_zpusobu_paleni";
            this.nazevPal.FillWeight = 150F;
            this.nazevPal.HeaderText = "Způsob pálení";
            this.nazevPal.Name = "nazev_zpusobu_paleni";
            this.nazevPal.ReadOnly = true;
            // 
            // doba
            // 
            this.doba.DataPropertyName = "cas_paleni";
            this.doba.HeaderText = "cas_paleni";
            this.doba.Name = "cas_paleni";
            this.doba.ReadOnly = true;
            this.doba.Width = 120;
            // 
            // btnZpet
            // 
            this.btnZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZpet.CornerRadius = 3;
            this.btnZpet.Location = new System.Drawing.Point(316, 324);
            this.btnZpet.Name = "btnZpet";
            this.btnZpet.RoundCorners = Corners.All;
            this.btnZpet.Size = new System.Drawing.Size(101, 23);
            this.btnZpet.TabIndex = 11;
            this.btnZpet.Text = "Zavřít okno";
            this.btnZpet.Click += new System.EventHandler(btnZpet_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.CornerRadius = 3;
            this.btnNovy.Location = new System.Drawing.Point(316, 128);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 13;
            this.btnNovy.Text = "Smazat";
            this.btnNovy.Click += new System.EventHandler(delegate(System.Object o, System.EventArgs e)
{
    int rc = fce.SelectedRow(dgvNormativyPali);
    if (rc == -1)
    {
        return;
    }
    int id_PalPr = int.Parse(dgvNormativyPali["id_pal_norm", rc].Value.ToString());
    string nazevMat = dgvNormativyPali["nazev_zpusobu_paleni", rc].Value.ToString();
    DialogResult dr = MessageBox.Show("Opravdu chcete smazat " + nazevMat + " ?", "tpv - Přidat nový způsob paleni", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
    if (dr != DialogResult.Yes)
    {
        return;
    }
    AdoSQLite ado = new tpv.AdoSQLite();
    try
    {
        ado.SetQuery = "delete from NORM_PILA WHERE ID = @cislo;";
        ado.AddParameter("cislo", id_PalPr);

        ado.ExcecuteCommandTransaction();
        ado.ConfirmTransaction();
        naplnDat();
    }
    catch (Exception ex)
    {
        ado.RejectTransaction();
        MessageBox.Show(ex.Message);
    }
});
            // 
            // btnUpravit
            // 
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.CornerRadius = 3;
            this.btnUpravit.Location = new System.Drawing.Point(316, 99);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 14;
            this.btnUpravit.Text = "Nový";
            this.btnUpravit.Click += new System.EventHandler(btnSmazat_Click);
            // 
            // btnSmazat
            // 
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.CornerRadius = 3;
            this.btnSmazat.Location = new System.Drawing.Point(316, 70);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = Corners.All;
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 12;
            this.btnSmazat.Text = "Upravit";
            this.btnSmazat.Click += new System.EventHandler(btnUpravit_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(428, 49);
            this.lblGradient1.TabIndex = 10;
            this.lblGradient1.Text = "Zpusob pálení";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNormativyPila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 360);
            this.Controls.Add(this.btnZpet);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.dgvNormativyPali);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPila";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "nazev_zpusobu_paleni";
            this.Load += new System.EventHandler(delegate(System.Object o, System.EventArgs e)
{
    naplnDat();
});
            ((System.ComponentModel.ISupportInitialize)(this.dgvNormativyPali)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void btnZpet_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void naplnDat()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = @"SELECT ID AS id_pal_norm, Pila AS nazev_zpusobu_paleni, Koeficient AS cas_paleni FROM NORM_PILA";
            dgvNormativyPali.DataSource = ado.ReturnDataTable();
        }

        private void btnUpravit_Click(object sender, EventArgs e)
        {
            try
            {
                int rc = fce.SelectedRow(dgvNormativyPali);
                if (rc == -1)
                {
                    return;
                }
                int id_pal = int.Parse(dgvNormativyPali["id_pal_norm", rc].Value.ToString());
                string nazevPal = dgvNormativyPali["nazev_zpusobu_paleni", rc].Value.ToString();
                double doba = double.Parse(dgvNormativyPali["cas_paleni", rc].Value.ToString());
                frmNormativyPilaEdit frmE = new frmNormativyPilaEdit(id_pal, nazevPal, doba);
                frmE.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = frmE.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    naplnDat();
                    dgvNormativyPali.Rows[rc].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSmazat_Click(object sender, EventArgs e)
        {
            frmNormativyPilaEdit frmE = new frmNormativyPilaEdit();
            frmE.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = frmE.ShowDialog();
            if (dr == DialogResult.OK)
            {
                naplnDat();
            }
        }

        private void dgvNormativyPali_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUpravit_Click(null, null);
        }
    }
}
