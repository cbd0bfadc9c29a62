namespace Tolerance
{
    partial class frmHistorieTol
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_rozmer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tolPoleD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TolPoleH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HorTolD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HorTolH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DolTolD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DolTolH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HorMezRozmD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_HorMezRozH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DolMezRozD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DolMezRozH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Id,
            this.col_rozmer,
            this.col_tolPoleD,
            this.col_TolPoleH,
            this.col_HorTolD,
            this.col_HorTolH,
            this.col_DolTolD,
            this.col_DolTolH,
            this.col_HorMezRozmD,
            this.col_HorMezRozH,
            this.col_DolMezRozD,
            this.col_DolMezRozH});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(946, 394);
            this.dataGridView1.TabIndex = 0;
            // 
            // col_Id
            // 
            this.col_Id.HeaderText = "id";
            this.col_Id.Name = "col_Id";
            this.col_Id.ReadOnly = true;
            this.col_Id.Visible = false;
            // 
            // col_rozmer
            // 
            this.col_rozmer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_rozmer.DataPropertyName = "rozmer";
            this.col_rozmer.HeaderText = "Rozměr";
            this.col_rozmer.Name = "col_rozmer";
            this.col_rozmer.ReadOnly = true;
            // 
            // col_tolPoleD
            // 
            this.col_tolPoleD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_tolPoleD.DataPropertyName = "TolPoleD";
            this.col_tolPoleD.HeaderText = "Toleranční pole díry";
            this.col_tolPoleD.Name = "col_tolPoleD";
            this.col_tolPoleD.ReadOnly = true;
            // 
            // col_TolPoleH
            // 
            this.col_TolPoleH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_TolPoleH.DataPropertyName = "TolPoleH";
            this.col_TolPoleH.HeaderText = "Toleranční pole hřídele";
            this.col_TolPoleH.Name = "col_TolPoleH";
            this.col_TolPoleH.ReadOnly = true;
            // 
            // col_HorTolD
            // 
            this.col_HorTolD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_HorTolD.DataPropertyName = "HorTolD";
            this.col_HorTolD.HeaderText = "Horní tolerance díry";
            this.col_HorTolD.Name = "col_HorTolD";
            this.col_HorTolD.ReadOnly = true;
            // 
            // col_HorTolH
            // 
            this.col_HorTolH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_HorTolH.DataPropertyName = "HorTolH";
            this.col_HorTolH.HeaderText = "Horní tolerance hřídele";
            this.col_HorTolH.Name = "col_HorTolH";
            this.col_HorTolH.ReadOnly = true;
            // 
            // col_DolTolD
            // 
            this.col_DolTolD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_DolTolD.DataPropertyName = "DolTolD";
            this.col_DolTolD.HeaderText = "Dolní tolerance díry";
            this.col_DolTolD.Name = "col_DolTolD";
            this.col_DolTolD.ReadOnly = true;
            // 
            // col_DolTolH
            // 
            this.col_DolTolH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_DolTolH.DataPropertyName = "DolTolH";
            this.col_DolTolH.HeaderText = "Dolní tolerance hřídele";
            this.col_DolTolH.Name = "col_DolTolH";
            this.col_DolTolH.ReadOnly = true;
            // 
            // col_HorMezRozmD
            // 
            this.col_HorMezRozmD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_HorMezRozmD.DataPropertyName = "HorMezRozD";
            this.col_HorMezRozmD.HeaderText = "Horní mezní rozměr díry";
            this.col_HorMezRozmD.Name = "col_HorMezRozmD";
            this.col_HorMezRozmD.ReadOnly = true;
            // 
            // col_HorMezRozH
            // 
            this.col_HorMezRozH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_HorMezRozH.DataPropertyName = "HorMezRozH";
            this.col_HorMezRozH.HeaderText = "Horní mezní rozměr hřídele";
            this.col_HorMezRozH.Name = "col_HorMezRozH";
            this.col_HorMezRozH.ReadOnly = true;
            // 
            // col_DolMezRozD
            // 
            this.col_DolMezRozD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_DolMezRozD.DataPropertyName = "DolMezRozD";
            this.col_DolMezRozD.HeaderText = "Dolní mezní rozměr díry";
            this.col_DolMezRozD.Name = "col_DolMezRozD";
            this.col_DolMezRozD.ReadOnly = true;
            // 
            // col_DolMezRozH
            // 
            this.col_DolMezRozH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_DolMezRozH.DataPropertyName = "DolMezRozH";
            this.col_DolMezRozH.HeaderText = "Dolní mezní rozměr hřídele";
            this.col_DolMezRozH.Name = "col_DolMezRozH";
            this.col_DolMezRozH.ReadOnly = true;
            // 
            // frmHistorieTol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 418);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHistorieTol";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Historie zadaných tolerancí";
            this.Load += new System.EventHandler(this.frmHistorieTol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_rozmer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tolPoleD;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TolPoleH;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HorTolD;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HorTolH;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DolTolD;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DolTolH;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HorMezRozmD;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_HorMezRozH;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DolMezRozD;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DolMezRozH;
    }
}
