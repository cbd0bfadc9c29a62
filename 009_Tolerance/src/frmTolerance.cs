/*
 * Takes a nominal size and a shaft and/or hole tolerance field, looks up the matching deviations
 * in tb_Tolerance, and shows the deviations and limit sizes, each with a coloured marker box
 * placed against a horizontal zero line. Load fills both combos from the database. The calculate
 * button, the calculate menu items, Enter in the size box and the recommended-fit dialog all run
 * btnVypocet_Click. Each run ends by writing a history row. Printing copies the eight result boxes
 * into the hidden three-column grid and gives a copy of it to the grid printer. The marker
 * coordinates are read once in the constructor and reused by every calculation.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Tolerance {

    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmTolerance : Form {

        /// <summary>
        /// Module name; it is used for the form title on load and for the registration check before
        /// printing.
        /// </summary>
        private string sModul = tpv.ModulyProg.ModulyProgramu.Tolerance.ToString();
        /// <summary>
        /// Konstruktor třídy
        /// </summary>
        public frmTolerance() {
            // Must run first, because the next lines read positions of designer-created controls.
            InitializeComponent();
            // The base positions are saved before any calculation moves the markers. Each run sets
            // Location absolutely from these values, so repeated runs never drift.
            xH = txtHridel.Location.X;
            xD = txtDiraImg.Location.X;
            y = pictureBox1.Location.Y;

        }

        #region prommenne třídy

        // X a Y souřadnice pro umístnění grafiky tolerancí do formuláře
        private int xH;
        /// <summary>
        /// Left edge of the hole marker; the shaft marker uses xH, and both keep their x and only
        /// change y.
        /// </summary>
        private int xD;
        /// <summary>
        /// Top of pictureBox1, a 1-pixel-high line that acts as the zero line; the markers are
        /// placed at fixed pixel offsets from it.
        /// </summary>
        private int y;

        #endregion

        #region UDALOSTI

        /// <summary>
        /// Sets the title, counts the run, styles the menu and fills the two tolerance combos.
        /// </summary>
        private void frmTolerance_Load(object sender, EventArgs e) {

            // Any failure in this block is logged and the form closes, so the user never works
            // with unfilled combos.
            try {
                // KONTROLA VERZE DB - jen pokud není MDIchild
                if (IsMdiChild == false) {
                    // The database version is checked only when the form is not an MDI child.
                    tpv.objDb.CheckDbVersion();
                }

                // nadpis formuláře
                tpv.fce.TitleForm(this, sModul);

                // započítání spuštění aplikace
                tpv.fce.countRun(true);

                //Nastaveni vraku menu
                menuStrip1.Renderer = new tpv.MyToolStripRenderer();

                // PLNĚNÍ COMBO H A D
                // dotaz vybere veškeré hřídele ze všech rozměrových řad
                tpv.AdoSQLite objDbRead = new tpv.AdoSQLite();
                // Each field is built as a lowercase letter plus its number, e.g. Pismeno 'H' and
                // Cislo 6 give "h6". GROUP BY keeps one entry per field even when it appears in
                // several size ranges.
                objDbRead.SetQuery = " SELECT  ( Lower(Pismeno) ||  Cislo) as tol FROM Tb_Tolerance WHERE Tb_Tolerance.Typ='H' \r\n                    GROUP BY pismeno, cislo ORDER BY pismeno, cislo";
                DataTable dt = objDbRead.ReturnDataTable();
                cboHridel.DataSource = dt;
                // The single result column ("tol") serves as both display and value, so the combo
                // Text is the field name itself.
                cboHridel.DisplayMember = (string)dt.Columns[0].ToString();
                cboHridel.ValueMember = (string)dt.Columns[0].ToString();
                // Nothing is preselected, so Text stays empty and the calculation skips the shaft
                // until the user picks a field.
                cboHridel.SelectedIndex = -1;

                // dotaz vybere veškeré díry ze všech rozměrových řad
                objDbRead = new tpv.AdoSQLite();
                // Holes use the uppercase form, e.g. "H7", with the same grouping and ordering as
                // the shafts.
                objDbRead.SetQuery = " SELECT  ( Upper(Pismeno) ||  Cislo) as tol FROM Tb_Tolerance WHERE Tb_Tolerance.Typ='D' \r\n                    GROUP BY pismeno, cislo ORDER BY pismeno, cislo";
                DataTable dt2 = objDbRead.ReturnDataTable();
                cboDira.DataSource = dt2;
                cboDira.DisplayMember = (string)dt2.Columns[0].ToString();
                cboDira.ValueMember = (string)dt2.Columns[0].ToString();
                cboDira.SelectedIndex = -1;

            } catch (Exception ex) {
                // Metoda zachytí chybu
                new tpv.ErrToLog(ex, true, "TPV výpočty");
                // Closing here follows the error log entry; the true flag passed to ErrToLog
                // differs from the false used when saving history.
                this.Close();
            }

        }


        #endregion

        #region FUNKCE

        /// <summary>
        /// Keeps every character that is not a digit, in order: "h6" gives "h" and "js7" gives
        /// "js".
        /// </summary>
        private string Pismeno(string text) {

            string hodnota;
            string vysledek = "";

            // Each character is tested on its own, so digits and letters may be mixed in any
            // order.
            for (int i = 0; i < text.Length; i++) {
                hodnota = text.Substring(i, 1);
                if (!jeCislo(hodnota)) {
                    vysledek = vysledek + text.Substring(i, 1);
                }
            }
            return vysledek;

        }

        /// <summary>
        /// Keeps only the digits: "h11" gives "11". The result is a string and is passed to the
        /// query as such.
        /// </summary>
        private string Cislo(string text) {

            string hodnota;
            string vysledek = "";

            for (int i = 0; i < text.Length; i++) {
                hodnota = text.Substring(i, 1);
                if (jeCislo(hodnota)) {
                    vysledek = vysledek + text.Substring(i, 1);
                }
            }
            return vysledek;

        }

        /// <summary>
        /// A one-character string is a digit when Convert.ToInt32 succeeds, so "0" to "9" return
        /// true; letters and signs throw and return false.
        /// </summary>
        private bool jeCislo(string text) {
            try {
                Convert.ToInt32(text);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Výpočet kompletní tolerance(H i D) - tlačítko BTNvypocet
        /// </summary>
        private void btnVypocet_Click(object sender, EventArgs e) {

            // vyčisteni ikony u controlu
            errorProvider1.Clear();

            // KONTROLY
            // KONTROLA=NELZE PROVÉST VÝPOČET PŘI NEVYPLNĚNÉM ROZMĚRU
            if (txtRozmer.Text == "") {
                // Both checks return before any result box is cleared, so results from the
                // previous run stay on screen.
                errorProvider1.SetError(txtRozmer, "Není zadán rozměr!");
                MessageBox.Show("Není zadán rozměr!", "Pozor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // KONTROLA = JE ZADANÝ ROZMĚR VALIDNÍ TJ. JE TO ČÍSLO
            if (!tpv.fce.IsDouble(txtRozmer.Text)) {
                // Only a parseable size gets past here, which is what lets double.Parse below run
                // without a guard.
                errorProvider1.SetError(txtRozmer, "Zadejte rozměr jako číslo!");
                MessageBox.Show("Zadejte rozměr jako číslo!", "Pozor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Shared by the shaft and hole sections; each section overwrites both values.
            string tolpole = "";
            string Hd = "";

            // Used only for the shaft query. The hole query gets its own object instead of reusing
            // this one with its parameters already added.
            tpv.AdoSQLite objDbRead = new tpv.AdoSQLite();

            // An empty shaft combo clears the shaft fields. The hole works the same way below.
            txtHmu.Text = txtDmu.Text = txtHmuCelk.Text = txtDmuCelk.Text = "";
            txtHridel.Visible = false;
            // Empty Text means no shaft was chosen; the boxes just cleared stay blank and the
            // marker stays hidden.
            if (cboHridel.Text.Length > 0) {
                Hd = "H";
                tolpole = cboHridel.Text;

                // prepare statement
                // cislo, pismeno jsou ve skutečnosti integer a text. Chtěl jsem šetřit délku únosného sloupce
                objDbRead.AddParameter("@typ", Hd);
                // "h6" is split into @p = "h" and @c = "6"; the letter comparison is
                // case-insensitive through Lower().
                objDbRead.AddParameter("@p", Pismeno(tolpole));
                objDbRead.AddParameter("@c", Cislo(tolpole));
                // Parsed with the current culture, like the IsDouble check before it.
                objDbRead.AddParameter("@r", double.Parse(txtRozmer.Text));
                // BETWEEN is inclusive at both ends, so a size equal to one range's DOR and the
                // next range's ODR can match two rows; only row 0 is used.
                objDbRead.SetQuery = "SELECT HMU, DMU FROM tb_Tolerance \r\n                         WHERE Typ = @typ AND Lower(Pismeno) = Lower(@p)  AND cISLO = @c  AND  @r BETWEEN ODR AND DOR";

                // read the data from the database
                DataTable dt = objDbRead.ReturnDataTable();

                // check if record is exist
                int iPocetRadku = dt.Rows.Count;

                // With no matching range, "---" is shown, and these placeholders are also what
                // goes into the history row.
                if (iPocetRadku == 0) {
                    txtDmu.Text = "---";
                    txtHmu.Text = "---";
                    txtDmuCelk.Text = "---";
                    txtHmuCelk.Text = "---";
                    txtHridel.Visible = false;
                } else {

                    // propocitani hodnot - 3 desetinna mista
                    txtHridel.Visible = true;
                    // The stored value is divided by 1000: HMU 25 gives 0.025, and with a size of
                    // 50 the upper limit is 50.025.
                    double hhodnota = double.Parse(dt.Rows[0]["HMU"].ToString());
                    hhodnota = hhodnota / 1000;
                    // "#,##0.000" gives three decimals with a group separator, and the culture
                    // decides the separator characters.
                    txtHmu.Text = hhodnota.ToString("#,##0.000");
                    txtHmuCelk.Text = (double.Parse(txtRozmer.Text) + hhodnota).ToString("#,##0.000");

                    // dolni mezni
                    hhodnota = double.Parse(dt.Rows[0]["DMU"].ToString());
                    hhodnota = hhodnota / 1000;
                    txtDmu.Text = hhodnota.ToString("#,##0.000");
                    // DMU -16 gives -0.016, so the lower limit for size 50 is 49.984.
                    txtDmuCelk.Text = (double.Parse(txtRozmer.Text) + hhodnota).ToString("#,##0.000");

                    // GRAFICKÉ ZOBRAZENÍ TOLERANCE - PRO HŘÍDEL
                    // Nastavení grafického zobrazení na základě hodnot horního a dolního tolerančního pole
                    // tři možnosti. PRVNÍ = TH je větši než 0. POTOM Pokud není TD =0, může být TD kladná nebo záporná
                    // DRUHÁ = Je li TH=0, pak je TD zákonitě záporná tj. TD<0. TŘETÍ = HT<0
                    if (double.Parse(txtHmu.Text) == 0) {
                        // The marker logic re-parses the formatted text, so a deviation that
                        // rounds to 0.000 counts as zero. An upper deviation of zero puts the
                        // marker's top on the line, whatever the lower deviation is.
                        txtHridel.Location = new System.Drawing.Point(xH, y);
                    } else {
                        // Smaller y is higher on screen. The more of the field that lies above
                        // zero, the higher the marker sits.
                        if (double.Parse(txtHmu.Text) > 0) {
                            if (double.Parse(txtDmu.Text) > 0) {
                                // Both deviations positive: the whole field is above the line, so
                                // the marker sits 30 px up.
                                txtHridel.Location = new System.Drawing.Point(xH, (y - 30));
                            } else {
                                if (double.Parse(txtDmu.Text) == 0) {
                                    // The field ends exactly at zero: 20 px up.
                                    txtHridel.Location = new System.Drawing.Point(xH, (y - 20));
                                } else {
                                    if (double.Parse(txtDmu.Text) < 0) {
                                        // The field straddles zero: 10 px up.
                                        txtHridel.Location = new System.Drawing.Point(xH, (y - 10));
                                    }
                                }
                            }
                        } else {
                            // Upper deviation negative: the whole field is below zero, so the
                            // marker goes 10 px down.
                            if (double.Parse(txtHmu.Text) < 0) {
                                txtHridel.Location = new System.Drawing.Point(xH, (y + 10));
                            }
                        }
                    }
                }
            }


            // Cleared and hidden first, so an empty hole combo or a failed lookup never leaves old
            // hole results shown.
            txtHmuDira.Text = txtDmuDira.Text = txtHumDiraCelk.Text = txtDmuDiraCelk.Text = "";
            txtDiraImg.Visible = false;
            if (cboDira.Text.Length > 0) {
                objDbRead = new tpv.AdoSQLite();
                Hd = "D";
                tolpole = cboDira.Text;

                // prepare statement
                // cislo, pismeno jsou ve skutečnosti integer a text. Chtěl jsem šetřit délku únosného sloupce
                objDbRead.AddParameter("@typ", Hd);
                objDbRead.AddParameter("@p", Pismeno(tolpole));
                objDbRead.AddParameter("@c", Cislo(tolpole));
                objDbRead.AddParameter("@r", double.Parse(txtRozmer.Text));
                // Same lookup as for the shaft but with Typ 'D' and an UPPER() comparison of the
                // letter.
                objDbRead.SetQuery = "SELECT HMU, DMU FROM tb_Tolerance \r\n                         WHERE Typ = @typ AND UPPER(Pismeno) = UPPER(@p)  AND cISLO = @c  AND  @r BETWEEN ODR AND DOR";

                // read the data from the database
                DataTable dt = objDbRead.ReturnDataTable();

                // check if record is exist
                int iPocetRadku = dt.Rows.Count;

                if (iPocetRadku == 0) {
                    txtDmuDira.Text = "---";
                    txtHmuDira.Text = "---";
                    txtHumDiraCelk.Text = "---";
                    txtDmuDiraCelk.Text = "---";
                    txtDiraImg.Visible = false;
                } else {

                    // GRAFICKÉ ZOBRAZENÍ TOLERANCE - PRO DÍRU
                    // Nastavení grafického zobrazení na základě hodnot horního a dolního tolerančního pole
                    // tři možnosti. PRVNÍ = TH je větši než 0. POTOM Pokud není TD =0, může být TD kladná nebo záporná
                    // DRUHÁ = Je li TH=0, pak je TD zákonitě záporná tj. TD<0. TŘETÍ = HT<0
                    txtDiraImg.Visible = true;
                    // Same scaling as for the shaft: for H7 at size 50, HMU 25 and DMU 0 give
                    // 0.025 and 0.000, so the marker goes to y−20.
                    double dhodnota = double.Parse(dt.Rows[0]["HMU"].ToString());
                    dhodnota = dhodnota / 1000;
                    txtHmuDira.Text = dhodnota.ToString("#,##0.000");
                    txtHumDiraCelk.Text = (double.Parse(txtRozmer.Text) + dhodnota).ToString("#,##0.000");

                    // dolni mezni
                    dhodnota = double.Parse(dt.Rows[0]["DMU"].ToString());
                    dhodnota = dhodnota / 1000;
                    txtDmuDira.Text = dhodnota.ToString("#,##0.000");
                    txtDmuDiraCelk.Text = (double.Parse(txtRozmer.Text) + dhodnota).ToString("#,##0.000");


                    // GRAFICI
                    if (double.Parse(txtHmuDira.Text) == 0) {
                        // The placement cases mirror the shaft's exactly, using xD instead of xH.
                        txtDiraImg.Location = new System.Drawing.Point(xD, y);
                    } else {
                        if (double.Parse(txtHmuDira.Text) > 0) {
                            if (double.Parse(txtDmuDira.Text) > 0) {
                                txtDiraImg.Location = new System.Drawing.Point(xD, (y - 30));
                            } else {
                                if (double.Parse(txtDmuDira.Text) == 0) {
                                    txtDiraImg.Location = new System.Drawing.Point(xD, (y - 20));
                                } else {
                                    if (double.Parse(txtDmuDira.Text) < 0) {
                                        txtDiraImg.Location = new System.Drawing.Point(xD, (y - 10));
                                    }
                                }
                            }
                        } else {
                            if (double.Parse(txtHmuDira.Text) < 0) {
                                txtDiraImg.Location = new System.Drawing.Point(xD, (y + 10));
                            }
                        }
                    }


                }
            }

            // Repaints the result group right away so the moved markers and new values appear
            // together.
            groupBoxMOD2.Refresh();

            // Runs after every calculation that passed validation, even when both combos were
            // empty or nothing matched, so blank or "---" rows can be stored.
            UlozHistoriiDoDb();

        }

        /// <summary>
        /// Uložení historie výpočtu do DB
        /// </summary>
        private void UlozHistoriiDoDb() {
            // A failed insert is logged and swallowed; the calculated results on screen are not
            // affected.
            try {
                tpv.AdoSQLite objDbWrite = new tpv.AdoSQLite();
                // Stores the size, both field names and all eight result strings exactly as
                // displayed, together with time, machine, user and logon names.
                objDbWrite.SetQuery = "INSERT INTO tb_ToleranceHistorie(Rozmer,TolPoleD,TolPoleH,HorTolD,HorTolH,DolTolD,DolTolH,HorMezRozD,HorMezRozH,DolMezRozD,DolMezRozH, Datum, MachineName, UserName, LogonName )\r\n                        VALUES\r\n                        (@Rozmer, @TolPoleD, @TolPoleH, @HorTolD, @HorTolH, @DolTolD, @DolTolH, @HorMezRozD, @HorMezRozH, @DolMezRozD, @DolMezRozH, @Datum, @MachineName, @UserName, @LogonName)";
                // Switches this command to the connection string used for saving, unlike the
                // read-only lookups.
                objDbWrite.SetConnStringToSaveDb();
                // The size is the only result value bound as a number; the tolerance values are
                // bound as their formatted text.
                objDbWrite.AddParameterAsDouble("@rozmer", txtRozmer.Text);
                objDbWrite.AddParameter("@TolPoleD", this.cboDira.Text);
                objDbWrite.AddParameter("@TolPoleH", cboHridel.Text);
                objDbWrite.AddParameter("@HorTolD", txtHmuDira.Text);
                objDbWrite.AddParameter("@HorTolH", txtHmu.Text);
                objDbWrite.AddParameter("@DolTolD", txtDmuDira.Text);
                objDbWrite.AddParameter("@DolTolH", txtDmu.Text);
                objDbWrite.AddParameter("@HorMezRozD", txtHumDiraCelk.Text);
                objDbWrite.AddParameter("@HorMezRozH", txtHmuCelk.Text);
                objDbWrite.AddParameter("@DolMezRozD", txtDmuDiraCelk.Text);
                objDbWrite.AddParameter("@DolMezRozH", txtDmuCelk.Text);
                objDbWrite.AddParameterAsDateTime("@datum", DateTime.Now);
                objDbWrite.AddParameter("@MachineName", Environment.MachineName);
                objDbWrite.AddParameter("@UserName", Environment.UserName);
                objDbWrite.AddParameter("@LogonName", tpv.App.LogonName);
                objDbWrite.ExecuteCommand();
            } catch (Exception ex) {
                // Unlike the load handler, the form stays open after this error.
                new tpv.ErrToLog(ex, false, "TPV výpočty");
            }
        }

        /// <summary>
        /// obnoveni velikosti okna z maximalizace dvojklikem
        /// </summary>
        private void mylblGradient2_DoubleClick(object sender, EventArgs e) {
            // Double-clicking the title label only restores from maximized; it never maximizes.
            if (WindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// VÝPOČET
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            // Null sender and args are fine because the handler uses neither.
            btnVypocet_Click(null, null);
        }

        /// <summary>
        /// ZAVŘENÍ OKNA
        /// </summary>
        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// VÝBĚR UKLÁDĚNÍ TOLERANCÍ PODLE DOPORUČENÉHO UKLÁDĚNÍ
        /// </summary>
        private void btnVyber_Click(object sender, EventArgs e) {
            // Modal dialog; nothing changes unless it returns OK.
            frmVyberUlozeni Uloz = new frmVyberUlozeni();
            Uloz.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = Uloz.ShowDialog();
            if (dr == DialogResult.OK) {

                // ZJISTIM vybraný řádek
                int iVyberRadku = tpv.fce.SelectedRow(Uloz.dgvSeznam);

                if (iVyberRadku == -1) {
                    return;
                }

                // Mám uživatelviou volbu - nastavím ji do pole
                cboDira.Text = Uloz.dgvSeznam[0, iVyberRadku].FormattedValue.ToString();
                cboHridel.Text = Uloz.dgvSeznam[1, iVyberRadku].FormattedValue.ToString();

                // Zadaný rozměr je validní číslo a nejedná se o prázdný řetězec
                if (this.txtRozmer.Text.Length > 0 && tpv.fce.IsDouble(txtRozmer.Text)) {
                    // mám spustit výpočet
                    btnVypocet_Click(null, null);
                }

            }
        }


        #endregion //události

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e) {
            // Opens topic 450 of tpv.chm.
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "450");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e) {
            // false sends the output to the printer; the preview item passes true.
            Tisk(false);
        }

        /// <summary>
        /// Printing is blocked when the registration check for this module fails.
        /// </summary>
        private void Tisk(bool Preview) {

            //Test neregistrovaností modulu
            if (!tpv.fce.HlaskaONeregModulu(sModul))
                return;

            // This empty grid is replaced by the copy made below.
            DataGridView dgv = new DataGridView();

            // The hidden grid is rebuilt on every print: four rows, labels in column 0, hole
            // values in column 1 and shaft values in column 2, matching the Díra and Hřídel
            // headers.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(4);
            //EXPORT - transponuji si datagridové hodnoty naplán tisknu
            dataGridView1[0, 0].Value = "Horní tolerance";
            dataGridView1[0, 1].Value = "Dolní tolerance";
            dataGridView1[0, 2].Value = "Horní mezní rozměr";
            dataGridView1[0, 3].Value = "Dolní mezní rozměr";

            dataGridView1[1, 0].Value = txtHmuDira.Text;
            dataGridView1[1, 1].Value = txtDmuDira.Text;
            dataGridView1[1, 2].Value = txtHumDiraCelk.Text;
            dataGridView1[1, 3].Value = txtDmuDiraCelk.Text;

            dataGridView1[2, 0].Value = txtHmu.Text;
            dataGridView1[2, 1].Value = txtDmu.Text;
            dataGridView1[2, 2].Value = txtHmuCelk.Text;
            dataGridView1[2, 3].Value = txtDmuCelk.Text;

            // A copy is handed to the printer rather than the form's own grid.
            dgv = tpv.fce.CopyDataGridView(dataGridView1);

            //TISK
            // Tk je tisknotelná forma - > datagridview
            tpv.DGVPrinter printer = new tpv.DGVPrinter();

            printer.Title = this.Text;
            // The subtitle has three lines: the size, the hole field and the shaft field, taken as
            // currently shown even if no calculation was run.
            string InfoExport = "Rozměr: " + txtRozmer.Text;
            InfoExport = InfoExport + "\r\nToleranční pole díry: " + cboDira.Text;
            InfoExport = InfoExport + "\r\nToleranční pole hřídele: " + cboHridel.Text;
            printer.SubTitle = InfoExport;
            printer.PageSettings.Landscape = false;
            printer.SubTitleAlignment = System.Drawing.StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "Radek Soltaria - TPV výpočty";
            printer.FooterSpacing = 15;
            printer.FooterFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            printer.TitleFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);

            // The same prepared printer serves both preview and print; only the final call
            // differs.
            if (Preview) {
                printer.PrintPreviewNoDisplay(dgv);
            } else {
                printer.PrintDataGridView(dgv);
            }
        }

        private void nahledToolStripMenuItem_Click(object sender, EventArgs e) {
            Tisk(true);
        }

        /// <summary>
        /// Toggles between maximized and normal; a minimized window is left as it is.
        /// </summary>
        private void toolStripMenuItemMax_Click(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Normal;
            } else {
                if (WindowState == FormWindowState.Normal) {
                    WindowState = FormWindowState.Maximized;
                }

            }
        }

        /// <summary>
        /// Modal history window, opened from both the menu bar and the context menu.
        /// </summary>
        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e) {
            frmHistorieTol frm = new frmHistorieTol();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Enter runs the calculation. The key is not marked handled, so the text box still
        /// receives it.
        /// </summary>
        private void txtRozmer_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                btnVypocet_Click(null, null);
            }
        }

    }
}
