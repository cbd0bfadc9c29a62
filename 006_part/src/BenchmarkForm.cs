/*
 * Holds the settings and working state for a Windows Forms dialog that is built with a scaling
 * factor and three caller-supplied data grids. Each constructor first runs InitializeComponent,
 * then stores its arguments in fields. Two lists of Reading objects, several lists of numbers,
 * indices and labels, a start time and two random generators live here for the form's other
 * members to use. Dispose releases the designer component container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using NetOffice.ExcelApi;
using tpv;

public sealed partial class BenchmarkForm : System.Windows.Forms.Form { 

        // Methods
        public BenchmarkForm(){
            // Parameterless construction keeps the field defaults: factor 0, null grids, enabled
            // true and mode 1.
            InitializeComponent();
        }

        /// <summary>
        /// The grids are stored as references, so changes the form makes show in the caller's
        /// grids. Mode keeps its initial value of 1.
        /// </summary>
        public BenchmarkForm(double factor, System.Windows.Forms.DataGridView sourceGrid, System.Windows.Forms.DataGridView resultGrid, System.Windows.Forms.DataGridView detailGrid, bool enabled){
            InitializeComponent();
            this.factor = factor;
            this.sourceGrid = sourceGrid;
            this.resultGrid = resultGrid;
            this.detailGrid = detailGrid;
            this.enabled = enabled;
        }

        /// <summary>
        /// This overload differs from the one above only in its last parameter. A bool argument
        /// selects the other overload, and an int selects this one, which leaves enabled at true.
        /// </summary>
        public BenchmarkForm(double factor, System.Windows.Forms.DataGridView sourceGrid, System.Windows.Forms.DataGridView resultGrid, System.Windows.Forms.DataGridView detailGrid, int mode){
            InitializeComponent();
            this.factor = factor;
            this.sourceGrid = sourceGrid;
            this.resultGrid = resultGrid;
            this.detailGrid = detailGrid;
            this.mode = mode;
        }

        /// <summary>
        /// Components are released only when disposing is true, meaning an explicit Dispose call.
        /// The null check covers a form whose designer created no components.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs in every case, so the form's own resources are released even when
            // there is no components container.
            base.Dispose(disposing);
        }

        // Fields
        double factor;
        DataGridView  sourceGrid;
        DataGridView  resultGrid;
        DataGridView  detailGrid;
        /// <summary>
        /// These initial values stay in place for whichever settings a constructor does not assign.
        /// </summary>
        bool enabled = true;
        int mode = 1;
        bool cancelled;
        double firstBound;
        double secondBound;
        bool finished;
        List<double>  values1 = new List<double> ();
        List<double>  values2 = new List<double> ();
        List<int>  indices1 = new List<int> ();
        List<double>  values3 = new List<double> ();
        List<int>  indices2 = new List<int> ();
        List<double>  values4 = new List<double> ();
        List<double>  values5 = new List<double> ();
        List<double>  values6 = new List<double> ();
        List<double>  values7 = new List<double> ();
        List<Reading>  readings1 = new List<Reading> ();
        List<Reading>  readings2 = new List<Reading> ();
        List<string>  labels1 = new List<string> ();
        List<double>  values8 = new List<double> ();
        List<double>  values9 = new List<double> ();
        List<int>  indices3 = new List<int> ();
        List<double>  values10 = new List<double> ();
        List<int>  indices4 = new List<int> ();
        List<double>  values11 = new List<double> ();
        List<double>  values12 = new List<double> ();
        List<double>  values13 = new List<double> ();
        List<Reading>  readings3 = new List<Reading> ();
        List<string>  labels2 = new List<string> ();
        List<double>  values14 = new List<double> ();
        /// <summary>
        /// Field initializers run before the constructor body, so this records the moment the form
        /// object was created.
        /// </summary>
        DateTime  startTime = DateTime.Now;
        Random  random = new Random ();
        int  iterationCount = 20000;
        int  step = 1;
        Random  shuffleRandom = new Random ();

        /// <summary>
        /// This container is released in Dispose(bool) when disposing is true.
        /// </summary>
        System.ComponentModel.IContainer  components;
        System.Windows.Forms.GroupBox  BalansariGroupBox;
        System.Windows.Forms.RadioButton  ManualRadioButton;
        System.Windows.Forms.RadioButton  SematicRadioButton;
        System.Windows.Forms.RadioButton  AutomatRadioButton;
        System.Windows.Forms.GroupBox  SemanticGroupBox;
        System.Windows.Forms.RadioButton  SortVRadioButton;
        System.Windows.Forms.RadioButton  KfRadioButton;
        System.Windows.Forms.Button  OKButton;
        System.Windows.Forms.Label  ParametrulKfLabel;
        System.Windows.Forms.Button  ExpDurataButton;
        System.Windows.Forms.Button  IeseButton;
        System.Windows.Forms.Label  CitDurataProLabel;
        System.Windows.Forms.Label  CitOperatiiLabel;
        System.Windows.Forms.Button  SvgVButton;
        System.Windows.Forms.ProgressBar  ProgressBar;
        System.ComponentModel.BackgroundWorker  OptDelWorker;
        MyButton  MyButton1;
        MyButton  buton;
}
