/*
 * Lets the user pick a lathe machine from TAB_SOUSTRUZNE_STROJE and view, edit, rename or clear
 * its material restrictions, tool restrictions and tools on the machine. The combo box's selected
 * ID is the shared state: each Update_ method queries its table filtered by that ID, so the combo
 * must be filled before the grids are loaded. Edit buttons and double clicks read the hidden ID
 * column of the selected row, prefill a dialog through Hodnoty, and reload only their own grid on
 * OK. The bActivate flag keeps the combo's change event from reloading grids while the combo
 * itself is being rebound. The delete button refuses machine ID 1, then in one transaction removes
 * the machine's restrictions, the TAB_EXCEL_SOUBORY rows of each of its tools, and the tools
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace tpv
{
    public class frmSoustruzeniEdit : Form
    {
        private IContainer components;
        private MylblGradient lblTop;
        /// <summary>
        /// Its ValueMember is the machine ID column, and that value is the :STROJ parameter of
        /// every grid query and of the rename and delete actions.
        /// </summary>
        private ComboBox cbxSoustruhy;
        private DataGridView dgvEditMaterial;
        private DataGridView dgvEditNastroje;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label6;
        /// <summary>
        /// Hidden column bound to ID; btnNastrojeEdit_Click reads the restriction's material ID
        /// from it by column name.
        /// </summary>
        private DataGridViewTextBoxColumn idStranky1;
        private DataGridViewTextBoxColumn nazevStranky2;
        private DataGridViewTextBoxColumn popisStranky3;
        private DataGridViewTextBoxColumn ExcelSoubor;
        private DataGridViewTextBoxColumn excelLst;
        private DataGridViewTextBoxColumn readOnly;
        private DataGridViewTextBoxColumn digitalizace;
        private MyButton btnMaterialUp;
        private ImageList imageList1;
        private MyButton btnMaterialDown;
        private MyButton btnMaterialAdd;
        private MyButton btnMaterialDelete;
        private MyButton btnMaterialEdit;
        private MyButton btnNastrojeDelete;
        private MyButton btnNastrojeEdit;
        private MyButton btnNastrojeAdd;
        private MyButton btnEditStandard;
        private MyButton btnMaterialUprava;
        private DataGridView dgvNastrojeNaStrojich;
        private DataGridView dgvEditNastrojeNStr;
        /// <summary>
        /// Hidden ID column of the material grid, from which editMaterialToolStripMenuItem_Click
        /// takes the material ID passed to its dialog.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// Hidden ID column of the tools-on-machine grid; its value is used as R_ID together with
        /// Je_Vnitrni = true.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// False until the form has loaded its data, and also while btnNovyNuz_Click reloads; while
        /// it is false, cbxSoustruhy_SelectedIndexChanged does nothing, because binding a new
        /// DataSource to the combo can raise that event before the reload is finished.
        /// </summary>
        bool bActivate;

        /// <summary>
        /// konstruktor formuláøe
        /// </summary>
        public frmSoustruzeniEdit()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // components holds only what was created with it, such as imageList1; the controls are
            // disposed through the form's Controls by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// metoda generující formuláø
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoustruzeniEdit));
            this.cbxSoustruhy = new System.Windows.Forms.ComboBox();
            this.dgvEditMaterial = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEditNastroje = new System.Windows.Forms.DataGridView();
            this.idStranky1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevStranky2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popisStranky3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExcelSoubor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgvNastrojeNaStrojich = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEditNastrojeNStr = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.excelLst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.readOnly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.digitalizace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMaterialUp = new MyButton();
            this.btnNastrojeDelete = new MyButton();
            this.btnMaterialDown = new MyButton();
            this.btnMaterialEdit = new MyButton();
            this.btnNastrojeEdit = new MyButton();
            this.btnMaterialDelete = new MyButton();
            this.btnNastrojeAdd = new MyButton();
            this.btnMaterialAdd = new MyButton();
            this.btnMaterialUprava = new MyButton();
            this.btnEditStandard = new MyButton();
            this.lblTop = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditNastroje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNastrojeNaStrojich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditNastrojeNStr)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxSoustruhy
            // 
            this.cbxSoustruhy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoustruhy.FormattingEnabled = true;
            this.cbxSoustruhy.Location = new System.Drawing.Point(12, 77);
            this.cbxSoustruhy.Name = "cbxSoustruhy";
            this.cbxSoustruhy.Size = new System.Drawing.Size(217, 21);
            this.cbxSoustruhy.TabIndex = 1;
            this.cbxSoustruhy.SelectedIndexChanged += new System.EventHandler(this.cbxSoustruhy_SelectedIndexChanged);
            // 
            // dgvEditMaterial
            // 
            this.dgvEditMaterial.AllowUserToAddRows = false;
            this.dgvEditMaterial.AllowUserToDeleteRows = false;
            this.dgvEditMaterial.AllowUserToResizeColumns = false;
            this.dgvEditMaterial.AllowUserToResizeRows = false;
            this.dgvEditMaterial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEditMaterial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvEditMaterial.Location = new System.Drawing.Point(384, 77);
            this.dgvEditMaterial.MultiSelect = false;
            this.dgvEditMaterial.Name = "dgvEditMaterial";
            this.dgvEditMaterial.ReadOnly = true;
            this.dgvEditMaterial.RowHeadersVisible = false;
            this.dgvEditMaterial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEditMaterial.Size = new System.Drawing.Size(304, 45);
            this.dgvEditMaterial.TabIndex = 2;
            this.dgvEditMaterial.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => { editMaterialToolStripMenuItem_Click(null, null); } );
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "MAT_NAZEV";
            this.dataGridViewTextBoxColumn2.HeaderText = "Název";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MAT_CIN_KOREKCE";
            this.dataGridViewTextBoxColumn3.HeaderText = "Correction";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dgvEditNastroje
            // 
            this.dgvEditNastroje.AllowUserToAddRows = false;
            this.dgvEditNastroje.AllowUserToDeleteRows = false;
            this.dgvEditNastroje.AllowUserToResizeColumns = false;
            this.dgvEditNastroje.AllowUserToResizeRows = false;
            this.dgvEditNastroje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEditNastroje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idStranky1,
            this.nazevStranky2,
            this.popisStranky3,
            this.ExcelSoubor});
            this.dgvEditNastroje.Location = new System.Drawing.Point(12, 162);
            this.dgvEditNastroje.MultiSelect = false;
            this.dgvEditNastroje.Name = "dgvEditNastroje";
            this.dgvEditNastroje.ReadOnly = true;
            this.dgvEditNastroje.RowHeadersVisible = false;
            this.dgvEditNastroje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEditNastroje.Size = new System.Drawing.Size(304, 157);
            this.dgvEditNastroje.TabIndex = 2;
            this.dgvEditNastroje.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEditNastroje_CellDoubleClick);
            // 
            // idStranky1
            // 
            this.idStranky1.DataPropertyName = "ID";
            this.idStranky1.HeaderText = "ID";
            this.idStranky1.Name = "idStranky1";
            this.idStranky1.ReadOnly = true;
            this.idStranky1.Visible = false;
            // 
            // nazevStranky2
            // 
            this.nazevStranky2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nazevStranky2.DataPropertyName = "NAS_NAZEV";
            this.nazevStranky2.HeaderText = "NAS_NAZEV";
            this.nazevStranky2.Name = "nazevStranky2";
            this.nazevStranky2.ReadOnly = true;
            // 
            // popisStranky3
            // 
            this.popisStranky3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.popisStranky3.DataPropertyName = "NAS_POPIS";
            this.popisStranky3.HeaderText = "NAS_POPIS";
            this.popisStranky3.Name = "popisStranky3";
            this.popisStranky3.ReadOnly = true;
            // 
            // ExcelSoubor
            // 
            this.ExcelSoubor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExcelSoubor.DataPropertyName = "NAS_HODNOTA";
            this.ExcelSoubor.HeaderText = "Omezení";
            this.ExcelSoubor.Name = "ExcelSoubor";
            this.ExcelSoubor.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Strojové";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(381, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Typ materiálu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Nového ID držáku pro správu NN";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(381, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Ke strojovému zak. ID držáku přiøadit";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "btn_add_green.bmp");
            this.imageList1.Images.SetKeyName(1, "btn_Save.bmp");
            this.imageList1.Images.SetKeyName(2, "btn_cancel.bmp");
            // 
            // dgvNastrojeNaStrojich
            // 
            this.dgvNastrojeNaStrojich.AllowUserToAddRows = false;
            this.dgvNastrojeNaStrojich.AllowUserToDeleteRows = false;
            this.dgvNastrojeNaStrojich.AllowUserToResizeColumns = false;
            this.dgvNastrojeNaStrojich.AllowUserToResizeRows = false;
            this.dgvNastrojeNaStrojich.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNastrojeNaStrojich.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dgvNastrojeNaStrojich.Location = new System.Drawing.Point(384, 162);
            this.dgvNastrojeNaStrojich.MultiSelect = false;
            this.dgvNastrojeNaStrojich.Name = "dgvNastrojeNaStrojich";
            this.dgvNastrojeNaStrojich.ReadOnly = true;
            this.dgvNastrojeNaStrojich.RowHeadersVisible = false;
            this.dgvNastrojeNaStrojich.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNastrojeNaStrojich.Size = new System.Drawing.Size(304, 157);
            this.dgvNastrojeNaStrojich.TabIndex = 2;
            this.dgvNastrojeNaStrojich.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => { btnNastrojeEdit_Click_1(null, null); });
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn4.HeaderText = "ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NAS_NAZEV";
            this.dataGridViewTextBoxColumn5.HeaderText = "NAS_NAZEV";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NAS_POPIS";
            this.dataGridViewTextBoxColumn6.HeaderText = "NAS_POPIS";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "NAS_HODNOTA";
            this.dataGridViewTextBoxColumn7.HeaderText = "Omezení";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dgvEditNastrojeNStr
            // 
            this.dgvEditNastrojeNStr.AllowUserToAddRows = false;
            this.dgvEditNastrojeNStr.AllowUserToDeleteRows = false;
            this.dgvEditNastrojeNStr.AllowUserToResizeColumns = false;
            this.dgvEditNastrojeNStr.AllowUserToResizeRows = false;
            this.dgvEditNastrojeNStr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEditNastrojeNStr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.excelLst,
            this.readOnly,
            this.digitalizace,
            this.dataGridViewTextBoxColumn10});
            this.dgvEditNastrojeNStr.Location = new System.Drawing.Point(12, 642);
            this.dgvEditNastrojeNStr.MultiSelect = false;
            this.dgvEditNastrojeNStr.Name = "dgvEditNastrojeNStr";
            this.dgvEditNastrojeNStr.ReadOnly = true;
            this.dgvEditNastrojeNStr.RowHeadersVisible = false;
            this.dgvEditNastrojeNStr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEditNastrojeNStr.Size = new System.Drawing.Size(580, 128);
            this.dgvEditNastrojeNStr.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn8.HeaderText = "ID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "NAS_NAZEV";
            this.dataGridViewTextBoxColumn9.HeaderText = "NAS_NAZEV";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // excelLst
            // 
            this.excelLst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.excelLst.DataPropertyName = "EX_LIST";
            this.excelLst.HeaderText = "List";
            this.excelLst.Name = "excelLst";
            this.excelLst.ReadOnly = true;
            // 
            // readOnly
            // 
            this.readOnly.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.readOnly.DataPropertyName = "EX_READONLY";
            this.readOnly.HeaderText = "Jen pro čtení";
            this.readOnly.Name = "readOnly";
            this.readOnly.ReadOnly = true;
            // 
            // digitalizace
            // 
            this.digitalizace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.digitalizace.DataPropertyName = "NAS_POPIS";
            this.digitalizace.HeaderText = "NAS_POPIS";
            this.digitalizace.Name = "digitalizace";
            this.digitalizace.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "NAS_HODNOTA";
            this.dataGridViewTextBoxColumn10.HeaderText = "NAS_HODNOTA";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // btnMaterialUp
            // 
            this.btnMaterialUp.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialUp.CornerRadius = 3;
            this.btnMaterialUp.ImageIndex = 0;
            this.btnMaterialUp.ImageList = this.imageList1;
            this.btnMaterialUp.Location = new System.Drawing.Point(694, 215);
            this.btnMaterialUp.Name = "btnMaterialUp";
            this.btnMaterialUp.RoundCorners = Corners.All;
            this.btnMaterialUp.Size = new System.Drawing.Size(38, 23);
            this.btnMaterialUp.TabIndex = 4;
            this.btnMaterialUp.Visible = false;
            // 
            // btnNastrojeDelete
            // 
            this.btnNastrojeDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNastrojeDelete.CornerRadius = 3;
            this.btnNastrojeDelete.ImageIndex = 0;
            this.btnNastrojeDelete.ImageList = this.imageList1;
            this.btnNastrojeDelete.Location = new System.Drawing.Point(322, 215);
            this.btnNastrojeDelete.Name = "btnNastrojeDelete";
            this.btnNastrojeDelete.RoundCorners = Corners.All;
            this.btnNastrojeDelete.Size = new System.Drawing.Size(38, 23);
            this.btnNastrojeDelete.TabIndex = 4;
            this.btnNastrojeDelete.Visible = false;
            // 
            // btnMaterialDown
            // 
            this.btnMaterialDown.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialDown.CornerRadius = 3;
            this.btnMaterialDown.ImageIndex = 1;
            this.btnMaterialDown.ImageList = this.imageList1;
            this.btnMaterialDown.Location = new System.Drawing.Point(694, 186);
            this.btnMaterialDown.Name = "btnMaterialDown";
            this.btnMaterialDown.RoundCorners = Corners.All;
            this.btnMaterialDown.Size = new System.Drawing.Size(38, 23);
            this.btnMaterialDown.TabIndex = 4;
            this.btnMaterialDown.Click += new System.EventHandler(this.btnNastrojeEdit_Click_1);
            // 
            // btnMaterialEdit
            // 
            this.btnMaterialEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialEdit.CornerRadius = 3;
            this.btnMaterialEdit.ImageIndex = 1;
            this.btnMaterialEdit.ImageList = this.imageList1;
            this.btnMaterialEdit.Location = new System.Drawing.Point(322, 186);
            this.btnMaterialEdit.Name = "btnMaterialEdit";
            this.btnMaterialEdit.RoundCorners = Corners.All;
            this.btnMaterialEdit.Size = new System.Drawing.Size(38, 23);
            this.btnMaterialEdit.TabIndex = 4;
            this.btnMaterialEdit.Click += new System.EventHandler(this.btnNastrojeEdit_Click);
            // 
            // btnNastrojeEdit
            // 
            this.btnNastrojeEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNastrojeEdit.CornerRadius = 3;
            this.btnNastrojeEdit.ImageIndex = 0;
            this.btnNastrojeEdit.ImageList = this.imageList1;
            this.btnNastrojeEdit.Location = new System.Drawing.Point(235, 77);
            this.btnNastrojeEdit.Name = "btnNastrojeEdit";
            this.btnNastrojeEdit.RoundCorners = Corners.All;
            this.btnNastrojeEdit.Size = new System.Drawing.Size(38, 21);
            this.btnNastrojeEdit.TabIndex = 4;
            this.btnNastrojeEdit.Click += new System.EventHandler(this.btnNovyNuz_Click);
            // 
            // btnMaterialDelete
            // 
            this.btnMaterialDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialDelete.CornerRadius = 3;
            this.btnMaterialDelete.ImageIndex = 2;
            this.btnMaterialDelete.ImageList = this.imageList1;
            this.btnMaterialDelete.Location = new System.Drawing.Point(694, 244);
            this.btnMaterialDelete.Name = "btnMaterialDelete";
            this.btnMaterialDelete.RoundCorners = Corners.All;
            this.btnMaterialDelete.Size = new System.Drawing.Size(38, 23);
            this.btnMaterialDelete.TabIndex = 4;
            this.btnMaterialDelete.Visible = false;
            // 
            // btnNastrojeAdd
            // 
            this.btnNastrojeAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNastrojeAdd.CornerRadius = 3;
            this.btnNastrojeAdd.ImageIndex = 2;
            this.btnNastrojeAdd.ImageList = this.imageList1;
            this.btnNastrojeAdd.Location = new System.Drawing.Point(322, 244);
            this.btnNastrojeAdd.Name = "btnNastrojeAdd";
            this.btnNastrojeAdd.RoundCorners = Corners.All;
            this.btnNastrojeAdd.Size = new System.Drawing.Size(38, 23);
            this.btnNastrojeAdd.TabIndex = 4;
            this.btnNastrojeAdd.Visible = false;
            // 
            // btnMaterialAdd
            // 
            this.btnMaterialAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialAdd.CornerRadius = 3;
            this.btnMaterialAdd.ImageIndex = 1;
            this.btnMaterialAdd.ImageList = this.imageList1;
            this.btnMaterialAdd.Location = new System.Drawing.Point(322, 77);
            this.btnMaterialAdd.Name = "btnMaterialAdd";
            this.btnMaterialAdd.RoundCorners = Corners.All;
            this.btnMaterialAdd.Size = new System.Drawing.Size(38, 21);
            this.btnMaterialAdd.TabIndex = 4;
            this.btnMaterialAdd.Click += new System.EventHandler(this.btnMaterialAdd_Click);
            // 
            // btnMaterialUprava
            // 
            this.btnMaterialUprava.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaterialUprava.CornerRadius = 3;
            this.btnMaterialUprava.ImageIndex = 1;
            this.btnMaterialUprava.ImageList = this.imageList1;
            this.btnMaterialUprava.Location = new System.Drawing.Point(694, 99);
            this.btnMaterialUprava.Name = "btnMaterialUprava";
            this.btnMaterialUprava.RoundCorners = Corners.All;
            this.btnMaterialUprava.Size = new System.Drawing.Size(38, 23);
            this.btnMaterialUprava.TabIndex = 4;
            this.btnMaterialUprava.Click += new System.EventHandler(this.editMaterialToolStripMenuItem_Click);
            // 
            // btnEditStandard
            // 
            this.btnEditStandard.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditStandard.CornerRadius = 3;
            this.btnEditStandard.ImageIndex = 2;
            this.btnEditStandard.ImageList = this.imageList1;
            this.btnEditStandard.Location = new System.Drawing.Point(278, 77);
            this.btnEditStandard.Name = "btnEditStandard";
            this.btnEditStandard.RoundCorners = Corners.All;
            this.btnEditStandard.Size = new System.Drawing.Size(38, 21);
            this.btnEditStandard.TabIndex = 4;
            this.btnEditStandard.Click += delegate (object sender, EventArgs e)
            {
                int strojID = int.Parse(cbxSoustruhy.SelectedValue.ToString());
                if (strojID == 1)
                {
                    MessageBox.Show("Konfiguraèní stroj nelze smazat.", Data.PopUpQ, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DialogResult ret = MessageBox.Show("Všechna nastavení s touto konfigurací budou ztracena!\nChcete opravdu pokraèovat?",
                    Data.PopUpQ, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == DialogResult.No)
                {
                    return;
                }
                AdoSQLite conn = new AdoSQLite();                
                try
                {
                   
                    conn.SetQuery = "DELETE FROM TAB_MATERIAL_OMEZENI WHERE MAT_STROJ = :STROJ";
                    conn.AddParameter(":STROJ", strojID);
                    conn.ExcecuteCommandTransaction();

                    conn.SetQuery = "DELETE FROM TAB_NASTROJE_OMEZENI WHERE NAS_STROJ = :STROJ";
                    conn.AddParameter(":STROJ", strojID);
                    conn.ExcecuteCommandTransaction();

                    conn.SetQuery = "SELECT ID FROM TAB_NASTROJE_NA_STROJI WHERE NAS_N_STROJ = :STROJ";
                    conn.AddParameter(":STROJ", strojID);
                    DataTable dt = conn.ReturnDataTable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        conn.SetQuery = "DELETE FROM TAB_EXCEL_SOUBORY WHERE EX_NASTROJ = :STROJ";
                        conn.AddParameter(":STROJ", dt.Rows[i][0].ToString());
                        conn.ExcecuteCommandTransaction();
                    }

                    conn.SetQuery = "DELETE FROM TAB_NASTROJE_NA_STROJI WHERE NAS_N_STROJ = :STROJ";
                    conn.AddParameter(":STROJ", strojID);
                    conn.ExcecuteCommandTransaction();
                    conn.ConfirmTransaction();
                    Update_cbxSoustruhy();
                    Update_dgvEditMaterial();
                    Update_dgvEditNastroje();
                    Update_dgvNastrojeneStroji();
                    MessageBox.Show("Standardní konfiguraèní stroj byl znovu vytvoøen.", Data.PopUpQ, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    conn.RejectTransaction();
                    MessageBox.Show(ex.Message);
                }
            };
            //
            // lblTop
            //
            this.lblTop.Barva1 = System.Drawing.Color.LightGray;
            this.lblTop.Barva2 = System.Drawing.Color.Black;
            this.lblTop.BarvaPera = System.Drawing.Color.Black;
            this.lblTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTop.ForeColor = System.Drawing.Color.White;
            this.lblTop.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(741, 46);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "Nastavení konfiguraèních strojù";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSoustruzeniEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 337);
            this.Controls.Add(this.btnMaterialUp);
            this.Controls.Add(this.btnNastrojeDelete);
            this.Controls.Add(this.btnMaterialDown);
            this.Controls.Add(this.btnMaterialEdit);
            this.Controls.Add(this.btnNastrojeEdit);
            this.Controls.Add(this.btnMaterialDelete);
            this.Controls.Add(this.btnNastrojeAdd);
            this.Controls.Add(this.btnMaterialAdd);
            this.Controls.Add(this.btnMaterialUprava);
            this.Controls.Add(this.btnEditStandard);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvEditNastrojeNStr);
            this.Controls.Add(this.dgvNastrojeNaStrojich);
            this.Controls.Add(this.dgvEditNastroje);
            this.Controls.Add(this.dgvEditMaterial);
            this.Controls.Add(this.cbxSoustruhy);
            this.Controls.Add(this.lblTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoustruzeniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nastavení soustruhových nástrojù";
            this.Load += new System.EventHandler(this.frmSoustruzeniEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditNastroje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNastrojeNaStrojich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditNastrojeNStr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// metoda volaná pøi vytvoøení formuláøe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void frmSoustruzeniEdit_Load(object sender, EventArgs args)
        {
            // Order matters: the three grid loaders read cbxSoustruhy.SelectedValue, which exists
            // only after the combo is bound.
            Update_cbxSoustruhy();
            Update_dgvEditMaterial();
            Update_dgvEditNastroje();
            Update_dgvNastrojeneStroji();
            // Set last so that binding the combo above did not trigger a second round of grid
            // loads.
            bActivate = true;
        }

        /// <summary>
        /// naèítá a aktualizuje data v comboboxu pro volbu stroje
        /// </summary>
        private void Update_cbxSoustruhy()
        {
            AdoSQLite conn = new AdoSQLite();           
            // Sorted by ID, so after each rebind the machine with the lowest ID is listed first.
            conn.SetQuery = "SELECT ID, ST_NAZEV FROM TAB_SOUSTRUZNE_STROJE ORDER BY ID";           
            DataTable dt = conn.ReturnDataTable();
            cbxSoustruhy.DataSource = dt;
            // Display and value members are taken by position from the result: column 1 is
            // ST_NAZEV and column 0 is ID.
            cbxSoustruhy.DisplayMember = dt.Columns[1].ToString();
            cbxSoustruhy.ValueMember = dt.Columns[0].ToString();
        }

        /// <summary>
        /// naèítá a aktualizuje data pro dataGridView s materiálovými omezeními
        /// </summary>
        private void Update_dgvEditMaterial()
        {
            AdoSQLite conn = new AdoSQLite();
            // The aliases ID and MAT_NAZEV match the DataPropertyName of the grid's columns, so
            // the bound columns get filled; because this is an inner join, restrictions whose
            // material has no row in TAB_SOUSTRUZENI_DELKA do not appear.
            conn.SetQuery = "SELECT MAT_MATERIAL ID, MAT_ST_KOD AS MAT_NAZEV, MAT_CIN_KOREKCE  FROM TAB_MATERIAL_OMEZENI JOIN TAB_SOUSTRUZENI_DELKA ON MAT_MATERIAL = ID WHERE MAT_STROJ = :STROJ ORDER BY MAT_STROJ, MAT_MATERIAL";
            conn.AddParameter(":STROJ", cbxSoustruhy.SelectedValue);
            dgvEditMaterial.DataSource = conn.ReturnDataTable();
        }
        /// <summary>
        /// naèítá a aktualizuje data pro dataGridView s nástrojovými omezeními
        /// </summary>
        private void Update_dgvEditNastroje()
        {
            AdoSQLite conn = new AdoSQLite();
            // As above, NAS_MATERIAL is aliased to ID for the hidden column, and the inner join
            // with TAB_SOUSTRUZENI_MAT_NAZEV hides restrictions whose material has no row there.
            conn.SetQuery = "SELECT NAS_MATERIAL ID, NAS_NAZEV, NAS_POPIS, NAS_HODNOTA FROM TAB_NASTROJE_OMEZENI JOIN TAB_SOUSTRUZENI_MAT_NAZEV ON NAS_MATERIAL = ID WHERE NAS_STROJ = :STROJ ORDER BY NAS_STROJ, NAS_MATERIAL";            
            conn.AddParameter(":STROJ", cbxSoustruhy.SelectedValue);            
            dgvEditNastroje.DataSource = conn.ReturnDataTable();
        }
        /// <summary>
        /// naèítá a aktualizuje data pro dataGridView s nástroji na zvoleném stroji
        /// </summary>
        private void Update_dgvNastrojeneStroji()
        {
            AdoSQLite conn = new AdoSQLite();           
            // Here ID is the row's own key in TAB_NASTROJE_NA_STROJI, not a material ID.
            conn.SetQuery = "SELECT ID, NAS_NAZEV, NAS_POPIS, NAS_HODNOTA FROM TAB_NASTROJE_NA_STROJI WHERE NAS_N_STROJ = :STROJ ORDER BY NAS_N_STROJ, ID";
            conn.AddParameter(":STROJ", cbxSoustruhy.SelectedValue);
            dgvNastrojeNaStrojich.DataSource = conn.ReturnDataTable();
        }

        /// <summary>
        /// úprava vybraného materiálového omezení
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A result of -1 means no row is selected, and the handler then returns without a
                // message.
                int row = fce.SelectedRow(dgvEditMaterial);
                if (row == -1)
                {
                    return;
                }
                //naètení hodnot
                int ID = int.Parse(dgvEditMaterial[dataGridViewTextBoxColumn1.Name, row].Value.ToString());
                // Řezné rychlosti materiálu se čtou z tabulky, do které je dialog ukládá
                // (konstrukce_reziny, sloupce 1 a 2); bez záznamu se nabídne 0.
                double[] hodnoty = Hodnoty("SELECT * FROM konstrukce_reziny WHERE konstrukce_id = @ID", ID, false, 1, 2);
                double value1 = hodnoty[0];
                double value2 = hodnoty[1];
                // The dialog receives the material ID and both current values; this form only
                // reloads the grid when the dialog returns OK.
                frmReznaRychlost frm = new frmReznaRychlost(ID, value1, value2);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult ret = frm.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    Update_dgvEditMaterial();
                    // Reloading rebinds the grid and drops the selection, so the same row index is
                    // selected again, which points at the same record as long as the row order is
                    // unchanged.
                    dgvEditMaterial.Rows[row].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from parsing the ID to the query or the dialog, is only shown as a
                // message, and the grid is then left as it was.
                MessageBox.Show(ex.Message);
            }
        }
        const string DRSNOST = "SELECT Drsnost_Min, Posuv_Min, Triska_Min FROM Hodnoty_drsnosti_posuv_triska WHERE R_ID = @ID AND Je_Vnitrni = @Je_Vnitrni";

        /// <summary>
        /// hodnoty záznamu, který edituje dialog (sloupce dle indexu); bez záznamu nuly
        /// </summary>
        private double[] Hodnoty(string sql, int id, bool vnitrni, params int[] sloupce)
        {
            // Both parameters are always added, even when the SQL uses only @ID, as the
            // konstrukce_reziny query does.
            AdoSQLite conn = new AdoSQLite();
            conn.SetQuery = sql;
            conn.AddParameter("@ID", id);
            conn.AddParameter("@Je_Vnitrni", vnitrni);
            DataTable dt = conn.ReturnDataTable();
            // There is one slot per requested column index, in the same order; for example,
            // sloupce {0, 1, 2} yields a three-element array.
            double[] hodnoty = new double[sloupce.Length];
            // With no result row the loop never runs and every slot stays 0; with several rows
            // only the first is read.
            for (int i = 0; i < sloupce.Length && dt.Rows.Count > 0; i++)
            {
                // A value that is DBNull, or that does not parse in the current culture, leaves 0
                // in that slot, because TryParse writes 0 on failure and its return value is
                // ignored here.
                double.TryParse(dt.Rows[0][sloupce[i]].ToString(), out hodnoty[i]);
            }
            return hodnoty;
        }
        /// <summary>
        /// úprava vybraného nástrojového omezení
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNastrojeEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Same no-selection rule as in the material editor.
                int row = fce.SelectedRow(dgvEditNastroje);
                if (row == -1)
                {
                    return;
                }
                //naètení hodnot
                int ID = int.Parse(dgvEditNastroje[idStranky1.Name, row].Value.ToString());
                // Drsnost, posuv a tříska se čtou z tabulky dialogu; klíčem je materiál s
                // Je_Vnitrni = 0 (nástroje na stroji mají Je_Vnitrni = 1).
                double[] hodnoty = Hodnoty(DRSNOST, ID, false, 0, 1, 2);
                frmDrsnotPosuvTriska frm = new frmDrsnotPosuvTriska(ID, false, hodnoty[0], hodnoty[1], hodnoty[2]);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult ret = frm.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    Update_dgvEditNastroje();
                    // The row index is selected again after the rebind, as in the material editor.
                    dgvEditNastroje.Rows[row].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
        /// <summary>
        /// úprava vybraného nástroje na zvoleném stroji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNastrojeEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                int row = fce.SelectedRow(dgvNastrojeNaStrojich);
                if (row == -1)
                {
                    return;
                }
                //naètení hodnot
                int ID = int.Parse(dgvNastrojeNaStrojich[dataGridViewTextBoxColumn4.Name, row].Value.ToString());
                // The ID here is the tool's row key on the machine and is looked up with
                // Je_Vnitrni = true, so these records stay separate from tool restrictions that
                // have the same R_ID number.
                double[] hodnoty = Hodnoty(DRSNOST, ID, true, 0, 1, 2);
                frmDrsnotPosuvTriska frm = new frmDrsnotPosuvTriska(ID, true, hodnoty[0], hodnoty[1], hodnoty[2]);
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult ret = frm.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    Update_dgvNastrojeneStroji();
                    dgvNastrojeNaStrojich.Rows[row].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// přejmenování zvoleného stroje
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaterialAdd_Click(object sender, EventArgs e)
        {
            // The prompt is prefilled with the current machine name.
            InputBoxResult value = InputBox.Show("Název nového stroje při pøejmenovávání, nebo název nového při pøidávání", Data.PopUpQ, cbxSoustruhy.Text);
            if (value.ReturnCode == DialogResult.OK)
            {
                // Only a fully empty string is refused; a name made only of spaces passes this
                // check.
                if (value.Text == string.Empty)
                {
                    MessageBox.Show("Název nesmí být prázdný!", Data.PopUpQ, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int strojID = int.Parse(cbxSoustruhy.SelectedValue.ToString());
                AdoSQLite conn = new AdoSQLite();
                conn.SetQuery = "SELECT COUNT(*) FROM TAB_SOUSTRUZNE_STROJE WHERE ST_NAZEV = :NAZEV";
                conn.AddParameter(":NAZEV", value.Text);
                // The duplicate check counts every machine with that exact name, including the
                // selected one, so confirming the unchanged name is reported as an existing name.
                int count = int.Parse(conn.ReturnOneValue());
                if (count > 0)
                {
                    MessageBox.Show("Název stroje již existuje!", Data.PopUpQ, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }                
                // The same connection object is used for the update, which runs through
                // ExecuteCommand without the transaction calls that the delete button uses.
                conn.SetQuery = "UPDATE TAB_SOUSTRUZNE_STROJE SET ST_NAZEV = :NAZEV WHERE ID = :STROJ";
                conn.AddParameter(":STROJ", strojID);
                conn.AddParameter(":NAZEV", value.Text);
                conn.ExecuteCommand();
                // Rebinding the combo can change its selection, so all grids are reloaded
                // afterwards; bActivate stays true here, so the change event can load them as
                // well.
                Update_cbxSoustruhy();
                Update_dgvEditMaterial();
                Update_dgvEditNastroje();
                Update_dgvNastrojeneStroji();
                return;
            }
        }
        /// <summary>
        /// otevře dialog pro nový nůž a po potvrzení znovu načte data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNovyNuz_Click(object sender, EventArgs e)
        {
            frmNovyNuz frm = new frmNovyNuz();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult ret = frm.ShowDialog();
            if (ret == DialogResult.OK)
            {
                // Blocks the change handler while the combo is rebound, so the grids load once,
                // after the machine list is current.
                bActivate = false;
                Update_cbxSoustruhy();
                Update_dgvEditMaterial();
                Update_dgvEditNastroje();
                Update_dgvNastrojeneStroji();
                bActivate = true;
            }
        }
        /// <summary>
        /// událost okna pøi zmìnì stroje v comboboxu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSoustruhy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the reload while bActivate is false, that is, before the first load finishes
            // and during btnNovyNuz_Click.
            if (bActivate)
            {
                Update_dgvEditMaterial();
                Update_dgvEditNastroje();
                Update_dgvNastrojeneStroji();
            }
            
        }
        /// <summary>
        /// dvojklik v tabulce nástrojových omezení otevře jejich úpravu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEditNastroje_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwards with null sender and arguments; the edit handler uses neither and works
            // from the grid's current selection.
            btnNastrojeEdit_Click(null, null);
        }
    }
}
