using System;
using System.Drawing;
using System.Windows.Forms;

namespace Paleni
{
    public partial class frmZadaniPaleni
    {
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
            this.components = new System.ComponentModel.Container();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.tabOperace = new System.Windows.Forms.TabControl();
            this.tabRozmer = new System.Windows.Forms.TabPage();
            this.tabMezikruzi = new System.Windows.Forms.TabPage();
            this.tabOtvor = new System.Windows.Forms.TabPage();
            this.tabDrazka = new System.Windows.Forms.TabPage();
            this.tabObvod = new System.Windows.Forms.TabPage();
            this.lblPocHoraku1 = new System.Windows.Forms.Label();
            this.cboPocHoraku1 = new System.Windows.Forms.ComboBox();
            this.lblPocet1 = new System.Windows.Forms.Label();
            this.numPocet1 = new System.Windows.Forms.NumericUpDown();
            this.lblTl1 = new System.Windows.Forms.Label();
            this.txtTl_1 = new System.Windows.Forms.TextBox();
            this.lblRozmA1 = new System.Windows.Forms.Label();
            this.txtRozmA_1 = new System.Windows.Forms.TextBox();
            this.lblRozmB1 = new System.Windows.Forms.Label();
            this.txtRozmB_1 = new System.Windows.Forms.TextBox();
            this.chkPropal1 = new System.Windows.Forms.CheckBox();
            this.lblPocHoraku2 = new System.Windows.Forms.Label();
            this.cboPocHoraku2 = new System.Windows.Forms.ComboBox();
            this.lblPocet2 = new System.Windows.Forms.Label();
            this.numPocet2 = new System.Windows.Forms.NumericUpDown();
            this.lblTl2 = new System.Windows.Forms.Label();
            this.txtTl_2 = new System.Windows.Forms.TextBox();
            this.lblRozmA2 = new System.Windows.Forms.Label();
            this.txtRozmA_2 = new System.Windows.Forms.TextBox();
            this.lblRozmB2 = new System.Windows.Forms.Label();
            this.txtRozmB_2 = new System.Windows.Forms.TextBox();
            this.chkPropal2 = new System.Windows.Forms.CheckBox();
            this.lblPocHoraku3 = new System.Windows.Forms.Label();
            this.cboPocHoraku3 = new System.Windows.Forms.ComboBox();
            this.lblPocet3 = new System.Windows.Forms.Label();
            this.numPocet3 = new System.Windows.Forms.NumericUpDown();
            this.lblTl3 = new System.Windows.Forms.Label();
            this.txtTl_3 = new System.Windows.Forms.TextBox();
            this.lblRozmA3 = new System.Windows.Forms.Label();
            this.txtRozmA_3 = new System.Windows.Forms.TextBox();
            this.lblPocHoraku4 = new System.Windows.Forms.Label();
            this.cboPocHoraku4 = new System.Windows.Forms.ComboBox();
            this.lblPocet4 = new System.Windows.Forms.Label();
            this.numPocet4 = new System.Windows.Forms.NumericUpDown();
            this.lblTl4 = new System.Windows.Forms.Label();
            this.txtTl_4 = new System.Windows.Forms.TextBox();
            this.lblRozmA4 = new System.Windows.Forms.Label();
            this.txtRozmA_4 = new System.Windows.Forms.TextBox();
            this.lblRozmB4 = new System.Windows.Forms.Label();
            this.txtRozmB_4 = new System.Windows.Forms.TextBox();
            this.lblRozmC4 = new System.Windows.Forms.Label();
            this.txtRozmC_4 = new System.Windows.Forms.TextBox();
            this.lblPocHoraku5 = new System.Windows.Forms.Label();
            this.cboPocHoraku5 = new System.Windows.Forms.ComboBox();
            this.lblPocet5 = new System.Windows.Forms.Label();
            this.numPocet5 = new System.Windows.Forms.NumericUpDown();
            this.lblTl5 = new System.Windows.Forms.Label();
            this.txtTl_5 = new System.Windows.Forms.TextBox();
            this.lblRozmA5 = new System.Windows.Forms.Label();
            this.txtRozmA_5 = new System.Windows.Forms.TextBox();
            this.btnOK = new tpv.MyButton();
            this.btnZavrit = new tpv.MyButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabOperace.SuspendLayout();
            this.tabRozmer.SuspendLayout();
            this.tabMezikruzi.SuspendLayout();
            this.tabOtvor.SuspendLayout();
            this.tabDrazka.SuspendLayout();
            this.tabObvod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(384, 46);
            this.mylblGradient1.Text = "Zadání úkonu pálení";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabOperace
            // 
            this.tabOperace.Controls.Add(this.tabRozmer);
            this.tabOperace.Controls.Add(this.tabMezikruzi);
            this.tabOperace.Controls.Add(this.tabOtvor);
            this.tabOperace.Controls.Add(this.tabDrazka);
            this.tabOperace.Controls.Add(this.tabObvod);
            this.tabOperace.Location = new System.Drawing.Point(8, 54);
            this.tabOperace.Name = "tabOperace";
            this.tabOperace.SelectedIndex = 0;
            this.tabOperace.Size = new System.Drawing.Size(368, 200);
            this.tabOperace.TabIndex = 1;
            // 
            // tabRozmer
            // 
            this.tabRozmer.BackColor = System.Drawing.SystemColors.Control;
            this.tabRozmer.Controls.Add(this.lblPocHoraku1);
            this.tabRozmer.Controls.Add(this.cboPocHoraku1);
            this.tabRozmer.Controls.Add(this.lblPocet1);
            this.tabRozmer.Controls.Add(this.numPocet1);
            this.tabRozmer.Controls.Add(this.lblTl1);
            this.tabRozmer.Controls.Add(this.txtTl_1);
            this.tabRozmer.Controls.Add(this.lblRozmA1);
            this.tabRozmer.Controls.Add(this.txtRozmA_1);
            this.tabRozmer.Controls.Add(this.lblRozmB1);
            this.tabRozmer.Controls.Add(this.txtRozmB_1);
            this.tabRozmer.Controls.Add(this.chkPropal1);
            this.tabRozmer.Location = new System.Drawing.Point(4, 22);
            this.tabRozmer.Name = "tabRozmer";
            this.tabRozmer.Padding = new System.Windows.Forms.Padding(3);
            this.tabRozmer.Size = new System.Drawing.Size(360, 174);
            this.tabRozmer.TabIndex = 0;
            this.tabRozmer.Tag = "Rozmer";
            this.tabRozmer.Text = "Rozměr";
            // 
            // tabMezikruzi
            // 
            this.tabMezikruzi.BackColor = System.Drawing.SystemColors.Control;
            this.tabMezikruzi.Controls.Add(this.lblPocHoraku2);
            this.tabMezikruzi.Controls.Add(this.cboPocHoraku2);
            this.tabMezikruzi.Controls.Add(this.lblPocet2);
            this.tabMezikruzi.Controls.Add(this.numPocet2);
            this.tabMezikruzi.Controls.Add(this.lblTl2);
            this.tabMezikruzi.Controls.Add(this.txtTl_2);
            this.tabMezikruzi.Controls.Add(this.lblRozmA2);
            this.tabMezikruzi.Controls.Add(this.txtRozmA_2);
            this.tabMezikruzi.Controls.Add(this.lblRozmB2);
            this.tabMezikruzi.Controls.Add(this.txtRozmB_2);
            this.tabMezikruzi.Controls.Add(this.chkPropal2);
            this.tabMezikruzi.Location = new System.Drawing.Point(4, 22);
            this.tabMezikruzi.Name = "tabMezikruzi";
            this.tabMezikruzi.Padding = new System.Windows.Forms.Padding(3);
            this.tabMezikruzi.Size = new System.Drawing.Size(360, 174);
            this.tabMezikruzi.TabIndex = 1;
            this.tabMezikruzi.Tag = "Mezikruzi";
            this.tabMezikruzi.Text = "Mezikruží";
            // 
            // tabOtvor
            // 
            this.tabOtvor.BackColor = System.Drawing.SystemColors.Control;
            this.tabOtvor.Controls.Add(this.lblPocHoraku3);
            this.tabOtvor.Controls.Add(this.cboPocHoraku3);
            this.tabOtvor.Controls.Add(this.lblPocet3);
            this.tabOtvor.Controls.Add(this.numPocet3);
            this.tabOtvor.Controls.Add(this.lblTl3);
            this.tabOtvor.Controls.Add(this.txtTl_3);
            this.tabOtvor.Controls.Add(this.lblRozmA3);
            this.tabOtvor.Controls.Add(this.txtRozmA_3);
            this.tabOtvor.Location = new System.Drawing.Point(4, 22);
            this.tabOtvor.Name = "tabOtvor";
            this.tabOtvor.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtvor.Size = new System.Drawing.Size(360, 174);
            this.tabOtvor.TabIndex = 2;
            this.tabOtvor.Tag = "Otvor";
            this.tabOtvor.Text = "Otvor";
            // 
            // tabDrazka
            // 
            this.tabDrazka.BackColor = System.Drawing.SystemColors.Control;
            this.tabDrazka.Controls.Add(this.lblPocHoraku4);
            this.tabDrazka.Controls.Add(this.cboPocHoraku4);
            this.tabDrazka.Controls.Add(this.lblPocet4);
            this.tabDrazka.Controls.Add(this.numPocet4);
            this.tabDrazka.Controls.Add(this.lblTl4);
            this.tabDrazka.Controls.Add(this.txtTl_4);
            this.tabDrazka.Controls.Add(this.lblRozmA4);
            this.tabDrazka.Controls.Add(this.txtRozmA_4);
            this.tabDrazka.Controls.Add(this.lblRozmB4);
            this.tabDrazka.Controls.Add(this.txtRozmB_4);
            this.tabDrazka.Controls.Add(this.lblRozmC4);
            this.tabDrazka.Controls.Add(this.txtRozmC_4);
            this.tabDrazka.Location = new System.Drawing.Point(4, 22);
            this.tabDrazka.Name = "tabDrazka";
            this.tabDrazka.Padding = new System.Windows.Forms.Padding(3);
            this.tabDrazka.Size = new System.Drawing.Size(360, 174);
            this.tabDrazka.TabIndex = 3;
            this.tabDrazka.Tag = "Drazka";
            this.tabDrazka.Text = "Drážka";
            // 
            // tabObvod
            // 
            this.tabObvod.BackColor = System.Drawing.SystemColors.Control;
            this.tabObvod.Controls.Add(this.lblPocHoraku5);
            this.tabObvod.Controls.Add(this.cboPocHoraku5);
            this.tabObvod.Controls.Add(this.lblPocet5);
            this.tabObvod.Controls.Add(this.numPocet5);
            this.tabObvod.Controls.Add(this.lblTl5);
            this.tabObvod.Controls.Add(this.txtTl_5);
            this.tabObvod.Controls.Add(this.lblRozmA5);
            this.tabObvod.Controls.Add(this.txtRozmA_5);
            this.tabObvod.Location = new System.Drawing.Point(4, 22);
            this.tabObvod.Name = "tabObvod";
            this.tabObvod.Padding = new System.Windows.Forms.Padding(3);
            this.tabObvod.Size = new System.Drawing.Size(360, 174);
            this.tabObvod.TabIndex = 4;
            this.tabObvod.Tag = "Obvod";
            this.tabObvod.Text = "Obvod";
            // 
            // lblPocHoraku1
            // 
            this.lblPocHoraku1.AutoSize = true;
            this.lblPocHoraku1.Location = new System.Drawing.Point(10, 15);
            this.lblPocHoraku1.Name = "lblPocHoraku1";
            this.lblPocHoraku1.Text = "Počet hořáků:";
            // 
            // cboPocHoraku1
            // 
            this.cboPocHoraku1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku1.FormattingEnabled = true;
            this.cboPocHoraku1.Location = new System.Drawing.Point(150, 12);
            this.cboPocHoraku1.Name = "cboPocHoraku1";
            this.cboPocHoraku1.Size = new System.Drawing.Size(190, 21);
            this.cboPocHoraku1.TabIndex = 2;
            // 
            // lblPocet1
            // 
            this.lblPocet1.AutoSize = true;
            this.lblPocet1.Location = new System.Drawing.Point(10, 42);
            this.lblPocet1.Name = "lblPocet1";
            this.lblPocet1.Text = "Počet (ks):";
            // 
            // numPocet1
            // 
            this.numPocet1.Location = new System.Drawing.Point(150, 39);
            this.numPocet1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocet1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocet1.Name = "numPocet1";
            this.numPocet1.Size = new System.Drawing.Size(100, 20);
            this.numPocet1.TabIndex = 3;
            this.numPocet1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTl1
            // 
            this.lblTl1.AutoSize = true;
            this.lblTl1.Location = new System.Drawing.Point(10, 69);
            this.lblTl1.Name = "lblTl1";
            this.lblTl1.Text = "Tloušťka plechu (mm):";
            // 
            // txtTl_1
            // 
            this.txtTl_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl_1.Location = new System.Drawing.Point(150, 66);
            this.txtTl_1.Name = "txtTl_1";
            this.txtTl_1.Size = new System.Drawing.Size(100, 20);
            this.txtTl_1.TabIndex = 4;
            this.txtTl_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmA1
            // 
            this.lblRozmA1.AutoSize = true;
            this.lblRozmA1.Location = new System.Drawing.Point(10, 96);
            this.lblRozmA1.Name = "lblRozmA1";
            this.lblRozmA1.Text = "Šířka A (mm):";
            // 
            // txtRozmA_1
            // 
            this.txtRozmA_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmA_1.Location = new System.Drawing.Point(150, 93);
            this.txtRozmA_1.Name = "txtRozmA_1";
            this.txtRozmA_1.Size = new System.Drawing.Size(100, 20);
            this.txtRozmA_1.TabIndex = 5;
            this.txtRozmA_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmB1
            // 
            this.lblRozmB1.AutoSize = true;
            this.lblRozmB1.Location = new System.Drawing.Point(10, 123);
            this.lblRozmB1.Name = "lblRozmB1";
            this.lblRozmB1.Text = "Délka B (mm):";
            // 
            // txtRozmB_1
            // 
            this.txtRozmB_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmB_1.Location = new System.Drawing.Point(150, 120);
            this.txtRozmB_1.Name = "txtRozmB_1";
            this.txtRozmB_1.Size = new System.Drawing.Size(100, 20);
            this.txtRozmB_1.TabIndex = 6;
            this.txtRozmB_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPropal1
            // 
            this.chkPropal1.AutoSize = true;
            this.chkPropal1.Location = new System.Drawing.Point(150, 147);
            this.chkPropal1.Name = "chkPropal1";
            this.chkPropal1.TabIndex = 7;
            this.chkPropal1.Text = "Připočítat propal";
            this.chkPropal1.UseVisualStyleBackColor = true;
            // 
            // lblPocHoraku2
            // 
            this.lblPocHoraku2.AutoSize = true;
            this.lblPocHoraku2.Location = new System.Drawing.Point(10, 15);
            this.lblPocHoraku2.Name = "lblPocHoraku2";
            this.lblPocHoraku2.Text = "Počet hořáků:";
            // 
            // cboPocHoraku2
            // 
            this.cboPocHoraku2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku2.FormattingEnabled = true;
            this.cboPocHoraku2.Location = new System.Drawing.Point(150, 12);
            this.cboPocHoraku2.Name = "cboPocHoraku2";
            this.cboPocHoraku2.Size = new System.Drawing.Size(190, 21);
            this.cboPocHoraku2.TabIndex = 8;
            // 
            // lblPocet2
            // 
            this.lblPocet2.AutoSize = true;
            this.lblPocet2.Location = new System.Drawing.Point(10, 42);
            this.lblPocet2.Name = "lblPocet2";
            this.lblPocet2.Text = "Počet (ks):";
            // 
            // numPocet2
            // 
            this.numPocet2.Location = new System.Drawing.Point(150, 39);
            this.numPocet2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocet2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocet2.Name = "numPocet2";
            this.numPocet2.Size = new System.Drawing.Size(100, 20);
            this.numPocet2.TabIndex = 9;
            this.numPocet2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTl2
            // 
            this.lblTl2.AutoSize = true;
            this.lblTl2.Location = new System.Drawing.Point(10, 69);
            this.lblTl2.Name = "lblTl2";
            this.lblTl2.Text = "Tloušťka plechu (mm):";
            // 
            // txtTl_2
            // 
            this.txtTl_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl_2.Location = new System.Drawing.Point(150, 66);
            this.txtTl_2.Name = "txtTl_2";
            this.txtTl_2.Size = new System.Drawing.Size(100, 20);
            this.txtTl_2.TabIndex = 10;
            this.txtTl_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmA2
            // 
            this.lblRozmA2.AutoSize = true;
            this.lblRozmA2.Location = new System.Drawing.Point(10, 96);
            this.lblRozmA2.Name = "lblRozmA2";
            this.lblRozmA2.Text = "Vnější průměr (mm):";
            // 
            // txtRozmA_2
            // 
            this.txtRozmA_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmA_2.Location = new System.Drawing.Point(150, 93);
            this.txtRozmA_2.Name = "txtRozmA_2";
            this.txtRozmA_2.Size = new System.Drawing.Size(100, 20);
            this.txtRozmA_2.TabIndex = 11;
            this.txtRozmA_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmB2
            // 
            this.lblRozmB2.AutoSize = true;
            this.lblRozmB2.Location = new System.Drawing.Point(10, 123);
            this.lblRozmB2.Name = "lblRozmB2";
            this.lblRozmB2.Text = "Vnitřní průměr (mm):";
            // 
            // txtRozmB_2
            // 
            this.txtRozmB_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmB_2.Location = new System.Drawing.Point(150, 120);
            this.txtRozmB_2.Name = "txtRozmB_2";
            this.txtRozmB_2.Size = new System.Drawing.Size(100, 20);
            this.txtRozmB_2.TabIndex = 12;
            this.txtRozmB_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPropal2
            // 
            this.chkPropal2.AutoSize = true;
            this.chkPropal2.Location = new System.Drawing.Point(150, 147);
            this.chkPropal2.Name = "chkPropal2";
            this.chkPropal2.TabIndex = 13;
            this.chkPropal2.Text = "Připočítat propal";
            this.chkPropal2.UseVisualStyleBackColor = true;
            // 
            // lblPocHoraku3
            // 
            this.lblPocHoraku3.AutoSize = true;
            this.lblPocHoraku3.Location = new System.Drawing.Point(10, 15);
            this.lblPocHoraku3.Name = "lblPocHoraku3";
            this.lblPocHoraku3.Text = "Počet hořáků:";
            // 
            // cboPocHoraku3
            // 
            this.cboPocHoraku3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku3.FormattingEnabled = true;
            this.cboPocHoraku3.Location = new System.Drawing.Point(150, 12);
            this.cboPocHoraku3.Name = "cboPocHoraku3";
            this.cboPocHoraku3.Size = new System.Drawing.Size(190, 21);
            this.cboPocHoraku3.TabIndex = 14;
            // 
            // lblPocet3
            // 
            this.lblPocet3.AutoSize = true;
            this.lblPocet3.Location = new System.Drawing.Point(10, 42);
            this.lblPocet3.Name = "lblPocet3";
            this.lblPocet3.Text = "Počet (ks):";
            // 
            // numPocet3
            // 
            this.numPocet3.Location = new System.Drawing.Point(150, 39);
            this.numPocet3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocet3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocet3.Name = "numPocet3";
            this.numPocet3.Size = new System.Drawing.Size(100, 20);
            this.numPocet3.TabIndex = 15;
            this.numPocet3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTl3
            // 
            this.lblTl3.AutoSize = true;
            this.lblTl3.Location = new System.Drawing.Point(10, 69);
            this.lblTl3.Name = "lblTl3";
            this.lblTl3.Text = "Tloušťka plechu (mm):";
            // 
            // txtTl_3
            // 
            this.txtTl_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl_3.Location = new System.Drawing.Point(150, 66);
            this.txtTl_3.Name = "txtTl_3";
            this.txtTl_3.Size = new System.Drawing.Size(100, 20);
            this.txtTl_3.TabIndex = 16;
            this.txtTl_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmA3
            // 
            this.lblRozmA3.AutoSize = true;
            this.lblRozmA3.Location = new System.Drawing.Point(10, 96);
            this.lblRozmA3.Name = "lblRozmA3";
            this.lblRozmA3.Text = "Průměr otvoru (mm):";
            // 
            // txtRozmA_3
            // 
            this.txtRozmA_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmA_3.Location = new System.Drawing.Point(150, 93);
            this.txtRozmA_3.Name = "txtRozmA_3";
            this.txtRozmA_3.Size = new System.Drawing.Size(100, 20);
            this.txtRozmA_3.TabIndex = 17;
            this.txtRozmA_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocHoraku4
            // 
            this.lblPocHoraku4.AutoSize = true;
            this.lblPocHoraku4.Location = new System.Drawing.Point(10, 15);
            this.lblPocHoraku4.Name = "lblPocHoraku4";
            this.lblPocHoraku4.Text = "Počet hořáků:";
            // 
            // cboPocHoraku4
            // 
            this.cboPocHoraku4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku4.FormattingEnabled = true;
            this.cboPocHoraku4.Location = new System.Drawing.Point(150, 12);
            this.cboPocHoraku4.Name = "cboPocHoraku4";
            this.cboPocHoraku4.Size = new System.Drawing.Size(190, 21);
            this.cboPocHoraku4.TabIndex = 18;
            // 
            // lblPocet4
            // 
            this.lblPocet4.AutoSize = true;
            this.lblPocet4.Location = new System.Drawing.Point(10, 42);
            this.lblPocet4.Name = "lblPocet4";
            this.lblPocet4.Text = "Počet (ks):";
            // 
            // numPocet4
            // 
            this.numPocet4.Location = new System.Drawing.Point(150, 39);
            this.numPocet4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocet4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocet4.Name = "numPocet4";
            this.numPocet4.Size = new System.Drawing.Size(100, 20);
            this.numPocet4.TabIndex = 19;
            this.numPocet4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTl4
            // 
            this.lblTl4.AutoSize = true;
            this.lblTl4.Location = new System.Drawing.Point(10, 69);
            this.lblTl4.Name = "lblTl4";
            this.lblTl4.Text = "Tloušťka plechu (mm):";
            // 
            // txtTl_4
            // 
            this.txtTl_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl_4.Location = new System.Drawing.Point(150, 66);
            this.txtTl_4.Name = "txtTl_4";
            this.txtTl_4.Size = new System.Drawing.Size(100, 20);
            this.txtTl_4.TabIndex = 20;
            this.txtTl_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmA4
            // 
            this.lblRozmA4.AutoSize = true;
            this.lblRozmA4.Location = new System.Drawing.Point(10, 96);
            this.lblRozmA4.Name = "lblRozmA4";
            this.lblRozmA4.Text = "Délka A (mm):";
            // 
            // txtRozmA_4
            // 
            this.txtRozmA_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmA_4.Location = new System.Drawing.Point(150, 93);
            this.txtRozmA_4.Name = "txtRozmA_4";
            this.txtRozmA_4.Size = new System.Drawing.Size(100, 20);
            this.txtRozmA_4.TabIndex = 21;
            this.txtRozmA_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmB4
            // 
            this.lblRozmB4.AutoSize = true;
            this.lblRozmB4.Location = new System.Drawing.Point(10, 123);
            this.lblRozmB4.Name = "lblRozmB4";
            this.lblRozmB4.Text = "Šířka B (mm):";
            // 
            // txtRozmB_4
            // 
            this.txtRozmB_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmB_4.Location = new System.Drawing.Point(150, 120);
            this.txtRozmB_4.Name = "txtRozmB_4";
            this.txtRozmB_4.Size = new System.Drawing.Size(100, 20);
            this.txtRozmB_4.TabIndex = 22;
            this.txtRozmB_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmC4
            // 
            this.lblRozmC4.AutoSize = true;
            this.lblRozmC4.Location = new System.Drawing.Point(10, 150);
            this.lblRozmC4.Name = "lblRozmC4";
            this.lblRozmC4.Text = "Rádius C (mm):";
            // 
            // txtRozmC_4
            // 
            this.txtRozmC_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmC_4.Location = new System.Drawing.Point(150, 147);
            this.txtRozmC_4.Name = "txtRozmC_4";
            this.txtRozmC_4.Size = new System.Drawing.Size(100, 20);
            this.txtRozmC_4.TabIndex = 23;
            this.txtRozmC_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocHoraku5
            // 
            this.lblPocHoraku5.AutoSize = true;
            this.lblPocHoraku5.Location = new System.Drawing.Point(10, 15);
            this.lblPocHoraku5.Name = "lblPocHoraku5";
            this.lblPocHoraku5.Text = "Počet hořáků:";
            // 
            // cboPocHoraku5
            // 
            this.cboPocHoraku5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHoraku5.FormattingEnabled = true;
            this.cboPocHoraku5.Location = new System.Drawing.Point(150, 12);
            this.cboPocHoraku5.Name = "cboPocHoraku5";
            this.cboPocHoraku5.Size = new System.Drawing.Size(190, 21);
            this.cboPocHoraku5.TabIndex = 24;
            // 
            // lblPocet5
            // 
            this.lblPocet5.AutoSize = true;
            this.lblPocet5.Location = new System.Drawing.Point(10, 42);
            this.lblPocet5.Name = "lblPocet5";
            this.lblPocet5.Text = "Počet (ks):";
            // 
            // numPocet5
            // 
            this.numPocet5.Location = new System.Drawing.Point(150, 39);
            this.numPocet5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPocet5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPocet5.Name = "numPocet5";
            this.numPocet5.Size = new System.Drawing.Size(100, 20);
            this.numPocet5.TabIndex = 25;
            this.numPocet5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTl5
            // 
            this.lblTl5.AutoSize = true;
            this.lblTl5.Location = new System.Drawing.Point(10, 69);
            this.lblTl5.Name = "lblTl5";
            this.lblTl5.Text = "Tloušťka plechu (mm):";
            // 
            // txtTl_5
            // 
            this.txtTl_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl_5.Location = new System.Drawing.Point(150, 66);
            this.txtTl_5.Name = "txtTl_5";
            this.txtTl_5.Size = new System.Drawing.Size(100, 20);
            this.txtTl_5.TabIndex = 26;
            this.txtTl_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozmA5
            // 
            this.lblRozmA5.AutoSize = true;
            this.lblRozmA5.Location = new System.Drawing.Point(10, 96);
            this.lblRozmA5.Name = "lblRozmA5";
            this.lblRozmA5.Text = "Délka obvodu (mm):";
            // 
            // txtRozmA_5
            // 
            this.txtRozmA_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozmA_5.Location = new System.Drawing.Point(150, 93);
            this.txtRozmA_5.Name = "txtRozmA_5";
            this.txtRozmA_5.Size = new System.Drawing.Size(100, 20);
            this.txtRozmA_5.TabIndex = 27;
            this.txtRozmA_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.CornerRadius = 3;
            this.btnOK.Location = new System.Drawing.Point(168, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 28;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.CornerRadius = 3;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(275, 262);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 29;
            this.btnZavrit.Text = "Zavřít";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmZadaniPaleni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(384, 296);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.tabOperace);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZadaniPaleni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pálení plechů";
            ((System.ComponentModel.ISupportInitialize)(this.numPocet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPocet5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabOperace.ResumeLayout(false);
            this.tabRozmer.ResumeLayout(false);
            this.tabRozmer.PerformLayout();
            this.tabMezikruzi.ResumeLayout(false);
            this.tabMezikruzi.PerformLayout();
            this.tabOtvor.ResumeLayout(false);
            this.tabOtvor.PerformLayout();
            this.tabDrazka.ResumeLayout(false);
            this.tabDrazka.PerformLayout();
            this.tabObvod.ResumeLayout(false);
            this.tabObvod.PerformLayout();
            this.ResumeLayout(false);
        }

        private tpv.MylblGradient mylblGradient1;
        public System.Windows.Forms.TabControl tabOperace;
        private System.Windows.Forms.TabPage tabRozmer;
        private System.Windows.Forms.TabPage tabMezikruzi;
        private System.Windows.Forms.TabPage tabOtvor;
        private System.Windows.Forms.TabPage tabDrazka;
        private System.Windows.Forms.TabPage tabObvod;
        private System.Windows.Forms.Label lblPocHoraku1;
        public System.Windows.Forms.ComboBox cboPocHoraku1;
        private System.Windows.Forms.Label lblPocet1;
        public System.Windows.Forms.NumericUpDown numPocet1;
        private System.Windows.Forms.Label lblTl1;
        public System.Windows.Forms.TextBox txtTl_1;
        private System.Windows.Forms.Label lblRozmA1;
        public System.Windows.Forms.TextBox txtRozmA_1;
        private System.Windows.Forms.Label lblRozmB1;
        public System.Windows.Forms.TextBox txtRozmB_1;
        public System.Windows.Forms.CheckBox chkPropal1;
        private System.Windows.Forms.Label lblPocHoraku2;
        public System.Windows.Forms.ComboBox cboPocHoraku2;
        private System.Windows.Forms.Label lblPocet2;
        public System.Windows.Forms.NumericUpDown numPocet2;
        private System.Windows.Forms.Label lblTl2;
        public System.Windows.Forms.TextBox txtTl_2;
        private System.Windows.Forms.Label lblRozmA2;
        public System.Windows.Forms.TextBox txtRozmA_2;
        private System.Windows.Forms.Label lblRozmB2;
        public System.Windows.Forms.TextBox txtRozmB_2;
        public System.Windows.Forms.CheckBox chkPropal2;
        private System.Windows.Forms.Label lblPocHoraku3;
        public System.Windows.Forms.ComboBox cboPocHoraku3;
        private System.Windows.Forms.Label lblPocet3;
        public System.Windows.Forms.NumericUpDown numPocet3;
        private System.Windows.Forms.Label lblTl3;
        public System.Windows.Forms.TextBox txtTl_3;
        private System.Windows.Forms.Label lblRozmA3;
        public System.Windows.Forms.TextBox txtRozmA_3;
        private System.Windows.Forms.Label lblPocHoraku4;
        public System.Windows.Forms.ComboBox cboPocHoraku4;
        private System.Windows.Forms.Label lblPocet4;
        public System.Windows.Forms.NumericUpDown numPocet4;
        private System.Windows.Forms.Label lblTl4;
        public System.Windows.Forms.TextBox txtTl_4;
        private System.Windows.Forms.Label lblRozmA4;
        public System.Windows.Forms.TextBox txtRozmA_4;
        private System.Windows.Forms.Label lblRozmB4;
        public System.Windows.Forms.TextBox txtRozmB_4;
        private System.Windows.Forms.Label lblRozmC4;
        public System.Windows.Forms.TextBox txtRozmC_4;
        private System.Windows.Forms.Label lblPocHoraku5;
        public System.Windows.Forms.ComboBox cboPocHoraku5;
        private System.Windows.Forms.Label lblPocet5;
        public System.Windows.Forms.NumericUpDown numPocet5;
        private System.Windows.Forms.Label lblTl5;
        public System.Windows.Forms.TextBox txtTl_5;
        private System.Windows.Forms.Label lblRozmA5;
        public System.Windows.Forms.TextBox txtRozmA_5;
        private tpv.MyButton btnOK;
        private tpv.MyButton btnZavrit;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        #endregion
    }
}
