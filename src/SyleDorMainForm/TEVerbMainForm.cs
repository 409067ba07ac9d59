/*
 * Main window for editing fuels and their mixtures, and for computing and printing combustion
 * results from them. The constructor builds one calculation object, eV, and loads the saved inputs
 * into eVInp. Load binds the fuel grid to eVInp.dT and the mixture grid to one fuel's FuelTbl.
 * Each grid event edits those tables and then calls setUpForm, which redraws the status labels and
 * enables the result buttons only when the mixture sums to 1000 and the fuel fractions to 100. The
 * result, print and substance actions copy the numeric controls into eVInp, run calculateResults,
 * and hand the outcome to TResultTable or to the gas property dialog. Unless isDemo is set,
 * closing the form and both save commands write eVInp and eV to file.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Collections;
using System.Data;
using System.Drawing;
using UGaspropLib;
using UGasPropDlg;
using ResultTable;
using System.ComponentModel;
using C1.Win.C1Command;
using C1.Win.C1Input;
using System.Windows.Forms;

namespace SyleDorMainForm
{
    public class TEVerbMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The inputs being edited. CmdFileOpen_Click replaces the whole object, after which both
        /// grids must be rebound to its tables.
        /// </summary>
        private SyleDorInputs.CEVerbInputs eVInp;
        private FuelDefMainForm.TFuelDefForm _FuelDefForm;
        /// <summary>
        /// This is the instance passed to _FuelDefForm, so newFuelButton_Click reloads getNames()
        /// once that dialog closes.
        /// </summary>
        private elementareVerbrennung.CElementareVerbrennung eV;
        /// <summary>
        /// Set when a row is added to the fuel grid's data. FGFuelFrac_BeforeSelChange reads it
        /// once and clears it, so setUpForm runs for the added row.
        /// </summary>
        private bool _mustRefresh;
        /// <summary>
        /// When true, closing the form and both save commands write nothing to file.
        /// </summary>
        private bool _bIsDemo;
        /// <summary>
        /// Filled by Gasproperties in ResultButton_Click and Print, then handed to TResultTable.
        /// </summary>
        private UGaspropLib.TGasProp _TGp;
        private C1.Win.C1FlexGrid.C1FlexGrid MixtureGrid;
        private C1.Win.C1Command.C1MainMenu C1MainMenu1;
        private C1.Win.C1Command.C1CommandHolder C1CommandHolder1;
        private C1.Win.C1Command.C1CommandLink C1CommandLink1;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        private C1.Win.C1Command.C1Command CmdFile;
        private System.Windows.Forms.Label FuelFracSum;
        private System.Windows.Forms.Button ResultButton;
        private System.Windows.Forms.GroupBox FuelFracGrpBox;
        private System.Windows.Forms.GroupBox FractionGrpBox;
        private System.Windows.Forms.Label GpTextAppendix;
        private C1.Win.C1Command.C1CommandMenu C1CommandMenu1;
        private System.Windows.Forms.Label MixtureStatus;
        private C1.Win.C1Command.C1CommandMenu C1CommandMenu2;
        private C1.Win.C1Command.C1CommandLink C1CommandLink2;
        private C1.Win.C1Command.C1Command CmdFileOpen;
        private C1.Win.C1Command.C1Command CmdFileSave;
        private C1.Win.C1Command.C1Command CmdFileSaveAs;
        private C1.Win.C1Command.C1CommandMenu CmdAbout;
        private C1.Win.C1Command.C1CommandLink C1CommandLink3;
        private C1.Win.C1Command.C1CommandLink C1CommandLink4;
        private C1.Win.C1Command.C1CommandLink C1CommandLink5;
        private C1.Win.C1Command.C1CommandLink C1CommandLink6;
        private C1.Win.C1Command.C1CommandLink C1CommandLink7;
        private System.Windows.Forms.Label Fuelstatus;
        private System.Windows.Forms.Label MixtureIncompleteText;
        private System.Windows.Forms.Label MixturecompleteText;
        private System.Windows.Forms.Label HuIncomleteText;
        private System.Windows.Forms.Label FuelFracNot100;
        private System.Windows.Forms.Label FuelFracCompleteText;
        private C1.Win.C1FlexGrid.C1FlexGrid FGFuelFrac;
        private C1.Win.C1Command.C1Command CmdPrint;
        private C1.Win.C1Command.C1Command CmPrintPreviev;
        private C1.Win.C1Command.C1CommandLink C1CommandLink10;
        private C1.Win.C1Command.C1Command CmAbout;
        private C1.Win.C1Command.C1Command CmPrinter;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button newFuelButton;
        private System.Windows.Forms.MainMenu MainMenu1;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ToolTip ToolTip2;
        private System.Windows.Forms.ToolTip ToolTip3;
        private System.Windows.Forms.PrintDialog PrintDialog1;
        private C1.Win.C1Command.C1CommandLink C1CommandLink8;
        private C1.Win.C1Command.C1Command CmClose;
        private System.Windows.Forms.Button SubstanceValueButton;
        private C1.Win.C1FlexGrid.C1FlexGrid PrintResult;
        private C1.Win.C1Command.C1Command C1Command2;
        private C1.Win.C1Command.C1CommandLink C1CommandLink11;
        private C1.Win.C1Command.C1Command CmPrintParent;
        private C1.Win.C1Command.C1CommandMenu C1CommandMenu3;
        private C1.Win.C1Command.C1CommandLink C1CommandLink9;
        private C1.Win.C1Command.C1CommandLink C1CommandLink12;
        private C1.Win.C1Command.C1Command CmdPrintCompressed;
        private System.Windows.Forms.NumericUpDown TempLowInp;
        private System.Windows.Forms.NumericUpDown TempHighInp;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label5;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.NumericUpDown humidity;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.NumericUpDown ExcessAir;

        /// <summary>
        /// The order matters: the controls exist first, then eV, because _FuelDefForm is built
        /// around that same eV instance.
        /// </summary>
        public TEVerbMainForm()
        {
            InitializeComponent();
            eV = new elementareVerbrennung.CElementareVerbrennung();
            eVInp = SyleDorInputs.CEVerbInputs.LoadFromFile(SyleDorInputs.CEVerbInputs.MetaCEVerbInputs.Instance);
            _FuelDefForm = new FuelDefMainForm.TFuelDefForm(eV);
            _bIsDemo = false;
            _TGp = new UGaspropLib.TGasProp();
        }

        /// <summary>
        /// Hidden from the designer's property grid; the getter and setter only read and write
        /// _bIsDemo.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool isDemo
        {
            get { return _bIsDemo; }
            set { _bIsDemo = value; }
        }

        /// <summary>
        /// Disposing components also disposes the three tooltips, which were created with it as
        /// their container.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
                components.Dispose();
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Designer layout read from the form's resources. Besides setting properties, it wires
        /// every handler below. MixtureGrid reuses FGFuelFrac_KeyPressEdit, and both temperature
        /// inputs get a Maximum of 1500.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TEVerbMainForm));
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.humidity = new System.Windows.Forms.NumericUpDown();
            this.Label4 = new System.Windows.Forms.Label();
            this.ExcessAir = new System.Windows.Forms.NumericUpDown();
            this.C1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.C1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.CmdFile = new C1.Win.C1Command.C1Command();
            this.C1CommandMenu1 = new C1.Win.C1Command.C1CommandMenu();
            this.C1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.CmdFileOpen = new C1.Win.C1Command.C1Command();
            this.C1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.CmdFileSave = new C1.Win.C1Command.C1Command();
            this.C1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.C1CommandMenu3 = new C1.Win.C1Command.C1CommandMenu();
            this.C1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.CmdPrint = new C1.Win.C1Command.C1Command();
            this.C1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.CmdPrintCompressed = new C1.Win.C1Command.C1Command();
            this.C1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.CmdFileSaveAs = new C1.Win.C1Command.C1Command();
            this.C1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.CmClose = new C1.Win.C1Command.C1Command();
            this.C1CommandMenu2 = new C1.Win.C1Command.C1CommandMenu();
            this.CmdAbout = new C1.Win.C1Command.C1CommandMenu();
            this.C1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.CmAbout = new C1.Win.C1Command.C1Command();
            this.CmPrintPreviev = new C1.Win.C1Command.C1Command();
            this.CmPrinter = new C1.Win.C1Command.C1Command();
            this.C1Command2 = new C1.Win.C1Command.C1Command();
            this.CmPrintParent = new C1.Win.C1Command.C1Command();
            this.C1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.C1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.C1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ResultButton = new System.Windows.Forms.Button();
            this.FuelFracGrpBox = new System.Windows.Forms.GroupBox();
            this.FuelFracCompleteText = new System.Windows.Forms.Label();
            this.FuelFracNot100 = new System.Windows.Forms.Label();
            this.HuIncomleteText = new System.Windows.Forms.Label();
            this.Fuelstatus = new System.Windows.Forms.Label();
            this.FGFuelFrac = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.FractionGrpBox = new System.Windows.Forms.GroupBox();
            this.MixturecompleteText = new System.Windows.Forms.Label();
            this.MixtureIncompleteText = new System.Windows.Forms.Label();
            this.MixtureStatus = new System.Windows.Forms.Label();
            this.GpTextAppendix = new System.Windows.Forms.Label();
            this.FuelFracSum = new System.Windows.Forms.Label();
            this.MixtureGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.CloseButton = new System.Windows.Forms.Button();
            this.newFuelButton = new System.Windows.Forms.Button();
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SubstanceValueButton = new System.Windows.Forms.Button();
            this.PrintResult = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.TempLowInp = new System.Windows.Forms.NumericUpDown();
            this.TempHighInp = new System.Windows.Forms.NumericUpDown();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.ToolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.humidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcessAir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1CommandHolder1)).BeginInit();
            this.FuelFracGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FGFuelFrac)).BeginInit();
            this.FractionGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MixtureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempLowInp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempHighInp)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AccessibleDescription = resources.GetString("Label1.AccessibleDescription");
            this.Label1.AccessibleName = resources.GetString("Label1.AccessibleName");
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1.Anchor")));
            this.Label1.AutoSize = ((bool)(resources.GetObject("Label1.AutoSize")));
            this.Label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1.Dock")));
            this.Label1.Enabled = ((bool)(resources.GetObject("Label1.Enabled")));
            this.Label1.Font = ((System.Drawing.Font)(resources.GetObject("Label1.Font")));
            this.Label1.Image = ((System.Drawing.Image)(resources.GetObject("Label1.Image")));
            this.Label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.ImageAlign")));
            this.Label1.ImageIndex = ((int)(resources.GetObject("Label1.ImageIndex")));
            this.Label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1.ImeMode")));
            this.Label1.Location = ((System.Drawing.Point)(resources.GetObject("Label1.Location")));
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1.RightToLeft")));
            this.Label1.Size = ((System.Drawing.Size)(resources.GetObject("Label1.Size")));
            this.Label1.TabIndex = ((int)(resources.GetObject("Label1.TabIndex")));
            this.Label1.Text = resources.GetString("Label1.Text");
            this.Label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.TextAlign")));
            this.ToolTip1.SetToolTip(this.Label1, resources.GetString("Label1.ToolTip"));
            this.ToolTip3.SetToolTip(this.Label1, resources.GetString("Label1.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Label1, resources.GetString("Label1.ToolTip2"));
            this.Label1.Visible = ((bool)(resources.GetObject("Label1.Visible")));
            // 
            // Label3
            // 
            this.Label3.AccessibleDescription = resources.GetString("Label3.AccessibleDescription");
            this.Label3.AccessibleName = resources.GetString("Label3.AccessibleName");
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label3.Anchor")));
            this.Label3.AutoSize = ((bool)(resources.GetObject("Label3.AutoSize")));
            this.Label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label3.Dock")));
            this.Label3.Enabled = ((bool)(resources.GetObject("Label3.Enabled")));
            this.Label3.Font = ((System.Drawing.Font)(resources.GetObject("Label3.Font")));
            this.Label3.Image = ((System.Drawing.Image)(resources.GetObject("Label3.Image")));
            this.Label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label3.ImageAlign")));
            this.Label3.ImageIndex = ((int)(resources.GetObject("Label3.ImageIndex")));
            this.Label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label3.ImeMode")));
            this.Label3.Location = ((System.Drawing.Point)(resources.GetObject("Label3.Location")));
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label3.RightToLeft")));
            this.Label3.Size = ((System.Drawing.Size)(resources.GetObject("Label3.Size")));
            this.Label3.TabIndex = ((int)(resources.GetObject("Label3.TabIndex")));
            this.Label3.Text = resources.GetString("Label3.Text");
            this.Label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label3.TextAlign")));
            this.ToolTip1.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip"));
            this.ToolTip3.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip2"));
            this.Label3.Visible = ((bool)(resources.GetObject("Label3.Visible")));
            // 
            // humidity
            // 
            this.humidity.AccessibleDescription = resources.GetString("humidity.AccessibleDescription");
            this.humidity.AccessibleName = resources.GetString("humidity.AccessibleName");
            this.humidity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("humidity.Anchor")));
            this.humidity.DecimalPlaces = 1;
            this.humidity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("humidity.Dock")));
            this.humidity.Enabled = ((bool)(resources.GetObject("humidity.Enabled")));
            this.humidity.Font = ((System.Drawing.Font)(resources.GetObject("humidity.Font")));
            this.humidity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("humidity.ImeMode")));
            this.humidity.Location = ((System.Drawing.Point)(resources.GetObject("humidity.Location")));
            this.humidity.Name = "humidity";
            this.humidity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("humidity.RightToLeft")));
            this.humidity.Size = ((System.Drawing.Size)(resources.GetObject("humidity.Size")));
            this.humidity.TabIndex = ((int)(resources.GetObject("humidity.TabIndex")));
            this.humidity.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("humidity.TextAlign")));
            this.humidity.ThousandsSeparator = ((bool)(resources.GetObject("humidity.ThousandsSeparator")));
            this.ToolTip1.SetToolTip(this.humidity, resources.GetString("humidity.ToolTip"));
            this.ToolTip3.SetToolTip(this.humidity, resources.GetString("humidity.ToolTip1"));
            this.ToolTip2.SetToolTip(this.humidity, resources.GetString("humidity.ToolTip2"));
            this.humidity.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("humidity.UpDownAlign")));
            this.humidity.Visible = ((bool)(resources.GetObject("humidity.Visible")));
            // 
            // Label4
            // 
            this.Label4.AccessibleDescription = resources.GetString("Label4.AccessibleDescription");
            this.Label4.AccessibleName = resources.GetString("Label4.AccessibleName");
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label4.Anchor")));
            this.Label4.AutoSize = ((bool)(resources.GetObject("Label4.AutoSize")));
            this.Label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label4.Dock")));
            this.Label4.Enabled = ((bool)(resources.GetObject("Label4.Enabled")));
            this.Label4.Font = ((System.Drawing.Font)(resources.GetObject("Label4.Font")));
            this.Label4.Image = ((System.Drawing.Image)(resources.GetObject("Label4.Image")));
            this.Label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4.ImageAlign")));
            this.Label4.ImageIndex = ((int)(resources.GetObject("Label4.ImageIndex")));
            this.Label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label4.ImeMode")));
            this.Label4.Location = ((System.Drawing.Point)(resources.GetObject("Label4.Location")));
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label4.RightToLeft")));
            this.Label4.Size = ((System.Drawing.Size)(resources.GetObject("Label4.Size")));
            this.Label4.TabIndex = ((int)(resources.GetObject("Label4.TabIndex")));
            this.Label4.Text = resources.GetString("Label4.Text");
            this.Label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label4.TextAlign")));
            this.ToolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
            this.ToolTip3.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip2"));
            this.Label4.Visible = ((bool)(resources.GetObject("Label4.Visible")));
            // 
            // ExcessAir
            // 
            this.ExcessAir.AccessibleDescription = resources.GetString("ExcessAir.AccessibleDescription");
            this.ExcessAir.AccessibleName = resources.GetString("ExcessAir.AccessibleName");
            this.ExcessAir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ExcessAir.Anchor")));
            this.ExcessAir.DecimalPlaces = 2;
            this.ExcessAir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ExcessAir.Dock")));
            this.ExcessAir.Enabled = ((bool)(resources.GetObject("ExcessAir.Enabled")));
            this.ExcessAir.Font = ((System.Drawing.Font)(resources.GetObject("ExcessAir.Font")));
            this.ExcessAir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ExcessAir.ImeMode")));
            this.ExcessAir.Location = ((System.Drawing.Point)(resources.GetObject("ExcessAir.Location")));
            this.ExcessAir.Name = "ExcessAir";
            this.ExcessAir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ExcessAir.RightToLeft")));
            this.ExcessAir.Size = ((System.Drawing.Size)(resources.GetObject("ExcessAir.Size")));
            this.ExcessAir.TabIndex = ((int)(resources.GetObject("ExcessAir.TabIndex")));
            this.ExcessAir.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ExcessAir.TextAlign")));
            this.ExcessAir.ThousandsSeparator = ((bool)(resources.GetObject("ExcessAir.ThousandsSeparator")));
            this.ToolTip1.SetToolTip(this.ExcessAir, resources.GetString("ExcessAir.ToolTip"));
            this.ToolTip3.SetToolTip(this.ExcessAir, resources.GetString("ExcessAir.ToolTip1"));
            this.ToolTip2.SetToolTip(this.ExcessAir, resources.GetString("ExcessAir.ToolTip2"));
            this.ExcessAir.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("ExcessAir.UpDownAlign")));
            this.ExcessAir.Visible = ((bool)(resources.GetObject("ExcessAir.Visible")));
            // 
            // C1MainMenu1
            // 
            this.C1MainMenu1.AccessibleDescription = resources.GetString("C1MainMenu1.AccessibleDescription");
            this.C1MainMenu1.AccessibleName = resources.GetString("C1MainMenu1.AccessibleName");
            this.C1MainMenu1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("C1MainMenu1.Anchor")));
            this.C1MainMenu1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("C1MainMenu1.BackgroundImage")));
            this.C1MainMenu1.CommandHolder = this.C1CommandHolder1;
            this.C1MainMenu1.CommandLinks.Add(this.C1CommandLink3);
            this.C1MainMenu1.CommandLinks.Add(this.C1CommandLink7);
            this.C1MainMenu1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("C1MainMenu1.Dock")));
            this.C1MainMenu1.Enabled = ((bool)(resources.GetObject("C1MainMenu1.Enabled")));
            this.C1MainMenu1.Font = ((System.Drawing.Font)(resources.GetObject("C1MainMenu1.Font")));
            this.C1MainMenu1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("C1MainMenu1.ImeMode")));
            this.C1MainMenu1.Location = ((System.Drawing.Point)(resources.GetObject("C1MainMenu1.Location")));
            this.C1MainMenu1.Name = "C1MainMenu1";
            this.C1MainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("C1MainMenu1.RightToLeft")));
            this.C1MainMenu1.Size = ((System.Drawing.Size)(resources.GetObject("C1MainMenu1.Size")));
            this.C1MainMenu1.TabIndex = ((int)(resources.GetObject("C1MainMenu1.TabIndex")));
            this.C1MainMenu1.Text = resources.GetString("C1MainMenu1.Text");
            this.ToolTip2.SetToolTip(this.C1MainMenu1, resources.GetString("C1MainMenu1.ToolTip"));
            this.ToolTip1.SetToolTip(this.C1MainMenu1, resources.GetString("C1MainMenu1.ToolTip1"));
            this.ToolTip3.SetToolTip(this.C1MainMenu1, resources.GetString("C1MainMenu1.ToolTip2"));
            this.C1MainMenu1.Visible = ((bool)(resources.GetObject("C1MainMenu1.Visible")));
            // 
            // C1CommandHolder1
            // 
            this.C1CommandHolder1.Commands.Add(this.CmdFile);
            this.C1CommandHolder1.Commands.Add(this.C1CommandMenu1);
            this.C1CommandHolder1.Commands.Add(this.C1CommandMenu2);
            this.C1CommandHolder1.Commands.Add(this.CmdFileOpen);
            this.C1CommandHolder1.Commands.Add(this.CmdFileSave);
            this.C1CommandHolder1.Commands.Add(this.CmdFileSaveAs);
            this.C1CommandHolder1.Commands.Add(this.CmdAbout);
            this.C1CommandHolder1.Commands.Add(this.CmdPrint);
            this.C1CommandHolder1.Commands.Add(this.CmPrintPreviev);
            this.C1CommandHolder1.Commands.Add(this.CmAbout);
            this.C1CommandHolder1.Commands.Add(this.CmPrinter);
            this.C1CommandHolder1.Commands.Add(this.CmClose);
            this.C1CommandHolder1.Commands.Add(this.C1Command2);
            this.C1CommandHolder1.Commands.Add(this.CmPrintParent);
            this.C1CommandHolder1.Commands.Add(this.C1CommandMenu3);
            this.C1CommandHolder1.Commands.Add(this.CmdPrintCompressed);
            this.C1CommandHolder1.Owner = this;
            this.C1CommandHolder1.UIStrings.Content = ((string[])(resources.GetObject("C1CommandHolder1.UIStrings.Content")));
            // 
            // CmdFile
            // 
            this.CmdFile.Category = resources.GetString("CmdFile.Category");
            this.CmdFile.Name = "CmdFile";
            this.CmdFile.Text = resources.GetString("CmdFile.Text");
            this.CmdFile.ToolTipText = resources.GetString("CmdFile.ToolTipText");
            // 
            // C1CommandMenu1
            // 
            this.C1CommandMenu1.Category = resources.GetString("C1CommandMenu1.Category");
            this.C1CommandMenu1.CommandLinks.Add(this.C1CommandLink4);
            this.C1CommandMenu1.CommandLinks.Add(this.C1CommandLink5);
            this.C1CommandMenu1.CommandLinks.Add(this.C1CommandLink11);
            this.C1CommandMenu1.CommandLinks.Add(this.C1CommandLink6);
            this.C1CommandMenu1.CommandLinks.Add(this.C1CommandLink8);
            this.C1CommandMenu1.Name = "C1CommandMenu1";
            this.C1CommandMenu1.Text = resources.GetString("C1CommandMenu1.Text");
            this.C1CommandMenu1.ToolTipText = resources.GetString("C1CommandMenu1.ToolTipText");
            // 
            // C1CommandLink4
            // 
            this.C1CommandLink4.Command = this.CmdFileOpen;
            this.C1CommandLink4.Text = resources.GetString("C1CommandLink4.Text");
            this.C1CommandLink4.ToolTipText = resources.GetString("C1CommandLink4.ToolTipText");
            // 
            // CmdFileOpen
            // 
            this.CmdFileOpen.Category = resources.GetString("CmdFileOpen.Category");
            this.CmdFileOpen.Name = "CmdFileOpen";
            this.CmdFileOpen.Text = resources.GetString("CmdFileOpen.Text");
            this.CmdFileOpen.ToolTipText = resources.GetString("CmdFileOpen.ToolTipText");
            this.CmdFileOpen.Click += new C1.Win.C1Command.ClickEventHandler(this.CmdFileOpen_Click);
            // 
            // C1CommandLink5
            // 
            this.C1CommandLink5.Command = this.CmdFileSave;
            this.C1CommandLink5.Text = resources.GetString("C1CommandLink5.Text");
            this.C1CommandLink5.ToolTipText = resources.GetString("C1CommandLink5.ToolTipText");
            // 
            // CmdFileSave
            // 
            this.CmdFileSave.Category = resources.GetString("CmdFileSave.Category");
            this.CmdFileSave.Name = "CmdFileSave";
            this.CmdFileSave.Text = resources.GetString("CmdFileSave.Text");
            this.CmdFileSave.ToolTipText = resources.GetString("CmdFileSave.ToolTipText");
            this.CmdFileSave.Click += new C1.Win.C1Command.ClickEventHandler(this.CmdFileSave_Click);
            // 
            // C1CommandLink11
            // 
            this.C1CommandLink11.Command = this.C1CommandMenu3;
            this.C1CommandLink11.Delimiter = true;
            this.C1CommandLink11.Text = resources.GetString("C1CommandLink11.Text");
            this.C1CommandLink11.ToolTipText = resources.GetString("C1CommandLink11.ToolTipText");
            // 
            // C1CommandMenu3
            // 
            this.C1CommandMenu3.Category = resources.GetString("C1CommandMenu3.Category");
            this.C1CommandMenu3.CommandLinks.Add(this.C1CommandLink9);
            this.C1CommandMenu3.CommandLinks.Add(this.C1CommandLink12);
            this.C1CommandMenu3.Name = "C1CommandMenu3";
            this.C1CommandMenu3.Text = resources.GetString("C1CommandMenu3.Text");
            this.C1CommandMenu3.ToolTipText = resources.GetString("C1CommandMenu3.ToolTipText");
            // 
            // C1CommandLink9
            // 
            this.C1CommandLink9.Command = this.CmdPrint;
            this.C1CommandLink9.Text = resources.GetString("C1CommandLink9.Text");
            this.C1CommandLink9.ToolTipText = resources.GetString("C1CommandLink9.ToolTipText");
            // 
            // CmdPrint
            // 
            this.CmdPrint.Category = resources.GetString("CmdPrint.Category");
            this.CmdPrint.Name = "CmdPrint";
            this.CmdPrint.Text = resources.GetString("CmdPrint.Text");
            this.CmdPrint.ToolTipText = resources.GetString("CmdPrint.ToolTipText");
            this.CmdPrint.Click += new C1.Win.C1Command.ClickEventHandler(this.CmdPrint_Click);
            // 
            // C1CommandLink12
            // 
            this.C1CommandLink12.Command = this.CmdPrintCompressed;
            this.C1CommandLink12.Text = resources.GetString("C1CommandLink12.Text");
            this.C1CommandLink12.ToolTipText = resources.GetString("C1CommandLink12.ToolTipText");
            // 
            // CmdPrintCompressed
            // 
            this.CmdPrintCompressed.Category = resources.GetString("CmdPrintCompressed.Category");
            this.CmdPrintCompressed.Name = "CmdPrintCompressed";
            this.CmdPrintCompressed.Text = resources.GetString("CmdPrintCompressed.Text");
            this.CmdPrintCompressed.ToolTipText = resources.GetString("CmdPrintCompressed.ToolTipText");
            this.CmdPrintCompressed.Click += new C1.Win.C1Command.ClickEventHandler(this.CmdPrintCompressed_Click);
            // 
            // C1CommandLink6
            // 
            this.C1CommandLink6.Command = this.CmdFileSaveAs;
            this.C1CommandLink6.Delimiter = true;
            this.C1CommandLink6.Text = resources.GetString("C1CommandLink6.Text");
            this.C1CommandLink6.ToolTipText = resources.GetString("C1CommandLink6.ToolTipText");
            // 
            // CmdFileSaveAs
            // 
            this.CmdFileSaveAs.Category = resources.GetString("CmdFileSaveAs.Category");
            this.CmdFileSaveAs.Name = "CmdFileSaveAs";
            this.CmdFileSaveAs.Text = resources.GetString("CmdFileSaveAs.Text");
            this.CmdFileSaveAs.ToolTipText = resources.GetString("CmdFileSaveAs.ToolTipText");
            this.CmdFileSaveAs.Click += new C1.Win.C1Command.ClickEventHandler(this.CmdFileSaveAs_Click);
            // 
            // C1CommandLink8
            // 
            this.C1CommandLink8.Command = this.CmClose;
            this.C1CommandLink8.Text = resources.GetString("C1CommandLink8.Text");
            this.C1CommandLink8.ToolTipText = resources.GetString("C1CommandLink8.ToolTipText");
            // 
            // CmClose
            // 
            this.CmClose.Category = resources.GetString("CmClose.Category");
            this.CmClose.Name = "CmClose";
            this.CmClose.Text = resources.GetString("CmClose.Text");
            this.CmClose.ToolTipText = resources.GetString("CmClose.ToolTipText");
            this.CmClose.Click += new C1.Win.C1Command.ClickEventHandler(this.CmClose_Click);
            // 
            // C1CommandMenu2
            // 
            this.C1CommandMenu2.Category = resources.GetString("C1CommandMenu2.Category");
            this.C1CommandMenu2.Name = "C1CommandMenu2";
            this.C1CommandMenu2.Text = resources.GetString("C1CommandMenu2.Text");
            this.C1CommandMenu2.ToolTipText = resources.GetString("C1CommandMenu2.ToolTipText");
            // 
            // CmdAbout
            // 
            this.CmdAbout.Category = resources.GetString("CmdAbout.Category");
            this.CmdAbout.CommandLinks.Add(this.C1CommandLink10);
            this.CmdAbout.Name = "CmdAbout";
            this.CmdAbout.Text = resources.GetString("CmdAbout.Text");
            this.CmdAbout.ToolTipText = resources.GetString("CmdAbout.ToolTipText");
            // 
            // C1CommandLink10
            // 
            this.C1CommandLink10.Command = this.CmAbout;
            this.C1CommandLink10.Text = resources.GetString("C1CommandLink10.Text");
            this.C1CommandLink10.ToolTipText = resources.GetString("C1CommandLink10.ToolTipText");
            // 
            // CmAbout
            // 
            this.CmAbout.Category = resources.GetString("CmAbout.Category");
            this.CmAbout.Name = "CmAbout";
            this.CmAbout.Text = resources.GetString("CmAbout.Text");
            this.CmAbout.ToolTipText = resources.GetString("CmAbout.ToolTipText");
            this.CmAbout.Click += new C1.Win.C1Command.ClickEventHandler(this.CmAbout_Click);
            // 
            // CmPrintPreviev
            // 
            this.CmPrintPreviev.Category = resources.GetString("CmPrintPreviev.Category");
            this.CmPrintPreviev.Name = "CmPrintPreviev";
            this.CmPrintPreviev.Text = resources.GetString("CmPrintPreviev.Text");
            this.CmPrintPreviev.ToolTipText = resources.GetString("CmPrintPreviev.ToolTipText");
            // 
            // CmPrinter
            // 
            this.CmPrinter.Category = resources.GetString("CmPrinter.Category");
            this.CmPrinter.Name = "CmPrinter";
            this.CmPrinter.Text = resources.GetString("CmPrinter.Text");
            this.CmPrinter.ToolTipText = resources.GetString("CmPrinter.ToolTipText");
            // 
            // C1Command2
            // 
            this.C1Command2.Category = resources.GetString("C1Command2.Category");
            this.C1Command2.Name = "C1Command2";
            this.C1Command2.Text = resources.GetString("C1Command2.Text");
            this.C1Command2.ToolTipText = resources.GetString("C1Command2.ToolTipText");
            // 
            // CmPrintParent
            // 
            this.CmPrintParent.Category = resources.GetString("CmPrintParent.Category");
            this.CmPrintParent.Name = "CmPrintParent";
            this.CmPrintParent.Text = resources.GetString("CmPrintParent.Text");
            this.CmPrintParent.ToolTipText = resources.GetString("CmPrintParent.ToolTipText");
            // 
            // C1CommandLink3
            // 
            this.C1CommandLink3.Command = this.C1CommandMenu1;
            this.C1CommandLink3.Text = resources.GetString("C1CommandLink3.Text");
            this.C1CommandLink3.ToolTipText = resources.GetString("C1CommandLink3.ToolTipText");
            // 
            // C1CommandLink7
            // 
            this.C1CommandLink7.Command = this.CmAbout;
            this.C1CommandLink7.Text = resources.GetString("C1CommandLink7.Text");
            this.C1CommandLink7.ToolTipText = resources.GetString("C1CommandLink7.ToolTipText");
            // 
            // C1CommandLink1
            // 
            this.C1CommandLink1.Command = this.C1CommandMenu2;
            this.C1CommandLink1.Text = resources.GetString("C1CommandLink1.Text");
            this.C1CommandLink1.ToolTipText = resources.GetString("C1CommandLink1.ToolTipText");
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.DefaultExt = "evd";
            this.SaveFileDialog1.Filter = resources.GetString("SaveFileDialog1.Filter");
            this.SaveFileDialog1.Title = resources.GetString("SaveFileDialog1.Title");
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.DefaultExt = "evd";
            this.OpenFileDialog1.Filter = resources.GetString("OpenFileDialog1.Filter");
            this.OpenFileDialog1.InitialDirectory = ".\\";
            this.OpenFileDialog1.Title = resources.GetString("OpenFileDialog1.Title");
            // 
            // ResultButton
            // 
            this.ResultButton.AccessibleDescription = resources.GetString("ResultButton.AccessibleDescription");
            this.ResultButton.AccessibleName = resources.GetString("ResultButton.AccessibleName");
            this.ResultButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ResultButton.Anchor")));
            this.ResultButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ResultButton.BackgroundImage")));
            this.ResultButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ResultButton.Dock")));
            this.ResultButton.Enabled = ((bool)(resources.GetObject("ResultButton.Enabled")));
            this.ResultButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ResultButton.FlatStyle")));
            this.ResultButton.Font = ((System.Drawing.Font)(resources.GetObject("ResultButton.Font")));
            this.ResultButton.Image = ((System.Drawing.Image)(resources.GetObject("ResultButton.Image")));
            this.ResultButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ResultButton.ImageAlign")));
            this.ResultButton.ImageIndex = ((int)(resources.GetObject("ResultButton.ImageIndex")));
            this.ResultButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ResultButton.ImeMode")));
            this.ResultButton.Location = ((System.Drawing.Point)(resources.GetObject("ResultButton.Location")));
            this.ResultButton.Name = "ResultButton";
            this.ResultButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ResultButton.RightToLeft")));
            this.ResultButton.Size = ((System.Drawing.Size)(resources.GetObject("ResultButton.Size")));
            this.ResultButton.TabIndex = ((int)(resources.GetObject("ResultButton.TabIndex")));
            this.ResultButton.Text = resources.GetString("ResultButton.Text");
            this.ResultButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ResultButton.TextAlign")));
            this.ToolTip3.SetToolTip(this.ResultButton, resources.GetString("ResultButton.ToolTip"));
            this.ToolTip2.SetToolTip(this.ResultButton, resources.GetString("ResultButton.ToolTip1"));
            this.ToolTip1.SetToolTip(this.ResultButton, resources.GetString("ResultButton.ToolTip2"));
            this.ResultButton.Visible = ((bool)(resources.GetObject("ResultButton.Visible")));
            this.ResultButton.Click += new System.EventHandler(this.ResultButton_Click);
            // 
            // FuelFracGrpBox
            // 
            this.FuelFracGrpBox.AccessibleDescription = resources.GetString("FuelFracGrpBox.AccessibleDescription");
            this.FuelFracGrpBox.AccessibleName = resources.GetString("FuelFracGrpBox.AccessibleName");
            this.FuelFracGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FuelFracGrpBox.Anchor")));
            this.FuelFracGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FuelFracGrpBox.BackgroundImage")));
            this.FuelFracGrpBox.Controls.Add(this.FuelFracCompleteText);
            this.FuelFracGrpBox.Controls.Add(this.FuelFracNot100);
            this.FuelFracGrpBox.Controls.Add(this.HuIncomleteText);
            this.FuelFracGrpBox.Controls.Add(this.Fuelstatus);
            this.FuelFracGrpBox.Controls.Add(this.FGFuelFrac);
            this.FuelFracGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FuelFracGrpBox.Dock")));
            this.FuelFracGrpBox.Enabled = ((bool)(resources.GetObject("FuelFracGrpBox.Enabled")));
            this.FuelFracGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("FuelFracGrpBox.Font")));
            this.FuelFracGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FuelFracGrpBox.ImeMode")));
            this.FuelFracGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("FuelFracGrpBox.Location")));
            this.FuelFracGrpBox.Name = "FuelFracGrpBox";
            this.FuelFracGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FuelFracGrpBox.RightToLeft")));
            this.FuelFracGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("FuelFracGrpBox.Size")));
            this.FuelFracGrpBox.TabIndex = ((int)(resources.GetObject("FuelFracGrpBox.TabIndex")));
            this.FuelFracGrpBox.TabStop = false;
            this.FuelFracGrpBox.Text = resources.GetString("FuelFracGrpBox.Text");
            this.ToolTip2.SetToolTip(this.FuelFracGrpBox, resources.GetString("FuelFracGrpBox.ToolTip"));
            this.ToolTip1.SetToolTip(this.FuelFracGrpBox, resources.GetString("FuelFracGrpBox.ToolTip1"));
            this.ToolTip3.SetToolTip(this.FuelFracGrpBox, resources.GetString("FuelFracGrpBox.ToolTip2"));
            this.FuelFracGrpBox.Visible = ((bool)(resources.GetObject("FuelFracGrpBox.Visible")));
            // 
            // FuelFracCompleteText
            // 
            this.FuelFracCompleteText.AccessibleDescription = resources.GetString("FuelFracCompleteText.AccessibleDescription");
            this.FuelFracCompleteText.AccessibleName = resources.GetString("FuelFracCompleteText.AccessibleName");
            this.FuelFracCompleteText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FuelFracCompleteText.Anchor")));
            this.FuelFracCompleteText.AutoSize = ((bool)(resources.GetObject("FuelFracCompleteText.AutoSize")));
            this.FuelFracCompleteText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FuelFracCompleteText.Dock")));
            this.FuelFracCompleteText.Enabled = ((bool)(resources.GetObject("FuelFracCompleteText.Enabled")));
            this.FuelFracCompleteText.Font = ((System.Drawing.Font)(resources.GetObject("FuelFracCompleteText.Font")));
            this.FuelFracCompleteText.Image = ((System.Drawing.Image)(resources.GetObject("FuelFracCompleteText.Image")));
            this.FuelFracCompleteText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracCompleteText.ImageAlign")));
            this.FuelFracCompleteText.ImageIndex = ((int)(resources.GetObject("FuelFracCompleteText.ImageIndex")));
            this.FuelFracCompleteText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FuelFracCompleteText.ImeMode")));
            this.FuelFracCompleteText.Location = ((System.Drawing.Point)(resources.GetObject("FuelFracCompleteText.Location")));
            this.FuelFracCompleteText.Name = "FuelFracCompleteText";
            this.FuelFracCompleteText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FuelFracCompleteText.RightToLeft")));
            this.FuelFracCompleteText.Size = ((System.Drawing.Size)(resources.GetObject("FuelFracCompleteText.Size")));
            this.FuelFracCompleteText.TabIndex = ((int)(resources.GetObject("FuelFracCompleteText.TabIndex")));
            this.FuelFracCompleteText.Text = resources.GetString("FuelFracCompleteText.Text");
            this.FuelFracCompleteText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracCompleteText.TextAlign")));
            this.ToolTip3.SetToolTip(this.FuelFracCompleteText, resources.GetString("FuelFracCompleteText.ToolTip"));
            this.ToolTip2.SetToolTip(this.FuelFracCompleteText, resources.GetString("FuelFracCompleteText.ToolTip1"));
            this.ToolTip1.SetToolTip(this.FuelFracCompleteText, resources.GetString("FuelFracCompleteText.ToolTip2"));
            this.FuelFracCompleteText.Visible = ((bool)(resources.GetObject("FuelFracCompleteText.Visible")));
            // 
            // FuelFracNot100
            // 
            this.FuelFracNot100.AccessibleDescription = resources.GetString("FuelFracNot100.AccessibleDescription");
            this.FuelFracNot100.AccessibleName = resources.GetString("FuelFracNot100.AccessibleName");
            this.FuelFracNot100.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FuelFracNot100.Anchor")));
            this.FuelFracNot100.AutoSize = ((bool)(resources.GetObject("FuelFracNot100.AutoSize")));
            this.FuelFracNot100.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FuelFracNot100.Dock")));
            this.FuelFracNot100.Enabled = ((bool)(resources.GetObject("FuelFracNot100.Enabled")));
            this.FuelFracNot100.Font = ((System.Drawing.Font)(resources.GetObject("FuelFracNot100.Font")));
            this.FuelFracNot100.Image = ((System.Drawing.Image)(resources.GetObject("FuelFracNot100.Image")));
            this.FuelFracNot100.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracNot100.ImageAlign")));
            this.FuelFracNot100.ImageIndex = ((int)(resources.GetObject("FuelFracNot100.ImageIndex")));
            this.FuelFracNot100.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FuelFracNot100.ImeMode")));
            this.FuelFracNot100.Location = ((System.Drawing.Point)(resources.GetObject("FuelFracNot100.Location")));
            this.FuelFracNot100.Name = "FuelFracNot100";
            this.FuelFracNot100.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FuelFracNot100.RightToLeft")));
            this.FuelFracNot100.Size = ((System.Drawing.Size)(resources.GetObject("FuelFracNot100.Size")));
            this.FuelFracNot100.TabIndex = ((int)(resources.GetObject("FuelFracNot100.TabIndex")));
            this.FuelFracNot100.Text = resources.GetString("FuelFracNot100.Text");
            this.FuelFracNot100.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracNot100.TextAlign")));
            this.ToolTip1.SetToolTip(this.FuelFracNot100, resources.GetString("FuelFracNot100.ToolTip"));
            this.ToolTip3.SetToolTip(this.FuelFracNot100, resources.GetString("FuelFracNot100.ToolTip1"));
            this.ToolTip2.SetToolTip(this.FuelFracNot100, resources.GetString("FuelFracNot100.ToolTip2"));
            this.FuelFracNot100.UseMnemonic = false;
            this.FuelFracNot100.Visible = ((bool)(resources.GetObject("FuelFracNot100.Visible")));
            // 
            // HuIncomleteText
            // 
            this.HuIncomleteText.AccessibleDescription = resources.GetString("HuIncomleteText.AccessibleDescription");
            this.HuIncomleteText.AccessibleName = resources.GetString("HuIncomleteText.AccessibleName");
            this.HuIncomleteText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HuIncomleteText.Anchor")));
            this.HuIncomleteText.AutoSize = ((bool)(resources.GetObject("HuIncomleteText.AutoSize")));
            this.HuIncomleteText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HuIncomleteText.Dock")));
            this.HuIncomleteText.Enabled = ((bool)(resources.GetObject("HuIncomleteText.Enabled")));
            this.HuIncomleteText.Font = ((System.Drawing.Font)(resources.GetObject("HuIncomleteText.Font")));
            this.HuIncomleteText.Image = ((System.Drawing.Image)(resources.GetObject("HuIncomleteText.Image")));
            this.HuIncomleteText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HuIncomleteText.ImageAlign")));
            this.HuIncomleteText.ImageIndex = ((int)(resources.GetObject("HuIncomleteText.ImageIndex")));
            this.HuIncomleteText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HuIncomleteText.ImeMode")));
            this.HuIncomleteText.Location = ((System.Drawing.Point)(resources.GetObject("HuIncomleteText.Location")));
            this.HuIncomleteText.Name = "HuIncomleteText";
            this.HuIncomleteText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HuIncomleteText.RightToLeft")));
            this.HuIncomleteText.Size = ((System.Drawing.Size)(resources.GetObject("HuIncomleteText.Size")));
            this.HuIncomleteText.TabIndex = ((int)(resources.GetObject("HuIncomleteText.TabIndex")));
            this.HuIncomleteText.Text = resources.GetString("HuIncomleteText.Text");
            this.HuIncomleteText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HuIncomleteText.TextAlign")));
            this.ToolTip3.SetToolTip(this.HuIncomleteText, resources.GetString("HuIncomleteText.ToolTip"));
            this.ToolTip1.SetToolTip(this.HuIncomleteText, resources.GetString("HuIncomleteText.ToolTip1"));
            this.ToolTip2.SetToolTip(this.HuIncomleteText, resources.GetString("HuIncomleteText.ToolTip2"));
            this.HuIncomleteText.Visible = ((bool)(resources.GetObject("HuIncomleteText.Visible")));
            // 
            // Fuelstatus
            // 
            this.Fuelstatus.AccessibleDescription = resources.GetString("Fuelstatus.AccessibleDescription");
            this.Fuelstatus.AccessibleName = resources.GetString("Fuelstatus.AccessibleName");
            this.Fuelstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Fuelstatus.Anchor")));
            this.Fuelstatus.AutoSize = ((bool)(resources.GetObject("Fuelstatus.AutoSize")));
            this.Fuelstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Fuelstatus.Cursor = System.Windows.Forms.Cursors.No;
            this.Fuelstatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Fuelstatus.Dock")));
            this.Fuelstatus.Enabled = ((bool)(resources.GetObject("Fuelstatus.Enabled")));
            this.Fuelstatus.Font = ((System.Drawing.Font)(resources.GetObject("Fuelstatus.Font")));
            this.Fuelstatus.Image = ((System.Drawing.Image)(resources.GetObject("Fuelstatus.Image")));
            this.Fuelstatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Fuelstatus.ImageAlign")));
            this.Fuelstatus.ImageIndex = ((int)(resources.GetObject("Fuelstatus.ImageIndex")));
            this.Fuelstatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Fuelstatus.ImeMode")));
            this.Fuelstatus.Location = ((System.Drawing.Point)(resources.GetObject("Fuelstatus.Location")));
            this.Fuelstatus.Name = "Fuelstatus";
            this.Fuelstatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Fuelstatus.RightToLeft")));
            this.Fuelstatus.Size = ((System.Drawing.Size)(resources.GetObject("Fuelstatus.Size")));
            this.Fuelstatus.TabIndex = ((int)(resources.GetObject("Fuelstatus.TabIndex")));
            this.Fuelstatus.Text = resources.GetString("Fuelstatus.Text");
            this.Fuelstatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Fuelstatus.TextAlign")));
            this.ToolTip1.SetToolTip(this.Fuelstatus, resources.GetString("Fuelstatus.ToolTip"));
            this.ToolTip3.SetToolTip(this.Fuelstatus, resources.GetString("Fuelstatus.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Fuelstatus, resources.GetString("Fuelstatus.ToolTip2"));
            this.Fuelstatus.Visible = ((bool)(resources.GetObject("Fuelstatus.Visible")));
            // 
            // FGFuelFrac
            // 
            this.FGFuelFrac.AccessibleDescription = resources.GetString("FGFuelFrac.AccessibleDescription");
            this.FGFuelFrac.AccessibleName = resources.GetString("FGFuelFrac.AccessibleName");
            this.FGFuelFrac.AllowAddNew = true;
            this.FGFuelFrac.AllowDelete = true;
            this.FGFuelFrac.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.FGFuelFrac.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FGFuelFrac.Anchor")));
            this.FGFuelFrac.BackColor = System.Drawing.SystemColors.Window;
            this.FGFuelFrac.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FGFuelFrac.BackgroundImage")));
            this.FGFuelFrac.ColumnInfo = resources.GetString("FGFuelFrac.ColumnInfo");
            this.FGFuelFrac.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FGFuelFrac.Dock")));
            this.FGFuelFrac.Enabled = ((bool)(resources.GetObject("FGFuelFrac.Enabled")));
            this.FGFuelFrac.ExtendLastCol = true;
            this.FGFuelFrac.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.FGFuelFrac.Font = ((System.Drawing.Font)(resources.GetObject("FGFuelFrac.Font")));
            this.FGFuelFrac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FGFuelFrac.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.FGFuelFrac.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FGFuelFrac.ImeMode")));
            this.FGFuelFrac.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.FGFuelFrac.Location = ((System.Drawing.Point)(resources.GetObject("FGFuelFrac.Location")));
            this.FGFuelFrac.Name = "FGFuelFrac";
            this.FGFuelFrac.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FGFuelFrac.RightToLeft")));
            this.FGFuelFrac.Rows.Count = 51;
            this.FGFuelFrac.ShowCursor = true;
            this.FGFuelFrac.ShowErrors = true;
            this.FGFuelFrac.Size = ((System.Drawing.Size)(resources.GetObject("FGFuelFrac.Size")));
            this.FGFuelFrac.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.FGFuelFrac.TabIndex = ((int)(resources.GetObject("FGFuelFrac.TabIndex")));
            this.FGFuelFrac.Text = resources.GetString("FGFuelFrac.Text");
            this.ToolTip2.SetToolTip(this.FGFuelFrac, resources.GetString("FGFuelFrac.ToolTip"));
            this.ToolTip1.SetToolTip(this.FGFuelFrac, resources.GetString("FGFuelFrac.ToolTip1"));
            this.ToolTip3.SetToolTip(this.FGFuelFrac, resources.GetString("FGFuelFrac.ToolTip2"));
            this.FGFuelFrac.Visible = ((bool)(resources.GetObject("FGFuelFrac.Visible")));
            this.FGFuelFrac.LeaveCell += new System.EventHandler(this.FGFuelFrac_LeaveCell);
            this.FGFuelFrac.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.FGFuelFrac_CellChanged);
            this.FGFuelFrac.ChangeEdit += new System.EventHandler(this.FGFuelFrac_ChangeEdit);
            this.FGFuelFrac.SelChange += new System.EventHandler(this.FGFuelFrac_SelChange);
            this.FGFuelFrac.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.FGFuelFrac_AfterDataRefresh);
            this.FGFuelFrac.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.FGFuelFrac_BeforeSelChange);
            this.FGFuelFrac.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.FGFuelFrac_AfterEdit1);
            this.FGFuelFrac.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.FGFuelFrac_AfterSelChange);
            this.FGFuelFrac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGFuelFrac_KeyDown);
            this.FGFuelFrac.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.FGFuelFrac_KeyPressEdit);
            // 
            // FractionGrpBox
            // 
            this.FractionGrpBox.AccessibleDescription = resources.GetString("FractionGrpBox.AccessibleDescription");
            this.FractionGrpBox.AccessibleName = resources.GetString("FractionGrpBox.AccessibleName");
            this.FractionGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FractionGrpBox.Anchor")));
            this.FractionGrpBox.BackColor = System.Drawing.SystemColors.Control;
            this.FractionGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FractionGrpBox.BackgroundImage")));
            this.FractionGrpBox.Controls.Add(this.MixturecompleteText);
            this.FractionGrpBox.Controls.Add(this.MixtureIncompleteText);
            this.FractionGrpBox.Controls.Add(this.MixtureStatus);
            this.FractionGrpBox.Controls.Add(this.GpTextAppendix);
            this.FractionGrpBox.Controls.Add(this.FuelFracSum);
            this.FractionGrpBox.Controls.Add(this.MixtureGrid);
            this.FractionGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FractionGrpBox.Dock")));
            this.FractionGrpBox.Enabled = ((bool)(resources.GetObject("FractionGrpBox.Enabled")));
            this.FractionGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FractionGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("FractionGrpBox.Font")));
            this.FractionGrpBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FractionGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FractionGrpBox.ImeMode")));
            this.FractionGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("FractionGrpBox.Location")));
            this.FractionGrpBox.Name = "FractionGrpBox";
            this.FractionGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FractionGrpBox.RightToLeft")));
            this.FractionGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("FractionGrpBox.Size")));
            this.FractionGrpBox.TabIndex = ((int)(resources.GetObject("FractionGrpBox.TabIndex")));
            this.FractionGrpBox.TabStop = false;
            this.FractionGrpBox.Text = resources.GetString("FractionGrpBox.Text");
            this.ToolTip2.SetToolTip(this.FractionGrpBox, resources.GetString("FractionGrpBox.ToolTip"));
            this.ToolTip1.SetToolTip(this.FractionGrpBox, resources.GetString("FractionGrpBox.ToolTip1"));
            this.ToolTip3.SetToolTip(this.FractionGrpBox, resources.GetString("FractionGrpBox.ToolTip2"));
            this.FractionGrpBox.Visible = ((bool)(resources.GetObject("FractionGrpBox.Visible")));
            // 
            // MixturecompleteText
            // 
            this.MixturecompleteText.AccessibleDescription = resources.GetString("MixturecompleteText.AccessibleDescription");
            this.MixturecompleteText.AccessibleName = resources.GetString("MixturecompleteText.AccessibleName");
            this.MixturecompleteText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MixturecompleteText.Anchor")));
            this.MixturecompleteText.AutoSize = ((bool)(resources.GetObject("MixturecompleteText.AutoSize")));
            this.MixturecompleteText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MixturecompleteText.Dock")));
            this.MixturecompleteText.Enabled = ((bool)(resources.GetObject("MixturecompleteText.Enabled")));
            this.MixturecompleteText.Font = ((System.Drawing.Font)(resources.GetObject("MixturecompleteText.Font")));
            this.MixturecompleteText.Image = ((System.Drawing.Image)(resources.GetObject("MixturecompleteText.Image")));
            this.MixturecompleteText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixturecompleteText.ImageAlign")));
            this.MixturecompleteText.ImageIndex = ((int)(resources.GetObject("MixturecompleteText.ImageIndex")));
            this.MixturecompleteText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MixturecompleteText.ImeMode")));
            this.MixturecompleteText.Location = ((System.Drawing.Point)(resources.GetObject("MixturecompleteText.Location")));
            this.MixturecompleteText.Name = "MixturecompleteText";
            this.MixturecompleteText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MixturecompleteText.RightToLeft")));
            this.MixturecompleteText.Size = ((System.Drawing.Size)(resources.GetObject("MixturecompleteText.Size")));
            this.MixturecompleteText.TabIndex = ((int)(resources.GetObject("MixturecompleteText.TabIndex")));
            this.MixturecompleteText.Text = resources.GetString("MixturecompleteText.Text");
            this.MixturecompleteText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixturecompleteText.TextAlign")));
            this.ToolTip1.SetToolTip(this.MixturecompleteText, resources.GetString("MixturecompleteText.ToolTip"));
            this.ToolTip3.SetToolTip(this.MixturecompleteText, resources.GetString("MixturecompleteText.ToolTip1"));
            this.ToolTip2.SetToolTip(this.MixturecompleteText, resources.GetString("MixturecompleteText.ToolTip2"));
            this.MixturecompleteText.Visible = ((bool)(resources.GetObject("MixturecompleteText.Visible")));
            // 
            // MixtureIncompleteText
            // 
            this.MixtureIncompleteText.AccessibleDescription = resources.GetString("MixtureIncompleteText.AccessibleDescription");
            this.MixtureIncompleteText.AccessibleName = resources.GetString("MixtureIncompleteText.AccessibleName");
            this.MixtureIncompleteText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MixtureIncompleteText.Anchor")));
            this.MixtureIncompleteText.AutoSize = ((bool)(resources.GetObject("MixtureIncompleteText.AutoSize")));
            this.MixtureIncompleteText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MixtureIncompleteText.Dock")));
            this.MixtureIncompleteText.Enabled = ((bool)(resources.GetObject("MixtureIncompleteText.Enabled")));
            this.MixtureIncompleteText.Font = ((System.Drawing.Font)(resources.GetObject("MixtureIncompleteText.Font")));
            this.MixtureIncompleteText.Image = ((System.Drawing.Image)(resources.GetObject("MixtureIncompleteText.Image")));
            this.MixtureIncompleteText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixtureIncompleteText.ImageAlign")));
            this.MixtureIncompleteText.ImageIndex = ((int)(resources.GetObject("MixtureIncompleteText.ImageIndex")));
            this.MixtureIncompleteText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MixtureIncompleteText.ImeMode")));
            this.MixtureIncompleteText.Location = ((System.Drawing.Point)(resources.GetObject("MixtureIncompleteText.Location")));
            this.MixtureIncompleteText.Name = "MixtureIncompleteText";
            this.MixtureIncompleteText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MixtureIncompleteText.RightToLeft")));
            this.MixtureIncompleteText.Size = ((System.Drawing.Size)(resources.GetObject("MixtureIncompleteText.Size")));
            this.MixtureIncompleteText.TabIndex = ((int)(resources.GetObject("MixtureIncompleteText.TabIndex")));
            this.MixtureIncompleteText.Text = resources.GetString("MixtureIncompleteText.Text");
            this.MixtureIncompleteText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixtureIncompleteText.TextAlign")));
            this.ToolTip1.SetToolTip(this.MixtureIncompleteText, resources.GetString("MixtureIncompleteText.ToolTip"));
            this.ToolTip3.SetToolTip(this.MixtureIncompleteText, resources.GetString("MixtureIncompleteText.ToolTip1"));
            this.ToolTip2.SetToolTip(this.MixtureIncompleteText, resources.GetString("MixtureIncompleteText.ToolTip2"));
            this.MixtureIncompleteText.Visible = ((bool)(resources.GetObject("MixtureIncompleteText.Visible")));
            // 
            // MixtureStatus
            // 
            this.MixtureStatus.AccessibleDescription = resources.GetString("MixtureStatus.AccessibleDescription");
            this.MixtureStatus.AccessibleName = resources.GetString("MixtureStatus.AccessibleName");
            this.MixtureStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MixtureStatus.Anchor")));
            this.MixtureStatus.AutoSize = ((bool)(resources.GetObject("MixtureStatus.AutoSize")));
            this.MixtureStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MixtureStatus.CausesValidation = false;
            this.MixtureStatus.Cursor = System.Windows.Forms.Cursors.No;
            this.MixtureStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MixtureStatus.Dock")));
            this.MixtureStatus.Enabled = ((bool)(resources.GetObject("MixtureStatus.Enabled")));
            this.MixtureStatus.Font = ((System.Drawing.Font)(resources.GetObject("MixtureStatus.Font")));
            this.MixtureStatus.Image = ((System.Drawing.Image)(resources.GetObject("MixtureStatus.Image")));
            this.MixtureStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixtureStatus.ImageAlign")));
            this.MixtureStatus.ImageIndex = ((int)(resources.GetObject("MixtureStatus.ImageIndex")));
            this.MixtureStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MixtureStatus.ImeMode")));
            this.MixtureStatus.Location = ((System.Drawing.Point)(resources.GetObject("MixtureStatus.Location")));
            this.MixtureStatus.Name = "MixtureStatus";
            this.MixtureStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MixtureStatus.RightToLeft")));
            this.MixtureStatus.Size = ((System.Drawing.Size)(resources.GetObject("MixtureStatus.Size")));
            this.MixtureStatus.TabIndex = ((int)(resources.GetObject("MixtureStatus.TabIndex")));
            this.MixtureStatus.Text = resources.GetString("MixtureStatus.Text");
            this.MixtureStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("MixtureStatus.TextAlign")));
            this.ToolTip3.SetToolTip(this.MixtureStatus, resources.GetString("MixtureStatus.ToolTip"));
            this.ToolTip1.SetToolTip(this.MixtureStatus, resources.GetString("MixtureStatus.ToolTip1"));
            this.ToolTip2.SetToolTip(this.MixtureStatus, resources.GetString("MixtureStatus.ToolTip2"));
            this.MixtureStatus.Visible = ((bool)(resources.GetObject("MixtureStatus.Visible")));
            // 
            // GpTextAppendix
            // 
            this.GpTextAppendix.AccessibleDescription = resources.GetString("GpTextAppendix.AccessibleDescription");
            this.GpTextAppendix.AccessibleName = resources.GetString("GpTextAppendix.AccessibleName");
            this.GpTextAppendix.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GpTextAppendix.Anchor")));
            this.GpTextAppendix.AutoSize = ((bool)(resources.GetObject("GpTextAppendix.AutoSize")));
            this.GpTextAppendix.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GpTextAppendix.Dock")));
            this.GpTextAppendix.Enabled = ((bool)(resources.GetObject("GpTextAppendix.Enabled")));
            this.GpTextAppendix.Font = ((System.Drawing.Font)(resources.GetObject("GpTextAppendix.Font")));
            this.GpTextAppendix.Image = ((System.Drawing.Image)(resources.GetObject("GpTextAppendix.Image")));
            this.GpTextAppendix.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("GpTextAppendix.ImageAlign")));
            this.GpTextAppendix.ImageIndex = ((int)(resources.GetObject("GpTextAppendix.ImageIndex")));
            this.GpTextAppendix.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GpTextAppendix.ImeMode")));
            this.GpTextAppendix.Location = ((System.Drawing.Point)(resources.GetObject("GpTextAppendix.Location")));
            this.GpTextAppendix.Name = "GpTextAppendix";
            this.GpTextAppendix.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GpTextAppendix.RightToLeft")));
            this.GpTextAppendix.Size = ((System.Drawing.Size)(resources.GetObject("GpTextAppendix.Size")));
            this.GpTextAppendix.TabIndex = ((int)(resources.GetObject("GpTextAppendix.TabIndex")));
            this.GpTextAppendix.Text = resources.GetString("GpTextAppendix.Text");
            this.GpTextAppendix.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("GpTextAppendix.TextAlign")));
            this.ToolTip1.SetToolTip(this.GpTextAppendix, resources.GetString("GpTextAppendix.ToolTip"));
            this.ToolTip3.SetToolTip(this.GpTextAppendix, resources.GetString("GpTextAppendix.ToolTip1"));
            this.ToolTip2.SetToolTip(this.GpTextAppendix, resources.GetString("GpTextAppendix.ToolTip2"));
            this.GpTextAppendix.Visible = ((bool)(resources.GetObject("GpTextAppendix.Visible")));
            // 
            // FuelFracSum
            // 
            this.FuelFracSum.AccessibleDescription = resources.GetString("FuelFracSum.AccessibleDescription");
            this.FuelFracSum.AccessibleName = resources.GetString("FuelFracSum.AccessibleName");
            this.FuelFracSum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FuelFracSum.Anchor")));
            this.FuelFracSum.AutoSize = ((bool)(resources.GetObject("FuelFracSum.AutoSize")));
            this.FuelFracSum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FuelFracSum.Dock")));
            this.FuelFracSum.Enabled = ((bool)(resources.GetObject("FuelFracSum.Enabled")));
            this.FuelFracSum.Font = ((System.Drawing.Font)(resources.GetObject("FuelFracSum.Font")));
            this.FuelFracSum.Image = ((System.Drawing.Image)(resources.GetObject("FuelFracSum.Image")));
            this.FuelFracSum.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracSum.ImageAlign")));
            this.FuelFracSum.ImageIndex = ((int)(resources.GetObject("FuelFracSum.ImageIndex")));
            this.FuelFracSum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FuelFracSum.ImeMode")));
            this.FuelFracSum.Location = ((System.Drawing.Point)(resources.GetObject("FuelFracSum.Location")));
            this.FuelFracSum.Name = "FuelFracSum";
            this.FuelFracSum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FuelFracSum.RightToLeft")));
            this.FuelFracSum.Size = ((System.Drawing.Size)(resources.GetObject("FuelFracSum.Size")));
            this.FuelFracSum.TabIndex = ((int)(resources.GetObject("FuelFracSum.TabIndex")));
            this.FuelFracSum.Text = resources.GetString("FuelFracSum.Text");
            this.FuelFracSum.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FuelFracSum.TextAlign")));
            this.ToolTip1.SetToolTip(this.FuelFracSum, resources.GetString("FuelFracSum.ToolTip"));
            this.ToolTip3.SetToolTip(this.FuelFracSum, resources.GetString("FuelFracSum.ToolTip1"));
            this.ToolTip2.SetToolTip(this.FuelFracSum, resources.GetString("FuelFracSum.ToolTip2"));
            this.FuelFracSum.Visible = ((bool)(resources.GetObject("FuelFracSum.Visible")));
            // 
            // MixtureGrid
            // 
            this.MixtureGrid.AccessibleDescription = resources.GetString("MixtureGrid.AccessibleDescription");
            this.MixtureGrid.AccessibleName = resources.GetString("MixtureGrid.AccessibleName");
            this.MixtureGrid.AllowAddNew = true;
            this.MixtureGrid.AllowDelete = true;
            this.MixtureGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MixtureGrid.Anchor")));
            this.MixtureGrid.AutoResize = false;
            this.MixtureGrid.BackColor = System.Drawing.SystemColors.Window;
            this.MixtureGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MixtureGrid.BackgroundImage")));
            this.MixtureGrid.ColumnInfo = resources.GetString("MixtureGrid.ColumnInfo");
            this.MixtureGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MixtureGrid.Dock")));
            this.MixtureGrid.Enabled = ((bool)(resources.GetObject("MixtureGrid.Enabled")));
            this.MixtureGrid.ExtendLastCol = true;
            this.MixtureGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.MixtureGrid.Font = ((System.Drawing.Font)(resources.GetObject("MixtureGrid.Font")));
            this.MixtureGrid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MixtureGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.MixtureGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MixtureGrid.ImeMode")));
            this.MixtureGrid.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.MixtureGrid.Location = ((System.Drawing.Point)(resources.GetObject("MixtureGrid.Location")));
            this.MixtureGrid.Name = "MixtureGrid";
            this.MixtureGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MixtureGrid.RightToLeft")));
            this.MixtureGrid.Rows.Count = 51;
            this.MixtureGrid.ShowCursor = true;
            this.MixtureGrid.ShowErrors = true;
            this.MixtureGrid.Size = ((System.Drawing.Size)(resources.GetObject("MixtureGrid.Size")));
            this.MixtureGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.MixtureGrid.TabIndex = ((int)(resources.GetObject("MixtureGrid.TabIndex")));
            this.MixtureGrid.Text = resources.GetString("MixtureGrid.Text");
            this.ToolTip2.SetToolTip(this.MixtureGrid, resources.GetString("MixtureGrid.ToolTip"));
            this.ToolTip1.SetToolTip(this.MixtureGrid, resources.GetString("MixtureGrid.ToolTip1"));
            this.ToolTip3.SetToolTip(this.MixtureGrid, resources.GetString("MixtureGrid.ToolTip2"));
            this.MixtureGrid.Visible = ((bool)(resources.GetObject("MixtureGrid.Visible")));
            this.MixtureGrid.Leave += new System.EventHandler(this.MixtureGrid_Leave);
            this.MixtureGrid.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MixtureGrid_AfterDataRefresh);
            this.MixtureGrid.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.MixtureGrid_BeforeSelChange);
            this.MixtureGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.MixtureGrid_AfterEdit);
            this.MixtureGrid.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.MixtureGrid_AfterSelChange);
            this.MixtureGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.FGFuelFrac_KeyPressEdit);
            // 
            // C1CommandLink2
            // 
            this.C1CommandLink2.Command = this.CmdFileOpen;
            this.C1CommandLink2.Text = resources.GetString("C1CommandLink2.Text");
            this.C1CommandLink2.ToolTipText = resources.GetString("C1CommandLink2.ToolTipText");
            // 
            // CloseButton
            // 
            this.CloseButton.AccessibleDescription = resources.GetString("CloseButton.AccessibleDescription");
            this.CloseButton.AccessibleName = resources.GetString("CloseButton.AccessibleName");
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CloseButton.Anchor")));
            this.CloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.BackgroundImage")));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CloseButton.Dock")));
            this.CloseButton.Enabled = ((bool)(resources.GetObject("CloseButton.Enabled")));
            this.CloseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("CloseButton.FlatStyle")));
            this.CloseButton.Font = ((System.Drawing.Font)(resources.GetObject("CloseButton.Font")));
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.ImageAlign")));
            this.CloseButton.ImageIndex = ((int)(resources.GetObject("CloseButton.ImageIndex")));
            this.CloseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CloseButton.ImeMode")));
            this.CloseButton.Location = ((System.Drawing.Point)(resources.GetObject("CloseButton.Location")));
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CloseButton.RightToLeft")));
            this.CloseButton.Size = ((System.Drawing.Size)(resources.GetObject("CloseButton.Size")));
            this.CloseButton.TabIndex = ((int)(resources.GetObject("CloseButton.TabIndex")));
            this.CloseButton.Text = resources.GetString("CloseButton.Text");
            this.CloseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.TextAlign")));
            this.ToolTip3.SetToolTip(this.CloseButton, resources.GetString("CloseButton.ToolTip"));
            this.ToolTip2.SetToolTip(this.CloseButton, resources.GetString("CloseButton.ToolTip1"));
            this.ToolTip1.SetToolTip(this.CloseButton, resources.GetString("CloseButton.ToolTip2"));
            this.CloseButton.Visible = ((bool)(resources.GetObject("CloseButton.Visible")));
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // newFuelButton
            // 
            this.newFuelButton.AccessibleDescription = resources.GetString("newFuelButton.AccessibleDescription");
            this.newFuelButton.AccessibleName = resources.GetString("newFuelButton.AccessibleName");
            this.newFuelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newFuelButton.Anchor")));
            this.newFuelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newFuelButton.BackgroundImage")));
            this.newFuelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newFuelButton.Dock")));
            this.newFuelButton.Enabled = ((bool)(resources.GetObject("newFuelButton.Enabled")));
            this.newFuelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("newFuelButton.FlatStyle")));
            this.newFuelButton.Font = ((System.Drawing.Font)(resources.GetObject("newFuelButton.Font")));
            this.newFuelButton.Image = ((System.Drawing.Image)(resources.GetObject("newFuelButton.Image")));
            this.newFuelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("newFuelButton.ImageAlign")));
            this.newFuelButton.ImageIndex = ((int)(resources.GetObject("newFuelButton.ImageIndex")));
            this.newFuelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newFuelButton.ImeMode")));
            this.newFuelButton.Location = ((System.Drawing.Point)(resources.GetObject("newFuelButton.Location")));
            this.newFuelButton.Name = "newFuelButton";
            this.newFuelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newFuelButton.RightToLeft")));
            this.newFuelButton.Size = ((System.Drawing.Size)(resources.GetObject("newFuelButton.Size")));
            this.newFuelButton.TabIndex = ((int)(resources.GetObject("newFuelButton.TabIndex")));
            this.newFuelButton.Text = resources.GetString("newFuelButton.Text");
            this.newFuelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("newFuelButton.TextAlign")));
            this.ToolTip3.SetToolTip(this.newFuelButton, resources.GetString("newFuelButton.ToolTip"));
            this.ToolTip2.SetToolTip(this.newFuelButton, resources.GetString("newFuelButton.ToolTip1"));
            this.ToolTip1.SetToolTip(this.newFuelButton, resources.GetString("newFuelButton.ToolTip2"));
            this.newFuelButton.Visible = ((bool)(resources.GetObject("newFuelButton.Visible")));
            this.newFuelButton.Click += new System.EventHandler(this.newFuelButton_Click);
            // 
            // MainMenu1
            // 
            this.MainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MainMenu1.RightToLeft")));
            // 
            // ToolTip1
            // 
            this.ToolTip1.ShowAlways = true;
            // 
            // SubstanceValueButton
            // 
            this.SubstanceValueButton.AccessibleDescription = resources.GetString("SubstanceValueButton.AccessibleDescription");
            this.SubstanceValueButton.AccessibleName = resources.GetString("SubstanceValueButton.AccessibleName");
            this.SubstanceValueButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SubstanceValueButton.Anchor")));
            this.SubstanceValueButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SubstanceValueButton.BackgroundImage")));
            this.SubstanceValueButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SubstanceValueButton.Dock")));
            this.SubstanceValueButton.Enabled = ((bool)(resources.GetObject("SubstanceValueButton.Enabled")));
            this.SubstanceValueButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("SubstanceValueButton.FlatStyle")));
            this.SubstanceValueButton.Font = ((System.Drawing.Font)(resources.GetObject("SubstanceValueButton.Font")));
            this.SubstanceValueButton.Image = ((System.Drawing.Image)(resources.GetObject("SubstanceValueButton.Image")));
            this.SubstanceValueButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SubstanceValueButton.ImageAlign")));
            this.SubstanceValueButton.ImageIndex = ((int)(resources.GetObject("SubstanceValueButton.ImageIndex")));
            this.SubstanceValueButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SubstanceValueButton.ImeMode")));
            this.SubstanceValueButton.Location = ((System.Drawing.Point)(resources.GetObject("SubstanceValueButton.Location")));
            this.SubstanceValueButton.Name = "SubstanceValueButton";
            this.SubstanceValueButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SubstanceValueButton.RightToLeft")));
            this.SubstanceValueButton.Size = ((System.Drawing.Size)(resources.GetObject("SubstanceValueButton.Size")));
            this.SubstanceValueButton.TabIndex = ((int)(resources.GetObject("SubstanceValueButton.TabIndex")));
            this.SubstanceValueButton.Text = resources.GetString("SubstanceValueButton.Text");
            this.SubstanceValueButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SubstanceValueButton.TextAlign")));
            this.ToolTip3.SetToolTip(this.SubstanceValueButton, resources.GetString("SubstanceValueButton.ToolTip"));
            this.ToolTip2.SetToolTip(this.SubstanceValueButton, resources.GetString("SubstanceValueButton.ToolTip1"));
            this.ToolTip1.SetToolTip(this.SubstanceValueButton, resources.GetString("SubstanceValueButton.ToolTip2"));
            this.SubstanceValueButton.Visible = ((bool)(resources.GetObject("SubstanceValueButton.Visible")));
            this.SubstanceValueButton.Click += new System.EventHandler(this.SubstanceValueButton_Click);
            // 
            // PrintResult
            // 
            this.PrintResult.AccessibleDescription = resources.GetString("PrintResult.AccessibleDescription");
            this.PrintResult.AccessibleName = resources.GetString("PrintResult.AccessibleName");
            this.PrintResult.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PrintResult.Anchor")));
            this.PrintResult.BackColor = System.Drawing.SystemColors.Window;
            this.PrintResult.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrintResult.BackgroundImage")));
            this.PrintResult.ColumnInfo = resources.GetString("PrintResult.ColumnInfo");
            this.PrintResult.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PrintResult.Dock")));
            this.PrintResult.Enabled = ((bool)(resources.GetObject("PrintResult.Enabled")));
            this.PrintResult.Font = ((System.Drawing.Font)(resources.GetObject("PrintResult.Font")));
            this.PrintResult.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PrintResult.ImeMode")));
            this.PrintResult.Location = ((System.Drawing.Point)(resources.GetObject("PrintResult.Location")));
            this.PrintResult.Name = "PrintResult";
            this.PrintResult.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PrintResult.RightToLeft")));
            this.PrintResult.Size = ((System.Drawing.Size)(resources.GetObject("PrintResult.Size")));
            this.PrintResult.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
            this.PrintResult.TabIndex = ((int)(resources.GetObject("PrintResult.TabIndex")));
            this.PrintResult.Text = resources.GetString("PrintResult.Text");
            this.ToolTip2.SetToolTip(this.PrintResult, resources.GetString("PrintResult.ToolTip"));
            this.ToolTip1.SetToolTip(this.PrintResult, resources.GetString("PrintResult.ToolTip1"));
            this.ToolTip3.SetToolTip(this.PrintResult, resources.GetString("PrintResult.ToolTip2"));
            this.PrintResult.Visible = ((bool)(resources.GetObject("PrintResult.Visible")));
            // 
            // TempLowInp
            // 
            this.TempLowInp.AccessibleDescription = resources.GetString("TempLowInp.AccessibleDescription");
            this.TempLowInp.AccessibleName = resources.GetString("TempLowInp.AccessibleName");
            this.TempLowInp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TempLowInp.Anchor")));
            this.TempLowInp.DecimalPlaces = 1;
            this.TempLowInp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TempLowInp.Dock")));
            this.TempLowInp.Enabled = ((bool)(resources.GetObject("TempLowInp.Enabled")));
            this.TempLowInp.Font = ((System.Drawing.Font)(resources.GetObject("TempLowInp.Font")));
            this.TempLowInp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TempLowInp.ImeMode")));
            this.TempLowInp.Location = ((System.Drawing.Point)(resources.GetObject("TempLowInp.Location")));
            this.TempLowInp.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.TempLowInp.Name = "TempLowInp";
            this.TempLowInp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TempLowInp.RightToLeft")));
            this.TempLowInp.Size = ((System.Drawing.Size)(resources.GetObject("TempLowInp.Size")));
            this.TempLowInp.TabIndex = ((int)(resources.GetObject("TempLowInp.TabIndex")));
            this.TempLowInp.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("TempLowInp.TextAlign")));
            this.TempLowInp.ThousandsSeparator = ((bool)(resources.GetObject("TempLowInp.ThousandsSeparator")));
            this.ToolTip1.SetToolTip(this.TempLowInp, resources.GetString("TempLowInp.ToolTip"));
            this.ToolTip3.SetToolTip(this.TempLowInp, resources.GetString("TempLowInp.ToolTip1"));
            this.ToolTip2.SetToolTip(this.TempLowInp, resources.GetString("TempLowInp.ToolTip2"));
            this.TempLowInp.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("TempLowInp.UpDownAlign")));
            this.TempLowInp.Visible = ((bool)(resources.GetObject("TempLowInp.Visible")));
            // 
            // TempHighInp
            // 
            this.TempHighInp.AccessibleDescription = resources.GetString("TempHighInp.AccessibleDescription");
            this.TempHighInp.AccessibleName = resources.GetString("TempHighInp.AccessibleName");
            this.TempHighInp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TempHighInp.Anchor")));
            this.TempHighInp.DecimalPlaces = 1;
            this.TempHighInp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TempHighInp.Dock")));
            this.TempHighInp.Enabled = ((bool)(resources.GetObject("TempHighInp.Enabled")));
            this.TempHighInp.Font = ((System.Drawing.Font)(resources.GetObject("TempHighInp.Font")));
            this.TempHighInp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TempHighInp.ImeMode")));
            this.TempHighInp.Location = ((System.Drawing.Point)(resources.GetObject("TempHighInp.Location")));
            this.TempHighInp.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.TempHighInp.Name = "TempHighInp";
            this.TempHighInp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TempHighInp.RightToLeft")));
            this.TempHighInp.Size = ((System.Drawing.Size)(resources.GetObject("TempHighInp.Size")));
            this.TempHighInp.TabIndex = ((int)(resources.GetObject("TempHighInp.TabIndex")));
            this.TempHighInp.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("TempHighInp.TextAlign")));
            this.TempHighInp.ThousandsSeparator = ((bool)(resources.GetObject("TempHighInp.ThousandsSeparator")));
            this.ToolTip1.SetToolTip(this.TempHighInp, resources.GetString("TempHighInp.ToolTip"));
            this.ToolTip3.SetToolTip(this.TempHighInp, resources.GetString("TempHighInp.ToolTip1"));
            this.ToolTip2.SetToolTip(this.TempHighInp, resources.GetString("TempHighInp.ToolTip2"));
            this.TempHighInp.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("TempHighInp.UpDownAlign")));
            this.TempHighInp.Visible = ((bool)(resources.GetObject("TempHighInp.Visible")));
            // 
            // Label2
            // 
            this.Label2.AccessibleDescription = resources.GetString("Label2.AccessibleDescription");
            this.Label2.AccessibleName = resources.GetString("Label2.AccessibleName");
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label2.Anchor")));
            this.Label2.AutoSize = ((bool)(resources.GetObject("Label2.AutoSize")));
            this.Label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label2.Dock")));
            this.Label2.Enabled = ((bool)(resources.GetObject("Label2.Enabled")));
            this.Label2.Font = ((System.Drawing.Font)(resources.GetObject("Label2.Font")));
            this.Label2.Image = ((System.Drawing.Image)(resources.GetObject("Label2.Image")));
            this.Label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label2.ImageAlign")));
            this.Label2.ImageIndex = ((int)(resources.GetObject("Label2.ImageIndex")));
            this.Label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label2.ImeMode")));
            this.Label2.Location = ((System.Drawing.Point)(resources.GetObject("Label2.Location")));
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label2.RightToLeft")));
            this.Label2.Size = ((System.Drawing.Size)(resources.GetObject("Label2.Size")));
            this.Label2.TabIndex = ((int)(resources.GetObject("Label2.TabIndex")));
            this.Label2.Text = resources.GetString("Label2.Text");
            this.Label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label2.TextAlign")));
            this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
            this.ToolTip3.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip2"));
            this.Label2.Visible = ((bool)(resources.GetObject("Label2.Visible")));
            // 
            // Label5
            // 
            this.Label5.AccessibleDescription = resources.GetString("Label5.AccessibleDescription");
            this.Label5.AccessibleName = resources.GetString("Label5.AccessibleName");
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label5.Anchor")));
            this.Label5.AutoSize = ((bool)(resources.GetObject("Label5.AutoSize")));
            this.Label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label5.Dock")));
            this.Label5.Enabled = ((bool)(resources.GetObject("Label5.Enabled")));
            this.Label5.Font = ((System.Drawing.Font)(resources.GetObject("Label5.Font")));
            this.Label5.Image = ((System.Drawing.Image)(resources.GetObject("Label5.Image")));
            this.Label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label5.ImageAlign")));
            this.Label5.ImageIndex = ((int)(resources.GetObject("Label5.ImageIndex")));
            this.Label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label5.ImeMode")));
            this.Label5.Location = ((System.Drawing.Point)(resources.GetObject("Label5.Location")));
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label5.RightToLeft")));
            this.Label5.Size = ((System.Drawing.Size)(resources.GetObject("Label5.Size")));
            this.Label5.TabIndex = ((int)(resources.GetObject("Label5.TabIndex")));
            this.Label5.Text = resources.GetString("Label5.Text");
            this.Label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label5.TextAlign")));
            this.ToolTip1.SetToolTip(this.Label5, resources.GetString("Label5.ToolTip"));
            this.ToolTip3.SetToolTip(this.Label5, resources.GetString("Label5.ToolTip1"));
            this.ToolTip2.SetToolTip(this.Label5, resources.GetString("Label5.ToolTip2"));
            this.Label5.Visible = ((bool)(resources.GetObject("Label5.Visible")));
            // 
            // PrintDialog1
            // 
            this.PrintDialog1.AllowSelection = true;
            this.PrintDialog1.AllowSomePages = true;
            this.PrintDialog1.PrintToFile = true;
            this.PrintDialog1.ShowHelp = true;
            // 
            // TEVerbMainForm
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TempHighInp);
            this.Controls.Add(this.TempLowInp);
            this.Controls.Add(this.PrintResult);
            this.Controls.Add(this.SubstanceValueButton);
            this.Controls.Add(this.newFuelButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.FractionGrpBox);
            this.Controls.Add(this.FuelFracGrpBox);
            this.Controls.Add(this.ResultButton);
            this.Controls.Add(this.ExcessAir);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.humidity);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.C1MainMenu1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.KeyPreview = true;
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.MainMenu1;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "TEVerbMainForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ToolTip2.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.ToolTip3.SetToolTip(this, resources.GetString("$this.ToolTip2"));
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TEVerbMainForm_Closing);
            this.Load += new System.EventHandler(this.TEVerbMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.humidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcessAir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1CommandHolder1)).EndInit();
            this.FuelFracGrpBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FGFuelFrac)).EndInit();
            this.FractionGrpBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MixtureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempLowInp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempHighInp)).EndInit();
            this.ResumeLayout(false);
        }

        private void TEVerbMainForm_Load(object sender, System.EventArgs e)
        {
            // Grid row r (row 0 is the header) stands for eVInp[r - 1], which is why the mixture
            // grid starts on eVInp[0].
            this.FGFuelFrac.DataSource = eVInp.dT;
            this.MixtureGrid.DataSource = eVInp[0].FuelTbl;
            this.MixtureGrid.Cols[1].ComboList = eV.getNames();
            this.MixtureGrid.Cols[1].Width = 110;
            // The value column fills the rest of the grid. For a 300-pixel grid whose first column
            // is 20 pixels wide: 300 - 110 - 20 - 14 = 156.
            this.MixtureGrid.Cols[2].Width = this.MixtureGrid.Width - this.MixtureGrid.Cols[1].Width - this.MixtureGrid.Cols[0].Width - 14;
            // setUpForm runs here before the numeric controls receive their stored values.
            setUpForm();
            TempLowInp.Value = eVInp.TempLow;
            TempHighInp.Value = eVInp.TempHigh;
            // The control shows humidity times 1000, and the calculation paths divide by 1000
            // again. A stored 0.008 appears as 8 and goes back as 0.008.
            humidity.Text = (eVInp.humidity * 1000).ToString();
            ExcessAir.Text = eVInp.exAir.ToString();
        }
    
        private void TEVerbMainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
           // Saves only outside demo mode; the close is never cancelled here.
           if (! _bIsDemo)
           {
               eVInp.SaveToFile();
               eV.SaveToFile();
           }
        }

        private void CmdFileOpen_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (DialogResult.OK == OpenFileDialog1.ShowDialog(this))
            {
                // FileName is taken from the dialog before loading and keeps that value whatever
                // LoadFromFile returns.
                eVInp.FileName = OpenFileDialog1.FileName;
                // LoadFromFile returns a new object, so both grids must be rebound to its tables.
                // Otherwise they keep editing the old inputs. A file it cannot read gives null, and
                // the current inputs stay.
                SyleDorInputs.CEVerbInputs loaded = eVInp.LoadFromFile(eVInp.FileName);
                if (loaded == null)
                    return;
                eVInp = loaded;
                this.FGFuelFrac.DataSource = eVInp.dT;
                this.MixtureGrid.DataSource = eVInp[0].FuelTbl;
                this.MixtureGrid.Cols[1].ComboList = eV.getNames();
                this.MixtureGrid.Cols[1].Width = 110;
                this.MixtureGrid.Cols[2].Width = this.MixtureGrid.Width - this.MixtureGrid.Cols[1].Width - this.MixtureGrid.Cols[0].Width - 14;
            }
            return;
        }

        private void ResultButton_Click(object sender, EventArgs e)
        {
            // Divisor that turns the humidity control's value back into eVInp.humidity, e.g. 8
            // becomes 0.008.
            int nScale = 1000;
            ArrayList results;
            double[] Heavy = new double[7];
            double[] Gas = new double[7];
            double tempLow = Convert.ToDouble(TempLowInp.Value);
            double tempHigh = Convert.ToDouble(TempHighInp.Value);
            // setUpGasProps already copies the controls into eVInp and runs calculateResults once
            // to get the gas fractions for Gasproperties. The lines after it copy and calculate
            // again for the result table.
            setUpGasProps(ref Gas,ref Heavy);
            _TGp.Gasproperties(ref Gas, ref Heavy, ref tempLow, ref tempHigh);     
            
            eVInp.humidity = Convert.ToDouble(humidity.Value / nScale);
            eVInp.exAir = Convert.ToDouble(ExcessAir.Value);   
            eVInp.TempLow = Convert.ToDecimal(TempLowInp.Value);
            eVInp.TempHigh = Convert.ToDecimal(TempHighInp.Value);
            // Commits pending edits in dT before calculateResults reads it: deleted rows are
            // removed and the rest become Unchanged.
            eVInp.dT.AcceptChanges();
            results = eVInp.calculateResults(eV);
            // TResultTable fills PrintResult through the ref argument. CmdPrint_Click also passes
            // false, while CmdPrintCompressed_Click passes true.
            new TResultTable(results, eVInp, _TGp,false, ref this.PrintResult);           
            PrintResult.PrintParameters.PrintPreviewDialog.WindowState = FormWindowState.Maximized;
            // Only the print dialog is shown here; Print adds the preview and page setup dialogs.
            PrintResult.PrintGrid("Results", PrintGridFlags.ShowPrintDialog);
        }

        private void CmdFileSave_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Writes the inputs and eV to their current files; demo mode skips both.
            if (!_bIsDemo)
            {
                // save some syleDorInputs to file
                eVInp.SaveToFile();
                eV.SaveToFile();
            }

        }

        private void CmdFileSaveAs_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (!_bIsDemo)
            {
                // save some syleDorInputs to file
                if (DialogResult.OK == SaveFileDialog1.ShowDialog(this))
                {
                    // Only eVInp gets the new name; eV.SaveToFile is called without one.
                    eVInp.FileName = SaveFileDialog1.FileName;
                    eVInp.SaveToFile();
                    eV.SaveToFile();
                }
            }

        }

        private void FGFuelFrac_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Row 0 is the header. Selecting it leaves the mixture grid on its current table but
            // still refreshes the status.
            if (e.NewRange.r1 > 0)
            {
                // The combo list and column widths are reapplied after each rebind, as in
                // TEVerbMainForm_Load.
                this.MixtureGrid.DataSource = eVInp[e.NewRange.r1 - 1].FuelTbl;
                this.MixtureGrid.Cols[1].ComboList = eV.getNames();
                this.MixtureGrid.Cols[1].Width = 110;
                this.MixtureGrid.Cols[2].Width = this.MixtureGrid.Width - this.MixtureGrid.Cols[1].Width - this.MixtureGrid.Cols[0].Width - 14;
                this.MixtureGrid.Update();
                // Column 1 of the selected row, followed by GpTextAppendix's text, becomes the
                // mixture group box title.
                string tmp = this.FGFuelFrac.Rows[e.NewRange.r1][1].ToString();
                tmp = tmp + " " + this.GpTextAppendix.Text;
                this.FractionGrpBox.Text = tmp;
            }
            this.setUpForm();

        }

        private void FGFuelFrac_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                // SelFuelIdx receives the grid row number r1 unchanged; setUpForm then reads
                // eVInp[SelFuelIdx].
                eVInp.SelFuelIdx = e.NewRange.r1;
                // Consumes the flag set by FGFuelFrac_AfterDataRefresh, so after a row is added
                // setUpForm runs here once.
                if (_mustRefresh == true)
                    setUpForm();
                _mustRefresh = false;
            }
        }

        private void FGFuelFrac_SelChange(object sender, System.EventArgs e)
        {
            if (!EventArgs.Empty.Equals(System.EventArgs.Empty))
            {
                this.setUpForm();
            }

        }

        private void FGFuelFrac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete removes the fuel for grid row Row at index Row - 1; the header row 0 is
            // ignored.
            if (e.KeyData == Keys.Delete)
            {
                int index = this.FGFuelFrac.Row;
                if (index > 0)
                    eVInp.deleteFuel(index - 1);
            }
        }

        private void FGFuelFrac_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // Both grids use this handler. A typed dot is swallowed and a comma is sent in its
            // place, so decimal input always arrives with a comma.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(",");
            }
        }

        private void FGFuelFrac_AfterEdit1(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Pushes the fuel list edits into eVInp before the status is recomputed.
            eVInp.updateFromFuelList();
            setUpForm();

        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void newFuelButton_Click(object sender, EventArgs e)
        {
            // Modal. eV may have been changed by the dialog, so the mixture grid's name list is
            // reloaded afterwards.
            _FuelDefForm.ShowDialog(this);
            this.MixtureGrid.Cols[1].ComboList = eV.getNames();
            this.setUpForm();
        }

        private void MixtureGrid_Leave(object sender, EventArgs e)
        {
            int row;
            DataTable tbl = (DataTable)this.MixtureGrid.DataSource;
            // Walks from the last row down, so deleting a row never shifts a row that is still to
            // be visited. Any row with an empty name or value is dropped; a row deleted before is
            // passed over.
            row = tbl.Rows.Count - 1;
            while (row != -1)
            {
                DataRow dRow = tbl.Rows[row];
                if (dRow.RowState != DataRowState.Deleted && ((dRow[0].ToString() == "") || (dRow[1].ToString() == "")))
                    tbl.Rows[row].Delete();
                row--;
            }                        
            setUpForm();
        }

        private void MixtureGrid_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
                setUpForm();
        }
        
        private void MixtureGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            double tmp;
            // Only the value column 2 is checked. Anything above 1000, below 0 or not a number
            // becomes 0: 1200 gives 0, -5 gives 0, "abc" gives 0, and 250 stays 250.
            if (e.Col == 2)
            {
                try
                {
                    tmp = Convert.ToDouble(this.MixtureGrid[e.Row, e.Col]);
                    if (tmp > 1000)
                        tmp = 0;
                    if (tmp < 0)
                        tmp = 0;
                }
                catch (Exception err)
                {
                    tmp = 0;
                }
                // The value is written back as text. A row whose name column is empty is then
                // removed from the grid.
                this.MixtureGrid[e.Row, e.Col] = tmp.ToString();
                if (this.MixtureGrid[e.Row,1].ToString() == "")
                    this.MixtureGrid.RemoveItem(e.Row);
            }
            setUpForm();
        }

        private void MixtureGrid_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // The status is redrawn both before and after each selection change in the mixture
            // grid.
            setUpForm();
        }

        private void MixtureGrid_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            setUpForm();
        }

        private void CmClose_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            this.Close();
        }

        private void CmAbout_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            AboutForm.TAboutForm AboutForm1 = new AboutForm.TAboutForm();
            AboutForm1.ShowDialog(this);
        }

        private void setUpForm()
        {
            // Reads the mixture at SelFuelIdx. When that gives null, the sum counts as 0 and the
            // mixture shows as incomplete.
            FuelComposition.CFuelComposition fComp = eVInp[eVInp.SelFuelIdx];
            int tmp;
            double FracSum = 0;
            if (fComp != null)
               FracSum = fComp.FracSum;
            // Rounds the sum to four decimals: 999.99996 * 10000 = 9999999.6, which rounds to
            // 10000000 and gives 1000.0.
            tmp = Convert.ToInt32(FracSum * 10000);
            FracSum = tmp / 10000.0;
            string MixtureText = MixturecompleteText.Text + "  " + FracSum.ToString(" 0.0");
            MixtureStatus.BackColor = System.Drawing.Color.GreenYellow;
            MixtureStatus.ForeColor = System.Drawing.Color.Black;
            // New fuel rows may be added only while the fuel fractions total less than 100.
            FGFuelFrac.AllowAddNew = eVInp.getTtlFrac() < 100;
            // Convert.ToInt32 rounds to nearest with ties to even, so any sum from 999.5 to 1000.5
            // counts as 1000. Mixture rows may be added only while the rounded sum is below 1000.
            MixtureGrid.AllowAddNew = (Convert.ToInt32(FracSum)<1000) ;  
            if (Convert.ToInt32(FracSum) != 1000)
            {
                MixtureText = MixtureIncompleteText.Text + "  " + FracSum.ToString(" 0.0");
                MixtureStatus.BackColor = System.Drawing.Color.Red ;
                MixtureStatus.ForeColor = System.Drawing.Color.Yellow;
            }
            MixtureStatus.Text = MixtureText;

            // Results need eVInp.isValid, a rounded mixture sum of 1000, and fuel fractions
            // totalling exactly 100; the substance button follows the same rule.
            this.ResultButton.Enabled = ((eVInp.isValid) && (Convert.ToInt32(FracSum) == 1000) && (eVInp.getTtlFrac() == 100));
            this.SubstanceValueButton.Enabled = this.ResultButton.Enabled;

            string tmpMsg = FuelFracCompleteText.Text;
            this.Fuelstatus.BackColor = System.Drawing.Color.GreenYellow;
            this.Fuelstatus.ForeColor = System.Drawing.Color.Black;
            // The complete text in green is the default. With the result button disabled,
            // isValidHu false gives HuIncomleteText, a total other than 100 gives FuelFracNot100,
            // and any other cause keeps the complete text.
            if (!ResultButton.Enabled)
            {
                if (eVInp.isValidHu == true)
                {
                    if (eVInp.getTtlFrac() != 100)
                    {
                        tmpMsg = FuelFracNot100.Text;
                        this.Fuelstatus.BackColor = System.Drawing.Color.Red;
                        this.Fuelstatus.ForeColor = System.Drawing.Color.Yellow;
                     }
                }
                else
                {
                    tmpMsg = HuIncomleteText.Text;
                    this.Fuelstatus.BackColor = System.Drawing.Color.Red;
                    this.Fuelstatus.ForeColor = System.Drawing.Color.Yellow;
                }

            }
            this.Fuelstatus.Text = tmpMsg;
        }

        /// <summary>
        /// Copies the numeric controls into eVInp, commits dT and runs calculateResults. The last
        /// element of the list is cast to CVerbFCompRes, and an empty list makes the index -1 and
        /// throws.
        /// </summary>
        internal void setUpGasProps(ref double[] ar, ref double[] AR1)
        {
            ArrayList results;
            SyleDorFCompRes.CVerbFCompRes res;
            int nScale = 1000;

            eVInp.humidity = Convert.ToDouble(humidity.Value / nScale);
            eVInp.exAir = Convert.ToDouble(ExcessAir.Value);
            eVInp.TempLow = Convert.ToDecimal(TempLowInp.Value);
            eVInp.TempHigh = Convert.ToDecimal(TempHighInp.Value);
            eVInp.dT.AcceptChanges();

            results = eVInp.calculateResults(eV);
            res = (SyleDorFCompRes.CVerbFCompRes)results[results.Count - 1];
            // Only N2 to SO2 of ar are written. Air and SO3, and all of AR1, keep the zeros they
            // were created with.
            ar[(int) eGMPercent.N2] = res.XN2;
            ar[(int) eGMPercent.O2] = res.XO2;
            ar[(int) eGMPercent.CO2] = res.XCO2;
            ar[(int) eGMPercent.H2O] = res.XH2O;
            ar[(int) eGMPercent.SO2] = res.XSO2;
        }
        
        private void SubstanceValueButton_Click(object sender, EventArgs e)
        {
             TGasPropDlg GP;
            double[] ar = new double[7];
            double[] AR1 = new double[7];
            GP = new TGasPropDlg();
            double tempLow = Convert.ToDouble(TempLowInp.Value);
            double tempHigh = Convert.ToDouble(TempHighInp.Value);
            setUpGasProps(ref ar, ref AR1);
            // The dialog may change the temperatures through ref. Writing them back to the
            // controls throws if a value falls outside their range, whose Maximum is 1500.
            GP.showDialog(this, ar, AR1, ref tempLow, ref tempHigh);
            TempLowInp.Value = Convert.ToDecimal(tempLow);
            TempHighInp.Value = Convert.ToDecimal(tempHigh);
        }

        private void FGFuelFrac_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Only additions set the flag; other list changes leave it as it is.
            if (e.ListChangedType == ListChangedType.ItemAdded)
                _mustRefresh = true;
        }
        
        private void CmdPrintCompressed_Click(object sender, ClickEventArgs e)
        {
            Print(true);
        }
        
        /// <summary>
        /// Shared by both print commands and uses the same calculation sequence as
        /// ResultButton_Click. bIsShort goes to TResultTable, and the grid is printed with the
        /// preview, page setup and print dialogs.
        /// </summary>
        internal void Print(bool bIsShort)
        {
            int nScale = 1000;
            ArrayList results;
            double[] Heavy = new double[7];
            double[] Gas = new double[7];
            double tempLow = Convert.ToDouble(TempLowInp.Value);
            double tempHigh = Convert.ToDouble(TempHighInp.Value);
            setUpGasProps(ref Gas, ref Heavy);
            _TGp.Gasproperties(ref Gas, ref Heavy, ref tempLow, ref tempHigh);

            eVInp.humidity = Convert.ToDouble(humidity.Value / nScale);
            eVInp.exAir = Convert.ToDouble(ExcessAir.Value);
            eVInp.TempLow = Convert.ToDecimal(TempLowInp.Value);
            eVInp.TempHigh = Convert.ToDecimal(TempHighInp.Value);
            eVInp.dT.AcceptChanges();
            results = eVInp.calculateResults(eV);
            new TResultTable(results, eVInp, _TGp, bIsShort, ref this.PrintResult);
            PrintResult.PrintParameters.PrintPreviewDialog.WindowState = FormWindowState.Maximized;
            PrintResult.PrintGrid("Results", PrintGridFlags.ShowPreviewDialog | PrintGridFlags.ShowPageSetupDialog | PrintGridFlags.ShowPrintDialog);
        }

        private void CmdPrint_Click(object sender, ClickEventArgs e)
        {
            Print(false);
        }

        private void FGFuelFrac_LeaveCell(object sender, EventArgs e)
        {
        }

        private void FGFuelFrac_ChangeEdit(object sender, EventArgs e)
        {
            // An empty editor becomes "0", and the editor is then focused again.
            if (FGFuelFrac.Editor.Text == "")
            {
                FGFuelFrac.Editor.Text = "0";
                FGFuelFrac.Editor.Select();
            }
            try
            {
                double t = Convert.ToDouble(FGFuelFrac.Editor.Text);
            }
            catch
            {
                FGFuelFrac.Editor.Text = "0";
                FGFuelFrac.Editor.Select();
            }
        }

        private void FGFuelFrac_CellChanged(object sender, RowColEventArgs e)
        {
        }
    }
}
