/*
 * Computes mass, coating area and machining times for metal stock, one kind per tab: sheet parts
 * (rectangles, discs and rings), standard profiles whose per-metre data come from tables, and
 * other straight profiles worked out from their cross-section. Load fills every combo from SQLite
 * lookup tables and restores the last saved inputs. A calculation first passes KontrolaZadani; the
 * tab's method then reads more coefficients from the database, writes formatted results and a
 * summary text, and saves the tab's inputs as history keyed by tab and selected profile. The flags
 * bEvents and bLoad mute handlers while the code changes selections itself, and print, preview and
 * Excel export reuse the summary text and result boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace VypoctyHmotnosti
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class frmVypoctyHmotnosti : Form
    {
        string[] polePrvku = new string[] { "numPocKs", "cboHustota", "cboTryskani", "cboFormat" };
        /// <summary>
        /// Key prefixes for saved history, indexed by tab position; the Profily and ProfilyOst
        /// entries get the selected profile id appended, so each profile keeps its own last inputs.
        /// </summary>
        string[] arrProfily = new string[] { "Plechy", "Profily", "ProfilyOst" };
        /// <summary>
        /// Static, so one value is shared by every open instance of this form; while false,
        /// cboProfil_SelectedIndexChanged and cboProfilOst_SelectedIndexChanged return at once,
        /// which Load relies on while it binds data sources.
        /// </summary>
        static bool bEvents = true;
        /// <summary>
        /// While true, numPocet_ValueChanged, ComboBox_SelectedIndexChanged and
        /// cboObrob_SelectedIndexChanged do nothing; it is raised around each selection change the
        /// code makes itself, so restoring saved values never runs the tpv.fce checks or their
        /// resets.
        /// </summary>
        bool bLoad = true;
        /// <summary>
        /// Prints the screen snapshot for btnTisk; its PrintPage handler is attached in Load, not
        /// in the designer file.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Module name passed to every tpv.fce call in this form: the window title, the run count
        /// and the checks that gate printing, export and input changes.
        /// </summary>
        string sModul = tpv.ModulyProg.ModulyProgramu.VypoctyHmotnosti.ToString();

        public frmVypoctyHmotnosti()
        {
            InitializeComponent();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // This prints a bitmap snapshot of the whole tab control at its on-screen size, with
            // its top left corner placed at 50,50. It is taken from the screen: Mono's DrawToBitmap
            // leaves out the controls on the tabs.
            Bitmap tabPageImage = new Bitmap(tabControl1.Width, tabControl1.Height);
            // CopyFromScreen takes whatever pixels are on screen over the tab control, so a window
            // lying on top of the form at print time ends up in the printed image.
            Graphics.FromImage(tabPageImage).CopyFromScreen(tabControl1.PointToScreen(Point.Empty), Point.Empty, tabControl1.Size);
            Point loc = new Point(50, 50);
            e.Graphics.DrawImage(tabPageImage, loc);
        }

        //Form.Load
        private void frmVypoctyHmotnosti_Load(object sender, EventArgs e)
        {
            // Any failure during setup, including a lookup table that leaves a SelectedValue null,
            // is logged through tpv.ErrToLog and closes the form.
            try
            {
                //kontrola updatu
                if (!this.IsMdiChild)
                {
                    // The database version check runs only when the form is not an MDI child.
                    tpv.objDb.CheckDbVersion();
                }
                bLoad = true;
                // Load runs once per form, so the print handler is attached exactly once.
                printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);

                tpv.fce.TitleForm(this, sModul);

                tpv.fce.countRun(true);

                menuStrip2.Renderer = new tpv.MyToolStripRenderer();

                // Muted while data sources are set: assigning DataSource raises
                // SelectedIndexChanged, and the profile handlers would otherwise query dimensions
                // and load history before every combo is filled.
                bEvents = false;

                //cbx hustota
                tpv.AdoSQLite objAd = new tpv.AdoSQLite();
                // The display text joins material, density and unit with SQLite's || operator;
                // only rows with Vymaz = 0 are offered, and the id becomes SelectedValue for the
                // density lookups in all three calculations.
                objAd.SetQuery = "SELECT id , (material || ' ' || hustota || ' kg/dm3') AS Hodn FROM tb_Hustota  WHERE Vymaz = 0 ORDER BY ID";                
                DataTable dt2 = objAd.ReturnDataTable();
                cboHustota.DataSource = dt2;
                cboHustota.DisplayMember = dt2.Columns["Hodn"].ToString();
                cboHustota.ValueMember = dt2.Columns["id"].ToString();
                tpv.fce.SetComboHustota(cboHustota);

                //fotmat
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Id, formatCz FROM tb_Format ORDER BY ID ";
                DataTable dt3 = objAd.ReturnDataTable();
                cboFormat.DataSource = dt3;
                cboFormat.DisplayMember = dt3.Columns[1].ToString();
                cboFormat.ValueMember = dt3.Columns[0].ToString();
                // Preselects the third format row, so tb_Format must hold at least three rows;
                // otherwise setting the index throws and the catch closes the form.
                cboFormat.SelectedIndex = 2;

                //horaky              
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT id,  (pocetHoraku || ' hoř./ ' || koeficient) AS popis FROM tb_Horaky WHERE Vymaz = 0 ORDER BY ID";                
                DataTable dt5 = objAd.ReturnDataTable();
                cboPocHoraku.DataSource = dt5;
                cboPocHoraku.DisplayMember = dt5.Columns[1].ToString();
                cboPocHoraku.ValueMember = dt5.Columns[0].ToString();
                tpv.fce.SetComboHoraky(cboPocHoraku);

                //tryskani         
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT id, (Povrch || ' - ' || casTryskani || ' min/m2') As popis FROM tb_CasTryskani WHERE Vymaz = 0 ORDER BY ID";               
                DataTable dt = objAd.ReturnDataTable();
                cboTryskani.DataSource = dt;
                cboTryskani.DisplayMember = dt.Columns[1].ToString();
                cboTryskani.ValueMember = dt.Columns[0].ToString();
                tpv.fce.SetComboTryskani(cboTryskani);

                //profily
                objAd = new tpv.AdoSQLite();
                // Profile families; right after binding the first row is selected, and its id
                // fills the dimension list below. An empty result leaves SelectedValue null and
                // the ToString call then throws.
                objAd.SetQuery = "SELECT DISTINCT Id, Profil FROM tb_ProfilyS WHERE Storno = 0 ORDER BY Profil";                
                DataTable dt4 = objAd.ReturnDataTable();
                cboProfil.DataSource = dt4;
                cboProfil.DisplayMember = dt4.Columns[1].ToString();
                cboProfil.ValueMember = dt4.Columns[0].ToString();
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT id, Oznaceni FROM tb_Profily WHERE IdProfil = @P ORDER BY ID";
                objAd.AddParameters["@P"] = cboProfil.SelectedValue.ToString();
                DataTable dt6 = objAd.ReturnDataTable();
                cboProfilRozmer.DataSource = dt6;
                cboProfilRozmer.DisplayMember = dt6.Columns[1].ToString();
                cboProfilRozmer.ValueMember = dt6.Columns[0].ToString();

                //pily
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT id, Pila AS popis FROM tb_Pily WHERE Vymaz = 0  ORDER BY ID";                
                DataTable dt7 = objAd.ReturnDataTable();
                cboPila.DataSource = dt7;
                cboPila.DisplayMember = dt7.Columns[1].ToString();
                cboPila.ValueMember = dt7.Columns[0].ToString();
                tpv.fce.SetComboPila(cboPila);

                // A second DataTable from the same query goes to cboPilaOst: two combos bound to
                // one DataTable on the same form share a CurrencyManager, so choosing a saw on one
                // tab would change it on the other.
                DataTable dt8 = new DataTable();
                dt8 = objAd.ReturnDataTable();
                cboPilaOst.DataSource = dt8;
                cboPilaOst.DisplayMember = dt8.Columns[1].ToString();
                cboPilaOst.ValueMember = dt8.Columns[0].ToString();
                tpv.fce.SetComboPila(cboPilaOst);

                //obrobitelnost
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT id, Obrobitelnost AS popis FROM tb_Koeficient_obrobitelnosti WHERE Vymaz = 0  ORDER BY ID";                
                dt8 = new DataTable();
                dt8 = objAd.ReturnDataTable();
                cboObrob.DataSource = dt8;
                cboObrob.DisplayMember = dt8.Columns[1].ToString();
                cboObrob.ValueMember = dt8.Columns[0].ToString();
                tpv.fce.SetComboObrob(cboObrob);

                // Same reason as for the saws: cboObrobOst gets its own copy of the table, so its
                // selection stays independent of cboObrob.
                dt8 = new DataTable();
                dt8 = objAd.ReturnDataTable();
                cboObrobOst.DataSource = dt8;
                cboObrobOst.DisplayMember = dt8.Columns[1].ToString();
                cboObrobOst.ValueMember = dt8.Columns[0].ToString();
                tpv.fce.SetComboObrob(cboObrobOst);

                //profily pro ostatni
                objAd = new tpv.AdoSQLite();
                // Row order matters: labels, validation and vypocetHmProfilyOst switch on
                // SelectedIndex 0 to 3, not on the id, so this ORDER BY ID must keep the kinds in
                // the order those cases expect.
                objAd.SetQuery = "SELECT Id, ProfileName FROM [tb_ProfilyOst] ORDER BY ID";                
                DataTable dt9 = objAd.ReturnDataTable();
                cboProfilOst.DataSource = dt9;
                cboProfilOst.DisplayMember = dt9.Columns[1].ToString();
                cboProfilOst.ValueMember = dt9.Columns[0].ToString();

                txtPlechyTloustka.Select();

                // Handlers are live again before the saved selections are restored, so setting
                // cboProfil or cboProfilOst below runs their SelectedIndexChanged handlers, which
                // rebind dimensions and reload history.
                bEvents = true;

                tpv.SaveSettingsToXML saveXml;
                // With tpv.fce.IsUltimate the settings file lives in a TPV folder under the user's
                // temp directory, created on first use; otherwise the parameterless constructor is
                // used. The same path pattern repeats in the history and closing methods.
                if (tpv.fce.IsUltimate())
                {
                    String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                    if (!System.IO.Directory.Exists(pathToTempFolder))
                    {
                        Directory.CreateDirectory(pathToTempFolder);
                    }
                    saveXml = new tpv.SaveSettingsToXML(pathToTempFolder + "settings.xml");
                }
                else
                {
                    saveXml = new tpv.SaveSettingsToXML();
                }

                // Changing the tab raises tabControl1_SelectedIndexChanged, which loads that tab's
                // history and leaves bLoad false; the next line raises it again for the rest of
                // the restore.
                tabControl1.SelectedIndex = saveXml.GetSetting(this, tabControl1, 0);
                bLoad = true;
                // Setting SelectedIndex raises the handler only when the index actually changes,
                // so NactiHistoriiDoFrm is called explicitly below to cover a saved index equal to
                // the current one.
                cboProfil.SelectedIndex = saveXml.GetSetting(this, cboProfil, 0);
                cboProfilOst.SelectedIndex = saveXml.GetSetting(this, cboProfilOst, 0);
                tpv.fce.SetComboProfil(cboProfil);
                tpv.fce.SetComboProfilOst(cboProfilOst);
                NactiHistoriiDoFrm();
                // From here on, user changes to the counters and combos go through the tpv.fce
                // checks.
                bLoad = false;
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, true, "TPV výpočty");
                this.Close();
            }
        }

        /// <summary>
        /// Validates what the current tab's calculation will parse. It clears old error icons,
        /// flags every bad field with errorProvider1 instead of stopping at the first, and shows
        /// one summary message box per tab. The four shared controls below the tabs are checked for
        /// every tab; for a tab index outside 0 to 2 only those run and no message is shown.
        /// Returns true when nothing was flagged.
        /// </summary>
        bool KontrolaZadani()
        {
            int selst = tabControl1.SelectedIndex;
            bool bNeniError = true;
            errorProvider1.Clear();
            //provereni povinnych hodnot pro kazdy tabpage
            if (cboHustota.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboHustota, "Vyberte hustotu!");
                bNeniError = false;
            }
            if (cboTryskani.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboTryskani, "Vyberte tryskání!");
                bNeniError = false;
            }
            if (cboFormat.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboFormat, "Vyberte formát!");
                bNeniError = false;
            }
            if (numPocKs.Value == 0)
            {
                errorProvider1.SetError(numPocKs, "Zadejte množství!");
                bNeniError = false;
            }

            // Cases follow tab order: 0 sheets, 1 table profiles, 2 other profiles.
            switch (selst)
            {
                case 0:

                    //kontrola tlouštky - kod pro plechy
                    if (txtPlechyTloustka.Text == "")
                    {
                        errorProvider1.SetError(txtPlechyTloustka, "Zadejte tloušťku!");
                        bNeniError = false;
                    }
                    else
                    {
                        // Text that passes tpv.fce.IsDouble here is later read with double.Parse
                        // in the calculation, so both must accept the same input.
                        if (!tpv.fce.IsDouble(txtPlechyTloustka.Text))
                        {
                            errorProvider1.SetError(txtPlechyTloustka, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }

                    //kontrola rozměru
                    if (txtPlechyDelka.Text == "")
                    {
                        // An empty length is allowed only in Kruh/mezikruží mode; vypocetHmPlechu
                        // then takes it as 0 and computes a solid disc.
                        if (!chkMezikruzi.Checked)
                        {
                            errorProvider1.SetError(txtPlechyDelka, "Zadejte rozměr!");
                            bNeniError = false;
                        }
                    }
                    else
                    {
                        if (!tpv.fce.IsDouble(txtPlechyDelka.Text))
                        {
                            errorProvider1.SetError(txtPlechyDelka, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }

                    if (txtPlechySirka.Text == "")
                    {
                        errorProvider1.SetError(txtPlechySirka, "Zadejte rozměr!");
                        bNeniError = false;
                    }
                    else
                    {
                        if (!tpv.fce.IsDouble(txtPlechySirka.Text))
                        {
                            errorProvider1.SetError(txtPlechySirka, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }

                    if (cboPocHoraku.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPocHoraku, "Zadejte počet hořáků");
                        bNeniError = false;
                    }

                    // Hole diameter and count are required only when holes are burnt, which is
                    // also when chkPalitOtvory_CheckedChanged makes those fields visible.
                    if (chkPalitOtvory.Checked)
                    {
                        if (txtPrumer.Text == "")
                        {
                            errorProvider1.SetError(txtPrumer, "Zadejte průměr!");
                            bNeniError = false;
                        }
                        else
                        {
                            if (!tpv.fce.IsDouble(txtPrumer.Text))
                            {
                                errorProvider1.SetError(txtPrumer, "Zadaná hodnota není číslo!");
                                bNeniError = false;
                            }
                        }

                        if (numPocetOtvoru.Value == 0)
                        {
                            errorProvider1.SetError(numPocetOtvoru, "Zadejte počet!");
                            bNeniError = false;
                        }
                    }

                    if (!bNeniError)
                    {
                        MessageBox.Show("Vyplňte správně povinné údaje!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                // Table profiles need a length or mass, a family, a dimension, a saw and a
                // machinability entry; the dimension list can be empty when the family has no rows
                // in tb_Profily.
                case 1:

                    if (txtProfilyDelka.Text == "")
                    {
                        errorProvider1.SetError(txtProfilyDelka, "Zadejte rozměr!");
                        bNeniError = false;
                    }
                    else
                    {
                        if (!tpv.fce.IsDouble(txtProfilyDelka.Text))
                        {
                            errorProvider1.SetError(txtProfilyDelka, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }
                    //cboProfil
                    if (cboProfil.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfil, "Vyberte profil!");
                        bNeniError = false;
                    }
                    //cboProfilRozmer
                    if (cboProfilRozmer.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfilRozmer, "Zadejte rozměr!");
                        bNeniError = false;
                    }
                    //Pila
                    if (cboPila.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPila, "Není vybrána pila!");
                        bNeniError = false;
                    }
                    //obrobitelnost
                    if (cboObrob.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboObrob, "Není vybrána obrobitelnost!");
                        bNeniError = false;
                    }

                    if (!bNeniError)
                    {
                        MessageBox.Show("Vyplňte správně povinné údaje!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                // The third tab always needs R1 and R2; R3 depends on the profile kind.
                case 2:

                    if (cboProfilOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboProfilOst, "Není vybrán profil!");
                        bNeniError = false;
                    }

                    if (cboPilaOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboPilaOst, "Není vybrána pila!");
                        bNeniError = false;
                    }

                    if (cboObrobOst.SelectedIndex == -1)
                    {
                        errorProvider1.SetError(cboObrobOst, "Není vybrána obrobitelnost");
                        bNeniError = false;
                    }

                    if (txtProfOstR1.Text == "")
                    {
                        errorProvider1.SetError(txtProfOstR1, "Zadejte rozměr!");
                        bNeniError = false;
                    }
                    else
                    {
                        if (!tpv.fce.IsDouble(txtProfOstR1.Text))
                        {
                            errorProvider1.SetError(txtProfOstR1, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }

                    if (txtProfOstR2.Text == "")
                    {
                        errorProvider1.SetError(txtProfOstR2, "Zadejte rozměr!");
                        bNeniError = false;
                    }
                    else
                    {
                        if (!tpv.fce.IsDouble(txtProfOstR2.Text))
                        {
                            errorProvider1.SetError(txtProfOstR2, "Zadaná hodnota není číslo!");
                            bNeniError = false;
                        }
                    }

                    // Only the first two profile kinds use the third input; for indexes 2 and 3
                    // that box is hidden and the length or mass comes from R2. Index -1 also lands
                    // here, with the missing profile already flagged above.
                    if (cboProfilOst.SelectedIndex < 2)
                    {
                        if (txtProfOstR3.Text == "")
                        {
                            errorProvider1.SetError(txtProfOstR3, "Zadejte rozměr!");
                            bNeniError = false;
                        }
                        else
                        {
                            if (!tpv.fce.IsDouble(txtProfOstR3.Text))
                            {
                                errorProvider1.SetError(txtProfOstR3, "Zadaná hodnota není číslo!");
                                bNeniError = false;
                            }
                        }
                    }

                    if (!bNeniError)
                    {
                        MessageBox.Show("Vyplňte správně povinné údaje!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    break;
            }




            return bNeniError;
        }
        /// <summary>
        /// Computes sheet-part results from millimetre inputs. Lookup rows keyed by thickness give
        /// grinding, burning and kerf values; the selected combos give density, blasting time and
        /// torch coefficient; then the branch for disc, ring or rectangle fills the five result
        /// boxes. Every figure covers numPocKs pieces. A parse or database failure is shown in a
        /// message box and the history is not saved.
        /// </summary>
        void vypocetHmPlechu()
        {
            try
            {
                string sHist = "";
                double dDelka;
                // An empty length gets past KontrolaZadani only in disc mode, where 0 selects the
                // solid-disc branch.
                if (txtPlechyDelka.Text.Length == 0)
                    dDelka = 0;
                else dDelka = double.Parse(txtPlechyDelka.Text);

                double dTloustka = double.Parse(txtPlechyTloustka.Text);
                double dSirka = double.Parse(txtPlechySirka.Text);
                double dPocetKs = System.Convert.ToDouble(numPocKs.Value);

                //cas brouseni 
                tpv.AdoSQLite objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT cas FROM tb_Brouseni WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1 ";
                // ToString follows the current culture, so a decimal comma such as 2,5 is turned
                // into 2.5 before the value is compared against the thickness range in SQL.
                objAd.AddParameters["@T"] = dTloustka.ToString().Replace(",", ".");
                double dCasBrouseni = 0;
                DataTable dt = objAd.ReturnDataTable();
                // No matching thickness range leaves the grinding time at 0 instead of failing.
                if (dt.Rows.Count > 0)
                    dCasBrouseni = double.Parse(dt.Rows[0][0].ToString());

                //cas paleni
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Cas_Pal, propal FROM tb_Paleni WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1";
                objAd.AddParameters["@T"] = dTloustka.ToString().Replace(",", ".");
                DataTable dtCPali = objAd.ReturnDataTable();
                double dCasPaleni = 0;
                double dCasPaleniOtvory = 0;
                // Both values come from the first matching row; the second column is used as the
                // fixed burning time per hole. Without a row both stay 0.
                if (dtCPali.Rows.Count > 0)
                {
                    dCasPaleni = double.Parse(dtCPali.Rows[0][0].ToString());
                    dCasPaleniOtvory = double.Parse(dtCPali.Rows[0][1].ToString());
                }

                //propal pri pálení
                double dpropal = 0;
                // The kerf allowance is read only when Propal is ticked and is divided by 100 like
                // the dimensions below, so it can be added to them directly.
                if (chkPropal.Checked)
                {
                    objAd = new tpv.AdoSQLite();
                    objAd.SetQuery = "SELECT Propal FROM tb_Propal WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1";
                    objAd.AddParameters["@T"] = dTloustka.ToString().Replace(",", ".");
                    DataTable dtP = objAd.ReturnDataTable();
                    if (dtP.Rows.Count > 0)
                        dpropal = double.Parse(dtP.Rows[0][0].ToString());
                    dpropal = dpropal / 100;
                }
                //hustota
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT hustota FROM tb_Hustota WHERE id=@id";
                objAd.AddParameter("@id", cboHustota.SelectedValue);
                // This and the next two lookups use the ids bound as ValueMember in Load.
                double dHustota = double.Parse(objAd.ReturnOneValue());

                //tryskani
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id";
                objAd.AddParameter("@id", cboTryskani.SelectedValue);
                double dCasTrysk = double.Parse(objAd.ReturnOneValue());

                //pocet horaku
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Koeficient FROM tb_horaky WHERE id=@id";
                objAd.AddParameter("@id", cboPocHoraku.SelectedValue);
                double dKoefHoraku = double.Parse(objAd.ReturnOneValue());

                //paleni otvory
                double dPalOtvory = 0;
                if (chkPalitOtvory.Checked)
                {
                    // Fixed part of the hole time: the per-hole value times the hole count, e.g.
                    // 0.5 min × 4 holes = 2 min.
                    dPalOtvory = dCasPaleniOtvory * System.Convert.ToDouble(numPocetOtvoru.Value);
                    // Burning time for holes is a fixed time per hole plus the hole perimeter in
                    // metres (diameter mm / 1000 × π) times the count, the time per metre and the
                    // torch coefficient.
                    dPalOtvory += double.Parse(txtPrumer.Text) / 1000 * Math.PI * System.Convert.ToDouble(numPocetOtvoru.Value) * dCasPaleni * dKoefHoraku;
                }

                //formatovani
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT FormatEn FROM tb_Format WHERE id=@id";
                objAd.AddParameter("@id", cboFormat.SelectedValue);
                // FormatEn is a .NET numeric format string inserted into each {0:...} placeholder
                // below, so it decides the rounding of every displayed result.
                string sFormat = objAd.ReturnOneValue();

                // Millimetres divided by 100 give decimetres, which with density in kg/dm³ yield
                // kilograms; e.g. 10 × 1000 × 2000 mm becomes 0.1 × 10 × 20 dm, and at 7.85 kg/dm³
                // one piece weighs 157 kg.
                dTloustka = dTloustka / 100;
                dDelka = dDelka / 100;
                dSirka = dSirka / 100;

                if (chkMezikruzi.Checked)
                {
                    //prevod v pripade ze je vetsi rozměr nejaky nahore jako mensi
                    if (dDelka > dSirka)
                    {
                        // The larger diameter must be the outer one: the values are swapped and
                        // both boxes rewritten in millimetres, so the form shows the order
                        // actually used.
                        double dPom = dDelka;
                        dDelka = dSirka;
                        dSirka = dPom;
                        txtPlechyDelka.Text = (dDelka * 100).ToString();
                        txtPlechySirka.Text = (dSirka * 100).ToString();
                    }


                    double pl6, pl5, pl3;
                    // Face area in m²: the radius in dm divided by 10 is metres. pl5 is the edge
                    // band (circumference × thickness) in m², and pl3 the circumference still in
                    // dm, which the formulas below divide by 10.
                    pl6 = Math.PI * System.Math.Pow((dSirka / 2) / 10, 2);
                    pl5 = 2 * Math.PI * ((dSirka / 2) / 10) * (dTloustka / 10);
                    pl3 = Math.PI * dSirka;

                    // A zero inner diameter means a solid disc.
                    if (dDelka == 0)//kod pro kruhy
                    {
                        // Disc mass is π × ((D + kerf)/2)² × thickness × density × pieces in dm;
                        // e.g. D = 200 mm, t = 10 mm at 7.85 kg/dm³ gives π × 1² × 0.1 × 7.85 ≈
                        // 2.47 kg per piece.
                        txtPlechyHmotnost.Text = string.Format("{0:" + sFormat + "}", Math.PI * System.Math.Pow((dSirka + dpropal) / 2, 2) * dTloustka * dHustota * dPocetKs);
                        // Coating area is both faces plus the edge band, already multiplied by the
                        // piece count, which is why the blasting time below is not multiplied
                        // again.
                        double pl1 = (pl6 * 2 + pl5) * dPocetKs;
                        txtPlechyNatPlocha.Text = string.Format("{0:" + sFormat + "}", pl1);
                        // Burning time per piece: circumference in metres × time per metre × torch
                        // coefficient, plus the per-hole values.
                        txtPlechyCasPaleni.Text = string.Format("{0:" + sFormat + "}", (pl3 * dCasPaleni / 10 * dKoefHoraku + dCasPaleniOtvory + dPalOtvory) * dPocetKs);
                        txtPlechyCasTryskani.Text = string.Format("{0:" + sFormat + "}", pl1 * dCasTrysk);
                        txtPlechyCasBrouseni.Text = string.Format("{0:" + sFormat + "}", pl3 * dCasBrouseni / 10 * dPocetKs);
                        // The summary's first line records the inputs back in millimetres by
                        // multiplying the dm values by 100.
                        sHist = "Výp. kruhu: " + numPocKs.Value + "ks - P" + dTloustka * 100 + "-" + dSirka * 100 + "/" + dDelka * 100 + "\r\n";
                    }
                    else//kod pro mezikruzi
                    {
                        double pl4 = Math.PI * System.Math.Pow((dDelka / 2) / 10, 2);
                        double pl5b = 2 * Math.PI * ((dDelka / 2) / 10) * (dTloustka / 10);
                        double pl3b = Math.PI * dDelka;

                        // Ring mass is the outer disc grown by the kerf minus the inner disc
                        // shrunk by it, so the kerf adds material on both contours.
                        txtPlechyHmotnost.Text = string.Format("{0:" + sFormat + "}", ((Math.PI * System.Math.Pow((dSirka + dpropal) / 2, 2) * dTloustka * dHustota) - (Math.PI * System.Math.Pow((dDelka - dpropal) / 2, 2) * dTloustka * dHustota)) * dPocetKs);

                        // Both faces lose the inner disc pl4, and the outer and inner edge bands
                        // are both coated.
                        double pl1 = ((pl6 - pl4) * 2 + pl5 + pl5b) * dPocetKs;
                        txtPlechyNatPlocha.Text = string.Format("{0:" + sFormat + "}", pl1);
                        // Both contours are burnt and ground, so the outer and inner
                        // circumferences are added before converting to metres.
                        txtPlechyCasPaleni.Text = string.Format("{0:" + sFormat + "}", ((pl3 + pl3b) * dCasPaleni / 10 * dKoefHoraku + dCasPaleniOtvory + dPalOtvory) * dPocetKs);
                        txtPlechyCasTryskani.Text = string.Format("{0:" + sFormat + "}", pl1 * dCasTrysk);
                        txtPlechyCasBrouseni.Text = string.Format("{0:" + sFormat + "}", (pl3 + pl3b) * dCasBrouseni / 10 * dPocetKs);

                        sHist = "Výp. mezikruží: " + numPocKs.Value + "ks - P" + dTloustka * 100 + "-" + dSirka * 100 + "/" + dDelka * 100 + "\r\n";
                    }
                }
                else//kod pro ctverce a obdelniky
                {
                    // Rectangle mass is t × (width + kerf) × (length + kerf) × density × pieces in
                    // dm; the kerf widens each side once.
                    txtPlechyHmotnost.Text = string.Format("{0:" + sFormat + "}", dTloustka * (dSirka + dpropal) * (dDelka + dpropal) * dHustota * dPocetKs);
                    // Surface of the block t × w × l: twice the three face products in dm²,
                    // divided by 100 into m²; e.g. 10 × 1000 × 2000 mm gives 2 × (1 + 200 + 2) /
                    // 100 = 4.06 m².
                    txtPlechyNatPlocha.Text = string.Format("{0:" + sFormat + "}", (2 * (dTloustka * dSirka + dSirka * dDelka + dTloustka * dDelka) / 100) * dPocetKs);
                    // The perimeter in dm is 2 × (w + l); dividing by 10 gives metres, e.g. (10 +
                    // 20) × 2 / 10 = 6 m burnt per piece.
                    txtPlechyCasPaleni.Text = string.Format("{0:" + sFormat + "}", ((dSirka + dDelka) * 2 / 10 * dCasPaleni * dKoefHoraku + dPalOtvory) * dPocetKs);
                    // Blasting time parses the area text just written, so it uses the rounded
                    // value, and the format must produce text that double.Parse reads back.
                    txtPlechyCasTryskani.Text = string.Format("{0:" + sFormat + "}", double.Parse(txtPlechyNatPlocha.Text) * dCasTrysk);
                    txtPlechyCasBrouseni.Text = string.Format("{0:" + sFormat + "}", dCasBrouseni * (dSirka + dDelka) * 2 / 10 * dPocetKs);
                    // Each summary line holds one "label: value" pair, which
                    // btnExportToExcel_Click later splits at the colon.
                    sHist = "Výpočet hm.: " + numPocKs.Value + "ks - P" + dTloustka * 100 + "x" + dSirka * 100 + "-" + dDelka * 100 + "\r\n";
                }

                sHist += "Počet hořáků/koeficient: " + cboPocHoraku.Text + "\r\n";
                if (chkPalitOtvory.Checked)
                {
                    sHist += "Počet/průměr otvorů: " + numPocetOtvoru.Value + "/" + txtPrumer.Text + "\r\n";
                }
                sHist += "Hustota: " + dHustota + "kg/dm3\r\n";
                sHist += "Tryskání: " + cboTryskani.Text + "\r\n";
                if (chkPropal.Checked)
                {
                    // The last summary line has no trailing CRLF, so splitting the text on '\r'
                    // for the export yields no empty final element.
                    sHist += "Propal: ANO";
                }
                else
                {
                    sHist += "Propal: NE";
                }

                txtPlechyVysledek.Text = sHist;

                // History is written only after every result is in place, because any exception
                // above jumps past this call.
                ulozHistorii(tabPage1, "Plechy");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the tab's controls through tpv.saveAndLoadFrm under the key in profil, then the
        /// four shared controls under the same key; the temp folder is used only with
        /// tpv.fce.IsUltimate.
        /// </summary>
        void ulozHistorii(TabPage t, string profil)
        {
            tpv.saveAndLoadFrm objSave = new tpv.saveAndLoadFrm();
            if (tpv.fce.IsUltimate())
            {
                String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                if (!System.IO.Directory.Exists(pathToTempFolder))
                {
                    Directory.CreateDirectory(pathToTempFolder);
                }
                objSave.Path = pathToTempFolder;
            }

            objSave.SaveFormControls(this, t, profil, false);
            ulozHistoriiSpolPrvky(profil);
        }

        /// <summary>
        /// Counterpart of ulozHistorii: restores a tab's controls and the shared controls from the
        /// entry saved under profil.
        /// </summary>
        void nactiHistori(TabPage t, string profil)
        {
            tpv.saveAndLoadFrm objSave = new tpv.saveAndLoadFrm();
            if (tpv.fce.IsUltimate())
            {
                String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                if (!System.IO.Directory.Exists(pathToTempFolder))
                {
                    Directory.CreateDirectory(pathToTempFolder);
                }
                objSave.Path = pathToTempFolder;
            }

            // Text boxes placed directly on the tab are cleared first, so a profile with no saved
            // entry shows empty inputs and results rather than those of the previous profile;
            // controls inside group boxes are not touched.
            foreach (Control c in t.Controls)
            {
                if (c is TextBox)
                {
                    TextBox txt = (TextBox)c;
                    txt.Text = "";
                }
            }

            objSave.LoadFormControls(this, t, profil, false);
            nactiHistoriiSpolPrvky(profil);
        }

        /// <summary>
        /// Stores the shared controls under settings/&lt;form name&gt;/&lt;profil&gt;/ through
        /// tpv.cXML. The two lookup combos are stored by id, so a reordered table still restores
        /// the same row, while the format combo is stored by position.
        /// </summary>
        void ulozHistoriiSpolPrvky(string profil)
        {
            string sPath = "settings/" + this.Name + "/" + profil + "/";
            tpv.cXML objX = new tpv.cXML();
            if (tpv.fce.IsUltimate())
            {
                String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                if (!System.IO.Directory.Exists(pathToTempFolder))
                {
                    Directory.CreateDirectory(pathToTempFolder);
                }
                objX.Path = pathToTempFolder;
            }
            
            objX.WriteValue(sPath + numPocKs.Name, numPocKs.Value.ToString());
            // SelectedValue is null when nothing is selected and ToString would then throw; the
            // calculations reach this only after KontrolaZadani has required a selection.
            objX.WriteValue(sPath + cboHustota.Name, cboHustota.SelectedValue.ToString());
            objX.WriteValue(sPath + cboTryskani.Name, cboTryskani.SelectedValue.ToString());
            objX.WriteValue(sPath + cboFormat.Name, cboFormat.SelectedIndex.ToString());
        }
        /// <summary>
        /// Reads each shared value back; a missing node returns null and leaves that control as it
        /// is.
        /// </summary>
        void nactiHistoriiSpolPrvky(string profil)
        {
            string sPath = "settings/" + this.Name + "/" + profil + "/";
            tpv.cXML objX = new tpv.cXML();
            if (tpv.fce.IsUltimate())
            {
                String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                if (!System.IO.Directory.Exists(pathToTempFolder))
                {
                    Directory.CreateDirectory(pathToTempFolder);
                }
                objX.Path = pathToTempFolder;
            }
            
            string sVal;

            sVal = objX.GetValueFromNod(sPath + numPocKs.Name);
            // NumericUpDown rejects a value outside its 1 to 10000 range with an exception, which
            // propagates to the caller.
            if (sVal != null)
                numPocKs.Value = System.Convert.ToDecimal(sVal);

            sVal = objX.GetValueFromNod(sPath + cboHustota.Name);
            // The ids are Int64, and Mono does not match the text "1" with the value 1.
            if (sVal != null)
                cboHustota.SelectedValue = long.Parse(sVal);

            sVal = objX.GetValueFromNod(sPath + cboTryskani.Name);
            if (sVal != null)
                cboTryskani.SelectedValue = long.Parse(sVal);

            sVal = objX.GetValueFromNod(sPath + cboFormat.Name);
            if (sVal != null)
                cboFormat.SelectedIndex = int.Parse(sVal);
        }

        /// <summary>
        /// Computes results for a table profile: per-metre mass, area per metre, kerf allowance and
        /// base cutting time come from tb_Profily for the chosen dimension, and the saw and
        /// machinability coefficients scale the cutting time. The mode radio decides whether the
        /// length box holds millimetres (mass is computed) or kilograms (length is computed). The
        /// history call sits after the try block, so it runs even when the calculation reported an
        /// error.
        /// </summary>
        void vypocetHmProfily()
        {
            try
            {
                string sHist = "";
                //koeficient pily
                tpv.AdoSQLite objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT koeficient FROM tb_Pily WHERE id=@id";
                objAd.AddParameter("@id", cboPila.SelectedValue);
                double dKoefPily = double.Parse(objAd.ReturnOneValue());

                //koeficient obrobitelnosti - Koeficient_R
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Koeficient_R FROM tb_Koeficient_obrobitelnosti WHERE id=@id";
                objAd.AddParameter("@id", cboObrob.SelectedValue);
                double dKoefObrob = double.Parse(objAd.ReturnOneValue());

                //delka vysledku
                double dDelkaVys = double.Parse(txtProfilyDelka.Text);
                double dPocetKs = System.Convert.ToDouble(numPocKs.Value);

                //hustota
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT hustota FROM tb_Hustota WHERE id=@id";
                objAd.AddParameter("@id", cboHustota.SelectedValue);
                double dHustota = double.Parse(objAd.ReturnOneValue());

                //tryskani
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id";
                objAd.AddParameter("@id", cboTryskani.SelectedValue);
                double dCasTryskani = double.Parse(objAd.ReturnOneValue());

                //cbo Profil
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Hm1M, Plocha, prorez, CasRez FROM tb_Profily WHERE Id = @1   AND Vymaz = 0 ";
                objAd.AddParameters["@1"] = cboProfilRozmer.SelectedValue;
                // The dimension row must exist and not be marked deleted: Rows[0] below throws
                // otherwise, and the catch reports it.
                DataTable dt = objAd.ReturnDataTable();

                //prepocitani hmotnosti na pozadovane hustoto
                double dHmota = System.Convert.ToDouble(dt.Rows[0][0].ToString());
                // Table masses are rescaled from a density of 7.85 to the selected one; e.g. 10
                // kg/m at 2.7 kg/dm³ becomes 10 / 7.85 × 2.7 ≈ 3.44 kg/m.
                dHmota = (dHmota / 7.85) * dHustota;

                //prorez
                double dProrezPr = 0;
                if (chkProrez.Checked)
                {
                    // The kerf allowance is added to or subtracted from the millimetre length, so
                    // it is used in the same unit.
                    dProrezPr = System.Convert.ToDouble(dt.Rows[0][2].ToString());
                }

                //formát
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT FormatEn FROM tb_Format WHERE id=@id";
                objAd.AddParameter("@id", cboFormat.SelectedValue);
                string sFormat = objAd.ReturnOneValue();

                // Here the format string goes straight to ToString instead of through
                // string.Format; both give the same text.
                txtProfilyHmZaM.Text = dHmota.ToString(sFormat);

                if (rbProfDelka.Checked)//výpočet váně délky
                {
                    // Length mode: the input is a mass in kg, so mass / (kg per m) × 1000 gives
                    // millimetres, e.g. 10 kg at 5 kg/m is 2000 mm; the kerf is then subtracted
                    // per piece and the result scaled by the count.
                    dDelkaVys = dDelkaVys / dHmota * 1000;
                    txtProfilyHmotnost_Delka.Text = ((dDelkaVys - dProrezPr) * dPocetKs).ToString(sFormat);
                    sHist = "Výp. délky: " + numPocKs.Value + "ks - " + cboProfil.Text + " " + cboProfilRozmer.Text + "-" + txtProfilyDelka.Text + " kg\r\n";
                }
                else
                {
                    // Mass mode: the kerf lengthens each piece before mass = kg/m × mm / 1000 ×
                    // pieces.
                    dDelkaVys += dProrezPr;
                    txtProfilyHmotnost_Delka.Text = (dHmota  * dDelkaVys / 1000 * dPocetKs).ToString(sFormat);
                    sHist = "Výp. hm.: " + numPocKs.Value + "ks - " + cboProfil.Text + " " + cboProfilRozmer.Text + "-" + dDelkaVys.ToString(sFormat) + "\r\n";

                }

                double dPlocha = System.Convert.ToDouble(dt.Rows[0][1].ToString());
                double dCasRez = System.Convert.ToDouble(dt.Rows[0][3].ToString());

                // Area per metre times the net length in metres and the piece count; subtracting
                // the kerf here undoes the addition in mass mode, so in both modes only the net
                // length is coated.
                dPlocha = dPlocha * (dDelkaVys - dProrezPr) / 1000 * dPocetKs;
                txtProfilyNatPlocha.Text = dPlocha.ToString(sFormat);
                // Cutting time does not depend on length: base time × saw coefficient ×
                // machinability coefficient × pieces.
                txtProfilyCasRezani.Text = (dCasRez * dKoefPily * dKoefObrob * dPocetKs).ToString(sFormat);
                txtProfilyCasTryskani.Text = (dPlocha * dCasTryskani).ToString(sFormat);

                sHist += "Koeficient pily/obrobitelnosti: " + dKoefPily + "/" + dKoefObrob + "\r\n";

                sHist += "Hustota: " + dHustota + "kg/dm3\r\n";
                sHist += "Tryskání: " + cboTryskani.Text + "\r\n";
                if (chkProrez.Checked)
                {
                    sHist += "Prořez: ANO";
                }
                else
                {
                    sHist += "Prořez: NE";
                }


                //výsledek                
                txtProfilyVysledek.Text = sHist;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UlozHistoriiZFrm();
        }

        /// <summary>
        /// Computes results for other straight profiles from their cross-section, switching on the
        /// position of cboProfilOst (0 to 3) rather than its id. Millimetre inputs are divided by
        /// 100 into decimetres, so with density in kg/dm³ the products give kg, and a factor of 10
        /// turns a per-dm mass into kg per metre. Cutting time comes from the first tb_Rezani row
        /// whose thickness range holds a size taken from the cross-section, scaled by the saw and
        /// machinability coefficients. Several locals hold different quantities in different cases.
        /// </summary>
        void vypocetHmProfilyOst()
        {
            try
            {
                tpv.AdoSQLite objAd;
                string sHist = "";

                //koeficient pily
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT koeficient FROM tb_Pily WHERE id=@id";
                objAd.AddParameter("@id", cboPilaOst.SelectedValue);
                double dKoefPily = double.Parse(objAd.ReturnOneValue());

                //koeficient obrobitelnosti - Koeficient_R
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT Koeficient_R FROM tb_Koeficient_obrobitelnosti WHERE id=@id";
                objAd.AddParameter("@id", cboObrobOst.SelectedValue);
                double dKoefObrob = double.Parse(objAd.ReturnOneValue());

                double dPocetKs = System.Convert.ToDouble(numPocKs.Value);

                //hustota
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT hustota FROM tb_Hustota WHERE id=@id";
                objAd.AddParameter("@id", cboHustota.SelectedValue);
                double dHustota = double.Parse(objAd.ReturnOneValue());

                //tryskani
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id";
                objAd.AddParameter("@id", cboTryskani.SelectedValue);
                double dCasTryskani = double.Parse(objAd.ReturnOneValue());

                //prorez
                double dProrezPr = 0;
                // R1 is read before the switch because the kerf lookup uses it as the thickness
                // key.
                double dR1 = Double.Parse(txtProfOstR1.Text);
                double dR3bez = 0;

                if (chkProrezOst.Checked)
                {
                    objAd = new tpv.AdoSQLite();
                    objAd.SetQuery = @"SELECT prorez FROM tb_Prorez 
                                WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 ";
                    // Unlike the sheet queries, the double is passed as a parameter without first
                    // being turned into text.
                    objAd.AddParameter("@tl", dR1);
                    DataTable dt1 = objAd.ReturnDataTable();

                    if (dt1.Rows.Count > 0)
                    {
                        // Only the first matching row counts; dividing by 100 puts the kerf in dm
                        // like the dimensions, and it is multiplied by 100 again where it is
                        // subtracted from a millimetre length.
                        dProrezPr = double.Parse(dt1.Rows[0][0].ToString());
                        dProrezPr = dProrezPr / 100;
                    }
                }

                //formát
                objAd = new tpv.AdoSQLite();
                objAd.SetQuery = "SELECT FormatEn FROM tb_Format WHERE id=@id";
                objAd.AddParameter("@id", cboFormat.SelectedValue);
                string sFormat = objAd.ReturnOneValue();

                if (rbProfOstHmotnost.Checked)
                    sHist = "Výpočet hm.: ";
                else
                    sHist = "Výpočet délky: ";
                double dCas, dVyslR1, dVyslR2, dPlocha, dPlochaOty;
                DataTable dt;
                // The case numbers are positions in the combo, so they depend on tb_ProfilyOst
                // being ordered by ID as in Load.
                int posProf = cboProfilOst.SelectedIndex;
                switch (posProf)
                {
                    #region Profil = PLO
                    case 0:
                        {
                            //tloušťka
                            dR1 = Double.Parse(txtProfOstR1.Text) / 100;
                            //šířka
                            dPlochaOty = Double.Parse(txtProfOstR2.Text) / 100;
                            //hmotnost nebo délka
                            dVyslR2 = Double.Parse(txtProfOstR3.Text) / 100;

                            #region cas rezani                                        
                            //cas rezani
                            objAd = new tpv.AdoSQLite();
                            objAd.SetQuery = @"SELECT Cas FROM tb_Rezani 
                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                            // The lookup key is the mean of the two sides in mm, (R1 + R2) / 2 ×
                            // 100; no matching range gives a cutting time of 0.
                            objAd.AddParameter("@tl", (dR1 + dPlochaOty) / 2 * 100);
                            dt = objAd.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dCas = 0;
                            }
                            else
                            {
                                dCas = double.Parse(dt.Rows[0][0].ToString());
                            }
                            dCas = dCas * dKoefPily * dKoefObrob;
                            #endregion

                            #region vysledky
                            // Kg per metre is the cross-section in dm² × 10 dm × density; e.g. 100
                            // × 10 mm gives 1 × 0.1 × 10 × 7.85 = 7.85 kg/m.
                            txtProfOstHmZaM.Text = (dR1 * dPlochaOty * 10 * dHustota).ToString(sFormat);
                            dR3bez = 0;
                            if (rbProfOstDelka.Checked)
                            {
                                // Length mode: R3 holds kg, already divided by 100, so dividing by
                                // the section mass per dm and multiplying by 10000 gives mm; e.g.
                                // 7.85 kg on 100 × 10 mm is 0.0785 / 0.785 × 10000 = 1000 mm.
                                dR3bez = dVyslR2 / (dR1 * dPlochaOty * dHustota) * 10000;
                                txtProfOstHm_delka.Text = ((dR3bez - (dProrezPr * 100)) * dPocetKs).ToString(sFormat);
                                // Kept in dm so the area formula below uses the same variable in
                                // both modes.
                                dVyslR2 = dR3bez / 100;
                                #region historie výpočtu                            
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - PLO " + dR1 * 100 + "x" + dPlochaOty * 100 + " - " + txtProfOstR3.Text + " kg\r\n";
                                #endregion
                            }
                            else
                            {
                                // Mass mode: the kerf in dm lengthens each piece before the mass
                                // is computed.
                                dVyslR2 = dVyslR2 + dProrezPr;
                                txtProfOstHm_delka.Text = (dR1 * dPlochaOty * dVyslR2 * dHustota * dPocetKs).ToString(sFormat);
                                #region historie výpočtu          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - PLO " + dR1 * 100 + "x" + dPlochaOty * 100 + "-" + dVyslR2 * 100 + "\r\n";
                                #endregion
                            }

                            // Bar surface: twice the end face plus the two pairs of long faces
                            // over the net length, in dm², divided by 100 into m² and multiplied
                            // by the piece count.
                            dPlocha = (((dR1 * dPlochaOty) + dPlochaOty * (dVyslR2 - dProrezPr) + (dR1 * (dVyslR2 - dProrezPr))) * 2) / 100 * dPocetKs;
                            txtProfOstNatPlocha.Text = dPlocha.ToString(sFormat);
                            txtProfOstCasRezani.Text = (dCas * dPocetKs).ToString(sFormat);
                            txtProfOstCasTrysk.Text = (dPlocha * dCasTryskani).ToString(sFormat);
                            #endregion
                        }
                        break;
                    #endregion

                    #region Profil = TRKR
                    case 1:
                        {
                            //průměr
                            dVyslR1 = Double.Parse(txtProfOstR1.Text) / 100;
                            //tloušťka
                            dR1 = Double.Parse(txtProfOstR2.Text) / 100;
                            dVyslR2 = Double.Parse(txtProfOstR3.Text) / 100;
                            // Two walls at least as large as the diameter would give a zero or
                            // negative bore. The method returns here, so nothing is computed or
                            // saved.
                            if (dR1 * 2 >= dVyslR1)
                            {
                                MessageBox.Show("Tloušťka trubky je větší něž průměr!", "Chyba zadání!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            objAd = new tpv.AdoSQLite();
                            // Only the first row of tb_RezOst is read; it must exist or Rows[0]
                            // throws.
                            objAd.SetQuery = @"SELECT [RezTrubkyT], rezTrubkyS FROM tb_RezOst;";
                            DataTable dt1 = objAd.ReturnDataTable();

                            #region koeficient
                            double koef;
                            // The wall-to-diameter ratio of the raw inputs picks the coefficient
                            // column: 0.1 or more uses the second column, e.g. 6 mm on 60 mm, and
                            // thinner walls use the first.
                            if (double.Parse(txtProfOstR2.Text) / double.Parse(txtProfOstR1.Text) >= 0.1)
                            {
                                koef = double.Parse(dt1.Rows[0][1].ToString());
                            }
                            else
                            {
                                koef = double.Parse(dt1.Rows[0][0].ToString());
                            }
                            #endregion
                            // Inner diameter in dm, positive because of the wall check above.
                            double dPrVnitro = dVyslR1 - (dR1 * 2);
                            objAd = new tpv.AdoSQLite();
                            objAd.SetQuery = @"SELECT Cas FROM tb_Rezani 
                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do AND Vymaz = 0 LIMIT 1";
                            // For tubes the cutting-time key is the outer diameter in mm.
                            objAd.AddParameter("@tl", dVyslR1 * 100);
                            dt = objAd.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dCas = 0;
                            }
                            else
                            {
                                dCas = double.Parse(dt.Rows[0][0].ToString());
                            }

                            dCas = dCas * koef * dKoefPily * dKoefObrob;
                            // 0.7853981633974483 is π/4, so this is the ring area (D² − d²) × π/4
                            // in dm² × 10 dm × density, giving kg per metre.
                            txtProfOstHmZaM.Text = ((0.7853981633974483 * (Math.Pow(dVyslR1, 2)) * 10 * dHustota) - (0.7853981633974483 * (Math.Pow(dPrVnitro, 2)) * 10 * dHustota)).ToString(sFormat);
                            if (rbProfOstDelka.Checked)
                            {
                                double dPr2, dVnitro2, dHoraOd;
                                dPr2 = 0.7853981633974483 * (Math.Pow(dVyslR1, 2)) * dHustota;
                                dVnitro2 = 0.7853981633974483 * (Math.Pow(dPrVnitro, 2)) * dHustota;
                                // Length mode: the kg value (divided by 100) over the ring mass
                                // per dm, × 10000, gives mm, as for flat bars.
                                dHoraOd = dVyslR2 / (dPr2 - dVnitro2) * 10000;
                                txtProfOstHm_delka.Text = ((dHoraOd - dProrezPr * 100) * dPocetKs).ToString(sFormat);
                                dVyslR2 = dHoraOd / 100;

                                #region historie výpočtu                          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - TRKR " + dVyslR1 * 100 + "x" + dR1 * 100 + " - " + txtProfOstR3.Text + " kg\r\n";
                                #endregion
                            }
                            else
                            {
                                // Mass mode: the kerf lengthens each piece, then the outer
                                // cylinder minus the bore gives the mass.
                                dVyslR2 = dVyslR2 + dProrezPr;
                                double dPr2, dVnitro;
                                dPr2 = 0.7853981633974483 * (Math.Pow(dVyslR1, 2)) * dVyslR2 * dHustota;
                                dVnitro = 0.7853981633974483 * (Math.Pow(dPrVnitro, 2)) * dVyslR2 * dHustota;
                                txtProfOstHm_delka.Text = ((dPr2 - dVnitro) * dPocetKs).ToString(sFormat);
                                #region historie výpočtu        
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - TRKR" + dVyslR1 * 100 + "x" + dR1 * 100 + "-" + dVyslR2 * 100 + "\r\n";
                                #endregion
                            }
                            // Only the outer surface is counted: π × D × net length in dm²,
                            // divided by 100 into m².
                            txtProfOstNatPlocha.Text = (Math.PI * dVyslR1 * (dVyslR2 - dProrezPr) / 100 * dPocetKs).ToString(sFormat);
                            txtProfOstCasRezani.Text = (dCas * dPocetKs).ToString(sFormat);
                            // Blasting time parses the formatted area text back, so it uses the
                            // rounded value.
                            txtProfOstCasTrysk.Text = (Double.Parse(txtProfOstNatPlocha.Text) * dCasTryskani).ToString(sFormat);
                        }
                        break;
                    #endregion

                    #region Profil = Kruh
                    case 2:
                        {
                            // A round bar has a single cross-section size; R2 carries the length
                            // or the mass, and R3 is neither read nor required.
                            dR1 = 0;
                            //šířka
                            dPlochaOty = Double.Parse(txtProfOstR2.Text) / 100;
                            //Výpočet hmotnosti nebo délky
                            dR3bez = 0;
                            dVyslR2 = 0;
                            //průměr
                            dVyslR1 = Double.Parse(txtProfOstR1.Text) / 100;
                            //čas rezání
                            objAd = new tpv.AdoSQLite();
                            objAd.SetQuery = @"SELECT Cas FROM tb_Rezani 
                                       WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1";
                            objAd.AddParameter("@tl", (dVyslR1) * 100);
                            dt = objAd.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dCas = 0;
                            }
                            else
                            {
                                dCas = double.Parse(dt.Rows[0][0].ToString());
                            }
                            // The cutting-time key for round bars is the diameter in mm.
                            dCas = dCas * dKoefPily * dKoefObrob;

                            txtProfOstHmZaM.Text = (0.7853981633974483 * (Math.Pow((dVyslR1), 2)) * 10 * dHustota).ToString(sFormat);
                            if (rbProfOstDelka.Checked)
                            {
                                // Length mode: R2 holds kg; dividing by the mass per dm and
                                // multiplying by 10000 gives mm, as for the other shapes.
                                dR3bez = dPlochaOty / (0.7853981633974483 * (Math.Pow(dVyslR1, 2)) * dHustota) * 10000;
                                txtProfOstHm_delka.Text = ((dR3bez - (dProrezPr * 100)) * dPocetKs).ToString(sFormat);
                                dPlochaOty = dR3bez / 100;
                                #region historie výpočtu                          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - KR" + dVyslR1 * 100 + " - " + txtProfOstR2.Text + " kg\r\n";
                                #endregion
                            }
                            else
                            {
                                dPlochaOty = dPlochaOty + dProrezPr;
                                txtProfOstHm_delka.Text = (0.7853981633974483 * (Math.Pow(dVyslR1, 2)) * dPlochaOty * dHustota * dPocetKs).ToString(sFormat);
                                #region historie výpočtu                          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - KR " + dVyslR1 * 100 + "-" + dPlochaOty * 100 + "\r\n";
                                #endregion
                            }
                            // 6.283185307179586 is 2π, so 2π × r × (r + L) adds the two end faces
                            // and the mantle in dm², divided by 100 into m².
                            txtProfOstNatPlocha.Text = (6.283185307179586 * (dVyslR1 / 2) * ((dVyslR1 / 2) + (dPlochaOty - dProrezPr)) / 100 * dPocetKs).ToString(sFormat);
                            txtProfOstCasRezani.Text = (dCas * dPocetKs).ToString(sFormat);
                            txtProfOstCasTrysk.Text = (Double.Parse(txtProfOstNatPlocha.Text) * dCasTryskani).ToString(sFormat);
                        }
                        break;
                    #endregion

                    #region Profil = Šestihran
                    case 3:
                        {
                            // These factors turn the size S into section area and face width:
                            // (S/2)² × 3.4641 ≈ 0.866 × S², and S/2 × 1.1547 ≈ 0.577 × S for each
                            // of the six faces.
                            double dSirka = 3.4641;
                            double dHloubka = 1.1547;
                            dR1 = Double.Parse(txtProfOstR1.Text) / 100;
                            dPlochaOty = Double.Parse(txtProfOstR2.Text) / 100;
                            // Holds (S/2)² in dm², used in both the mass and the length formula.
                            double dPrumer = System.Math.Pow((dR1) / 2, 2);
                            #region výpočet času
                            objAd = new tpv.AdoSQLite();
                            objAd.SetQuery = @"SELECT Cas FROM tb_Rezani 
                                        WHERE @tl  BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1";
                            objAd.AddParameter("@tl", (dR1) * 100);
                            dt = objAd.ReturnDataTable();
                            if (dt.Rows.Count == 0)
                            {
                                dCas = 0;
                            }
                            else
                            {
                                dCas = double.Parse(dt.Rows[0][0].ToString());
                            }
                            dCas = dCas * dKoefPily * dKoefObrob;
                            #endregion
                            // Kg per metre is the section area × 10 dm × density.
                            txtProfOstHmZaM.Text = (dPrumer * dSirka * 10 * dHustota).ToString(sFormat);
                            if (rbProfOstDelka.Checked)
                            {
                                dR3bez = dPlochaOty / (dPrumer * dSirka * dHustota) * 10000;
                                txtProfOstHm_delka.Text = ((dR3bez - (dProrezPr * 100)) * dPocetKs).ToString(sFormat);
                                dPlochaOty = dR3bez / 100;
                                #region historie výpočtu                          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - 6HR " + dR1 * 100 + " - " + txtProfOstR2.Text + " kg\r\n";
                                #endregion
                            }
                            else
                            {
                                dPlochaOty = dPlochaOty + dProrezPr;
                                txtProfOstHm_delka.Text = (dPrumer * dSirka * dPlochaOty * dHustota * dPocetKs).ToString(sFormat);
                                #region historie výpočtu                          
                                sHist = sHist + " " + numPocKs.Value.ToString() + "ks - 6HR " + dR1 * 100 + "-" + dPlochaOty * 100 + "\r\n";
                                #endregion
                            }
                            // Six faces of width S/2 × 1.1547 over the net length, with S and the
                            // length turned from dm into m by dividing by 10, give the surface in
                            // m².
                            txtProfOstNatPlocha.Text = ((dR1 / 10) / 2 * dHloubka * 6 * (dPlochaOty - dProrezPr) / 10 * dPocetKs).ToString(sFormat);
                            txtProfOstCasRezani.Text = (dCas * dPocetKs).ToString(sFormat);
                            txtProfOstCasTrysk.Text = (Double.Parse(txtProfOstNatPlocha.Text) * dCasTryskani).ToString(sFormat);
                        }
                        break;
                    #endregion
                    default:
                        break;
                }

                // The summary is built as on the other tabs, one "label: value" pair per line with
                // no CRLF after the last.
                sHist = sHist + "Koeficient pily/obrobitelnosti: " + dKoefPily + "/" + dKoefObrob + "\r\n";

                sHist = sHist + "Hustota: " + dHustota + "kg/dm3\r\n";
                sHist = sHist + "Tryskání: " + cboTryskani.Text + "\r\n";
                if (chkProrezOst.Checked)
                {
                    sHist += "Prořez: ANO";
                }
                else
                {
                    sHist += "Prořez: NE";
                }

                //výsledek                
                txtProfilyOstVysledek.Text = sHist;
                // Inside the try, so nothing is saved when the calculation fails or the tube check
                // returns early.
                UlozHistoriiZFrm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "chyba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by the button and both Výpočet menu items: nothing is computed unless
        /// KontrolaZadani passes, then the method for the current tab runs.
        /// </summary>
        private void myBtnVypocet_Click(object sender, EventArgs e)
        {
            if (!KontrolaZadani())
            {
                return;
            }

            int selst = tabControl1.SelectedIndex;
            switch (selst)
            {
                case 0:
                    vypocetHmPlechu();
                    break;
                case 1:
                    vypocetHmProfily();
                    break;
                case 2:
                    //ostatni rovné profily
                    vypocetHmProfilyOst();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The hole inputs are visible only while holes are burnt, matching what KontrolaZadani
        /// requires in that case.
        /// </summary>
        private void chkPalitOtvory_CheckedChanged(object sender, EventArgs e)
        {
            txtPrumer.Visible = chkPalitOtvory.Checked;
            numPocetOtvoru.Visible = chkPalitOtvory.Checked;
            lblPrumer.Visible = chkPalitOtvory.Checked;
            lblPocetOtvoru.Visible = chkPalitOtvory.Checked;
        }

        private void chkPropal_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In disc mode the width box holds the outer diameter and the length box the inner one;
        /// vypocetHmPlechu swaps them if entered the other way round.
        /// </summary>
        private void chkMezikruzi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMezikruzi.Checked)
            {
                lblSirka.Text = "Vnější pr. (mm)";
                lblDelka.Text = "Vnitřní pr. (mm)";
            }
            else
            {
                lblSirka.Text = "Šířka (mm)";
                lblDelka.Text = "Délka (mm)";
            }
        }

   

        /// <summary>
        /// Relabels the inputs for the chosen profile kind and mode, hides the third input where R2
        /// takes the length or mass, then loads that profile's saved inputs. Skipped while bEvents
        /// is false.
        /// </summary>
        private void cboProfilOst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bEvents)
                return;

            int pos = cboProfilOst.SelectedIndex;
            switch (pos)
            {
                //PLO
                case 0:

                    lblProfOstR1.Text = "Šířka (mm)";
                    lblProfOstR2.Text = "Tloušťka (mm)";
                    if (rbProfOstHmotnost.Checked)//vyber hmotnosti
                    {
                        lblProfOstR3.Text = "Délka (mm)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                    }
                    else
                    {
                        lblProfOstR3.Text = "Hmotnost (kg)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                    }
                    lblProfOstR3.Visible = true;
                    txtProfOstR3.Visible = true;
                    break;
                //TRKR
                case 1:
                    lblProfOstR1.Text = "Průměr (mm)";
                    lblProfOstR2.Text = "Tloušťka (mm)";
                    if (rbProfOstHmotnost.Checked)
                    {
                        lblProfOstR3.Text = "Délka (mm)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                    }
                    else
                    {
                        lblProfOstR3.Text = "Hmotnost (kg)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                    }
                    lblProfOstR3.Visible = true;
                    txtProfOstR3.Visible = true;
                    break;
                //KRUH
                case 2:
                    lblProfOstR1.Text = "Průměr (mm)";
                    if (rbProfOstHmotnost.Checked)
                    {
                        lblProfOstR2.Text = "Délka (mm)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                    }
                    else
                    {
                        lblProfOstR2.Text = "Hmotnost (kg)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                    }
                    lblProfOstR3.Visible = false;
                    txtProfOstR3.Visible = false;
                    break;
                //6HR
                case 3:
                    lblProfOstR1.Text = "Rozměr S (mm)";
                    if (rbProfOstHmotnost.Checked)
                    {
                        lblProfOstR2.Text = "Délka (mm)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                    }
                    else
                    {
                        lblProfOstR2.Text = "Hmotnost (kg)";
                        lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                    }
                    lblProfOstR3.Visible = false;
                    txtProfOstR3.Visible = false;
                    break;
            }
            NactiHistoriiDoFrm();
        }

        /// <summary>
        /// Rebinds the dimension list for the new family, then loads the saved inputs for the key
        /// "Profily" + id.
        /// </summary>
        private void cboProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bEvents)
                return;
            //cbo Profil rozměr rovné profily
            tpv.AdoSQLite objAd = new tpv.AdoSQLite();
            objAd.SetQuery = "SELECT id, Oznaceni FROM tb_Profily WHERE IdProfil = @P ORDER BY ID";
            objAd.AddParameters["@P"] = cboProfil.SelectedValue.ToString();
            DataTable dt6 = objAd.ReturnDataTable();
            cboProfilRozmer.DataSource = dt6;
            cboProfilRozmer.DisplayMember = dt6.Columns[1].ToString();
            cboProfilRozmer.ValueMember = dt6.Columns[0].ToString();
            NactiHistoriiDoFrm();
        }

        /// <summary>
        /// bLoad is raised while history is restored, so the restored counter and combo values do
        /// not trigger the tpv.fce checks.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            bLoad = true;
            NactiHistoriiDoFrm();
            bLoad = false;
        }

        /// <summary>
        /// Loads saved inputs for the current tab; both profile tabs put the selected profile id
        /// into the key, so their combos must have a selection. Any index other than 0 or 1 goes to
        /// the third tab.
        /// </summary>
        void NactiHistoriiDoFrm()
        {
            int selst = tabControl1.SelectedIndex;
            switch (selst)
            {
                case 0:
                    nactiHistori(tabPage1, arrProfily[selst]);
                    break;
                case 1:
                    nactiHistori(tabPage2, arrProfily[selst] + cboProfil.SelectedValue.ToString());
                    break;
                default:
                    nactiHistori(tabPage3, arrProfily[selst] + cboProfilOst.SelectedValue.ToString());
                    break;
            }
        }
        /// <summary>
        /// Mirror of NactiHistoriiDoFrm for saving; the keys must be built the same way, or saved
        /// inputs are never found again.
        /// </summary>
        void UlozHistoriiZFrm()
        {
            int selst = tabControl1.SelectedIndex;
            switch (selst)
            {
                case 0:
                    ulozHistorii(tabPage1, arrProfily[selst]);
                    break;
                case 1:
                    ulozHistorii(tabPage2, arrProfily[selst] + cboProfil.SelectedValue.ToString());
                    break;
                default:
                    ulozHistorii(tabPage3, arrProfily[selst] + cboProfilOst.SelectedValue.ToString());
                    break;
            }
        }

        /// <summary>
        /// Remembers the tab and both profile selections for Load; the inputs themselves are kept
        /// by the history methods.
        /// </summary>
        private void frmVypoctyHmotnosti_FormClosing(object sender, FormClosingEventArgs e)
        {

            tpv.SaveSettingsToXML saveXml = new tpv.SaveSettingsToXML();
            if (tpv.fce.IsUltimate())
            {
                String pathToTempFolder = System.IO.Path.GetTempPath() + "TPV\\";
                if (!System.IO.Directory.Exists(pathToTempFolder))
                {
                    Directory.CreateDirectory(pathToTempFolder);
                }
                saveXml = new tpv.SaveSettingsToXML(pathToTempFolder + "settings.xml");
            }
            else
            {
                saveXml = new tpv.SaveSettingsToXML();
            }

            saveXml.SaveSetting(this, tabControl1);
            saveXml.SaveSetting(this, cboProfil);
            saveXml.SaveSetting(this, cboProfilOst);
        }

        private void numPocKs_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPocKs_Click(object sender, EventArgs e)
        {
            tpv.fce.IsRegistry(sModul);
        }

        /// <summary>
        /// Prints the screen snapshot from printDocument1_PrintPage once tpv.fce.HlaskaONeregModulu
        /// allows it.
        /// </summary>
        private void btnTisk_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            printDocument1.Print();
        }

        /// <summary>
        /// Opens the tpv.frmObrob dialog; on OK its label text is assigned to cboObrob.Text, which
        /// selects the list item whose display text matches.
        /// </summary>
        private void btnVyberObrobProfily_Click(object sender, EventArgs e)
        {
            tpv.frmObrob frm = new tpv.frmObrob((int)tpv.ModulyProg.ModulyProgramu.VypoctyHmotnosti);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                cboObrob.Text = frm.lblObrob.Text;
            }
        }

        private void btnObrobProfOst_Click(object sender, EventArgs e)
        {
            tpv.frmObrob frm = new tpv.frmObrob((int)tpv.ModulyProg.ModulyProgramu.VypoctyHmotnosti);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                cboObrobOst.Text = frm.lblObrob.Text;
            }
        }

        private void numPocetOtvoru_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Shared by both counters: unless tpv.fce.IsRegistry allows the change, the value goes
        /// back to 1, with bLoad raised so that reset does not run this check again.
        /// </summary>
        private void numPocet_ValueChanged(object sender, EventArgs e)
        {
            if (bLoad)
                return;
            if (!tpv.fce.IsRegistry(sModul))
            {
                bLoad = true;
                NumericUpDown num = (NumericUpDown)sender;
                num.Value = 1;
                bLoad = false;
            }
        }

        private void cboPocHoraku_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the density, blasting, torch and saw combos: when
        /// tpv.fce.HlaskaONeregModuluPrekrPocet refuses, the selection returns to the first item,
        /// again under bLoad to avoid re-entry.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoad)
                return;
            if (!tpv.fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bLoad = true;
                ComboBox cbx = (ComboBox)sender;
                cbx.SelectedIndex = 0;
                bLoad = false;
            }
        }

        /// <summary>
        /// Same gate for both machinability combos, but the fallback item is chosen by its display
        /// text "14b".
        /// </summary>
        private void cboObrob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoad)
                return;
            if (!tpv.fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bLoad = true;
                ComboBox cbx = (ComboBox)sender;
                cbx.Text = "14b";
                bLoad = false;
            }
        }

        /// <summary>
        /// Builds label/value pairs for tpv.ExportToExcel from the current tab: each summary line
        /// is split at colons, the part before the first becomes a key with ":" appended and the
        /// part after it the value, then the result boxes follow under fixed keys. The added colon
        /// keeps summary keys apart from result keys. A line without a colon or two lines with one
        /// label throw, and the exception is logged through tpv.ErrToLog.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }
            try
            {
                int selst = tabControl1.SelectedIndex;
                Dictionary<string, string> objDic = new Dictionary<string, string>();
                string[] arrR, arrRP, arrRO;
                if (selst == 0)
                {
                    if (txtPlechyVysledek.Text == "")
                    {
                        MessageBox.Show("Není co exportovat - výpočet je prázdný!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Splitting on '\r' leaves the '\n' at the start of each following line, which
                    // Replace removes from the key.
                    foreach (string sRadek in txtPlechyVysledek.Text.Split('\r'))
                    {
                        arrR = sRadek.Split(':');
                        // Only arrR[1] is kept, so text after a second colon on the same line is
                        // dropped.
                        objDic.Add(arrR[0].Replace("\n", "") + ":", arrR[1]);
                    }
                    objDic.Add("Hmotnost (kg)", txtPlechyHmotnost.Text);
                    objDic.Add("Nát. plocha (m2)", txtPlechyNatPlocha.Text);
                    objDic.Add("Čas pálení (min)", txtPlechyCasPaleni.Text);
                    objDic.Add("Čas tryskání (min)", txtPlechyCasTryskani.Text);
                    objDic.Add("Čas broušení (min)", txtPlechyCasBrouseni.Text);
                }
                else if (selst == 1)
                {
                    if (txtProfilyVysledek.Text == "")
                    {
                        MessageBox.Show("Není co exportovat - výpočet je prázdný!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    foreach (string sRadek in txtProfilyVysledek.Text.Split('\r'))
                    {
                        arrRP = sRadek.Split(':');
                        objDic.Add(arrRP[0].Replace("\n", "") + ":", arrRP[1]);
                    }
                    objDic.Add("Hmotnost (kg/m)", txtProfilyHmZaM.Text);
                    objDic.Add("Hmotnost (kg)", txtProfilyHmotnost_Delka.Text);
                    objDic.Add("Nát. plocha (m2)", txtProfilyNatPlocha.Text);
                    objDic.Add("Čas řezání (min)", txtProfilyCasRezani.Text);
                    objDic.Add("Čas tryskání (min)", txtProfilyCasTryskani.Text);
                }
                else
                {
                    if (txtProfilyOstVysledek.Text == "")
                    {
                        MessageBox.Show("Není co exportovat - výpočet je prázdný!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    foreach (string sRadek in txtProfilyOstVysledek.Text.Split('\r'))
                    {
                        arrRO = sRadek.Split(':');
                        objDic.Add(arrRO[0].Replace("\n", "") + ":", arrRO[1]);
                    }
                    objDic.Add("Hmotnost (kg/m)", txtProfOstHmZaM.Text);
                    objDic.Add("Hmotnost (kg)", txtProfOstHm_delka.Text);
                    objDic.Add("Nát. plocha (m2)", txtProfOstNatPlocha.Text);
                    objDic.Add("Čas řezání (min)", txtProfOstCasRezani.Text);
                    objDic.Add("Čas tryskání (min)", txtProfOstCasTrysk.Text);
                }
                {
                    tpv.ExportToExcel objEx = new tpv.ExportToExcel();
                    objEx.Nazev = "Výpočet hmotnosti";
                    {
                        // A new, empty grid is passed along with the pairs.
                        DataGridView dgw = new DataGridView();
                        objEx.ExportDoExcelu1(objDic, dgw, "Vypocet_hmotnosti");
                    }
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, true, "TPV výpočty");
            }

        }

        /// <summary>
        /// Both radio buttons sit in groupBox2, so switching either one changes
        /// rbProfHmotnost.Checked, and this handler swaps the input and result captions in both
        /// directions.
        /// </summary>
        private void rbProfHmotnost_CheckedChanged(object sender, EventArgs e)
        {
            if (rbProfHmotnost.Checked)//vyber hmotnosti
            {
                lblProfilyDelka_Hmotnost.Text = "Délka (mm)";
                lblProfily_Hmotnost_Delka_Vysl.Text = "Hmotnost (kg)";
            }
            else
            {
                lblProfilyDelka_Hmotnost.Text = "Hmotnost (kg)";
                lblProfily_Hmotnost_Delka_Vysl.Text = "Délka (mm)";
            }
        }

        /// <summary>
        /// Same swap on the third tab: kinds at index 0 and 1 take the length or mass in R3, the
        /// others in R2; index -1 falls into the first group.
        /// </summary>
        private void rbProfOstHmotnost_CheckedChanged(object sender, EventArgs e)
        {
            if (rbProfOstHmotnost.Checked)//vyber hmotnosti
            {
                if (cboProfilOst.SelectedIndex <= 1)
                {
                    lblProfOstR3.Text = "Délka (mm)";
                    lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                }
                if (cboProfilOst.SelectedIndex >= 2)
                {
                    lblProfOstR2.Text = "Délka (mm)";
                    lblProfilyOst_Hm_Kg_Vysl.Text = "Hmotnost (kg)";
                }
            }
            else
            {
                if (cboProfilOst.SelectedIndex <= 1)
                {
                    lblProfOstR3.Text = "Hmotnost (kg)";
                    lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                }
                if (cboProfilOst.SelectedIndex >= 2)
                {
                    lblProfOstR2.Text = "Hmotnost (kg)";
                    lblProfilyOst_Hm_Kg_Vysl.Text = "Délka (mm)";
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double-clicking the title label only restores a maximised window; maximising is done
        /// from the context menu.
        /// </summary>
        private void mylblGradient2_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        private void rbProfOstDelka_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the same help topic as toolStripMenuItemNapoveda_Click.
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "380");
        }


        private void btnTisk2_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void bntNahled_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        /// <summary>
        /// Prints or previews through tpv.DGVPrinter: the hidden, empty dataGridView1 is passed as
        /// the table, and the report itself is the subtitle, built from the current tab's summary
        /// and result boxes.
        /// </summary>
        private void Tisk(bool Preview)
        {
            //kontrola registrace
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            try
            {
                tpv.DGVPrinter printer = new tpv.DGVPrinter();
                printer.Title = "Výpočet hmotnosti";
                printer.PageSettings.Landscape = false;//natočení papíru
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "Petr Svoboda - TPV výpočty";
                printer.FooterSpacing = 15;
                printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold);
                printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold);


                // The subtitle starts with a blank line, then the inputs under one heading and the
                // results under another.
                string sVys = "\r\n";

                sVys += "Zadání:\r\n";

                if (tabControl1.SelectedIndex == 0)
                {
                    sVys += txtPlechyVysledek.Text + "\r\n";

                    sVys += "\r\n";

                    sVys += "Výsledek:\r\n";

                    sVys += "Hmotnost (kg): " + txtPlechyHmotnost.Text + "\r\n";
                    sVys += "Nát. plocha (m2): " + txtPlechyNatPlocha.Text + "\r\n";
                    sVys += "Čas pálení (min): " + txtPlechyCasPaleni.Text + "\r\n";
                    sVys += "Čas tryskání (min): " + txtPlechyCasTryskani.Text + "\r\n";
                    sVys += "Čas broušení (min): " + txtPlechyCasBrouseni.Text + "\r\n";
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    sVys += txtProfilyVysledek.Text + "\r\n";

                    sVys += "\r\n";

                    sVys += "Výsledek:\r\n";

                    // Result captions are read from the labels because the mode radio changes
                    // them, so the printed captions match the mode used.
                    sVys += lblProfily_Hmotnost_Kg_M.Text + " " + txtProfilyHmZaM.Text + "\r\n";
                    sVys += lblProfily_Hmotnost_Delka_Vysl.Text + " " + txtProfilyHmotnost_Delka.Text + "\r\n";
                    sVys += "Nát. plocha (m2): " + txtProfilyNatPlocha.Text + "\r\n";
                    sVys += "Čas řezání (min): " + txtProfilyCasRezani.Text + "\r\n";
                    sVys += "Čas tryskání (min): " + txtProfilyCasTryskani.Text + "\r\n";



                }
                else
                {
                    tabControl1.SelectedTab = tabPage3;

                    tabPage3.Show();

                    sVys += txtProfilyOstVysledek.Text + "\r\n";

                    sVys += "\r\n";

                    sVys += "Výsledek:\r\n";

                    sVys += label27.Text + " " + txtProfOstHmZaM.Text + "\r\n";
                    sVys += lblProfilyOst_Hm_Kg_Vysl.Text + " " + txtProfOstHm_delka.Text + "\r\n";
                    sVys += "Nát. plocha (m2): " + txtProfOstNatPlocha.Text + "\r\n";
                    sVys += "Čas řezání (min): " + txtProfOstCasRezani.Text + "\r\n";
                    sVys += "Čas tryskání (min): " + txtProfOstCasTrysk.Text + "\r\n";

                }

                printer.SubTitle = sVys;

                if (Preview)
                {
                    printer.PrintPreviewNoDisplay(dataGridView1);
                }
                else
                {
                    printer.PrintDataGridView(dataGridView1);
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, true, "TPV výpočty");
            }
        }

        private void toolStripMenuItemExpDoExcelu_Click(object sender, EventArgs e)
        {
            // Passes null sender and arguments; the export handler does not read them.
            btnExportToExcel_Click(null, null);
        }

        private void toolStripMenuItemNahled_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        private void toolStripMenuItemNapoveda_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "tpv.chm", HelpNavigator.TopicId, "380");
        }

        private void toolStripMenuItemTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItemVypocet_Click(object sender, EventArgs e)
        {
            // Runs the same validation and calculation as the Výpočet button.
            myBtnVypocet_Click(null, null);
        }

        private void toolStripMenuItemZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles between maximised and normal; a minimised window is left unchanged.
        /// </summary>
        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }


    }

}
