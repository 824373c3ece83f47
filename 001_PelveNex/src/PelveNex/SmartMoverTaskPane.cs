/*
 * Runs a wizard in an Excel task pane that collects a range, processing options, input column
 * mapping, output columns and report settings, then processes the range on a background thread.
 * Handlers move between the headerless tabs by setting SelectedTab, and most tab Enter handlers
 * recheck inputRange and fall back to the Range tab when it is invalid. The Option, Input, Output
 * and Report Next handlers copy control state into smData, and the SetControlValues methods copy
 * it back. An asynchronous customer query fills queryResponse and queryResult, which a one-second
 * timer polls before redrawing credit labels. Processing starts only once a reservation dialog
 * loop yields a token.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using AddinExpress.MSO;
using AddinExpress.XL;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using PelveNex.Resources;
using Action = System.Action;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using Color = System.Drawing.Color;
using Label = System.Windows.Forms.Label;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;

namespace PelveNex
{
  public partial class SmartMoverTaskPane : ExcelTaskPane
  {
    // Timer intervals are in milliseconds
    private const Int32 QUERY_TIMER_INTERVAL = 1 * 1000;
    /// <summary>
    /// Ticks once a second; tiOptWarnings_Tick rechecks the Option tab's numeric fields and list
    /// name at this rate, and only while that tab is shown, because its Enter handler starts the
    /// timer and its Leave handler stops it.
    /// </summary>
    private const Int32 OPT_TIMER_INTERVAL = 1 * 1000;
    /// <summary>
    /// Interval of tiProcessWait; each tick redraws the elapsed time and checks for a stalled
    /// connection, so the timeout test in tiProcessWait_Tick is only as fine as one second.
    /// </summary>
    private const Int32 PROCESS_WAIT_INTERVAL = 1 * 1000;
    /// <summary>
    /// Readonly rather than const because it is computed from settings when the pane is built. It
    /// is compared with TotalMilliseconds, so Retries 2 and Timeout 20000 give (2 + 1) * 20000 =
    /// 60000 ms of silence from the worker before the timeout dialog appears.
    /// </summary>
    private readonly Int32 RESPONSE_WAIT_TIMEOUT = ((ListWareSettings.Retries + 1) * ListWareSettings.Timeout);
    private const Int32 REFRESH_BUTTON_LIMIT = 30;        // Seconds.  Do not allow a Refresh operation within this number of seconds after the last one.
    /// <summary>
    /// Also reused as the marquee speed of the processing progress bar in tpProcess_ResetControls.
    /// </summary>
    private const Int32 ANIMATION_INTERVAL = 100;         // 100 Milliseconds per frame.

    /// <summary>
    /// Current add-in instance; supplies the Excel application, receives the customer id after each
    /// query, answers whether the workbook has a panel and opens the settings pane from the license
    /// links.
    /// </summary>
    private AddinModule addInModule;
    private _Application excelApp;                                      // Host Excel application.
    /// <summary>
    /// Single holder of the wizard's choices, the input and output field tables and the processing
    /// statistics; the UI thread and smData.Process on the worker thread both read it.
    /// </summary>
    private SmartMoverData smData = new SmartMoverData();               // SmartMoverData object.
    private TokenServer tokenServer = new TokenServer();                // TokenServer object.
    private ExcelTaskPane.ExpandoGroup exOutput = new ExpandoGroup();   // Controls output section fields.
    private System.Windows.Forms.Timer tiLicenseQuery = new System.Windows.Forms.Timer();// A timer that implements periodically querying CustomerInfo response.
    private String lastLicense = "";                             // Last license variable.
    /// <summary>
    /// Unknown means a customer query is outstanding. The license poll waits for it to change,
    /// UpdateAnimation shows the loading image while it stays Unknown, and the Refresh buttons set
    /// it back to Unknown before requerying.
    /// </summary>
    private TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;
    private Workbook inputBook = null;                           // The input Workbook.
    private Worksheet inputSheet = null;                         // The input Worksheet.
    private Range inputRange = null;                             // The input Range.  Includes header rows.
    /// <summary>
    /// Column count of inputRange as last seen; SheetChange compares the live count with it to tell
    /// an inserted column from a deleted one.
    /// </summary>
    private Int32 inputRangeColumns;
    private QueryCustomerInfo.QueryCustomerInfoResp queryResponse = null;  // Store web query data in here
    /// <summary>
    /// Starts true so no PAF warning shows before the first response; SetPAFControls recomputes
    /// both flags and the PAF dialogs receive them.
    /// </summary>
    private Boolean ncoaAvailable = true;                        // If no NCOA PAF, this variable is false
    private Boolean ccoaAvailable = true;                        // If no CCOA PAF, this variable is false
    private System.Windows.Forms.Timer tiOptWarnings = new System.Windows.Forms.Timer();// A timer for Options tab; it implements numeric range validation on detail text boxes.
    private System.Windows.Forms.Timer tiRefreshAnimation = new System.Windows.Forms.Timer();
    /// <summary>
    /// Frame dimension, frame count and current frame index of the animated loading image; set up
    /// in SmartMoverTaskPane_Load and advanced by UpdateAnimation, wrapping with modulo aniFrames.
    /// </summary>
    private System.Drawing.Imaging.FrameDimension aniDimension = null;
    private Int32 aniFrame = 0;
    private Int32 aniFrames = 0;
    /// <summary>
    /// Starts REFRESH_BUTTON_LIMIT seconds in the past, so moments after construction the elapsed
    /// time already exceeds 30 seconds and the first Refresh click is accepted.
    /// </summary>
    private DateTime lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);
    /// <summary>
    /// Set once UpdateOperationToolTipText has written the credit costs into the two operation tool
    /// tips, so later credit redraws do not rebuild them.
    /// </summary>
    private Boolean toolTipCostsUpdated = false;
    /// <summary>
    /// True while the pane is hidden; the show handler refuses to show over a minimized Excel
    /// window only while this is still true, and the hide handler sets it back.
    /// </summary>
    public Boolean TaskPaneHidden = true;
    /// <summary>
    /// Raised while the operation check boxes are set from code in tpOption_SetControlValues and
    /// around the recheck in SetPAFControls, and lowered right after.
    /// </summary>
    private Boolean cbOptOperation_Checking = false;
    /// <summary>
    /// Holds the last list name invented in bnRgRange_Click; a new range may replace the list name
    /// only while the text box is empty or still equals this value, so a name the user typed is
    /// kept.
    /// </summary>
    private String generatedListName = "";                       // Variable used to invent List Name.
    /// <summary>
    /// While true, picking a new range keeps the current field mapping and only adjusts positions
    /// instead of restoring from a report or guessing names. ResetRange clears it.
    /// </summary>
    private Boolean inputTabEntered = false;                     // Variable to track whether Input was visited already.
    private const Int32 MINIMUM_US_RECORDS = 100;                // Minimum number of US records for processing.
    private const Int32 MINIMUM_CANADIAN_RECORDS = 1;            // Canada Postal CCOA certification has its own minimum record numbers.
    /// <summary>
    /// CheckSmartMoverCounts reads the range in blocks of at most this many rows; 2,499 data rows
    /// are read as 1000, 1000 and 499.
    /// </summary>
    private const Int32 SCAN_SET_SIZE = 1000;                    // Divide the range into blocks of this size for counting.
    /// <summary>
    /// Non-null only while tiProcessWait_Tick shows the timeout dialog, so the progress and
    /// completion handlers can close it through AbortDialog when the worker reports again.
    /// </summary>
    private ServiceTimeoutForm serviceTimeoutForm = null;        // Dialog for connection timeouts.
    /// <summary>
    /// Created anew for each run in bnRvProcess_Click and null until the first run, which the
    /// workbook close and timer handlers check before using it.
    /// </summary>
    private BackgroundWorker processWorker = null;               // Worker thread to call processing routine.
    private System.Windows.Forms.Timer tiProcessWait = new System.Windows.Forms.Timer();// Timer to update during processing.
    /// <summary>
    /// Reset by every progress report and whenever the user chooses to keep waiting;
    /// tiProcessWait_Tick measures the silence since this time against RESPONSE_WAIT_TIMEOUT.
    /// </summary>
    private DateTime lastReceivedResponse = DateTime.Now;        // Timing variable.
    /// <summary>
    /// Set when a run starts; the elapsed time in the status text is DateTime.Now minus this value.
    /// </summary>
    private DateTime startTime = DateTime.Now;                   // Timing variable.

    // Controls.
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The tab pages are the wizard steps in navigation order: Welcome, Range, Option, Input,
    /// Output, Report, Review page, Process.
    /// </summary>
    private System.Windows.Forms.TabControl tcSmartMover;
    private System.Windows.Forms.TabPage tpWelcome;
    private System.Windows.Forms.TabPage tpRange;
    private System.Windows.Forms.TabPage tpOption;
    private System.Windows.Forms.TabPage tpInput;
    private System.Windows.Forms.TabPage tpOutput;
    private System.Windows.Forms.TabPage tpReport;
    private System.Windows.Forms.TabPage tpReview;
    private System.Windows.Forms.TabPage tpProcess;
    private System.Windows.Forms.Panel pnWelButtons;
    private System.Windows.Forms.Button bnWelNext;
    private System.Windows.Forms.Button bnWelHelp;
    private System.Windows.Forms.TableLayoutPanel pnWelText;
    private System.Windows.Forms.Label stWelIntroduction4;
    private System.Windows.Forms.Label stWelIntroduction3;
    private System.Windows.Forms.Label stWelIntroduction2;
    private System.Windows.Forms.Button bnWelIntroduction;
    private System.Windows.Forms.Label stWelIntroduction1;
    private System.Windows.Forms.CheckBox cbWelDontShow;
    private System.Windows.Forms.LinkLabel llWelFeedback;
    private System.Windows.Forms.Panel pnRgButtons;
    private System.Windows.Forms.Button bnRgHelp;
    private System.Windows.Forms.Button bnRgNext;
    private System.Windows.Forms.TableLayoutPanel pnRgError;
    private System.Windows.Forms.PictureBox pbRgError;
    private System.Windows.Forms.Label stRgError;
    private System.Windows.Forms.TableLayoutPanel pnRgText;
    private System.Windows.Forms.Label stRgRange2;
    private System.Windows.Forms.Button bnRgRange;
    private System.Windows.Forms.Label stRgRange1;
    private System.Windows.Forms.Label stRgWorksheet2;
    private System.Windows.Forms.Label stRgInstructions2;
    private System.Windows.Forms.Label stRgWorkbook2;
    private System.Windows.Forms.Label stRgWorksheet1;
    private System.Windows.Forms.Label stRgInstructions1;
    private System.Windows.Forms.Label stRgWorkBook1;
    private System.Windows.Forms.Panel pnOptButtons;
    private System.Windows.Forms.Button bnOptHelp;
    private System.Windows.Forms.Button bnOptPrevious;
    private System.Windows.Forms.Button bnOptNext;
    private System.Windows.Forms.TableLayoutPanel pnOptCreditError;
    private System.Windows.Forms.PictureBox pbOptCreditError;
    private System.Windows.Forms.Label stOptCreditError;
    private System.Windows.Forms.TableLayoutPanel pnOptError;
    private System.Windows.Forms.PictureBox pbOptError;
    private System.Windows.Forms.TableLayoutPanel pnOptText;
    private System.Windows.Forms.LinkLabel llOptCreditBalance;
    private System.Windows.Forms.LinkLabel llOptCreditUsage;
    private System.Windows.Forms.Label stOptOperation1;
    private System.Windows.Forms.Label stOptCreditBalance;
    private System.Windows.Forms.Label stOptCreditUsage;
    private System.Windows.Forms.Label stOptCreditApproximation;
    private System.Windows.Forms.Button bnOptRefresh;
    private System.Windows.Forms.Panel pnInButtons;
    private System.Windows.Forms.Button bnInHelp;
    private System.Windows.Forms.Button bnInPrevious;
    private System.Windows.Forms.Button bnInNext;
    private System.Windows.Forms.TableLayoutPanel pnInError;
    private System.Windows.Forms.PictureBox pbInError;
    private System.Windows.Forms.Label stInError;
    private System.Windows.Forms.TableLayoutPanel pnInText;
    private System.Windows.Forms.Label stInInput2;
    private System.Windows.Forms.Label stInInput1;
    private System.Windows.Forms.Label stInName1;
    private System.Windows.Forms.Label stInName2;
    private System.Windows.Forms.Label stInFullName;
    private System.Windows.Forms.Label stInFirstName;
    private System.Windows.Forms.Label stInLastName;
    private ExcelFieldCombobox cbInLastName;
    private ExcelFieldCombobox cbInState;
    private ExcelFieldCombobox cbInCity;
    private ExcelFieldCombobox cbInFirstName;
    private ExcelFieldCombobox cbInAddress2;
    private ExcelFieldCombobox cbInFullName;
    private ExcelFieldCombobox cbInAddress1;
    private System.Windows.Forms.Label stInAddress;
    private System.Windows.Forms.Label stInAddress1;
    private System.Windows.Forms.Label stInCity;
    private System.Windows.Forms.Label stInAddress2;
    private System.Windows.Forms.Label stInState;
    private System.Windows.Forms.Label stInCompany;
    private ExcelFieldCombobox cbInCompany;
    private System.Windows.Forms.Label stInZipCode;
    private ExcelFieldCombobox cbInZipCode;
    private ExcelFieldCombobox cbInCountry;
    private System.Windows.Forms.Label stInCountry;
    private System.Windows.Forms.Label stInMiddleName;
    private System.Windows.Forms.Label stInSuffix;
    private ExcelFieldCombobox cbInMiddleName;
    private ExcelFieldCombobox cbInSuffix;
    private ExcelFieldCombobox cbInPrefix;
    private System.Windows.Forms.Label stInPrefix;
    private System.Windows.Forms.Panel pnOutButtons;
    private System.Windows.Forms.Button bnOutHelp;
    private System.Windows.Forms.Button bnOutPrevious;
    private System.Windows.Forms.Button bnOutNext;
    private System.Windows.Forms.TableLayoutPanel pnOutError;
    private System.Windows.Forms.PictureBox pbOutError;
    private System.Windows.Forms.Label stOutError;
    private System.Windows.Forms.TableLayoutPanel pnOutText;
    private System.Windows.Forms.CheckBox cbOutLockBox;
    private System.Windows.Forms.CheckBox cbOutDeliveryInstallation;
    private System.Windows.Forms.CheckBox cbOutRouteService;
    private System.Windows.Forms.CheckBox cbOutPrivateMailboxNumber;
    private System.Windows.Forms.CheckBox cbOutPrivateMailboxName;
    private System.Windows.Forms.CheckBox cbOutSuiteNumber;
    private System.Windows.Forms.CheckBox cbOutSuiteName;
    private System.Windows.Forms.CheckBox cbOutStreetPostDirectional;
    private System.Windows.Forms.CheckBox cbOutStreetSuffix;
    private System.Windows.Forms.CheckBox cbOutStreetName;
    private System.Windows.Forms.CheckBox cbOutStreetPreDirectional;
    private System.Windows.Forms.CheckBox cbOutHouseNumber;
    private System.Windows.Forms.Label stOutParsedAddress;
    private System.Windows.Forms.CheckBox cbOutDeliveryPoint;
    private System.Windows.Forms.CheckBox cbOutCarrierRoute;
    private System.Windows.Forms.CheckBox cbOutCountryCode;
    private System.Windows.Forms.CheckBox cbOutCityAbbreviation;
    private System.Windows.Forms.CheckBox cbOutExtraAddress;
    private System.Windows.Forms.Label stOutAddressInfo;
    private System.Windows.Forms.Label stOutOutput2;
    private System.Windows.Forms.Label stOutOutput1;
    private System.Windows.Forms.CheckBox cbOutAddressKey;
    private System.Windows.Forms.CheckBox cbOutZipCode;
    private System.Windows.Forms.CheckBox cbOutState;
    private System.Windows.Forms.CheckBox cbOutCity;
    private System.Windows.Forms.CheckBox cbOutAddress2;
    private System.Windows.Forms.CheckBox cbOutAddress1;
    private System.Windows.Forms.CheckBox cbOutLastName;
    private System.Windows.Forms.CheckBox cbOutFirstName;
    private System.Windows.Forms.CheckBox cbOutPrefix;
    private System.Windows.Forms.CheckBox cbOutMiddleName;
    private System.Windows.Forms.CheckBox cbOutSuffix;
    private System.Windows.Forms.Label stOutName;
    private System.Windows.Forms.Label stOutAddress;
    private System.Windows.Forms.CheckBox cbOutCountry;
    private System.Windows.Forms.CheckBox cbOutFullName;
    private System.Windows.Forms.CheckBox cbOutCompany;
    private System.Windows.Forms.CheckBox cbOutUrbanization;
    private System.Windows.Forms.CheckBox cbOutPrivateMailbox;
    private System.Windows.Forms.CheckBox cbOutSuite;
    private System.Windows.Forms.Panel pnRptButtons;
    private System.Windows.Forms.Button bnRptHelp;
    private System.Windows.Forms.Button bnRptPrevious;
    private System.Windows.Forms.Button bnRptNext;
    private System.Windows.Forms.TableLayoutPanel pnRptText;
    private System.Windows.Forms.RadioButton rbRptInsertNew;
    private System.Windows.Forms.Label stRptOverwrite;
    private System.Windows.Forms.CheckBox cbRptResultCodes;
    private System.Windows.Forms.CheckBox cbRptDistributionMap;
    private System.Windows.Forms.CheckBox cbRptPieCharts;
    private System.Windows.Forms.CheckBox cbRptProcessingStatistics;
    private System.Windows.Forms.CheckBox cbRptInputOutputFields;
    private System.Windows.Forms.CheckBox cbRptSettings;
    private System.Windows.Forms.CheckBox cbRptCreateReport;
    private System.Windows.Forms.Label stRptReporting2;
    private System.Windows.Forms.Label stRptReporting1;
    private System.Windows.Forms.Label stRptContents;
    private System.Windows.Forms.RadioButton rbRptOverwriteExisting;
    private System.Windows.Forms.Panel pnRvButtons;
    private System.Windows.Forms.Button bnRvProcess;
    private System.Windows.Forms.Button bnRvHelp;
    private System.Windows.Forms.Button bnRvPrevious;
    private System.Windows.Forms.TableLayoutPanel pnRvError;
    private System.Windows.Forms.PictureBox pbRvError;
    private System.Windows.Forms.Label stRvError;
    private System.Windows.Forms.TableLayoutPanel pnRvText;
    private System.Windows.Forms.Label stRvReports2;
    private System.Windows.Forms.Label stRvReports1;
    private System.Windows.Forms.Label stRvRange1;
    private System.Windows.Forms.Label stRvWorksheet1;
    private System.Windows.Forms.Label stRvWorksheet2;
    private System.Windows.Forms.Label stRvWorkbook1;
    private System.Windows.Forms.Label stRvWorkbook2;
    private System.Windows.Forms.Label stRvRangeReview;
    private System.Windows.Forms.Label stRvCredits1;
    private System.Windows.Forms.Label stRvCreditUsage;
    private System.Windows.Forms.Label stRvCreditBalance;
    private System.Windows.Forms.Label stRvOptions2;
    private System.Windows.Forms.LinkLabel llRvOptions;
    private System.Windows.Forms.Label stRvOptions1;
    private System.Windows.Forms.Label stRvExecute2;
    private System.Windows.Forms.Label stRvExecute1;
    private System.Windows.Forms.LinkLabel llRvCredits;
    private System.Windows.Forms.LinkLabel llRvCreditBalance;
    private System.Windows.Forms.LinkLabel llRvCreditUsage;
    private System.Windows.Forms.Label stRvCreditApproximation;
    private System.Windows.Forms.LinkLabel llRvRange;
    private System.Windows.Forms.Label stRvRange2;
    private System.Windows.Forms.Label stRvWarning1;
    private System.Windows.Forms.Label stRvWarning2;
    private System.Windows.Forms.Button bnRvRefresh;
    private System.Windows.Forms.Panel pnPrButtons;
    private System.Windows.Forms.Button bnPrCancel;
    private System.Windows.Forms.Button bnPrClose;
    private System.Windows.Forms.TableLayoutPanel pnPrText;
    private System.Windows.Forms.Button bnPrRestart;
    private System.Windows.Forms.Label stPrRestart;
    private System.Windows.Forms.Label stPrAction;
    private System.Windows.Forms.PictureBox pbPrProgress;
    private System.Windows.Forms.ProgressBar pbPrProcess;
    private System.Windows.Forms.DataGridView dgPrStatistics;
    private System.Windows.Forms.Label stPrError;
    private System.Windows.Forms.Label stPrProcess;
    private System.Windows.Forms.Label stOptOperation2;
    private System.Windows.Forms.CheckBox cbOptSmartMoverNCOA;
    private System.Windows.Forms.CheckBox cbOptSmartMoverCCOA;
    private System.Windows.Forms.Label stOptProcessingType;
    private System.Windows.Forms.ComboBox cbOptProcessingType;
    private System.Windows.Forms.Label stOptMailingFrequency;
    private System.Windows.Forms.NumericUpDown tbOptMailingFrequency;
    private System.Windows.Forms.Label stOptMonthsRequested;
    private System.Windows.Forms.NumericUpDown tbOptMonthsRequested;
    private System.Windows.Forms.Label stOptListName;
    private System.Windows.Forms.TextBox tbOptListName;
    private System.Windows.Forms.TableLayoutPanel pnOptPAFError;
    private System.Windows.Forms.PictureBox pbOptPAFError;
    private System.Windows.Forms.LinkLabel llOptPAFError;
    private System.Windows.Forms.Label stOptError;
    private System.Windows.Forms.TableLayoutPanel pnRgPAFError;
    private System.Windows.Forms.PictureBox pbRgPAFError;
    private System.Windows.Forms.LinkLabel llRgPAFError;
    private System.Windows.Forms.TableLayoutPanel pnInPAFError;
    private System.Windows.Forms.PictureBox pbInPAFError;
    private System.Windows.Forms.LinkLabel llInPAFError;
    private System.Windows.Forms.TableLayoutPanel pnOutPAFError;
    private System.Windows.Forms.PictureBox pbOutPAFError;
    private System.Windows.Forms.LinkLabel llOutPAFError;
    private System.Windows.Forms.Button bnPrNCOAReport;
    private System.Windows.Forms.Button bnPrCASSReport;
    private System.Windows.Forms.DataGridViewTextBoxColumn dcProcess;
    private System.Windows.Forms.DataGridViewTextBoxColumn dcUSAddress;
    private System.Windows.Forms.DataGridViewTextBoxColumn dcCanadaAddress;
    private System.Windows.Forms.CheckBox cbRptSuppressZeros;
    private System.Windows.Forms.CheckBox cbOutMoveStatus;
    private System.Windows.Forms.CheckBox cbOutMoveDate;
    private System.Windows.Forms.Label stOutMoveInfo;
    private System.Windows.Forms.CheckBox cbOutMoveType;
    private System.Windows.Forms.Label stRvMaxUsage;
    private System.Windows.Forms.LinkLabel llRvMaxUsage;
    private System.Windows.Forms.LinkLabel llRvCreditApproximation;
    private System.Windows.Forms.CheckBox cbRptCreditConsumption;
    private System.Windows.Forms.Label stOutXParsedAddress;
    private System.Windows.Forms.Label stOutXAddressInfo;
    private System.Windows.Forms.Label stOutXMoveInfo;
    private System.Windows.Forms.Label stOutXAddress;
    private System.Windows.Forms.Label stOutXName;
    private System.Windows.Forms.LinkLabel lnkResultCodes;
    private System.Windows.Forms.LinkLabel llOpCreditApproximation;

    // Return credit account CustomerId in response to a webcast
    public String GetCustomerId()
    {
      // Empty until a customer query response has been parsed; afterwards the id from the latest
      // response.
      String result = String.Empty;
      if (queryResponse != null)
        result = queryResponse.CustomerId;
      return result;
    }

    // Constructor.
    public SmartMoverTaskPane()
    {
      // Addin object.
      addInModule = (AddinModule)AddinExpress.MSO.ADXAddinModule.CurrentInstance;
      // Cached host application; active workbook, active sheet, selection and intersection calls
      // in this pane go through it.
      excelApp = addInModule.ExcelApp;

      // Must run before the handler wiring and the tool tip table below, which reference the
      // controls it creates.
      InitializeComponent();
      // Timers are wired here but none starts yet: RefreshLicenseInformation starts the license
      // poll, the Option and tpReview Enter handlers start the option and animation timers, and
      // tpProcess_ResetControls starts the process wait timer.
      tiLicenseQuery.Tick += tiLicenseQuery_Tick;
      tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;
      tiProcessWait.Tick += tiProcessWait_Tick;
      tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;
      tiOptWarnings.Tick += tiOptWarnings_Tick;
      tiOptWarnings.Interval = OPT_TIMER_INTERVAL;
      tiRefreshAnimation.Tick += tiRefreshAnimation_Tick;
      tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

      // Each entry pairs a control with a caption and a body resource string. The NumericUpDown
      // controls also list Controls[0] and Controls[1], their spin buttons and edit box, because
      // the mouse hovers those child controls rather than the NumericUpDown itself.
      ControlToolTipInfo[] tooltipList =
      {
        // Range Tab
        new ControlToolTipInfo(bnRgRange, ListWare.smTcaBnRgRange, ListWare.smTcoBnRgRange),
        new ControlToolTipInfo(stRgError, ListWare.smTcaStRgError, ListWare.smTcoStRgError),

        // Option Tab
        new ControlToolTipInfo(cbOptSmartMoverNCOA, ListWare.smTcaCbOptSmartMoverNCOA, ListWare.smTcoCbOptSmartMoverNCOA),
        new ControlToolTipInfo(cbOptSmartMoverCCOA, ListWare.smTcaCbOptSmartMoverCCOA, ListWare.smTcoCbOptSmartMoverCCOA),
        new ControlToolTipInfo(cbOptProcessingType, ListWare.smTcaCbOptProcessingType, ListWare.smTcoCbOptProcessingType),
        new ControlToolTipInfo(tbOptMailingFrequency, ListWare.smTcaTbOptMailingFrequency, ListWare.smTcoTbOptMailingFrequency),
        new ControlToolTipInfo(tbOptMailingFrequency.Controls[0], ListWare.smTcaTbOptMailingFrequency, ListWare.smTcoTbOptMailingFrequency),
        new ControlToolTipInfo(tbOptMailingFrequency.Controls[1], ListWare.smTcaTbOptMailingFrequency, ListWare.smTcoTbOptMailingFrequency),
        new ControlToolTipInfo(tbOptMonthsRequested, ListWare.smTcaTbOptMonthsRequested, ListWare.smTcoTbOptMonthsRequested),
        new ControlToolTipInfo(tbOptMonthsRequested.Controls[0], ListWare.smTcaTbOptMonthsRequested, ListWare.smTcoTbOptMonthsRequested),
        new ControlToolTipInfo(tbOptMonthsRequested.Controls[1], ListWare.smTcaTbOptMonthsRequested, ListWare.smTcoTbOptMonthsRequested),
        new ControlToolTipInfo(tbOptListName, ListWare.smTcaTbOptListName, ListWare.smTcoTbOptListName),

        // Input Tab
        new ControlToolTipInfo(cbInFullName, ListWare.smTcaCbInFullName, ListWare.smTcoCbInFullName),
        new ControlToolTipInfo(cbInPrefix, ListWare.smTcaCbInPrefix, ListWare.smTcoCbInPrefix),
        new ControlToolTipInfo(cbInFirstName, ListWare.smTcaCbInFirstName, ListWare.smTcoCbInFirstName),
        new ControlToolTipInfo(cbInMiddleName, ListWare.smTcaCbInMiddleName, ListWare.smTcoCbInMiddleName),
        new ControlToolTipInfo(cbInLastName, ListWare.smTcaCbInLastName, ListWare.smTcoCbInLastName),
        new ControlToolTipInfo(cbInSuffix, ListWare.smTcaCbInSuffix, ListWare.smTcoCbInSuffix),
        new ControlToolTipInfo(cbInCompany, ListWare.smTcaCbInCompany, ListWare.smTcoCbInCompany),
        new ControlToolTipInfo(cbInAddress1, ListWare.smTcaCbInAddress1, ListWare.smTcoCbInAddress1),
        new ControlToolTipInfo(cbInAddress2, ListWare.smTcaCbInAddress2, ListWare.smTcoCbInAddress2),
        new ControlToolTipInfo(cbInCity, ListWare.smTcaCbInCity, ListWare.smTcoCbInCity),
        new ControlToolTipInfo(cbInState, ListWare.smTcaCbInState, ListWare.smTcoCbInState),
        new ControlToolTipInfo(cbInZipCode, ListWare.smTcaCbInZipCode, ListWare.smTcoCbInZipCode),
        new ControlToolTipInfo(cbInCountry, ListWare.smTcaCbInCountry, ListWare.smTcoCbInCountry),

        // Output Tab
        new ControlToolTipInfo(stOutName, ListWare.smTcaStOutName, ListWare.smTcoStOutName),
        new ControlToolTipInfo(stOutXName, ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus),
        new ControlToolTipInfo(cbOutFullName, ListWare.smTcaCbOutFullName, ListWare.smTcoCbOutFullName),
        new ControlToolTipInfo(cbOutPrefix, ListWare.smTcaCbOutPrefix, ListWare.smTcoCbOutPrefix),
        new ControlToolTipInfo(cbOutFirstName, ListWare.smTcaCbOutFirstName, ListWare.smTcoCbOutFirstName),
        new ControlToolTipInfo(cbOutMiddleName, ListWare.smTcaCbOutMiddleName, ListWare.smTcoCbOutMiddleName),
        new ControlToolTipInfo(cbOutLastName, ListWare.smTcaCbOutLastName, ListWare.smTcoCbOutLastName),
        new ControlToolTipInfo(cbOutSuffix, ListWare.smTcaCbOutSuffix, ListWare.smTcoCbOutSuffix),
        new ControlToolTipInfo(stOutAddress, ListWare.smTcaStOutAddress, ListWare.smTcoStOutAddress),
        new ControlToolTipInfo(stOutXAddress, ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus),
        new ControlToolTipInfo(cbOutCompany, ListWare.smTcaCbOutCompany, ListWare.smTcoCbOutCompany),
        new ControlToolTipInfo(cbOutAddress1, ListWare.smTcaCbOutAddress1, ListWare.smTcoCbOutAddress1),
        new ControlToolTipInfo(cbOutAddress2, ListWare.smTcaCbOutAddress2, ListWare.smTcoCbOutAddress2),
        new ControlToolTipInfo(cbOutCity, ListWare.smTcaCbOutCity, ListWare.smTcoCbOutCity),
        new ControlToolTipInfo(cbOutState, ListWare.smTcaCbOutState, ListWare.smTcoCbOutState),
        new ControlToolTipInfo(cbOutZipCode, ListWare.smTcaCbOutZipCode, ListWare.smTcoCbOutZipCode),
        new ControlToolTipInfo(cbOutCountry, ListWare.smTcaCbOutCountry, ListWare.smTcoCbOutCountry),
        new ControlToolTipInfo(cbOutAddressKey, ListWare.smTcaCbOutAddressKey, ListWare.smTcoCbOutAddressKey),
        new ControlToolTipInfo(stOutMoveInfo, ListWare.smTcaStOutMoveInfo, ListWare.smTcoStOutMoveInfo),
        new ControlToolTipInfo(stOutXMoveInfo, ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus),
        new ControlToolTipInfo(cbOutMoveDate, ListWare.smTcaCbOutMoveDate, ListWare.smTcoCbOutMoveDate),
        new ControlToolTipInfo(cbOutMoveStatus, ListWare.smTcaCbOutMoveStatus, ListWare.smTcoCbOutMoveStatus),
        new ControlToolTipInfo(cbOutMoveType, ListWare.smTcaCbOutMoveType, ListWare.smTcoCbOutMoveType),
        new ControlToolTipInfo(stOutAddressInfo, ListWare.smTcaStOutAddressInfo, ListWare.smTcoStOutAddressInfo),
        new ControlToolTipInfo(stOutXAddressInfo, ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus),
        new ControlToolTipInfo(cbOutExtraAddress, ListWare.smTcaCbOutExtraAddress, ListWare.smTcoCbOutExtraAddress),
        new ControlToolTipInfo(cbOutSuite, ListWare.smTcaCbOutSuite, ListWare.smTcoCbOutSuite),
        new ControlToolTipInfo(cbOutPrivateMailbox, ListWare.smTcaCbOutPrivateMailbox, ListWare.smTcoCbOutPrivateMailbox),
        new ControlToolTipInfo(cbOutUrbanization, ListWare.smTcaCbOutUrbanization, ListWare.smTcoCbOutUrbanization),
        new ControlToolTipInfo(cbOutCityAbbreviation, ListWare.smTcaCbOutCityAbbreviation, ListWare.smTcoCbOutCityAbbreviation),
        new ControlToolTipInfo(cbOutCountryCode, ListWare.smTcaCbOutCountryCode, ListWare.smTcoCbOutCountryCode),
        new ControlToolTipInfo(cbOutCarrierRoute, ListWare.smTcaCbOutCarrierRoute, ListWare.smTcoCbOutCarrierRoute),
        new ControlToolTipInfo(cbOutDeliveryPoint, ListWare.smTcaCbOutDeliveryPoint, ListWare.smTcoCbOutDeliveryPoint),
        new ControlToolTipInfo(stOutParsedAddress, ListWare.smTcaStOutParsedAddress, ListWare.smTcoStOutParsedAddress),
        new ControlToolTipInfo(stOutXParsedAddress, ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus),
        new ControlToolTipInfo(cbOutHouseNumber, ListWare.smTcaCbOutHouseNumber, ListWare.smTcoCbOutHouseNumber),
        new ControlToolTipInfo(cbOutStreetPreDirectional, ListWare.smTcaCbOutStreetPreDirectional, ListWare.smTcoCbOutStreetPreDirectional),
        new ControlToolTipInfo(cbOutStreetName, ListWare.smTcaCbOutStreetName, ListWare.smTcoCbOutStreetName),
        new ControlToolTipInfo(cbOutStreetSuffix, ListWare.smTcaCbOutStreetSuffix, ListWare.smTcoCbOutStreetSuffix),
        new ControlToolTipInfo(cbOutStreetPostDirectional, ListWare.smTcaCbOutStreetPostDirectional, ListWare.smTcoCbOutStreetPostDirectional),
        new ControlToolTipInfo(cbOutSuiteName, ListWare.smTcaCbOutSuiteName, ListWare.smTcoCbOutSuiteName),
        new ControlToolTipInfo(cbOutSuiteNumber, ListWare.smTcaCbOutSuiteNumber, ListWare.smTcoCbOutSuiteNumber),
        new ControlToolTipInfo(cbOutPrivateMailboxName, ListWare.smTcaCbOutPrivateMailboxName, ListWare.smTcoCbOutPrivateMailboxName),
        new ControlToolTipInfo(cbOutPrivateMailboxNumber, ListWare.smTcaCbOutPrivateMailboxNumber, ListWare.smTcoCbOutPrivateMailboxNumber),
        new ControlToolTipInfo(cbOutRouteService, ListWare.smTcaCbOutRouteService, ListWare.smTcoCbOutRouteService),
        new ControlToolTipInfo(cbOutDeliveryInstallation, ListWare.smTcaCbOutDeliveryInstallation, ListWare.smTcoCbOutDeliveryInstallation),
        new ControlToolTipInfo(cbOutLockBox, ListWare.smTcaCbOutLockBox, ListWare.smTcoCbOutLockBox),

        // Report Tab
        new ControlToolTipInfo(cbRptCreateReport, ListWare.smTcaCbRptCreateReport, ListWare.smTcoCbRptCreateReport),
        new ControlToolTipInfo(rbRptOverwriteExisting, ListWare.smTcaRbRptOverwriteExisting, ListWare.smTcoRbRptOverwriteExisting),
        new ControlToolTipInfo(rbRptInsertNew, ListWare.smTcaRbRptInsertNew, ListWare.smTcoRbRptInsertNew),
        new ControlToolTipInfo(cbRptSettings, ListWare.smTcaCbRptSettings, ListWare.smTcoCbRptSettings),
        new ControlToolTipInfo(cbRptCreditConsumption, ListWare.smTcaCbRptCreditConsumption, ListWare.smTcoCbRptCreditConsumption),
        new ControlToolTipInfo(cbRptInputOutputFields, ListWare.smTcaCbRptInputOutputFields, ListWare.smTcoCbRptInputOutputFields),
        new ControlToolTipInfo(cbRptProcessingStatistics, ListWare.smTcaCbRptProcessingStatistics, ListWare.smTcoCbRptProcessingStatistics),
        new ControlToolTipInfo(cbRptPieCharts, ListWare.smTcaCbRptPieCharts, ListWare.smTcoCbRptPieCharts),
        new ControlToolTipInfo(cbRptDistributionMap, ListWare.smTcaCbRptDistributionMap, ListWare.smTcoCbRptDistributionMap),
        new ControlToolTipInfo(cbRptResultCodes, ListWare.smTcaCbRptResultCodes, ListWare.smTcoCbRptResultCodes),
        new ControlToolTipInfo(cbRptSuppressZeros, ListWare.smTcaCbRptSuppressZeros, ListWare.smTcoCbRptSuppressZeros),

        // Process Tab
        new ControlToolTipInfo(bnPrNCOAReport, ListWare.smTcaBnPrNCOAReport, ListWare.smTcoBnPrNCOAReport),
        new ControlToolTipInfo(bnPrCASSReport, ListWare.smTcaBnPrCASSReport, ListWare.smTcoBnPrCASSReport),
        new ControlToolTipInfo(bnPrRestart, ListWare.persTcaBnPrRestart, ListWare.smTcoBnPrRestart), 
      };
      SetToolTipInfo(tooltipList);

      // The statistics grid gets its own mouse handlers because its tips depend on the row under
      // the cursor rather than on the control as a whole.
      this.dgPrStatistics.MouseEnter += new System.EventHandler(dgPrStatistics_MouseEnter);
      this.dgPrStatistics.MouseLeave += new System.EventHandler(dgPrStatistics_MouseLeave);
      this.dgPrStatistics.MouseMove += new MouseEventHandler(dgPrStatistics_MouseMove);
    }

    private void SmartMoverTaskPane_Load(object sender, EventArgs e)
    {
      // A one-pixel item height with fixed sizing and button appearance leaves no visible tab
      // strip, so only code can change the page.
      tcSmartMover.ItemSize = new Size(0, 1); // This removes tab headers while allowing the code to cycle the tabs.
      tcSmartMover.SizeMode = TabSizeMode.Fixed;
      tcSmartMover.Appearance = TabAppearance.Buttons;

      // Retain the frame dimensions of the animation image.  Prepare to animate the Refresh button.
      aniDimension = new System.Drawing.Imaging.FrameDimension(bnOptRefresh.Image.FrameDimensionsList[0]);
      // The frame count is the modulus UpdateAnimation wraps with; the Refresh button's
      // design-time image must already be a multi-frame image when this runs.
      aniFrames = bnOptRefresh.Image.GetFrameCount(aniDimension);
      aniFrame = 0;

      // By default, do not pre-select a range.
      inputRange = null;

      // Initialize the controls of each tab.
      tpWelcome_InitializeControls();
      // Every tab loads its controls from smData and settings before any tab is selected, so the
      // first Enter handler sees filled controls.
      tpRange_InitializeControls();
      tpOption_InitializeControls();
      tpInput_InitializeControls();
      tpOutput_InitializeControls();
      tpReport_InitializeControls();
      tpReview_InitializeControls();
      tpProcess_InitializeControls();

      // Show introductory page if user desires.
      tcSmartMover.SelectedTab = ListWareSettings.SmartMover.ShowIntroduction ? tpWelcome : tpRange;

      // Check for NEWS items.  Shows News Items if any are waiting.
      ListwareNewsForm.CheckForNews();

      // Look for available updates.
      ListWareAutoUpdate.CheckForUpdates();

      // Prompt for required license.
      RefreshLicenseInformation(ListWareSettings.License, false);
    }

    // Activated fires when the user selects the task pane.
    // Use this to update the license information after the user changes it, but there is no reason to do the query until necessary.
    private void SmartMoverTaskPane_Activated(object sender, EventArgs e)
    {
      // Show introduction form only once per run.
      if ((ListWareSettings.License.Trim() == "") && !ListWareSettings.ShowedIntroductionForm)
      {
        // The flag is set before the form opens, which limits the introduction form to one showing
        // per run even while the license stays empty.
        ListWareSettings.ShowedIntroductionForm = true;
        using (IntroductionForm introForm = new IntroductionForm())
        {
          introForm.ShowDialog();
        }
      }

      // RefreshLicenseInformation only queries when the trimmed license differs from the last one
      // seen, so activating the pane repeatedly does not requery the server.
      RefreshLicenseInformation(ListWareSettings.License, false);

      // Pick up external tool tip settings.
      displayToolTips = ListWareSettings.ToolTips;
    }

    // Polls until the license query has a result.
    private void tiLicenseQuery_Tick(object sender, EventArgs e)
    {
      // Runs on the UI thread every second while a query is pending; once the callback has set
      // queryResult to anything but Unknown, the credit labels are redrawn and the poll stops.
      if (queryResult != TokenServer.eTokenServerResult.Unknown)
      {
        UpdateCreditInformation();
        tiLicenseQuery.Stop();
      }
    }

    private void tiRefreshAnimation_Tick(object sender, EventArgs e)
    {
      // Both Refresh buttons share aniFrame, so it advances twice per 100 ms tick while a query is
      // pending.
      UpdateAnimation(bnOptRefresh);
      UpdateAnimation(bnRvRefresh);
    }

    // Update animation is in charge of displaying a running animation for the button during query.
    // At the end of the query, the button is restored to a plain refresh button.
    private void UpdateAnimation(Button button)
    {
      try
      {
        // Three states: query pending shows the current loading frame on a disabled button; query
        // done and more than REFRESH_BUTTON_LIMIT seconds since the last click shows the plain
        // image enabled; otherwise the plain image stays disabled. For example, 12 seconds after a
        // refresh whose answer has already arrived, the button is still disabled.
        if (queryResult == TokenServer.eTokenServerResult.Unknown)
        {
          button.Image = PelveNex.Properties.Resources.loading;
          button.Image.SelectActiveFrame(aniDimension, aniFrame);
          button.Enabled = false;
          button.Refresh();
          // Wraps the index: with 8 frames it runs 0 to 7 and back to 0.
          aniFrame = (aniFrame + 1) % aniFrames;
        }
        else if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
        {
          button.Image = PelveNex.Properties.Resources.Refresh;
          button.Enabled = true;
        }
        else
        {
          button.Image = PelveNex.Properties.Resources.Refresh;
          button.Enabled = false;
        }
      }
      catch
      {
        // Do not report exception in the animation code; it may fire very frequently.
      }
    }

    // Help key was pressed.
    public override void DisplayHelp()
    {
      ExecuteLink(ListWare.urlSmartMoverHelp);
    }

    // The TaskPane will be shown.
    private void SmartMoverTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
    {
      // Stop this event if there is no taskpane to show on this workbook.
      if (!((AddinModule)ADXAddinModule.CurrentInstance).WorkbookHasPanel())
      {
        // Hiding here leaves TaskPaneHidden true, so a later show over a minimized window is also
        // refused.
        Visible = false;
        return;
      }

      // Suppress display of taskpane if in a minimized workbook.
      if (TaskPaneHidden && excelApp.WindowState == XlWindowState.xlMinimized)
      {
        // Only a pane that is currently hidden is kept off a minimized window; a pane that is
        // already showing is left as it is.
        Visible = false;
        return;
      }
      TaskPaneHidden = false;
    }

    private void SmartMoverTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
    {
      // Marks the pane hidden so the next show repeats the minimized-window check.
      TaskPaneHidden = true;
    }

    // Respond to the WorkbookOpenEvent by managing the selected range.
    public override void WorkbookOpen(Object sender, Object hostObj)
    {
      // When the stored range is no longer valid, the range and smData are cleared and the wizard
      // returns to Range, unless the Welcome page is showing.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ResetRange();
        smData.Reset();
        if (tcSmartMover.SelectedTab != tpWelcome)
          tcSmartMover.SelectedTab = tpRange;
      }
    }

    // Check if the worker might be active.
    public override void WorkbookBeforeClose(Object sender, ADXHostBeforeActionEventArgs e)
    {
      // Only a run in progress on the Process tab needs confirmation. Answering No cancels the
      // workbook close; Yes asks the worker to cancel and lets the close continue.
      if (tcSmartMover.SelectedTab == tpProcess)
        if (processWorker != null)
          if (processWorker.IsBusy)
            using (XPThemes.Enable)
            {
              if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, String.Format(ListWare.lwCapClosing, ListWare.lwShortPluginName),
                              String.Format(ListWare.lwConClosing, ListWare.lwPluginName)) == DialogResult.No)
                e.Cancel = true;
              else
                processWorker.CancelAsync();
            }
    }

    // Handle rearrangement of colums.
    public override void SheetChange(Object sender, Object sheet, Object range)
    {
      // Edits are ignored while no valid range is selected.
      if (!ExcelDataStore.IsRangeValid(inputRange))
        return;

      // Catch inserted columns and insert not one but two columns.  For the moment, "bleed out" by ignoring fixups for all but the right face.
      if (inputRange.Columns.Count > inputRangeColumns && range != null)
      {
        // inputRange is a live Excel Range, so its column count grows when a column is inserted
        // inside it; smData shifts its field positions and the snapshot is updated. The Input
        // combos are rebuilt keeping their text, because positions moved while column names did
        // not.
        smData.AdjustForInsertedColumn(inputRange, (Range)range);
        inputRangeColumns = inputRange.Columns.Count;
        if (tcSmartMover.SelectedTab == tpInput)
          UpdateInputComboboxes(false);
      }
      else if (inputRange.Columns.Count < inputRangeColumns && range != null)
      {
        // When AdjustForDeletedColumn returns false an information dialog appears, but only while
        // the Welcome or Output tab is showing.
        if (smData.AdjustForDeletedColumn(inputRange, (Range)range) == false)
          if (tcSmartMover.SelectedTab == tpWelcome || tcSmartMover.SelectedTab == tpOutput)
            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapColumnsDeleted, ListWare.lwConColumnsDeleted);

        if (tcSmartMover.SelectedTab == tpInput)
          UpdateInputComboboxes(false);
        // The snapshot is refreshed after the combos are rebuilt, so the next change is compared
        // with the reduced count.
        inputRangeColumns = inputRange.Columns.Count;
      }
      // Check for header row changes and update comboboxes.
      else if (range != null)
      {
        // Updating must be done immediately, so it is not sufficient to examine the change count counter because all changes would be lumped together.
        if ((smData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow && ((Range)range).Row == 1) ||
            (smData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((Range)range).Row == inputRange.Row))
        {
          // A heading cell was edited: row 1 of the sheet in FirstRow mode, or the range's first
          // row in FirstRangeRow mode. The combos are rebuilt by position, because the chosen
          // column stays the same while its heading text has changed.
          smData.RefreshChangedHeadings(inputSheet, inputRange);
          if (tcSmartMover.SelectedTab == tpInput)
            UpdateInputComboboxes(true);
        }
      }
    }

    // Allow updates to the Range display that use the worksheet's current selection.
    public override void SheetSelectionChange(Object sender, Object sheet, Object range)
    {
      // Only the Range tab reacts to selection changes, to show or clear its different-range
      // warning.
      if (tcSmartMover.SelectedTab == tpRange)
        tpRange_SheetSelectionChange(sender, sheet, range);
    }

    /// ***********************************************
    /// License check
    /// ***********************************************

    private void RefreshLicenseInformation(String license, Boolean forceRefresh)
    {
      // Queries only when the trimmed license is non-empty and differs from the previous one, or
      // when forced; a forced call queries even with an empty license.
      if ((license.Trim() != "" && license.Trim() != lastLicense) | forceRefresh)
      {
        // The query is marked pending before sending so the poll and animation see it; if the
        // request cannot be started, Connectivity ends the wait on the first timer tick.
        queryResult = TokenServer.eTokenServerResult.Unknown;
        if (!tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.SMARTMOVERALL, CustomerInfoCompletedCallback))
          queryResult = TokenServer.eTokenServerResult.Connectivity;
        // The poll is started in both cases, so even an immediate failure redraws the labels
        // through UpdateCreditInformation.
        tiLicenseQuery.Start();
      }

      // Recorded on every call, so a later unforced call with the same license does nothing.
      lastLicense = license.Trim();
    }

    private void CustomerInfoCompletedCallback(object sender, System.Net.DownloadStringCompletedEventArgs e)
    {
      // A null parse becomes InternalError; otherwise the server's result code is mapped to the
      // enum and then adjusted. queryResponse is assigned before queryResult, so when the poll
      // sees a non-Unknown result the response is already stored.
      queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);
      TokenServer.eTokenServerResult lcl = (queryResponse == null ? TokenServer.eTokenServerResult.InternalError : TokenServer.ConvertToResultEnum(queryResponse.Result));
      queryResult = AdjustServerResult(lcl, queryResponse);

      // Shares the customer id with the add-in and offers the survey form for it; the id is empty
      // when parsing produced no response.
      addInModule.CustomerId = this.GetCustomerId();
      SurveyFormHandler.ShowSurveyForm(addInModule.CustomerId);
    }

    // If you are using a non-subscription service, the NOT FOUND result means the license is not left on the server and needs to be flagged.
    private TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt, QueryCustomerInfo.QueryCustomerInfoResp resp)
    {
      // Only CustomerNotFound with a response is remapped: if the account's web-service modes
      // include any SMARTMOVERALL bit it becomes UsingFullService, otherwise it stays
      // CustomerNotFound. Every other result passes through unchanged.
      if (rslt == TokenServer.eTokenServerResult.CustomerNotFound && resp != null)
      {
        if ((TokenServer.UsesWebServices(resp) & TokenServer.eProcessingModes.SMARTMOVERALL) == 0)
          return TokenServer.eTokenServerResult.CustomerNotFound;
        else
          return TokenServer.eTokenServerResult.UsingFullService;
      }
      else
        return rslt;
    }

    // Update credit notfication display controls.
    private void UpdateCreditInformation()
    {
      // Each case writes both the Option and tpReview copies of every label, so the two tabs show
      // the same credit state.
      switch (queryResult)
      {
        // Query pending: the balance invites entering a license when none is set or shows a
        // retrieving message, usage is not available, and both warning lines are cleared.
        case TokenServer.eTokenServerResult.Unknown:
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
          if (ListWareSettings.License.Trim() == "")
            llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusNoLicense, ListWare.lwStatusNoLicenseLink);
          else
            llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusRetrieving;

          llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, "");
          SetWarningControls(pbRvError, stRvError, "");
          break;

        // Missing or invalid license id: both tabs show the invalid-license link and the
        // invalid-license warning.
        case TokenServer.eTokenServerResult.MissingCustomerId:
        case TokenServer.eTokenServerResult.InvalidCustomerId:
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusInvalid, ListWare.lwStatusInvalidLink);
          llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.smNtyWarningInvalidLicense);
          SetWarningControls(pbRvError, stRvError, ListWare.smNtyWarningInvalidLicense);
          break;

        // Network or parsing failure: a communication error replaces the balance, with no warning
        // line.
        case TokenServer.eTokenServerResult.Connectivity:
        case TokenServer.eTokenServerResult.InternalError:
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusComError;
          llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, "");
          SetWarningControls(pbRvError, stRvError, "");
          break;

        // No credit account: the balance offers a sign-up link and the not-signed-up warning
        // shows.
        case TokenServer.eTokenServerResult.CustomerNotFound:
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusNotSignedUp, ListWare.lwStatusNotSignedUpLink);
          llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.smNtyWarningNotSignedUp);
          SetWarningControls(pbRvError, stRvError, ListWare.smNtyWarningNotSignedUp);
          break;

        // Subscription account: shows its subscription level instead of a balance, hides every
        // approximation and maximum-usage control, and refreshes the PAF warnings.
        case TokenServer.eTokenServerResult.UsingFullService:
          TokenServer.eProcessingModes mode = TokenServer.UsesWebServices(queryResponse);
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusSubscription;
          llOptCreditBalance.Text = llRvCreditBalance.Text = TokenServer.WebSubscriptionLevel(mode, true);
          llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = stRvMaxUsage.Visible = llRvMaxUsage.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetPAFControls(queryResponse);
          break;

        case TokenServer.eTokenServerResult.NoError:
        case TokenServer.eTokenServerResult.UsingCredits:
          Boolean credit;
          Int64 usage;
          Int64 maxUsage;
          // EstimateCreditUsage returns whether the figure is an estimate and outputs the expected
          // and maximum usage for the mode in smData and the processing row count of the range.
          credit = TokenServer.EstimateCreditUsage(smData.ProcessingMode, queryResponse, smData.ProcessingRows(inputRange), out usage, out maxUsage);
          stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
          // The balance is formatted with group separators, so 12345 credits shows as 12,345,
          // followed by the buy-more link text.
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0:#,##0} {1}", queryResponse.TotalCredits, ListWare.lwStatusNoBalanceLink);
          // An estimate uses the estimate format and also fills the maximum label; an exact figure
          // is shown as a plain number.
          if (credit)
          {
            llOptCreditUsage.Text = llRvCreditUsage.Text = String.Format(ListWare.lwStatusEstimateFormat, usage);
            llRvMaxUsage.Text = String.Format("{0:#,##0}", maxUsage);
          }
          else
            llOptCreditUsage.Text = llRvCreditUsage.Text = usage.ToString();
          // Approximation and maximum controls follow the estimate flag, but any positive maxUsage
          // still shows the two approximation links.
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = stRvMaxUsage.Visible = llRvMaxUsage.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = credit;
          if (maxUsage > 0)
            llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = true;
          // Warns on both tabs when the balance cannot cover the expected usage, for example 1,200
          // credits against 5,000 needed.
          if (queryResponse.TotalCredits < usage)
          {
            SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.smNtyWarningNoCredits);
            SetWarningControls(pbRvError, stRvError, ListWare.smNtyWarningNoCredits);
          }
          else
          {
            SetWarningControls(pbOptCreditError, stOptCreditError, "");
            SetWarningControls(pbRvError, stRvError, "");
          }
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetPAFControls(queryResponse);
          // PAF state and the operation tool tip costs are only refreshed from a credit or
          // subscription response.
          UpdateOperationToolTipText(queryResponse);
          break;

        // These results change no label, so the labels keep whatever the previous result drew.
        case TokenServer.eTokenServerResult.UnauthorizedPackage:
        case TokenServer.eTokenServerResult.NoRemainingRecords:
        case TokenServer.eTokenServerResult.InvalidProductId:
        case TokenServer.eTokenServerResult.NoPAF:
        case TokenServer.eTokenServerResult.ExpiredPAF:
        case TokenServer.eTokenServerResult.UnconfirmedPAF:
        case TokenServer.eTokenServerResult.MultiplePAFs:
        default:
          break;
      }
    }

    // Compute and set the area of the link for major operations.
    private void SetCreditBalanceLinkArea(LinkLabel linkLabel)
    {
      Int32 ndx;
      // Links are cleared and rebuilt from the current text. The search ignores case and takes the
      // first phrase found in the order no license, invalid, not signed up, buy more; LinkData
      // holds the matching eBalanceLinks value for the click handlers. Text containing none of
      // them ends up with no link.
      linkLabel.Links.Clear();
      if ((ndx = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoLicenseLink.ToLower())) >= 0)
        linkLabel.Links.Add(ndx, ListWare.lwStatusNoLicenseLink.Length, eBalanceLinks.NoLicense);
      else if ((ndx = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusInvalidLink.ToLower())) >= 0)
        linkLabel.Links.Add(ndx, ListWare.lwStatusInvalidLink.Length, eBalanceLinks.InvalidLicense);
      else if ((ndx = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0)
        linkLabel.Links.Add(ndx, ListWare.lwStatusNotSignedUpLink.Length, eBalanceLinks.NotSignedUp);
      else if ((ndx = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoBalanceLink.ToLower())) >= 0)
        linkLabel.Links.Add(ndx, ListWare.lwStatusNoBalanceLink.Length, eBalanceLinks.NoBalance);
    }

    // Update tool tips with credit usage information.
    private void UpdateOperationToolTipText(QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
    {
      // Runs once per pane; the NCOA and CCOA tips each get the cost of the check mode and of
      // their own mode, read from the response.
      if (!toolTipCostsUpdated)
      {
        ChangeToolTipInfo(cbOptSmartMoverNCOA, ListWare.smTcaCbOptSmartMoverNCOA, String.Format(ListWare.smTcoCbOptSmartMoverNCOACredits, TokenServer.TokenCost(TokenServer.eProcessingModes.SmartMoverCheck, qryResponse), TokenServer.TokenCost(TokenServer.eProcessingModes.SmartMoverNCOA, qryResponse)));
        ChangeToolTipInfo(cbOptSmartMoverCCOA, ListWare.smTcaCbOptSmartMoverCCOA, String.Format(ListWare.smTcoCbOptSmartMoverCCOACredits, TokenServer.TokenCost(TokenServer.eProcessingModes.SmartMoverCheck, qryResponse), TokenServer.TokenCost(TokenServer.eProcessingModes.SmartMoverCCOA, qryResponse)));
        toolTipCostsUpdated = true;
      }
    }

    private void SetPAFControls(QueryCustomerInfo.QueryCustomerInfoResp response)
    {
      // A country's PAF counts as available only when its status is NoError.
      TokenServer.eTokenServerResult ncoaStatus = TokenServer.GetPAFStatus(TokenServer.eProcessingModes.SmartMoverNCOA, response);
      TokenServer.eTokenServerResult ccoaStatus = TokenServer.GetPAFStatus(TokenServer.eProcessingModes.SmartMoverCCOA, response);
      this.ncoaAvailable = (ncoaStatus == TokenServer.eTokenServerResult.NoError);
      this.ccoaAvailable = (ccoaStatus == TokenServer.eTokenServerResult.NoError);

      // Both unavailable shows an error on all four tabs; one unavailable shows a warning carrying
      // that country's status as the last argument; both available clears the four warning lines.
      if (!ncoaAvailable && !ccoaAvailable)
      {
        SetErrorControls(pbRgPAFError, llRgPAFError, ListWare.smNtyWarningNoPAFs, ListWare.smNtyWarningNoPAFsLink, TokenServer.eTokenServerResult.NoPAF);
        SetErrorControls(pbOptPAFError, llOptPAFError, ListWare.smNtyWarningNoPAFs, ListWare.smNtyWarningNoPAFsLink, TokenServer.eTokenServerResult.NoPAF);
        SetErrorControls(pbInPAFError, llInPAFError, ListWare.smNtyWarningNoPAFs, ListWare.smNtyWarningNoPAFsLink, TokenServer.eTokenServerResult.NoPAF);
        SetErrorControls(pbOutPAFError, llOutPAFError, ListWare.smNtyWarningNoPAFs, ListWare.smNtyWarningNoPAFsLink, TokenServer.eTokenServerResult.NoPAF);
      }
      else if (!ncoaAvailable)
      {
        SetWarningControls(pbRgPAFError, llRgPAFError, ListWare.smNtyWarningNoUSPAF, ListWare.smNtyWarningNoPAFsLink, ncoaStatus);
        SetWarningControls(pbOptPAFError, llOptPAFError, ListWare.smNtyWarningNoUSPAF, ListWare.smNtyWarningNoPAFsLink, ncoaStatus);
        SetWarningControls(pbInPAFError, llInPAFError, ListWare.smNtyWarningNoUSPAF, ListWare.smNtyWarningNoPAFsLink, ncoaStatus);
        SetWarningControls(pbOutPAFError, llOutPAFError, ListWare.smNtyWarningNoUSPAF, ListWare.smNtyWarningNoPAFsLink, ncoaStatus);
      }
      else if (!ccoaAvailable)
      {
        SetWarningControls(pbRgPAFError, llRgPAFError, ListWare.smNtyWarningNoCanPAF, ListWare.smNtyWarningNoPAFsLink, ccoaStatus);
        SetWarningControls(pbOptPAFError, llOptPAFError, ListWare.smNtyWarningNoCanPAF, ListWare.smNtyWarningNoPAFsLink, ccoaStatus);
        SetWarningControls(pbInPAFError, llInPAFError, ListWare.smNtyWarningNoCanPAF, ListWare.smNtyWarningNoPAFsLink, ccoaStatus);
        SetWarningControls(pbOutPAFError, llOutPAFError, ListWare.smNtyWarningNoCanPAF, ListWare.smNtyWarningNoPAFsLink, ccoaStatus);
      }
      else
      {
        SetWarningControls(pbRgPAFError, llRgPAFError, "");
        SetWarningControls(pbOptPAFError, llOptPAFError, "");
        SetWarningControls(pbInPAFError, llInPAFError, "");
        SetWarningControls(pbOutPAFError, llOutPAFError, "");
      }

      // Repeat check of checkbox selections.
      cbOptOperation_Checking = true;
      cbOptOperation_Checking = false;
    }

    // PAF warning links are all sent to the same handler.  The eTokenServerResult is supplied with the event.
    private void llPAFError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Defaults to NoPAF and takes the link's data only when it is an eTokenServerResult. Unlike
      // NoPAFDialog, the dialog's result is not used.
      TokenServer.eTokenServerResult lcl = TokenServer.eTokenServerResult.NoPAF;
      if (e.Link.LinkData.GetType() == typeof(TokenServer.eTokenServerResult))
        lcl = (TokenServer.eTokenServerResult)e.Link.LinkData;

      PAFMissingForm PAFmissing = new PAFMissingForm();
      PAFmissing.SetPAFSettings((queryResponse != null ? queryResponse.CustomerId : ""), lcl, false, this.ncoaAvailable, this.ccoaAvailable);
      PAFmissing.ShowDialog();
    }


    /// ***********************************
    /// Welcome Page
    /// ***********************************

    private void tpWelcome_InitializeControls()
    {
      // Right padding reserves the width of a vertical scroll bar, keeping text clear of it when
      // the panel scrolls.
      this.pnWelText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
      Utility.SetLinkArea(llWelFeedback);
    }

    private void tpWelcome_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpWelcome;

      // The check box shows the inverse of ShowIntroduction; when the page is turned off, entering
      // it jumps straight to Range, which is also where bnPrClose_Click ends for such users.
      cbWelDontShow.Checked = !ListWareSettings.SmartMover.ShowIntroduction;

      // Skip this page if the user chose not to show it.
      if (!ListWareSettings.SmartMover.ShowIntroduction)
        tcSmartMover.SelectedTab = tpRange;
    }

    private void tpWelcome_Leave(object sender, EventArgs e)
    {
    }

    private void bnWelIntroduction_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverTutorial);
    }

    private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Reads the assembly file version and sends it, plus the customer id when a response exists,
      // as query parameters on the feedback address.
      String version = ((System.Reflection.AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyFileVersionAttribute))).Version;
      if (queryResponse != null)
        ExecuteLink(String.Format("{0}?VER={1}&ID={2}", ListWare.urlFeedback, version, queryResponse.CustomerId));
      else
        ExecuteLink(String.Format("{0}?VER={1}", ListWare.urlFeedback, version));
    }

    private void bnWelNext_Click(object sender, EventArgs e)
    {
      // The setting is saved before moving on so the choice survives a restart.
      ListWareSettings.SmartMover.ShowIntroduction = !cbWelDontShow.Checked;
      ListWareSettings.Save();

      tcSmartMover.SelectedTab = tpRange;
    }

    private void bnWelHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelp);
    }


    /// ***********************************
    /// Range Tab
    /// ***********************************

    private void tpRange_InitializeControls()
    {
      this.pnRgText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
    }

    private void tpRange_Enter(object sender, EventArgs e)
    {
      // Unlike the later tabs, an invalid range here is only reported and cleared, since this is
      // the tab where a new one is chosen; the labels, selection warning and credits are then
      // redrawn.
      Text = ListWare.smCapTpRange;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (inputRange != null)
        if (!ExcelDataStore.IsRangeValid(inputRange))
        {
          ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
          ResetRange();
        }

      SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, smData);

      // Check if a different range is selected.
      String message;
      if (!CheckRangeWarning(out message))
        SetWarningControls(pbRgError, stRgError, message);
      else
        SetWarningControls(pbRgError, stRgError, "");

      UpdateCreditInformation();
    }

    private void tpRange_Leave(object sender, EventArgs e)
    {
    }

    private void tpRange_SheetSelectionChange(object sender, object sheet, object range)
    {
      // Check if a different range is selected.
      String message;
      // Same selection check as on entry, rerun each time the worksheet selection moves.
      if (!CheckRangeWarning(out message))
        SetWarningControls(pbRgError, stRgError, message);
      else
        SetWarningControls(pbRgError, stRgError, "");
    }

    private void bnRgRange_Click(object sender, EventArgs e)
    {
      // Workbook and sheet are captured before validation, so they hold the active ones even when
      // the selection is then rejected.
      inputBook = excelApp.ActiveWorkbook;
      // The as cast yields null when the active sheet is a chart sheet.
      inputSheet = excelApp.ActiveSheet as Worksheet;

      // Check to see that the range is on a valid spreadsheet, that is, one that is not the chart page.
      if (inputSheet == null)
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoWorksheet, ListWare.lwConNoWorksheet);
        return;
      }

      Range selection;
      try
      {
        // Casting a selection that is not a Range throws and is reported as a bad range; a sheet
        // with an AutoFilter is refused.
        selection = (Range)excelApp.Selection;
        if (inputSheet.AutoFilter != null)
        {
          ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapFilter, ListWare.lwConFilter);
          return;
        }
      }
      catch
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRange);
        return;
      }

      // Save the value of the former range selection so we can see if this really changed something.
      bool existingRange = inputRange != null;

      // Detect ranges that lie completely outside the UsedRange (empty ranges).  These are ranges that contain no cells at all.
      Range rngUsed = inputSheet.UsedRange;
      // Clipping to UsedRange drops empty rows and columns around the data; a selection lying
      // entirely outside the used area gives null, which is reported as no data below.
      Range rngIntersect = excelApp.Intersect(selection, rngUsed);   // Empty result if null.
      // A clipped selection made of several areas is refused.
      if (!ExcelDataStore.IsRangeContiguous(rngIntersect))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRangeNonContiguous);
        return;
      }

      Boolean definitivelyEmpty = false;
      // Detect ranges that are filled but entirely blank.  Only applies to ranges of more than one row AND column.
      if (rngIntersect != null)
        if (rngIntersect.Rows.Count > 1 || rngIntersect.Columns.Count > 1)
        {
          // The heading mode guessed here only decides whether the first row is skipped in the
          // blank scan; the mode stored in smData is guessed again later.
          ExcelDataStore.eFieldHeaderModes tempHeadingMode = smData.GuessFieldHeaderMode(excelApp, inputSheet, rngIntersect, smData.InputFields, ListWareSettings.SmartMover.FieldGuessRegexes, ListWareSettings.SmartMover.RecentFieldNames);
          Object[,] values = ExcelDataStore.GetRangeValue(rngIntersect);
          definitivelyEmpty = true;
          // values is 1-based like Excel range arrays; the scan stops at the first non-blank cell.
          // A 3-row, 2-column range in FirstRangeRow mode checks rows 2 and 3 only. A single cell
          // is not scanned and never counts as empty here.
          for (Int32 i = ((tempHeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow) ? 2 : 1); (definitivelyEmpty && (i <= values.GetLength(0))); i++)
            for (Int32 j = 1; (definitivelyEmpty && (j <= values.GetLength(1))); j++)
              if (values[i,j] != null)
                if (values[i,j].ToString().Trim() != "")
                  definitivelyEmpty = false;
        }
      // No overlap with the used range, or only blanks below the heading row, ends the pick with a
      // no-data message.
      if (rngIntersect == null || definitivelyEmpty)
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoDataSelected, ListWare.lwConNoDataSelected);
        return;
      }


      // Check to see if they selected a single cell.  If so, ask if they were planning to select more.
      if (selection.Rows.Count == 1 && selection.Columns.Count == 1 && ListWareSettings.AskSingleSelection)
      {
        // The dialog's check box starts as the inverse of AskSingleSelection; whatever the answer,
        // ticking it turns the question off for later picks.
        bool doIt = !ListWareSettings.AskSingleSelection;
        if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, ListWare.lwCapSingleCell, ListWare.lwConSingleCell, ListWare.lwVfySingleCell, ref doIt) == DialogResult.No)
        {
          ListWareSettings.AskSingleSelection = !doIt;
          return;
        }
        ListWareSettings.AskSingleSelection = !doIt;
      }

      // If there is a limit to the honor system, check for it.
      if (PelveNex.ListWareSettings.SmartMoverProcessingCap != 0)
      {
        // The cap counts data rows and the +1 allows a heading row: with a cap of 500, 501 rows
        // pass and 502 are refused. A cap of 0 means no limit.
        if (rngIntersect.Rows.Count > ListWareSettings.SmartMoverProcessingCap + 1)
        {
          ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapTooManyRows, String.Format(ListWare.lwConTooManyRows, ListWareSettings.SmartMoverProcessingCap));
          return;
        }
      }

      // Determine whether the range has field headings.
      smData.HeadingMode = smData.GuessFieldHeaderMode(excelApp, inputSheet, rngIntersect, smData.InputFields, ListWareSettings.SmartMover.FieldGuessRegexes, ListWareSettings.SmartMover.RecentFieldNames);
      // ExcelNotation means no headings were recognized. The naming form appears only while
      // AskUnrecognizedFields is on, and Cancel returns before inputRange is replaced.
      if (smData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation && ListWareSettings.AskUnrecognizedFields)
      {
        FieldNamingForm fieldNaming = new FieldNamingForm();
        fieldNaming.SetAlwaysUse(!ListWareSettings.AskUnrecognizedFields);
        fieldNaming.SetFieldHeaderMode(ListWareSettings.DefaultFieldHeaderMode);
        fieldNaming.SetWorksheetAndRange(inputSheet, rngIntersect);

        // Cancel exits immediately, before any successful fields are filled in.
        if (fieldNaming.ShowDialog() == DialogResult.Cancel)
        {
          fieldNaming.Dispose();
          return;
        }

        // The form's heading mode becomes both the current and the default mode, its Always use
        // box turns the question off, and the settings are saved.
        smData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode = fieldNaming.GetFieldHeaderMode();
        ListWareSettings.AskUnrecognizedFields = !fieldNaming.GetAlwaysUse();
        fieldNaming.Dispose();

        ListWareSettings.Save();
      }
      // No choice was displayed, so use the last chosen default.
      else if (smData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
        smData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;

      // Validated!  Store as current range.
      inputRange = rngIntersect;
      // Snapshot for SheetChange's insert and delete detection.
      inputRangeColumns = rngIntersect.Columns.Count;

      // Do a restore operation from any previous report.  This must be done after items adjusted above.
      bool loaded = false;
      // A first pick (no earlier range, Input never visited) tries to restore settings from a
      // previous report, and if nothing loads, field names are guessed from headings. In every
      // other case, including a successful restore, the existing mapping is fitted to the new
      // range and a notice appears when positions moved.
      if (!existingRange && !inputTabEntered)
        loaded = smData.LoadFromReport(inputBook, inputSheet);

      // Try to guess the field names from the headings.
      if (!existingRange && !inputTabEntered && !loaded)
        smData.GuessFieldNames(inputSheet, inputRange, smData.HeadingMode);
      else if (smData.AdjustFieldPositions(excelApp, inputSheet, inputRange, smData.HeadingMode))
        ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapInputColumnsChanged, ListWare.lwConInputColumnsChanged);

      // Some file names are usable, others may seem permanent but actually canged all the time, like Sheet1, Delivery List 2012.xls.
      if (tbOptListName.Text == "" || this.generatedListName == tbOptListName.Text)
      {
        generatedListName = "";
        Regex re1 = new Regex(@"^Sheet\d+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        Regex re2 = new Regex(@"^(?<LISTNAME>.*)\.xls[x]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        if (inputSheet != null && !re1.Match(inputSheet.Name).Success)
          generatedListName = inputSheet.Name;
        else if (inputBook != null)
        {
          Match match = re2.Match(inputBook.Name);
          if (match.Success && match.Groups["LISTNAME"].Success)
            generatedListName = match.Groups["LISTNAME"].Value;
        }
        // Names are cut to 29 characters; a 35-character sheet name keeps its first 29.
        if (generatedListName.Length > 29)
          generatedListName = generatedListName.Substring(0, 29);
        if (generatedListName != "")
          tbOptListName.Text = generatedListName;
      }


      SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, smData);

      // Reload Option and Output panels with whatever came from the report.
      if (loaded)
      {
        // A restored report may carry options and output flags, so those two tabs reload their
        // controls from smData.
        tpOption_SetControlValues();
        tpOutput_SetControlValues();
      }

      String message;
      if (!CheckRangeWarning(out message))
        SetWarningControls(pbRgError, stRgError, message);
      else
        SetWarningControls(pbRgError, stRgError, "");

      // Credits are recomputed because the estimate depends on the processing row count of the new
      // range.
      UpdateCreditInformation();
    }

    private void bnRgNext_Click(object sender, EventArgs e)
    {
      // Processing is blocked until a required update is installed.
      if (ListWareSettings.SpecialUpdatePending)
      {
        // Leaving Range is blocked while a required update is pending, then a chosen and still
        // valid range is required.
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired, String.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
        return;
      }

      // Check the current range.
      if (inputRange == null)
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorNoRange, ListWare.smConErrorNoRange);
        return;
      }

      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        // An invalid range is cleared and the wizard stays on Range.
        ResetRange();
        return;
      }

      tcSmartMover.SelectedTab = tpOption;
    }

    private void bnRgHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpRange);
    }

    private void SetRangeInfoControls(Label stWorkBook, Label stWorkSheet, Label stRange, Workbook workBook, Worksheet workSheet, Range range, SmartMoverData data)
    {
      // The range text is built from the first and last cells, passing column minus one to
      // CellString, plus smData's processing row count: a range at row 2, column 1 with 10 rows
      // and 3 columns passes (2, 0) and (11, 2). With no range the labels show none.
      if (range != null)
      {
        stWorkBook.Text = workBook != null ? workBook.Name : ListWare.lwCurrentRangeNone;
        stWorkSheet.Text = workSheet != null ? workSheet.Name : ListWare.lwCurrentRangeNone;

        stRange.Text = String.Format(ListWare.lwCurrentRangeFormat, ExcelDataStore.CellString(range.Row, range.Column - 1), ExcelDataStore.CellString(range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2), data.ProcessingRows(inputRange));
      }
      else
      {
        stWorkBook.Text = "";
        stWorkSheet.Text = "";
        stRange.Text = ListWare.lwCurrentRangeNone;
      }
    }

    // Check if the current selection differs from the chosen range.
    // The user could have been promised a range or there is no selected range.
    private Boolean CheckRangeWarning(out String message)
    {
      // Returns true when no warning is needed. A warning is raised for a multi-cell selection on
      // another sheet, or for a multi-cell selection that, clipped to the used range, differs from
      // inputRange in first row, first column, row count or column count. Single-cell selections
      // never warn, so clicking inside the data stays quiet.
      bool doWarn = false;

      message = "";

      if (excelApp.ActiveSheet as Worksheet != null)
        if (inputSheet != null && inputRange != null)
        {
          Range active;
          try
          {
            active = (Range)excelApp.Selection;
          }
          catch
          {
            // A selection that is not a Range returns false with an empty message, which the
            // callers turn into a cleared warning line.
            return false;
          }
          // Only ranges of at least two cells apply.
          if (excelApp.ActiveSheet as Worksheet != inputSheet && (active.Rows.Count > 1 || active.Columns.Count > 1))
            doWarn = true;
          else if (active != null)
            // Only ranges of at least two cells apply.
            if (active.Rows.Count > 1 || active.Columns.Count > 1)
            {
              // Because active is at least two cells, if rngIntersect is a non-empty range, it isn't just a copy of a one cell range inside the range.
              Range rngIntersect = excelApp.Intersect(active, inputSheet.UsedRange);   // Empty result if null.
              if (rngIntersect != null)
                if (rngIntersect.Row != inputRange.Row || rngIntersect.Rows.Count != inputRange.Rows.Count || rngIntersect.Column != inputRange.Column || rngIntersect.Columns.Count != inputRange.Columns.Count)
                  doWarn = true;
            }
        }

      if (doWarn)
        message = ListWare.smNtyWarningDifferentRange;

      return !doWarn;
    }

    // Clear range and object references.
    private void ResetRange()
    {
      // Also clears inputTabEntered, so the next range pick is treated as a first pick again and
      // may restore from a report.
      inputBook = null;
      inputSheet = null;
      inputRange = null;
      inputTabEntered = false;
      SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, smData);
    }


    /// ***********************************
    /// Option Tab
    /// ***********************************

    private void tpOption_InitializeControls()
    {
      this.pnOptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

      // Populate the combobox with its values.  These are tied back to smData.eProcessingTypes.
      PopulateComboBoxFromResource<SmartMoverData.eProcessingTypes>(cbOptProcessingType, typeof(ListWare), "smProcessingType");

      // Loads the operation boxes, processing type, numeric fields and list name from smData's
      // starting values.
      tpOption_SetControlValues();

      Utility.SetLinkArea(llOpCreditApproximation);
    }

    // Reload controls with last or generated settings.
    private void tpOption_SetControlValues()
    {
      cbOptOperation_Checking = true;
      // The operation boxes mirror the NCOA and CCOA bits of smData.ProcessingMode.
      this.cbOptSmartMoverNCOA.Checked = (smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0;
      this.cbOptSmartMoverCCOA.Checked = (smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0;
      cbOptOperation_Checking = false;

      // IndexOf returns a negative value when the stored type is not listed, and Math.Max turns
      // that into the first item.
      this.cbOptProcessingType.SelectedIndex = Math.Max(0, TagItem<SmartMoverData.eProcessingTypes>.IndexOf(cbOptProcessingType.Items, smData.ProcessingType));
      // Stored values are clamped first: frequency to 1..52 and months to 6..48, so a stored 60
      // months shows as 48 and 3 shows as 6.
      this.tbOptMailingFrequency.Value = Math.Max(1, Math.Min(52, smData.MailingFrequency));
      this.tbOptMonthsRequested.Value = Math.Max(6, Math.Min(48, smData.MonthsRequested));
      this.tbOptListName.Text = smData.ListName;
    }

    private void tpOption_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpOption;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        // Same guard as the later tabs: report, clear the range and return to Range.
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
      }

      // Starts the field check and refresh animation timers; tpOption_Leave stops both.
      tiOptWarnings.Start();
      tiRefreshAnimation.Start();
    }

    private void tpOption_Leave(object sender, EventArgs e)
    {
      tiOptWarnings.Stop();
      tiRefreshAnimation.Stop();
    }

    // Validate print field value range.
    private void tiOptWarnings_Tick(object sender, EventArgs e)
    {
      // Reads the raw edit text of each NumericUpDown, which can lie outside Minimum and Maximum
      // while the user types; text that does not parse stays 0 and fails the range test. Only the
      // first failing check is shown: frequency, then months, then an empty list name.
      Decimal mail = 0;
      Decimal months = 0;

      if (tbOptMailingFrequency != null)
        if (tbOptMailingFrequency.Controls != null)
          if (tbOptMailingFrequency.Controls.Count >= 1)
            Decimal.TryParse(((TextBox)tbOptMailingFrequency.Controls[1]).Text, out mail);

      if (tbOptMonthsRequested != null)
        if (tbOptMonthsRequested.Controls != null)
          if (tbOptMonthsRequested.Controls.Count >= 1)
            Decimal.TryParse(((TextBox)tbOptMonthsRequested.Controls[1]).Text, out months);

      if (mail < tbOptMailingFrequency.Minimum || mail > tbOptMailingFrequency.Maximum)
        SetWarningControls(pbOptError, stOptError, String.Format(ListWare.smNtyWarningMailingFrequency, tbOptMailingFrequency.Minimum, tbOptMailingFrequency.Maximum));
      else if (months < tbOptMonthsRequested.Minimum || months > tbOptMonthsRequested.Maximum)
        SetWarningControls(pbOptError, stOptError, String.Format(ListWare.smNtyWarningMonthsRequested, tbOptMonthsRequested.Minimum, tbOptMonthsRequested.Maximum));
      else if (tbOptListName.Text.Trim() == "")
        SetWarningControls(pbOptError, stOptError, ListWare.smNtyWarningNoListName);
      else
        SetWarningControls(pbOptError, stOptError, "");
    }

    private void cbOptSmartMoverNCOA_CheckedChanged(object sender, EventArgs e)
    {
      // Unchecking both operations shows an error line. The credit labels are then redrawn from
      // smData.ProcessingMode, which bnOptNext_Click sets from these boxes.
      if (MinimalOperationsSelected() == false)
        SetErrorControls(pbOptError, stOptError, ListWare.smNtyErrorNoOperation);
      else
        SetErrorControls(pbOptError, stOptError, "");

      UpdateCreditInformation();
    }

    private void cbOptSmartMoverCCOA_CheckedChanged(object sender, EventArgs e)
    {
      if (MinimalOperationsSelected() == false)
        SetErrorControls(pbOptError, stOptError, ListWare.smNtyErrorNoOperation);
      else
        SetErrorControls(pbOptError, stOptError, "");

      UpdateCreditInformation();
    }

    // Link to explain credit approximation.
    private void llOpCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ExecuteLink(ListWare.urlCreditSystem);
    }

    // If the user follows the credit balance link, he may be inviting us to raise his limits!
    // We should examine the current range to determine how many records exist in an invitatity.
    private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // A buy-more link with a response and a valid range opens the purchase address with the
      // customer id and the NCOA product ids, adding Q as the shortfall when usage exceeds the
      // balance: 5,000 needed and 1,200 held gives Q=3800. Other link kinds open the plain
      // purchase page, the settings pane or the sign-up page.
      if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
      {
        Int64 creditUsage;
        Int64 creditMaxUsage;
        TokenServer.EstimateCreditUsage(smData.ProcessingMode, queryResponse, smData.ProcessingRows(inputRange), out creditUsage, out creditMaxUsage);

        if (queryResponse.TotalCredits < creditUsage)
          ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.SmartMoverNCOA), creditUsage - queryResponse.TotalCredits));
        else
          ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.SmartMoverNCOA)));
      }
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
        ExecuteLink(ListWare.urlBuyRecords);
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense || (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
        addInModule.ShowSettingsTaskPane();
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
        ExecuteLink(ListWare.urlNewUser);
    }

    // Refresh button can only be used after an appropriate wait to protect CustomerInfo server from excessive querying.
    // Otherwise it is possible to create a situation in which the user is winning a race to query the same server that
    // is supposed to be updating the credit balance.
    private void bnOptRefresh_Click(object sender, EventArgs e)
    {
      // Clicks within 30 seconds of the last accepted one are ignored. An accepted click marks the
      // query pending, redraws the labels at once and forces a fresh query.
      if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
      {
        queryResult = TokenServer.eTokenServerResult.Unknown;
        UpdateCreditInformation();
        RefreshLicenseInformation(ListWareSettings.License, true);
        lastRefreshClick = DateTime.Now;
      }
    }

    private void bnOptPrevious_Click(object sender, EventArgs e)
    {
      tcSmartMover.SelectedTab = tpRange;
    }

    private void bnOptNext_Click(object sender, EventArgs e)
    {
      // Ensure at least one operation.
      if (!MinimalOperationsSelected())
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorNoOperation, ListWare.smConErrorNoOperation);
      else
      {
        // The mode always includes SmartMoverCheck, with NCOA and CCOA added from the check boxes;
        // NCOA alone gives SmartMoverCheck | SmartMoverNCOA.
        smData.ProcessingMode = TokenServer.eProcessingModes.SmartMoverCheck;
        smData.ProcessingMode |= (cbOptSmartMoverNCOA.Checked ? TokenServer.eProcessingModes.SmartMoverNCOA : 0);
        smData.ProcessingMode |= (cbOptSmartMoverCCOA.Checked ? TokenServer.eProcessingModes.SmartMoverCCOA : 0);
        
        // The combo holds TagItem wrappers filled from the eProcessingTypes resources, so Value()
        // returns the enum.
        smData.ProcessingType = ((TagItem<SmartMoverData.eProcessingTypes>)cbOptProcessingType.SelectedItem).Value();
        
        smData.MailingFrequency = (Int32)tbOptMailingFrequency.Value;
        smData.MonthsRequested = (Int32)tbOptMonthsRequested.Value;
        smData.ListName = tbOptListName.Text;

        // Save user settings for persistent storage.
        smData.UpdateLastProcessingMode(smData.ProcessingMode);
        // Both calls store the choices as starting values for later runs.
        smData.UpdateLastProcessingSettings(smData.ProcessingType, smData.MailingFrequency, smData.MonthsRequested);

        tcSmartMover.SelectedTab = tpInput;
      }
    }

    private void bnOptHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpOption);
    }

    // Do a general check that there will be a task available for selection.
    private Boolean MinimalOperationsSelected()
    {
      // True when at least one of the two operations is checked.
      return (this.cbOptSmartMoverCCOA.Checked || this.cbOptSmartMoverNCOA.Checked);
    }


    /// ***********************************
    /// Input Tab
    /// ***********************************

    private void tpInput_InitializeControls()
    {
      this.pnInText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
    }

    private void tpInput_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpInput;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
        return;
      }

      // From here on the mapping may hold user choices, so later range picks adjust it instead of
      // restoring or guessing.
      this.inputTabEntered = true;

      // Combos are filled from the current range, then validation runs once with null arguments to
      // show the error line.
      PopulateInputComboboxes();
      cbInField_SelectedIndexChanged(null, null);
    }

    private void tpInput_Leave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Checks run in the order name, address, duplicates; duplicates only raise a warning, and
    /// bnInNext_Click does not refuse them.
    /// </summary>
    private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This is a primary validation feature of Input Tab; the Next button will also use it to see if it should enable.
      if (!MinimalInputNameFieldsSelected())
        SetErrorControls(pbInError, stInError, ListWare.smNtyErrorInsufficientInputName);
      else if (!MinimalInputAddressFieldsSelected())
        SetErrorControls(pbInError, stInError, ListWare.smNtyErrorInsufficientInputAddress);
      else if (!UniqueInputFieldsSelected())
        SetWarningControls(pbInError, stInError, ListWare.smNtyWarningDuplicateInput);
      else
        SetErrorControls(pbInError, stInError, "");
    }

    private void bnInPrevious_Click(object sender, EventArgs e)
    {
      tcSmartMover.SelectedTab = tpOption;
    }

    private void bnInNext_Click(object sender, EventArgs e)
    {
      // Validate that all the comboboxes are correct.
      if (!MinimalInputNameFieldsSelected())
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorInsufficientInputName, ListWare.smConErrorInsufficientInputName);
      else if (!MinimalInputAddressFieldsSelected())
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorInsufficientInputAddress, ListWare.smConErrorInsufficientInputAddress);
      else
      {
        // Copies each combo into its entry of smData.InputFields before UpdateRecentFieldNames
        // runs.
        UpdateField(cbInFullName, smData.InputFields[(int)SmartMoverData.eInputFields.InFullName]);
        UpdateField(cbInPrefix, smData.InputFields[(int)SmartMoverData.eInputFields.InPrefix]);
        UpdateField(cbInFirstName, smData.InputFields[(int)SmartMoverData.eInputFields.InFirstName]);
        UpdateField(cbInMiddleName, smData.InputFields[(int)SmartMoverData.eInputFields.InMiddleName]);
        UpdateField(cbInLastName, smData.InputFields[(int)SmartMoverData.eInputFields.InLastName]);
        UpdateField(cbInSuffix, smData.InputFields[(int)SmartMoverData.eInputFields.InSuffix]);
        UpdateField(cbInCompany, smData.InputFields[(int)SmartMoverData.eInputFields.InCompany]);
        UpdateField(cbInAddress1, smData.InputFields[(int)SmartMoverData.eInputFields.InAddress1]);
        UpdateField(cbInAddress2, smData.InputFields[(int)SmartMoverData.eInputFields.InAddress2]);
        UpdateField(cbInCity, smData.InputFields[(int)SmartMoverData.eInputFields.InCity]);
        UpdateField(cbInState, smData.InputFields[(int)SmartMoverData.eInputFields.InState]);
        UpdateField(cbInZipCode, smData.InputFields[(int)SmartMoverData.eInputFields.InZipCode]);
        UpdateField(cbInCountry, smData.InputFields[(int)SmartMoverData.eInputFields.InCountry]);

        smData.UpdateRecentFieldNames();

        tcSmartMover.SelectedTab = tpOutput;
      }
    }

    private void bnInHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpInput);
    }

    private void PopulateInputComboboxes()
    {
      // Fills all thirteen Input combos, each paired with its eInputFields entry.
      PopulateInputCombobox(cbInFullName, smData.InputFields[(int)SmartMoverData.eInputFields.InFullName]);
      PopulateInputCombobox(cbInPrefix, smData.InputFields[(int)SmartMoverData.eInputFields.InPrefix]);
      PopulateInputCombobox(cbInFirstName, smData.InputFields[(int)SmartMoverData.eInputFields.InFirstName]);
      PopulateInputCombobox(cbInMiddleName, smData.InputFields[(int)SmartMoverData.eInputFields.InMiddleName]);
      PopulateInputCombobox(cbInLastName, smData.InputFields[(int)SmartMoverData.eInputFields.InLastName]);
      PopulateInputCombobox(cbInSuffix, smData.InputFields[(int)SmartMoverData.eInputFields.InSuffix]);
      PopulateInputCombobox(cbInCompany, smData.InputFields[(int)SmartMoverData.eInputFields.InCompany]);
      PopulateInputCombobox(cbInAddress1, smData.InputFields[(int)SmartMoverData.eInputFields.InAddress1]);
      PopulateInputCombobox(cbInAddress2, smData.InputFields[(int)SmartMoverData.eInputFields.InAddress2]);
      PopulateInputCombobox(cbInCity, smData.InputFields[(int)SmartMoverData.eInputFields.InCity]);
      PopulateInputCombobox(cbInState, smData.InputFields[(int)SmartMoverData.eInputFields.InState]);
      PopulateInputCombobox(cbInZipCode, smData.InputFields[(int)SmartMoverData.eInputFields.InZipCode]);
      PopulateInputCombobox(cbInCountry, smData.InputFields[(int)SmartMoverData.eInputFields.InCountry]);
    }

    // Fill a combobox with the range's fields and select the stored field, or keep the previous selection if it is still present.
    private void PopulateInputCombobox(ExcelFieldCombobox combo, ExcelDataStore.InputField field)
    {
      if (inputSheet != null)
      {
        // A combo with no items is being filled the first time and takes the stored field name; a
        // refilled combo keeps its previous text when that entry still exists and otherwise falls
        // back to the stored name.
        Boolean clear = (combo.Items.Count == 0);
        String oldText = combo.Text;
        combo.SetFieldList(excelApp, inputSheet, inputRange, smData.HeadingMode);
        combo.AddSpecialField(ListWare.smNoInput, true);

        if (clear || !combo.Items.Contains(oldText))
        {
          combo.Text = field.FieldName;
        }
        else if (combo.Items.Contains(oldText))
        {
          combo.Text = oldText;
        }
      }
    }

    /// <summary>
    /// byPosition true keeps each combo's selected index, as after a heading edit; false keeps its
    /// text, as after a column insert or delete.
    /// </summary>
    private void UpdateInputComboboxes(Boolean byPosition)
    {
      UpdateInputCombobox(cbInFullName, byPosition);
      UpdateInputCombobox(cbInPrefix, byPosition);
      UpdateInputCombobox(cbInFirstName, byPosition);
      UpdateInputCombobox(cbInMiddleName, byPosition);
      UpdateInputCombobox(cbInLastName, byPosition);
      UpdateInputCombobox(cbInSuffix, byPosition);
      UpdateInputCombobox(cbInCompany, byPosition);
      UpdateInputCombobox(cbInAddress1, byPosition);
      UpdateInputCombobox(cbInAddress2, byPosition);
      UpdateInputCombobox(cbInCity, byPosition);
      UpdateInputCombobox(cbInState, byPosition);
      UpdateInputCombobox(cbInZipCode, byPosition);
      UpdateInputCombobox(cbInCountry, byPosition);
    }

    private void UpdateInputCombobox(ExcelFieldCombobox combo, Boolean byPosition)
    {
      if (byPosition)
      {
        // The index is saved before SetFieldList replaces the items and put back afterwards.
        Int32 position = combo.SelectedIndex;
        combo.SetFieldList(excelApp, inputSheet, inputRange, smData.HeadingMode);
        combo.AddSpecialField(ListWare.smNoInput, true);

        combo.SelectedIndex = position;
      }
      else
      {
        String text = combo.Text;
        combo.SetFieldList(excelApp, inputSheet, inputRange, smData.HeadingMode);
        combo.AddSpecialField(ListWare.smNoInput, true);

        combo.Text = text;
      }
    }

    // Must set either Full Name, or First Name and Last Name, or Organization for minimal name support.
    private Boolean MinimalInputNameFieldsSelected()
    {
      // A SelectedIndex of 0 or less counts as not set. Full name, company, or first and last
      // together pass; first without last or last without first fails. Only First Name fails,
      // First Name plus Company passes.
      if (cbInFullName.SelectedIndex <= 0 && cbInFirstName.SelectedIndex <= 0 && cbInLastName.SelectedIndex <= 0 && cbInCompany.SelectedIndex <= 0)
        return false;

      if (cbInFullName.SelectedIndex <= 0 && cbInCompany.SelectedIndex <= 0)
      {
        if (cbInFirstName.SelectedIndex > 0 && cbInLastName.SelectedIndex <= 0)
          return false;
        else if (cbInFirstName.SelectedIndex <= 0 && cbInLastName.SelectedIndex > 0)
          return false;
      }
      return true;
    }

    // Must set either (Address1 or Address2) and then Zip, or (Address1 or Address2) and City and State.
    private Boolean MinimalInputAddressFieldsSelected()
    {
      // Needs Address1 or Address2, plus either ZIP or both City and State: Address1 with City
      // alone fails, Address2 with ZIP passes.
      if (cbInAddress1.SelectedIndex <= 0 && cbInAddress2.SelectedIndex <= 0)
        return false;

      if (cbInZipCode.SelectedIndex > 0)
        return true;

      // Lack of Zip code is acceptable with City and State to the rescue.
      if (cbInCity.SelectedIndex <= 0 || cbInState.SelectedIndex <= 0)
        return false;

      return true;
    }

    private Boolean UniqueInputFieldsSelected()
    {
      // Compares each pair of the twelve listed combos; a combo with no selection or set to the
      // no-input entry is skipped as the first of a pair.
      ExcelFieldCombobox[] fieldCombos = new ExcelFieldCombobox[]{cbInFullName, cbInPrefix, cbInFirstName, cbInMiddleName, cbInLastName, cbInCompany, cbInAddress1, cbInAddress2, cbInCity, cbInState, cbInZipCode, cbInCountry};
      for (Int32 i = 0; i < fieldCombos.Length; i++)
        for (Int32 j = i + 1; j < fieldCombos.Length; j++)
          if (fieldCombos[i].SelectedIndex >= 0)
            if (fieldCombos[i].Text != ListWare.smNoInput)
              if (fieldCombos[i].Text == fieldCombos[j].Text)  // Check for a text relationship instead of position, because ExceFieldCombobox's fixup strategy might change the index but not the label.
                return false;
      return true;
    }

    // Copy the combobox state into smData.
    private void UpdateField(ExcelFieldCombobox comboBox, ExcelDataStore.InputField field)
    {
      // The no-input entry stores an empty name and position -1, which GetValue reads as an empty
      // cell.
      if (comboBox.IsSpecialField())
      {
        field.FieldName = "";
        field.Position = -1;
      }
      else
      {
        field.FieldName = comboBox.Text;
        field.Position = comboBox.SelectedFieldPos();
      }
    }


    /// ***********************************
    /// Output Tab
    /// ***********************************

    private void tpOutput_InitializeControls()
    {
      this.pnOutText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
      // Groups the output check boxes into five collapsible sections, each with a header label and
      // a status label.
      exOutput.SetExpandoList(
          new ExpandoGroup.sExpando[]
          {
            new ExpandoGroup.sExpando(3, 9, stOutName, stOutXName,
                new Control[] { cbOutFullName, cbOutPrefix, cbOutFirstName, cbOutMiddleName, cbOutLastName, cbOutSuffix } ),
            new ExpandoGroup.sExpando(10, 18, stOutAddress, stOutXAddress,
                new Control[] { cbOutCompany, cbOutAddress1, cbOutAddress2, cbOutCity, cbOutState, cbOutZipCode, cbOutCountry, cbOutAddressKey } ),
            new ExpandoGroup.sExpando(19, 22, stOutMoveInfo, stOutXMoveInfo,
                new Control[] { cbOutMoveDate, cbOutMoveStatus, cbOutMoveType } ),
            new ExpandoGroup.sExpando(23, 31, stOutAddressInfo, stOutXAddressInfo,
                new Control[] { cbOutExtraAddress, cbOutSuite, cbOutPrivateMailbox, cbOutUrbanization, cbOutCityAbbreviation, cbOutCountryCode, cbOutCarrierRoute, cbOutDeliveryPoint } ),
            new ExpandoGroup.sExpando(32, 44, stOutParsedAddress, stOutXParsedAddress,
                new Control[] { cbOutHouseNumber, cbOutStreetPreDirectional, cbOutStreetName, cbOutStreetSuffix, cbOutStreetPostDirectional, cbOutSuiteName, cbOutSuiteNumber, cbOutPrivateMailboxName, cbOutPrivateMailboxNumber, cbOutRouteService, cbOutDeliveryInstallation, cbOutLockBox } ),
          },
          PelveNex.Properties.Resources.ResourceManager, this);
      exOutput.SetStatusToolTip(ListWare.smTcaStOutXStatus, ListWare.smTcoStOutXStatus);
      exOutput.UseCheckboxContextMenu(pnOutText, ListWare.lwMnuCheckAll, ListWare.lwMnuCheckNone);
      // Only the first section, Name, starts expanded.
      exOutput.CollapseAllExpandosExcept(0);

      tpOutput_SetControlValues();
    }

    // Reload display settings from smData.  These came either from report loading or from ListWareSettings utility.
    private void tpOutput_SetControlValues()
    {
      // initializing is raised while the boxes are set from smData, then the section status texts
      // are refreshed once at the end.
      exOutput.initializing = true;
      this.cbOutFullName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutFullName].Output;
      this.cbOutPrefix.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrefix].Output;
      this.cbOutFirstName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutFirstName].Output;
      this.cbOutMiddleName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMiddleName].Output;
      this.cbOutLastName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutLastName].Output;
      this.cbOutSuffix.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuffix].Output;
      this.cbOutCompany.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCompany].Output;
      this.cbOutAddress1.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddress1].Output;
      this.cbOutAddress2.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddress2].Output;
      this.cbOutCity.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCity].Output;
      this.cbOutState.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutState].Output;
      this.cbOutZipCode.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutZipCode].Output;
      this.cbOutCountry.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCountry].Output;
      this.cbOutAddressKey.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddressKey].Output;
      this.cbOutMoveDate.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveDate].Output;
      this.cbOutMoveStatus.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveStatus].Output;
      this.cbOutMoveType.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveType].Output;
      this.cbOutExtraAddress.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutExtraAddress].Output;

      this.cbOutSuite.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuite].Output;
      this.cbOutPrivateMailbox.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailbox].Output;
      this.cbOutUrbanization.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutUrbanization].Output;
      this.cbOutCityAbbreviation.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCityAbbreviation].Output;
      this.cbOutCountryCode.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCountryCode].Output;
      this.cbOutCarrierRoute.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCarrierRoute].Output;
      this.cbOutDeliveryPoint.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutDeliveryPoint].Output;

      this.cbOutHouseNumber.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutHouseNumber].Output;
      this.cbOutStreetPreDirectional.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetPreDirectional].Output;
      this.cbOutStreetName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetName].Output;
      this.cbOutStreetSuffix.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetSuffix].Output;
      this.cbOutStreetPostDirectional.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetPostDirectional].Output;
      this.cbOutSuiteName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuiteName].Output;
      this.cbOutSuiteNumber.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuiteNumber].Output;
      this.cbOutPrivateMailboxName.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailboxName].Output;
      this.cbOutPrivateMailboxNumber.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailboxNumber].Output;
      this.cbOutRouteService.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutRouteService].Output;
      this.cbOutDeliveryInstallation.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutDeliveryInstallation].Output;
      this.cbOutLockBox.Checked = smData.OutputFields[(int)SmartMoverData.eOutputFields.OutLockBox].Output;

      exOutput.initializing = false;
      exOutput.UpdateStatusTexts();
    }

    private void tpOutput_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpOutput;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
        return;
      }

      // Runs the output validation once on entry so the error line matches the loaded boxes.
      cbOutField_CheckChanged(null, null);
    }

    private void tpOutput_Leave(object sender, EventArgs e)
    {
    }

    private void cbOutField_CheckChanged(object sender, EventArgs e)
    {
      // First some name or address-block box must be checked, then something usable for move
      // results.
      if (MinimalOutputSelected() == false)
        SetErrorControls(pbOutError, stOutError, ListWare.smNtyErrorNoOutput);
      else if (MinimalOutputMoveSelected() == false)
        SetErrorControls(pbOutError, stOutError, ListWare.smNtyErrorNoOutputMove);
      else
        SetErrorControls(pbOutError, stOutError, "");
    }

    private void bnOutPrevious_Click(object sender, EventArgs e)
    {
      tcSmartMover.SelectedTab = tpInput;
    }

    private void bnOutNext_Click(object sender, EventArgs e)
    {
      if (MinimalOutputSelected() == false)
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorNoOutput, ListWare.smConErrorNoOutput);
      else if (MinimalOutputMoveSelected() == false)
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorNoOutputMove, ListWare.smConErrorNoOutputMove);
      else
      {
        // Copy display settings to smData.
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutFullName].Output = this.cbOutFullName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrefix].Output = this.cbOutPrefix.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutFirstName].Output = this.cbOutFirstName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMiddleName].Output = this.cbOutMiddleName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutLastName].Output = this.cbOutLastName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuffix].Output = this.cbOutSuffix.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCompany].Output = this.cbOutCompany.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddress1].Output = this.cbOutAddress1.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddress2].Output = this.cbOutAddress2.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCity].Output = this.cbOutCity.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutState].Output = this.cbOutState.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutZipCode].Output = this.cbOutZipCode.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCountry].Output = this.cbOutCountry.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutAddressKey].Output = this.cbOutAddressKey.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveDate].Output = this.cbOutMoveDate.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveStatus].Output = this.cbOutMoveStatus.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveType].Output = this.cbOutMoveType.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutExtraAddress].Output = this.cbOutExtraAddress.Checked;

        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuite].Output = this.cbOutSuite.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailbox].Output = this.cbOutPrivateMailbox.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutUrbanization].Output = this.cbOutUrbanization.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCityAbbreviation].Output = this.cbOutCityAbbreviation.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCountryCode].Output = this.cbOutCountryCode.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutCarrierRoute].Output = this.cbOutCarrierRoute.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutDeliveryPoint].Output = this.cbOutDeliveryPoint.Checked;

        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutHouseNumber].Output = this.cbOutHouseNumber.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetPreDirectional].Output = this.cbOutStreetPreDirectional.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetName].Output = this.cbOutStreetName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetSuffix].Output = this.cbOutStreetSuffix.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutStreetPostDirectional].Output = this.cbOutStreetPostDirectional.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuiteName].Output = this.cbOutSuiteName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutSuiteNumber].Output = this.cbOutSuiteNumber.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailboxName].Output = this.cbOutPrivateMailboxName.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutPrivateMailboxNumber].Output = this.cbOutPrivateMailboxNumber.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutRouteService].Output = this.cbOutRouteService.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutDeliveryInstallation].Output = this.cbOutDeliveryInstallation.Checked;
        smData.OutputFields[(int)SmartMoverData.eOutputFields.OutLockBox].Output = this.cbOutLockBox.Checked;

        // Save user settings for persistent storage.
        smData.UpdateLastOutputFields();

        tcSmartMover.SelectedTab = tpReport;
      }
    }

    private void bnOutHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpOutput);
    }

    // Do a sensible check that there will be some output columns.
    private Boolean MinimalOutputSelected()
    {
      // Only these fourteen name and address boxes count; move and parsed-address boxes alone do
      // not satisfy the check.
      CheckBox[] outputFlags = new CheckBox[]
      { this.cbOutFullName, this.cbOutPrefix, this.cbOutFirstName, this.cbOutMiddleName, this.cbOutLastName, this.cbOutSuffix, 
        this.cbOutCompany, this.cbOutAddress1, this.cbOutAddress2, this.cbOutCity, this.cbOutState, this.cbOutZipCode, this.cbOutCountry, this.cbOutAddressKey
      };
      foreach (CheckBox check in outputFlags)
        if (check.Checked)
          return true;
      return false;
    }

    // Filling in Name or Organization fields is not an adequate replacement for address information.
    private Boolean MinimalOutputMoveSelected()
    {
      // AddressKey alone is enough; otherwise an address line plus ZIP, or an address line plus
      // City and State. Address1 with ZIP passes; Address2 with City alone fails.
      if (this.cbOutAddressKey.Checked)
        return true;

      if (!cbOutAddress1.Checked && !cbOutAddress2.Checked)
        return false;

      if (cbOutZipCode.Checked)
        return true;

      // Lack of Zip code is acceptable with City and State to the rescue.
      if (!cbOutCity.Checked || !cbOutState.Checked)
        return false;

      return true;
    }


    /// ***********************************
    /// Report Tab
    /// ***********************************

    private void tpReport_InitializeControls()
    {
      this.pnRptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

      tpReport_SetControlValues();
    }

    // Reload controls with generated or saved settings.
    private void tpReport_SetControlValues()
    {
      // Each control follows one bit of ReportingOptions; the two radio buttons share the
      // OverwriteExisting bit, so exactly one of them is checked.
      cbRptCreateReport.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.CreateReport) != 0;
      rbRptOverwriteExisting.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.OverwriteExisting) != 0;
      rbRptInsertNew.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.OverwriteExisting) == 0;
      cbRptSettings.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.ProcessingSettings) != 0;
      cbRptCreditConsumption.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.CreditConsumption) != 0;
      cbRptInputOutputFields.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.InputOutputFields) != 0;
      cbRptProcessingStatistics.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.ProcessingResults) != 0;
      cbRptPieCharts.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.ProcessingResultCharts) != 0;
      cbRptDistributionMap.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.CoverageMap) != 0;
      cbRptResultCodes.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.ResultCodeCounts) != 0;
      cbRptSuppressZeros.Checked = (smData.ReportingOptions & SmartMoverData.eReportingOptions.SuppressZeroResultCounts) != 0;

      // Brings the enabled states in line with the loaded values.
      cbRptCreateReport_CheckedChanged(null, null);
    }

    private void tpReport_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpReport;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
      }
    }

    private void tpReport_Leave(object sender, EventArgs e)
    {

    }

    private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
    {
      // Unchecking Create Report disables every option under it, and the three second-level
      // handlers then recompute their dependent boxes.
      rbRptOverwriteExisting.Enabled = cbRptCreateReport.Checked;
      rbRptInsertNew.Enabled = cbRptCreateReport.Checked;
      cbRptSettings.Enabled = cbRptCreateReport.Checked;
      cbRptInputOutputFields.Enabled = cbRptCreateReport.Checked;
      cbRptProcessingStatistics.Enabled = cbRptCreateReport.Checked;
      cbRptDistributionMap.Enabled = cbRptCreateReport.Checked;
      cbRptResultCodes.Enabled = cbRptCreateReport.Checked;

      cbRptSettings_CheckedChanged(null, null);
      cbRptProcessingStatistics_CheckedChanged(null, null);
      cbRptResultCodes_CheckedChanged(null, null);
    }

    private void cbRptSettings_CheckedChanged(object sender, EventArgs e)
    {
      // Credit consumption needs both Create Report and Settings checked.
      cbRptCreditConsumption.Enabled = cbRptCreateReport.Checked && cbRptSettings.Checked;
    }

    private void cbRptProcessingStatistics_CheckedChanged(object sender, EventArgs e)
    {
      cbRptPieCharts.Enabled = cbRptCreateReport.Checked && cbRptProcessingStatistics.Checked;
    }

    private void cbRptResultCodes_CheckedChanged(object sender, EventArgs e)
    {
      cbRptSuppressZeros.Enabled = cbRptCreateReport.Checked && cbRptResultCodes.Checked;
    }

    private void bnRptPrevious_Click(object sender, EventArgs e)
    {
      tcSmartMover.SelectedTab = tpOutput;
    }

    private void bnRptNext_Click(object sender, EventArgs e)
    {
      // Starts from zero and ORs in one bit per checked control, so a checked box that is disabled
      // still sets its bit.
      smData.ReportingOptions = 0;
      smData.ReportingOptions |= (cbRptCreateReport.Checked ? SmartMoverData.eReportingOptions.CreateReport : 0);
      smData.ReportingOptions |= (rbRptOverwriteExisting.Checked ? SmartMoverData.eReportingOptions.OverwriteExisting : 0);
      smData.ReportingOptions |= (cbRptSettings.Checked ? SmartMoverData.eReportingOptions.ProcessingSettings : 0);
      smData.ReportingOptions |= (cbRptCreditConsumption.Checked ? SmartMoverData.eReportingOptions.CreditConsumption : 0);
      smData.ReportingOptions |= (cbRptInputOutputFields.Checked ? SmartMoverData.eReportingOptions.InputOutputFields : 0);
      smData.ReportingOptions |= (cbRptProcessingStatistics.Checked ? SmartMoverData.eReportingOptions.ProcessingResults : 0);
      smData.ReportingOptions |= (cbRptPieCharts.Checked ? SmartMoverData.eReportingOptions.ProcessingResultCharts : 0);
      smData.ReportingOptions |= (cbRptDistributionMap.Checked ? SmartMoverData.eReportingOptions.CoverageMap : 0);
      smData.ReportingOptions |= (cbRptResultCodes.Checked ? SmartMoverData.eReportingOptions.ResultCodeCounts : 0);
      smData.ReportingOptions |= (cbRptSuppressZeros.Checked ? SmartMoverData.eReportingOptions.SuppressZeroResultCounts : 0);

      smData.UpdateLastReportingOptions(smData.ReportingOptions);

      tcSmartMover.SelectedTab = tpReview;
    }

    private void bnRptHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpReporting);
    }

    // We must manually adjust checkbox heights to participate in Classic layout.
    private void pnRptText_Resize(object sender, EventArgs e)
    {
      // Rows are sized by hand: each label is measured with two leading spaces in the panel width
      // minus the glyph and panel margins, and its row height becomes that height plus the
      // control's top and bottom margins, so long labels get taller rows as the pane narrows.
      using (Graphics g = this.CreateGraphics())
      {
        Control[] list = new Control[]
        {
          cbRptCreateReport, rbRptOverwriteExisting, rbRptInsertNew, cbRptSettings, cbRptCreditConsumption, cbRptInputOutputFields, cbRptProcessingStatistics, cbRptPieCharts, cbRptDistributionMap, cbRptResultCodes, cbRptSuppressZeros
        };
        Size rbSize = RadioButtonRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
        Size cbSize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);

        // Task is only to set the height of the row containing this control, so we do not have to worry about left/right padding or margins.
        foreach (Control ctrl in list)
        {
          SizeF sz;
          // GetType equality matches only exact CheckBox or RadioButton types; any other control
          // is skipped.
          if (ctrl.GetType() == typeof(CheckBox))
            sz = g.MeasureString("  " + ctrl.Text, this.Font, this.pnRptText.Width - cbSize.Width - (this.pnRptText.Margin.Left + this.pnRptText.Margin.Right));
          else if (ctrl.GetType() == typeof(RadioButton))
            sz = g.MeasureString("  " + ctrl.Text, this.Font, this.pnRptText.Width - rbSize.Width - (this.pnRptText.Margin.Left + this.pnRptText.Margin.Right));
          else
            continue;
          // GetRow returns -1 for a control not placed in the table, which is skipped.
          Int32 index = pnRptText.GetRow(ctrl);
          if (index >= 0)
            pnRptText.RowStyles[index].Height = sz.Height + ctrl.Margin.Top + ctrl.Margin.Bottom;
        }
      }
    }

    /// ***********************************
    /// Review Tab
    /// ***********************************

    private void tpReview_InitializeControls()
    {
      pnRvText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

      Utility.SetLinkArea(llRvCreditApproximation);
      Utility.SetLinkArea(llRvCredits);
      Utility.SetLinkArea(llRvOptions);
      Utility.SetLinkArea(llRvRange);
    }

    // Load summary information based on the settings chosen throughout the TaskPane.
    private void tpReview_Enter(object sender, EventArgs e)
    {
      Text = ListWare.smCapTpReview;

      // Reset range if it has been invalidated by deleting rows or switching worksheets.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
        return;
      }

      // Fill in summary controls with important settings.
      SetRangeInfoControls(stRvWorkbook2, stRvWorksheet2, stRvRange2, inputBook, inputSheet, inputRange, smData);
      // Summary labels are rebuilt from smData on every entry; operation names are joined with
      // commas.
      stRvOptions2.Text = TokenServer.AllProcessDescriptions(smData.ProcessingMode, ", ", true);
      // Overwrite needs both CreateReport and OverwriteExisting; CreateReport alone means a new
      // report sheet; otherwise no report.
      if ((smData.ReportingOptions & SmartMoverData.eReportingOptions.CreateReport) != 0 &&
          (smData.ReportingOptions & SmartMoverData.eReportingOptions.OverwriteExisting) != 0)
        stRvReports2.Text = ListWare.smLblReportOverwrite;
      else if ((smData.ReportingOptions & SmartMoverData.eReportingOptions.CreateReport) != 0)
        stRvReports2.Text = ListWare.smLblReportInsert;
      else
        stRvReports2.Text = ListWare.smLblNoReport;

      UpdateCreditInformation();

      // The animation timer runs only while this page is shown; tpReview_Leave stops it.
      tiRefreshAnimation.Start();
    }

    private void tpReview_Leave(object sender, EventArgs e)
    {
      tiRefreshAnimation.Stop();
    }

    // Refresh button can only be used after an appropriate wait to protect CustomerInfo server from excessive querying.
    // Otherwise it is possible to create a situation in which the user is winning a race to query the same server that
    // is supposed to be updating the credit balance.
    private void bnRvRefresh_Click(object sender, EventArgs e)
    {
      if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
      {
        queryResult = TokenServer.eTokenServerResult.Unknown;
        UpdateCreditInformation();
        RefreshLicenseInformation(ListWareSettings.License, true);
        lastRefreshClick = DateTime.Now;
      }
    }

    // Link to explain credit approximation.
    private void llRvCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ExecuteLink(ListWare.urlCreditSystem);
    }

    private void bnRvPrevious_Click(object sender, EventArgs e)
    {
      tcSmartMover.SelectedTab = tpReport;
    }

    /// <summary>
    /// Steps in order: update and range checks, filter check, record minimums, cell-edit and save
    /// prompts, large-range warning, token reservation loop, column placement dialog, then the
    /// worker starts. A failed step or a Cancel returns with nothing processed.
    /// </summary>
    private void bnRvProcess_Click(object sender, EventArgs e)
    {
      // Processing is blocked until a required update is installed.
      if (ListWareSettings.SpecialUpdatePending)
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired, String.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
        return;
      }

      // Verify current selection is valid.
      if (!ExcelDataStore.IsRangeValid(inputRange))
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapErrorBadRange, ListWare.smConErrorBadRange);
        ResetRange();
        tcSmartMover.SelectedTab = tpRange;
        return;
      }

      // Filters could be the downfall of the Row() functions that find the "last selected record" for the report that comes afterwards.
      // So they are not allowed.
      if (inputSheet.AutoFilter != null)
      {
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapFilter, ListWare.lwConFilter);
        return;
      }

      // Check the whole range to see if there are enough records to qualify for CASS certification.
      Boolean enoughUS;
      Boolean enoughCanadian;
      // Minimums apply per selected operation, 100 US records for NCOA and 1 Canadian for CCOA; a
      // country with no records at all does not block.
      CheckSmartMoverCounts(inputRange, out enoughUS, out enoughCanadian);
      if (!enoughUS && !enoughCanadian)
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapNotEnoughUsCanadaRecords, ListWare.smConNotEnoughUsCanadaRecords);
      else if (!enoughUS)
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapNotEnoughUsRecords, ListWare.smConNotEnoughUsRecords);
      else if (!enoughCanadian)
        ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.smCapNotEnoughCanadaRecords, ListWare.smConNotEnoughCanadaRecords);
      else
      {
        // Do not start while a cell is being edited.
        if (EditWarningForm.CheckForCellEditing(excelApp, false))
          return;

        // ProcessingSaveDialog returning false stops the run before any reservation.
        if (ProcessingSaveForm.ProcessingSaveDialog(excelApp, inputBook) == false)
          return;

        Utility.WarnForLargeRangePlusAnnotations(inputRange.Rows.Count);

        // Loop through process until transaction token acquired or user intervenes.  
        String token = null;
        Boolean reserved = false;
        // Loops until ReserveRecordsForm returns a result that falls to the default case. License
        // errors open the settings pane and stop; credit and PAF problems show a purchase or PAF
        // dialog and either stop on Cancel or force a license refresh and ask again; a
        // connectivity failure repeats only when the timeout dialog returns Retry.
        while (!reserved)
        {
          // Deduct the service cost.
          ReserveRecordsForm reserveCredits = new ReserveRecordsForm(smData.ProcessingMode, smData.ProcessingRows(inputRange));
          if (reserveCredits.ShowDialog() == DialogResult.Cancel)
            return;

          TokenServer.eTokenServerResult lcl = reserveCredits.GetResult();
          // token keeps the value from the last dialog, so the accepted reservation is what
          // reaches the worker.
          token = reserveCredits.GetToken();
          switch (lcl)
          {
            case TokenServer.eTokenServerResult.MissingCustomerId:
            case TokenServer.eTokenServerResult.InvalidCustomerId:
              CustomerNotFoundForm CustomerNotFound = new CustomerNotFoundForm();
              CustomerNotFound.SetLicense(ListWareSettings.License);
              CustomerNotFound.ShowDialog();
              addInModule.ShowSettingsTaskPane();
              return;

            case TokenServer.eTokenServerResult.CustomerNotFound:
            case TokenServer.eTokenServerResult.UnauthorizedPackage:
            case TokenServer.eTokenServerResult.NoRemainingRecords:
              if (NotEnoughCreditsDialog(lcl, queryResponse, smData.ProcessingRows(inputRange)) == true)
                return;
              else
                RefreshLicenseInformation(ListWareSettings.License, true);
              break;

            case TokenServer.eTokenServerResult.NoPAF:
            case TokenServer.eTokenServerResult.ExpiredPAF:
            case TokenServer.eTokenServerResult.UnconfirmedPAF:
            case TokenServer.eTokenServerResult.MultiplePAFs:
              if (NoPAFDialog(lcl, queryResponse) == true)
                return;
              else
                RefreshLicenseInformation(ListWareSettings.License, true);
              break;
              
            case TokenServer.eTokenServerResult.Connectivity:
              // Shows the last server error; any answer but Retry ends the attempt.
              ServiceTimeoutForm serviceTimeout = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());
              if (serviceTimeout.ShowDialog() != DialogResult.Retry)
                return;
              break;

            default:
              reserved = true;
              break;
          }
        }

        // Check whether the columns already exist and offer to Replace, Cancel, or Insert.
        CreateColumnsForm createColumns = new CreateColumnsForm(smData, excelApp, inputSheet, null, inputRange, this);
        // The columns dialog decides where output goes; Cancel here stops even though the
        // reservation has already succeeded.
        if (createColumns.ShowDialog() == DialogResult.Cancel)
          return;

        // If not canceled and no error conditions, the operation of this routine will continue asynchronously using the ProcessWorker abstraction.
        smData.ResetProcessingStatistics();
        // Statistics are cleared first; switching to Process runs tpProcess_Enter, which shows
        // only the selected operations' columns, then the controls are reset and the wait timer
        // starts.
        tcSmartMover.SelectedTab = tpProcess;
        tpProcess_ResetControls();
        // A new worker per run with progress and cancellation enabled; the parameters bundle the
        // workbook objects, token, this pane, the worker and the customer response for
        // smData.Process.
        processWorker = new BackgroundWorker();
        processWorker.DoWork += new DoWorkEventHandler(tpProcessWorker_DoWork);
        processWorker.ProgressChanged += new ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
        processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);
        processWorker.WorkerReportsProgress = true;
        processWorker.WorkerSupportsCancellation = true;
        processWorker.RunWorkerAsync(new SmartMoverData.ProcessParameters(excelApp, inputBook, inputSheet, inputRange, token, this, processWorker, queryResponse));
      }
    }

    private void bnRvHelp_Click(object sender, EventArgs e)
    {
      ExecuteLink(ListWare.urlSmartMoverHelpReview);
    }

    // Change to the Range tab.
    private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Goes back to Range without clearing the current choices.
      tcSmartMover.SelectedTab = tpRange;
    }

    // Change to the Options tab.
    private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      tcSmartMover.SelectedTab = tpOption;
    }

    // If the user follows the credit balance link, he may be inviting us to raise his limits!
    // We should examine the current range to determine how many records exist in an invitatity.
    private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // When a response and a valid range exist this handler does not check which link was
      // clicked, and it uses the product ids of the current mode: 5,000 estimated against 1,200
      // held sends Q=3800.
      if (queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
      {
        Int64 creditUsage;
        Int64 creditMaxUsage;
        TokenServer.EstimateCreditUsage(smData.ProcessingMode, queryResponse, smData.ProcessingRows(inputRange), out creditUsage, out creditMaxUsage);

        if (queryResponse.TotalCredits < creditUsage)
          ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(smData.ProcessingMode), creditUsage - queryResponse.TotalCredits));
        else
          ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(smData.ProcessingMode)));
      }
      else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
        ExecuteLink(ListWare.urlManageAccount);
    }

    // If the user follows the credit balance link, he may be inviting us to raise his limits!
    // We should examine the current range to determine how many records exist in an invitatity.
    private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same routing as llOptCreditBalance_LinkClicked, but the product ids come from
      // smData.ProcessingMode.
      if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
      {
        Int64 creditUsage;
        Int64 creditMaxUsage;
        TokenServer.EstimateCreditUsage(smData.ProcessingMode, queryResponse, smData.ProcessingRows(inputRange), out creditUsage, out creditMaxUsage);

        if (queryResponse.TotalCredits < creditUsage)
          ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(smData.ProcessingMode), creditUsage - queryResponse.TotalCredits));
        else
          ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(smData.ProcessingMode)));
      }
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
        ExecuteLink(ListWare.urlBuyRecords);
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense || (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
        addInModule.ShowSettingsTaskPane();
      else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
        ExecuteLink(ListWare.urlNewUser);
    }

    // Dialog choices as a result of having no PAF.
    private Boolean NoPAFDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
    {
      // Returns true when the user cancels, which makes the caller stop; any other result leads to
      // a forced license refresh and another reservation attempt.
      PAFMissingForm PAFmissing = new PAFMissingForm();
      PAFmissing.SetPAFSettings((qryResponse != null ? qryResponse.CustomerId : ""), result, true, this.ncoaAvailable, this.ccoaAvailable);
      return (PAFmissing.ShowDialog() == DialogResult.Cancel);
    }

    // Dialog choices as a result of not enough credits.
    private Boolean NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse, Int64 procRecords)
    {
      // Chooses the form's mode: not signed up, not subscribed, or not enough credits with the
      // shortfall as estimate minus balance, 5,000 - 1,200 = 3,800; with no response it gets
      // zeros. Returns true on Cancel.
      PurchaseOptionsForm purchaseOptions = new PurchaseOptionsForm();
      if (result == TokenServer.eTokenServerResult.CustomerNotFound)
        purchaseOptions.SetNotSignedUpSettings();
      else if (result == TokenServer.eTokenServerResult.UnauthorizedPackage)
        purchaseOptions.SetNotSubscribedSettings(smData.ProcessingMode, TokenServer.UsesWebServices(queryResponse));
      else if (qryResponse != null)
        purchaseOptions.SetNotEnoughCreditsSettings(qryResponse.CustomerId, smData.ProcessingMode, qryResponse.TotalCredits, (TokenServer.EstimateCredits(smData.ProcessingMode, qryResponse, procRecords) - qryResponse.TotalCredits), procRecords);
      else
        purchaseOptions.SetNotEnoughCreditsSettings("", smData.ProcessingMode, 0, 0, 0);
      return (purchaseOptions.ShowDialog() == DialogResult.Cancel);
    }

    // Scan the complete range to see if it contains at least 100 US addresses or at least 1 Canadian address.  Let the caller know about success.
    // The range is divided into batches of sub-ranges as initial increment of Excel item gets slow as you try to process a large number of items at once.
    private void CheckSmartMoverCounts(Range inputRange, out Boolean enoughUS, out Boolean enoughCanadian)
    {
      // Counting starts at the range's first row; in FirstRangeRow mode the heading row is skipped
      // and one row is taken off the total.
      Int32 startRow = inputRange.Row;           // Is the actual first row, not the condition of Field Header.
      Int32 rowsCovered = 0;
      Int64 totalRows = ExcelDataStore.RowCount(inputRange);
      // An operation that is not selected starts as already satisfied, so with only NCOA checked
      // the scan ends as soon as 100 US records are counted.
      enoughUS = (smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) == 0;
      enoughCanadian = (smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverCCOA) == 0;

      if (smData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow)
      {
        startRow++;
        totalRows--;
      }

      // Nothing to count.
      if (totalRows == 0)
        return;

      Int32 usRecords = 0;
      Int32 canadianRecords = 0;
      // Blocks continue until both flags hold or rows run out: 2,499 data rows are read as 1000,
      // 1000 and 499, and if both minimums are met in the first block the rest is never read.
      while ((!enoughUS || !enoughCanadian) && rowsCovered < totalRows)
      {
        Int32 count = (Int32)Math.Min(SCAN_SET_SIZE, totalRows - rowsCovered);
        CountRange(inputRange, startRow, count, ref usRecords, ref canadianRecords);
        enoughUS = enoughUS || (usRecords >= MINIMUM_US_RECORDS);
        enoughCanadian = enoughCanadian || (canadianRecords >= MINIMUM_CANADIAN_RECORDS);
        startRow += count;
        rowsCovered += count;
      }

      // A country without any records does not block processing.
      enoughUS = enoughUS || (usRecords == 0);
      // After the scan, a country with zero records counts as enough: 40 US and 0 Canadian fails
      // the US minimum only, while 0 US and 3 Canadian passes.
      enoughCanadian = enoughCanadian || (canadianRecords == 0);
    }

    // Counts the number of qualified domestic and Canadian addresses in a block of rows.
    private void CountRange(Range inputRange, Int32 row, Int32 rowCount, ref Int32 usRecords, ref Int32 canadianRecords)
    {
      // Builds the block's address from its first row down rowCount rows over the range's full
      // width, with the same column-minus-one convention as SetRangeInfoControls; the block's COM
      // object is released once its values are copied.
      String startCell = ExcelDataStore.CellString(row, inputRange.Column - 1);
      String endCell = ExcelDataStore.CellString(row + rowCount - 1, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 2);
      Object[,] values;
      Range block = inputSheet.get_Range(startCell + ":" + endCell, Type.Missing);
      values = ExcelDataStore.GetRangeValue(block);
      QuadeVik.ExcelDataStore.ReleaseComObject(block);

      // Each row's state, ZIP and country are read at their mapped positions and DetermineCountry
      // classifies the row; rows assigned to neither worker are not counted.
      for (Int32 i = 0; i < values.GetLength(0); i++)
      {
        String state = GetValue(values, i, smData.InputFields[(Int32)SmartMoverData.eInputFields.InState].Position);
        String zipCode = GetValue(values, i, smData.InputFields[(Int32)SmartMoverData.eInputFields.InZipCode].Position);
        String country = GetValue(values, i, smData.InputFields[(Int32)SmartMoverData.eInputFields.InCountry].Position);

        switch (SmartMoverData.DetermineCountry(state, zipCode, country))
        {
          case SmartMoverData.eWorkers.USWorker:
            usRecords++;
            break;

          case SmartMoverData.eWorkers.CanadaWorker:
            canadianRecords++;
            break;
        }
      }
    }

    private String GetValue(Object[,] values, Int32 row, Int32 col)
    {
      // values is 1-based, so the zero-based row and field position are shifted by one; position
      // -1 or an empty cell gives an empty string.
      if (col < 0 || values[row + 1, col + 1] == null)
        return "";
      else
        return values[row + 1, col + 1].ToString();
    }


    /// ***********************************
    /// Process Tab
    /// ***********************************

    // Names of Rows, Columns of the grid.
    private static String[] ProcessingGridRowLabels = { ListWare.smLblRowGood, ListWare.smLblRowBad, ListWare.smLblRowEmpty, ListWare.smLblRowCorrected, ListWare.smLblRowIndividualMove, ListWare.smLblRowFamilyMove, ListWare.smLblRowBusinessMove };
    /// <summary>
    /// Labels are indexed by the eProcessingGridRows and eProcessingGridColumns values.
    /// </summary>
    private static String[] ProcessingGridColLabels = { ListWare.smLblColStatistic, ListWare.smLblColSmartMoverNCOA, ListWare.smLblColSmartMoverCCOA };

    // Controls the appearance of the statistics grid.
    private void tpProcess_InitializeControls()
    {
      pnPrText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

      // The grid height is set to the header, a horizontal scroll bar allowance and the height of
      // every row.
      Int32 totalHeight = this.dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
      String[] rowNames = Enum.GetNames(typeof(eProcessingGridRows));
      String[] colNames = Enum.GetNames(typeof(eProcessingGridColumns));

      // Give the grid top labels.
      for (Int32 jj = 0; jj < this.dgPrStatistics.Columns.Count; jj++)
        this.dgPrStatistics.Columns[jj].HeaderText = ProcessingGridColLabels[jj];

      // Add rows.
      for (Int32 ii = 0; ii < rowNames.Length; ii++)
      {
        // One text cell per eProcessingGridColumns value; column 0 receives the row label.
        DataGridViewRow rw = new DataGridViewRow();

        // Add columns to each row.
        for (Int32 jj = 0; jj < colNames.Length; jj++)
          rw.Cells.Add(new DataGridViewTextBoxCell());

        // Extra spacing after the fourth row.
        if (ii == 3)
          rw.DividerHeight = 2;

        this.dgPrStatistics.Rows.Add(rw);

        this.dgPrStatistics.Rows[ii].Cells[0].Value = ProcessingGridRowLabels[ii];

        // Computations for grid height are done here instead of at ResetControls, since the font should not be able to change there.
        totalHeight += rw.Height;
      }

      this.dgPrStatistics.Height = totalHeight;
    }

    // Reset the control before a run.
    private void tpProcess_ResetControls()
    {
      // Restores the running state: Cancel visible, close, report and restart controls hidden,
      // progress bar at 0 of 4 in normal state and a blank grid.
      Text = ListWare.smCapTpProcessRunning;

      pbPrProgress.Visible = true;
      stPrProcess.Text = ListWare.lwLblProcessing;

      bnPrCancel.Text = ListWare.lwLblCancel;

      stPrAction.Visible = false;
      stPrError.Visible = false;

      bnPrCancel.Visible = true;
      bnPrClose.Visible = false;
      bnPrNCOAReport.Visible = false;
      bnPrCASSReport.Visible = false;
      stPrRestart.Visible = false;
      bnPrRestart.Visible = false;
      lnkResultCodes.Visible = false;

      pbPrProcess.Value = 0;
      // Maximum stays 4 until the first progress report sets it from the record total.
      pbPrProcess.Maximum = 4;
      pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL; // Milliseconds per marquee update.
      SetProgressBarState(pbPrProcess, eProgressBarState.Normal);

      ResetProcessingGrid();
      UpdateProcessingGrid(dgPrStatistics, SmartMoverData.eStatOperations.SmartMoverNCOA, eProcessingGridColumns.USAddress);
      UpdateProcessingGrid(dgPrStatistics, SmartMoverData.eStatOperations.SmartMoverCCOA, eProcessingGridColumns.CanadaAddress);

      // The timer and both time stamps start together, so elapsed time and the silence clock count
      // from this moment.
      tiProcessWait.Start();
      startTime = DateTime.Now;
      lastReceivedResponse = DateTime.Now;
    }

    // Shows the statistics columns of the selected operations.
    private void tpProcess_Enter(object sender, EventArgs e)
    {
      // Column 1 is the US column and shows only with NCOA; column 2 is Canada and shows only with
      // CCOA.
      this.dgPrStatistics.Columns[1].Visible = (this.smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0;
      this.dgPrStatistics.Columns[2].Visible = (this.smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0;
    }

    private void tpProcess_Leave(object sender, EventArgs e)
    {
      tiProcessWait.Stop();
    }

    // Certification report button.
    private void bnPrNCOAReport_Click(object sender, EventArgs e)
    {
      ExecuteLink(smData.NCOAReportLink);
    }

    // Certification report button.
    private void bnPrCASSReport_Click(object sender, EventArgs e)
    {
      ExecuteLink(smData.CASSReportLink);
    }

    // Cancels processing.  Processing may take a while to finish in one of the running threads.
    private void bnPrCancel_Click(object sender, EventArgs e)
    {
      // Asks before cancelling; CancelAsync only requests a stop, which smData.Process has to
      // notice.
      if (processWorker.IsBusy)
        if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, ListWare.lwCapCancel, ListWare.lwConCancel) == DialogResult.Yes)
          processWorker.CancelAsync();
    }

    // Send Close command to the Form.
    private void bnPrClose_Click(object sender, EventArgs e)
    {
      // Switching to Welcome before hiding makes the next show start at the beginning, or at Range
      // when the introduction is turned off.
      tcSmartMover.SelectedTab = tpWelcome;
      Hide();
    }

    // Wind back to Tab 2 for another run.
    private void bnPrRestart_Click(object sender, EventArgs e)
    {
      // Goes back to Range with the range and settings kept, so another run can reuse them.
      tcSmartMover.SelectedTab = tpRange;
    }

    private void tiProcessWait_Tick(object sender, EventArgs e)
    {
      // Update running time.
      stPrProcess.Text = String.Format(ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), smData.ProcessedRecords(), smData.TotalRecords());

      // Stopped while it works so further ticks cannot stack a second timeout dialog, and
      // restarted at the end only while the worker is busy; once the worker finishes the timer
      // stays off.
      tiProcessWait.Stop();

      // If processWorker is still busy, check to see if the connection timed out, and if so, let the user abort it or wait longer.
      if (processWorker != null)
        if (processWorker.IsBusy)
        {
          // No progress for longer than RESPONSE_WAIT_TIMEOUT opens the timeout dialog; Cancel
          // asks the worker to stop, any other answer restarts the silence clock. The dialog is
          // disposed and the field cleared so progress events no longer reach it.
          if ((DateTime.Now - lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT)
          {
            serviceTimeoutForm = new ServiceTimeoutForm("");
            if (serviceTimeoutForm.ShowDialog() == DialogResult.Cancel)
              processWorker.CancelAsync();
            else
              lastReceivedResponse = DateTime.Now;
            serviceTimeoutForm.Dispose();
            serviceTimeoutForm = null;
          }
        }

      if (processWorker != null && processWorker.IsBusy)
        tiProcessWait.Start();
    }

    // Contol Tool Tips for Statistic column.
    private Int32 dgPrStatistics_TipRow = -1;

    // Only the Statistic column has a tip.  Other columns are either series numbers or blank.
    private void dgPrStatistics_MouseEnter(object sender, System.EventArgs e)
    {
      // Any earlier tip is disposed; a new one is built only over a data row of the Statistic
      // column. Resource keys end with the row's enum name, so row 4 uses keys ending in
      // IndividualMove.
      if (toolTip != null)
        toolTip.Dispose();

      var position = dgPrStatistics.PointToClient(Control.MousePosition);
      var hit = dgPrStatistics.HitTest(position.X, position.Y);
      if (hit.ColumnIndex == (int)eProcessingGridColumns.Statistic && hit.RowIndex >= 0)
      {
        String name = Enum.GetName(typeof(eProcessingGridRows), hit.RowIndex);
        toolTipControl = dgPrStatistics;
        toolTip = new ExcelToolTip(toolTipControl, 
                       ExcelTaskPane.GetResourceString(typeof(ListWare), "smTcaDgPrStatistics"+name), 
                       ExcelTaskPane.GetResourceString(typeof(ListWare), "smTcoDgPrStatistics"+name));
        // The balloon is placed at the cell's bottom right corner in screen coordinates.
        Point loc = dgPrStatistics.PointToScreen(new Point(hit.ColumnX, hit.RowY));
        toolTip.SetBalloonPosition(loc.X + dgPrStatistics.Columns[hit.ColumnIndex].Width, loc.Y + dgPrStatistics.Rows[hit.RowIndex].Height);
        dgPrStatistics_TipRow = hit.RowIndex;
      }
    }

    // Mouse movements are the tool tip controller.
    private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
    {
      var position = dgPrStatistics.PointToClient(Control.MousePosition);
      var hit = dgPrStatistics.HitTest(position.X, position.Y);
      if (hit.ColumnIndex == (int)eProcessingGridColumns.Statistic)
      {
        // The tip is rebuilt only when the cursor enters a different row of the Statistic column;
        // outside that column it is disposed and the remembered row reset to -1, so returning to
        // the same row shows it again.
        if (hit.RowIndex >= 0 && hit.RowIndex != dgPrStatistics_TipRow)
        {
          if (toolTip != null)
            toolTip.Dispose();
          String name = Enum.GetName(typeof(eProcessingGridRows), hit.RowIndex);
          toolTipControl = dgPrStatistics;
          toolTip = new ExcelToolTip(toolTipControl, 
                         ExcelTaskPane.GetResourceString(typeof(ListWare), "smTcaDgPrStatistics"+name), 
                         ExcelTaskPane.GetResourceString(typeof(ListWare), "smTcoDgPrStatistics"+name));
          Point loc = dgPrStatistics.PointToScreen(new Point(hit.ColumnX, hit.RowY));
          toolTip.SetBalloonPosition(loc.X + dgPrStatistics.Columns[hit.ColumnIndex].Width, loc.Y + dgPrStatistics.Rows[hit.RowIndex].Height);
          dgPrStatistics_TipRow = hit.RowIndex;
        }
      }
      else
      {
        if (toolTip != null)
          toolTip.Dispose();
        dgPrStatistics_TipRow = -1;
      }
    }

    // Remove tips when moving outside statistics grid.
    private void dgPrStatistics_MouseLeave(object sender, System.EventArgs e)
    {
      // The tip is disposed and cleared when the mouse leaves the grid.
      if (toolTip != null)
        toolTip.Dispose();
      toolTip = null;
    }

    // Blank out the grid and color its cells before processing.
    private void ResetProcessingGrid()
    {
      // Colors by grid row and column: the data columns use Warning on row 1, Corrected on row 3
      // and the three move colors on rows 4 to 6, Shrink elsewhere.
      Color[,] colors = new Color[,] {
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink] },         // row 0
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Warning],          PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Warning] },          // row 1
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],           PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink] },           // row 2
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Corrected],      PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Corrected] },      // row 3
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.IndividualMove], PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.IndividualMove] }, // row 4
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.FamilyMove],     PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.FamilyMove] },     // row 5
        { PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Shrink],         PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.BusinessMove],   PelveNex.SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.BusinessMove] }    // row 6
      };

      // Data cells are blanked while column 0 keeps its label. A cell whose statistic is not shown
      // for the current mode is painted white, and since the Statistic column never matches a mode
      // its cells are white too; other cells take their color unless it is Transparent.
      for (Int32 ii = 0; ii < dgPrStatistics.Rows.Count; ii++)
        for (Int32 jj = 0; jj < dgPrStatistics.Columns.Count; jj++)
        {
          if (jj != 0)
            dgPrStatistics.Rows[ii].Cells[jj].Value = "";

          // Hide completely inappropriate cells.
          if (ii == 0 && !DisplayGoodStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 1 && !DisplayBadStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 2 && !DisplayEmptyStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 3 && !DisplayCorrectedStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 4 && !DisplayIndividualMoveStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 5 && !DisplayFamilyMoveStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (ii == 6 && !DisplayBusinessMoveStatistic((eProcessingGridColumns)jj, smData.ProcessingMode))
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = Color.White;
          else if (colors[ii, jj] != Color.Transparent)
            dgPrStatistics.Rows[ii].Cells[jj].Style.BackColor = colors[ii, jj];
        }
    }

    // Update the statistics SmartMover grid with real numbers.
    private void UpdateProcessingGrid(DataGridView grid, SmartMoverData.eStatOperations operation, eProcessingGridColumns column)
    {
      // Only cells the mode displays are filled. Rows 0 to 6 take the OutputGood, OutputBad,
      // InputEmpty, OutputEmpty, IndividualMove, FamilyMove and BusinessMove counters of the given
      // operation.
      Int64 dataTotal = smData.ProcessedRecords();
      if (DisplayGoodStatistic(column, smData.ProcessingMode))
        grid.Rows[0].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.OutputGood], dataTotal);
      if (DisplayBadStatistic(column, smData.ProcessingMode))
        grid.Rows[1].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.OutputBad], dataTotal);
      if (DisplayEmptyStatistic(column, smData.ProcessingMode))
        grid.Rows[2].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.InputEmpty], dataTotal);
      if (DisplayCorrectedStatistic(column, smData.ProcessingMode))
        grid.Rows[3].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.OutputEmpty], dataTotal);
      if (DisplayIndividualMoveStatistic(column, smData.ProcessingMode))
        grid.Rows[4].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.IndividualMove], dataTotal);
      if (DisplayFamilyMoveStatistic(column, smData.ProcessingMode))
        grid.Rows[5].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.FamilyMove], dataTotal);
      if (DisplayBusinessMoveStatistic(column, smData.ProcessingMode))
        grid.Rows[6].Cells[(int)column].Value = ProcessingValue(smData.ProcessingStatistics[(int)operation][(int)SmartMoverData.eStatResults.BusinessMove], dataTotal);
    }

    /// <summary>
    /// LinkData values set by SetCreditBalanceLinkArea and read by the balance link handlers.
    /// </summary>
    private enum eBalanceLinks
    {
      NoLicense = 0,
      InvalidLicense = 1,
      NotSignedUp = 2,
      NoBalance = 3
    }

    /// <summary>
    /// Values match the grid's column indexes.
    /// </summary>
    private enum eProcessingGridColumns
    {
      Statistic = 0,
      USAddress = 1,
      CanadaAddress = 2
    }

    /// <summary>
    /// Values match the grid's row indexes, and the names also form the tool tip resource keys.
    /// </summary>
    private enum eProcessingGridRows
    {
      Good = 0,
      Bad = 1,
      Empty = 2,
      Corrected = 3,
      IndividualMove = 4,
      FamilyMove = 5,
      BusinessMove = 6
    }


    // Comprehensive search for the availability of a statistic.
    private Boolean DisplayGoodStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      // All seven Display checks share one rule: the US column with NCOA selected or the Canada
      // column with CCOA selected. With NCOA only, column 1 is true and columns 0 and 2 are false.
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayBadStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayEmptyStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayCorrectedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayIndividualMoveStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayFamilyMoveStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    private Boolean DisplayBusinessMoveStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
    {
      return ((mode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && column == eProcessingGridColumns.USAddress) ||
             ((mode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 && column == eProcessingGridColumns.CanadaAddress);
    }

    // Display a number with commas in it.
    private String ProcessingValue(Int64 value, Int64 total)
    {
      // Formats with group separators, so 1234567 shows as 1,234,567.
      return String.Format("{0:#,##0}", value);
    }

    /// <summary>
    /// Runs on a thread-pool thread; an exception thrown by smData.Process reaches
    /// RunWorkerCompleted as e.Error.
    /// </summary>
    private void tpProcessWorker_DoWork(Object sender, DoWorkEventArgs e)
    {
      // Call method in SmartMoverData.cs that controls processing to do the main work of this Plugin that runs in another thread.
      smData.Process(e);
    }

    private void tpProcessWorker_ProgressChanged(Object sender, ProgressChangedEventArgs e)
    {
      // Incoming data indicates we got a response, so silence the ServiceTimeoutForm before it becomes about to pop up.
      if (serviceTimeoutForm != null)
        serviceTimeoutForm.AbortDialog();

      // The maximum is not known right away, so the progress bar shows Marquee style until we know the totals.
      this.Invoke(new Action(() => { pbPrProcess.Maximum = Math.Max((int)smData.TotalRecords(), 10); }));
      // The value is the processed record count, against a maximum of the record total but at
      // least 10.
      this.Invoke(new Action(() => { pbPrProcess.Value = (int)smData.ProcessedRecords(); }));
      this.Invoke(new Action(() => { pbPrProcess.Update(); }));

      // Update 1 Hz for elapsed time.  The network may be too busy to complete one operation a second.
      this.Invoke(new Action(() => { stPrProcess.Text = String.Format(PelveNex.Resources.ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), smData.ProcessedRecords(), smData.TotalRecords()); }));
      this.Invoke(new Action(() => { stPrProcess.Update(); }));

      // Update optional action state data.
      if (e.UserState != null)
      {
        this.Invoke(new Action(() => { stPrAction.Visible = true; }));
        // UserState text, when given, shows as the current action; a report without it hides the
        // action line.
        this.Invoke(new Action(() => { stPrAction.Text = e.UserState.ToString(); }));
      }
      else
        this.Invoke(new Action(() => { stPrAction.Visible = false; }));

      UpdateProcessingGrid(dgPrStatistics, SmartMoverData.eStatOperations.SmartMoverNCOA, eProcessingGridColumns.USAddress);
      UpdateProcessingGrid(dgPrStatistics, SmartMoverData.eStatOperations.SmartMoverCCOA, eProcessingGridColumns.CanadaAddress);

      // This reset is what keeps tiProcessWait_Tick from opening the timeout dialog while reports
      // keep arriving.
      lastReceivedResponse = DateTime.Now;
    }

    // Display completion information.
    private void tpProcessWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
    {
      // Stop timer.
      tiProcessWait.Stop();

      // Incoming data indicates we got a response, so silence the ServiceTimeoutForm before it becomes about to pop up.
      if (serviceTimeoutForm != null)
        serviceTimeoutForm.AbortDialog();

      // Create the report only after a successful run.
      if (e.Error == null && !e.Cancelled)
        smData.CreateReportSheet();

      this.Invoke(new Action(() => { pbPrProgress.Visible = false; }));

      // The summary form collects the customer id, sheet name and outcome; it is shown below only
      // when summaries are on or an error occurred.
      ProcessingCompleteForm pcf = new ProcessingCompleteForm();

      if (queryResponse != null)
        pcf.SetCustomerId(queryResponse.CustomerId);
      pcf.SetSheetName(inputSheet != null ? inputSheet.Name : ListWare.lwCurrentRangeNone);

      if (e.Error != null)
      {
        this.Invoke(new Action(() => { this.Text = ListWare.smCapTpProcessError; }));

        this.Invoke(new Action(() => { SetProgressBarState(pbPrProcess, eProgressBarState.Error); }));
        // On error the bar is raised to at least a quarter: with Maximum 1000 and Value 100 it
        // shows 250.
        this.Invoke(new Action(() => { pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value); }));
        this.Invoke(new Action(() => { stPrProcess.Text = String.Format(ListWare.lwErrorFormat, (DateTime.Now - startTime), smData.ProcessedRecords(), smData.TotalRecords()); }));

        this.Invoke(new Action(() => { stPrError.Text = e.Error.Message; }));
        this.Invoke(new Action(() => { stPrError.Visible = true; }));

        pcf.SetErrorSettings(smData.ProcessedRecords(), e.Error.Message);
      }
      else if (e.Cancelled)
      {
        this.Invoke(new Action(() => { this.Text = ListWare.smCapTpProcessCanceled; }));

        this.Invoke(new Action(() => { stPrAction.Visible = false; }));
        this.Invoke(new Action(() => { SetProgressBarState(pbPrProcess, eProgressBarState.Warning); }));
        // A cancelled run gets the same quarter minimum, in the warning state.
        this.Invoke(new Action(() => { pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value); }));
        this.Invoke(new Action(() => { stPrProcess.Text = String.Format(ListWare.lwCancelFormat, (DateTime.Now - startTime), smData.ProcessedRecords(), smData.TotalRecords()); }));
        pcf.SetCancelSettings(smData.ProcessedRecords());
      }
      else
      {
        // Count of NCOA records with any of the four address results; only a positive count with
        // NCOA selected shows the two certification report buttons.
        Int64 SMNCOAFound = smData.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverNCOA][(int)SmartMoverData.eStatResults.OutputGood] +
                            smData.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverNCOA][(int)SmartMoverData.eStatResults.OutputBad] +
                            smData.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverNCOA][(int)SmartMoverData.eStatResults.InputEmpty] +
                            smData.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverNCOA][(int)SmartMoverData.eStatResults.OutputEmpty];

        this.Invoke(new Action(() => { Text = ListWare.smCapTpProcessDone; }));
        this.Invoke(new Action(() => { stPrAction.Visible = false; }));
        this.Invoke(new Action(() => { pbPrProcess.Value = pbPrProcess.Maximum; }));
        this.Invoke(new Action(() => { stPrProcess.Text = String.Format(ListWare.lwSuccessFormat, (DateTime.Now - startTime), smData.TotalRecords()); }));
        if ((smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && SMNCOAFound > 0)
          this.Invoke(new Action(() => { bnPrNCOAReport.Visible = true; }));
        if ((smData.ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 && SMNCOAFound > 0)
          this.Invoke(new Action(() => { bnPrCASSReport.Visible = true; }));
        this.Invoke(new Action(() => { stPrRestart.Visible = true; }));

        // A negative CreditsConsumed selects the subscription summary instead of the credit
        // summary.
        if (smData.CreditsConsumed() >= 0)
          pcf.SetSuccessCreditsSettings(smData.ProcessedRecords(), (long)smData.CreditsConsumed(), (long)smData.CreditsRemaining(), smData.ProcessingMode, smData.ProcessingCounts(), false);
        else
          pcf.SetSuccessWebServiceSettings(smData.ProcessedRecords());
      }

      // Common to every outcome: the marquee stops, Cancel hides, and Close, Restart and the
      // result codes link appear.
      this.Invoke(new Action(() => { pbPrProcess.MarqueeAnimationSpeed = 0; }));
      this.Invoke(new Action(() => { stPrProcess.Update(); }));
      this.Invoke(new Action(() => { pbPrProcess.Update(); }));
      this.Invoke(new Action(() => { bnPrCancel.Visible = false; }));
      this.Invoke(new Action(() => { bnPrClose.Visible = true; }));
      this.Invoke(new Action(() => { bnPrRestart.Visible = true; }));
      this.Invoke(new Action(() => { lnkResultCodes.Visible = true; }));
      
      // Errors force the summary even when summaries are off; the don't-show box is then saved as
      // the new ShowSummary setting.
      if (ListWareSettings.ShowSummary || e.Error != null)
      {
        pcf.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
        pcf.ShowDialog();
        ListWareSettings.ShowSummary = !pcf.GetDontShow();
        ListWareSettings.Save();
      }
      
      // A forced refresh so the labels show the balance after this run.
      RefreshLicenseInformation(ListWareSettings.License, true);
    }

    private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens a fixed web page on result codes in the default browser.
      System.Diagnostics.Process.Start("http://wiki.vendor.example/index.php?title=Result_Code_Details#SmartMover_V3");
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the components container before the base pane disposes itself.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
