/*
 * Provides WinForms pieces for the tpv program: a drawn separator line, preset button and
 * gradient-label subclasses, two ways of showing subscript text, a black-bordered tool strip
 * renderer, a flags enum of program modules, a designer drop-down for picking rounded corners,
 * database version checks and a DataGridView printer. The objDb helpers pass query text from ac.de
 * to ADO or AdoSQLite. CheckDbVersion first upgrades the connection chosen by
 * SetConnStringToSaveDb through CheckDbVersionSave, then runs the steps for each version number
 * above the stored one on the default connection. The print class is set up through write-only
 * properties before Print wires the PrintDocument events. BeginPrint resets the paging state, and
 * printDocument1_PrintPage advances it one page at a time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// User control that paints a one-pixel black line along its top edge; only its width matters
    /// visually.
    /// </summary>
    public class LineSeparator : UserControl
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public LineSeparator()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            Paint += LineSeparator_Paint;
            // A zero height in MaximumSize means no height limit, so only the width is capped at
            // 2000 pixels; MinimumSize keeps the control at least 2 pixels tall.
            MaximumSize = new System.Drawing.Size(2000,0);
            MinimumSize = new System.Drawing.Size(0,2);
            Width = 350;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Draws from (0,0) to (Width,0) on every paint, so a resize repaints the line at the new
        /// width without any stored state.
        /// </summary>
        void LineSeparator_Paint(object sender, PaintEventArgs e)
        {
            var graphics = e.Graphics;
            graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(0,0), new System.Drawing.Point(this.Width, 0));
        }
    }

    /// <summary>
    /// Holds only the ModulyProgramu flags enum; the constructor has no body.
    /// </summary>
    public class ModulyProg
    {
        public ModulyProg()
        {
        }

        /// <summary>
        /// Each member is a distinct power of two, so members can be combined with | and tested
        /// with &amp;, for example _Hmotnosti | _Vrtani gives 2 + 512 = 514.
        /// </summary>
        [Flags] public enum ModulyProgramu
        {
            /// <summary>
            /// _All is a single bit like the other members, not the union of them, so testing for
            /// _All checks only bit value 1.
            /// </summary>
            _All = 1,
            _Hmotnosti = 2,
            _Svarovani = 4,
            _Souradnice = 8,
            _NormySpoj = 16,
            _NormyOceli = 32,
            _Obrob = 64,
            _Tolerance = 128,
            _Soustruzeni = 256,
            _Vrtani = 512,
            _Hmotnosti2 = 1024,
            _Paleni = 2048,
            _OptDel = 4096,
            _Profily = 8192,
            _Stehovani = 16384,
            _Frezovani = 32768,
            Frezovani_Edit = 65536,
            Frezovani_Horak_FrezovaniPlechuPlocheOceli = 131072,
            NormyOceli3 = 262144,
            NormySpoj = 524288,
            Paleni = 1048576,
            Soustruzeni_Renrario_Velky = 2097152,
            Stehovani_Stehovani = 4194304,
            Svarovani_Svarovani = 8388608,
            TV_Profily = 16777216,
            Tolerance = 33554432,
            Vrtani_Renrario_Velky = 67108864,
            VypocetSvarovani = 134217728,
            VypoctyHmotnosti = 268435456,
            Obrobitelnost = 536870912
        }
    }

    /// <summary>
    /// Button preset to 101x23 pixels on a Gainsboro background, with all four corners rounded at
    /// radius 3 through the CustomButton properties.
    /// </summary>
    public class MyButton : CustomButton
    {
        public MyButton()
        {
            this.Width = 101;
            this.Height = 23;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CornerRadius = 3;
            this.RoundCorners = tpv.Corners.All;
        }        
    }

    /// <summary>
    /// Gradient label preset to a 46-pixel height, white bold text centred in the control,
    /// LightGray as barva1 and a vertical gradient mode.
    /// </summary>
    public class MylblGradient : lblGradient
    {
        public MylblGradient()
        {
            this.AutoSize = false;
            this.Font = new System.Drawing.Font(ac.de(845107849), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.White;
            this.barva1 = System.Drawing.Color.LightGray;
            this.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Height = 46;
            // AutoSize is set to false both before and after the auto-size mode change, so the
            // label keeps the fixed 46-pixel height.
            this.SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.AutoSize = false;
        }
    }

    /// <summary>
    /// Label that draws NormalText followed by SubScriptText in a smaller font, instead of drawing
    /// its own Text property.
    /// </summary>
    public class MylblSubscript : System.Windows.Forms.Label
    {
        /// <summary>
        /// Both strings are public fields, not properties, so assigning them does not repaint the
        /// label; call Invalidate afterwards for the change to show.
        /// </summary>
        public string NormalText, SubScriptText;
        /// <summary>
        /// Fixed 6.25 pt bold font for the subscript part, created once per label instance.
        /// </summary>
        System.Drawing.Font subfont = new System.Drawing.Font(ac.de(845107849), 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238))); 

        public MylblSubscript():base()
        {
        }
               
        /// <summary>
        /// NormalText is measured with GenericTypographic, the same format used to draw it, so the
        /// subscript begins exactly where the measured text ends. The subscript is drawn at x =
        /// measured width and y = height / 2.5; for example, a 20-pixel-high NormalText puts the
        /// subscript 8 pixels down.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(this.ForeColor);
            //get coordinate for the point of 'SubScriptText rendering
            System.Drawing.Size textSize = System.Drawing.Size.Round(e.Graphics.MeasureString(this.NormalText, this.Font,new System.Drawing.Size(Int32.MaxValue,Int32.MaxValue),System.Drawing.StringFormat.GenericTypographic));

            //draw normal text since OnPaint never call base.
            e.Graphics.DrawString(NormalText, this.Font, brush, 0, 0,System.Drawing.StringFormat.GenericTypographic);
            
            //draw the subscript
            e.Graphics.DrawString(SubScriptText, subfont, brush,textSize.Width, (textSize.Height/2.5F),System.Drawing.StringFormat.GenericTypographic);

            // The brush is created on every paint and disposed here; only the subfont field lives
            // longer than one paint.
            brush.Dispose();
        }

        void MylblSubscript_FontChanged(object sender,EventArgs e)
        {
            subfont = new System.Drawing.Font(this.Font.FontFamily,this.Font.Size/1.0F, this.Font.Style);
        }
    }

    /// <summary>
    /// Read-only, borderless rich text box that can reformat the first occurrence of SubScriptText
    /// inside Text as a subscript or superscript.
    /// </summary>
    public class MyRtbSubSrcipt : System.Windows.Forms.RichTextBox 
    {
        /// <summary>
        /// Text searched for by SetSubscript and SetSuperScript; it starts empty.
        /// </summary>
        private string subscripttext = string.Empty;
        /// <summary>
        /// Points added to the control's font size for the marked text; -2 turns a 10 pt font into
        /// 8 pt.
        /// </summary>
        private int customFontSize = -2;
        /// <summary>
        /// Pixel offset applied as SelectionCharOffset; a negative value lowers the text.
        /// SetSuperScript negates it, so the default -3 raises the text by 3 pixels there.
        /// </summary>
        private int customCharOffSet = -3;

        public MyRtbSubSrcipt():base()
        {
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReadOnly = true;
            this.TabStop = false;            
        }

        /// <summary>
        /// Passes straight through to RichTextBox.Text; setting it does not reapply any subscript
        /// formatting.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Setting this only stores the value and repaints. The text is formatted only when
        /// SetSubscript or SetSuperScript is called.
        /// </summary>
        public string SubScriptText
        {
            get
            {
                return subscripttext;
            }
            set
            {
                subscripttext = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Like SubScriptText, changing this takes effect only on the next SetSubscript or
        /// SetSuperScript call.
        /// </summary>
        public int CustomFontSize
        {
            get
            {
                return customFontSize;
            }
            set
            {
                customFontSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Stored as given and used signed by SetSubscript and negated by SetSuperScript.
        /// </summary>
        public int CustomCharOffset
        {
            get
            {
                return customCharOffSet;
            }
            set
            {
                customCharOffSet = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Finds the first match of subscripttext in Text, selects it, and gives the selection a
        /// font customFontSize points away from the control font. A bold control font gives a bold
        /// result. The selection stays on the marked text afterwards. An empty subscripttext
        /// matches at index 0 and selects nothing.
        /// </summary>
        public void SetSubscript()
        {
            int index = -1;
            // String.IndexOf does a culture-sensitive search here; index -1 means no match, and
            // then nothing is changed.
            index = Text.IndexOf(subscripttext);
            if (index != -1)
            {
                // The font is rebuilt from family and size only, so italic or underline on the
                // control font is not carried over; only Bold is checked below.
                System.Drawing.Font subfont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size + customFontSize);
                if (this.Font.Bold == true)
                    subfont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size + customFontSize, System.Drawing.FontStyle.Bold);
                // Both SelectionCharOffset and SelectionFont act on the current selection, so the
                // text must be selected before they are set.
                this.Select(index, subscripttext.Length);
                this.SelectionCharOffset = customCharOffSet;
                this.SelectionFont = subfont;
            }
        }

        /// <summary>
        /// Same steps as SetSubscript, but with the opposite character offset.
        /// </summary>
        public void SetSuperScript()
        {
            int index = -1;
            index = Text.IndexOf(subscripttext);
            if (index != -1)
            {
                System.Drawing.Font subfont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size + customFontSize);
                if (this.Font.Bold == true)
                    subfont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size + customFontSize, System.Drawing.FontStyle.Bold);
                this.Select(index, subscripttext.Length);
                // Negating the offset makes the default -3 into +3, which raises the text above
                // the baseline.
                this.SelectionCharOffset = -customCharOffSet;
                this.SelectionFont = subfont;
            }
        }
    }

    /// <summary>
    /// System tool strip renderer that also draws a solid black frame around the tool strip.
    /// </summary>
    public class MyToolStripRenderer : ToolStripSystemRenderer
    {
        public MyToolStripRenderer(): base(){}

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBorder(e);
            // The frame is drawn after the base border, so it is painted over the system border
            // inside AffectedBounds.
            ControlPaint.DrawBorder(e.Graphics, e.AffectedBounds, System.Drawing.Color.Black, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>
    /// Static database helpers; each call makes its own ADO or AdoSQLite instance and sets its
    /// query before running it.
    /// </summary>
    public static class objDb
    {
        public static string registrovanaVerze()
        {
            ADO db = new ADO();
            db.SetQuery = ac.de(845126121);            
            DataTable dt = db.ReturnDataTable();
            string current_user = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            if (dt.Rows[0][0].ToString() == ac.de(845126110) && dt.Rows[0][1].ToString() == current_user)
                return string.Empty;
            return ac.de(845129259);
        }

        /// <summary>
        /// Runs one fixed query through ADO and returns the whole result table to the caller.
        /// </summary>
        public static DataTable GetHustota()
        {
            ADO db = new ADO();
            db.SetQuery = ac.de(845129225);
            return db.ReturnDataTable();
        }

        /// <summary>
        /// Reads the stored version number as one integer through AdoSQLite.
        /// </summary>
        public static int GetDbVerFromDb()
        {
            AdoSQLite db = new AdoSQLite();
            db.SetQuery = ac.de(845129403);
            return db.ReturnIntOneValue();
        }
        
        /// <summary>
        /// Upgrades the stored data step by step. Each block runs when the stored version is below
        /// its threshold, so version 5 runs the &lt;6, &lt;7, &lt;8 and &lt;9 blocks in that order.
        /// The version is read once, before any step runs. Any exception is caught by the outer
        /// handler and written to ErrToLog, so callers never see it.
        /// </summary>
        public static void CheckDbVersion()
        {
            // Runs first and handles its own errors, so a failure there does not stop the checks
            // below.
            CheckDbVersionSave();
            try 
            {
                // This instance is only used for the update commands; the version itself is read
                // by GetDbVerFromDb through a separate instance.
                AdoSQLite db = new AdoSQLite();
                db.SetQuery = ac.de(845129403);
                int _version = GetDbVerFromDb();
                // When fce.IsUltimate() is true, a version above 9 shows an error and stops before
                // any update runs.
                if (fce.IsUltimate() && _version > 9)
                {
                    MessageBox.Show(ac.de(845129372), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Version 1 is rejected with an error and never upgraded; versions 0 and 2 go
                // through every step from <3 onwards.
                if (_version == 1)
                {
                    MessageBox.Show(ac.de(845129573), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_version < 3)
                {
                    db.SetQuery = ac.de(845128760);
                    db.ExecuteCommand();
                }
                if (_version < 4)
                {
                    db.SetQuery = ac.de(845128845);
                    db.ExecuteCommand();
                }
                if (_version < 5)
                {
                    db.SetQuery = ac.de(845128520);
                    db.ExecuteCommand();
                }
                if (_version < 6)
                {
                    db.SetQuery = ac.de(845131587);
                    db.ExecuteCommand();
                }
                // The version 7 step runs one command, then reads a single value s1 and uses it to
                // build one combined command.
                if (_version < 7)
                {
                    db.SetQuery = ac.de(845130779);
                    db.ExecuteCommand();

                    db.SetQuery = ac.de(845130986);
                    DataTable dt = db.ReturnDataTable();
                    // Only the first column of the first row is used; an empty result throws and
                    // sends control to the outer catch.
                    string s1 = dt.Rows[0][0].ToString();
                    string sql = string.Empty;
                        // s1 is joined into the command text as plain text between each fragment
                        // pair, 13 times, and the final fragment is added after the last pair.
                        sql += ac.de(845131051) + s1 + ac.de(845131254);
                        sql += ac.de(845131204) + s1 + ac.de(845131254);
                        sql += ac.de(845130469) + s1 + ac.de(845131254);
                        sql += ac.de(845130626) + s1 + ac.de(845131254);
                        sql += ac.de(845129891) + s1 + ac.de(845131254);
                        sql += ac.de(845130048) + s1 + ac.de(845131254);
                        sql += ac.de(845133423) + s1 + ac.de(845131254);
                        sql += ac.de(845133578) + s1 + ac.de(845131254);
                        sql += ac.de(845132843) + s1 + ac.de(845131254);
                        sql += ac.de(845133046) + s1 + ac.de(845131254);
                        sql += ac.de(845133204) + s1 + ac.de(845131254);
                        sql += ac.de(845132469) + s1 + ac.de(845131254);
                        sql += ac.de(845132624) + s1 + ac.de(845131254);
                        sql += ac.de(845131889);

                        // The whole concatenated text goes to the database as a single command.
                        db.SetQuery = sql;
                        db.ExecuteCommand();
                }
                if (_version < 8)
                {
                    db.SetQuery = ac.de(845135714);
                    db.ExecuteCommand();
                }
                // The version 9 step uses a new AdoSQLite instance, so nothing set on the earlier
                // one carries over.
                if (_version < 9)
                {
                    db = new AdoSQLite();
                    string datum = string.Empty;
                    try
                    {
                        db.SetQuery = ac.de(845041369);
                        db.ExecuteCommand();

                        db.SetQuery = ac.de(845130986);
                        DataTable d1 = db.ReturnDataTable();
                        // datum keeps its empty initial value if this read fails, and the recovery
                        // command in the catch then receives that empty string.
                        datum = d1.Rows[0][0].ToString();

                        db.SetQuery = ac.de(845041620);
                        // The parameterised command runs inside a transaction that is committed
                        // only once it has succeeded.
                        db.AddParameter(ac.de(845028763), datum);
                        db.ExcecuteCommandTransaction();
                        db.ConfirmTransaction();
                    }
                    catch (Exception e)
                    {
                        // On any failure in this step, the transaction is rolled back first, then
                        // a second parameterised command is tried with the same datum.
                        db.RejectTransaction();
                        try
                        {
                            // Errors from this recovery command are swallowed so that the original
                            // exception is the one rethrown.
                            db.SetQuery = ac.de(845028756);
                            db.AddParameter(ac.de(845028763), datum);
                            db.ExecuteCommand();
                        }
                        catch
                        {
                        }
                        // Rethrown to the outer catch, which logs it; later steps are not run.
                        throw e;
                    }
                }
            }
            catch (Exception e)
            {
                // Logging is the only handling: the method returns normally even when an upgrade
                // step failed.
                new ErrToLog(e);
            }
        }

        /// <summary>
        /// Same pattern as CheckDbVersion for the connection chosen by SetConnStringToSaveDb, with
        /// steps for stored versions below 2 and below 3. Errors are logged and not rethrown.
        /// </summary>
        private static void CheckDbVersionSave()
        {
            try
            {
                AdoSQLite db = new AdoSQLite();
                // The connection string is set before the version query and again before each
                // update command.
                db.SetConnStringToSaveDb();
                db.SetQuery = ac.de(845028825);
                int _version = db.ReturnIntOneValue();
                if (_version < 2)
                {
                    db.SetConnStringToSaveDb();
                    db.SetQuery = ac.de(845027889);
                    db.ExecuteCommand();
                }
                if (_version < 3)
                {
                    db.SetConnStringToSaveDb();
                    db.SetQuery = ac.de(845028311);
                    db.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                // Logged only, so CheckDbVersion goes on to the main checks after a failure here.
                new ErrToLog(e);
            }
        }
    }

    /// <summary>
    /// Prints or previews the visible columns and rows of a DataGridView as a bordered table. Each
    /// page has the document name and date above the top margin and a grey column header row. The
    /// paging state lives in fields that persist between PrintPage calls.
    /// </summary>
    public class print
    {
        /// <summary>
        /// One PrintDocument per print instance, so repeated Print calls reuse the same document
        /// and its event subscriptions.
        /// </summary>
        protected PrintDocument printDocument1 = new PrintDocument();
        DataGridView dataGridView1;
        StringFormat strFormat; //Used to format the grid rows.
        /// <summary>
        /// Hold the left edge and width of each visible column, in the order of the Columns
        /// collection. They are filled on the first page and indexed by a running count of visible
        /// columns when drawing.
        /// </summary>
        ArrayList arrColumnLefts = new ArrayList();//Used to save left coordinates of columns
        ArrayList arrColumnWidths = new ArrayList();//Used to save column widths
        int iCellHeight = 0; //Used to get/set the datagridview cell height
        int iTotalWidth = 0;
        /// <summary>
        /// Index of the next grid row to print; it carries over from one page to the next and is
        /// reset by BeginPrint.
        /// </summary>
        int iRow = 0;//Used as counter
        bool bFirstPage = false; //Used to check whether we are printing first page
        bool bNewPage = false;// Used to check whether we are printing a new page
        int iHeaderHeight = 0; //Used for the header height
        string documentName = string.Empty;
        bool usePreview = false;
        /// <summary>
        /// Copied into DefaultPageSettings by Print, so set LandscapeFormat before calling Print.
        /// </summary>
        private bool LandscapeFormatIsActive = false;
        /// <summary>
        /// Shared by all cells; its Alignment is rewritten for each cell just before drawing.
        /// </summary>
        StringFormat DataAlignmentFormat;

        public print()
        {
        }

        /// <summary>
        /// Write-only; Print copies the value into the document name and also draws it as the page
        /// title.
        /// </summary>
        public string SetDocumentName { set { documentName = value; } }
        public bool UsePreviewDialog { set { usePreview = value; } }
        public bool LandscapeFormat { set { LandscapeFormatIsActive = value; } }

        /// <summary>
        /// Wires the page handlers and init code, stores the grid, and then either shows a preview
        /// or shows the print dialog and prints when the user clicks OK. The grid field is assigned
        /// before printing starts because BeginPrint reads it then.
        /// </summary>
        public void Print(DataGridView dataGridView1)
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
            pd.Document = printDocument1; //add the document to the dialog box...        
            pd.UseEXDialog = true;
            // Removing the handler before adding it keeps exactly one PrintPage subscription when
            // Print is called again on the same object.
            printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // Runs at the start of every print or preview pass and resets the row index, page
            // flags and column lists. Without this, a print started from the preview would begin
            // after the last row that was already previewed.
            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler((sender, e) =>
            {
                //Init Code here
                try
                {
                    strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Near;
                    strFormat.LineAlignment = StringAlignment.Center;
                    strFormat.Trimming = StringTrimming.EllipsisCharacter;
                    DataAlignmentFormat = new StringFormat();
                    DataAlignmentFormat.Alignment = StringAlignment.Far;
                    DataAlignmentFormat.LineAlignment = StringAlignment.Near;
                    DataAlignmentFormat.Trimming = StringTrimming.EllipsisCharacter;
                    // The column lists are cleared because the first page appends to them; without
                    // clearing, old entries would shift the indexes.
                    arrColumnLefts.Clear(); arrColumnWidths.Clear();
                    iCellHeight = 0; iRow = 0; bFirstPage = true; bNewPage = true;
                    iTotalWidth = 0;
                    // Adds up the widths of the visible columns only; the first page scales each
                    // column by this total.
                    foreach (DataGridViewColumn GridCol in this.dataGridView1.Columns)
                    {
                        if (!GridCol.Visible) continue;
                        iTotalWidth += GridCol.Width;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ac.de(845027707), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });            
            this.dataGridView1 = dataGridView1;
            printDocument1.DocumentName = this.documentName;
            printDocument1.DefaultPageSettings.Landscape = LandscapeFormatIsActive;
            // Mono's preview draws each page on a sheet of the paper's upright size and cuts a landscape
            // page off at the side, so the preview gets a landscape page as upright paper turned sideways.
            printDocument1.QueryPageSettings += (sender, e) =>
            {
                // Only landscape pages during a preview are changed; a real print keeps the
                // landscape settings as they are.
                if (!e.PageSettings.Landscape || !printDocument1.PrintController.IsPreview) return;
                PaperSize papir = e.PageSettings.PaperSize;
                // Swaps the paper's width and height (in hundredths of an inch), so 827 x 1169
                // becomes 1169 x 827, and then clears the landscape flag.
                e.PageSettings.PaperSize = new PaperSize(papir.PaperName, papir.Height, papir.Width);
                e.PageSettings.Landscape = false;
            };
            // In preview mode the print dialog is never shown; the preview window has its own
            // print button that prints the same document.
            if (this.usePreview == true)
            {
                System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.ShowDialog();
            }
            else
            {
                if (System.Windows.Forms.DialogResult.OK == pd.ShowDialog())
                {
                    printDocument1.Print();
                }
            }
        }

        /// <summary>
        /// Draws one page. Rows are drawn from iRow downwards until the next row would cross the
        /// bottom margin. That row then stays at iRow and HasMorePages asks for another page. Any
        /// exception is shown in a message box.
        /// </summary>
        protected virtual void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int iLeftMargin = e.MarginBounds.Left;
                int iTopMargin = e.MarginBounds.Top;
                bool bMorePagesToPrint = false;
                int iTmpWidth = 0;

                //For the first page to print set the cell width and header height
                if (bFirstPage)
                {
                    // Column geometry is computed only on the first page and reused on later
                    // pages.
                    foreach (DataGridViewColumn GridCol in this.dataGridView1.Columns)
                    {
                        if (!GridCol.Visible) continue;
                        // The expression simplifies to floor(Width * MarginWidth / iTotalWidth),
                        // so columns keep their proportions across the printable width. For
                        // example, widths 100 and 300 with an 800-pixel margin width give 200 and
                        // 600.
                        iTmpWidth = (int)(Math.Floor((double)((double)GridCol.Width /
                                       (double)iTotalWidth * (double)iTotalWidth *
                                       ((double)e.MarginBounds.Width / (double)iTotalWidth))));

                        // Measured with the column's text width as the wrap width, plus 11 pixels
                        // of padding. The loop overwrites the value on each pass, so the height of
                        // the last visible column is the one used for all headers.
                        iHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText,
                                    GridCol.InheritedStyle.Font ?? this.dataGridView1.Font, iTmpWidth).Height) + 11;

                        arrColumnLefts.Add(iLeftMargin);
                        arrColumnWidths.Add(iTmpWidth);
                        iLeftMargin += iTmpWidth;
                    }
                }
                //Loop till all the grid rows not get printed
                while (iRow <= this.dataGridView1.Rows.Count - 1)
                {
                    // The row is read by index; if it does not fit, iRow is left as it is, so it
                    // becomes the first row on the next page.
                    DataGridViewRow GridRow = this.dataGridView1.Rows[iRow];
                    //Set the cell height
                    iCellHeight = GridRow.Height + 5;
                    // iCount walks the visible columns so that it matches the entries in
                    // arrColumnLefts and arrColumnWidths.
                    int iCount = 0;
                    //Check whether the current page settings allows more rows to print
                    if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        // Marks the next page as needing a header, and ends this page before
                        // drawing the row that does not fit.
                        bNewPage = true;
                        bFirstPage = false;
                        bMorePagesToPrint = true;
                        break;
                    }
                    else
                    {
                        // The header row is drawn once per page, before that page's first data
                        // row.
                        if (bNewPage)
                        {
                            //Draw Header
                            e.Graphics.DrawString(documentName, new System.Drawing.Font(this.dataGridView1.Font,
                                    System.Drawing.FontStyle.Bold),
                                    Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top -
                                    e.Graphics.MeasureString(documentName,
                                    new System.Drawing.Font(this.dataGridView1.Font, System.Drawing.FontStyle.Bold),
                                    e.MarginBounds.Width).Height - 13);
                            // The date and time text is right-aligned to the margin by subtracting
                            // its measured width from the margin width. It sits on the same line
                            // as the title, above the top margin.
                            string sVystup = DateTime.Now.ToLongDateString() + ac.de(845104150) + DateTime.Now.ToShortTimeString();
                            e.Graphics.DrawString(sVystup,
                                    new System.Drawing.Font(this.dataGridView1.Font, System.Drawing.FontStyle.Bold),
                                    Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(sVystup,
                                    new System.Drawing.Font(this.dataGridView1.Font, System.Drawing.FontStyle.Bold),
                                    e.MarginBounds.Width).Width), e.MarginBounds.Top -
                                    e.Graphics.MeasureString(documentName,
                                    new System.Drawing.Font(new System.Drawing.Font(
                                    this.dataGridView1.Font, System.Drawing.FontStyle.Bold), System.Drawing.FontStyle.Bold),
                                    e.MarginBounds.Width).Height - 13);

                            //Draw Columns                 
                            iTopMargin = e.MarginBounds.Top;
                            // Each visible column gets a LightGray box with a black border and its
                            // header text, trimmed with an ellipsis if it does not fit.
                            foreach (DataGridViewColumn GridCol in this.dataGridView1.Columns)
                            {
                                if (!GridCol.Visible) continue;
                                e.Graphics.FillRectangle(new SolidBrush(Color.LightGray),
                                    new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight));

                                 e.Graphics.DrawRectangle(Pens.Black,
                                    new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight));

                                e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font ?? this.dataGridView1.Font,
                                    new SolidBrush(GridCol.InheritedStyle.ForeColor.IsEmpty ? this.dataGridView1.ForeColor : GridCol.InheritedStyle.ForeColor),
                                    new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight), strFormat);
                                iCount++;
                            }
                            // iTopMargin moves below the header row, so the first data row starts
                            // right under it.
                            bNewPage = false;
                            iTopMargin += iHeaderHeight;
                        }
                        iCount = 0;
                        //Draw Columns Contents
                        foreach (DataGridViewCell Cel in GridRow.Cells)
                        {
                            // Hidden cells are skipped without moving iCount, so the geometry
                            // index stays in step with the visible columns.
                            if (!Cel.Visible) continue;
                            if (Cel.Value != null)
                            {
                                // The column's default cell style decides the horizontal
                                // alignment: the three Right values map to Far, the three Left
                                // values and NotSet map to Near, and every other value maps to
                                // Center.
                                if (this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ||
                                    this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.BottomRight ||
                                    this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.TopRight)
                                {
                                    DataAlignmentFormat.Alignment = StringAlignment.Far;
                                }
                                else if (this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft ||
                                    this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.BottomLeft ||
                                    this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.TopLeft)
                                {
                                    DataAlignmentFormat.Alignment = StringAlignment.Near;
                                }
                                else if (this.dataGridView1.Columns[Cel.ColumnIndex].DefaultCellStyle.Alignment == DataGridViewContentAlignment.NotSet )
                                {
                                    DataAlignmentFormat.Alignment = StringAlignment.Near;
                                }
                                else
                                {
                                    DataAlignmentFormat.Alignment = StringAlignment.Center;
                                }

                                // Draws the formatted value inside the cell box, which is the row
                                // height plus 5 pixels. A cell with a null Value gets only its
                                // border.
                                e.Graphics.DrawString(Cel.FormattedValue.ToString(), Cel.InheritedStyle.Font ?? this.dataGridView1.Font,
                                        new SolidBrush(Cel.InheritedStyle.ForeColor),
                                        new RectangleF((int)arrColumnLefts[iCount],
                                        (float)iTopMargin, (int)arrColumnWidths[iCount],
                                        (float)iCellHeight), DataAlignmentFormat);
                            }
                            // The border is drawn for every visible cell, even an empty one, so
                            // the grid lines have no gaps.
                            e.Graphics.DrawRectangle(System.Drawing.Pens.Black,
                                    new System.Drawing.Rectangle((int)arrColumnLefts[iCount],
                                    iTopMargin, (int)arrColumnWidths[iCount], iCellHeight));

                            iCount++;
                        }
                    }
                    // Advances only after the row has been drawn, moving one row down.
                    iRow++;
                    iTopMargin += iCellHeight;
                }


                //If more lines exist, print another page.
                if (bMorePagesToPrint)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, ac.de(845027707), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Designer drop-down editor that shows one check box per corner and turns the checked items
    /// into a Corners flag value.
    /// </summary>
    public class RoundCornersEditor : System.Drawing.Design.UITypeEditor
    {
        public RoundCornersEditor()
            : base()
        {
        }

        /// <summary>
        /// DropDown makes the property grid show an arrow that opens the list under the property.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Returns the value unchanged when it is not a Corners value or when no provider or editor
        /// service is available.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (!(value is Corners) || provider == null) return value;
            var editorService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
            if (editorService != null)
            {
                System.Windows.Forms.CheckedListBox checkedListBox = new System.Windows.Forms.CheckedListBox();
                checkedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                checkedListBox.CheckOnClick = true;
                // The initial check states come from the RoundCorners of the instance being
                // edited, so the editor expects context.Instance to be a CustomButton.
                checkedListBox.Items.Add(ac.de(845027760), (((CustomButton)context.Instance).RoundCorners & tpv.Corners.TopLeft) == tpv.Corners.TopLeft);
                checkedListBox.Items.Add(ac.de(845027726), (((CustomButton)context.Instance).RoundCorners & tpv.Corners.TopRight) == tpv.Corners.TopRight);
                checkedListBox.Items.Add(ac.de(845027743), (((CustomButton)context.Instance).RoundCorners & tpv.Corners.BottomLeft) == tpv.Corners.BottomLeft);
                checkedListBox.Items.Add(ac.de(845027822), (((CustomButton)context.Instance).RoundCorners & tpv.Corners.BottomRight) == tpv.Corners.BottomRight);

                // Blocks until the drop-down closes, then reads the check states.
                editorService.DropDownControl(checkedListBox);

                Corners cornors = tpv.Corners.None;
                // Each checked item's text goes to Enum.Parse, so the item texts must be Corners
                // member names; with nothing checked the result stays Corners.None.
                foreach (object item in checkedListBox.CheckedItems)
                    cornors |= (Corners)Enum.Parse(typeof(Corners), item.ToString());
                checkedListBox.Dispose();
                editorService.CloseDropDown();
                return cornors;
            }
            return value;
        }
    }
}
