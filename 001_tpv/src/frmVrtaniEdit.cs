/*
 * A dialog that edits one configuration record split across the Vrtani and VrtaniRozmer tables.
 * Load copies the first row of each table into the text boxes and keeps the Vrtani row's BorderID
 * in borda_id. Save checks every box and then writes the values back to the rows with that
 * BorderID.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace tpv
{
    public class frmVrtaniEdit : Form
    {
        /// <summary>
        /// Stays -1 until Load parses BorderID from the first Vrtani row. Both UPDATE statements in
        /// Save filter on this value.
        /// </summary>
        int borda_id = -1;

        #region DES in USE
        private IContainer components;
        private MylblGradient lbNazov;
        private MyButton bStorn;
        private MyButton bUloz;
        private TextBox txtWidth;
        private TextBox txtHeight;
        private Label label9;
        private Label label2;
        private Label label7;
        private Label label5;
        private Label label4;
        private TextBox txtPrices;
        private TextBox txtWeight;
        private TextBox txtBendHeight;
        private TextBox txtPV;
        /// <summary>
        /// Owned by components. Save clears it first, then flags each text box whose text
        /// fce.IsDouble rejects.
        /// </summary>
        private ErrorProvider errorProvider1;
        private GroupBoxMOD gbMaterial;
        private Label label8;
        private TextBox txtGLength;
        private TextBox txtPP;
        private TextBox txtVP;
        private TextBox txtBVolume;
        private TextBox txtPower;
        private GroupBoxMOD gbGeom;
        private Label lbROZ;
        private Label lbAU;
        private Label lbVG;
        private Label lbWD;
        private TextBox txtR;
        private Label label10;
        private TextBox txtLenOfScien;
        private TextBox txtWidthBendPlane;
        private TextBox txtHighBendPlane;
        /// <summary>
        /// Read-only labels. Load calls SetSubscript on all three after the text boxes are filled.
        /// </summary>
        private MyRtbSubSrcipt m3l;
        private MyRtbSubSrcipt ml2l;
        private MyRtbSubSrcipt mixl;
        #endregion DES in USE

        public frmVrtaniEdit()
        {
            InitializeComponent();
        }

        private void gbAbrasion_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// errorProvider1 was created inside components, so disposing the container also releases
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires Save and Load. Save marks every non-numeric field before
        /// returning, then updates the row read on Load (its BorderID) in both tables. The transaction is confirmed
        /// only after both updates and rejected on any exception, leaving the dialog open. Load
        /// reads row 0 of each table, so an empty table throws.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.gbGeom = new GroupBoxMOD();
            this.mixl = new MyRtbSubSrcipt();
            this.ml2l = new MyRtbSubSrcipt();
            this.label8 = new Label();
            this.label10 = new Label();
            this.m3l = new MyRtbSubSrcipt();
            this.lbROZ = new Label();
            this.lbAU = new Label();
            this.lbVG = new Label();
            this.lbWD = new Label();
            this.txtLenOfScien = new TextBox();
            this.txtWeight = new TextBox();
            this.txtPower = new TextBox();
            this.txtBendHeight = new TextBox();
            this.txtHeight = new TextBox();
            this.txtR = new TextBox();
            this.txtWidthBendPlane = new TextBox();
            this.txtWidth = new TextBox();
            this.txtHighBendPlane = new TextBox();
            this.gbMaterial = new GroupBoxMOD();
            this.label7 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label9 = new Label();
            this.txtPrices = new TextBox();
            this.label4 = new Label();
            this.txtPV = new TextBox();
            this.txtBVolume = new TextBox();
            this.txtGLength = new TextBox();
            this.txtPP = new TextBox();
            this.txtVP = new TextBox();
            this.lbNazov = new MylblGradient();
            this.bStorn = new MyButton();
            this.bUloz = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gbGeom.SuspendLayout();
            this.gbMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gbZalom
            // 
            this.gbGeom.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gbGeom.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.gbGeom.BorderRadius = 1;
            this.gbGeom.Controls.Add(this.mixl);
            this.gbGeom.Controls.Add(this.ml2l);
            this.gbGeom.Controls.Add(this.label8);
            this.gbGeom.Controls.Add(this.label10);
            this.gbGeom.Controls.Add(this.m3l);
            this.gbGeom.Controls.Add(this.lbROZ);
            this.gbGeom.Controls.Add(this.lbAU);
            this.gbGeom.Controls.Add(this.lbVG);
            this.gbGeom.Controls.Add(this.lbWD);
            this.gbGeom.Controls.Add(this.txtLenOfScien);
            this.gbGeom.Controls.Add(this.txtWeight);
            this.gbGeom.Controls.Add(this.txtPower);
            this.gbGeom.Controls.Add(this.txtBendHeight);
            this.gbGeom.Controls.Add(this.txtHeight);
            this.gbGeom.Controls.Add(this.txtR);
            this.gbGeom.Controls.Add(this.txtWidthBendPlane);
            this.gbGeom.Controls.Add(this.txtWidth);
            this.gbGeom.Controls.Add(this.txtHighBendPlane);
            this.gbGeom.Location = new System.Drawing.Point(12, 182);
            this.gbGeom.Name = "gbZalom";
            this.gbGeom.Size = new System.Drawing.Size(260, 263);
            this.gbGeom.TabIndex = 1;
            this.gbGeom.TabStop = false;
            this.gbGeom.Text = "Geometriaf";
            this.gbGeom.Enter += new System.EventHandler(this.gbAbrasion_Enter);
            // 
            // subScript1
            // 
            this.mixl.BackColor = System.Drawing.SystemColors.Control;
            this.mixl.BorderStyle = BorderStyle.None;
            this.mixl.CustomCharOffset = -3;
            this.mixl.CustomFontSize = -2;
            this.mixl.Location = new System.Drawing.Point(13, 47);
            this.mixl.Name = "subScriptTextBox4";
            this.mixl.ReadOnly = true;
            this.mixl.Size = new System.Drawing.Size(155, 19);
            this.mixl.SubScriptText = "3_2";
            this.mixl.TabIndex = 29;
            this.mixl.TabStop = false;
            this.mixl.Text = "m2 x10";
            // 
            // ml2l
            // 
            this.ml2l.BackColor = System.Drawing.SystemColors.Control;
            this.ml2l.BorderStyle = BorderStyle.None;
            this.ml2l.CustomCharOffset = -3;
            this.ml2l.CustomFontSize = -2;
            this.ml2l.Location = new System.Drawing.Point(13, 176);
            this.ml2l.Name = "ml2l";
            this.ml2l.ReadOnly = true;
            this.ml2l.Size = new System.Drawing.Size(155, 19);
            this.ml2l.SubScriptText = "3_3";
            this.ml2l.TabIndex = 29;
            this.ml2l.TabStop = false;
            this.ml2l.Text = "m3";
            // 
            // jmLBL1111
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 99);
            this.label8.Name = "jmLBL1117";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Hmotnost v N:";
            // 
            // jmLBL1113
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 125);
            this.label10.Name = "jmLBL1113";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Výkon [KW]:";
            // 
            // subScript2
            // 
            this.m3l.BackColor = System.Drawing.SystemColors.Control;
            this.m3l.BorderStyle = BorderStyle.None;
            this.m3l.CustomCharOffset = -3;
            this.m3l.CustomFontSize = -2;
            this.m3l.Location = new System.Drawing.Point(13, 21);
            this.m3l.Name = "subScriptTextBox1";
            this.m3l.ReadOnly = true;
            this.m3l.Size = new System.Drawing.Size(155, 19);
            this.m3l.SubScriptText = "3_1";
            this.m3l.TabIndex = 29;
            this.m3l.TabStop = false;
            this.m3l.Text = "m3";
            // 
            // jmLBL1112
            // 
            this.lbROZ.AutoSize = true;
            this.lbROZ.Location = new System.Drawing.Point(10, 229);
            this.lbROZ.Name = "jmLBL1112";
            this.lbROZ.Size = new System.Drawing.Size(105, 13);
            this.lbROZ.TabIndex = 34;
            this.lbROZ.Text = "Hmotnost 1 m [kg]:";
            // 
            // jmLBL1118
            // 
            this.lbAU.AutoSize = true;
            this.lbAU.Location = new System.Drawing.Point(10, 203);
            this.lbAU.Name = "jmLBL1118";
            this.lbAU.Size = new System.Drawing.Size(163, 13);
            this.lbAU.TabIndex = 34;
            this.lbAU.Text = "Objem Rýhovaného Zvitku v l:";
            // 
            // jmLBL1116
            // 
            this.lbVG.AutoSize = true;
            this.lbVG.Location = new System.Drawing.Point(10, 151);
            this.lbVG.Name = "jmLBL1116";
            this.lbVG.Size = new System.Drawing.Size(72, 13);
            this.lbVG.TabIndex = 34;
            this.lbVG.Text = "Objem v l:";
            // 
            // jmLBL1115
            // 
            this.lbWD.AutoSize = true;
            this.lbWD.Location = new System.Drawing.Point(10, 73);
            this.lbWD.Name = "jmLBL1115";
            this.lbWD.Size = new System.Drawing.Size(133, 13);
            this.lbWD.TabIndex = 34;
            this.lbWD.Text = "Vnútorný polomer [mm]:";
            // 
            // jmTxt1113
            // 
            this.txtLenOfScien.BorderStyle = BorderStyle.FixedSingle;
            this.txtLenOfScien.Location = new System.Drawing.Point(174, 227);
            this.txtLenOfScien.Name = "jmTxt1113";
            this.txtLenOfScien.Size = new System.Drawing.Size(74, 20);
            this.txtLenOfScien.TabIndex = 8;
            this.txtLenOfScien.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1116
            // 
            this.txtWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtWeight.Location = new System.Drawing.Point(174, 149);
            this.txtWeight.Name = "jmTxt1116";
            this.txtWeight.Size = new System.Drawing.Size(74, 20);
            this.txtWeight.TabIndex = 5;
            this.txtWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPower
            // 
            this.txtPower.BorderStyle = BorderStyle.FixedSingle;
            this.txtPower.Location = new System.Drawing.Point(174, 175);
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new System.Drawing.Size(74, 20);
            this.txtPower.TabIndex = 6;
            this.txtPower.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1114
            // 
            this.txtBendHeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtBendHeight.Location = new System.Drawing.Point(174, 97);
            this.txtBendHeight.Name = "jmTxt1114";
            this.txtBendHeight.Size = new System.Drawing.Size(74, 20);
            this.txtBendHeight.TabIndex = 3;
            this.txtBendHeight.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1118
            // 
            this.txtHeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtHeight.Location = new System.Drawing.Point(174, 201);
            this.txtHeight.Name = "jmTxt1118";
            this.txtHeight.Size = new System.Drawing.Size(74, 20);
            this.txtHeight.TabIndex = 7;
            this.txtHeight.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1115
            // 
            this.txtR.BorderStyle = BorderStyle.FixedSingle;
            this.txtR.Location = new System.Drawing.Point(174, 71);
            this.txtR.Name = "jmTxt1115";
            this.txtR.Size = new System.Drawing.Size(74, 20);
            this.txtR.TabIndex = 2;
            this.txtR.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1117
            // 
            this.txtWidthBendPlane.BorderStyle = BorderStyle.FixedSingle;
            this.txtWidthBendPlane.Location = new System.Drawing.Point(174, 123);
            this.txtWidthBendPlane.Name = "jmTxt1117";
            this.txtWidthBendPlane.Size = new System.Drawing.Size(74, 20);
            this.txtWidthBendPlane.TabIndex = 4;
            this.txtWidthBendPlane.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1112
            // 
            this.txtWidth.BorderStyle = BorderStyle.FixedSingle;
            this.txtWidth.Location = new System.Drawing.Point(174, 19);
            this.txtWidth.Name = "jmTxt1112";
            this.txtWidth.Size = new System.Drawing.Size(74, 20);
            this.txtWidth.TabIndex = 0;
            this.txtWidth.TextAlign = HorizontalAlignment.Right;
            // 
            // jmTxt1118
            // 
            this.txtHighBendPlane.BorderStyle = BorderStyle.FixedSingle;
            this.txtHighBendPlane.Location = new System.Drawing.Point(174, 45);
            this.txtHighBendPlane.Name = "jmTxt1118";
            this.txtHighBendPlane.Size = new System.Drawing.Size(74, 20);
            this.txtHighBendPlane.TabIndex = 1;
            this.txtHighBendPlane.TextAlign = HorizontalAlignment.Right;
            // 
            // gbMaterial
            // 
            this.gbMaterial.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gbMaterial.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.gbMaterial.BorderRadius = 1;
            this.gbMaterial.Controls.Add(this.label7);
            this.gbMaterial.Controls.Add(this.label2);
            this.gbMaterial.Controls.Add(this.label5);
            this.gbMaterial.Controls.Add(this.label9);
            this.gbMaterial.Controls.Add(this.txtPrices);
            this.gbMaterial.Controls.Add(this.label4);
            this.gbMaterial.Controls.Add(this.txtPV);
            this.gbMaterial.Controls.Add(this.txtBVolume);
            this.gbMaterial.Controls.Add(this.txtPP);
            this.gbMaterial.Controls.Add(this.txtVP);
            this.gbMaterial.Controls.Add(this.txtGLength);
            this.gbMaterial.Location = new System.Drawing.Point(12, 59);
            this.gbMaterial.Name = "gbMaterial";
            this.gbMaterial.Size = new System.Drawing.Size(260, 117);
            this.gbMaterial.TabIndex = 0;
            this.gbMaterial.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Šírka zvitku:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Dĺžka:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(171, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Cena:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Plocha m2:";
            // 
            // txtPrices
            // 
            this.txtPrices.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrices.Location = new System.Drawing.Point(174, 83);
            this.txtPrices.Name = "txtPrices";
            this.txtPrices.Size = new System.Drawing.Size(74, 20);
            this.txtPrices.TabIndex = 5;
            this.txtPrices.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 85);
            this.label4.Name = "label8";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Hroubka mm:";
            // 
            // txtPV
            // 
            this.txtPV.BorderStyle = BorderStyle.FixedSingle;
            this.txtPV.Location = new System.Drawing.Point(92, 83);
            this.txtPV.Name = "txtPV";
            this.txtPV.Size = new System.Drawing.Size(74, 20);
            this.txtPV.TabIndex = 4;
            this.txtPV.TextAlign = HorizontalAlignment.Right;
            // 
            // txtBVolume
            // 
            this.txtBVolume.BorderStyle = BorderStyle.FixedSingle;
            this.txtBVolume.Location = new System.Drawing.Point(92, 31);
            this.txtBVolume.Name = "txtBVolume";
            this.txtBVolume.Size = new System.Drawing.Size(74, 20);
            this.txtBVolume.TabIndex = 0;
            this.txtBVolume.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPP
            // 
            this.txtPP.BorderStyle = BorderStyle.FixedSingle;
            this.txtPP.Location = new System.Drawing.Point(174, 57);
            this.txtPP.Name = "txtPP";
            this.txtPP.Size = new System.Drawing.Size(74, 20);
            this.txtPP.TabIndex = 3;
            this.txtPP.TextAlign = HorizontalAlignment.Right;
            // 
            // txtVP
            // 
            this.txtVP.BorderStyle = BorderStyle.FixedSingle;
            this.txtVP.Location = new System.Drawing.Point(174, 31);
            this.txtVP.Name = "txtPrices";
            this.txtVP.Size = new System.Drawing.Size(74, 20);
            this.txtVP.TabIndex = 1;
            this.txtVP.TextAlign = HorizontalAlignment.Right;
            // 
            // txtGLength
            // 
            this.txtGLength.BorderStyle = BorderStyle.FixedSingle;
            this.txtGLength.Location = new System.Drawing.Point(92, 57);
            this.txtGLength.Name = "txtGLength";
            this.txtGLength.Size = new System.Drawing.Size(74, 20);
            this.txtGLength.TabIndex = 2;
            this.txtGLength.TextAlign = HorizontalAlignment.Right;
            // 
            // lbNazov
            // 
            this.lbNazov.Barva1 = System.Drawing.Color.LightGray;
            this.lbNazov.Barva2 = System.Drawing.Color.Black;
            this.lbNazov.BarvaPera = System.Drawing.Color.Black;
            this.lbNazov.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbNazov.ForeColor = System.Drawing.Color.White;
            this.lbNazov.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbNazov.Location = new System.Drawing.Point(0, 0);
            this.lbNazov.Name = "lbNazov";
            this.lbNazov.Size = new System.Drawing.Size(398, 46);
            this.lbNazov.TabIndex = 27;
            this.lbNazov.Text = "Zalomenie";
            this.lbNazov.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bStorn
            // 
            this.bStorn.BackColor = System.Drawing.Color.Gainsboro;
            this.bStorn.CornerRadius = 3;
            this.bStorn.Location = new System.Drawing.Point(282, 91);
            this.bStorn.Name = "bStorn";
            this.bStorn.RoundCorners = Corners.All;
            this.bStorn.Size = new System.Drawing.Size(101, 23);
            this.bStorn.TabIndex = 2;
            this.bStorn.Text = "Storno";
            this.bStorn.Click += new EventHandler((object sender, EventArgs e) =>
            {
                this.Close();
            });
            // 
            // bUloz
            // 
            this.bUloz.BackColor = System.Drawing.Color.Gainsboro;
            this.bUloz.CornerRadius = 3;
            this.bUloz.Location = new System.Drawing.Point(282, 59);
            this.bUloz.Name = "bUloz";
            this.bUloz.RoundCorners = Corners.All;
            this.bUloz.Size = new System.Drawing.Size(101, 23);
            this.bUloz.TabIndex = 1;
            this.bUloz.Text = "Ulož";
            this.bUloz.Click += new EventHandler((object sender, EventArgs e) =>
            {
                this.errorProvider1.Clear();
                bool error = false;
                if (!fce.IsDouble(this.txtBVolume.Text))
                {
                    this.errorProvider1.SetError(this.txtBVolume, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtVP.Text))
                {
                    this.errorProvider1.SetError(this.txtVP, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtGLength.Text))
                {
                    this.errorProvider1.SetError(this.txtGLength, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtPP.Text))
                {
                    this.errorProvider1.SetError(this.txtPP, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtPV.Text))
                {
                    this.errorProvider1.SetError(this.txtPV, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtPrices.Text))
                {
                    this.errorProvider1.SetError(this.txtPrices, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtR.Text))
                {
                    this.errorProvider1.SetError(this.txtR, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtHeight.Text))
                {
                    this.errorProvider1.SetError(this.txtHeight, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtWidth.Text))
                {
                    this.errorProvider1.SetError(this.txtWidth, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtHighBendPlane.Text))
                {
                    this.errorProvider1.SetError(this.txtHighBendPlane, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtBendHeight.Text))
                {
                    this.errorProvider1.SetError(this.txtBendHeight, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtWeight.Text))
                {
                    this.errorProvider1.SetError(this.txtWeight, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtWidthBendPlane.Text))
                {
                    this.errorProvider1.SetError(this.txtWidthBendPlane, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtPower.Text))
                {
                    this.errorProvider1.SetError(this.txtPower, "Onstenalo zadať čislo!");
                    error = true;
                }
                if (!fce.IsDouble(this.txtLenOfScien.Text))
                {
                    this.errorProvider1.SetError(this.txtLenOfScien, "Onstenalo zadať čislo!");
                    error = true;
                }

                if (error) return;
                //save Vrtani
                AdoSQLite asqlt = new AdoSQLite();
                try
                {
                    asqlt.SetQuery = @"UPDATE Vrtani SET BVolume=@BVolume, VP=@VP, 
GLength=@GLength, PP=@PP, PV=@PV, OverFlow=@OverFlow 
WHERE BorderID=@BorderID;";
                    asqlt.AddParameter("@BorderID", borda_id);
                    asqlt.AddParameterAsDouble("@BVolume", this.txtBVolume.Text);
                    asqlt.AddParameterAsDouble("@VP", this.txtVP.Text);
                    asqlt.AddParameterAsDouble("@GLength", this.txtGLength.Text);
                    asqlt.AddParameterAsDouble("@PP", this.txtPP.Text);
                    asqlt.AddParameterAsDouble("@PV", this.txtPV.Text);
                    asqlt.AddParameterAsDouble("@OverFlow", this.txtPrices.Text);
                    asqlt.AddParameter("@DateModify", DateTime.Now);
                    asqlt.AddParameter("@ComputerName", Environment.MachineName);
                    asqlt.AddParameter("@WindowsUser", Environment.UserName);
                    asqlt.AddParameter("@User", App.LogonName);
                    asqlt.ExcecuteCommandTransaction();

                    //save VrtaniRozmer
                    asqlt.SetQuery = @"UPDATE VrtaniRozmer SET Width=@Width, Height=@Height, 
R=@R, WidthBendPlane=@WidthBendPlane, 
HighBendPlane=@HighBendPlane	, BendHeight=@BendHeight	, 
Weight=@Weight	, Power=@Power	, LenOfScien=@LenOfScien WHERE BorderID=@BorderID;";
                    asqlt.AddParameter("@BorderID", borda_id);
                    asqlt.AddParameterAsDouble("@Width", this.txtWidth.Text);
                    asqlt.AddParameterAsDouble("@Height", this.txtHeight.Text);
                    asqlt.AddParameterAsDouble("@R", this.txtR.Text);
                    asqlt.AddParameterAsDouble("@WidthBendPlane", this.txtWidthBendPlane.Text);
                    asqlt.AddParameterAsDouble("@HighBendPlane", this.txtHighBendPlane.Text);
                    asqlt.AddParameterAsDouble("@BendHeight", this.txtBendHeight.Text);
                    asqlt.AddParameterAsDouble("@Weight", this.txtWeight.Text);
                    asqlt.AddParameterAsDouble("@Power", this.txtPower.Text);
                    asqlt.AddParameterAsDouble("@LenOfScien", this.txtLenOfScien.Text);
                    asqlt.AddParameter("@DateModify", DateTime.Now);
                    asqlt.AddParameter("@ComputerName", Environment.MachineName);
                    asqlt.AddParameter("@WindowsUser", Environment.UserName);
                    asqlt.AddParameter("@User", App.LogonName);
                    asqlt.ExcecuteCommandTransaction();

                    asqlt.ConfirmTransaction();
                    this.Close();
                }
                catch (Exception ex)
                {
                    asqlt.RejectTransaction();
                    new ErrToLog(ex, true, "frmVrtaniEdit.bUloz_Click");
                }
            });

            //
            // frmVrtaniEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 454);
            this.Controls.Add(this.gbGeom);
            this.Controls.Add(this.gbMaterial);
            this.Controls.Add(this.lbNazov);
            this.Controls.Add(this.bStorn);
            this.Controls.Add(this.bUloz);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVrtaniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zalomenie";
            this.Load += new EventHandler((object sender, EventArgs e) =>
            {
                AdoSQLite asqlt = new AdoSQLite();
                asqlt.SetQuery = @"SELECT * FROM Vrtani;";
                DataTable dtZalomenie = asqlt.ReturnDataTable();
                borda_id = Int32.Parse(dtZalomenie.Rows[0]["BorderID"].ToString());
                this.txtBVolume.Text = dtZalomenie.Rows[0]["BVolume"].ToString();
                this.txtVP.Text = dtZalomenie.Rows[0]["VP"].ToString();
                this.txtGLength.Text = dtZalomenie.Rows[0]["GLength"].ToString();
                this.txtPP.Text = dtZalomenie.Rows[0]["PP"].ToString();
                this.txtPV.Text = dtZalomenie.Rows[0]["PV"].ToString();
                this.txtPrices.Text = dtZalomenie.Rows[0]["OverFlow"].ToString();

                asqlt = new AdoSQLite();
                asqlt.SetQuery = @"SELECT * FROM VrtaniRozmer;";
                DataTable dt = asqlt.ReturnDataTable();

                this.txtWidth.Text = dt.Rows[0]["Width"].ToString();
                this.txtHeight.Text = dt.Rows[0]["Height"].ToString();
                this.txtHighBendPlane.Text = dt.Rows[0]["HighBendPlane"].ToString();
                this.txtBendHeight.Text = dt.Rows[0]["BendHeight"].ToString();
                this.txtWidthBendPlane.Text = dt.Rows[0]["WidthBendPlane"].ToString();
                this.txtR.Text = dt.Rows[0]["R"].ToString();
                this.txtWeight.Text = dt.Rows[0]["Weight"].ToString();
                this.txtLenOfScien.Text = dt.Rows[0]["LenOfScien"].ToString();
                this.txtPower.Text = dt.Rows[0]["Power"].ToString();

                this.m3l.SetSubscript();
                this.mixl.SetSubscript();
                this.ml2l.SetSubscript();
            });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.gbGeom.ResumeLayout(false);
            this.gbGeom.PerformLayout();
            this.gbMaterial.ResumeLayout(false);
            this.gbMaterial.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
