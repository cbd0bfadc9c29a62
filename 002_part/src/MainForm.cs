/*
 * Hosts the main window: a ribbon with calculation, database, user and window tabs that opens
 * calculators as MDI children, and database editors and account dialogs as modal dialogs. At
 * startup a splash runs on its own thread while InitializeComponent builds the ribbon.
 * MainForm_Load then checks the database version, shows the form and starts a thread that uses
 * stored settings to decide whether to trigger an update check through workerThread. Each child
 * opened through OpenChildForm gets a button in panelOpenWindows and an entry in comboOpenWindows.
 * ChildForm_FormClosed and the two window click handlers keep both lists in step with MdiChildren
 * by matching titles and their positions. CheckUpdateAvailable and HandleInstaller are public
 * entry points that report update results and can start an installer and close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Every caption, image resource key, help target and external target in this class is fetched
/// through StringResolver.DecodeString by a numeric key. Several keys serve both as a ribbon
/// caption and as a title substring tested in OpenChildForm and ButtonHelp_Click, so the two uses
/// must stay paired.
/// </summary>
public sealed class MainForm : System.Windows.Forms.RibbonForm
{
    /// <summary>
    /// Disposed in Dispose only when it is non-null; InitializeComponent in this class does not
    /// assign it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Ribbon ribbon;
    private System.Windows.Forms.RibbonTab tabCalculations;
    private System.Windows.Forms.RibbonPanel panelCalculations;
    private System.Windows.Forms.RibbonButton buttonWeight;
    private System.Windows.Forms.RibbonButton buttonWeight2;
    private System.Windows.Forms.RibbonButton buttonNormatives;
    private System.Windows.Forms.RibbonButton buttonDatabaseOther;
    private System.Windows.Forms.RibbonButton buttonDatabaseTube;
    private System.Windows.Forms.RibbonButton buttonDatabaseShearing;
    private System.Windows.Forms.RibbonButton buttonCheck;
    private System.Windows.Forms.RibbonButton buttonNormativesGeneral;
    private System.Windows.Forms.RibbonButton buttonDatabaseMachining;
    private System.Windows.Forms.RibbonButton quickRegistration;
    private System.Windows.Forms.RibbonSeparator separatorCalculations1;
    private System.Windows.Forms.RibbonButton buttonWelding;
    private System.Windows.Forms.RibbonButton buttonCoordinates;
    private System.Windows.Forms.RibbonTab tabDatabases;
    private System.Windows.Forms.RibbonTab tabUsers;
    private System.Windows.Forms.RibbonButton buttonJointStandards;
    private System.Windows.Forms.RibbonButton buttonSteelStandards;
    private System.Windows.Forms.RibbonButton buttonMachinability;
    private System.Windows.Forms.RibbonButton buttonTolerance;
    private System.Windows.Forms.RibbonSeparator separatorCalculations2;
    private System.Windows.Forms.RibbonButton buttonTurning;
    private System.Windows.Forms.RibbonButton buttonDrilling;
    private System.Windows.Forms.RibbonButton buttonFlameCutting;
    private System.Windows.Forms.RibbonButton buttonHardnessConversion;
    private System.Windows.Forms.RibbonButton buttonProfiles;
    private System.Windows.Forms.RibbonSeparator separatorCalculations3;
    private System.Windows.Forms.RibbonButton buttonLengthOptimization;
    private System.Windows.Forms.StatusStrip statusStrip;
    /// <summary>
    /// Springs to fill the strip's spare width. ButtonLogin_Click writes the logged-in user into it
    /// and clears it on logout.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel statusLabelUser;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelLink;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelInfo;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelUpdate;
    private System.Windows.Forms.RibbonPanel panelUsers;
    private System.Windows.Forms.RibbonButton buttonRegistration;
    private System.Windows.Forms.RibbonSeparator separatorUsers1;
    private System.Windows.Forms.RibbonButton buttonLogin;
    private System.Windows.Forms.RibbonOrbMenuItem orbRegistration;
    private System.Windows.Forms.RibbonSeparator orbSeparator1;
    private System.Windows.Forms.RibbonOrbMenuItem orbLogin;
    private System.Windows.Forms.RibbonButton buttonUserList;
    private System.Windows.Forms.RibbonOrbMenuItem orbUserList;
    private System.Windows.Forms.RibbonSeparator separatorUsers2;
    private System.Windows.Forms.RibbonSeparator orbSeparator2;
    private System.Windows.Forms.RibbonButton buttonSettings;
    private System.Windows.Forms.RibbonOrbMenuItem orbSettings;
    private System.Windows.Forms.RibbonSeparator separatorUsers3;
    private System.Windows.Forms.RibbonButton buttonHelp;
    private System.Windows.Forms.RibbonButton buttonAbout;
    private System.Windows.Forms.RibbonSeparator orbSeparator3;
    private System.Windows.Forms.RibbonOrbMenuItem orbHelp;
    private System.Windows.Forms.RibbonOrbMenuItem orbAbout;
    private System.Windows.Forms.RibbonPanel panelFlameCuttingDb;
    private System.Windows.Forms.RibbonPanel panelDensity;
    private System.Windows.Forms.RibbonButton buttonDensity;
    private System.Windows.Forms.RibbonPanel panelMachiningDb;
    private System.Windows.Forms.RibbonButton buttonMachinabilityDb;
    private System.Windows.Forms.RibbonPanel panelWeldingDb;
    private System.Windows.Forms.RibbonTab tabWindows;
    /// <summary>
    /// Starts with no items. OpenChildForm appends one button per opened child, and
    /// ChildForm_FormClosed removes one by position, so its item order is treated as the order of
    /// MdiChildren.
    /// </summary>
    private System.Windows.Forms.RibbonPanel panelOpenWindows;
    /// <summary>
    /// quickLogin, quickSettings and quickAbout get no Text in InitializeComponent and show only
    /// their images. quickRegistration is hidden again in MainForm_Load.
    /// </summary>
    private System.Windows.Forms.RibbonButton quickLogin;
    private System.Windows.Forms.RibbonButton quickSettings;
    private System.Windows.Forms.RibbonButton quickAbout;
    private System.Windows.Forms.RibbonButton buttonWeldingDb;
    private System.Windows.Forms.RibbonButton buttonWeldingNorms;
    private System.Windows.Forms.RibbonButton buttonWeldingCoefficients;
    private System.Windows.Forms.RibbonButton quickHelp;
    private System.Windows.Forms.RibbonButton buttonTurningDb;
    private System.Windows.Forms.RibbonButton buttonTurningEdit;
    private System.Windows.Forms.RibbonButton buttonTurningOther;
    private System.Windows.Forms.RibbonButton buttonTurningClamping;
    private System.Windows.Forms.RibbonPanel panelWindowLayout;
    private System.Windows.Forms.RibbonButton buttonCascade;
    private System.Windows.Forms.RibbonButton buttonCloseAll;
    private System.Windows.Forms.RibbonButton buttonTurningTa101;
    private System.Windows.Forms.RibbonButton buttonTacking;
    private System.Windows.Forms.RibbonButton buttonDrillingDb;
    private System.Windows.Forms.RibbonButton buttonDrillingEdit;
    private System.Windows.Forms.RibbonButton buttonDrillingClamping;
    private System.Windows.Forms.RibbonPanel panelTackingDb;
    private System.Windows.Forms.RibbonButton buttonFlameCuttingDb;
    private System.Windows.Forms.RibbonButton buttonFlameCuttingNorms;
    private System.Windows.Forms.RibbonButton buttonTorches;
    private System.Windows.Forms.RibbonButton buttonBurnOffNorms;
    private System.Windows.Forms.RibbonButton buttonDrillingDeburring;
    private System.Windows.Forms.RibbonButton buttonTackingDb;
    private System.Windows.Forms.RibbonButton buttonTackingNorms;
    private System.Windows.Forms.RibbonButton buttonTackingCoefficients;
    private System.Windows.Forms.RibbonButton buttonRegisterUser;
    private System.Windows.Forms.RibbonOrbMenuItem orbRegisterUser;
    private System.Windows.Forms.RibbonButton buttonLatheDrilling;
    private System.Windows.Forms.RibbonPanel panelCuttingConditions;
    private System.Windows.Forms.RibbonButton buttonCuttingConditions;
    private System.Windows.Forms.RibbonButton buttonGrindingNorms;
    private System.Windows.Forms.RibbonButton buttonCuttingNorms;
    private System.Windows.Forms.RibbonButton buttonSlittingNorms;
    private System.Windows.Forms.RibbonButton buttonBlastingNorms;
    private System.Windows.Forms.RibbonButton buttonSawNorms;
    private System.Windows.Forms.RibbonButton buttonProfilesDb;
    private System.Windows.Forms.RibbonButton buttonTubeCuttingCoefficients;
    private System.Windows.Forms.RibbonButton buttonMilling;
    private System.Windows.Forms.RibbonButton buttonMillingDb;
    private System.Windows.Forms.RibbonButton buttonMillingCutters;
    private System.Windows.Forms.RibbonButton buttonMillingOther;

    /// <summary>
    /// Assigned only in the constructor, since it is readonly, and given this form.
    /// CheckUpdatesInBackground calls its ap method after setting the quiet flag. If construction
    /// throws, the error is logged and the field keeps its default value.
    /// </summary>
    private readonly WorkerThreadController workerThread;

    /// <summary>
    /// Created at field initialisation rather than in InitializeComponent, and added to the quick
    /// access toolbar only in MainForm_Load. It lists open child titles in the same order as
    /// panelOpenWindows and is rebuilt from MdiChildren whenever a child closes.
    /// </summary>
    private System.Windows.Forms.RibbonComboBox comboOpenWindows = new System.Windows.Forms.RibbonComboBox();

    private SplashForm splashForm = new SplashForm();


    public MainForm()
    {
        // Hidden first so that nothing appears before MainForm_Load has finished the database
        // check; MainForm_Load calls Show itself.
        Hide();
        // The splash runs on its own thread so it can keep updating while this thread is busy in
        // InitializeComponent and the load work. IsBackground lets the process end even if
        // SplashHost.Show has not returned.
        System.Threading.Thread splashThread = new System.Threading.Thread(new System.Threading.ThreadStart(SplashHost.Show));
        splashThread.IsBackground = true;
        splashThread.Start();

        InitializeComponent();

        try {
            // A failure here does not stop the form from opening. The exception goes to
            // tpv.ErrToLog with a resolved message and true as its third argument, and
            // workerThread stays null.
            workerThread = new WorkerThreadController(this);
        }
        catch ( Exception e ) {
            new tpv.ErrToLog(e, StringResolver.DecodeString(-1957155489), true);
        }
    }

    /// <summary>
    /// Releases components only on an explicit dispose, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if ( disposing && components != null ) {

            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the whole ribbon: four tabs (calculations, databases, users, windows), the orb menu,
    /// the quick access toolbar and a four-label status strip. It then makes the form an MDI
    /// container with a 1024 by 577 minimum size and hooks Load and FormClosing. Each button takes
    /// its large and small images from the form's resource set by resolved keys and gets one Click
    /// handler. Drop-down buttons only group their items and have no handler of their own.
    /// buttonMilling and buttonMillingDb start hidden, and panelOpenWindows starts empty for
    /// OpenChildForm to fill.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.tabCalculations = new System.Windows.Forms.RibbonTab();
        this.panelCalculations = new System.Windows.Forms.RibbonPanel();
        this.buttonWeight = new System.Windows.Forms.RibbonButton();
        this.buttonWeight2 = new System.Windows.Forms.RibbonButton();
        this.separatorCalculations1 = new System.Windows.Forms.RibbonSeparator();
        this.buttonTacking = new System.Windows.Forms.RibbonButton();
        this.buttonWelding = new System.Windows.Forms.RibbonButton();
        this.buttonCoordinates = new System.Windows.Forms.RibbonButton();
        this.buttonJointStandards = new System.Windows.Forms.RibbonButton();
        this.buttonSteelStandards = new System.Windows.Forms.RibbonButton();
        this.buttonMachinability = new System.Windows.Forms.RibbonButton();
        this.buttonTolerance = new System.Windows.Forms.RibbonButton();
        this.buttonHardnessConversion = new System.Windows.Forms.RibbonButton();
        this.separatorCalculations2 = new System.Windows.Forms.RibbonSeparator();
        this.buttonMilling = new System.Windows.Forms.RibbonButton();
        this.buttonTurning = new System.Windows.Forms.RibbonButton();
        this.buttonDrilling = new System.Windows.Forms.RibbonButton();
        this.buttonFlameCutting = new System.Windows.Forms.RibbonButton();
        this.buttonProfiles = new System.Windows.Forms.RibbonButton();
        this.separatorCalculations3 = new System.Windows.Forms.RibbonSeparator();
        this.buttonLengthOptimization = new System.Windows.Forms.RibbonButton();
        this.tabDatabases = new System.Windows.Forms.RibbonTab();
        this.panelFlameCuttingDb = new System.Windows.Forms.RibbonPanel();
        this.buttonFlameCuttingDb = new System.Windows.Forms.RibbonButton();
        this.buttonFlameCuttingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonTorches = new System.Windows.Forms.RibbonButton();
        this.buttonBurnOffNorms = new System.Windows.Forms.RibbonButton();
        this.panelDensity = new System.Windows.Forms.RibbonPanel();
        this.buttonDensity = new System.Windows.Forms.RibbonButton();
        this.panelCuttingConditions = new System.Windows.Forms.RibbonPanel();
        this.buttonCuttingConditions = new System.Windows.Forms.RibbonButton();
        this.buttonGrindingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonCuttingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonSlittingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonBlastingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonSawNorms = new System.Windows.Forms.RibbonButton();
        this.buttonProfilesDb = new System.Windows.Forms.RibbonButton();
        this.buttonTubeCuttingCoefficients = new System.Windows.Forms.RibbonButton();
        this.panelMachiningDb = new System.Windows.Forms.RibbonPanel();
        this.buttonMachinabilityDb = new System.Windows.Forms.RibbonButton();
        this.buttonTurningDb = new System.Windows.Forms.RibbonButton();
        this.buttonTurningEdit = new System.Windows.Forms.RibbonButton();
        this.buttonTurningOther = new System.Windows.Forms.RibbonButton();
        this.buttonTurningClamping = new System.Windows.Forms.RibbonButton();
        this.buttonTurningTa101 = new System.Windows.Forms.RibbonButton();
        this.buttonLatheDrilling = new System.Windows.Forms.RibbonButton();
        this.buttonDrillingDb = new System.Windows.Forms.RibbonButton();
        this.buttonDrillingEdit = new System.Windows.Forms.RibbonButton();
        this.buttonDrillingClamping = new System.Windows.Forms.RibbonButton();
        this.buttonDrillingDeburring = new System.Windows.Forms.RibbonButton();
        this.buttonMillingDb = new System.Windows.Forms.RibbonButton();
        this.buttonMillingCutters = new System.Windows.Forms.RibbonButton();
        this.buttonMillingOther = new System.Windows.Forms.RibbonButton();
        this.panelWeldingDb = new System.Windows.Forms.RibbonPanel();
        this.buttonWeldingDb = new System.Windows.Forms.RibbonButton();
        this.buttonWeldingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonWeldingCoefficients = new System.Windows.Forms.RibbonButton();
        this.panelTackingDb = new System.Windows.Forms.RibbonPanel();
        this.buttonTackingDb = new System.Windows.Forms.RibbonButton();
        this.buttonTackingNorms = new System.Windows.Forms.RibbonButton();
        this.buttonTackingCoefficients = new System.Windows.Forms.RibbonButton();
        this.tabUsers = new System.Windows.Forms.RibbonTab();
        this.panelUsers = new System.Windows.Forms.RibbonPanel();
        this.buttonRegistration = new System.Windows.Forms.RibbonButton();
        this.separatorUsers1 = new System.Windows.Forms.RibbonSeparator();
        this.buttonLogin = new System.Windows.Forms.RibbonButton();
        this.buttonUserList = new System.Windows.Forms.RibbonButton();
        this.separatorUsers2 = new System.Windows.Forms.RibbonSeparator();
        this.buttonSettings = new System.Windows.Forms.RibbonButton();
        this.separatorUsers3 = new System.Windows.Forms.RibbonSeparator();
        this.buttonHelp = new System.Windows.Forms.RibbonButton();
        this.buttonRegisterUser = new System.Windows.Forms.RibbonButton();
        this.buttonAbout = new System.Windows.Forms.RibbonButton();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.statusLabelUser = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabelLink = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabelUpdate = new System.Windows.Forms.ToolStripStatusLabel();
        this.orbSeparator1 = new System.Windows.Forms.RibbonSeparator();
        this.orbSeparator2 = new System.Windows.Forms.RibbonSeparator();
        this.orbSeparator3 = new System.Windows.Forms.RibbonSeparator();
        this.tabWindows = new System.Windows.Forms.RibbonTab();
        this.panelOpenWindows = new System.Windows.Forms.RibbonPanel();
        this.panelWindowLayout = new System.Windows.Forms.RibbonPanel();
        this.buttonCascade = new System.Windows.Forms.RibbonButton();
        this.buttonCloseAll = new System.Windows.Forms.RibbonButton();
        this.ribbon = new System.Windows.Forms.Ribbon();
        this.orbRegistration = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbLogin = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbUserList = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbSettings = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbHelp = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbRegisterUser = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbAbout = new System.Windows.Forms.RibbonOrbMenuItem();
        this.quickRegistration = new System.Windows.Forms.RibbonButton();
        this.quickLogin = new System.Windows.Forms.RibbonButton();
        this.quickSettings = new System.Windows.Forms.RibbonButton();
        this.quickHelp = new System.Windows.Forms.RibbonButton();
        this.quickAbout = new System.Windows.Forms.RibbonButton();
        this.buttonNormatives = new System.Windows.Forms.RibbonButton();
        this.buttonDatabaseOther = new System.Windows.Forms.RibbonButton();
        this.buttonDatabaseTube = new System.Windows.Forms.RibbonButton();
        this.buttonDatabaseShearing = new System.Windows.Forms.RibbonButton();
        this.buttonNormativesGeneral = new System.Windows.Forms.RibbonButton();
        this.buttonDatabaseMachining = new System.Windows.Forms.RibbonButton();
        this.buttonCheck = new System.Windows.Forms.RibbonButton();
        this.statusStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabCalculations
        // 
        this.tabCalculations.Panels.Add(this.panelCalculations);
        this.tabCalculations.Text = StringResolver.DecodeString(-1957155664);
        // 
        // panelCalculations
        // 
        this.panelCalculations.ButtonMoreVisible = false;
        this.panelCalculations.Items.Add(this.buttonWeight);
        this.panelCalculations.Items.Add(this.buttonWeight2);
        this.panelCalculations.Items.Add(this.separatorCalculations1);
        this.panelCalculations.Items.Add(this.buttonTacking);
        this.panelCalculations.Items.Add(this.buttonWelding);
        this.panelCalculations.Items.Add(this.buttonCoordinates);
        this.panelCalculations.Items.Add(this.buttonJointStandards);
        this.panelCalculations.Items.Add(this.buttonSteelStandards);
        this.panelCalculations.Items.Add(this.buttonMachinability);
        this.panelCalculations.Items.Add(this.buttonTolerance);
        this.panelCalculations.Items.Add(this.buttonHardnessConversion);
        this.panelCalculations.Items.Add(this.separatorCalculations2);
        this.panelCalculations.Items.Add(this.buttonMilling);
        this.panelCalculations.Items.Add(this.buttonTurning);
        this.panelCalculations.Items.Add(this.buttonDrilling);
        this.panelCalculations.Items.Add(this.buttonFlameCutting);
        this.panelCalculations.Items.Add(this.buttonProfiles);
        this.panelCalculations.Items.Add(this.separatorCalculations3);
        this.panelCalculations.Items.Add(this.buttonLengthOptimization);
        this.panelCalculations.Text = null;
        // 
        // buttonWeight
        // 
        this.buttonWeight.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155651))));
        this.buttonWeight.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155631))));
        this.buttonWeight.Text = StringResolver.DecodeString(-1957153083);
        this.buttonWeight.ToolTip = StringResolver.DecodeString(-1957153083);
        this.buttonWeight.Click += new System.EventHandler(this.ButtonWeight_Click);
        // 
        // buttonWeight2
        // 
        this.buttonWeight2.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155638))));
        this.buttonWeight2.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155615))));
        this.buttonWeight2.Text = StringResolver.DecodeString(-1957155811);
        this.buttonWeight2.ToolTip = StringResolver.DecodeString(-1957155789);
        this.buttonWeight2.Click += new System.EventHandler(this.ButtonWeight2_Click);
        // 
        // buttonTacking
        // 
        this.buttonTacking.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155766))));
        this.buttonTacking.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155742))));
        this.buttonTacking.Text = StringResolver.DecodeString(-1957155937);
        this.buttonTacking.Click += new System.EventHandler(this.ButtonTacking_Click);
        // 
        // buttonWelding
        // 
        this.buttonWelding.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155953))));
        this.buttonWelding.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155934))));
        this.buttonWelding.Text = StringResolver.DecodeString(-1957155878);
        this.buttonWelding.Click += new System.EventHandler(this.ButtonWelding_Click);
        // 
        // buttonCoordinates
        // 
        this.buttonCoordinates.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155853))));
        this.buttonCoordinates.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155860))));
        this.buttonCoordinates.Text = StringResolver.DecodeString(-1957156086);
        this.buttonCoordinates.Click += new System.EventHandler(this.ButtonCoordinates_Click);
        // 
        // buttonJointStandards
        // 
        this.buttonJointStandards.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156059))));
        this.buttonJointStandards.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156003))));
        this.buttonJointStandards.Text = StringResolver.DecodeString(-1957155974);
        this.buttonJointStandards.Click += new System.EventHandler(this.ButtonJointStandards_Click);
        // 
        // buttonSteelStandards
        // 
        this.buttonSteelStandards.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957155988))));
        this.buttonSteelStandards.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156219))));
        this.buttonSteelStandards.Text = StringResolver.DecodeString(-1957156189);
        this.buttonSteelStandards.Click += new System.EventHandler(this.ButtonSteelStandards_Click);
        // 
        // buttonMachinability
        // 
        this.buttonMachinability.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156139))));
        this.buttonMachinability.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156111))));
        this.buttonMachinability.Text = StringResolver.DecodeString(-1957153176);
        this.buttonMachinability.Click += new System.EventHandler(this.ButtonMachinability_Click);
        // 
        // buttonTolerance
        // 
        this.buttonTolerance.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156334))));
        this.buttonTolerance.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156342))));
        this.buttonTolerance.Text = StringResolver.DecodeString(-1957153380);
        this.buttonTolerance.Click += new System.EventHandler(this.ButtonTolerance_Click);
        // 
        // buttonHardnessConversion
        // 
        this.buttonHardnessConversion.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156313))));
        this.buttonHardnessConversion.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156284))));
        this.buttonHardnessConversion.Text = StringResolver.DecodeString(-1957156250);
        this.buttonHardnessConversion.Click += new System.EventHandler(this.ButtonHardnessConversion_Click);
        // 
        // buttonMilling
        // 
        this.buttonMilling.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156469))));
        this.buttonMilling.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156445))));
        this.buttonMilling.Text = StringResolver.DecodeString(-1957156416);
        this.buttonMilling.Visible = false;
        this.buttonMilling.Click += new System.EventHandler(this.ButtonMilling_Click);
        // 
        // buttonTurning
        // 
        this.buttonTurning.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156368))));
        this.buttonTurning.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156374))));
        this.buttonTurning.Text = StringResolver.DecodeString(-1957153396);
        this.buttonTurning.Click += new System.EventHandler(this.ButtonTurning_Click);
        // 
        // buttonDrilling
        // 
        this.buttonDrilling.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156599))));
        this.buttonDrilling.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156546))));
        this.buttonDrilling.Text = StringResolver.DecodeString(-1957153367);
        this.buttonDrilling.Click += new System.EventHandler(this.ButtonDrilling_Click);
        // 
        // buttonFlameCutting
        // 
        this.buttonFlameCutting.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156520))));
        this.buttonFlameCutting.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156496))));
        this.buttonFlameCutting.Text = StringResolver.DecodeString(-1957156499);
        this.buttonFlameCutting.Click += new System.EventHandler(this.ButtonFlameCutting_Click);
        // 
        // buttonProfiles
        // 
        this.buttonProfiles.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156722))));
        this.buttonProfiles.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156700))));
        this.buttonProfiles.Text = StringResolver.DecodeString(-1957156641);
        this.buttonProfiles.Click += new System.EventHandler(this.ButtonProfiles_Click);
        // 
        // buttonLengthOptimization
        // 
        this.buttonLengthOptimization.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156659))));
        this.buttonLengthOptimization.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156638))));
        this.buttonLengthOptimization.Text = StringResolver.DecodeString(-1957156836);
        this.buttonLengthOptimization.Click += new System.EventHandler(this.ButtonLengthOptimization_Click);
        // 
        // tabDatabases
        // 
        this.tabDatabases.Panels.Add(this.panelFlameCuttingDb);
        this.tabDatabases.Panels.Add(this.panelDensity);
        this.tabDatabases.Panels.Add(this.panelCuttingConditions);
        this.tabDatabases.Panels.Add(this.panelMachiningDb);
        this.tabDatabases.Panels.Add(this.panelWeldingDb);
        this.tabDatabases.Panels.Add(this.panelTackingDb);
        this.tabDatabases.Text = StringResolver.DecodeString(-1957156823);
        // 
        // panelFlameCuttingDb
        // 
        this.panelFlameCuttingDb.Items.Add(this.buttonFlameCuttingDb);
        this.panelFlameCuttingDb.Text = StringResolver.DecodeString(-1957153322);
        // 
        // buttonFlameCuttingDb
        // 
        this.buttonFlameCuttingDb.DropDownItems.Add(this.buttonFlameCuttingNorms);
        this.buttonFlameCuttingDb.DropDownItems.Add(this.buttonTorches);
        this.buttonFlameCuttingDb.DropDownItems.Add(this.buttonBurnOffNorms);
        this.buttonFlameCuttingDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156777))));
        this.buttonFlameCuttingDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156785))));
        this.buttonFlameCuttingDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonFlameCuttingDb.Text = StringResolver.DecodeString(-1957153322);
        // 
        // buttonFlameCuttingNorms
        // 
        this.buttonFlameCuttingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonFlameCuttingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957156756))));
        this.buttonFlameCuttingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161078))));
        this.buttonFlameCuttingNorms.Text = StringResolver.DecodeString(-1957161043);
        this.buttonFlameCuttingNorms.Click += new System.EventHandler(this.ButtonFlameCuttingNorms_Click);
        // 
        // buttonTorches
        // 
        this.buttonTorches.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTorches.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161020))));
        this.buttonTorches.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160967))));
        this.buttonTorches.Text = StringResolver.DecodeString(-1957161197);
        this.buttonTorches.Click += new System.EventHandler(this.ButtonTorches_Click);
        // 
        // buttonBurnOffNorms
        // 
        this.buttonBurnOffNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonBurnOffNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161210))));
        this.buttonBurnOffNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161157))));
        this.buttonBurnOffNorms.Text = StringResolver.DecodeString(-1957161131);
        this.buttonBurnOffNorms.Click += new System.EventHandler(this.ButtonBurnOffNorms_Click);
        // 
        // panelDensity
        // 
        this.panelDensity.Items.Add(this.buttonDensity);
        this.panelDensity.Text = StringResolver.DecodeString(-1957161150);
        // 
        // buttonDensity
        // 
        this.buttonDensity.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161104))));
        this.buttonDensity.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161110))));
        this.buttonDensity.Text = StringResolver.DecodeString(-1957161150);
        this.buttonDensity.Click += new System.EventHandler(this.ButtonDensity_Click);
        // 
        // panelCuttingConditions
        // 
        this.panelCuttingConditions.Items.Add(this.buttonCuttingConditions);
        this.panelCuttingConditions.Text = StringResolver.DecodeString(-1957161335);
        // 
        // buttonCuttingConditions
        // 
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonGrindingNorms);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonCuttingNorms);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonSlittingNorms);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonBlastingNorms);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonSawNorms);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonProfilesDb);
        this.buttonCuttingConditions.DropDownItems.Add(this.buttonTubeCuttingCoefficients);
        this.buttonCuttingConditions.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161281))));
        this.buttonCuttingConditions.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161255))));
        this.buttonCuttingConditions.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonCuttingConditions.Text = StringResolver.DecodeString(-1957161335);
        // 
        // buttonGrindingNorms
        // 
        this.buttonGrindingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonGrindingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161224))));
        this.buttonGrindingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161452))));
        this.buttonGrindingNorms.Text = StringResolver.DecodeString(-1957161419);
        this.buttonGrindingNorms.Click += new System.EventHandler(this.ButtonGrindingNorms_Click);
        // 
        // buttonCuttingNorms
        // 
        this.buttonCuttingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonCuttingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161408))));
        this.buttonCuttingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161345))));
        this.buttonCuttingNorms.Text = StringResolver.DecodeString(-1957161597);
        this.buttonCuttingNorms.Click += new System.EventHandler(this.ButtonCuttingNorms_Click);
        // 
        // buttonSlittingNorms
        // 
        this.buttonSlittingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonSlittingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161558))));
        this.buttonSlittingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161536))));
        this.buttonSlittingNorms.Text = StringResolver.DecodeString(-1957161477);
        this.buttonSlittingNorms.Click += new System.EventHandler(this.ButtonSlittingNorms_Click);
        // 
        // buttonBlastingNorms
        // 
        this.buttonBlastingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonBlastingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161490))));
        this.buttonBlastingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161722))));
        this.buttonBlastingNorms.Text = StringResolver.DecodeString(-1957161693);
        this.buttonBlastingNorms.Click += new System.EventHandler(this.ButtonBlastingNorms_Click);
        // 
        // buttonSawNorms
        // 
        this.buttonSawNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonSawNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161646))));
        this.buttonSawNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161657))));
        this.buttonSawNorms.Text = StringResolver.DecodeString(-1957161631);
        this.buttonSawNorms.Click += new System.EventHandler(this.ButtonSawNorms_Click);
        // 
        // buttonProfilesDb
        // 
        this.buttonProfilesDb.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonProfilesDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161619))));
        this.buttonProfilesDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161852))));
        this.buttonProfilesDb.Text = StringResolver.DecodeString(-1957156641);
        this.buttonProfilesDb.Click += new System.EventHandler(this.ButtonProfilesDb_Click);
        // 
        // buttonTubeCuttingCoefficients
        // 
        this.buttonTubeCuttingCoefficients.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTubeCuttingCoefficients.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161824))));
        this.buttonTubeCuttingCoefficients.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161766))));
        this.buttonTubeCuttingCoefficients.Text = StringResolver.DecodeString(-1957161735);
        this.buttonTubeCuttingCoefficients.Click += new System.EventHandler(this.ButtonTubeCuttingCoefficients_Click);
        // 
        // panelMachiningDb
        // 
        this.panelMachiningDb.Items.Add(this.buttonMachinabilityDb);
        this.panelMachiningDb.Items.Add(this.buttonTurningDb);
        this.panelMachiningDb.Items.Add(this.buttonDrillingDb);
        this.panelMachiningDb.Items.Add(this.buttonMillingDb);
        this.panelMachiningDb.Text = StringResolver.DecodeString(-1957161934);
        // 
        // buttonMachinabilityDb
        // 
        this.buttonMachinabilityDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161893))));
        this.buttonMachinabilityDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161870))));
        this.buttonMachinabilityDb.Text = StringResolver.DecodeString(-1957153176);
        this.buttonMachinabilityDb.Click += new System.EventHandler(this.ButtonMachinabilityDb_Click);
        // 
        // buttonTurningDb
        // 
        this.buttonTurningDb.DropDownItems.Add(this.buttonTurningEdit);
        this.buttonTurningDb.DropDownItems.Add(this.buttonTurningOther);
        this.buttonTurningDb.DropDownItems.Add(this.buttonTurningClamping);
        this.buttonTurningDb.DropDownItems.Add(this.buttonTurningTa101);
        this.buttonTurningDb.DropDownItems.Add(this.buttonLatheDrilling);
        this.buttonTurningDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957161874))));
        this.buttonTurningDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162098))));
        this.buttonTurningDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonTurningDb.Text = StringResolver.DecodeString(-1957153396);
        // 
        // buttonTurningEdit
        // 
        this.buttonTurningEdit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTurningEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162029))));
        this.buttonTurningEdit.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162035))));
        this.buttonTurningEdit.Text = StringResolver.DecodeString(-1957162004);
        this.buttonTurningEdit.Click += new System.EventHandler(this.ButtonTurningEdit_Click);
        // 
        // buttonTurningOther
        // 
        this.buttonTurningOther.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTurningOther.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162225))));
        this.buttonTurningOther.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162199))));
        this.buttonTurningOther.Text = StringResolver.DecodeString(-1957162168);
        this.buttonTurningOther.Click += new System.EventHandler(this.ButtonTurningOther_Click);
        // 
        // buttonTurningClamping
        // 
        this.buttonTurningClamping.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTurningClamping.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162118))));
        this.buttonTurningClamping.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162344))));
        this.buttonTurningClamping.Text = StringResolver.DecodeString(-1957162309);
        this.buttonTurningClamping.Click += new System.EventHandler(this.ButtonTurningClamping_Click);
        // 
        // buttonTurningTa101
        // 
        this.buttonTurningTa101.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTurningTa101.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162327))));
        this.buttonTurningTa101.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162296))));
        this.buttonTurningTa101.Text = StringResolver.DecodeString(-1957162260);
        this.buttonTurningTa101.Click += new System.EventHandler(this.ButtonTurningTa101_Click);
        // 
        // buttonLatheDrilling
        // 
        this.buttonLatheDrilling.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonLatheDrilling.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162437))));
        this.buttonLatheDrilling.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162430))));
        this.buttonLatheDrilling.Text = StringResolver.DecodeString(-1957162386);
        this.buttonLatheDrilling.Click += new System.EventHandler(this.ButtonLatheDrilling_Click);
        // 
        // buttonDrillingDb
        // 
        this.buttonDrillingDb.DropDownItems.Add(this.buttonDrillingEdit);
        this.buttonDrillingDb.DropDownItems.Add(this.buttonDrillingClamping);
        this.buttonDrillingDb.DropDownItems.Add(this.buttonDrillingDeburring);
        this.buttonDrillingDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162543))));
        this.buttonDrillingDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162509))));
        this.buttonDrillingDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonDrillingDb.Text = StringResolver.DecodeString(-1957153367);
        // 
        // buttonDrillingEdit
        // 
        this.buttonDrillingEdit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDrillingEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162726))));
        this.buttonDrillingEdit.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162691))));
        this.buttonDrillingEdit.Text = StringResolver.DecodeString(-1957162683);
        this.buttonDrillingEdit.Click += new System.EventHandler(this.ButtonDrillingEdit_Click);
        // 
        // buttonDrillingClamping
        // 
        this.buttonDrillingClamping.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDrillingClamping.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162628))));
        this.buttonDrillingClamping.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162878))));
        this.buttonDrillingClamping.Text = StringResolver.DecodeString(-1957162835);
        this.buttonDrillingClamping.Click += new System.EventHandler(this.ButtonDrillingClamping_Click);
        // 
        // buttonDrillingDeburring
        // 
        this.buttonDrillingDeburring.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDrillingDeburring.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162814))));
        this.buttonDrillingDeburring.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162784))));
        this.buttonDrillingDeburring.Text = StringResolver.DecodeString(-1957163005);
        this.buttonDrillingDeburring.Click += new System.EventHandler(this.ButtonDrillingDeburring_Click);
        // 
        // buttonMillingDb
        // 
        this.buttonMillingDb.DropDownItems.Add(this.buttonMillingCutters);
        this.buttonMillingDb.DropDownItems.Add(this.buttonMillingOther);
        this.buttonMillingDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162972))));
        this.buttonMillingDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162914))));
        this.buttonMillingDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonMillingDb.Text = StringResolver.DecodeString(-1957156416);
        this.buttonMillingDb.Visible = false;
        // 
        // buttonMillingCutters
        // 
        this.buttonMillingCutters.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonMillingCutters.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957162883))));
        this.buttonMillingCutters.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159013))));
        this.buttonMillingCutters.Text = StringResolver.DecodeString(-1957158978);
        this.buttonMillingCutters.Click += new System.EventHandler(this.ButtonMillingCutters_Click);
        // 
        // buttonMillingOther
        // 
        this.buttonMillingOther.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonMillingOther.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957158998))));
        this.buttonMillingOther.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957158928))));
        this.buttonMillingOther.Text = StringResolver.DecodeString(-1957162168);
        this.buttonMillingOther.Click += new System.EventHandler(this.ButtonMillingOther_Click);
        // 
        // panelWeldingDb
        // 
        this.panelWeldingDb.Items.Add(this.buttonWeldingDb);
        this.panelWeldingDb.Text = StringResolver.DecodeString(-1957155878);
        // 
        // buttonWeldingDb
        // 
        this.buttonWeldingDb.DropDownItems.Add(this.buttonWeldingNorms);
        this.buttonWeldingDb.DropDownItems.Add(this.buttonWeldingCoefficients);
        this.buttonWeldingDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159141))));
        this.buttonWeldingDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159115))));
        this.buttonWeldingDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonWeldingDb.Text = StringResolver.DecodeString(-1957155878);
        // 
        // buttonWeldingNorms
        // 
        this.buttonWeldingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonWeldingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159084))));
        this.buttonWeldingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159056))));
        this.buttonWeldingNorms.Text = StringResolver.DecodeString(-1957159279);
        this.buttonWeldingNorms.Click += new System.EventHandler(this.ButtonWeldingNorms_Click);
        // 
        // buttonWeldingCoefficients
        // 
        this.buttonWeldingCoefficients.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonWeldingCoefficients.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159234))));
        this.buttonWeldingCoefficients.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159207))));
        this.buttonWeldingCoefficients.Text = StringResolver.DecodeString(-1957162168);
        this.buttonWeldingCoefficients.Click += new System.EventHandler(this.ButtonWeldingCoefficients_Click);
        // 
        // panelTackingDb
        // 
        this.panelTackingDb.Items.Add(this.buttonTackingDb);
        this.panelTackingDb.Text = StringResolver.DecodeString(-1957155937);
        // 
        // buttonTackingDb
        // 
        this.buttonTackingDb.DropDownItems.Add(this.buttonTackingNorms);
        this.buttonTackingDb.DropDownItems.Add(this.buttonTackingCoefficients);
        this.buttonTackingDb.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159175))));
        this.buttonTackingDb.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159404))));
        this.buttonTackingDb.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonTackingDb.Text = StringResolver.DecodeString(-1957155937);
        // 
        // buttonTackingNorms
        // 
        this.buttonTackingNorms.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTackingNorms.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159372))));
        this.buttonTackingNorms.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159344))));
        this.buttonTackingNorms.Text = StringResolver.DecodeString(-1957159311);
        this.buttonTackingNorms.Click += new System.EventHandler(this.ButtonTackingNorms_Click);
        // 
        // buttonTackingCoefficients
        // 
        this.buttonTackingCoefficients.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonTackingCoefficients.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159327))));
        this.buttonTackingCoefficients.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159528))));
        this.buttonTackingCoefficients.Text = StringResolver.DecodeString(-1957162168);
        this.buttonTackingCoefficients.Click += new System.EventHandler(this.ButtonTackingCoefficients_Click);
        // 
        // tabUsers
        // 
        this.tabUsers.Panels.Add(this.panelUsers);
        this.tabUsers.Text = StringResolver.DecodeString(-1957154814);
        // 
        // panelUsers
        // 
        this.panelUsers.Items.Add(this.buttonRegistration);
        this.panelUsers.Items.Add(this.separatorUsers1);
        this.panelUsers.Items.Add(this.buttonLogin);
        this.panelUsers.Items.Add(this.buttonUserList);
        this.panelUsers.Items.Add(this.separatorUsers2);
        this.panelUsers.Items.Add(this.buttonSettings);
        this.panelUsers.Items.Add(this.separatorUsers3);
        this.panelUsers.Items.Add(this.buttonHelp);
        this.panelUsers.Items.Add(this.buttonRegisterUser);
        this.panelUsers.Items.Add(this.buttonAbout);
        this.panelUsers.Text = string.Empty;
        // 
        // buttonRegistration
        // 
        this.buttonRegistration.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159500))));
        this.buttonRegistration.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159507))));
        this.buttonRegistration.Text = StringResolver.DecodeString(-1957154599);
        this.buttonRegistration.Click += new System.EventHandler(this.ButtonRegistration_Click);
        // 
        // buttonLogin
        // 
        this.buttonLogin.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159477))));
        this.buttonLogin.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159453))));
        this.buttonLogin.Text = StringResolver.DecodeString(-1957154313);
        this.buttonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
        // 
        // buttonUserList
        // 
        this.buttonUserList.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159680))));
        this.buttonUserList.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159622))));
        this.buttonUserList.Text = StringResolver.DecodeString(-1957155568);
        this.buttonUserList.Click += new System.EventHandler(this.ButtonUserList_Click);
        // 
        // buttonSettings
        // 
        this.buttonSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159591))));
        this.buttonSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159567))));
        this.buttonSettings.Text = StringResolver.DecodeString(-1957158235);
        this.buttonSettings.Click += new System.EventHandler(this.ButtonSettings_Click);
        // 
        // buttonHelp
        // 
        this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159570))));
        this.buttonHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159803))));
        this.buttonHelp.Text = StringResolver.DecodeString(-1957159775);
        this.buttonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
        // 
        // buttonRegisterUser
        // 
        this.buttonRegisterUser.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159720))));
        this.buttonRegisterUser.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159729))));
        this.buttonRegisterUser.Text = StringResolver.DecodeString(-1957159701);
        this.buttonRegisterUser.Click += new System.EventHandler(this.ButtonRegisterUser_Click);
        // 
        // buttonAbout
        // 
        this.buttonAbout.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159884))));
        this.buttonAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957159892))));
        this.buttonAbout.Text = StringResolver.DecodeString(-1957153739);
        this.buttonAbout.Click += new System.EventHandler(this.ButtonAbout_Click);
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.statusLabelUser,
        this.statusLabelLink,
        this.statusLabelInfo,
        this.statusLabelUpdate});
        this.statusStrip.Location = new System.Drawing.Point(0, 712);
        this.statusStrip.Name = StringResolver.DecodeString(-1957159863);
        this.statusStrip.Size = new System.Drawing.Size(1268, 24);
        this.statusStrip.TabIndex = 2;
        this.statusStrip.Text = StringResolver.DecodeString(-1957159863);
        // 
        // statusLabelUser
        // 
        this.statusLabelUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusLabelUser.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabelUser.Name = StringResolver.DecodeString(-1957159812);
        this.statusLabelUser.Size = new System.Drawing.Size(878, 19);
        this.statusLabelUser.Spring = true;
        this.statusLabelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // statusLabelLink
        // 
        this.statusLabelLink.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusLabelLink.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabelLink.IsLink = true;
        this.statusLabelLink.Name = StringResolver.DecodeString(-1957160064);
        this.statusLabelLink.Size = new System.Drawing.Size(119, 19);
        this.statusLabelLink.Text = StringResolver.DecodeString(-1957153652);
        this.statusLabelLink.Click += new System.EventHandler(this.StatusLabelLink_Click);
        // 
        // statusLabelInfo
        // 
        this.statusLabelInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusLabelInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabelInfo.Name = StringResolver.DecodeString(-1957160004);
        this.statusLabelInfo.Size = new System.Drawing.Size(182, 19);
        this.statusLabelInfo.Text = StringResolver.DecodeString(-1957159976);
        // 
        // statusLabelUpdate
        // 
        this.statusLabelUpdate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusLabelUpdate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabelUpdate.IsLink = true;
        this.statusLabelUpdate.Name = StringResolver.DecodeString(-1957160165);
        this.statusLabelUpdate.Size = new System.Drawing.Size(74, 19);
        this.statusLabelUpdate.Text = StringResolver.DecodeString(-1957160137);
        this.statusLabelUpdate.Click += new System.EventHandler(this.StatusLabelUpdate_Click);
        // 
        // tabWindows
        // 
        this.tabWindows.Panels.Add(this.panelOpenWindows);
        this.tabWindows.Panels.Add(this.panelWindowLayout);
        this.tabWindows.Text = StringResolver.DecodeString(-1957160152);
        // 
        // panelOpenWindows
        // 
        this.panelOpenWindows.Text = StringResolver.DecodeString(-1957160069);
        // 
        // panelWindowLayout
        // 
        this.panelWindowLayout.Items.Add(this.buttonCascade);
        this.panelWindowLayout.Items.Add(this.buttonCloseAll);
        this.panelWindowLayout.Text = StringResolver.DecodeString(-1957160292);
        // 
        // buttonCascade
        // 
        this.buttonCascade.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160313))));
        this.buttonCascade.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160257))));
        this.buttonCascade.Text = StringResolver.DecodeString(-1957160228);
        this.buttonCascade.Click += new System.EventHandler(this.ButtonCascade_Click);
        // 
        // buttonCloseAll
        // 
        this.buttonCloseAll.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160203))));
        this.buttonCloseAll.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160427))));
        this.buttonCloseAll.Text = StringResolver.DecodeString(-1957160390);
        this.buttonCloseAll.Click += new System.EventHandler(this.ButtonCloseAll_Click);
        // 
        // ribbon
        // 
        this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
        this.ribbon.Font = new System.Drawing.Font(StringResolver.DecodeString(-1957152945), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ribbon.Location = new System.Drawing.Point(0, 0);
        this.ribbon.Minimized = false;
        this.ribbon.Name = StringResolver.DecodeString(-1957160363);
        this.ribbon.OrbDropDown.BorderRoundness = 8;
        this.ribbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbRegistration);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbSeparator1);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbLogin);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbUserList);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbSeparator2);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbSettings);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbSeparator3);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbHelp);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbRegisterUser);
        this.ribbon.OrbDropDown.MenuItems.Add(this.orbAbout);
        this.ribbon.OrbDropDown.Name = string.Empty;
        this.ribbon.OrbDropDown.Size = new System.Drawing.Size(165, 389);
        this.ribbon.OrbDropDown.TabIndex = 0;
        this.ribbon.OrbImage = ((System.Drawing.Image)(Resources2.GetIconBitmap()));
        this.ribbon.QuickAcessToolbar.Items.Add(this.quickRegistration);
        this.ribbon.QuickAcessToolbar.Items.Add(this.quickLogin);
        this.ribbon.QuickAcessToolbar.Items.Add(this.quickSettings);
        this.ribbon.QuickAcessToolbar.Items.Add(this.quickHelp);
        this.ribbon.QuickAcessToolbar.Items.Add(this.quickAbout);
        this.ribbon.Size = new System.Drawing.Size(1268, 132);
        this.ribbon.TabIndex = 0;
        this.ribbon.Tabs.Add(this.tabCalculations);
        this.ribbon.Tabs.Add(this.tabDatabases);
        this.ribbon.Tabs.Add(this.tabUsers);
        this.ribbon.Tabs.Add(this.tabWindows);
        this.ribbon.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
        this.ribbon.Text = StringResolver.DecodeString(-1957160363);
        // 
        // orbRegistration
        // 
        this.orbRegistration.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbRegistration.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160381))));
        this.orbRegistration.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160341))));
        this.orbRegistration.Text = StringResolver.DecodeString(-1957154599);
        this.orbRegistration.Click += new System.EventHandler(this.OrbRegistration_Click);
        // 
        // orbLogin
        // 
        this.orbLogin.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbLogin.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160520))));
        this.orbLogin.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160481))));
        this.orbLogin.Text = StringResolver.DecodeString(-1957154313);
        this.orbLogin.Click += new System.EventHandler(this.OrbLogin_Click);
        // 
        // orbUserList
        // 
        this.orbUserList.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbUserList.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160469))));
        this.orbUserList.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160655))));
        this.orbUserList.Text = StringResolver.DecodeString(-1957155568);
        this.orbUserList.Click += new System.EventHandler(this.OrbUserList_Click);
        // 
        // orbSettings
        // 
        this.orbSettings.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160612))));
        this.orbSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160605))));
        this.orbSettings.Text = StringResolver.DecodeString(-1957158235);
        this.orbSettings.Click += new System.EventHandler(this.OrbSettings_Click);
        // 
        // orbHelp
        // 
        this.orbHelp.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160817))));
        this.orbHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160747))));
        this.orbHelp.Text = StringResolver.DecodeString(-1957159775);
        this.orbHelp.Click += new System.EventHandler(this.OrbHelp_Click);
        // 
        // orbRegisterUser
        // 
        this.orbRegisterUser.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbRegisterUser.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160736))));
        this.orbRegisterUser.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160954))));
        this.orbRegisterUser.Text = StringResolver.DecodeString(-1957159701);
        this.orbRegisterUser.Click += new System.EventHandler(this.OrbRegisterUser_Click);
        // 
        // orbAbout
        // 
        this.orbAbout.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.orbAbout.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160879))));
        this.orbAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957160840))));
        this.orbAbout.Text = StringResolver.DecodeString(-1957153739);
        this.orbAbout.Click += new System.EventHandler(this.OrbAbout_Click);
        // 
        // quickRegistration
        // 
        this.quickRegistration.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165180))));
        this.quickRegistration.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.quickRegistration.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165145))));
        this.quickRegistration.Text = StringResolver.DecodeString(-1957165105);
        this.quickRegistration.Click += new System.EventHandler(this.QuickRegistration_Click);
        // 
        // quickLogin
        // 
        this.quickLogin.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165085))));
        this.quickLogin.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.quickLogin.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165307))));
        this.quickLogin.Click += new System.EventHandler(this.QuickLogin_Click);
        // 
        // quickSettings
        // 
        this.quickSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165268))));
        this.quickSettings.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.quickSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165234))));
        this.quickSettings.Click += new System.EventHandler(this.QuickSettings_Click);
        // 
        // quickHelp
        // 
        this.quickHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165419))));
        this.quickHelp.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.quickHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165386))));
        this.quickHelp.Text = StringResolver.DecodeString(-1957159775);
        this.quickHelp.Click += new System.EventHandler(this.QuickHelp_Click);
        // 
        // quickAbout
        // 
        this.quickAbout.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165348))));
        this.quickAbout.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.quickAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165314))));
        this.quickAbout.Click += new System.EventHandler(this.QuickAbout_Click);
        // 
        // buttonNormatives
        // 
        this.buttonNormatives.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonNormatives.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165563))));
        this.buttonNormatives.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165535))));
        this.buttonNormatives.Text = StringResolver.DecodeString(-1957165502);
        // 
        // buttonDatabaseOther
        // 
        this.buttonDatabaseOther.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDatabaseOther.DropDownItems.Add(this.buttonDatabaseTube);
        this.buttonDatabaseOther.DropDownItems.Add(this.buttonDatabaseShearing);
        this.buttonDatabaseOther.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165452))));
        this.buttonDatabaseOther.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165680))));
        this.buttonDatabaseOther.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
        this.buttonDatabaseOther.Text = StringResolver.DecodeString(-1957165647);
        // 
        // buttonDatabaseTube
        // 
        this.buttonDatabaseTube.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDatabaseTube.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165633))));
        this.buttonDatabaseTube.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165606))));
        this.buttonDatabaseTube.Text = StringResolver.DecodeString(-1957151321);
        // 
        // buttonDatabaseShearing
        // 
        this.buttonDatabaseShearing.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDatabaseShearing.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165574))));
        this.buttonDatabaseShearing.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165803))));
        this.buttonDatabaseShearing.Text = StringResolver.DecodeString(-1957165771);
        // 
        // buttonNormativesGeneral
        // 
        this.buttonNormativesGeneral.CheckOnClick = true;
        this.buttonNormativesGeneral.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonNormativesGeneral.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165763))));
        this.buttonNormativesGeneral.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165735))));
        this.buttonNormativesGeneral.Text = StringResolver.DecodeString(-1957165702);
        // 
        // buttonDatabaseMachining
        // 
        this.buttonDatabaseMachining.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.buttonDatabaseMachining.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165714))));
        this.buttonDatabaseMachining.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165942))));
        this.buttonDatabaseMachining.Text = StringResolver.DecodeString(-1957165909);
        // 
        // buttonCheck
        // 
        this.buttonCheck.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165885))));
        this.buttonCheck.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.buttonCheck.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.DecodeString(-1957165856))));
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1268, 736);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.ribbon);

        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.DecodeString(-1957166078))));

        this.IsMdiContainer = true;
        this.MinimumSize = new System.Drawing.Size(1024, 577);
        this.Name = StringResolver.DecodeString(-1957166029);
        this.Tag = StringResolver.DecodeString(-1957154814);
        this.Text = StringResolver.DecodeString(-1957154814);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Only forwards to the base class. The Load event, and with it MainForm_Load, is raised from
    /// inside base.OnLoad.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }
    private void MainForm_Load(object sender, EventArgs e)
    { 
        // Sets the window title through tpv.fce.TitleForm with an empty second argument;
        // ButtonRegistration_Click repeats the same call after its dialog closes. The next line
        // swaps the ribbon renderer's colour table for the black professional one.
        tpv.fce.TitleForm(this, string.Empty);
        (this.ribbon.Renderer as System.Windows.Forms.RibbonProfessionalRenderer).ColorTable = new System.Windows.Forms.RibbonProfesionalRendererColorTableBlack();

        // The combo is appended after the five quick buttons added in InitializeComponent. The
        // toolbar order is therefore quickRegistration, quickLogin, quickSettings, quickHelp,
        // quickAbout, then the combo.
        this.ribbon.QuickAcessToolbar.Items.Add(comboOpenWindows);
        // Users choose a window from the drop-down; typing into the combo is disabled.
        comboOpenWindows.AllowTextEdit = false;
        comboOpenWindows.ToolTip = StringResolver.DecodeString(-1957160152);

        // Given the order above, index 0 is quickRegistration. Inserting another toolbar item
        // before it in InitializeComponent would hide that item instead.
        this.ribbon.QuickAcessToolbar.Items[0].Visible = false;
        // The settings-based update decision runs off the UI thread so reading and writing the
        // settings file does not delay startup. IsBackground is not set on this thread, unlike the
        // splash thread.
        System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(this.CheckUpdatesInBackground));
        th.Start();
        comboOpenWindows.TextBoxTextChanged += new EventHandler(this.OpenWindows_TextChanged);

        // The splash status text is set before tpv.objDb.CheckDbVersion runs on the UI thread. The
        // main window stays hidden until that call returns.
        SplashHost.ShowStatus(StringResolver.DecodeString(-1957166047));
        tpv.objDb.CheckDbVersion();

        // Show, then close the splash, then Activate. Activating last brings the main window
        // forward once the splash is gone.
        this.Show();
        SplashHost.Close();
        this.Activate();
    }

    /// <summary>
    /// Reports the result of a version lookup passed in as tt. Every path returns false. The
    /// outcome reaches the user only through message boxes and, when the other version is newer, by
    /// starting an external target.
    /// </summary>
    public bool CheckUpdateAvailable(VersionInfo tt)
    {
        // Stops early when tt.av is true, tt.ax is empty or tt.aw is null. The null test on tt.aw
        // must stay ahead of the comparison below, which dereferences it.
        if (tt.av || tt.ax.Length == 0 || tt.aw == null)
        {
            // While bKontrolaAktQuiet is set, failure and up-to-date results are silent; only the
            // newer-version message further down still appears. CheckUpdatesInBackground sets this
            // flag before its automatic check.
            if ( false == tpv.App.bKontrolaAktQuiet)
            {
                System.Windows.Forms.MessageBox.Show(this, StringResolver.DecodeString(-1957166009), StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return false;
        }

        string verzeJednoduche = tpv.fce.AssemblyFileVersion;
        Version currentVersion;
        // When the local file version parses, Version.CompareTo compares component by component,
        // so a local 1.2.10 against a tt.aw of 1.2.9 gives a positive result. If it does not
        // parse, the raw local string is compared with tt.aw.ToString() instead.
        int comparison = Version.TryParse(verzeJednoduche, out currentVersion)
            ? currentVersion.CompareTo(tt.aw)
            : verzeJednoduche.CompareTo(tt.aw.ToString());

        // Zero or positive means the running build equals or is newer than tt.aw, so there is
        // nothing to offer.
        if ( comparison >= 0 )
        {
            if ( false == tpv.App.bKontrolaAktQuiet ) {

                System.Windows.Forms.MessageBox.Show(this, StringResolver.DecodeString(-1957166123), StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
            return false;
        }

        // The format receives the running version first and tt.aw second, so the format string's
        // placeholders follow that order. This message is shown even when the quiet flag is set.
        string strNewVersion = string.Format(StringResolver.DecodeString(-1957166100), verzeJednoduche, tt.aw);
        System.Windows.Forms.MessageBox.Show(this, strNewVersion, StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        // This method downloads nothing itself; it opens the same resolved target that
        // StatusLabelLink_Click opens.
        System.Diagnostics.Process.Start(StringResolver.DecodeString(-1957153957));
        return false;
    }

    /// <summary>
    /// A true aktualizace.at leads only to an error box. Otherwise, unless
    /// tpv.App.bNestahovatNovouVerzi is set, the user is asked whether to run aktualizace.au, which
    /// is either started or deleted.
    /// </summary>
    public void HandleInstaller(InstallerInfo aktualizace)
    {
        if ( aktualizace.at )
        {
            System.Windows.Forms.MessageBox.Show(this, StringResolver.DecodeString(-1957166209), StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }

        // This flag returns without a prompt and leaves aktualizace.au in place, unlike the
        // refusal and failure paths, which delete it.
        if ( tpv.App.bNestahovatNovouVerzi ) {

            return;
        }

        // Any answer other than Yes counts as refusal, including closing the message box.
        if ( System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(this, StringResolver.DecodeString(-1957166378), StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
        {
            try {
                // Deletion errors are swallowed, so a file that cannot be removed stays behind
                // without notice.
                System.IO.File.Delete(aktualizace.au);
            } catch {
            }
            return;
        }

        try
        {
            // The form closes right after the start. Close still passes through
            // MainForm_FormClosing, so with child windows open the user can cancel, and the app
            // keeps running beside the started process.
            System.Diagnostics.Process.Start(aktualizace.au);
            this.Close();
        }
        catch (System.Exception)
        {
            // If the start throws, the user sees an error and the same cleanup as a refusal runs.
            System.Windows.Forms.MessageBox.Show(this, StringResolver.DecodeString(-1957166339), StringResolver.DecodeString(-1957166150), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            try {
                System.IO.File.Delete(aktualizace.au);
            } catch {
            }
        }

    }

    /// <summary>
    /// Uses three settings values, an enable switch, a last-check day and an interval in days, to
    /// decide whether to run an automatic update check. Whenever it triggers, it writes today as
    /// the last-check day, sets tpv.App.bKontrolaAktQuiet and calls workerThread.ap().
    /// </summary>
    private void CheckUpdatesInBackground()
    {
        tpv.cXML XML = new tpv.cXML();
        string xmlInstalovatAktualizace = XML.GetValueFromNod(StringResolver.DecodeString(-1957151154));
        // A missing switch counts as enabled. Otherwise the stored value is upper-cased before it
        // is compared with the resolved string.
        if ( xmlInstalovatAktualizace == null || xmlInstalovatAktualizace.ToUpper() == StringResolver.DecodeString(-1957154725) ) {

            string bezValue = XML.GetValueFromNod(StringResolver.DecodeString(-1957166510));
            string bezNumer = XML.GetValueFromNod(StringResolver.DecodeString(-1957151356));
            // With no last-check day yet, this is treated as a first run. Today is stored, a
            // default interval from a resolved string is stored too if the interval is also
            // missing, and the check runs at once.
            if ( string.IsNullOrEmpty(bezValue) ) {

                XML.WriteValue(StringResolver.DecodeString(-1957166510), System.DateTime.Today.ToShortDateString());
                if ( string.IsNullOrEmpty(bezNumer) ) {

                    XML.WriteValue(StringResolver.DecodeString(-1957151356), StringResolver.DecodeString(-1957151273));
                }

                tpv.App.bKontrolaAktQuiet = true;
                // CheckUpdateAvailable stays silent about failures and up-to-date results while
                // this flag is set. That is why the flag is set before every ap call in this
                // method.
                workerThread.ap();
                return;

            } else {

                // A stored day that tpv.fce.IsDate rejects is reset to today and triggers a check,
                // so bad data leads to a check rather than blocking checks.
                if ( false == tpv.fce.IsDate(bezValue) ) {

                    XML.WriteValue(StringResolver.DecodeString(-1957166510), System.DateTime.Today.ToShortDateString());
                    tpv.App.bKontrolaAktQuiet = true;
                    workerThread.ap();
                    return;
                }

                // An interval that tpv.fce.IsInteger rejects resets both the interval and the day,
                // then triggers a check.
                if ( false == tpv.fce.IsInteger(bezNumer) ) {

                    XML.WriteValue(StringResolver.DecodeString(-1957151356), StringResolver.DecodeString(-1957151273));
                    XML.WriteValue(StringResolver.DecodeString(-1957166510), System.DateTime.Today.ToShortDateString());
                    tpv.App.bKontrolaAktQuiet = true;
                    workerThread.ap();
                    return;
                }

                // Both values passed their checks above, so these Parse calls are expected to
                // succeed. Parse reads the day in the current culture, the same culture
                // ToShortDateString used when writing it.
                System.DateTime testCas = System.DateTime.Parse(bezValue);
                int intBez = int.Parse(bezNumer);
                // Example: a stored day D with interval 7 gives D+7. On D+6 nothing happens; on
                // D+7 or any later day the check runs and D becomes today. An interval of 0, or a
                // negative one, checks on every start.
                testCas = testCas.AddDays(intBez);

                if ( testCas <= System.DateTime.Today ) {

                    XML.WriteValue(StringResolver.DecodeString(-1957166510), System.DateTime.Today.ToShortDateString());
                    tpv.App.bKontrolaAktQuiet = true;
                    workerThread.ap();
                }
            }
        }
    }
    /// <summary>
    /// Shows sender as an MDI child, or brings forward an open child with the same Name instead. A
    /// new child is registered in both window lists and hooked to ChildForm_FormClosed, which
    /// undoes that registration when the child closes.
    /// </summary>
    private void OpenChildForm(System.Windows.Forms.Form sender)
    {
        bool aktivni = false;
        // Holding Ctrl skips the reuse search only when tpv.App.RegName is non-empty, so a second
        // copy of the same calculator opens. Without that value Ctrl is ignored.
        if ( ModifierKeys != Keys.Control || tpv.App.RegName == string.Empty ) {
            foreach ( System.Windows.Forms.Form item in this.MdiChildren ) {
                // Matching uses Name, not Text. When a match is found, the newly built sender is
                // not shown at all.
                if ( item.Name == sender.Name ) {
                    item.Activate();
                    aktivni = true;
                    break;
                }
            }
        }

        if ( aktivni == false ) {
            sender.MdiParent = this;
            sender.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            sender.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            sender.MaximizeBox = true;
            sender.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChildForm_FormClosed);
            // The combo entry and the panel button are separate items with the same title. Their
            // click handlers find the child again by title and position, not by a stored
            // reference.
            System.Windows.Forms.RibbonButton comboItem = new System.Windows.Forms.RibbonButton(sender.Text);
            comboItem.Click += new System.EventHandler(this.OpenWindowItem_Click);
            comboOpenWindows.DropDownItems.Add(comboItem);
            System.Windows.Forms.RibbonButton rb = new System.Windows.Forms.RibbonButton(sender.Text);
            rb.Click += new System.EventHandler(this.OpenWindowButton_Click);
            // The image keys below are the large-image keys of the matching calculation buttons in
            // InitializeComponent. The panel button therefore shows the same picture as the ribbon
            // button that opened the window.
            System.ComponentModel.ComponentResourceManager rs = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // Branches are tried in order and the first matching title substring wins, so a title
            // containing two keys takes the earlier image. If nothing matches, the button has no
            // image.
            if ( sender.Text.Contains(StringResolver.DecodeString(-1957153083)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155651))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957155789)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155638))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957153042)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155953))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957156086)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155853))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957166478)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156059))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957156189)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155988))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957153176)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156139))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957166692)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156334))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957166663)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156313))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957153396)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156368))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957153367)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156599))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957156499)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156520))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957156641)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156722))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957156836)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957156659))));
            } else if ( sender.Text.Contains(StringResolver.DecodeString(-1957155937)) ) {
                rb.Image = ((System.Drawing.Image)(rs.GetObject(StringResolver.DecodeString(-1957155766))));
            }
            // Appending keeps this panel in opening order. ChildForm_FormClosed and
            // OpenWindowButton_Click rely on that order matching MdiChildren.
            this.panelOpenWindows.Items.Add(rb);
            // Shown only after the closing hook and both list entries exist.
            sender.Show();
        }
    }

    /// <summary>
    /// Finds the child a panel button stands for. Because titles can repeat, it counts which
    /// same-titled button was clicked and picks the same-numbered same-titled child. Example:
    /// buttons A, B, A and children A, B, A. Clicking the second A button gives vlastniIndex 2, the
    /// loop passes the first A child (i becomes 2) and selects the second A child.
    /// </summary>
    private void OpenWindowButton_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.RibbonButton rb = (System.Windows.Forms.RibbonButton)sender;
        int j = 0, vlastniIndex = 0;
        System.Windows.Forms.RibbonButton kal;
        foreach ( System.Windows.Forms.RibbonItem item in this.panelOpenWindows.Items ) {
            kal = (System.Windows.Forms.RibbonButton)item;
            if ( kal.Text == rb.Text ) {
                j++;
                if ( kal == rb ) {
                    vlastniIndex = j;
                }
            }
        }

        int i = 1;
        foreach ( System.Windows.Forms.Form ktera in this.MdiChildren ) {
            if ( ktera.Text == rb.Text ) {
                if ( i == vlastniIndex ) {
                    ktera.Select();
                    // A minimized child is restored so the selection can be seen; normal and
                    // maximized children keep their state.
                    if ( ktera.WindowState == System.Windows.Forms.FormWindowState.Minimized ) {
                        ktera.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    return;
                } else {
                    i++;
                }
            }
        }
    }

    private void ChildForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        // The combo is emptied first and filled again from the remaining children at the end. Its
        // entries never need to be matched one by one.
        comboOpenWindows.DropDownItems.Clear();
        int i = -1;
        int indexPanel1 = -1;
        System.Windows.Forms.Form odeberany = (System.Windows.Forms.Form)sender;
        // i ends as the closed form's position among MdiChildren, which is then used as the index
        // of its panel button. The title test in front of the reference test only narrows the
        // match.
        foreach ( System.Windows.Forms.Form ktera in this.MdiChildren ) {
            i++;
            if ( odeberany.Text == ktera.Text ) {
                if ( odeberany == ktera ) {
                    indexPanel1 = i;
                }
            }
        }

        // Under Mono the closed form has already left MdiChildren here. Its button is then the first
        // one whose title is out of step with the remaining children. Any failure while removing
        // is swallowed, so the panel can be left out of step without an error.
        if ( indexPanel1 == -1 ) {
            System.Windows.Forms.Form[] zbyvajici = this.MdiChildren;
            indexPanel1 = 0;
            while ( indexPanel1 < zbyvajici.Length && indexPanel1 < this.panelOpenWindows.Items.Count && this.panelOpenWindows.Items[indexPanel1].Text == zbyvajici[indexPanel1].Text ) {
                indexPanel1++;
            }
        }
        if ( indexPanel1 != -1 ) {
            try {
                // The button is hidden and then removed at that position.
                this.panelOpenWindows.Items[indexPanel1].Visible = false;
                this.panelOpenWindows.Items.RemoveAt(indexPanel1);
            } catch {
            }
        }

        System.Windows.Forms.RibbonButton rb;
        // Rebuilt in MdiChildren order, skipping the closed form in case it is still listed. This
        // keeps the combo in the same order as the panel, which OpenWindowItem_Click relies on for
        // its position matching.
        foreach ( System.Windows.Forms.Form ktera in this.MdiChildren ) {
            if ( odeberany != ktera ) {
                rb = new System.Windows.Forms.RibbonButton(ktera.Text);
                rb.Click += new System.EventHandler(this.OpenWindowItem_Click);
                comboOpenWindows.DropDownItems.Add(rb);
            }
        }
    }
    /// <summary>
    /// Same title-and-position matching as OpenWindowButton_Click, but counting over the
    /// comboOpenWindows entries instead of the panel buttons.
    /// </summary>
    private void OpenWindowItem_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.RibbonButton rb = (System.Windows.Forms.RibbonButton)sender;
        int j = 0, vlastniIndex = 0;
        System.Windows.Forms.RibbonButton kal;
        foreach ( System.Windows.Forms.RibbonItem cont in comboOpenWindows.DropDownItems ) {
            kal = (System.Windows.Forms.RibbonButton)cont;
            if ( kal.Text == rb.Text ) {
                j++;
                if ( kal == rb ) {
                    vlastniIndex = j;
                }
            }
        }

        int i = 1;
        foreach ( System.Windows.Forms.Form ktera in this.MdiChildren ) {

            if ( ktera.Text == rb.Text ) {
                if ( i == vlastniIndex ) {
                    ktera.Select();
                    if ( ktera.WindowState == System.Windows.Forms.FormWindowState.Minimized ) {
                        ktera.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    return;
                } else {
                    i++;
                }
            }
        }
    }
    private void OpenWindows_TextChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Each calculator button builds a fresh form and hands it to OpenChildForm. OpenChildForm
    /// either shows it or brings forward an open child with the same Name.
    /// </summary>
    private void ButtonWeight_Click(object sender, EventArgs e)
    {
        VypoctyHmotnosti.frmVypoctyHmotnosti frm = new VypoctyHmotnosti.frmVypoctyHmotnosti();
        this.OpenChildForm(frm);
    }
    private void ButtonWeight2_Click(object sender, EventArgs e)
    {
        VypoctyHmotnosti2.frmVypocetHmotnosti2 frm = new VypoctyHmotnosti2.frmVypocetHmotnosti2();
        this.OpenChildForm(frm);
    }
    private void ButtonTacking_Click(object sender, EventArgs e)
    {
        Stehovani.frmStehovani frm = new Stehovani.frmStehovani();
        this.OpenChildForm(frm);
    }
    private void ButtonWelding_Click(object sender, EventArgs e)
    {
        VypocetSvarovani.frmVypocetSvarovani2 frm = new VypocetSvarovani.frmVypocetSvarovani2();
        this.OpenChildForm(frm);
    }
    private void ButtonCoordinates_Click(object sender, EventArgs e)
    {
        Souradnice.frmSouradnice frm = new Souradnice.frmSouradnice();
        this.OpenChildForm(frm);
    }
    private void ButtonJointStandards_Click(object sender, EventArgs e)
    {
        NormySpoj.frmNormySpoj frm = new NormySpoj.frmNormySpoj();
        this.OpenChildForm(frm);
    }
    private void ButtonSteelStandards_Click(object sender, EventArgs e)
    {
        NormyOceli.frmNormyOceli2 frm = new NormyOceli.frmNormyOceli2();
        this.OpenChildForm(frm);
    }
    private void ButtonMachinability_Click(object sender, EventArgs e)
    {
        Obrobitelnost.frmObrobitelnost frm = new Obrobitelnost.frmObrobitelnost();
        this.OpenChildForm(frm);
    }
    private void ButtonTolerance_Click(object sender, EventArgs e)
    {
        Tolerance.frmTolerance frm = new Tolerance.frmTolerance();
        this.OpenChildForm(frm);
    }
    private void ButtonTurning_Click(object sender, EventArgs e)
    {
        Soustruzeni.frmSoustruzeni frm = new Soustruzeni.frmSoustruzeni();
        this.OpenChildForm(frm);
    }
    private void ButtonDrilling_Click(object sender, EventArgs e)
    {
        Vrtani.frmVrtani frm = new Vrtani.frmVrtani();
        this.OpenChildForm(frm);
    }
    private void ButtonFlameCutting_Click(object sender, EventArgs e)
    {
        Paleni.frmPaleni frm = new Paleni.frmPaleni();
        this.OpenChildForm(frm);
    }
    private void ButtonHardnessConversion_Click(object sender, EventArgs e)
    {
        PrevodTvrdosti.frmPrevodTvrdosti frm = new PrevodTvrdosti.frmPrevodTvrdosti();
        this.OpenChildForm(frm);
    }
    private void ButtonProfiles_Click(object sender, EventArgs e)
    {
        Profily.frmProfily frm = new Profily.frmProfily();
        this.OpenChildForm(frm);
    }
    private void ButtonLengthOptimization_Click(object sender, EventArgs e)
    {
        OptDel.frmOptDel frm = new OptDel.frmOptDel();
        this.OpenChildForm(frm);
    }
    /// <summary>
    /// Reachable only if buttonMilling becomes visible, since InitializeComponent starts it hidden.
    /// </summary>
    private void ButtonMilling_Click(object sender, EventArgs e)
    {
        Frezovani.frmFrezovani frm = new Frezovani.frmFrezovani();
        this.OpenChildForm(frm);
    }
    /// <summary>
    /// Opens the same resolved target that CheckUpdateAvailable starts when a newer version exists.
    /// </summary>
    private void StatusLabelLink_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(StringResolver.DecodeString(-1957153957));
    }
    /// <summary>
    /// Opens its own resolved target, different from the one used by StatusLabelLink_Click.
    /// </summary>
    private void StatusLabelUpdate_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(StringResolver.DecodeString(-1957166606));
    }
    /// <summary>
    /// Registration opens as a modal dialog, and the window title is recomputed afterwards whatever
    /// the dialog result.
    /// </summary>
    private void ButtonRegistration_Click(object sender, EventArgs e)
    {
        RegistrationForm frm = new RegistrationForm();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
        tpv.fce.TitleForm(this, string.Empty);
    }
    /// <summary>
    /// Orb and quick-access handlers forward with null sender and arguments, which the target
    /// handlers do not read.
    /// </summary>
    private void OrbRegistration_Click(object sender, EventArgs e)
    {
        this.ButtonRegistration_Click(null, null);
    }
    private void ButtonLogin_Click(object sender, EventArgs e)
    {
        // Login requires the version that tpv.fce.IsUltimate accepts. A non-empty LogonName
        // means a user is logged in, and clicking again offers to log out.
        if ( !tpv.fce.IsUltimate() ) {
            System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957166818), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        if ( tpv.App.LogonName != string.Empty ) {
            System.Windows.Forms.DialogResult aa = System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957166965), StringResolver.DecodeString(-1957166939), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if ( aa == System.Windows.Forms.DialogResult.Yes )
            {
                // Logout clears LogonName and restores the login caption on both the ribbon button
                // and the orb item, so the two stay alike.
                tpv.App.LogonName = string.Empty;
                buttonLogin.Text = StringResolver.DecodeString(-1957154313);
                orbLogin.Text = StringResolver.DecodeString(-1957154313);
                statusLabelUser.Text = string.Empty;
            }
            return;
        }

        // ActivationForm is modal. Only a non-empty LogonName afterwards switches the captions and
        // the status text, so a cancelled dialog leaves the logged-out captions in place.
        ActivationForm frm = new ActivationForm();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
        if ( tpv.App.LogonName != string.Empty ) {
            buttonLogin.Text = StringResolver.DecodeString(-1957166895);
            orbLogin.Text = StringResolver.DecodeString(-1957166895);
            // The status label shows a resolved prefix followed by the user name.
            statusLabelUser.Text = StringResolver.DecodeString(-1957166912) + tpv.App.LogonName;
        }
    }
    private void OrbLogin_Click(object sender, EventArgs e)
    {
        this.ButtonLogin_Click(null, null);
    }
    private void QuickLogin_Click(object sender, EventArgs e)
    {
        this.ButtonLogin_Click(null, null);
    }
    /// <summary>
    /// Three gates in order: the version check, a logged-in user and the admin flag. Each refusal
    /// shows a warning and stops before the list opens.
    /// </summary>
    private void ButtonUserList_Click(object sender, EventArgs e)
    {
        if ( !tpv.fce.IsUltimate() ) {

            System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957166818), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        if ( tpv.App.LogonName == string.Empty ) {

            System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957167087), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        if ( tpv.App.IsAdmin == false ) {

            System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957167024), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        UserListForm frm = new UserListForm();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void OrbUserList_Click(object sender, EventArgs e)
    {
        this.ButtonUserList_Click(null, null);
    }
    private void QuickRegistration_Click(object sender, EventArgs e)
    {
        this.ButtonRegistration_Click(null, null);
    }
    /// <summary>
    /// Settings opens modally; nothing here reads back its result.
    /// </summary>
    private void ButtonSettings_Click(object sender, EventArgs e)
    {
        SettingsForm frm = new SettingsForm();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void OrbSettings_Click(object sender, EventArgs e)
    {
        this.ButtonSettings_Click(null, null);
    }
    private void QuickSettings_Click(object sender, EventArgs e)
    {
        this.ButtonSettings_Click(null, null);
    }
    /// <summary>
    /// Opens the help file named by a resolved path. Without an active child it opens at the
    /// default page; otherwise it opens at a topic chosen from the child's title.
    /// </summary>
    private void ButtonHelp_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.Form akt = this.ActiveMdiChild;
        if ( akt == null ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987));
            return;
        }
        // Uses the same keys in the same order as the image choice in OpenChildForm, so a title
        // lands in the same branch in both. A title that matches none opens no help at all.
        if ( akt.Text.Contains(StringResolver.DecodeString(-1957153083)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957167005));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957155789)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957166995));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957153042)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163113));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957156086)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163135));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957166478)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163125));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957156189)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163083));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957153176)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163073));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957166692)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163095));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957166663)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163053));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957153396)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163043));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957153367)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163065));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957156499)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163023));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957156641)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163013));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957156836)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163035));
        } else if ( akt.Text.Contains(StringResolver.DecodeString(-1957155937)) ) {
            System.Windows.Forms.Help.ShowHelp(null, StringResolver.DecodeString(-1957166987), System.Windows.Forms.HelpNavigator.TopicId, StringResolver.DecodeString(-1957163025));
        }
    }
    private void OrbHelp_Click(object sender, EventArgs e)
    {
        this.ButtonHelp_Click(null, null);
    }
    private void QuickHelp_Click(object sender, EventArgs e)
    {
        this.ButtonHelp_Click(null, null);
    }
    /// <summary>
    /// The About dialog is modal and centred on this form.
    /// </summary>
    private void ButtonAbout_Click(object sender, EventArgs e)
    {
        AboutForm frm = new AboutForm();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void OrbAbout_Click(object sender, EventArgs e)
    {
        this.ButtonAbout_Click(null, null);
    }
    private void QuickAbout_Click(object sender, EventArgs e)
    {
        this.ButtonAbout_Click(null, null);
    }
    /// <summary>
    /// Each database editor passes two gates in order: tpv.fce.HlaskaONeregModulu with a module key
    /// given as the enum name, then tpv.fce.EnableEditForUltimateVersion. A false from either ends
    /// the click. Editors open modally and never enter the open-windows lists.
    /// </summary>
    private void ButtonFlameCuttingNorms_Click(object sender, EventArgs e)
    {
        // This key, Frezovani_Horak_FrezovaniPlechuPlocheOceli, is shared by twelve handlers, from
        // this one through ButtonMachinabilityDb_Click.
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyPaleni frm = new tpv.frmNormativyPaleni();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTorches_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmHoraky frm = new tpv.frmHoraky();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonBurnOffNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyPropal frm = new tpv.frmNormativyPropal();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// The density editor uses the same shared key and gates as the flame-cutting editors; only the
    /// form differs.
    /// </summary>
    private void ButtonDensity_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmHustota frm = new tpv.frmHustota();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonGrindingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyBrouseni frm = new tpv.frmNormativyBrouseni();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonCuttingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyRezani frm = new tpv.frmNormativyRezani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonSlittingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyProrez frm = new tpv.frmNormativyProrez();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonBlastingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyTryskani frm = new tpv.frmNormativyTryskani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonSawNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyPila frm = new tpv.frmNormativyPila();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Opens tpv.frmProfily modally. This is a different class from the Profily.frmProfily that
    /// ButtonProfiles_Click opens as a child window.
    /// </summary>
    private void ButtonProfilesDb_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmProfily frm = new tpv.frmProfily();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTubeCuttingCoefficients_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }
        tpv.frmTrubkyKoefRezani frm = new tpv.frmTrubkyKoefRezani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// The last handler using the shared key; the turning handlers below switch to
    /// Soustruzeni_Renrario_Velky.
    /// </summary>
    private void ButtonMachinabilityDb_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Horak_FrezovaniPlechuPlocheOceli.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }
        tpv.frmNormativyObrobitelnost frm = new tpv.frmNormativyObrobitelnost();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTurningEdit_Click(object sender, EventArgs e)
    {
        // The turning editors all pass Soustruzeni_Renrario_Velky, so registering that one module
        // enables all five.
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soustruzeni_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmSoustruzeniEdit frm = new tpv.frmSoustruzeniEdit();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTurningClamping_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soustruzeni_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmSoustruzeni_Upinani frm = new tpv.frmSoustruzeni_Upinani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTurningOther_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soustruzeni_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmSoustrOstEdit frm = new tpv.frmSoustrOstEdit();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTurningTa101_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soustruzeni_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmSoustrTa101Edit frm = new tpv.frmSoustrTa101Edit();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Sits in the turning drop-down and is gated by the turning key, not by Vrtani_Renrario_Velky.
    /// </summary>
    private void ButtonLatheDrilling_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Soustruzeni_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frm_Vrtani_ObsluhaSoustruhu frm = new tpv.frm_Vrtani_ObsluhaSoustruhu();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }

    private void ButtonDrillingEdit_Click(object sender, EventArgs e)
    {
        // The drilling editors all share the Vrtani_Renrario_Velky key.
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Vrtani_Renrario_Velky.ToString()) == false ) {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmVrtaniEdit frm = new tpv.frmVrtaniEdit();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonDrillingClamping_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Vrtani_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmVrtani_Upinani frm = new tpv.frmVrtani_Upinani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonDrillingDeburring_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Vrtani_Renrario_Velky.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmVrtaniOdjehleni frm = new tpv.frmVrtaniOdjehleni();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Reachable only through buttonMillingDb, which InitializeComponent hides. Both milling
    /// editors are gated by Frezovani_Edit.
    /// </summary>
    private void ButtonMillingCutters_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Edit.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmFrezy frm = new tpv.frmFrezy();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonMillingOther_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Frezovani_Edit.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmFrezovaniOstEdit frm = new tpv.frmFrezovaniOstEdit();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Both welding editors are gated by Svarovani_Svarovani, so registering it enables the pair.
    /// </summary>
    private void ButtonWeldingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Svarovani_Svarovani.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativySvarovani frm = new tpv.frmNormativySvarovani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonWeldingCoefficients_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Svarovani_Svarovani.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false )
        {
            return;
        }

        tpv.frmKoefSvar frm = new tpv.frmKoefSvar();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Both tacking editors are gated by Stehovani_Stehovani, so registering it enables the pair.
    /// </summary>
    private void ButtonTackingNorms_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Stehovani_Stehovani.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyStehovani frm = new tpv.frmNormativyStehovani();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    private void ButtonTackingCoefficients_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Stehovani_Stehovani.ToString()) == false )
        {
            return;
        }

        if ( tpv.fce.EnableEditForUltimateVersion() == false ) {
            return;
        }

        tpv.frmNormativyStehovaniKoef frm = new tpv.frmNormativyStehovaniKoef();
        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        frm.ShowDialog();
    }
    /// <summary>
    /// Asks for confirmation only when MDI children are open, with one prompt for a single child
    /// and another for several. No cancels the close in both cases, and with no children the form
    /// closes without asking.
    /// </summary>
    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    { 
        int i = this.MdiChildren.Length;

        if ( i > 0 ) {
            if ( i == 1 ) {
                System.Windows.Forms.DialogResult dlgr = System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957163239), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if ( dlgr == System.Windows.Forms.DialogResult.No ) {
                    e.Cancel = true;
                    return;
                }
            } else {
                System.Windows.Forms.DialogResult dlgr = System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957163374), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if ( dlgr == System.Windows.Forms.DialogResult.No )
                {
                    e.Cancel = true;
                }
            }
        }
    }
    /// <summary>
    /// Cascading moves the children and can also resize them, so each size is recorded first and
    /// put back afterwards, leaving only positions changed. Each child is set to Normal before its
    /// size is recorded. Indexing by i assumes MdiChildren keeps the same order between the two
    /// loops.
    /// </summary>
    private void ButtonCascade_Click(object sender, EventArgs e)
    {
        System.Collections.Generic.List<System.Drawing.Size> vel = new System.Collections.Generic.List<System.Drawing.Size>();
        for ( int i = 0; i < this.MdiChildren.Count(); i++ ) {
            this.MdiChildren[i].WindowState = System.Windows.Forms.FormWindowState.Normal;
            vel.Add(this.MdiChildren[i].Size);
        }
        this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        for ( int i = 0; i < this.MdiChildren.Count(); i++ ) {
            this.MdiChildren[i].Size = vel[i];
        }
    }
    /// <summary>
    /// With no children there is no prompt. After Yes each child is closed in turn, and each close
    /// runs ChildForm_FormClosed, which removes that child's panel button and rebuilds the combo.
    /// </summary>
    private void ButtonCloseAll_Click(object sender, EventArgs e)
    {
        if ( this.MdiChildren.Length == 0 ) {
            return;
        }
        System.Windows.Forms.DialogResult dlgr = System.Windows.Forms.MessageBox.Show(StringResolver.DecodeString(-1957163499), StringResolver.DecodeString(-1957154814), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        if ( dlgr == System.Windows.Forms.DialogResult.No ) {
            return;
        }
        foreach ( System.Windows.Forms.Form item in this.MdiChildren ) {
            item.Close();
        }
    }
    /// <summary>
    /// An empty result from tpv.fce.RegistrationUser shows the modal tpv.frmHlaska; any other
    /// result opens a resolved external target instead.
    /// </summary>
    private void ButtonRegisterUser_Click(object sender, EventArgs e)
    {
        if ( tpv.fce.RegistrationUser() == string.Empty ) {

            tpv.frmHlaska frm = new tpv.frmHlaska();
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            frm.ShowDialog();

        } else {

            System.Diagnostics.Process.Start(StringResolver.DecodeString(-1957163404));
        }
    }
    private void OrbRegisterUser_Click(object sender, EventArgs e)
    {
        this.ButtonRegisterUser_Click(null, null);
    }
}
