public sealed partial class SettingsForm : System.Windows.Forms.Form {
	
	//required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	private tpv.MylblGradient myLabelGradient1;
	private System.Windows.Forms.TabControl tabControl1;
	private tpv.MyButton btnCancel;
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.ComboBox cmSmer;
	private System.Windows.Forms.Label labSmer;
	private System.Windows.Forms.ComboBox cmPila;
	private System.Windows.Forms.Label labPila;
	private tpv.MyRtbSubSrcipt myRtbSubSrcipt;
	private System.Windows.Forms.ComboBox cmHusFe;
	private System.Windows.Forms.Label labHusFe;
	private System.Windows.Forms.ComboBox cmTryskCara;
	private System.Windows.Forms.Label labTryskCara;
	private System.Windows.Forms.Label labHoraky;
	private System.Windows.Forms.ComboBox cmHoraky;
	private System.Windows.Forms.ComboBox cmPalZpu;
	public System.Windows.Forms.ComboBox nozzleComboBox;
	private System.Windows.Forms.Label labPalZpo;
	private System.Windows.Forms.Label labNuZe;
	public System.Windows.Forms.ComboBox resistanceComboBox;
	private System.Windows.Forms.TabPage tabPage2;
	private tpv.GroupBoxMOD groupBoxMOD1;
	private System.Windows.Forms.RadioButton radOW_F;
	private System.Windows.Forms.RadioButton radOW_UR;
	private System.Windows.Forms.RadioButton radOwPDF;
	private System.Windows.Forms.CheckBox chkOpenWin;
	private System.Windows.Forms.TabPage tabPage3;
	private tpv.GroupBoxMOD groupBoxMOD2;
	private tpv.MyButton btnBrowser;
	private System.Windows.Forms.TextBox boxPathToDb;
	private System.Windows.Forms.RadioButton radDbH;
	private System.Windows.Forms.RadioButton radDbD;
	private System.Windows.Forms.Label labDbSave;
	private System.Windows.Forms.ComboBox cmbSaveDb;
	private System.Windows.Forms.Label labelDb;
	private System.Windows.Forms.ComboBox cmbDb;
	private System.Windows.Forms.Label labProfil;
	private tpv.MyButton btnOK;
	private System.Windows.Forms.Label labProf;
	private System.Windows.Forms.ComboBox cmProfil;
	private System.Windows.Forms.Label labProfOst;
	private System.Windows.Forms.ComboBox cmProfOst;
	private System.Windows.Forms.Label labSteh;
	private System.Windows.Forms.ComboBox cmSteh;
	private System.Windows.Forms.ErrorProvider eprDb;
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	//Required method for Designer support - do not modify
	//the contents of this method with the code editor.
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.labSteh = new System.Windows.Forms.Label();
		this.labProfOst = new System.Windows.Forms.Label();
		this.cmSteh = new System.Windows.Forms.ComboBox();
		this.cmProfOst = new System.Windows.Forms.ComboBox();
		this.labProf = new System.Windows.Forms.Label();
		this.cmProfil = new System.Windows.Forms.ComboBox();
		this.cmbDb = new System.Windows.Forms.ComboBox();
		this.labProfil = new System.Windows.Forms.Label();
		this.labNuZe = new System.Windows.Forms.Label();
		this.resistanceComboBox = new System.Windows.Forms.ComboBox();
		this.nozzleComboBox = new System.Windows.Forms.ComboBox();
		this.labPalZpo = new System.Windows.Forms.Label();
		this.labTryskCara = new System.Windows.Forms.Label();
		this.labHoraky = new System.Windows.Forms.Label();
		this.cmHoraky = new System.Windows.Forms.ComboBox();
		this.cmPalZpu = new System.Windows.Forms.ComboBox();
		this.cmHusFe = new System.Windows.Forms.ComboBox();
		this.labHusFe = new System.Windows.Forms.Label();
		this.cmTryskCara = new System.Windows.Forms.ComboBox();
		this.cmPila = new System.Windows.Forms.ComboBox();
		this.labPila = new System.Windows.Forms.Label();
		this.cmSmer = new System.Windows.Forms.ComboBox();
		this.labSmer = new System.Windows.Forms.Label();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.labelDb = new System.Windows.Forms.Label();
		this.labDbSave = new System.Windows.Forms.Label();
		this.cmbSaveDb = new System.Windows.Forms.ComboBox();
		this.chkOpenWin = new System.Windows.Forms.CheckBox();
		this.tabPage3 = new System.Windows.Forms.TabPage();
		this.eprDb = new System.Windows.Forms.ErrorProvider(this.components);
		this.btnOK = new tpv.MyButton();
		this.btnCancel = new tpv.MyButton();
		this.myRtbSubSrcipt = new tpv.MyRtbSubSrcipt();
		this.groupBoxMOD1 = new tpv.GroupBoxMOD();
		this.radOW_F = new System.Windows.Forms.RadioButton();
		this.radOW_UR = new System.Windows.Forms.RadioButton();
		this.radOwPDF = new System.Windows.Forms.RadioButton();
		this.groupBoxMOD2 = new tpv.GroupBoxMOD();
		this.btnBrowser = new tpv.MyButton();
		this.boxPathToDb = new System.Windows.Forms.TextBox();
		this.radDbH = new System.Windows.Forms.RadioButton();
		this.radDbD = new System.Windows.Forms.RadioButton();
		this.myLabelGradient1 = new tpv.MylblGradient();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.tabPage3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.eprDb)).BeginInit();
		this.groupBoxMOD1.SuspendLayout();
		this.groupBoxMOD2.SuspendLayout();
		this.SuspendLayout();
		// 
		// tabControl1
		// 
		this.tabControl1.Controls.Add(this.tabPage1);
		this.tabControl1.Controls.Add(this.tabPage2);
		this.tabControl1.Controls.Add(this.tabPage3);
		this.tabControl1.Location = new System.Drawing.Point(12, 59);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(505, 362);
		this.tabControl1.TabIndex = 21;
		// 
		// tabPage1
		// 
		this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage1.Controls.Add(this.labSteh);
		this.tabPage1.Controls.Add(this.labProfOst);
		this.tabPage1.Controls.Add(this.cmSteh);
		this.tabPage1.Controls.Add(this.cmProfOst);
		this.tabPage1.Controls.Add(this.labProf);
		this.tabPage1.Controls.Add(this.cmProfil);
		this.tabPage1.Controls.Add(this.cmbDb);
		this.tabPage1.Controls.Add(this.labProfil);
		this.tabPage1.Controls.Add(this.labNuZe);
		this.tabPage1.Controls.Add(this.resistanceComboBox);
		this.tabPage1.Controls.Add(this.nozzleComboBox);
		this.tabPage1.Controls.Add(this.labPalZpo);
		this.tabPage1.Controls.Add(this.labTryskCara);
		this.tabPage1.Controls.Add(this.labHoraky);
		this.tabPage1.Controls.Add(this.cmHoraky);
		this.tabPage1.Controls.Add(this.cmPalZpu);
		this.tabPage1.Controls.Add(this.myRtbSubSrcipt);
		this.tabPage1.Controls.Add(this.cmHusFe);
		this.tabPage1.Controls.Add(this.labHusFe);
		this.tabPage1.Controls.Add(this.cmTryskCara);
		this.tabPage1.Controls.Add(this.cmPila);
		this.tabPage1.Controls.Add(this.labPila);
		this.tabPage1.Controls.Add(this.cmSmer);
		this.tabPage1.Controls.Add(this.labSmer);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new System.Drawing.Size(497, 336);
		this.tabPage1.TabIndex = 3;
		this.tabPage1.Text = "Formáty a průměry";
		// 
		// labSteh
		// 
		this.labSteh.AutoSize = true;
		this.labSteh.Location = new System.Drawing.Point(14, 311);
		this.labSteh.Name = "labSteh";
		this.labSteh.Size = new System.Drawing.Size(97, 13);
		this.labSteh.TabIndex = 97;
		this.labSteh.Text = "Zpùsob stehování:";
		// 
		// labProfOst
		// 
		this.labProfOst.AutoSize = true;
		this.labProfOst.Location = new System.Drawing.Point(14, 284);
		this.labProfOst.Name = "labProfOst";
		this.labProfOst.Size = new System.Drawing.Size(50, 13);
		this.labProfOst.TabIndex = 97;
		this.labProfOst.Text = "labProfOst";
		// 
		// cmSteh
		// 
		this.cmSteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmSteh.FormattingEnabled = true;
		this.cmSteh.Location = new System.Drawing.Point(137, 308);
		this.cmSteh.Name = "cmSteh";
		this.cmSteh.Size = new System.Drawing.Size(153, 21);
		this.cmSteh.TabIndex = 96;
		// 
		// cmProfOst
		// 
		this.cmProfOst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmProfOst.FormattingEnabled = true;
		this.cmProfOst.Location = new System.Drawing.Point(137, 281);
		this.cmProfOst.Name = "cmProfOst";
		this.cmProfOst.Size = new System.Drawing.Size(153, 21);
		this.cmProfOst.TabIndex = 96;
		// 
		// labProf
		// 
		this.labProf.AutoSize = true;
		this.labProf.Location = new System.Drawing.Point(14, 257);
		this.labProf.Name = "labProf";
		this.labProf.Size = new System.Drawing.Size(33, 13);
		this.labProf.TabIndex = 95;
		this.labProf.Text = "Profil:";
		// 
		// cmProfil
		// 
		this.cmProfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmProfil.FormattingEnabled = true;
		this.cmProfil.Location = new System.Drawing.Point(137, 254);
		this.cmProfil.Name = "cmProfil";
		this.cmProfil.Size = new System.Drawing.Size(153, 21);
		this.cmProfil.TabIndex = 94;
		// 
		// cmbDb
		// 
		this.cmbDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbDb.FormattingEnabled = true;
		this.cmbDb.Location = new System.Drawing.Point(137, 16);
		this.cmbDb.Name = "cmbDb";
		this.cmbDb.Size = new System.Drawing.Size(354, 21);
		this.cmbDb.TabIndex = 93;
		// 
		// labProfil
		// 
		this.labProfil.AutoSize = true;
		this.labProfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labProfil.Location = new System.Drawing.Point(14, 21);
		this.labProfil.Name = "labProfil";
		this.labProfil.Size = new System.Drawing.Size(98, 13);
		this.labProfil.TabIndex = 92;
		this.labProfil.Text = "Zpùsob obrábìní:";
		// 
		// labNuZe
		// 
		this.labNuZe.AutoSize = true;
		this.labNuZe.Location = new System.Drawing.Point(14, 230);
		this.labNuZe.Name = "labNuZe";
		this.labNuZe.Size = new System.Drawing.Size(46, 13);
		this.labNuZe.TabIndex = 91;
		this.labNuZe.Text = "Drsnost:";
		// 
		// resistanceComboBox
		// 
		this.resistanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.resistanceComboBox.FormattingEnabled = true;
		this.resistanceComboBox.Location = new System.Drawing.Point(137, 227);
		this.resistanceComboBox.Name = "resistanceComboBox";
		this.resistanceComboBox.Size = new System.Drawing.Size(153, 21);
		this.resistanceComboBox.TabIndex = 90;
		// 
		// nozzleComboBox
		// 
		this.nozzleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.nozzleComboBox.FormattingEnabled = true;
		this.nozzleComboBox.Location = new System.Drawing.Point(137, 200);
		this.nozzleComboBox.Name = "nozzleComboBox";
		this.nozzleComboBox.Size = new System.Drawing.Size(153, 21);
		this.nozzleComboBox.TabIndex = 88;
		// 
		// labPalZpo
		// 
		this.labPalZpo.AutoSize = true;
		this.labPalZpo.Location = new System.Drawing.Point(14, 203);
		this.labPalZpo.Name = "labPalZpo";
		this.labPalZpo.Size = new System.Drawing.Size(29, 13);
		this.labPalZpo.TabIndex = 89;
		this.labPalZpo.Text = "labHo";
		// 
		// labTryskCara
		// 
		this.labTryskCara.AutoSize = true;
		this.labTryskCara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labTryskCara.Location = new System.Drawing.Point(14, 177);
		this.labTryskCara.Name = "labTryskCara";
		this.labTryskCara.Size = new System.Drawing.Size(75, 13);
		this.labTryskCara.TabIndex = 85;
		this.labTryskCara.Text = "Databáze UD:";
		// 
		// labHoraky
		// 
		this.labHoraky.AutoSize = true;
		this.labHoraky.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labHoraky.Location = new System.Drawing.Point(14, 152);
		this.labHoraky.Name = "labHoraky";
		this.labHoraky.Size = new System.Drawing.Size(79, 13);
		this.labHoraky.TabIndex = 84;
		this.labHoraky.Text = "Pøeset nástroje:";
		// 
		// cmHoraky
		// 
		this.cmHoraky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmHoraky.FormattingEnabled = true;
		this.cmHoraky.Location = new System.Drawing.Point(137, 174);
		this.cmHoraky.Name = "cmHoraky";
		this.cmHoraky.Size = new System.Drawing.Size(153, 21);
		this.cmHoraky.TabIndex = 87;
		// 
		// cmPalZpu
		// 
		this.cmPalZpu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmPalZpu.FormattingEnabled = true;
		this.cmPalZpu.Location = new System.Drawing.Point(137, 149);
		this.cmPalZpu.Name = "cmPalZpu";
		this.cmPalZpu.Size = new System.Drawing.Size(153, 21);
		this.cmPalZpu.TabIndex = 86;
		// 
		// cmHusFe
		// 
		this.cmHusFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmHusFe.FormattingEnabled = true;
		this.cmHusFe.Location = new System.Drawing.Point(137, 97);
		this.cmHusFe.Name = "cmHusFe";
		this.cmHusFe.Size = new System.Drawing.Size(153, 21);
		this.cmHusFe.TabIndex = 80;
		// 
		// labHusFe
		// 
		this.labHusFe.AutoSize = true;
		this.labHusFe.Location = new System.Drawing.Point(13, 125);
		this.labHusFe.Name = "labHusFe";
		this.labHusFe.Size = new System.Drawing.Size(52, 13);
		this.labHusFe.TabIndex = 82;
		this.labHusFe.Text = "Hustota:";
		// 
		// cmTryskCara
		// 
		this.cmTryskCara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmTryskCara.FormattingEnabled = true;
		this.cmTryskCara.Location = new System.Drawing.Point(137, 122);
		this.cmTryskCara.Name = "cmTryskCara";
		this.cmTryskCara.Size = new System.Drawing.Size(153, 21);
		this.cmTryskCara.TabIndex = 81;
		// 
		// cmPila
		// 
		this.cmPila.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmPila.FormattingEnabled = true;
		this.cmPila.Location = new System.Drawing.Point(137, 70);
		this.cmPila.Name = "cmPila";
		this.cmPila.Size = new System.Drawing.Size(153, 21);
		this.cmPila.TabIndex = 1;
		// 
		// labPila
		// 
		this.labPila.AutoSize = true;
		this.labPila.Location = new System.Drawing.Point(14, 73);
		this.labPila.Name = "labPila";
		this.labPila.Size = new System.Drawing.Size(27, 13);
		this.labPila.TabIndex = 0;
		this.labPila.Text = "tryd:";
		// 
		// cmSmer
		// 
		this.cmSmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmSmer.FormattingEnabled = true;
		this.cmSmer.Location = new System.Drawing.Point(137, 43);
		this.cmSmer.Name = "cmSmer";
		this.cmSmer.Size = new System.Drawing.Size(153, 21);
		this.cmSmer.TabIndex = 1;
		// 
		// labSmer
		// 
		this.labSmer.AutoSize = true;
		this.labSmer.Location = new System.Drawing.Point(14, 46);
		this.labSmer.Name = "labSmer";
		this.labSmer.Size = new System.Drawing.Size(72, 13);
		this.labSmer.TabIndex = 0;
		this.labSmer.Text = "Nástroj øezný:";
		// 
		// tabPage2
		// 
		this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage2.Controls.Add(this.labelDb);
		this.tabPage2.Controls.Add(this.labDbSave);
		this.tabPage2.Controls.Add(this.cmbSaveDb);
		this.tabPage2.Controls.Add(this.chkOpenWin);
		this.tabPage2.Controls.Add(this.groupBoxMOD1);
		this.tabPage2.Location = new System.Drawing.Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new System.Drawing.Size(497, 336);
		this.tabPage2.TabIndex = 4;
		this.tabPage2.Text = "Zobrazování protokolù";
		// 
		// labelDb
		// 
		this.labelDb.AutoSize = true;
		this.labelDb.Location = new System.Drawing.Point(21, 159);
		this.labelDb.Name = "labelDb";
		this.labelDb.Size = new System.Drawing.Size(304, 13);
		this.labelDb.TabIndex = 28;
		this.labelDb.Text = "Zpùsob hodnocení drsnosti povrchu dle dokumentù:";
		// 
		// labDbSave
		// 
		this.labDbSave.AutoSize = true;
		this.labDbSave.Location = new System.Drawing.Point(21, 138);
		this.labDbSave.Name = "labDbSave";
		this.labDbSave.Size = new System.Drawing.Size(87, 13);
		this.labDbSave.TabIndex = 27;
		this.labDbSave.Text = "Stehování podle:";
		// 
		// cmbSaveDb
		// 
		this.cmbSaveDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbSaveDb.FormattingEnabled = true;
		this.cmbSaveDb.Location = new System.Drawing.Point(145, 135);
		this.cmbSaveDb.Name = "cmbSaveDb";
		this.cmbSaveDb.Size = new System.Drawing.Size(180, 21);
		this.cmbSaveDb.TabIndex = 26;
		// 
		// chkOpenWin
		// 
		this.chkOpenWin.AutoSize = true;
		this.chkOpenWin.Checked = true;
		this.chkOpenWin.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkOpenWin.Location = new System.Drawing.Point(16, 10);
		this.chkOpenWin.Name = "chkOpenWin";
		this.chkOpenWin.Size = new System.Drawing.Size(197, 17);
		this.chkOpenWin.TabIndex = 24;
		this.chkOpenWin.Text = "Okamžité spuštìní výstupních sestav";
		this.chkOpenWin.UseVisualStyleBackColor = true;
		// 
		// tabPage3
		// 
		this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
		this.tabPage3.Controls.Add(this.groupBoxMOD2);
		this.tabPage3.Location = new System.Drawing.Point(4, 22);
		this.tabPage3.Name = "tabPage3";
		this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage3.Size = new System.Drawing.Size(497, 336);
		this.tabPage3.TabIndex = 5;
		this.tabPage3.Text = "Další";
		// 
		// eprDb
		// 
		this.eprDb.ContainerControl = this;
		// 
		// btnOK
		// 
		this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
		this.btnOK.CornerRadius = 3;
		this.btnOK.Location = new System.Drawing.Point(523, 110);
		this.btnOK.Name = "btnOK";
		this.btnOK.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
						| tpv.Corners.BottomLeft)
						| tpv.Corners.BottomRight)));
		this.btnOK.Size = new System.Drawing.Size(101, 23);
		this.btnOK.TabIndex = 23;
		this.btnOK.Text = "Uložit";
		this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
		// 
		// btnCancel
		// 
		this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
		this.btnCancel.CornerRadius = 3;
		this.btnCancel.Location = new System.Drawing.Point(523, 81);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
						| tpv.Corners.BottomLeft)
						| tpv.Corners.BottomRight)));
		this.btnCancel.Size = new System.Drawing.Size(101, 23);
		this.btnCancel.TabIndex = 22;
		this.btnCancel.Text = "Zùstat";
		this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
		// 
		// myRtbSubSrcipt
		// 
		this.myRtbSubSrcipt.BackColor = System.Drawing.SystemColors.Control;
		this.myRtbSubSrcipt.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.myRtbSubSrcipt.Location = new System.Drawing.Point(17, 101);
		this.myRtbSubSrcipt.Name = "myRtbSubSrcipt";
		this.myRtbSubSrcipt.ReadOnly = true;
		this.myRtbSubSrcipt.Size = new System.Drawing.Size(105, 18);
		this.myRtbSubSrcipt.SubScriptText = "(m/min)";
		this.myRtbSubSrcipt.TabIndex = 83;
		this.myRtbSubSrcipt.TabStop = false;
		this.myRtbSubSrcipt.Text = "Rychlost øezu:";
		this.myRtbSubSrcipt.CustomCharOffset = -3;
		this.myRtbSubSrcipt.CustomFontSize = -2;
		// 
		// groupBoxMOD1
		// 
		this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
		this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
		this.groupBoxMOD1.BorderRadius = 1;
		this.groupBoxMOD1.Controls.Add(this.radOW_F);
		this.groupBoxMOD1.Controls.Add(this.radOW_UR);
		this.groupBoxMOD1.Controls.Add(this.radOwPDF);
		this.groupBoxMOD1.Location = new System.Drawing.Point(16, 45);
		this.groupBoxMOD1.Name = "groupBoxMOD1";
		this.groupBoxMOD1.Size = new System.Drawing.Size(438, 71);
		this.groupBoxMOD1.TabIndex = 25;
		this.groupBoxMOD1.TabStop = false;
		this.groupBoxMOD1.Text = "Výchozí typ otvíraných souborù";
		// 
		// radOW_F
		// 
		this.radOW_F.AutoSize = true;
		this.radOW_F.Location = new System.Drawing.Point(274, 32);
		this.radOW_F.Name = "radOW_F";
		this.radOW_F.Size = new System.Drawing.Size(67, 17);
		this.radOW_F.TabIndex = 3;
		this.radOW_F.Text = "Formát";
		this.radOW_F.UseVisualStyleBackColor = true;
		// 
		// radOW_UR
		// 
		this.radOW_UR.AutoSize = true;
		this.radOW_UR.Location = new System.Drawing.Point(17, 32);
		this.radOW_UR.Name = "radOW_UR";
		this.radOW_UR.Size = new System.Drawing.Size(57, 17);
		this.radOW_UR.TabIndex = 2;
		this.radOW_UR.Text = "Univerzální tabulka";
		this.radOW_UR.UseVisualStyleBackColor = true;
		// 
		// radOwPDF
		// 
		this.radOwPDF.AutoSize = true;
		this.radOwPDF.Checked = true;
		this.radOwPDF.Location = new System.Drawing.Point(151, 32);
		this.radOwPDF.Name = "radOwPDF";
		this.radOwPDF.Size = new System.Drawing.Size(55, 17);
		this.radOwPDF.TabIndex = 1;
		this.radOwPDF.TabStop = true;
		this.radOwPDF.Text = "Výkaz";
		this.radOwPDF.UseVisualStyleBackColor = true;
		// 
		// groupBoxMOD2
		// 
		this.groupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
		this.groupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
		this.groupBoxMOD2.BorderRadius = 1;
		this.groupBoxMOD2.Controls.Add(this.btnBrowser);
		this.groupBoxMOD2.Controls.Add(this.boxPathToDb);
		this.groupBoxMOD2.Controls.Add(this.radDbH);
		this.groupBoxMOD2.Controls.Add(this.radDbD);
		this.groupBoxMOD2.Location = new System.Drawing.Point(13, 49);
		this.groupBoxMOD2.Name = "groupBoxMOD2";
		this.groupBoxMOD2.Size = new System.Drawing.Size(478, 133);
		this.groupBoxMOD2.TabIndex = 20;
		this.groupBoxMOD2.TabStop = false;
		this.groupBoxMOD2.Text = "Umístìní Bralabex databází";
		// 
		// btnBrowser
		// 
		this.btnBrowser.BackColor = System.Drawing.Color.Gainsboro;
		this.btnBrowser.CornerRadius = 3;
		this.btnBrowser.Location = new System.Drawing.Point(363, 101);
		this.btnBrowser.Name = "btnBrowser";
		this.btnBrowser.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight)
						| tpv.Corners.BottomLeft)
						| tpv.Corners.BottomRight)));
		this.btnBrowser.Size = new System.Drawing.Size(101, 23);
		this.btnBrowser.TabIndex = 3;
		this.btnBrowser.Text = "Procházet";
		this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
		// 
		// boxPathToDb
		// 
		this.boxPathToDb.Location = new System.Drawing.Point(21, 75);
		this.boxPathToDb.Name = "boxPathToDb";
		this.boxPathToDb.Size = new System.Drawing.Size(443, 20);
		this.boxPathToDb.TabIndex = 2;
		// 
		// radDbH
		// 
		this.radDbH.AutoSize = true;
		this.radDbH.Location = new System.Drawing.Point(21, 52);
		this.radDbH.Name = "radDbH";
		this.radDbH.Size = new System.Drawing.Size(77, 17);
		this.radDbH.TabIndex = 1;
		this.radDbH.Text = "Do složky:";
		this.radDbH.UseVisualStyleBackColor = true;
		// 
		// radDbD
		// 
		this.radDbD.AutoSize = true;
		this.radDbD.Checked = true;
		this.radDbD.Location = new System.Drawing.Point(21, 29);
		this.radDbD.Name = "radDbD";
		this.radDbD.Size = new System.Drawing.Size(109, 17);
		this.radDbD.TabIndex = 1;
		this.radDbD.TabStop = true;
		this.radDbD.Text = "Pøedefinované";
		this.radDbD.UseVisualStyleBackColor = true;
		// 
		// myLabelGradient1
		// 
		this.myLabelGradient1.Barva1 = System.Drawing.Color.LightGray;
		this.myLabelGradient1.Barva2 = System.Drawing.Color.Black;
		this.myLabelGradient1.BarvaPera = System.Drawing.Color.Black;
		this.myLabelGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.myLabelGradient1.ForeColor = System.Drawing.Color.White;
		this.myLabelGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.myLabelGradient1.Location = new System.Drawing.Point(0, 0);
		this.myLabelGradient1.Name = "myLabelGradient1";
		this.myLabelGradient1.Size = new System.Drawing.Size(635, 46);
		this.myLabelGradient1.TabIndex = 18;
		this.myLabelGradient1.Text = "Nastavení výchozích hodnot";
		this.myLabelGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// SettingsForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(632, 426);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.tabControl1);
		this.Controls.Add(this.myLabelGradient1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Options";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Text = "Nastavení výchozích hodnot";
		this.Load += new System.EventHandler(this.OptionsLoad);
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.tabPage3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.eprDb)).EndInit();
		this.groupBoxMOD1.ResumeLayout(false);
		this.groupBoxMOD1.PerformLayout();
		this.groupBoxMOD2.ResumeLayout(false);
		this.groupBoxMOD2.PerformLayout();
		this.ResumeLayout(false);

	}
	
}
