using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmNormativyPropal : Form
    {
        IContainer components = null;
        MyButton btnClose;
        MyButton btnDelete;
        MyButton btnNew;
        MyButton btnEdit;
        MylblGradient lblGradient1;
        DataGridView dataGridView1;
        DataGridViewTextBoxColumn colID;
        DataGridViewTextBoxColumn colPrurez;
        DataGridViewTextBoxColumn colPruml;

        public frmNormativyPropal()
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrurez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPruml = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new MyButton();
            this.btnDelete = new MyButton();
            this.btnNew = new MyButton();
            this.btnEdit = new MyButton();
            this.lblGradient1 = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colPrurez,
            this.colPruml});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(12, 69);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(298, 277);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a)
            {
                btnEdit_Click(null, null);
            });

            this.colID.DataPropertyName = "ID";
            this.colID.HeaderText = "ID";
            this.colID.Name = "ID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;

            this.colPrurez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrurez.DataPropertyName = "Prurez";
            this.colPrurez.FillWeight = 150F;
            this.colPrurez.HeaderText = "Tloušťka";
            this.colPrurez.Name = "Prurez";
            this.colPrurez.ReadOnly = true;

            this.colPruml.DataPropertyName = "pruml";
            this.colPruml.HeaderText = "Průtok";
            this.colPruml.Name = "pruml";
            this.colPruml.ReadOnly = true;

            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.CornerRadius = 3;
            this.btnClose.Location = new System.Drawing.Point(316, 324);
            this.btnClose.Name = "btnCancel";
            this.btnClose.RoundCorners = Corners.All;
            this.btnClose.Size = new System.Drawing.Size(101, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Zavřít";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.CornerRadius = 3;
            this.btnDelete.Location = new System.Drawing.Point(316, 128);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RoundCorners = Corners.All;
            this.btnDelete.Size = new System.Drawing.Size(101, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Smazat";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.btnNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNew.CornerRadius = 3;
            this.btnNew.Location = new System.Drawing.Point(316, 99);
            this.btnNew.Name = "btnNew";
            this.btnNew.RoundCorners = Corners.All;
            this.btnNew.Size = new System.Drawing.Size(101, 23);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "Nový";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);

            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.CornerRadius = 3;
            this.btnEdit.Location = new System.Drawing.Point(316, 70);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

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
            this.lblGradient1.Text = "Propal";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyPropal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "pruml";
            this.Load += new System.EventHandler(this.FrmNormativyPropal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
