/*
 * Declares the state and controls of an Add-in Express Excel task pane that is split across tab
 * pages, plus one accessor. The state includes the Excel application, the input workbook, sheet
 * and range, the last query response, animation counters, background workers and timing constants.
 * Controls are grouped by name tags such as In, Out, Opt, Rv and An, alongside nine TabPage
 * fields. GetCustomerId reads whatever response is currently held in queryResponse and falls back
 * to an empty string when none is held. Because the class is partial, its private fields and
 * constants are visible to every other part of the same class.
 */
using AddinExpress.XL;
using QuadeVik;
using Microsoft.CSharp;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Both intervals are 1000. Since the constants are const and private, only this class
        /// (including its other partial parts) can read them, and every use is fixed at build time.
        /// </summary>
        const int QUERY_TIMER_INTERVAL = 1000;
        const int PROCESS_WAIT_INTERVAL = 1000;
        /// <summary>
        /// Unlike its neighbours this is a limit of 30, not an interval, so it should not be read
        /// in the same unit as the surrounding values.
        /// </summary>
        const int REFRESH_BUTTON_LIMIT = 30;
        const int ANIMATION_INTERVAL = 100;


        // AddinExpress
        private AddinModule addInModule;          // Add-in Express Add-in Module
        /// <summary>
        /// The explicit null equals the default for a reference field, so any reader must allow for
        /// the field being unset until it is assigned.
        /// </summary>
        private Excel._Application excelApp = null;     // Excel application

        // Input sheet
        private Excel.Workbook inputBook;
        /// <summary>
        /// These hold Excel interop objects; keeping them in fields keeps the underlying COM
        /// objects referenced for as long as the pane holds them.
        /// </summary>
        private Excel.Worksheet inputSheet;
        /// <summary>
        /// inputRange and inputRangeColumns describe the same allocation and should be updated
        /// together so the column count matches the range.
        /// </summary>
        private Excel.Range inputRange;
        /// <summary>
        /// A value of 0 is the state before any range has been allocated.
        /// </summary>
        private int inputRangeColumns = 0;        // Number of columns of allocated input range

        // Query service interface
        private QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

        // Animation
        private FrameDimension aniDimension;
        /// <summary>
        /// With a FrameDimension, System.Drawing frame indices run from 0 to the frame count minus
        /// one, so aniFrame is only a valid frame while it is below aniFrames.
        /// </summary>
        private int aniFrame;
        private int aniFrames;

        // Operation verification
        private bool toolTipCostsUpdated = false;
        /// <summary>
        /// These flags start false, the same as the bool default, so the explicit initializers only
        /// make the starting state visible.
        /// </summary>
        private bool cbOptOperation_Checking = false;
        private bool inputTabEntered = false;


        // Outer task pane control list
        private ControlInfo[] outputControls;


        // Service Timeout support
        ServiceTimeoutForm serviceTimeoutForm;      // Extended progress form
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so controls must not be touched
        /// inside DoWork. Its ProgressChanged and RunWorkerCompleted events return to the creating
        /// thread's context when the worker is created on the UI thread.
        /// </summary>
        BackgroundWorker processWorker;             // Backgound thread for command execution
        /// <summary>
        /// Until it is assigned, a DateTime field holds DateTime.MinValue, so an elapsed time
        /// measured against it before the first response would be enormous.
        /// </summary>
        DateTime lastReceivedResponse;     // Time of last query service response
                                           // (Roughly) Time command started
        DateTime startTime;

        
        // PutRange, MergeRange, and GetRange constants and variables
        private const int EXCEL_COM_RETRIES = 5;          // Retry count for COM failures
        /// <summary>
        /// With 5 retries and a 500 ms sleep before each one, a call that keeps failing waits up to
        /// 5 × 500 = 2,500 ms in total before giving up.
        /// </summary>
        private const int EXCEL_COM_SLEEP_RETRY = 500;    // Retry sleep in ms

        // Rescan checking support
        BackgroundWorker rescanWorker;                // Backgound thread for rescanning

        // Edit box support
        private bool savingEdit = false;


        /// <summary>
        /// The array stays null until it is assigned, so code that indexes it needs a null check
        /// first.
        /// </summary>
        ReviewTip[] reviewTips;     // Array of review tips

        // Components and controls
        private IContainer components;
        /// <summary>
        /// Field name prefixes follow the declared types: tp fields are TabPage, pn are panels, st
        /// are Label, bn are Button, tb are ExcelTextBox, ll are LinkLabel, rb are RadioButton and
        /// dc are grid columns.
        /// </summary>
        private TabControl tcGlobalVerify;
        private TabPage tpWelcome;
        private TabPage tpInput;
        private TabPage tpOutput;
        private TabPage tpProcess;
        private TabPage tpAnalyze;
        private TableLayoutPanel pnInText;
        private Label stInAddress;
        private Label stInOrganization;
        /// <summary>
        /// Field selectors here are ExcelFieldCombobox, which is a different type from the plain
        /// ComboBox used by the Opt and Out combos.
        /// </summary>
        private ExcelFieldCombobox cbInOrganization;
        private ExcelFieldCombobox cbInAddress1;
        private Label stInAddress1;
        private ExcelFieldCombobox cbInAddress8;
        private ExcelFieldCombobox cbInAddress7;
        private Label stInAddress8;
        private ExcelFieldCombobox cbInAddress6;
        private Label stInAddress7;
        private ExcelFieldCombobox cbInAddress5;
        private Label stInAddress6;
        private ExcelFieldCombobox cbInAddress4;
        private Label stInAddress5;
        private ExcelFieldCombobox cbInAddress2;
        private Label stInAddress4;
        private Label stInAddress2;
        private Label stInAddress3;
        private ExcelFieldCombobox cbInAddress3;
        private ExcelFieldCombobox cbInCountry;
        private ExcelFieldCombobox cbInSubNationalArea;
        private Label stInCountry;
        private ExcelFieldCombobox cbInPostalCode;
        private Label stInSubNationalArea;
        private ExcelFieldCombobox cbInAdministrativeArea;
        private Label stInPostalCode;
        private ExcelFieldCombobox cbInSubAdministrativeArea;
        private Label stInAdministrativeArea;
        private ExcelFieldCombobox cbInLocality;
        private Label stInSubAdministrativeArea;
        private ExcelFieldCombobox cbInDependentLocality;
        private Label stInLocality;
        private ExcelFieldCombobox cbInDoubleDependentLocality;
        private Label stInDependentLocality;
        private Label stInDoubleDependentLocality;
        private TableLayoutPanel pnOutText;
        private TableLayoutPanel pnOutError;
        private PictureBox pbOutError;
        private Label stOutError;
        private Button bnOutHelp;
        private Button bnOutNext;
        private Button bnOutPrevious;
        private Label stOutAddress;
        /// <summary>
        /// The Out selections are CheckBoxes, so each one is a single on/off choice.
        /// </summary>
        private CheckBox cbOutOrganization;
        private Label stOutCountry;
        private CheckBox cbOutAddress8;
        private CheckBox cbOutAddress7;
        private CheckBox cbOutAddress6;
        private CheckBox cbOutAddress5;
        private CheckBox cbOutAddress4;
        private CheckBox cbOutAddress3;
        private CheckBox cbOutAddress2;
        private CheckBox cbOutAddress1;
        private CheckBox cbOutCountryCode;
        private Label stOutCountryFormat;
        /// <summary>
        /// The cb prefix covers both CheckBox and ComboBox. For example, cbOutCountryCode is a
        /// CheckBox while cbOutCountryFormat is a ComboBox, so check the declared type before
        /// calling Checked or SelectedItem.
        /// </summary>
        private ComboBox cbOutCountryFormat;
        private CheckBox cbOutGeoLocation;
        private Label stOutGeoLocation;
        private TableLayoutPanel pnPrText;
        /// <summary>
        /// The pb prefix is also shared: pbPrProgress is a PictureBox, whereas pbPrProcess on the
        /// next line is a ProgressBar.
        /// </summary>
        private PictureBox pbPrProgress;
        private ProgressBar pbPrProcess;
        /// <summary>
        /// Statistics are shown in a DataGridView, and dcProcess and dcAddress further down are
        /// text-box columns of that grid type.
        /// </summary>
        private DataGridView dgPrStatistics;
        private Label stPrProcess;
        private Label stPrAction;
        private Label stPrError;
        private Label stPrRestart;
        private Panel pnPrButtons;
        private Button bnPrCancel;
        private Button bnPrClose;
        private Button bnAnBack;
        private Button bnAnClose;
        private Button bnAnHelp;
        private TableLayoutPanel pnAnControl;
        private Button bnAnNext;
        private Button bnAnPrevious;
        private Button bnAnSave;
        private PictureBox pbAnRescan;
        private Button bnAnRescan;
        private Button bnAnReset;
        private TableLayoutPanel pnAnError;
        private Label stAnError1;
        private Label stAnError2;
        private TableLayoutPanel pnAnText;
        /// <summary>
        /// Values in the An group are shown in ExcelTextBox controls, the same type used for every
        /// tbAn field below.
        /// </summary>
        private ExcelTextBox tbAnCountryCode;
        private Label stAnCountry;
        private ExcelTextBox tbAnAddress8;
        private ExcelTextBox tbAnAddress7;
        private ExcelTextBox tbAnAddress6;
        private ExcelTextBox tbAnAddress5;
        private ExcelTextBox tbAnAddress4;
        private ExcelTextBox tbAnAddress3;
        private ExcelTextBox tbAnAddress2;
        private ExcelTextBox tbAnAddress1;
        private Label stAnAddress;
        private ExcelTextBox tbAnOrganization;
        private Label stAnGeoLocation;
        private Label stAnLatitude;
        private ExcelTextBox tbAnLatitude;
        private Label stAnLongitude;
        private ExcelTextBox tbAnLongitude;
        /// <summary>
        /// Declaration order does not set tab order: a TabControl shows its pages in the order of
        /// its TabPages collection, so tpRange appearing here says nothing about where it is
        /// displayed.
        /// </summary>
        private TabPage tpRange;
        private Panel pnRgButtons;
        private Button bnRgHelp;
        private Button bnRgNext;
        private TableLayoutPanel pnRgError;
        private PictureBox pbRgError;
        private Label stRgError;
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
        private TabPage tpOption;
        private Button bnOptHelp;
        private Button bnOptPrevious;
        private Button bnOptNext;
        private TableLayoutPanel pnOptCreditError;
        private PictureBox pbOptCreditError;
        private Label stOptCreditError;
        private TableLayoutPanel pnOptText;
        /// <summary>
        /// In the Opt group, cbOptDefaultCountry, cbOptOutputScript and cbOptCountryOfOrigin are
        /// ComboBoxes, while cbOptCheck is a CheckBox.
        /// </summary>
        private ComboBox cbOptDefaultCountry;
        private Label stOptCreditApproximation;
        private Label stOptDefaultCountry;
        private Label stOptOperation2;
        private ComboBox cbOptOutputScript;
        private Label stOptCreditBalance;
        private Label stOptOutputScript;
        private ComboBox cbOptCountryOfOrigin;
        private Label stOptOperation1;
        private Label stOptCountryOfOrigin;
        /// <summary>
        /// LinkLabels in the Opt and Rv groups sit next to matching plain Labels, so check the
        /// declared type to tell a clickable element from a static one.
        /// </summary>
        private LinkLabel llOptCreditBalance;
        private CheckBox cbOptCheck;
        private Label stOptCreditUsage;
        private LinkLabel llOptCreditUsage;
        private TableLayoutPanel pnWelText;
        private Label stWelIntroduction4;
        private Label stWelIntroduction3;
        private Label stWelIntroduction2;
        private Button bnWelIntroduction;
        private Label stWelIntroduction1;
        /// <summary>
        /// cbWelDontShow is a CheckBox, unlike the combos that share its prefix.
        /// </summary>
        private CheckBox cbWelDontShow;
        private Label stInInput1;
        private Button bnInHelp;
        private Button bnInPrevious;
        private Button bnInNext;
        private TableLayoutPanel pnInError;
        private PictureBox pbInError;
        private Label stInError;
        private Label stOutOutput2;
        private Label stOutOutput1;
        private TabPage tpReview;
        private Button bnRvProcess;
        private Button bnRvHelp;
        private Button bnRvPrevious;
        private TableLayoutPanel pnRvError;
        private PictureBox pbRvError;
        private Label stRvError;
        private TableLayoutPanel pnRvText;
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
        private Panel pnWelButtons;
        private Button bnWelNext;
        private Button bnWelHelp;
        private TableLayoutPanel pnOptError;
        private PictureBox pbOptError;
        private Label stOptError;
        private Button bnPrReview;
        private Label stPrReview;
        private Button bnPrRestart;
        private LinkLabel llWelFeedback;
        private Button bnOptRefresh;
        private Button bnRvRefresh;
        private Label stOutOrganization;
        private CheckBox cbOutLocality;
        private CheckBox cbOutDependentLocality;
        private CheckBox cbOutDoubleDependentLocality;
        /// <summary>
        /// The Out checkboxes from here to cbOutCountry cover parsed address parts, region levels
        /// and the formatted address. Each is an independent CheckBox with no grouping implied by
        /// its type.
        /// </summary>
        private CheckBox cbOutSubPremises;
        private CheckBox cbOutSubAdministrativeArea;
        private CheckBox cbOutAdministrativeArea;
        private CheckBox cbOutPostBox;
        private CheckBox cbOutSubPremisesNumber;
        private CheckBox cbOutSubPremisesType;
        private CheckBox cbOutPremisesNumber;
        private CheckBox cbOutPremisesType;
        private CheckBox cbOutBuilding;
        private CheckBox cbOutDependentThoroughfarePostDirection;
        private CheckBox cbOutDependentThoroughfareTrailingType;
        private CheckBox cbOutDependentThoroughfareName;
        private CheckBox cbOutDependentThoroughfareLeadingType;
        private CheckBox cbOutDependentThoroughfarePreDirection;
        private CheckBox cbOutDependentThoroughfare;
        private CheckBox cbOutThoroughfarePostDirection;
        private CheckBox cbOutThoroughfareTrailingType;
        private CheckBox cbOutThoroughfareName;
        private CheckBox cbOutThoroughfareLeadingType;
        private CheckBox cbOutThoroughfarePreDirection;
        private CheckBox cbOutThoroughfare;
        private CheckBox cbOutAddressKey;
        private CheckBox cbOutAddressType;
        private Label stOutParsedAddress;
        private Label stOutFormattedAddress;
        private CheckBox cbOutSubNationalArea;
        private CheckBox cbOutPostalCode;
        private CheckBox cbOutFormattedAddress;
        private CheckBox cbOutCountry;
        /// <summary>
        /// The An text boxes mirror many of the Out checkbox names, but they are separate controls,
        /// so a change to one group does not carry over to the other.
        /// </summary>
        private ExcelTextBox tbAnFormattedAddress;
        private Label stAnFormattedAddress;
        private ExcelTextBox tbAnCountry;
        private Label stAnCountryCode;
        private Label stAnOrganization;
        private Label stOutRegionLevels;
        private ExcelTextBox tbAnSubNationalArea;
        private ExcelTextBox tbAnPostalCode;
        private ExcelTextBox tbAnAdministrativeArea;
        private ExcelTextBox tbAnSubAdministrativeArea;
        private ExcelTextBox tbAnLocality;
        private ExcelTextBox tbAnDependentLocality;
        private ExcelTextBox tbAnDoubleDependentLocality;
        private Label stAnSubNationalArea;
        private Label stAnPostalCode;
        private Label stAnAdministrativeArea;
        private Label stAnSubAdministrativeArea;
        private Label stAnLocality;
        private Label stAnDependentLocality;
        private Label stAnDoubleDependentLocality;
        private Label stAnRegionLevels;
        private Label stInInput2;
        private Label stOutAddressStyle2;
        private ComboBox cbOutAddressStyle;
        private Label stOutAddressStyle1;
        private Label stRvReports1;
        private Label stRvReports2;
        private TabPage tpReport;
        private TableLayoutPanel pnRptText;
        /// <summary>
        /// WinForms radio buttons exclude each other only when they share a parent container, so
        /// rbRptInsertNew and rbRptOverwriteExisting act as one choice only if they are placed in
        /// the same parent.
        /// </summary>
        private RadioButton rbRptInsertNew;
        private Label stRptOverwrite;
        private CheckBox cbRptResultCodes;
        private CheckBox cbRptPieCharts;
        private CheckBox cbRptProcessingStatistics;
        private CheckBox cbRptInputOutputFields;
        private CheckBox cbRptSettings;
        private CheckBox cbRptCreateReport;
        private Label stRptReporting2;
        private Label stRptReporting1;
        private Label stRptContents;
        private RadioButton rbRptOverwriteExisting;
        private Button bnRptHelp;
        private Button bnRptPrevious;
        private Button bnRptNext;
        private TableLayoutPanel pnOptButtons;
        private TableLayoutPanel pnInButtons;
        private TableLayoutPanel pnOutButtons;
        private TableLayoutPanel pnRptButtons;
        private TableLayoutPanel pnRvButtons;
        private TableLayoutPanel pnAnButtons;
        /// <summary>
        /// The report options cbRptSuppressZeros and cbRptCreditConsumption are independent
        /// CheckBoxes like the other cbRpt fields.
        /// </summary>
        private CheckBox cbRptSuppressZeros;
        private DataGridViewTextBoxColumn dcProcess;
        private DataGridViewTextBoxColumn dcAddress;
        private Label stRvMaxUsage;
        private LinkLabel llRvMaxUsage;
        private LinkLabel llRvCreditApproximation;
        private CheckBox cbRptCreditConsumption;
        /// <summary>
        /// The stOutX labels are a separate set of Label fields from the stOut labels with the same
        /// suffixes, such as stOutOrganization and stOutXOrganization.
        /// </summary>
        private Label stOutXOrganization;
        private Label stOutXFormattedAddress;
        private Label stOutXAddress;
        private Label stOutXRegionLevels;
        private Label stOutXCountry;
        private Label stOutXParsedAddress;
        private Label stOutXGeoLocation;
        /// <summary>
        /// cbOutGeoLink is a CheckBox, and cbOutGeoLinkType on the next line is a ComboBox.
        /// </summary>
        private CheckBox cbOutGeoLink;
        private ComboBox cbOutGeoLinkType;
        private Label stPrMap;
        private Button bnPrMap;
        private LinkLabel lnkResultCodes;
        private LinkLabel llOpCreditApproximation;

        // Customer id of the last query response, empty if none
        public string GetCustomerId()
        {
            // Starting from string.Empty means a caller gets an empty string, not null, when no
            // response is held.
            string customerId = string.Empty;
            // If a response is held but its CustomerId is null, that null is returned unchanged;
            // the empty-string fallback only applies when queryResponse itself is null.
            if (queryResponse != null)
            {
                customerId = queryResponse.CustomerId;
            }
            // The method reads queryResponse once without locking, so it returns whichever
            // response is held at the moment of the call.
            return customerId;
        }
    }
}
