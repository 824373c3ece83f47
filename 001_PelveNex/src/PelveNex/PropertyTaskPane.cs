/*
 * Holds the handlers and controls of a task pane laid out as seven tab pages (welcome, range,
 * input, output, report, review and process), built on the QuadeVik.ExcelTaskPane base class. Each
 * page has its own region of Enter and Leave handlers and button handlers for moving to the next
 * or previous page or asking for help, and some pages also have InitializeControls or
 * SetControlValues methods. All control fields are declared together at the end. There, each page
 * gets a button panel and a TableLayoutPanel of text, and several pages also get error panels. The
 * input page selects worksheet fields through ExcelFieldCombobox controls, the output page uses a
 * large set of check boxes, and the process page pairs a progress bar and statistics grid with
 * BackgroundWorker-style handlers. Dispose releases the shared components container and then hands
 * off to the base class.
 */
#region Initialization
namespace PelveNex
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    using AddinExpress.XL;

    public partial class PropertyTaskPane : QuadeVik.ExcelTaskPane
    {
        // this is the constructor for the PropertyTaskPane
        public PropertyTaskPane()
        {
            // InitializeComponent runs first so that the control fields declared below are set
            // before any other member of the pane uses them.
            InitializeComponent();
        }
   #endregion initialization;

        #region Welcome page events

        /// <summary>
        /// Control.Enter and Control.Leave on a TabPage are focus events, raised when the active
        /// control moves into or out of the page, so they can fire for focus changes as well as tab
        /// switches.
        /// </summary>
        private void tpWelcome_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leave fires before the Enter of the control that receives focus, so work done here
        /// finishes before the next page's Enter handler runs.
        /// </summary>
        private void tpWelcome_Leave(object sender, EventArgs e)
        {
        }
        private void bnWelIntroduction_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// LinkLabelLinkClickedEventArgs.Link identifies which link within the label was clicked,
        /// which matters if the label holds more than one link.
        /// </summary>
        private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void bnWelNext_Click(object sender, EventArgs e)
        {
        }
        private void bnWelHelp_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Range Select Page

        private void tpRange_Enter(object sender, EventArgs e)
        {
        }
        private void tpRange_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The sheet and range arrive typed as object, so any use of them needs a cast to the
        /// concrete worksheet and range types first.
        /// </summary>
        private void tpRange_SheetSelectionChange(object sender, object sheet, object range)
        {
        }
       // bnRgRange_Click is the event handler for the range button in the Select Data Range page.
        private void bnRgRange_Click(object sender, EventArgs e)
        {
        }
        private void bnRgNext_Click(object sender, EventArgs e)
        {
        }
        private void bnRgHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion 
        #region Inputs Page
       // tpInput_InitializeControls is the initialization method for the inputs task pane.
        private void tpInput_InitializeControls()
        {
        }
        /// <summary>
        /// Runs each time the input page gains focus, so anything set up here repeats on every
        /// visit, not once per pane.
        /// </summary>
        private void tpInput_Enter(object sender, EventArgs e)
        {
        }
       // tpInput_Leave is the event handler that is called when the inputs page is deactivated because the user moved to another task pane. 
        private void tpInput_Leave(object sender, EventArgs e)
        {
        }
       // cbInField_SelectedIndexChanged is the event handler that executes when the user chooses a value in a 
      // worksheet field combo box on the Input Fields task pane.
        private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
        {
            }
        /// <summary>
        /// Shares the sender/EventArgs signature with the other button Click handlers, so it can be
        /// attached to any Button's Click event.
        /// </summary>
        private void bnInPrevious_Click(object sender, EventArgs e)
        {
        }
       // bnInNext_Click is the event handler for the [Next] button click event.
        private void bnInNext_Click(object sender, EventArgs e)
        {

        }
        private void bnInHelp_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Output Page
       // tbOutput_InitializeControls is the initialization method for the outputs task pane.
        private void tbOutput_InitializeControls()
        {
        }

        private void tbOutput_SetControlValues()
        {
        }

        private void tpOutput_Enter(object sender, EventArgs e)
        {
        }

        private void tpOutput_Leave(object sender, EventArgs e)
        {
        }

        // cbOutField_CheckChanged is the event handler that executes when the user chooses or deselects an output field. 
      private void cbOutField_CheckChanged(object sender, EventArgs e)
        {
        }
        private void bnOutPrevious_Click(object sender, EventArgs e)
        {

        }
        private void bnOutNext_Click(object sender, EventArgs e)
        {
        }
        private void bnOutHelp_Click(object sender, EventArgs e)
        {
        }
       #endregion 
        #region Report Page

        // tpReport_InitializeControls is the initialization method for the report task pane.
        private void tpReport_InitializeControls()
        {
        }

        private void tpReport_SetControlValues()
        {
        }

        private void tpReport_Enter(object sender, EventArgs e)
        {

        }

        private void tpReport_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so a handler must read the box's
        /// Checked value rather than assume the new state.
        /// </summary>
        private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like the other report check box handlers, this is raised on every toggle, including
        /// toggles made in code that sets Checked.
        /// </summary>
        private void cbRptProcessingStatistics_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbRptResultCodes_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void bnRptPrevious_Click(object sender, EventArgs e)
        {
        }

        private void bnRptNext_Click(object sender, EventArgs e)
        {
        }

        private void bnRptHelp_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resize is raised whenever the panel's size changes, for example when the hosting pane is
        /// made wider or narrower.
        /// </summary>
        private void pnRptText_Resize(object sender, EventArgs e)
        {
        }
        #endregion
        #region Review Page
        // tpReview_InitializeControls is the initialization method for the validation task pane.
        private void tpReview_InitializeControls()
        {
        }
       private void tpReview_Enter(object sender, EventArgs e)
        {
        }

        private void tpReview_Leave(object sender, EventArgs e)
        {
        }

        private void bnRvRefresh_Click(object sender, EventArgs e)
        {
        }

        private void bnRvPrevious_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shares the standard Click signature; sender is the button that raised the event.
        /// </summary>
        private void bnRvProcess_Click(object sender, EventArgs e)
        {
        }

        private void bnRvHelp_Click(object sender, EventArgs e)
        {
        }

        // llRvRange_LinkClicked is the event handler that is executed when the user clicks on the highlighted link in
        // the Review Data Range statement on the validation task pane.
        private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// As with the other review links, the clicked link is available through e.Link.
        /// </summary>
        private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #endregion
        #region Process Page
       // tpProcess_InitializeControls is the initialization method for the Process task pane.
        private void tpProcess_InitializeControls()
        {
        }

        // This method resets the process task pane to the initialization state.
        private void tpProcess_ResetControls()
        {
        }

        private void tpProcess_Enter(object sender, EventArgs e)
        {
        }

        private void tpProcess_Leave(object sender, EventArgs e)
        {
        }

        private void bnPrCancel_Click(object sender, EventArgs e)
        {
        }

        private void bnPrClose_Click(object sender, EventArgs e)
        {
        }

        private void bnPrRestart_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The EventArgs signature matches a timer Tick handler, which runs on the thread that owns
        /// the timer's control.
        /// </summary>
        private void tiProcessWait_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In a BackgroundWorker, DoWork runs on a thread-pool thread, so it must not touch any of
        /// the controls declared below. It reports back through ReportProgress, sets e.Cancel on
        /// cancellation, and returns its value through e.Result.
        /// </summary>
        private void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// With a WinForms synchronization context, ProgressChanged is raised on the thread that
        /// started the worker, so it can update pbPrProcess and the statistics grid directly.
        /// e.ProgressPercentage carries the value passed to ReportProgress.
        /// </summary>
        private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Raised once after DoWork ends, on the starting thread. An exception thrown in DoWork
        /// arrives in e.Error, and reading e.Result when e.Error is set or e.Cancelled is true
        /// throws, so those two must be checked first.
        /// </summary>
        private void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion
#region Windows Form Designer generated code 

        /// <summary>
        /// Container of designer-created components; Dispose releases everything added to it, and
        /// it may stay null when nothing needed a container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Tab control whose seven pages follow; each page's fields share a two-letter page prefix
        /// after their type prefix (Wel, Rg, In, Out, Rpt, Rv, Pr).
        /// </summary>
        private TabControl tcProperty;
        private TabPage tpWelcome;
        private TabPage tpRange;
        private TabPage tpInput;
        private TabPage tpOutput;
        private TabPage tpReport;
        private TabPage tpReview;
        private TabPage tpProcess;
        /// <summary>
        /// Each page pairs a buttons panel like this one with a TableLayoutPanel of text and
        /// controls.
        /// </summary>
        private Panel pnWelButtons;
        private Button bnWelNext;
        private Button bnWelHelp;
        /// <summary>
        /// A TableLayoutPanel arranges its labels and buttons in rows and columns, so changes to
        /// the text may also require changes to its row settings.
        /// </summary>
        private TableLayoutPanel pnWelText;
        private Label stWelIntroduction4;
        private Label stWelIntroduction3;
        private Label stWelIntroduction2;
        private Button bnWelIntroduction;
        private Label stWelIntroduction1;
        private CheckBox cbWelDontShow;
        private LinkLabel llWelFeedback;
        private Panel pnRgButtons;
        private Button bnRgHelp;
        private Button bnRgNext;
        /// <summary>
        /// The range, input and output pages each have two error panels, each pairing a PictureBox
        /// with a Label or LinkLabel.
        /// </summary>
        private TableLayoutPanel pnRgError;
        private PictureBox pbRgError;
        private Label stRgError;
        /// <summary>
        /// The second error panel on each of those pages uses a LinkLabel rather than a plain
        /// Label, so its message can carry a clickable link.
        /// </summary>
        private TableLayoutPanel pnRgPAFError;
        private PictureBox pbRgPAFError;
        private LinkLabel llRgPAFError;
        private TableLayoutPanel pnRgText;
        private Label stRgRange2;
        private Button bnRgRange;
        private Label stRgRange1;
        private Label stRgWorksheet2;
        private Label stRgInstructions2;
        private Label stRgWorkbook2;
        private Label stRgWorksheet1;
        private Label stRgInstructions1;
        private Label stRgWorkBook1;
        private Panel pnInButtons;
        private Button bnInHelp;
        private Button bnInPrevious;
        private Button bnInNext;
        private TableLayoutPanel pnInError;
        private PictureBox pbInError;
        private Label stInError;
        private TableLayoutPanel pnInPAFError;
        private PictureBox pbInPAFError;
        private LinkLabel llInPAFError;
        private TableLayoutPanel pnInText;
        private Label stInInput2;
        private Label stInInput1;
        /// <summary>
        /// Input field selectors use the QuadeVik ExcelFieldCombobox type, not a plain ComboBox;
        /// their selections are what cbInField_SelectedIndexChanged sees through its sender
        /// argument.
        /// </summary>
        private QuadeVik.ExcelFieldCombobox cbInState;
        private QuadeVik.ExcelFieldCombobox cbInCity;
        private QuadeVik.ExcelFieldCombobox cbInAddress2;
        private QuadeVik.ExcelFieldCombobox cbInAddress1;
        private Label stInAddress;
        private Label stInAddress1;
        private Label stInCity;
        private Label stInAddress2;
        private Label stInState;
        private Label stInZipCode;
        private QuadeVik.ExcelFieldCombobox cbInZipCode;
        private Label stInAddressKey;
        private QuadeVik.ExcelFieldCombobox cbInAddressKey;
        private Label stInFips;
        private QuadeVik.ExcelFieldCombobox cbInFips;
        private Label stInApn;
        private QuadeVik.ExcelFieldCombobox cbInApn;
        private Label stInProperty;
        private Panel pnOutButtons;
        private Button bnOutHelp;
        private Button bnOutPrevious;
        private Button bnOutNext;
        private TableLayoutPanel pnOutError;
        private PictureBox pbOutError;
        private Label stOutError;
        private TableLayoutPanel pnOutPAFError;
        private PictureBox pbOutPAFError;
        private LinkLabel llOutPAFError;
        private TableLayoutPanel pnOutText;
        /// <summary>
        /// The output check boxes are grouped under section labels such as
        /// stOutParsedPropertyAddress, stOutValues, stOutOwner and stOutBuilding.
        /// cbOutField_CheckChanged receives the toggled box as sender, so one handler can serve
        /// them all.
        /// </summary>
        private CheckBox cbOutParsedPropertyPreDirectional;
        private CheckBox cbOutParsedPropertyRange;
        private Label stOutParsedPropertyAddress;
        private CheckBox cbOutMarketLandValue;
        private CheckBox cbOutMarketTotalValue;
        private CheckBox cbOutAssessedImprovementValue;
        private CheckBox cbOutAssessedLandValue;
        private CheckBox cbOutAssessedTotalValue;
        private CheckBox cbOutCalculatedImprovementValueCode;
        private CheckBox cbOutCalculatedLandValueCode;
        private CheckBox cbOutCalculatedTotalValueCode;
        private CheckBox cbOutCalculatedImprovementValue;
        private CheckBox cbOutCalculatedLandValue;
        private CheckBox cbOutCalculatedTotalValue;
        private Label stOutValues;
        private CheckBox cbOutOwnerPhoneOptOut;
        private CheckBox cbOutOwnerPhone;
        private CheckBox cbOutOwnerUnparsedName2;
        private CheckBox cbOutOwnerCorporateOwner;
        private Label stOutOwner;
        private Label stOutOutput2;
        private Label stOutOutput1;
        private CheckBox cbOutPropertyAddressKey;
        private CheckBox cbOutPropertyZip;
        private CheckBox cbOutPropertyState;
        private CheckBox cbOutPropertyCity;
        private CheckBox cbOutPropertyAddress;
        private CheckBox cbOutParcelOriginalApn;
        private CheckBox cbOutParcelApnSequenceNo;
        private CheckBox cbOutParcelFipsSubCode;
        private CheckBox cbOutParcelFormattedApn;
        private CheckBox cbOutParcelCensusTract;
        private Label stOutParcel;
        private Label stOutPropertyAddress;
        private CheckBox cbOutPropertyGeoCode;
        private CheckBox cbOutParcelFips;
        private CheckBox cbOutOwnerUnparsedName1;
        private CheckBox cbOutOwnerName2;
        private CheckBox cbOutOwnerName;
        private CheckBox cbOutParsedPropertyStreetName;
        private CheckBox cbOutParcelNumberOfBuildings;
        private CheckBox cbOutParcelLocationInfluenceCode;
        private CheckBox cbOutParcelViewCode;
        private CheckBox cbOutParcelMunicipalityName;
        private CheckBox cbOutParcelLandUse2;
        private CheckBox cbOutParcelCountyLandUse1;
        private CheckBox cbOutParcelLandUseCode;
        private CheckBox cbOutParcelAbsenteeOwnerCode;
        private CheckBox cbOutParcelHomesteadExempt;
        private CheckBox cbOutParcelQuarterSection;
        private CheckBox cbOutParcelSection;
        private CheckBox cbOutParcelPropertyIndicatorCode;
        private CheckBox cbOutParcelTownship;
        private CheckBox cbOutParcelRange;
        private CheckBox cbOutParcelZoning;
        private CheckBox cbOutParcelUnformattedAPN;
        private CheckBox cbOutParsedPropertySuiteRange;
        private CheckBox cbOutParsedPropertySuiteName;
        private CheckBox cbOutParsedPropertyPostDirectional;
        private CheckBox cbOutParsedPropertySuffix;
        private CheckBox cbOutOwnerMailOptOut;
        private CheckBox cbOutOwnerMatchcode;
        private CheckBox cbOutOwnerCarrierRoute;
        private CheckBox cbOutOwnerZip;
        private CheckBox cbOutOwnerState;
        private CheckBox cbOutOwnerCity;
        private CheckBox cbOutOwnerSuite;
        private CheckBox cbOutOwnerAddress;
        private CheckBox cbOutCurrentSaleDate;
        private CheckBox cbOutCurrentRecordingDate;
        private CheckBox cbOutCurrentDeedCategoryCode;
        private CheckBox cbOutCurrentDocumentYear;
        private CheckBox cbOutCurrentTransactionId;
        private Label stOutCurrentSale;
        private CheckBox cbOutTaxYear;
        private CheckBox cbOutTaxAmount;
        private CheckBox cbOutAppraisedImprovementValue;
        private CheckBox cbOutAppraisedLandValue;
        private CheckBox cbOutAppraisedTotalValue;
        private CheckBox cbOutMarketImprovementValue;
        private CheckBox cbOutCurrentSalePrice;
        private Label stOutLot;
        private CheckBox cbOutPriorDeedTypeCode;
        private CheckBox cbOutPriorMortgageAmount;
        private CheckBox cbOutPriorMultiApnCount;
        private CheckBox cbOutPriorMultiApnCode;
        private CheckBox cbOutPriorTransactionCode;
        private CheckBox cbOutPriorSaleCode;
        private CheckBox cbOutPriorSalePrice;
        private CheckBox cbOutPriorSaleDate;
        private CheckBox cbOutPriorRecordingDate;
        private CheckBox cbOutPriorDeedCategoryCode;
        private CheckBox cbOutPriorDocumentYear;
        private CheckBox cbOutPriorTransactionId;
        private Label stOutPriorSale;
        private CheckBox cbOutCurrentMortgageDate;
        private CheckBox cbOutCurrentSecondMortgageDeedTypeCode;
        private CheckBox cbOutCurrentSecondMortgageLoanTypeCode;
        private CheckBox cbOutCurrentSecondMortgageAmount;
        private CheckBox cbOutCurrentLenderName;
        private CheckBox cbOutCurrentLenderCode;
        private CheckBox cbOutCurrentMortgageAssumptionAmount;
        private CheckBox cbOutCurrentMortgageDueDate;
        private CheckBox cbOutCurrentMortgageTerm;
        private CheckBox cbOutCurrentMortgageTermCode;
        private CheckBox cbOutCurrentMortgageDeedTypeCode;
        private CheckBox cbOutCurrentMortgageLoanTypeCode;
        private CheckBox cbOutCurrentMortgageAmount;
        private Label stOutCurrentDeed;
        private CheckBox cbOutCurrentResidentialModel;
        private CheckBox cbOutCurrentMultiApnCount;
        private CheckBox cbOutCurrentMultiApnCode;
        private CheckBox cbOutCurrentSellerName;
        private CheckBox cbOutCurrentSaleCode;
        private CheckBox cbOutGarageOrParking;
        private CheckBox cbOutBasement;
        private CheckBox cbOutAdjustedGross;
        private CheckBox cbOutGross;
        private CheckBox cbOutGroundFloor;
        private CheckBox cbOutLivingSpace;
        private CheckBox cbOutBuildingArea;
        private CheckBox cbOutBuildingAreaCode;
        private CheckBox cbOutUniversalBuilding;
        private Label stOutSquareFootage;
        private CheckBox cbOutAcreage;
        private CheckBox cbOutDepthFootage;
        private CheckBox cbOutFrontFootage;
        private CheckBox cbOutSquareFootage;
        private CheckBox cbOutUnits;
        private CheckBox cbOutBuildingStyleCode;
        private CheckBox cbOutConstructionCode;
        private CheckBox cbOutBasementCode;
        private CheckBox cbOutWaterCode;
        private CheckBox cbOutSewerCode;
        private CheckBox cbOutFuelCode;
        private CheckBox cbOutElectricityCode;
        private CheckBox cbOutStories;
        private CheckBox cbOutStoriesCode;
        private CheckBox cbOutRoofTypeCode;
        private CheckBox cbOutRoofCoverCode;
        private CheckBox cbOutQualityCode;
        private CheckBox cbOutPoolCode;
        private CheckBox cbOutPool;
        private CheckBox cbOutParkingCode;
        private CheckBox cbOutParkingSpaces;
        private CheckBox cbOutMobileHome;
        private CheckBox cbOutHeatingCode;
        private CheckBox cbOutGarageCode;
        private CheckBox cbOutRoofFramingCode;
        private CheckBox cbOutFlooringCode;
        private CheckBox cbOutFoundationCode;
        private CheckBox cbOutFireplaceCode;
        private CheckBox cbOutFirePlaces;
        private CheckBox cbOutFireplace;
        private CheckBox cbOutExteriorWallCode;
        private CheckBox cbOutConditionCode;
        private CheckBox cbOutImprovementCode;
        private CheckBox cbOutBuildingCode;
        private CheckBox cbOutAirConditioningCode;
        private CheckBox cbOutBathFixtures;
        private CheckBox cbOutThreeQuarterBaths;
        private CheckBox cbOutOneQuarterBaths;
        private CheckBox cbOutHalfBaths;
        private CheckBox cbOutFullBaths;
        private CheckBox cbOutTotalBaths;
        private CheckBox cbOutTotalBathsCalculated;
        private CheckBox cbOutTotalRooms;
        private CheckBox cbOutBedrooms;
        private CheckBox cbOutEffectiveYearBuilt;
        private CheckBox cbOutYearBuilt;
        private Label stOutBuilding;
        private Panel pnRptButtons;
        private Button bnRptHelp;
        private Button bnRptPrevious;
        private Button bnRptNext;
        private TableLayoutPanel pnRptText;
        /// <summary>
        /// rbRptInsertNew and rbRptOverwriteExisting are RadioButtons, which WinForms keeps
        /// mutually exclusive when they share a parent container.
        /// </summary>
        private RadioButton rbRptInsertNew;
        private Label stRptOverwrite;
        private CheckBox cbRptResultCodes;
        private CheckBox cbRptDistributionMap;
        private CheckBox cbRptPieCharts;
        private CheckBox cbRptProcessingStatistics;
        private CheckBox cbRptInputOutputFields;
        private CheckBox cbRptSettings;
        private CheckBox cbRptCreateReport;
        private Label stRptReporting2;
        private Label stRptReporting1;
        private Label stRptContents;
        /// <summary>
        /// The counterpart radio button to rbRptInsertNew; its label is stRptOverwrite.
        /// </summary>
        private RadioButton rbRptOverwriteExisting;
        private CheckBox cbRptSuppressZeros;
        private Panel pnRvButtons;
        private Button bnRvProcess;
        private Button bnRvHelp;
        private Button bnRvPrevious;
        private TableLayoutPanel pnRvError;
        private PictureBox pbRvError;
        private Label stRvError;
        private TableLayoutPanel pnRvText;
        private Label stRvReports2;
        private Label stRvReports1;
        private Label stRvRange1;
        private Label stRvWorksheet1;
        private Label stRvWorksheet2;
        private Label stRvWorkbook1;
        private Label stRvWorkbook2;
        private Label stRvRangeReview;
        private Label stRvCredits1;
        private Label stRvCreditUsage;
        private Label stRvCreditBalance;
        private Label stRvOptions2;
        private LinkLabel llRvOptions;
        private Label stRvOptions1;
        private Label stRvExecute2;
        private Label stRvExecute1;
        private LinkLabel llRvCredits;
        private LinkLabel llRvCreditBalance;
        private LinkLabel llRvCreditUsage;
        private Label stRvCreditApproximation;
        private LinkLabel llRvRange;
        private Label stRvRange2;
        private Label stRvWarning1;
        private Label stRvWarning2;
        private Button bnRvRefresh;
        private Panel pnPrButtons;
        private Button bnPrCancel;
        private Button bnPrClose;
        private TableLayoutPanel pnPrText;
        private Button bnPrRestart;
        private Label stPrRestart;
        private Label stPrAction;
        /// <summary>
        /// pbPrProgress is a PictureBox, while pbPrProcess on the next line is a ProgressBar; the
        /// two share a prefix but are different control types.
        /// </summary>
        private PictureBox pbPrProgress;
        /// <summary>
        /// A ProgressBar only accepts Value between its Minimum and Maximum, and setting a value
        /// outside that range throws.
        /// </summary>
        private ProgressBar pbPrProcess;
        /// <summary>
        /// The statistics grid shows the three text columns declared next.
        /// </summary>
        private DataGridView dgPrStatistics;
        private DataGridViewTextBoxColumn dcProcess;
        private DataGridViewTextBoxColumn dcUSAddress;
        private DataGridViewTextBoxColumn dcCanadaAddress;
        private Label stPrError;
        private Label stPrProcess;

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false from
        /// a finalizer, when managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a pane whose designer never created the container, and the
            // disposing check keeps the finalizer path from touching managed objects.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it.
                components.Dispose();
            }
            // The base call comes last so the base class can release its own resources after this
            // class's components are gone.
            base.Dispose(disposing);
        }

#endregion

    }
}
