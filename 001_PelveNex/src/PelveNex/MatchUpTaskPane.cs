/*
 * Runs a multi-page task pane wizard inside Excel that leads the user through choosing a worksheet
 * range, picking a matchcode, mapping input columns, choosing output fields and report options,
 * and then a review page and a processing page that runs the duplicate-matching job. Every page
 * works on one shared set of state: the chosen workbook, sheet and range, a snapshot of the
 * range's column count, and a MatchUpData object that holds the mappings and options and does the
 * processing itself. Licence and credit details come from an asynchronous customer query whose
 * callback only stores queryResult; a UI-thread timer polls that field and then fills the credit
 * labels on the option and review pages. The matchcode list is fetched once on a background thread
 * into a static field. Processing runs on a BackgroundWorker whose progress and completion
 * handlers update the processing page, while a one-second watchdog timer offers to cancel when no
 * progress arrives for too long.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Drawing.Imaging;
using System.Threading;
using AddinExpress.XL;
using AddinExpress.MSO;
using QuadeVik;
using _Excel = Microsoft.Office.Interop.Excel;
using PelveNex.Resources;

namespace PelveNex
{
    public partial class MatchUpTaskPane : QuadeVik.ExcelTaskPane
    {
        #region Constants
        /// <summary>
        /// Limit, in milliseconds, for how long the processing page waits without a progress report
        /// before offering to cancel; tiProcessWait_Tick compares it with TotalMilliseconds. It is
        /// readonly rather than const because it is built from settings. With Retries of 2 and
        /// Timeout of 30000 it would be (2 + 1) * 30000 = 90000 ms, which allows one full wait for
        /// the first attempt and for each retry.
        /// </summary>
        readonly int RESPONSE_WAIT_TIMEOUT = (ListWareSettings.Retries + 1) * ListWareSettings.Timeout;
        private const int QUERY_TIMER_INTERVAL = 1000;       // Check license status at this interval.
        private const int PROCESS_WAIT_INTERVAL = 1000;      // Check for process status at this interval.
        /// <summary>
        /// Minimum number of seconds between two accepted refresh clicks. UpdateAnimation and both
        /// refresh click handlers compare it against TotalSeconds since lastRefreshClick.
        /// </summary>
        private const int REFRESH_BUTTON_LIMIT = 30;
        private const int ANIMATION_INTERVAL = 100;          // Button animation interval in ms.
        #endregion

        #region Public Classes
        /// <summary>
        /// Starts true. MatchUpTaskPane_ADXAfterTaskPaneHide sets it true and
        /// MatchUpTaskPane_ADXBeforeTaskPaneShow clears it. The before-show handler uses it
        /// together with a minimised Excel window to keep a pane that was hidden from reappearing.
        /// </summary>
        public bool TaskPaneHidden = true;
        #endregion

        #region Private Data
        /// <summary>
        /// Add-in module captured in the constructor. It supplies the Excel application, receives
        /// the customer id after each licence query, and opens the settings pane from the licence
        /// links.
        /// </summary>
        private AddinModule addInModule;
        private _Excel._Application excelApp;
        private _Excel.Workbook inputBook;
        private _Excel.Worksheet inputSheet;
        /// <summary>
        /// Range the wizard processes. It is null until bnRgRange_Click accepts a selection and
        /// goes back to null in ResetRange. Because the user can delete the sheet or workbook
        /// underneath it, each page's Enter handler and the Process button check
        /// ExcelDataStore.IsRangeValid before using it.
        /// </summary>
        private _Excel.Range inputRange;
        /// <summary>
        /// Column count of inputRange when it was last accepted or adjusted. SheetChange compares
        /// the live count with this value to tell an inserted column from a deleted one, then
        /// stores the new count.
        /// </summary>
        private int inputRangeColumns;
        /// <summary>
        /// Holds the matchcode, the input field mappings, the output and report options and the
        /// processing statistics, and runs the processing job. Every page reads and writes it, so
        /// it must stay in step with the controls.
        /// </summary>
        private MatchUpData muData = new MatchUpData();
        /// <summary>
        /// Issues the asynchronous customer query that RefreshLicenseInformation starts and
        /// CustomerInfoCompletedCallback completes.
        /// </summary>
        private TokenServer tokenServer = new TokenServer();
        private QueryCustomerInfo.QueryCustomerInfoResp queryResponse;		// Holds the most recent QCI response.
        /// <summary>
        /// Collapsible group on the Output page that holds the output checkboxes and shows a status
        /// text of what is selected.
        /// </summary>
        private ExpandoGroup exOutput = new ExpandoGroup();
        /// <summary>
        /// Polls queryResult once per second after a licence query starts. It stops itself as soon
        /// as a result other than Unknown has arrived.
        /// </summary>
        private System.Windows.Forms.Timer tiLicenseQuery = new System.Windows.Forms.Timer();
        /// <summary>
        /// Trimmed licence used for the last query, so RefreshLicenseInformation can skip a new
        /// query unless the licence changes or a refresh is forced. It starts empty.
        /// </summary>
        private string lastLicense = "";
        /// <summary>
        /// Result of the latest customer query. Unknown means a query is still pending. It is
        /// written by the query callback and by the refresh handlers, and read by the poll timer,
        /// the refresh animation and UpdateCreditInformation.
        /// </summary>
        private TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;
        /// <summary>
        /// Drives the spinning refresh buttons on the Option and Review pages. Each of those pages
        /// starts it on Enter and stops it on Leave.
        /// </summary>
        private System.Windows.Forms.Timer tiRefreshAnimation = new System.Windows.Forms.Timer();
        /// <summary>
        /// Frame dimension, frame count and current frame index for the animated refresh image.
        /// MatchUpTaskPane_Load fills them from the refresh button's initial image, and aniFrames
        /// is the wrap-around modulus in UpdateAnimation.
        /// </summary>
        private FrameDimension aniDimension;
        private int aniFrame;
        private int aniFrames;
        /// <summary>
        /// Set REFRESH_BUTTON_LIMIT seconds in the past, so by the time the user can click, more
        /// than the limit has passed and the first refresh is accepted.
        /// </summary>
        private DateTime lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);
        /// <summary>
        /// Makes UpdateOperationToolTipText put the credit cost into the operation tooltip only
        /// once per pane instance.
        /// </summary>
        private bool toolTipCostsUpdated = false;
        /// <summary>
        /// Re-entrancy guard for cbOptCheck_CheckedChanged. Setting Checked inside that handler
        /// raises the event again, and this flag turns the nested call into a no-op.
        /// </summary>
        private bool cbOptOperation_Checking = false;
        /// <summary>
        /// Looks up localized matchcode descriptions by resource key name in
        /// GetMatchCodeDescription.
        /// </summary>
        ResourceManager resourceManager = new ResourceManager(typeof(Resources.ListWare));
        /// <summary>
        /// One entry per MatchUpData.eInputFields value, indexed by the enum's integer value. The
        /// same index is used into muData.InputFields, so the two arrays must stay in the same
        /// order.
        /// </summary>
        private InputControl[] inputControls;
        /// <summary>
        /// Set once the Input page has been shown for the current range and cleared by ResetRange.
        /// While it is set, choosing a new range keeps the existing mappings and only adjusts their
        /// positions, instead of reloading them from a report or guessing them again.
        /// </summary>
        private Boolean inputTabEntered;
        /// <summary>
        /// Non-null only while the watchdog's no-response dialog is open. Progress and completion
        /// handlers call AbortDialog on it, so a response that arrives late closes the prompt.
        /// </summary>
        private ServiceTimeoutForm serviceTimeoutForm;
        /// <summary>
        /// One-second watchdog for the processing page. It updates the elapsed time and checks
        /// lastReceivedResponse against RESPONSE_WAIT_TIMEOUT, and it restarts itself only while
        /// the worker is busy.
        /// </summary>
        private System.Windows.Forms.Timer tiProcessWait = new System.Windows.Forms.Timer();
        /// <summary>
        /// Background worker for the current processing run. It is replaced on each Process click
        /// and is null until the first run.
        /// </summary>
        private BackgroundWorker processWorker;
        /// <summary>
        /// Time of the last progress report. The watchdog measures silence from here, and it is
        /// reset when processing starts and when the user chooses to keep waiting.
        /// </summary>
        private DateTime lastReceivedResponse;
        /// <summary>
        /// Start of the current processing run, used for every elapsed-time display on the
        /// processing page.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Cancel confirmation currently on screen. It is kept in a field so
        /// DisableProcessingControls can close it from outside the click handler; it is null when
        /// no confirmation is open.
        /// </summary>
        private QuadeVik.ExcelMessageBox cancelForm;
        /// <summary>
        /// Row whose tooltip balloon is shown on the statistics grid, or -1 when there is none. It
        /// stops MouseMove from rebuilding the balloon while the pointer stays on the same row.
        /// </summary>
        private int dgPrStatistics_TipRow = -1;

        #region Nested Classes
        /// <summary>
        /// Pairs the label and dropdown for one input field. inUse is recalculated in tpInput_Enter
        /// from the chosen matchcode and decides both visibility and whether the validation checks
        /// consider the field.
        /// </summary>
        private class InputControl
        {
            public bool inUse;
            public Label label;
            public ExcelFieldCombobox combo;
        }
        #endregion

        #region Private Types
        /// <summary>
        /// Kinds of action a credit-balance link can trigger. SetCreditBalanceLinkArea stores one
        /// of these as the link's LinkData, and the LinkClicked handlers switch on it.
        /// </summary>
        private enum eBalanceLinks
        {
            NoLicense,
            InvalidLicense,
            NotSignedUp,
            NoBalance
        }

        /// <summary>
        /// Row order of the processing statistics grid. The names also form the tooltip resource
        /// keys, for example "muTcaDgPrStatistics" + "IsDupe", so processingGridRowLabels,
        /// processingGridRowColors and the resources must follow the same order and spelling.
        /// </summary>
        private enum eProcessingGridRows
        {
            Unique,
            HasDupes,
            IsDupe,
            Empty
        }

        /// <summary>
        /// Column order of the processing statistics grid: the label column first, then the record
        /// counts.
        /// </summary>
        private enum eProcessingGridColumns
        {
            Statistic,
            Records
        }
        #endregion

        #region Static Data
        /// <summary>
        /// Matchcode list shared by every instance of the pane and fetched at most once by
        /// LoadMatchcodeList. It stays null until a fetch succeeds, and tpInput_Enter then treats
        /// every input field as in use.
        /// </summary>
        private static zalviRel.GetMatchcodeListResponse matchcodeList = null;
        /// <summary>
        /// Row captions, indexed by eProcessingGridRows.
        /// </summary>
        private static string[] processingGridRowLabels = { ListWare.muLblRowUnique,
                                                            ListWare.muLblRowHasDupes,
                                                            ListWare.muLblRowIsDupe,
                                                            ListWare.muLblRowEmpty };
        /// <summary>
        /// Column captions, indexed by eProcessingGridColumns.
        /// </summary>
        private static string[] processingGridColLabels = { ListWare.muLblColStatistic,
                                                            ListWare.muLblColRecords };
        /// <summary>
        /// Row background colours, indexed by eProcessingGridRows. Unique and HasDupes share a
        /// colour. The legend boxes on the processing page take the Unique and IsDupe entries.
        /// </summary>
        private static Color[] processingGridRowColors = { Color.PaleGreen,
                                                           Color.PaleGreen,
                                                           Color.MistyRose,
                                                           Color.Crimson };
        #endregion
        #endregion

        #region Designer Controls
        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Wizard page host. MatchUpTaskPane_Load shrinks its tab headers, so pages change only
        /// when code assigns SelectedTab.
        /// </summary>
        private System.Windows.Forms.TabControl tcMatchUp;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnOptButtons;
        private System.Windows.Forms.Button bnOptHelp;
        private System.Windows.Forms.Button bnOptPrevious;
        private System.Windows.Forms.Button bnOptNext;
        private System.Windows.Forms.TableLayoutPanel pnOptText;
        private System.Windows.Forms.Label stOptMatchcode;
        private System.Windows.Forms.Label stOptOperation2;
        private System.Windows.Forms.CheckBox cbOptCheck;
        private System.Windows.Forms.LinkLabel llOptCreditBalance;
        private System.Windows.Forms.LinkLabel llOptCreditUsage;
        private System.Windows.Forms.Button bnOptRefresh;
        private System.Windows.Forms.Label stOptCreditApproximation;
        private System.Windows.Forms.Label stOptCreditBalance;
        private System.Windows.Forms.Label stOptCreditUsage;
        private System.Windows.Forms.Label stOptOperation1;
        private QuadeVik.ExcelFieldCombobox cbOptMatchcode;
        private System.Windows.Forms.Panel pnInButtons;
        private System.Windows.Forms.Button bnInHelp;
        private System.Windows.Forms.Button bnInPrevious;
        private System.Windows.Forms.Button bnInNext;
        private System.Windows.Forms.TableLayoutPanel pnInText;
        private System.Windows.Forms.Label stInInput2;
        private System.Windows.Forms.Label stInInput1;
        private System.Windows.Forms.Panel pnOutButtons;
        private System.Windows.Forms.Button bnOutHelp;
        private System.Windows.Forms.Button bnOutPrevious;
        private System.Windows.Forms.Button bnOutNext;
        private System.Windows.Forms.TableLayoutPanel pnInError;
        private System.Windows.Forms.PictureBox pbInError;
        private System.Windows.Forms.Label stInError;
        private System.Windows.Forms.TableLayoutPanel pnOptCreditError;
        private System.Windows.Forms.PictureBox pbOptCreditError;
        private System.Windows.Forms.Label stOptCreditError;
        private System.Windows.Forms.TableLayoutPanel pnRgError;
        private System.Windows.Forms.PictureBox pbRgError;
        private System.Windows.Forms.Label stRgError;
        private System.Windows.Forms.TableLayoutPanel pnOutError;
        private System.Windows.Forms.PictureBox pbOutError;
        private System.Windows.Forms.Label stOutError;
        private System.Windows.Forms.TableLayoutPanel pnOutText;
        private System.Windows.Forms.Label stOutXResults;
        private System.Windows.Forms.Label stOutOutput2;
        private System.Windows.Forms.Label stOutOutput1;
        private System.Windows.Forms.CheckBox cbOutMatchKey;
        private System.Windows.Forms.CheckBox cbOutCount;
        private System.Windows.Forms.Label stOutResults;
        private System.Windows.Forms.CheckBox cbOutDupeGroup;
        private System.Windows.Forms.Panel pnRptButtons;
        private System.Windows.Forms.Button bnRptHelp;
        private System.Windows.Forms.Button bnRptPrevious;
        private System.Windows.Forms.Button bnRptNext;
        private System.Windows.Forms.TableLayoutPanel pnRptText;
        private System.Windows.Forms.CheckBox cbRptCreditConsumption;
        private System.Windows.Forms.RadioButton rbRptInsertNew;
        private System.Windows.Forms.Label stRptOverwrite;
        private System.Windows.Forms.CheckBox cbRptResultCodes;
        private System.Windows.Forms.CheckBox cbRptPieCharts;
        private System.Windows.Forms.CheckBox cbRptProcessingStatistics;
        private System.Windows.Forms.CheckBox cbRptInputOutputFields;
        private System.Windows.Forms.CheckBox cbRptSettings;
        private System.Windows.Forms.CheckBox cbRptCreateReport;
        private System.Windows.Forms.Label stRptReporting2;
        private System.Windows.Forms.Label stRptReporting1;
        private System.Windows.Forms.Label stRptContents;
        private System.Windows.Forms.RadioButton rbRptOverwriteExisting;
        private System.Windows.Forms.CheckBox cbRptSuppressZeros;
        private System.Windows.Forms.Panel pnRvButtons;
        private System.Windows.Forms.Button bnRvProcess;
        private System.Windows.Forms.Button bnRvHelp;
        private System.Windows.Forms.Button bnRvPrevious;
        private System.Windows.Forms.TableLayoutPanel pnRvError;
        private System.Windows.Forms.PictureBox pbRvError;
        private System.Windows.Forms.Label stRvError;
        private System.Windows.Forms.TableLayoutPanel pnRvText;
        private System.Windows.Forms.LinkLabel llRvCreditApproximation;
        private System.Windows.Forms.LinkLabel llRvMaxUsage;
        private System.Windows.Forms.Label stRvMaxUsage;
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
        private System.Windows.Forms.Label stRvOptions4;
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
        private System.Windows.Forms.PictureBox pbPrProgress;
        private System.Windows.Forms.ProgressBar pbPrProcess;
        private System.Windows.Forms.DataGridView dgPrStatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcRecords;
        private System.Windows.Forms.Label stPrError;
        private System.Windows.Forms.Label stPrProcess;
        private System.Windows.Forms.Label stInName1;
        private System.Windows.Forms.Label stInNameFullFNLN;
        private System.Windows.Forms.Label stInFullName;
        private QuadeVik.ExcelFieldCombobox cbInFullName;
        private System.Windows.Forms.Label stInFirstName;
        private QuadeVik.ExcelFieldCombobox cbInFirstName;
        private System.Windows.Forms.Label stInLastName;
        private QuadeVik.ExcelFieldCombobox cbInLastName;
        private System.Windows.Forms.Label stInAddress;
        private System.Windows.Forms.Label stInCompany;
        private QuadeVik.ExcelFieldCombobox cbInCompany;
        private System.Windows.Forms.Label stInAddress1;
        private QuadeVik.ExcelFieldCombobox cbInAddress1;
        private System.Windows.Forms.Label stInAddress2;
        private QuadeVik.ExcelFieldCombobox cbInAddress3;
        private System.Windows.Forms.Label stInAddress3;
        private QuadeVik.ExcelFieldCombobox cbInAddress2;
        private System.Windows.Forms.Label stInCity;
        private QuadeVik.ExcelFieldCombobox cbInCity;
        private System.Windows.Forms.Label stInState;
        private QuadeVik.ExcelFieldCombobox cbInState;
        private System.Windows.Forms.Label stInPostalCode;
        private QuadeVik.ExcelFieldCombobox cbInPostalCode;
        private System.Windows.Forms.Label stOptMatchcodeDesc;
        private System.Windows.Forms.Label stRvOptions2;
        private System.Windows.Forms.Label stInPhone1;
        private System.Windows.Forms.Label stInPhone2;
        private QuadeVik.ExcelFieldCombobox cbInPhone;
        private System.Windows.Forms.Label stInEmail1;
        private System.Windows.Forms.Label stInEmail2;
        private QuadeVik.ExcelFieldCombobox cbInEmail;
        private System.Windows.Forms.Label stRvOptions3;
        private System.Windows.Forms.Label stInNameFullLN;
        private System.Windows.Forms.Label stInNameFullFN;
        private System.Windows.Forms.PictureBox pbPrLblOutput;
        private System.Windows.Forms.Label stPrLblOutput;
        private System.Windows.Forms.Label stPrLblDupe;
        private System.Windows.Forms.PictureBox pbPrLblDupe;
        private System.Windows.Forms.LinkLabel lnkResultCodes;
        private System.Windows.Forms.LinkLabel llOpCreditApproximation;
        #endregion

        #region PelveNexAddin Form Event Handlers
        #region Constructs and Destroys
        /// <summary>
        /// The add-in module and Excel application are captured before InitializeComponent, because
        /// later handlers assume both are set. The three timers get their intervals and handlers
        /// here but are started only by the code that needs them.
        /// </summary>
        public MatchUpTaskPane()
        {
            // This call is required by the designer.
            addInModule = AddinModule.CurrentInstance;
            excelApp = addInModule.ExcelApp;
            InitializeComponent();

            // License querey timer.
            this.tiLicenseQuery.Tick += new EventHandler(tiLicenseQuery_Tick);
            this.tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;

            // Process wait timer.
            this.tiProcessWait.Tick += new EventHandler(this.tiProcessWait_Tick);
            this.tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;

            // Refresh animation timer.
            this.tiRefreshAnimation.Tick += new EventHandler(tiRefreshAnimation_Tick);
            this.tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

            // Add controls that have tool tips.
            ControlToolTipInfo[] cti =
            {
                new ControlToolTipInfo(( bnRgRange ),                       ListWare.muTcaBnRgRange,                        ListWare.muTcoBnRgRange                       ),
                new ControlToolTipInfo(( stRgError ),                       ListWare.muTcaStRgError,                        ListWare.muTcoStRgError                       ),
                new ControlToolTipInfo(( cbOptCheck ),                      ListWare.muTcaCbOptCheck,                       ListWare.muTcoCbOptCheck                      ),
                new ControlToolTipInfo(( cbOptMatchcode ),                  ListWare.muTcaCbOptMatchcode,                   ListWare.muTcoCbOptMatchcode                  ),
                new ControlToolTipInfo(( cbInFullName ),                    ListWare.muTcaCbInFullName,                     ListWare.muTcoCbInFullName                    ),
                new ControlToolTipInfo(( cbInFirstName ),                   ListWare.muTcaCbInFirstName,                    ListWare.muTcoCbInFirstName                   ),
                new ControlToolTipInfo(( cbInLastName ),                    ListWare.muTcaCbInLastName,                     ListWare.muTcoCbInLastName                    ),
                new ControlToolTipInfo(( cbInCompany ),                     ListWare.muTcaCbInCompany,                      ListWare.muTcoCbInCompany                     ),
                new ControlToolTipInfo(( cbInAddress1 ),                    ListWare.muTcaCbInAddress1,                     ListWare.muTcoCbInAddress1                    ),
                new ControlToolTipInfo(( cbInAddress2 ),                    ListWare.muTcaCbInAddress2,                     ListWare.muTcoCbInAddress2                    ),
                new ControlToolTipInfo(( cbInAddress3 ),                    ListWare.muTcaCbInAddress3,                     ListWare.muTcoCbInAddress3                    ),
                new ControlToolTipInfo(( cbInCity ),                        ListWare.muTcaCbInCity,                         ListWare.muTcoCbInCity                        ),
                new ControlToolTipInfo(( cbInState ),                       ListWare.muTcaCbInState,                        ListWare.muTcoCbInState                       ),
                new ControlToolTipInfo(( cbInPostalCode ),                  ListWare.muTcaCbInPostalCode,                   ListWare.muTcoCbInPostalCode                  ),
                new ControlToolTipInfo(( cbInPhone ),                       ListWare.muTcaCbInPhone,                        ListWare.muTcoCbInPhone                       ),
                new ControlToolTipInfo(( cbInEmail ),                       ListWare.muTcaCbInEmail,                        ListWare.muTcoCbInEmail                       ),
                new ControlToolTipInfo(( stOutResults ),                    ListWare.muTcaStOutResults,                     ListWare.muTcoStOutResults                    ),
                new ControlToolTipInfo(( stOutXResults ),                   ListWare.muTcaStOutXStatus,                     ListWare.muTcoStOutXStatus                    ),
                new ControlToolTipInfo(( cbOutDupeGroup ),                  ListWare.muTcaCbOutDupeGroup,                   ListWare.muTcoCbOutDupeGroup                  ),
                new ControlToolTipInfo(( cbOutCount ),                      ListWare.muTcaCbOutCount,                       ListWare.muTcoCbOutCount                      ),
                new ControlToolTipInfo(( cbOutMatchKey ),                   ListWare.muTcaCbOutMatchKey,                    ListWare.muTcoCbOutMatchKey                   ),
                new ControlToolTipInfo(( cbRptCreateReport ),               ListWare.muTcaCbRptCreateReport,                ListWare.muTcoCbRptCreateReport               ),
                new ControlToolTipInfo(( rbRptOverwriteExisting ),          ListWare.muTcaRbRptOverwriteExisting,           ListWare.muTcoRbRptOverwriteExisting          ),
                new ControlToolTipInfo(( rbRptInsertNew ),                  ListWare.muTcaRbRptInsertNew,                   ListWare.muTcoRbRptInsertNew                  ),
                new ControlToolTipInfo(( cbRptSettings ),                   ListWare.muTcaCbRptSettings,                    ListWare.muTcoCbRptSettings                   ),
                new ControlToolTipInfo(( cbRptCreditConsumption ),          ListWare.muTcaCbRptCreditConsumption,           ListWare.muTcoCbRptCreditConsumption          ),
                new ControlToolTipInfo(( cbRptInputOutputFields ),          ListWare.muTcaCbRptInputOutputFields,           ListWare.muTcoCbRptInputOutputFields          ),
                new ControlToolTipInfo(( cbRptProcessingStatistics ),       ListWare.muTcaCbRptProcessingStatistics,        ListWare.muTcoCbRptProcessingStatistics       ),
                new ControlToolTipInfo(( cbRptPieCharts),                   ListWare.muTcaCbRptPieCharts,                   ListWare.muTcoCbRptPieCharts                  ),
                new ControlToolTipInfo(( cbRptResultCodes ),                ListWare.muTcaCbRptResultCodes,                 ListWare.muTcoCbRptResultCodes                ),
                new ControlToolTipInfo(( cbRptSuppressZeros ),              ListWare.muTcaCbRptSuppressZeros,               ListWare.muTcoCbRptSuppressZeros              ),
                new ControlToolTipInfo(( bnPrRestart ),                     ListWare.muTcaBnPrRestart,                      ListWare.muTcoBnPrRestart                     )
            };
            // Hands the tooltip table to the base task pane.
            SetToolTipInfo(cti);

            // Processing grid tips
            dgPrStatistics.MouseEnter += new EventHandler(this.dgPrStatistics_MouseEnter);
            dgPrStatistics.MouseLeave += new EventHandler(this.dgPrStatistics_MouseLeave);
            dgPrStatistics.MouseMove += new MouseEventHandler(this.dgPrStatistics_MouseMove);
        }

        /// <summary>
        /// One-time setup when the pane loads. It hides the tab headers, prepares the refresh
        /// animation, initializes every page, picks the first page, starts the news and update
        /// checks and the licence query, and starts a background fetch of the matchcode list.
        /// </summary>
        private void MatchUpTaskPane_Load(object sender, EventArgs e)
        {
            // Aspects that effect all pages.
            this.tcMatchUp.ItemSize = new System.Drawing.Size(0, 1);
            this.tcMatchUp.SizeMode = TabSizeMode.Fixed;
            this.tcMatchUp.Appearance = TabAppearance.Buttons;

            // Prepare animation.
            aniDimension = new FrameDimension(bnOptRefresh.Image.FrameDimensionsList[0]);
            aniFrames = bnOptRefresh.Image.GetFrameCount(aniDimension);
            aniFrame = 0;

            inputRange = null;

            // This ensures that controls are displayed correctly in every tab.
            tpWelcome_InitializeControls();
            // Each page initializes its own padding, links and control values up front, so a page
            // is already laid out the first time it is shown.
            tpRange_InitializeControls();
            tpOption_InitializeControls();
            tpInput_InitializeControls();
            tpOutput_InitializeControls();
            tpReport_InitializeControls();
            tpReview_InitializeControls();
            tpProcess_InitializeControls();

            // Initial tab display.
            tcMatchUp.SelectedTab = ListWareSettings.MatchUp.ShowIntroduction ? tpWelcome : tpRange;

            // Check for any new announcements on a background thread.
            ListwareNewsForm.CheckForNews();

            // Check for automatic updates.
            ListWareAutoUpdate.CheckForUpdates();

            // Refresh license and credit information.
            RefreshLicenseInformation(ListWareSettings.License, false);

            // The matchcode list reference data does not change for the life of the program. We only need
            // to read it once.
            Thread backgroundLoadMatchcodeListThread = new Thread(() => LoadMatchcodeList());
            backgroundLoadMatchcodeListThread.Start();
        }

        /// <summary>
        /// Standard designer dispose. It releases the components container only when called from
        /// Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Each time the pane is activated it shows the introduction once for a user with no
        /// licence, refreshes credit details (a no-op unless the licence changed) and applies the
        /// current tooltip setting.
        /// </summary>
        private void MatchUpTaskPane_Activated(object sender, EventArgs e)
        {
            // Show the introduction form if no license has been entered and we haven't already shown it.
            if (ListWareSettings.License.Trim() == "" && !ListWareSettings.ShowedIntroductionForm)
            {
                // The flag is set before the dialog opens, so the introduction is shown at most
                // once even if activation fires again while it is open.
                ListWareSettings.ShowedIntroductionForm = true;
                using (IntroductionForm introForm = new IntroductionForm())
                {
                    introForm.ShowDialog();
                }
            }

            // Update the credit balance.
            RefreshLicenseInformation(ListWareSettings.License, false);

            // Tool Tips.
            displayToolTips = ListWareSettings.ToolTips;
        }

        // Handle the license query timer.
        private void tiLicenseQuery_Tick(object sender, EventArgs e)
        {
            if (queryResult != TokenServer.eTokenServerResult.Unknown)
            {
                UpdateCreditInformation();
                tiLicenseQuery.Stop();
            }
        }

        // Handle timed animation.
        private void tiRefreshAnimation_Tick(object sender, EventArgs e)
        {
            // Both refresh buttons are updated on every tick whichever page is shown, so they look
            // the same when the user moves between Option and Review.
            UpdateAnimation(bnOptRefresh);
            UpdateAnimation(bnRvRefresh);
        }

        // Handle the spinning refresh button.
        private void UpdateAnimation(Button button)
        {
            try
            {
                if (queryResult == TokenServer.eTokenServerResult.Unknown)
                {
                    // Animate the refresh button.
                    button.Image = Properties.Resources.loading;
                    button.Image.SelectActiveFrame(aniDimension, aniFrame);
                    button.Enabled = false;
                    button.Refresh();
                    // Wraps the frame index: with 8 frames it goes 6, 7, 0, 1.
                    aniFrame = (aniFrame + 1) % aniFrames;
                }
                else if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
                {
                    button.Image = Properties.Resources.Refresh;
                    button.Enabled = true;
                }
                else
                {
                    button.Image = Properties.Resources.Refresh;
                    button.Enabled = false;
                }
            }
            catch {}
        }

        /// <summary>
        /// Runs on a background thread. It tries up to ListWareSettings.Retries times to fetch the
        /// matchcode list, fills the matchcode dropdown with only those matchcodes whose required
        /// input fields all exist in muData.InputFields, selects the current matchcode and enables
        /// the dropdown. Success returns at once. After every attempt fails, the last exception's
        /// message is shown. With Retries of 0 no attempt runs and nothing is shown.
        /// </summary>
        private void LoadMatchcodeList()
        {
            Exception ex = null;

            // The global culture needs to be set here so background thread calls to Web services with an
            // English-only 3-character country-code don't error out.
            Utility.SetCulture();

            // Make a few attempts to get the Matchcode list.
            for (int retry = 0; retry < ListWareSettings.Retries; retry++)
            {
                // Access the Web service.
                try
                {
                    // Make sure cbOptMatchcode.SelectedIndex is not being referenced when we update the items.
                    this.Invoke(new Action(() => cbOptMatchcode.SelectedIndex = 0));

                    // Get the Matchcode list - if we haven't already.
                    if (matchcodeList == null)
                    {
                        matchcodeList = zalviRel.zalviRel.GetMatchcodeList("");
                    }

                    // Clear the combo box.
                    this.Invoke(new Action(() => cbOptMatchcode.Items.Clear()));

                    // Don't reference Matchcodes that aren't supported by the existing input fields.
                    foreach (zalviRel.Matchcode matchcode in matchcodeList.Matchcodes)
                    {
                        // One missing field is enough to exclude a matchcode. The flag is OR-ed
                        // across all of its fields: a matchcode needing "Phone" and "Email" is
                        // dropped when no entry in InputFields has RequestField "Email". This
                        // comparison is case-sensitive, while tpInput_Enter compares field names
                        // ignoring case.
                        bool excludedByInputFields = false;
                        foreach (string field in matchcode.InputFields)
                        {
                            excludedByInputFields |= !Array.Exists(muData.InputFields, r => string.Compare(r.RequestField, field) == 0);
                        }

                        // Populate the combo box.
                        if (!excludedByInputFields)
                        {
                            // The dropdown shows the translated name but carries the whole
                            // matchcode object. bnOptNext_Click reads the untranslated Name back
                            // from the tag item.
                            string displayName = MatchUpData.GetMatchCodeTranslatedName(matchcode.Name);
                            // Replaces the service's description with a localized one where a
                            // resource exists. cbOptMatchcode_SelectedIndexChanged later shows
                            // this text.
                            matchcode.Description = GetMatchCodeDescription(matchcode);
                            this.Invoke(new Action(() => cbOptMatchcode.Items.Add(new TagItem<zalviRel.Matchcode>(displayName, matchcode))));
                        }
                    }

                    // Set the selected value.
                    this.Invoke(new Action(() => cbOptMatchcode.Text = MatchUpData.GetMatchCodeTranslatedName(muData.Matchcode)));

                    // Enable the combo box.
                    this.Invoke(new Action(() => cbOptMatchcode.Enabled = true));
               }
                catch (Exception e)
                {
                    // Remembers the failure and starts the next attempt. Only the last exception
                    // reaches the error dialog.
                    ex = e;
                    continue;
                }
                // Success ends the method here, so the error dialog below is reached only when
                // every attempt failed.
                return;
            }

            // Check for errors after retries.
            if (ex != null)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorMatchcodeList,
                                                string.Format(ListWare.muConErrorMatchcodeList, ex.Message));
            }
        }

        // Get the translated text for the input match code name.
        private string GetMatchCodeDescription(zalviRel.Matchcode matchcode)
        {
            string description = matchcode.Description;
            string resourceName = "";

            switch (matchcode.Name)
            {
                case "Address":
                    resourceName = "muOptMatchCodeDescription_Address";
                    break;

                case "Address, Company":
                    resourceName = "muOptMatchCodeDescription_AddressCompany";
                    break;

                case "Address, Company AND Last Name, First Name":
                    resourceName = "muOptMatchCodeDescription_AddressCompanyAndLastNameFirstName";
                    break;

                case "Address, Company OR Last Name, First Name":
                    resourceName = "muOptMatchCodeDescription_AddressCompanyOrFirstNameLastName";
                    break;

                case "Address, Fuzzy Last Name, Fuzzy First Name":
                    resourceName = "muOptMatchCodeDescription_AddressFuzzyLastNameFuzzyFirstName";
                    break;

                case "Address, Last Name":
                    resourceName = "muOptMatchCodeDescription_AddressLastName";
                    break;

                case "Address, Last Name, First Name":
                    resourceName = "muOptMatchCodeDescription_AddressLastNameFirstName";
                    break;

                case "Name AND Address OR Phone OR E-mail":
                    resourceName = "muOptMatchCodeDescription_NameAndAddressOrPhoneOrEmail";
                    break;

                case "Phone OR E-mail":
                    resourceName = "muOptMatchCodeDescription_PhoneOrEmail";
                    break;
            }

            string resource = "";
            resource = resourceManager.GetString(resourceName);
            if (!string.IsNullOrEmpty(resource))
            {
                description = resource;
            }

            return description;
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread. The ProcessParameters passed to RunWorkerAsync arrive in
        /// e.Argument, and MatchUpData.Process does all of the work and reports progress through
        /// the worker.
        /// </summary>
        void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            muData.Process(e);
        }

        /// <summary>
        /// Handles each progress report. It closes any open no-response dialog, resizes and
        /// advances the progress bar, rewrites the status line for the current processing state,
        /// refreshes the statistics grid and records the time of the report so the watchdog
        /// restarts its count.
        /// </summary>
        private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Cancel any in progress dialog form.
            if (serviceTimeoutForm != null)
            {
                // A report proves the service is answering, so a timeout prompt that is still open
                // is no longer needed.
                serviceTimeoutForm.AbortDialog();
            }

            // Make the progress indicator visible.
            this.Invoke(new Action(() => pbPrProgress.Visible = (muData.ProcessingState() == MatchUpData.eProcessingState.Complete ? false : true)));

            // Set progress bar limits.
            this.Invoke(new Action(() => pbPrProcess.Maximum = Math.Max((int)muData.TotalRecords() * 2, 10)));

            // Set progress bar limits.
            this.Invoke(new Action(() => pbPrProcess.Value = (int)muData.ProgressRecords()));

            // Refresh the progress bar before refreshing the processing grid.
            this.Invoke(new Action(() => pbPrProcess.Update()));

            // Update the status.
            string formatString = ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "muLblProcessing" + Enum.GetName(typeof(MatchUpData.eProcessingState), muData.ProcessingState()));
            if (muData.ProcessingState() == MatchUpData.eProcessingState.Processing)
            {
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(formatString, (DateTime.Now - startTime), e.ProgressPercentage)));
            }
            else
            {
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(formatString, (DateTime.Now - startTime), muData.ProcessedRecords(), muData.TotalRecords())));
            }

            // Refresh after updating status.
            this.Invoke(new Action(() => stPrProcess.Update()));

            // Update the processing statistics grid.
            UpdateProcessingGrid(dgPrStatistics);

            // Record the time of the last received response.
            lastReceivedResponse = DateTime.Now;
        }

        /// <summary>
        /// Opens the result code reference page in the default browser.
        /// </summary>
        private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://wiki.vendor.example/index.php?title=Result_Code_Details#MatchUp_Web_Service");
        }

        /// <summary>
        /// Runs when the worker finishes, fails or is cancelled. It stops the watchdog, closes any
        /// timeout prompt, writes the report sheet only after a clean finish, sets the bar, status
        /// text and buttons for error, cancel or success, shows the summary dialog when needed and
        /// forces a fresh licence query so the balance reflects the credits just used.
        /// </summary>
        void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stop the timer that checks for an absence of response.
            tiProcessWait.Stop();

            // Cancel any in progress dialog form if we are completing.
            if (serviceTimeoutForm != null)
            {
                serviceTimeoutForm.AbortDialog();
            }

            // Create the report sheet if there were no errors. Report sheet creation may take several minutes,
            // so to make sure things are up to date after cancelation, we let the report sheet function
            // run to completion.
            if (e.Error == null && !e.Cancelled)
            {
                // The report is built only when the run neither failed nor was cancelled.
                muData.CreateReportSheet();
            }

            
            // The summary is filled in for every outcome but shown only under the condition
            // further down.
            ProcessingCompleteForm summary = new ProcessingCompleteForm();
            if (queryResponse != null)
            {
                summary.SetCustomerId(queryResponse.CustomerId);
            }
            // The sheet name falls back to the "none" text when the sheet reference has gone.
            summary.SetSheetName(inputSheet != null ? inputSheet.Name : ListWare.lwCurrentRangeNone);
            if (e.Error != null)
            {
                // Update the Task Pane.
                this.Invoke(new Action(() => Text = ListWare.muCapTpProcessError));
                this.Invoke(new Action(() => SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Error)));
                // The error bar is shown at least a quarter full so its colour is visible: with
                // Maximum 1000 and Value 100 it is set to 250, and a Value of 600 is kept.
                this.Invoke(new Action(() => pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value)));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwErrorFormat, (DateTime.Now - startTime), muData.ProcessedRecords(), muData.TotalRecords())));
                this.Invoke(new Action(() => stPrError.Text = e.Error.Message));
                this.Invoke(new Action(() => stPrError.Visible = true));
                summary.SetErrorSettings(muData.ProcessedRecords(), e.Error.Message);
            }
            else if (e.Cancelled)
            {
                this.Invoke(new Action(() => Text = ListWare.muCapTpProcessCanceled));
                this.Invoke(new Action(() => SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Warning)));
                // The same quarter-full minimum applies to the cancelled state.
                this.Invoke(new Action(() => pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value)));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwCancelFormat, (DateTime.Now - startTime), muData.ProcessedRecords(), muData.TotalRecords())));
                summary.SetCancelSettings(muData.ProcessedRecords());
            }
            else
            {
                this.Invoke(new Action(() => Text = ListWare.muCapTpProcessDone));
                // Success fills the bar completely, whatever the last progress report said.
                this.Invoke(new Action(() => pbPrProcess.Value = pbPrProcess.Maximum));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwSuccessFormat, (DateTime.Now - startTime), muData.TotalRecords())));
                this.Invoke(new Action(() => stPrRestart.Visible = true));
                // A non-negative credit count means the run was charged in credits, and the
                // summary lists credits used and remaining. A negative value selects the plain web
                // service summary.
                if (muData.CreditsConsumed() >= 0)
                {
                    summary.SetSuccessCreditsSettings(muData.ProcessedRecords(), (long)muData.CreditsConsumed(), (long)muData.CreditsRemaining(),
                                                      TokenServer.eProcessingModes.MATCHUPALL, muData.ProcessingCounts(), true);
                }
                else
                {
                    summary.SetSuccessWebServiceSettings(muData.ProcessedRecords());
                }
            }

            // Turn off animation. Needed on Windows 7.
            this.Invoke(new Action(() => pbPrProcess.MarqueeAnimationSpeed = 0));
            this.Invoke(new Action(() => stPrProcess.Update()));
            this.Invoke(new Action(() => pbPrProcess.Update()));
            // Processing is over, so Cancel gives way to Close, Restart and the result code link.
            this.Invoke(new Action(() => bnPrCancel.Visible = false));
            this.Invoke(new Action(() => bnPrClose.Visible = true));
            this.Invoke(new Action(() => bnPrRestart.Visible = true));
            this.Invoke(new Action(() => lnkResultCodes.Visible = true));

            // Display the confirmation form if needed.
            if (ListWareSettings.ShowSummary || e.Error != null)
            {
                summary.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
                summary.ShowDialog();
                ListWareSettings.ShowSummary = !summary.GetDontShow();
                ListWareSettings.Save();
            }

            // Update the license information.
            RefreshLicenseInformation(ListWareSettings.License, true);
        }

        #region Public Members
        /// <summary>
        /// Returns the customer id from the latest query response, or an empty string before any
        /// response has arrived.
        /// </summary>
        public string GetCustomerId() { string customerId = string.Empty; if (queryResponse != null) { customerId = queryResponse.CustomerId; } return customerId; }

        /// <summary>
        /// Opens the general help page for this pane.
        /// </summary>
        public override void DisplayHelp()
        {
            ExecuteLink(ListWare.urlMatchUpHelp);
        }

        // This is called before the task pane is shown.
        private void MatchUpTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            // If the workbook doesn't contain the task pane, hide it.
            if (!addInModule.WorkbookHasPanel())
            {
                Visible = false;
                return;
            }

            // If the task pane was hidden, and the excel window is minimized, hide it.
            if (TaskPaneHidden && excelApp.WindowState == _Excel.XlWindowState.xlMinimized)
            {
                Visible = false;
                return;
            }

            // The task pane is opening - clear the flag.
            TaskPaneHidden = false;
        }

        // This event fires after the task pane is hidden / closed.
        private void MatchUpTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
        {
            // If the task is hiding - flag it.
            TaskPaneHidden = true;
        }

        /// <summary>
        /// When a workbook opens, a stored range that no longer resolves is dropped together with
        /// all of muData's settings. The user is sent back to the Range page unless the Welcome
        /// page is showing.
        /// </summary>
        public override void WorkbookOpen(object sender, object hostObj)
        {
            // If the inputRange is not valid, reset everything.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                // Clear everything.
                ResetRange();
                muData.Reset();

                // If we are not on the Welcome tpe, go to the Range tab.
                if (tcMatchUp.SelectedTab != tpWelcome)
                {
                    tcMatchUp.SelectedTab = tpRange;
                }
            }
        }

        /// <summary>
        /// Only intervenes while the Process page is showing and the worker is busy. Answering No
        /// cancels the close; answering Yes asks the worker to cancel, and the worker then stops in
        /// its own time.
        /// </summary>
        public override void WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
        {
            // If we are on the Process tab and processing is ongoing, cancel processing and wait to close.
            if (tcMatchUp.SelectedTab == tpProcess && processWorker != null && processWorker.IsBusy)
            {
                try
                {
                    using (XPThemes.Enable)
                    {
                        if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, string.Format(ListWare.lwCapClosing, ListWare.lwShortPluginName),
                                                            string.Format(ListWare.lwConClosing, ListWare.lwPluginName)) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            processWorker.CancelAsync();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Keeps the stored mappings in step with edits to the input sheet. An Excel range expands
        /// or shrinks when columns are inserted or deleted inside it, so comparing its live column
        /// count with inputRangeColumns tells which happened. With the count unchanged, an edit in
        /// the heading row makes the field names re-read from the headings.
        /// </summary>
        public override void SheetChange(object sender, object sheet, object range)
        {
            // With no input range we can skip this.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                return;
            }

            // Check for the input column count changing when field heading mode is FirstRangeRow, or words other
            // than field headers being input to the first row of the range when in FirstRangeRow field header mode.
            if (inputRange.Columns.Count > inputRangeColumns && range != null)
            {
                // MatchUpData shifts its stored column positions for the inserted column. The
                // snapshot is then updated so the next change is measured from the new width.
                muData.AdjustForInsertedColumn(inputRange, (_Excel.Range)range);
                
                // The number of columns have changed. Update comboboxes that reference the input worksheet
                // without changing the selection.
                inputRangeColumns = inputRange.Columns.Count;
                if (tcMatchUp.SelectedTab == tpInput)
                {
                    // Passing false keeps each dropdown's chosen text, which still names the same
                    // column after the shift.
                    UpdateInputComboboxes(false);
                }
            }
            else if (inputRange.Columns.Count < inputRangeColumns && range != null)
            {
                // A false result makes the user get a notice that columns were deleted, but only
                // while the Welcome or Output page is showing.
                if (!muData.AdjustForDeletedColumn(inputRange, (_Excel.Range)range))
                {
                    if (tcMatchUp.SelectedTab == tpWelcome || tcMatchUp.SelectedTab == tpOutput)
                    {
                            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapColumnsDeleted, ListWare.lwConColumnsDeleted );
                    }
                }
                
                // The number of columns have changed. Update comboboxes that reference the input worksheet
                // without changing the selection.
                if (tcMatchUp.SelectedTab == tpInput)
                {
                    UpdateInputComboboxes(false);
                }
                inputRangeColumns = inputRange.Columns.Count;
            }
            else
            {
                // If field title mode is based on the range, check for changes.
                if (range != null && ((muData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow && ((_Excel.Range)range).Row == 1) ||
                                       muData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((_Excel.Range)range).Row == inputRange.Row))
                {
                    // Make sure the text in the combobox matches the actual headings exactly.
                    muData.RefreshChangedHeadings(inputSheet, inputRange);

                    // Update comboboxes that reference the input worksheet without changing the selection.
                    if (tcMatchUp.SelectedTab == tpInput)
                    {
                        // Passing true keeps each selection by index, because the column stays in
                        // place while its heading text has changed.
                        UpdateInputComboboxes(true);
                    }
                }
            }
        }

        /// <summary>
        /// Selection changes matter only on the Range page, where they drive the changed-range
        /// warning.
        /// </summary>
        public override void SheetSelectionChange(object sender, object sheet, object range)
        {
            if (tcMatchUp.SelectedTab == tpRange)
            {
                tpRange_SheetSelectionChange(sender, sheet, range);
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Starts an asynchronous customer query when the trimmed licence is non-blank and differs
        /// from the last one queried, or when forceRefresh is set; the single | evaluates both
        /// sides. queryResult goes back to Unknown first so the UI shows the pending state. If the
        /// query cannot start, Connectivity is stored at once. Either way the poll timer starts and
        /// picks up the result. A licence of "ABC " after "ABC" trims to the same value and is
        /// skipped unless forced.
        /// </summary>
        private void RefreshLicenseInformation(string license, bool forceRefresh)
        {
            // If we haven't already queried on this license, query asynchronously.
            if ((license.Trim() != "" && license.Trim() != lastLicense) | forceRefresh)
            {
                queryResult = TokenServer.eTokenServerResult.Unknown;
                if (!tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.MATCHUPALL,
                                                  new TokenServer.QueryCustomerInfoCompleted(CustomerInfoCompletedCallback)))
                {
                    queryResult = TokenServer.eTokenServerResult.Connectivity;
                }
                tiLicenseQuery.Start();
            }
            // Stored even when blank or unchanged, so the next unforced call compares against the
            // most recent licence.
            lastLicense = license.Trim();
        }

        /// <summary>
        /// Turns the query response into queryResult. An unparseable response becomes FormatError;
        /// otherwise the service code is converted and then adjusted for full-service subscribers.
        /// It also publishes the customer id to the add-in module and passes it to the survey form
        /// handler. The labels are filled later by the poll timer.
        /// </summary>
        private void CustomerInfoCompletedCallback(object sender, DownloadStringCompletedEventArgs e)
        {
            queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);
            TokenServer.eTokenServerResult result = queryResponse == null ? TokenServer.eTokenServerResult.FormatError :
                                                                            TokenServer.ConvertToResultEnum(queryResponse.Result);
            queryResult = AdjustServerResult(result, queryResponse);
            addInModule.CustomerId = GetCustomerId();
            SurveyFormHandler.ShowSurveyForm(addInModule.CustomerId);
        }

        /// <summary>
        /// Reinterprets CustomerNotFound when a response exists: if the response shows a
        /// MatchUpCheck web service subscription the result becomes UsingFullService, otherwise it
        /// stays CustomerNotFound. Every other result passes through unchanged.
        /// </summary>
        TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt, QueryCustomerInfo.QueryCustomerInfoResp resp)
        {
            // Customers that are subscribed to the full Web service won't be in the QCI database,
            // but since the QCI service knows about them from the Access Control token and mdWebServices.config,
            // the UnprovisionedUser error will be returned.
            if (rslt == TokenServer.eTokenServerResult.CustomerNotFound && resp != null)
            {
                if ((TokenServer.UsesWebServices(resp) & TokenServer.eProcessingModes.MatchUpCheck) == 0)
                {
                    return TokenServer.eTokenServerResult.CustomerNotFound;
                }
                else
                {
                    return TokenServer.eTokenServerResult.UsingFullService;
                }
            }

            // Any other result - just pass it on.
            return rslt;
        }

        /// <summary>
        /// Fills the paired balance, usage and warning controls on the Option and Review pages from
        /// queryResult. Results not listed, such as FormatError, leave the labels as they are. The
        /// credit estimate depends on inputRange's row count, so range changes call this again.
        /// </summary>
        private void UpdateCreditInformation()
        {
            switch (queryResult)
            {
                // This could conceivably happen if the QCI service was down. Just don't say something stupid.
                default:
                    return;

                // Waiting for results from Web service.
                case TokenServer.eTokenServerResult.Unknown:

                    // While pending, the balance reads "retrieving" when a licence exists, or a
                    // no-licence message with its link when the licence is blank.
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
                    if (ListWareSettings.License.Trim() == "")
                    {
                        llOptCreditBalance.Text = llRvCreditBalance.Text = string.Format("{0} {1}", ListWare.lwStatusNoLicense, ListWare.lwStatusNoLicenseLink);
                    }
                    else
                    {
                        llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusRetrieving;
                    }
                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
                    // Link areas must be recalculated after each text change, because the link's
                    // position in the new text differs.
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    // No warnings in this case.
                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");
                    break;

                // Bad license / missing fields.
                case TokenServer.eTokenServerResult.MissingCustomerId:
                case TokenServer.eTokenServerResult.InvalidCustomerId:

                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text = string.Format("{0} {1}",
                                              ListWare.lwStatusInvalid, ListWare.lwStatusInvalidLink);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.muNtyWarningInvalidLicense);
                    SetWarningControls(pbRvError, stRvError, ListWare.muNtyWarningInvalidLicense);
                    break;

                // Connectivity / Server issues.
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

                // Customer Not found.
                case TokenServer.eTokenServerResult.CustomerNotFound:                    
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    llOptCreditBalance.Text = llRvCreditBalance.Text = string.Format("{0} {1}",
                                              ListWare.lwStatusNotSignedUp, ListWare.lwStatusNotSignedUpLink);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.muNtyWarningNotSignedUp);
                    SetWarningControls(pbRvError, stRvError, ListWare.muNtyWarningNotSignedUp);
                    break;

                case TokenServer.eTokenServerResult.UsingFullService:
                    // Full-service subscribers are not charged credits, so the balance label shows
                    // their subscription level and every estimate control is hidden.
                    TokenServer.eProcessingModes subscribedLevels = TokenServer.UsesWebServices(queryResponse);
                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusSubscription;
                    llOptCreditBalance.Text = llRvCreditBalance.Text = TokenServer.WebSubscriptionLevel(subscribedLevels, true);
                    llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible =
                    stRvMaxUsage.Visible = llRvMaxUsage.Visible =
                    llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = false;
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");
                    break;

                // Using credits.
                case TokenServer.eTokenServerResult.NoError:
                case TokenServer.eTokenServerResult.UsingCredits:

                    // queryResponse is non-null here: a null response is mapped to FormatError,
                    // which the default branch ignores. EstimateCreditUsage returns the minimum
                    // and maximum credits for the rows to be processed, and its return value says
                    // whether the figure is an estimate. An estimate shows the minimum as
                    // "approximately" and the maximum separately; otherwise minRqd is the exact
                    // cost.
                    long minRqd, maxRqd;
                    bool showCreditEstimate = TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.MATCHUPALL, queryResponse,
                                                                              muData.ProcessingRows(inputRange), out minRqd, out maxRqd);

                    stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
                    // Thousands separators: 12345 credits display as "12,345", followed by the
                    // link text for buying more.
                    llOptCreditBalance.Text = llRvCreditBalance.Text = string.Format("{0:#,##0} {1}",
                                              queryResponse.TotalCredits, ListWare.lwStatusNoBalanceLink);
                    if (showCreditEstimate)
                    {
                        llOptCreditUsage.Text = llRvCreditUsage.Text = string.Format(ListWare.lwStatusEstimateFormat, minRqd);
                        llRvMaxUsage.Text = string.Format("{0:#,##0}", maxRqd);
                    }
                    else
                    {
                        llOptCreditUsage.Text = llRvCreditUsage.Text = minRqd.ToString();
                    }
                    stOptCreditApproximation.Visible = stRvCreditApproximation.Visible =
                    stRvMaxUsage.Visible = llRvMaxUsage.Visible =
                    llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = showCreditEstimate;
                    // The shortfall warning compares against the minimum: with 1200 credits and a
                    // minimum of 1500 both pages warn, while with 1500 or more they clear.
                    if (queryResponse.TotalCredits < minRqd)
                    {
                        SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.muNtyWarningNoCredits);
                        SetWarningControls(pbRvError, stRvError, ListWare.muNtyWarningNoCredits);
                    }
                    else
                    {
                        SetWarningControls(pbOptCreditError, stOptCreditError, "");
                        SetWarningControls(pbRvError, stRvError, "");
                    }
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    // The per-record cost in the operation tooltip is set only the first time
                    // credits are known.
                    UpdateOperationToolTipText(queryResponse);
                    break;

                // These cases should not occur in this context, but we include them for completeness.
                case TokenServer.eTokenServerResult.UnauthorizedPackage:
                case TokenServer.eTokenServerResult.NoRemainingRecords:
                case TokenServer.eTokenServerResult.InvalidProductId:
                case TokenServer.eTokenServerResult.NoPAF:
                case TokenServer.eTokenServerResult.ExpiredPAF:
                case TokenServer.eTokenServerResult.UnconfirmedPAF:
                case TokenServer.eTokenServerResult.MultiplePAFs:
                    break;
            }
        }

        /// <summary>
        /// Clears the label's links and makes the first recognised link phrase in its text
        /// clickable, tagging it with the matching eBalanceLinks value. Phrases are searched
        /// without regard to case and in a fixed order, and at most one link is added. Text with no
        /// known phrase, such as the communication error message, ends up with no link at all.
        /// </summary>
        private void SetCreditBalanceLinkArea(LinkLabel linkLabel)
        {
            linkLabel.Links.Clear();
            int start;
            if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoLicenseLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(start, ListWare.lwStatusNoLicenseLink.Length, eBalanceLinks.NoLicense);
            }
            else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusInvalidLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(start, ListWare.lwStatusInvalidLink.Length, eBalanceLinks.InvalidLicense);
            }
            else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(start, ListWare.lwStatusNotSignedUpLink.Length, eBalanceLinks.NotSignedUp);
            }
            else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoBalanceLink.ToLower())) >= 0)
            {
                linkLabel.Links.Add(start, ListWare.lwStatusNoBalanceLink.Length, eBalanceLinks.NoBalance);
            }
        }

        // Update the operation tool tip credit costs.
        private void UpdateOperationToolTipText(QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
        {
            if (!toolTipCostsUpdated)
            {
                // Matchcode cost.
                ChangeToolTipInfo(cbOptCheck, ListWare.muTcaCbOptCheck, string.Format(ListWare.muTcoCbOptCheckCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.MatchUpCheck, qryResponse)));
                toolTipCostsUpdated = true;
            }
        }
        #endregion

        #region tpWelcome
        /// <summary>
        /// Right padding the width of a vertical scroll bar keeps text clear of the scroll bar when
        /// the page scrolls. The other pages use the same padding.
        /// </summary>
        private void tpWelcome_InitializeControls()
        {
            // Main screen adjustments.
            this.pnWelText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // Set the link area.
            Utility.SetLinkArea(llWelFeedback);
        }


        /// <summary>
        /// Sets the title and the checkbox from the setting. When the introduction has been turned
        /// off, arriving here, for example through the Close button on the Process page, forwards
        /// straight to the Range page.
        /// </summary>
        private void tpWelcome_Enter(object sender, EventArgs e)
        {
            Text = ListWare.muCapTpWelcome;
            cbWelDontShow.Checked = !ListWareSettings.MatchUp.ShowIntroduction;

            // If the user switches back to this tab after disabling the tab, hide the tab.
            if (!ListWareSettings.MatchUp.ShowIntroduction)
            {
                tcMatchUp.SelectedTab = tpRange;
            }
        }

        private void tpWelcome_Leave(object sender, EventArgs e)
        {
        }

        private void bnWelIntroduction_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpTutorial);
        }

        /// <summary>
        /// The feedback link carries the assembly file version and, once a query response exists,
        /// the customer id as well.
        /// </summary>
        private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (queryResponse != null)
            {
                ExecuteLink(string.Format("{0}?VER={1}&ID={2}", ListWare.urlFeedback,
                                         ((AssemblyFileVersionAttribute)Attribute.
                                         GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).
                                         Version, queryResponse.CustomerId));
            }
            else
            {
                ExecuteLink(string.Format("{0}?VER={1}", ListWare.urlFeedback,
                                         ((AssemblyFileVersionAttribute)Attribute.
                                         GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).
                                         Version));
            }
        }

        /// <summary>
        /// The saved setting is the inverse of the "don't show" box, and it is saved before the
        /// page changes.
        /// </summary>
        private void bnWelNext_Click(object sender, EventArgs e)
        {
            ListWareSettings.MatchUp.ShowIntroduction = !cbWelDontShow.Checked;
            ListWareSettings.Save();
            tcMatchUp.SelectedTab = tpRange;
        }

        private void bnWelHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelp);
        }
        #endregion

        #region tpRange
        private void tpRange_InitializeControls()
        {
            // Main screen adjustments.
            this.pnRgText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
        }

        /// <summary>
        /// On entering the Range page, a stored range that no longer resolves triggers an error and
        /// is reset. The range labels, the changed-range warning and the credit labels are then
        /// refreshed.
        /// </summary>
        private void tpRange_Enter(object sender, EventArgs e)
        {
            #region Check for destroyed range.
            {
                Text = ListWare.muCapTpRange;

                // If inputRange is not zero and it has a value, it is an invalid range.
                if (inputRange != null && !ExcelDataStore.IsRangeValid(inputRange))
                {
                    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                         ListWare.muConErrorBadRange);
                    ResetRange();
                }

                // Refresh range and worksheet information. Shows nulls if inputRange is null.
                SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, muData);

                // Range check.
                string message;
                if (!CheckRangeWarning(out message))
                {
                    SetWarningControls(pbRgError, stRgError, message);
                }
                else
                {
                    SetWarningControls(pbRgError, stRgError, "");
                }

                // Update credit information - dependent upon inputRange.
                UpdateCreditInformation();
            }
            #endregion
        }

        private void tpRange_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-evaluates the changed-range warning each time the Excel selection moves while this
        /// page is showing.
        /// </summary>
        private void tpRange_SheetSelectionChange(object sender, object sheet, object range)
        {
            // Set warning controls on rgSheetSelectionChange.
            string message;
            if (!CheckRangeWarning(out message))
            {
                SetWarningControls(pbRgError, stRgError, message);
            }
            else
            {
                SetWarningControls(pbRgError, stRgError, "");
            }
        }

        /// <summary>
        /// Turns the current Excel selection into the input range after a series of checks. The
        /// selection must be on a worksheet without AutoFilter, be contiguous and contain data. A
        /// single cell needs confirmation, and the row count must fit the processing cap. Heading
        /// mode is then decided, and field mappings are loaded, guessed or adjusted. inputRange
        /// changes only once every check has passed, so an early return keeps the previous range.
        /// </summary>
        private void bnRgRange_Click(object sender, EventArgs e)
        {
            inputBook = excelApp.ActiveWorkbook;
            // A chart sheet is not a Worksheet, so the cast gives null and the error below is
            // shown.
            inputSheet = excelApp.ActiveSheet as _Excel.Worksheet;

            #region Basic Checks
            if (inputSheet == null)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoWorksheet, ListWare.lwConNoWorksheet);
                return;
            }

            // Get the selected range and the part of the selected range that overlaps the worksheet active area.
            _Excel.Range sheetUsedRange, sheetSelectedRange, sheetWorkingRange;
            try
            {
                // The cast fails when the selection is not cells, such as a shape; the catch
                // reports it as a bad range.
                sheetSelectedRange = (_Excel.Range)excelApp.Selection;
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
            // Is there an earlier (not null) inputRange in place?
            bool preChanged = inputRange != null;
            sheetUsedRange = inputSheet.UsedRange;
            // Intersect takes up to thirty range arguments, and unused ones are Type.Missing.
            // Intersecting with the used range trims whole-column or oversized selections:
            // selecting columns A:D on a sheet used to row 200 gives A1:D200.
            sheetWorkingRange = (_Excel.Range)excelApp.Intersect(sheetSelectedRange, sheetUsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Must be contiguous.
            if (!ExcelDataStore.IsRangeContiguous(sheetWorkingRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRangeNonContiguous);
                return;
            }

            // Check for data.
            bool rangeEmpty = false;

            // Ignore the entire input range if there are no values in the value array.
            if (sheetWorkingRange != null)
            {
                // Only multi-cell ranges are scanned; a single-cell range is not treated as empty
                // at this point.
                if (sheetWorkingRange.Rows.Count > 1 || sheetWorkingRange.Columns.Count > 1)
                {
                    ExcelDataStore.eFieldHeaderModes headingMode = muData.GuessFieldHeaderMode(excelApp, inputSheet, sheetWorkingRange, muData.InputFields,
                                                                                               ListWareSettings.MatchUp.FieldGuessRegexes, ListWareSettings.MatchUp.RecentFieldNames);
                    // The value array is 1-based in both dimensions. In FirstRangeRow mode the
                    // scan starts at row 2, so a range whose only text is its heading row counts
                    // as empty: a three-row range with headings checks rows 2 and 3 only.
                    object[,] valueArray = ExcelDataStore.GetRangeValue(sheetWorkingRange);
                    rangeEmpty = true;

                    // First row is a header row, if this is design is based on first row.
                    for (int currentRow = (headingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow) ? 2 : 1; rangeEmpty &&
                         currentRow <= valueArray.GetLength(0); currentRow++)
                    {
                        for (int currentCol = 1; rangeEmpty && currentCol <= valueArray.GetLength(1); currentCol++)
                        {
                            if (valueArray[currentRow, currentCol] != null && valueArray[currentRow, currentCol].ToString().Trim() != "")
                            {
                                rangeEmpty = false;
                            }
                        }
                    }
                }
            }

            // Disallow no data range;
            if ((sheetWorkingRange == null) || rangeEmpty)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoDataSelected, ListWare.lwConNoDataSelected);
                return;
            }

            // Check for single cell being selected, give an opportunity to extend it.
            if ((sheetSelectedRange.Rows.Count == 1) && (sheetSelectedRange.Columns.Count == 1) && ListWareSettings.AskSingleSelection)
            {
                bool saveAskSingleSelection = !ListWareSettings.AskSingleSelection;
                if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, ListWare.lwCapSingleCell, ListWare.lwConSingleCell,
                                                ListWare.lwVfySingleCell, ref saveAskSingleSelection ) == DialogResult.No)
                {
                    ListWareSettings.AskSingleSelection = !saveAskSingleSelection;
                    return;
                }
                ListWareSettings.AskSingleSelection = !saveAskSingleSelection;
            }

            // Check for input range row count that exceeds cap.
            if (ListWareSettings.MatchUpProcessingCap != 0 && sheetWorkingRange.Rows.Count > ListWareSettings.MatchUpProcessingCap + 1)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapTooManyRows, String.Format(ListWare.lwConTooManyRows, ListWareSettings.MatchUpProcessingCap));
                return;
            }

            #endregion

            #region Assign Input Range and Resolve Issues

            // Decide how to treat the top row of the input range. If we can't decide, ask the user.
            muData.HeadingMode = muData.GuessFieldHeaderMode(excelApp, inputSheet, sheetWorkingRange, muData.InputFields,
                                                             ListWareSettings.MatchUp.FieldGuessRegexes, ListWareSettings.MatchUp.RecentFieldNames);
            if (muData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation && ListWareSettings.AskUnrecognizedFields)
            {
                FieldNamingForm form = new FieldNamingForm();
                form.SetAlwaysUse(!ListWareSettings.AskUnrecognizedFields);
                form.SetFieldHeaderMode(ListWareSettings.DefaultFieldHeaderMode);
                form.SetWorksheetAndRange(inputSheet, sheetWorkingRange);
                if (form.ShowDialog() == DialogResult.Cancel)
                {
                    form.Dispose();
                    return;
                }
                muData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode = form.GetFieldHeaderMode();
                ListWareSettings.AskUnrecognizedFields = !form.GetAlwaysUse();
                form.Dispose();
                ListWareSettings.Save();
            }
            else if (muData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
            {
                muData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;
            }
            // Save the input range.
            inputRange = sheetWorkingRange;
            inputRangeColumns = sheetWorkingRange.Columns.Count;
            #endregion

            #region Save Headers
            // When a new range is selected, attempt the load the previous settings from the Settings worksheet.
            bool loadedInputFromSettingsWorkbook = false;
            // Settings from a previous report are loaded only for the first range chosen in this
            // pane and only before the Input page has been visited.
            if (!preChanged && !inputTabEntered)
            {
                loadedInputFromSettingsWorkbook = muData.LoadFromReport(inputBook, inputSheet);
            }

            // If we didn't load, try to match field headings with names detected on the description sheet. The result of
            // guess will always reflect the range heading mode in InputFields[].FieldNAme, InputFields[].Position, 
            // InputFields[].OutHeading, and InputFields[].InHeading.
            if (!preChanged && !inputTabEntered && !loadedInputFromSettingsWorkbook)
            {
                // Recognized HeadingMode: FirstRangeRow, ExcelNotation
                muData.GuessFieldNames(inputSheet, inputRange, muData.HeadingMode);
            }
            // If the headings LOOK LIKE they are set by loaded strings, query the actual heading strings for changes and update everything.
            // This will pick up on col shifts AND HeadingMode 2 changes. Unrecognized HeadingMode: ExcelNotation
            else if (muData.AdjustFieldPositions(excelApp, inputSheet, inputRange, muData.HeadingMode))
            {
                ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapInputColumnsChanged, ListWare.lwConInputColumnsChanged );
            }
            #endregion

            // Update input range index and control info.
            SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, muData);

            // Take Range information loaded from the Settings worksheet and cause all the interface tabs to reflect it.
            if (loadedInputFromSettingsWorkbook)
            {
                // Set the Options Tab Check All and Match Code controls.
                tpOption_SetControlValues();

                // Set the Output Fields Tab controls.
                tpOutput_SetControlValues();

                // Should also set the Input tab controls, but this happens when it is entered.
            }

            // Range check.
            string msg;
            if (!CheckRangeWarning(out msg))
            {
                SetWarningControls(pbRgError, stRgError, msg);
            }
            else
            {
                SetWarningControls(pbRgError, stRgError, "");
            }

            // Reset credit information - dependent upon inputRange.
            UpdateCreditInformation();
        }

        /// <summary>
        /// Before leaving the Range page it blocks progress while a required update is pending and
        /// requires a valid range. A range that no longer resolves is reset, so the user must
        /// select again.
        /// </summary>
        private void bnRgNext_Click(object sender, EventArgs e)
        {
            #region Check for Changed License.
            if (ListWareSettings.SpecialUpdatePending)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired,
                                                string.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
                return;
            }
            #endregion

            #region Check that a range has been defined otherwise error.
            if (inputRange == null)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorNoRange,
                                                ListWare.muConErrorNoRange);
                return;
            }

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                ListWare.muConErrorBadRange);
                ResetRange();
                return;
            }
            #endregion

            tcMatchUp.SelectedTab = tpOption;
        }

        private void bnRgHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpRange);
        }

        /// <summary>
        /// Shows workbook, sheet and address in the three labels, or blanks and "none" when there
        /// is no range. The address comes from the top-left and bottom-right cells, each passed
        /// with a column one lower than Excel's 1-based column: B2:D10 calls CellString(2, 1) and
        /// CellString(10, 3). The last value is the number of rows to be processed.
        /// </summary>
        private void SetRangeInfoControls(Label stWorkBook, Label stWorkSheet, Label stRange, _Excel.Workbook workBook,
                                          _Excel.Worksheet workSheet, _Excel.Range range, MatchUpData data)
        {
            if (range != null)
            {
                stWorkBook.Text = workBook != null ? workBook.Name : ListWare.lwCurrentRangeNone;
                stWorkSheet.Text = workSheet != null ? workSheet.Name : ListWare.lwCurrentRangeNone;
                stRange.Text = String.Format(ListWare.lwCurrentRangeFormat, ExcelDataStore.CellString(range.Row, range.Column - 1),
                                        ExcelDataStore.CellString(range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2),
                                        data.ProcessingRows(inputRange));
            }
            else
            {
                stWorkBook.Text = "";
                stWorkSheet.Text = "";
                stRange.Text = ListWare.lwCurrentRangeNone;
            }
        }

        // The range warning indicates that the range selected has changed, and whether it is in the same worksheet as the initial range.
        private bool CheckRangeWarning(out string message)
        {
            bool warning = false;
            message = "";
            if (excelApp.ActiveSheet as _Excel.Worksheet != null && inputSheet != null  && inputRange != null)
            {
                // Get selection worksheet.
                _Excel.Worksheet selectedSheet = excelApp.ActiveSheet as _Excel.Worksheet;

                // Make sure a range is selected.
                _Excel.Range selectedRange;
                try
                {
                    selectedRange = excelApp.Selection as _Excel.Range;
                    if (selectedRange == null)
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

                // Has the selection worksheet changed? Does not check if range is the same.
                if ((selectedSheet != inputSheet && (selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1)) ||
                   /* Or */
                /* Has the selection range changed? Do not check if worksheet changed. */
                    (selectedRange != null && ((selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1) &&
                                excelApp.Intersect(selectedRange, inputSheet.UsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing) != null &&
                                ((excelApp.Intersect(selectedRange, inputSheet.UsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Row != inputRange.Row) ||
                                (excelApp.Intersect(selectedRange, inputSheet.UsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Rows.Count != inputRange.Rows.Count) ||
                                (excelApp.Intersect(selectedRange, inputSheet.UsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Column != inputRange.Column) ||
                                (excelApp.Intersect(selectedRange, inputSheet.UsedRange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Columns.Count != inputRange.Columns.Count)))))
                {
                    warning = true;
                }
            }

            if (warning)
            {
                message = ListWare.muNtyWarningDifferentRange;
            }
            return !warning;
        }

        // Called when an an input file / worksheet is changed via the browse button.
        private void ResetRange()
        {
            // No workbook.
            inputBook = null;

            // No worsheet.
            inputSheet = null;

            // No range.
            inputRange = null;
            inputTabEntered = false;
            
            // Update input range index and control info.
            SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, muData);
        }
        #endregion

        #region tpOption
        /// <summary>
        /// Sets padding, control values and the credit-approximation link area for the Option page.
        /// </summary>
        private void tpOption_InitializeControls()
        {
            // Main screen adjustments.
            this.pnOptText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            tpOption_SetControlValues();

            Utility.SetLinkArea(llOpCreditApproximation);
        }

        private void tpOption_SetControlValues()
        {
        }

        /// <summary>
        /// A range that no longer resolves sends the user back to the Range page. The spinner timer
        /// starts either way, and tpOption_Leave stops it.
        /// </summary>
        private void tpOption_Enter(object sender, EventArgs e)
        {
            Text = ListWare.muCapTpOption;

            // Check for destroyed range.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                     ListWare.muConErrorBadRange);
                ResetRange();
                tcMatchUp.SelectedTab = tpRange;
            }
            
            // Start the credit balance spinner.
            tiRefreshAnimation.Start();
        }

        private void tpOption_Leave(object sender, EventArgs e)
        {
            // Stop the credit balance spinner.
            tiRefreshAnimation.Stop();
        }

        // Do not allow the operation checkbox to ever be turned off.
        private void cbOptCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbOptOperation_Checking)
            {
                cbOptOperation_Checking = true;
                cbOptCheck.Checked = true;
                cbOptOperation_Checking = false;
            }
        }

        /// <summary>
        /// Shows the localized description stored on the selected matchcode. Text typed into the
        /// box that matches no item leaves the description as it was.
        /// </summary>
        private void cbOptMatchcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOptMatchcode.SelectedItem is TagItem<zalviRel.Matchcode>)
            {
                stOptMatchcodeDesc.Text = ((TagItem<zalviRel.Matchcode>)cbOptMatchcode.SelectedItem).Value().Description;
            }
        }

        private void llOpCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExecuteLink(ListWare.urlCreditSystem);
        }

        /// <summary>
        /// Acts on the link tagged by SetCreditBalanceLinkArea. With a NoBalance link, a query
        /// response and a valid range, it opens the purchase page for this customer; when credits
        /// fall short of the minimum it adds the shortfall, so 1000 credits against a minimum of
        /// 1500 sends Q=500. NoBalance without those opens the plain purchase page, a missing or
        /// invalid licence opens the settings pane, and NotSignedUp opens the sign-up page.
        /// </summary>
        private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance &&
                queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
            {
                long min, max;
                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.MATCHUPALL, queryResponse,
                                                muData.ProcessingRows(inputRange), out min, out max);
                if (queryResponse.TotalCredits < min)
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId,
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck),
                                              min - queryResponse.TotalCredits));

                }
                else
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId,
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck)));
                }
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink(ListWare.urlBuyRecords);
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense ||
                                                                            (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
            {
                addInModule.ShowSettingsTaskPane();
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
            {
                ExecuteLink(ListWare.urlNewUser);
            }
        }

        /// <summary>
        /// Accepted only when more than REFRESH_BUTTON_LIMIT seconds have passed since the last
        /// accepted click. It shows the pending state at once, forces a query for the same licence
        /// and stamps the time, which keeps both refresh buttons disabled for that period.
        /// </summary>
        private void bnOptRefresh_Click(object sender, EventArgs e)
        {
            // Limit this button's frequency.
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
            tcMatchUp.SelectedTab = tpRange;
        }

        /// <summary>
        /// Requires the matchcode list to have loaded and some text to be present. A chosen item
        /// stores its untranslated Name; text typed into the box is stored as it stands. The
        /// matchcode is stored before the page changes because tpInput_Enter uses it to decide
        /// which fields to show.
        /// </summary>
        private void bnOptNext_Click(object sender, EventArgs e)
        {
            // Make sure a Matchcode is selected.
            if (!cbOptMatchcode.Enabled || string.IsNullOrWhiteSpace(cbOptMatchcode.Text))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorNoMatchcode, ListWare.muConErrorNoMatchcode);
                return;
            }

            // Save the selection.
            if (cbOptMatchcode.SelectedItem != null)
            {
                if (cbOptMatchcode.SelectedItem is TagItem<zalviRel.Matchcode>)
                {
                    TagItem<zalviRel.Matchcode> item = (TagItem<zalviRel.Matchcode>)cbOptMatchcode.SelectedItem;
                    muData.Matchcode = item.Value().Name;
                }
            }
            else
            {
                muData.Matchcode = cbOptMatchcode.Text;
            }

            // All conditions good - enter Field Mapping tab.
            tcMatchUp.SelectedTab = tpInput;

            // Update the last used Matchcode.
            muData.UpdateLastMatchcode(muData.Matchcode);
        }

        private void bnOptHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpOptions);
        }
        #endregion

        #region tpInput
        /// <summary>
        /// Builds the control table sized to the number of eInputFields values and fills each slot
        /// by enum value. Phone and Email use their second labels as field labels, because the
        /// first ones are group headings shown in tpInput_Enter.
        /// </summary>
        private void tpInput_InitializeControls()
        {
            // Main screen adjustments.
            this.pnInText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            this.inputControls = new InputControl[Enum.GetValues(typeof(MatchUpData.eInputFields)).Length];
            this.inputControls[(int)MatchUpData.eInputFields.FullName] = new InputControl { inUse = false, label = stInFullName, combo = cbInFullName };
            this.inputControls[(int)MatchUpData.eInputFields.FirstName] = new InputControl { inUse = false, label = stInFirstName, combo = cbInFirstName };
            this.inputControls[(int)MatchUpData.eInputFields.LastName] = new InputControl { inUse = false, label = stInLastName, combo = cbInLastName };
            this.inputControls[(int)MatchUpData.eInputFields.Company] = new InputControl { inUse = false, label = stInCompany, combo = cbInCompany };
            this.inputControls[(int)MatchUpData.eInputFields.Address1] = new InputControl { inUse = false, label = stInAddress1, combo = cbInAddress1 };
            this.inputControls[(int)MatchUpData.eInputFields.Address2] = new InputControl { inUse = false, label = stInAddress2, combo = cbInAddress2 };
            this.inputControls[(int)MatchUpData.eInputFields.Address3] = new InputControl { inUse = false, label = stInAddress3, combo = cbInAddress3 };
            this.inputControls[(int)MatchUpData.eInputFields.City] = new InputControl { inUse = false, label = stInCity, combo = cbInCity };
            this.inputControls[(int)MatchUpData.eInputFields.State] = new InputControl { inUse = false, label = stInState, combo = cbInState };
            this.inputControls[(int)MatchUpData.eInputFields.PostalCode] = new InputControl { inUse = false, label = stInPostalCode, combo = cbInPostalCode };
            this.inputControls[(int)MatchUpData.eInputFields.Phone] = new InputControl { inUse = false, label = stInPhone2, combo = cbInPhone };
            this.inputControls[(int)MatchUpData.eInputFields.Email] = new InputControl { inUse = false, label = stInEmail2, combo = cbInEmail };
        }


        /// <summary>
        /// On entering the Input page, after checking the range, it finds the chosen matchcode by
        /// name, ignoring case. Only the fields that matchcode needs are shown, plus the group
        /// headings that apply. The dropdowns are then filled and the selection checked at once.
        /// </summary>
        private void tpInput_Enter(object sender, EventArgs e)
        {
            #region Check for destroyed range.
            {
                Text = ListWare.muCapTpInput;
                if (!ExcelDataStore.IsRangeValid(inputRange))
                {
                    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                         ListWare.muConErrorBadRange);
                    ResetRange();
                    tcMatchUp.SelectedTab = tpRange;
                    return;
                }

                // Find the selected MatchCode in the list.
                zalviRel.Matchcode matchcode = null;
                if (matchcodeList != null)
                {
                    // The lookup finds nothing while the list has not loaded; in that case every
                    // field is marked in use.
                    matchcode = Array.Find(matchcodeList.Matchcodes, r => string.Compare(r.Name, muData.Matchcode, true) == 0);
                }

                // Show the appropriate input controls depending upon the Matchcode selected.
                for (int i = 0; i < inputControls.Length; i++)
                {
                    // A field is in use when the matchcode's input field names include this
                    // field's RequestField, compared ignoring case.
                    inputControls[i].inUse = (matchcode == null ||
                                              Array.Exists<string>(matchcode.InputFields, r => string.Compare(r, muData.InputFields[i].RequestField, true) == 0));
                    inputControls[i].label.Visible = inputControls[i].inUse;
                    inputControls[i].combo.Visible = inputControls[i].inUse;
                }

                // Group labels.
                stInName1.Visible = inputControls[(int)MatchUpData.eInputFields.FullName].inUse || inputControls[(int)MatchUpData.eInputFields.FirstName].inUse ||
                                     inputControls[(int)MatchUpData.eInputFields.LastName].inUse;

                // Exactly one of the three note labels can show. FNLN needs Full, First and Last;
                // FN needs Full and First without Last; LN needs Full and Last without First.
                stInNameFullFNLN.Visible = inputControls[(int)MatchUpData.eInputFields.FullName].inUse && inputControls[(int)MatchUpData.eInputFields.FirstName].inUse &&
                                                                   inputControls[(int)MatchUpData.eInputFields.FullName].inUse && inputControls[(int)MatchUpData.eInputFields.LastName].inUse;

                stInNameFullFN.Visible = inputControls[(int)MatchUpData.eInputFields.FullName].inUse && inputControls[(int)MatchUpData.eInputFields.FirstName].inUse &&
                                                                 inputControls[(int)MatchUpData.eInputFields.FullName].inUse && !inputControls[(int)MatchUpData.eInputFields.LastName].inUse;

                stInNameFullLN.Visible = inputControls[(int)MatchUpData.eInputFields.FullName].inUse && !inputControls[(int)MatchUpData.eInputFields.FirstName].inUse && 
                                                                  inputControls[(int)MatchUpData.eInputFields.FullName].inUse && inputControls[(int)MatchUpData.eInputFields.LastName].inUse;

                //ADDRESS
                stInAddress.Visible = inputControls[(int)MatchUpData.eInputFields.Company].inUse ||
                                       inputControls[(int)MatchUpData.eInputFields.Address1].inUse || inputControls[(int)MatchUpData.eInputFields.Address2].inUse ||
                                       inputControls[(int)MatchUpData.eInputFields.Address3].inUse || inputControls[(int)MatchUpData.eInputFields.City].inUse || inputControls[(int)MatchUpData.eInputFields.State].inUse ||
                                       inputControls[(int)MatchUpData.eInputFields.PostalCode].inUse;

                //PHONE AND EMAIL
                stInPhone1.Visible = inputControls[(int)MatchUpData.eInputFields.Phone].inUse;
                stInEmail1.Visible = inputControls[(int)MatchUpData.eInputFields.Email].inUse;

                // Flag that processing has been here.
                inputTabEntered = true;

                PopulateInputComboboxes();
                // Called directly with null arguments, because the handler uses neither, to show
                // the validation message for the newly filled dropdowns.
                cbInField_SelectedIndexChanged(null, null);
            }
            #endregion
        }

        private void tpInput_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the first validation problem, checked in this order: no field chosen, incomplete
        /// name, incomplete address, a missing required field, duplicate columns. Only the
        /// duplicate case is a warning; bnInNext_Click does not block on it.
        /// </summary>
        private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Comment
            // Since the LastMatchCode is stored in this Add-In's InputRange information, we can assume
            // that the MatchCode did not change since the input was last on this tab. This is because
            // leaving the MatchCode tab involves resetting the input range, or checking for any changes.
            //
            // If the input range did change, we should get a messsage in the input range established call and
            // it might be better to do just reset the MatchCodeTab.

            // However, to be safe - we trap for comboboxes that are disabled. The minimum field selection test
            // will catch all cases, but if that test ever changes, we need this test here first.
            #endregion

            // Check the validity of the input list.
            if (!MinimalInputFieldsSelected())
            {
                SetErrorControls(pbInError, stInError, ListWare.muNtyErrorNoInput);
            }
            else if (!MinimalInputNameFieldsSelected())
            {
                SetErrorControls(pbInError, stInError, ListWare.muNtyErrorInsufficientInputName);
            }
            else if (!MinimalInputAddressFieldsSelected())
            {
                SetErrorControls(pbInError, stInError, ListWare.muNtyErrorInsufficientInputAddress);
            }
            else if (!MinimalInputOtherFieldsSelected(out string fieldName))
            {
                SetErrorControls(pbInError, stInError, string.Format(ListWare.muNtyErrorMissingInput, fieldName));
            }
            else if (!UniqueInputFieldsSelected())
            {
                SetWarningControls(pbInError, stInError, ListWare.muNtyWarningDuplicateInput);
            }
            else
            {
                SetErrorControls(pbInError, stInError, "");
            }
        }

        private void bnInPrevious_Click(object sender, EventArgs e)
        {
            // Return to Options tab.
            tcMatchUp.SelectedTab = tpOption;
        }

        /// <summary>
        /// Repeats the blocking checks as dialogs, then copies every dropdown into
        /// muData.InputFields and records the names as recent field names before moving to the
        /// Output page.
        /// </summary>
        private void bnInNext_Click(object sender, EventArgs e)
        {
            // Check validity of the InputFields combo boxes.
            if (!MinimalInputFieldsSelected())
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorNoInput,
                                                ListWare.muConErrorNoInput);
                return;
            }
            else if (!MinimalInputNameFieldsSelected())
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorInsufficientInputName,
                                                ListWare.muConErrorInsufficientInputName);
                return;
            }
            else if (!MinimalInputAddressFieldsSelected())
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorInsufficientInputAddress,
                                                ListWare.muConErrorInsufficientInputAddress);
                return;
            }
            else if (!MinimalInputOtherFieldsSelected(out string fieldName))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorMissingInput,
                                                string.Format(ListWare.muConErrorMissingInput, fieldName));
                return;
            }

            // Update the input fields.
            for (int field = 0; field < inputControls.Length; field++)
            {
                UpdateField((MatchUpData.eInputFields)field);
            }
            muData.UpdateRecentFieldNames();

            // Enter Output Fields tab.
            tcMatchUp.SelectedTab = tpOutput;
        }

        private void bnInHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpInput);
        }

        // Add the spreadsheet fields to the dropdown.
        private void PopulateInputComboboxes()
        {
            for (int field = 0; field < inputControls.Length; field++)
            {
                PopulateInputCombobox(inputControls[field].combo, muData.InputFields[field]);
            }
        }

        /// <summary>
        /// Reloads the dropdown with the input range's field names plus the "no input" entry. On
        /// the first fill it selects the field name stored in muData. Later fills restore the
        /// previous text when that entry still exists; otherwise the selection is whatever
        /// SetFieldList left. Nothing happens when no sheet is chosen.
        /// </summary>
        private void PopulateInputCombobox(ExcelFieldCombobox combo, QuadeVik.ExcelDataStore.InputField field)
        {
            if (inputSheet != null)
            {
                // Is this the first time this combo box has been populated?
                bool firstUpdate = combo.Items.Count == 0;

                // Remember what the text was.
                string currText = combo.Text;

                // Stuff the box.
                combo.SetFieldList(excelApp, inputSheet, inputRange, muData.HeadingMode);
                combo.AddSpecialField(ListWare.muNoInput, true);

                // If this is the first time being populated - set to the last used Input field.
                if (firstUpdate)
                {
                    combo.Text = field.FieldName;
                }
                // If not the first time - restore what the text was.
                else if (combo.Items.Contains(currText))
                {
                    combo.Text = currText;
                }
            }
        }

        // Use when the headings change, preserve settings by index.
        private void UpdateInputComboboxes(bool byPosition)
        {
            foreach (InputControl control in inputControls)
            {
                UpdateInputCombobox(control.combo, byPosition);
            }
        }

        private void UpdateInputCombobox(ExcelFieldCombobox combo, bool byPosition)
        {
            int index;
            if (byPosition)
            {
                // Remember what the index was.
                index = combo.SelectedIndex;

                // Stuff the box.
                combo.SetFieldList(excelApp, inputSheet, inputRange, muData.HeadingMode);
                combo.AddSpecialField(ListWare.muNoInput, true);

                // Reset the text.
                combo.SelectedIndex = index;
            }
            else
            {
                // Remember what the text was.
                string currText = combo.Text;

                // Stuff the box.
                combo.SetFieldList(excelApp, inputSheet, inputRange, muData.HeadingMode);
                combo.AddSpecialField(ListWare.muNoInput, true);

                // Reset the text.
                combo.Text = currText;
            }
        }

        // Need to have selected Matchcode input fields.
        private bool MinimalInputFieldsSelected()
        {
            foreach (InputControl control in inputControls)
            {
                if (control.inUse && control.combo.Text != "" && control.combo.Text != ListWare.muNoInput)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Here a SelectedIndex of 0 or below counts as no choice. A chosen Full Name is enough.
        /// Otherwise First and Last must each be chosen if in use, and a matchcode using neither
        /// passes. With Full Name unused, First chosen and Last at index 0, it fails.
        /// </summary>
        private bool MinimalInputNameFieldsSelected()
        {
            // NAME
            // FullName required
            if (inputControls[(int)MatchUpData.eInputFields.FullName].inUse && inputControls[(int)MatchUpData.eInputFields.FullName].combo.SelectedIndex > 0)
                return true;

            // FirstName with LastName maybe
            if (inputControls[(int)MatchUpData.eInputFields.FirstName].inUse && inputControls[(int)MatchUpData.eInputFields.FirstName].combo.SelectedIndex <= 0)
                return false;
            
            if (inputControls[(int)MatchUpData.eInputFields.LastName].inUse && inputControls[(int)MatchUpData.eInputFields.LastName].combo.SelectedIndex <= 0)
                return false;
            // both full and name, or first only ok
            return true;
        }

        /// <summary>
        /// If any address line is in use, at least one in-use line must be chosen. Then a chosen
        /// postal code, or a chosen city together with a chosen state, passes. If any of postal
        /// code, city or state is in use without meeting that, it fails; if none is in use, it
        /// passes. Address1 with only City chosen, while State and PostalCode are in use, fails.
        /// </summary>
        private bool MinimalInputAddressFieldsSelected()
        {
            // ADDRESS
            // At least one of the first 3 fields and all the City, State Zip
            if ((inputControls[(int)MatchUpData.eInputFields.Address1].inUse || inputControls[(int)MatchUpData.eInputFields.Address2].inUse ||
                inputControls[(int)MatchUpData.eInputFields.Address3].inUse) &&
                (!inputControls[(int)MatchUpData.eInputFields.Address1].inUse || inputControls[(int)MatchUpData.eInputFields.Address1].combo.SelectedIndex <= 0) &&
                (!inputControls[(int)MatchUpData.eInputFields.Address2].inUse || inputControls[(int)MatchUpData.eInputFields.Address2].combo.SelectedIndex <= 0) &&
                (!inputControls[(int)MatchUpData.eInputFields.Address3].inUse || inputControls[(int)MatchUpData.eInputFields.Address3].combo.SelectedIndex <= 0))
                    return false;

            if (inputControls[(int)MatchUpData.eInputFields.PostalCode].inUse && inputControls[(int)MatchUpData.eInputFields.PostalCode].combo.SelectedIndex > 0)
                return true;
            if ((inputControls[(int)MatchUpData.eInputFields.City].inUse && inputControls[(int)MatchUpData.eInputFields.City].combo.SelectedIndex > 0) &&
                (inputControls[(int)MatchUpData.eInputFields.State].inUse && inputControls[(int)MatchUpData.eInputFields.State].combo.SelectedIndex > 0))
                return true;

            if (inputControls[(int)MatchUpData.eInputFields.PostalCode].inUse ||
                inputControls[(int)MatchUpData.eInputFields.City].inUse || inputControls[(int)MatchUpData.eInputFields.State].inUse)
                return false;

            return true;
        }

        /// <summary>
        /// Checks single fields that must be chosen when in use, currently only Company. The name
        /// returned for the message is the label text minus its last character, so a label
        /// "Company:" gives "Company".
        /// </summary>
        private bool MinimalInputOtherFieldsSelected(out string fieldName)
        {
            MatchUpData.eInputFields[] toCheck = { MatchUpData.eInputFields.Company };
            fieldName = "";

            foreach (MatchUpData.eInputFields field in toCheck)
            {
                if (inputControls[(int)field].inUse && inputControls[(int)field].combo.SelectedIndex <= 0)
                {
                    fieldName = inputControls[(int)field].label.Text.Substring(0, inputControls[(int)field].label.Text.Length - 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// False when two in-use fields show the same column text, skipping a first field that has
        /// nothing chosen or shows the "no input" entry. Address1 and Address2 both set to "Street"
        /// fail.
        /// </summary>
        private bool UniqueInputFieldsSelected()
        {
            for (int i = 0; i < inputControls.Length; i++)
            {
                for (int j = i + 1; inputControls[i].inUse && j < inputControls.Length; j++)
                {
                    if (inputControls[j].inUse && inputControls[i].combo.SelectedIndex >= 0 && inputControls[i].combo.Text != ListWare.muNoInput &&
                        inputControls[i].combo.Text == inputControls[j].combo.Text)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        // Update the stored input field from its combo box selection.
        private void UpdateField(MatchUpData.eInputFields inputField)
        {
            if (inputControls[(int)inputField].inUse && !inputControls[(int)inputField].combo.IsSpecialField())
            {
                muData.InputFields[(int)inputField].FieldName = inputControls[(int)inputField].combo.Text;
                muData.InputFields[(int)inputField].Position = inputControls[(int)inputField].combo.SelectedFieldPos();
            }
            else
            {
                muData.InputFields[(int)inputField].FieldName = "";
                muData.InputFields[(int)inputField].Position = -1;
            }
        }
        #endregion

        #region tpOutput
        /// <summary>
        /// Puts the three output checkboxes into one expando group with a check-all and check-none
        /// menu. The match key box is shown only when the settings allow it; hiding it goes through
        /// both the control and the group so its status text stays consistent.
        /// </summary>
        private void tpOutput_InitializeControls()
        {
            // Main screen adjustments.
            this.pnOutText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // Establish the expandos and their member controls.
            ExpandoGroup.sExpando[] outputExpandos =
                { new ExpandoGroup.sExpando(3, 6, stOutResults, stOutXResults, new Control[] { cbOutDupeGroup, cbOutCount, cbOutMatchKey }) };
            exOutput.SetExpandoList(outputExpandos, Properties.Resources.ResourceManager, this);
            exOutput.SetStatusToolTip(ListWare.muTcaStOutXStatus, ListWare.muTcoStOutXStatus);
            exOutput.UseCheckboxContextMenu(this.pnOutText, ListWare.lwMnuCheckAll, ListWare.lwMnuCheckNone);
            exOutput.CollapseAllExpandosExcept(0);

            // Determines whether the MatchKey is visible.
            cbOutMatchKey.Visible = ListWareSettings.MatchUp.CanOutputMatchKey;
            exOutput.SetExpandoControlVisiblity(cbOutMatchKey, ListWareSettings.MatchUp.CanOutputMatchKey);

            tpOutput_SetControlValues();
        }

        /// <summary>
        /// Setting initializing stops the group's status text from updating on each Checked change;
        /// one UpdateStatusTexts call follows. Match key stays unchecked when the setting does not
        /// allow it, whatever muData holds.
        /// </summary>
        private void tpOutput_SetControlValues()
        {
            // While the expandoGroup is involved, the status indicators won't update.
            exOutput.initializing = true;
            cbOutDupeGroup.Checked = muData.OutputFields[(int)MatchUpData.eOutputFields.DupeGroup].Output;
            cbOutCount.Checked     = muData.OutputFields[(int)MatchUpData.eOutputFields.DupeCount].Output;
            cbOutMatchKey.Checked  = muData.OutputFields[(int)MatchUpData.eOutputFields.MatchKey].Output && ListWareSettings.MatchUp.CanOutputMatchKey;

            // Since Output Field information can be loaded from the Input worksheet, or recent field controls.
            exOutput.initializing = false;
            exOutput.UpdateStatusTexts();
        }

        /// <summary>
        /// A range that no longer resolves sends the user back to the Range page.
        /// </summary>
        private void tpOutput_Enter(object sender, EventArgs e)
        {
            Text = ListWare.muCapTpOutput;

            // Check for destroyed range.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                     ListWare.muConErrorBadRange);
                ResetRange();
                tcMatchUp.SelectedTab = tpRange;
                return;
            }
        }

        private void tpOutput_Leave(object sender, EventArgs e)
        {
        }

        private void bnOutPrevious_Click(object sender, EventArgs e)
        {
            tcMatchUp.SelectedTab = tpInput;
        }

        /// <summary>
        /// Copies the checkboxes into muData, saves them as the last used output fields and moves
        /// on to the Report page.
        /// </summary>
        private void bnOutNext_Click(object sender, EventArgs e)
        {
            // Update settings.
            muData.OutputFields[(int)MatchUpData.eOutputFields.DupeGroup].Output = cbOutDupeGroup.Checked;
            muData.OutputFields[(int)MatchUpData.eOutputFields.DupeCount].Output = cbOutCount.Checked;
            muData.OutputFields[(int)MatchUpData.eOutputFields.MatchKey].Output = cbOutMatchKey.Checked;

            // Set the recent field names.
            muData.UpdateLastOutputFields();

            // Last step before processing.
            tcMatchUp.SelectedTab = tpReport;

        }

        private void bnOutHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpOutput);
        }
        #endregion

        #region tpReport
        private void tpReport_InitializeControls()
        {
            // Main screen adjustments.
            this.pnRptText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            tpReport_SetControlValues();
        }

        /// <summary>
        /// Reads each option flag into its control; the insert radio is the inverse of the
        /// overwrite flag. The enable rules are then applied by calling the Create Report handler.
        /// </summary>
        private void tpReport_SetControlValues()
        {
            cbRptCreateReport.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.CreateReport) != 0;

            rbRptOverwriteExisting.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.OverwriteExisting) != 0;
            rbRptInsertNew.Checked = !((muData.ReportingOptions & MatchUpData.eReportingOptions.OverwriteExisting) != 0);

            cbRptSettings.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.ProcessingSettings) != 0;
            cbRptCreditConsumption.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.CreditConsumption) != 0;
            cbRptInputOutputFields.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.InputOutputFields) != 0;
            cbRptProcessingStatistics.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.ProcessingResults) != 0;
            cbRptPieCharts.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.ProcessingResultCharts) != 0;
            cbRptResultCodes.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.ResultCodeCounts) != 0;
            cbRptSuppressZeros.Checked = (muData.ReportingOptions & MatchUpData.eReportingOptions.SuppressZeroResultCounts) != 0;

            cbRptCreateReport_CheckedChanged(null, null);
        }

        private void tpReport_Enter(object sender, EventArgs e)
        {
            Text = ListWare.muCapTpReport;

            // Check for destroyed range.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                     ListWare.muConErrorBadRange);
                ResetRange();
                tcMatchUp.SelectedTab = tpRange;
            }
        }

        private void tpReport_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every report option depends on Create Report. The three nested options also depend on
        /// their parent, so their handlers are called again to combine both conditions.
        /// </summary>
        private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
        {
            rbRptOverwriteExisting.Enabled = cbRptCreateReport.Checked;
            rbRptInsertNew.Enabled = cbRptCreateReport.Checked;

            cbRptSettings.Enabled = cbRptCreateReport.Checked;
            cbRptInputOutputFields.Enabled = cbRptCreateReport.Checked;
            cbRptProcessingStatistics.Enabled = cbRptCreateReport.Checked;
            cbRptResultCodes.Enabled = cbRptCreateReport.Checked;

            cbRptSettings_CheckedChanged(null, null);
            cbRptProcessingStatistics_CheckedChanged(null, null);
            cbRptResultCodes_CheckedChanged(null, null);
        }

        private void cbRptSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Credit consumption can be chosen only when both the report and its settings section
            // are on.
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
            // Back to the Output Fields tab.
            tcMatchUp.SelectedTab = tpOutput;
        }

        /// <summary>
        /// Rebuilds the flags from None, one per control; the literal 0 adds nothing for an
        /// unchecked box. A checked box counts even while disabled. With only Create Report and
        /// Settings checked, plus Insert New selected, the result is CreateReport |
        /// ProcessingSettings. The result is saved as the default for next time.
        /// </summary>
        private void bnRptNext_Click(object sender, EventArgs e)
        {
            // Save the reporting options.
            muData.ReportingOptions = MatchUpData.eReportingOptions.None;
            muData.ReportingOptions |= cbRptCreateReport.Checked ? MatchUpData.eReportingOptions.CreateReport : 0;
            muData.ReportingOptions |= rbRptOverwriteExisting.Checked ? MatchUpData.eReportingOptions.OverwriteExisting : 0;
            muData.ReportingOptions |= cbRptSettings.Checked ? MatchUpData.eReportingOptions.ProcessingSettings : 0;
            muData.ReportingOptions |= cbRptCreditConsumption.Checked ? MatchUpData.eReportingOptions.CreditConsumption : 0;
            muData.ReportingOptions |= cbRptInputOutputFields.Checked ? MatchUpData.eReportingOptions.InputOutputFields : 0;
            muData.ReportingOptions |= cbRptProcessingStatistics.Checked ? MatchUpData.eReportingOptions.ProcessingResults : 0;
            muData.ReportingOptions |= cbRptPieCharts.Checked ? MatchUpData.eReportingOptions.ProcessingResultCharts : 0;
            muData.ReportingOptions |= cbRptResultCodes.Checked ? MatchUpData.eReportingOptions.ResultCodeCounts : 0;
            muData.ReportingOptions |= cbRptSuppressZeros.Checked ? MatchUpData.eReportingOptions.SuppressZeroResultCounts : 0;

            // Save report options as defaults.
            muData.UpdateLastReportingOptions(muData.ReportingOptions);

            // Proceed to Review.
            tcMatchUp.SelectedTab = tpReview;
        }

        private void bnRptHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpReporting);
        }

        /// <summary>
        /// Sets each option row's height to fit its wrapped text. Width available is the panel
        /// width less the checkbox or radio glyph and the panel's margins, and two leading spaces
        /// allow for the gap after the glyph. Row height is the measured height plus the control's
        /// top and bottom margins. The type comparison is exact, so other control types, and rows
        /// not placed in the panel, are skipped.
        /// </summary>
        private void pnRptText_Resize(object sender, EventArgs e)
        {
            // Assumes all CheckBox or RadioButton controls.
            Control[] controls = { cbRptCreateReport, rbRptOverwriteExisting, rbRptInsertNew, cbRptSettings, cbRptCreditConsumption, cbRptInputOutputFields, cbRptProcessingStatistics,
                                   cbRptPieCharts, cbRptResultCodes, cbRptSuppressZeros };

            using (Graphics g = CreateGraphics())
            {
                Size radioGlyphSize = RadioButtonRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
                Size checkGlyphSize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);

                // Autosize the rows.
                foreach (Control control in controls)
                {
                    SizeF size;

                    // Allow for the glyph in the measuring.
                    if (control.GetType() == typeof(CheckBox))
                    {
                        size = g.MeasureString("  " + control.Text, Font, pnRptText.Width - checkGlyphSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
                    }
                    else if (control.GetType() == typeof(RadioButton))
                    {
                        size = g.MeasureString("  " + control.Text, Font, pnRptText.Width - radioGlyphSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
                    }
                    else
                    {
                        continue;
                    }

                    // Set the autosizing rows.
                    int row = pnRptText.GetRow(control);
                    if (row >= 0)
                    {
                        pnRptText.RowStyles[row].Height = size.Height + control.Margin.Top + control.Margin.Bottom;
                    }
                }
            }
        }
        #endregion

        #region tpReview
        /// <summary>
        /// Sets padding and the link areas on the Review page.
        /// </summary>
        private void tpReview_InitializeControls()
        {
            // Main screen adjustments.
            this.pnRvText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // Set the link areas.
            Utility.SetLinkArea(llRvCreditApproximation);
            Utility.SetLinkArea(llRvCredits);
            Utility.SetLinkArea(llRvOptions);
            Utility.SetLinkArea(llRvRange);
        }

        /// <summary>
        /// Rebuilds the review summary each time the page is entered: range, matchcode, options and
        /// report mode. It refreshes the credit labels and starts the spinner. The options line
        /// joins two optional labels and trims them, so with neither option it is empty.
        /// </summary>
        private void tpReview_Enter(object sender, EventArgs e)
        {
            Text = ListWare.muCapTpReview;

            // Check for destroyed range.
            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                     ListWare.muConErrorBadRange);
                ResetRange();
                tcMatchUp.SelectedTab = tpRange;
                return;
            }

            // Refresh control information.
            SetRangeInfoControls(stRvWorkbook2, stRvWorksheet2, stRvRange2, inputBook, inputSheet, inputRange, muData);
            stRvOptions3.Text = muData.Matchcode;
            stRvOptions4.Text = string.Concat ((muData.UseNewWorksheet ? ListWare.muLblOptNewWorksheet : ""),
                                               " ", (muData.RemoveDupes ? ListWare.muLblOptDeleteDupes : "")).Trim();

            // Overwrite takes precedence over insert, and both need Create Report; without it the
            // page shows that no report will be made.
            if ((muData.ReportingOptions & MatchUpData.eReportingOptions.CreateReport) != 0  &&
                (muData.ReportingOptions & MatchUpData.eReportingOptions.OverwriteExisting) != 0)
            {
                stRvReports2.Text = ListWare.muLblReportOverwrite;
            }
            else if ((muData.ReportingOptions & MatchUpData.eReportingOptions.CreateReport) != 0)
            {
                stRvReports2.Text = ListWare.muLblReportInsert;
            }
            else
            {
                stRvReports2.Text = ListWare.muLblNoReport;
            }
            UpdateCreditInformation();

            // Start the credit balance spinner.
            tiRefreshAnimation.Start();
        }

        private void tpReview_Leave(object sender, EventArgs e)
        {
            // Stop the credit balance spinner.
            tiRefreshAnimation.Stop();
        }

        /// <summary>
        /// Same throttled, forced refresh as the Option page button; both share lastRefreshClick.
        /// </summary>
        private void bnRvRefresh_Click(object sender, EventArgs e)
        {
            // Limit this button's frequency.
            if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
            {
                queryResult = TokenServer.eTokenServerResult.Unknown;
                UpdateCreditInformation();
                RefreshLicenseInformation(ListWareSettings.License, true);
                lastRefreshClick = DateTime.Now;
            }
        }

        private void llRvCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExecuteLink(ListWare.urlCreditSystem);
        }

        private void bnRvPrevious_Click(object sender, EventArgs e)
        {
            tcMatchUp.SelectedTab = tpReport;
        }

        /// <summary>
        /// Starts a processing run after several checks. It requires no pending update, a valid
        /// range without AutoFilter, no cell in edit mode and a confirmed save. Records are then
        /// reserved in a loop until a usable token is returned or the user gives up. It then resets
        /// statistics and the Process page and launches the worker with everything the run needs.
        /// </summary>
        private void bnRvProcess_Click(object sender, EventArgs e)
        {
            #region Check for destroyed range.
            if (ListWareSettings.SpecialUpdatePending)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired,
                                                string.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
                return;
            }

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.muCapErrorBadRange,
                                                     ListWare.muConErrorBadRange);
                ResetRange();
                tcMatchUp.SelectedTab = tpRange;
                return;
            }
            if (inputSheet.AutoFilter != null)
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapFilter, ListWare.lwConFilter);
                return;
            }
            #endregion

            #region Check for a started edit.
            if (EditWarningForm.CheckForCellEditing(excelApp, false))
            {
                return;
            }
            #endregion

            #region Check if the user is ready to spend (records.)
            if (!ProcessingSaveForm.ProcessingSaveDialog(excelApp, inputBook))
            {
                return;
            }
            string token = null;
            bool tokenChosen = false;
            // Each pass opens a fresh reservation dialog for the current row count. Only a result
            // not named below ends the loop.
            while (!tokenChosen)
            {
                ReserveRecordsForm reserveDlg = new ReserveRecordsForm(TokenServer.eProcessingModes.MATCHUPALL, muData.ProcessingRows(inputRange));
                if ( reserveDlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                TokenServer.eTokenServerResult srslt = reserveDlg.GetResult();
                token = reserveDlg.GetToken();

                switch (srslt)
                {
                    // Bad customer ID.
                    case TokenServer.eTokenServerResult.MissingCustomerId:
                    // A bad licence ends the attempt and opens the settings pane after explaining
                    // the problem.
                    case TokenServer.eTokenServerResult.InvalidCustomerId:
                        CustomerNotFoundForm notFoundForm = new CustomerNotFoundForm();
                        notFoundForm.SetLicense(ListWareSettings.License);
                        notFoundForm.ShowDialog();
                        addInModule.ShowSettingsTaskPane();
                        return;

                    // Out of records.
                    case TokenServer.eTokenServerResult.CustomerNotFound:
                    case TokenServer.eTokenServerResult.UnauthorizedPackage:
                    case TokenServer.eTokenServerResult.NoRemainingRecords:
                        // The purchase dialog returns true when cancelled. Otherwise the licence
                        // is re-queried and the loop offers a new reservation, since the user may
                        // have bought credits.
                        if (!NotEnoughCreditsDialog(srslt, queryResponse, muData.ProcessingRows(inputRange)))
                        {
                            RefreshLicenseInformation(ListWareSettings.License, true);
                        }
                        else
                        {
                            return;
                        }
                        break;

                    // Retry connection to server.
                    case TokenServer.eTokenServerResult.Connectivity:
                        ServiceTimeoutForm serviceTimeoutDlg = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());
                        if (serviceTimeoutDlg.ShowDialog() == DialogResult.Retry)
                        {
                            // Retry leaves the switch only, so the while loop opens another
                            // reservation dialog.
                            break;  
                        }
                        return;

                    // If we have a good Token we can continue.
                    default:
                        // Any other result, including success, accepts the token returned by the
                        // dialog.
                        tokenChosen = true;
                        break;
                }
            }
            #endregion

            muData.ResetProcessingStatistics();
            // The page is switched before its controls are reset, and the reset also starts the
            // watchdog and the clock.
            tcMatchUp.SelectedTab = tpProcess;
            tpProcess_ResetControls();

            // Set up and run a background process.
            processWorker = new BackgroundWorker();
            processWorker.DoWork += new DoWorkEventHandler(tpProcessWorker_DoWork);
            processWorker.ProgressChanged += new ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
            processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);
            processWorker.WorkerReportsProgress = true;
            processWorker.WorkerSupportsCancellation = true;
            processWorker.RunWorkerAsync(new MatchUpData.ProcessParameters(excelApp, inputBook, inputSheet, inputRange, token, this, processWorker, queryResponse));
        }

        private void bnRvHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlMatchUpHelpReview);
        }

        private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tcMatchUp.SelectedTab = tpRange;
        }

        private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tcMatchUp.SelectedTab = tpOption;
        }

        /// <summary>
        /// With a query response and a valid range it opens the purchase page for this customer,
        /// adding the shortfall when credits are below the minimum. Otherwise a NoBalance link
        /// opens account management.
        /// </summary>
        private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
            {
                long min, max;
                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.MATCHUPALL, queryResponse,
                                                muData.ProcessingRows(inputRange), out min, out max);
                if (queryResponse.TotalCredits < min)
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, 
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck),
                                              min - queryResponse.TotalCredits));
                }
                else
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId,
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck)));
                }
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink(ListWare.urlManageAccount);
            }
        }

        /// <summary>
        /// Same dispatch as llOptCreditBalance_LinkClicked, for the Review page's balance link.
        /// </summary>
        private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance &&
                queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
            {
                long min, max;
                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.MATCHUPALL, queryResponse,
                                                muData.ProcessingRows(inputRange), out min, out max);
                if (queryResponse.TotalCredits < min)
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId,
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck),
                                              min - queryResponse.TotalCredits));
                }
                else
                {
                    ExecuteLink(string.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId,
                                              TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.MatchUpCheck)));
                }
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink(ListWare.urlBuyRecords);
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense ||
                                                                            (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
            {
                addInModule.ShowSettingsTaskPane();
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
            {
                ExecuteLink(ListWare.urlNewUser);
            }
        }

        // Customized not enough credits dialog to include bad customerId.
        private bool NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse, long procRecords)
        {
            PurchaseOptionsForm form = new PurchaseOptionsForm();
            if (result == TokenServer.eTokenServerResult.CustomerNotFound)
            {
                form.SetNotSignedUpSettings();
            }
            else if (result == TokenServer.eTokenServerResult.UnauthorizedPackage)
            {
                form.SetNotSubscribedSettings(TokenServer.eProcessingModes.MatchUpCheck, TokenServer.UsesWebServices(queryResponse));
            }
            else if (qryResponse != null)
            {
                form.SetNotEnoughCreditsSettings(qryResponse.CustomerId, TokenServer.eProcessingModes.MatchUpCheck, qryResponse.TotalCredits,
                                                 TokenServer.EstimateCredits(TokenServer.eProcessingModes.MATCHUPALL, qryResponse, procRecords) - qryResponse.TotalCredits, procRecords);
            }
            else
            {
                form.SetNotEnoughCreditsSettings("", TokenServer.eProcessingModes.MatchUpCheck, 0, 0, 0);
            }
            return form.ShowDialog() == DialogResult.Cancel;
        }
        #endregion

        #region tpProcess
        /// <summary>
        /// Fills the statistics grid once: column captions, then one row per eProcessingGridRows
        /// value with an empty cell per column, its label and colour, and a thicker divider after
        /// the IsDupe row. The height is set to headers plus scroll bar plus all rows, so every row
        /// shows without vertical scrolling. The legend boxes take the Unique and IsDupe colours.
        /// </summary>
        private void tpProcess_InitializeControls()
        {
            // Main screen adjustments.
            this.pnPrText.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // Setup the processing statistics grid with the proper number of fixed rows. Text and back color are assigned here. Text values are assigned during processing.
            int totalHeight = dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
            string[] rowNames = Enum.GetNames(typeof(eProcessingGridRows));
            string[] colNames = Enum.GetNames(typeof(eProcessingGridColumns));
            for (int col = 0; col < dgPrStatistics.Columns.Count; col++)
            {
                dgPrStatistics.Columns[col].HeaderText = processingGridColLabels[col];
            }
            for (int row = 0; row < rowNames.Length; row++)
            {
                DataGridViewRow gridRow = new DataGridViewRow();
                for (int col = 0; col < colNames.Length; col++)
                {
                    gridRow.Cells.Add(new DataGridViewTextBoxCell());
                }
                if (row == (int)eProcessingGridRows.IsDupe)
                {
                    gridRow.DividerHeight = 2;
                }
                dgPrStatistics.Rows.Add(gridRow);
                dgPrStatistics.Rows[row].Cells[(int)eProcessingGridColumns.Statistic].Value = processingGridRowLabels[row];
                dgPrStatistics.Rows[row].DefaultCellStyle.BackColor = processingGridRowColors[row];
                totalHeight += gridRow.Height;
            }
            dgPrStatistics.Height = totalHeight;

            // We know these colors in advance.
            pbPrLblOutput.BackColor = processingGridRowColors[(int)eProcessingGridRows.Unique];
            pbPrLblDupe.BackColor = processingGridRowColors[(int)eProcessingGridRows.IsDupe];
        }

        /// <summary>
        /// The Process page is reused for each run, so every control is put back to its running
        /// state. The bar is rescaled, the counts are cleared and redrawn, the watchdog starts and
        /// the clocks begin at now.
        /// </summary>
        private void tpProcess_ResetControls()
        {
            // We use the same tab for multiple processing attempts. We need to eliminate state information for each processing attempt.
            Text = ListWare.muCapTpProcessRunning;
            pbPrProgress.Visible = true;
            stPrProcess.Text = ListWare.lwLblProcessing;
            bnPrCancel.Text = ListWare.lwLblCancel;
            stPrError.Visible = false;
            bnPrCancel.Visible = true;
            bnPrClose.Visible = false;
            stPrRestart.Visible = false;
            bnPrRestart.Visible = false;
            lnkResultCodes.Visible = false;
            pbPrProcess.Value = 0;
            pbPrProcess.Maximum = 4; // Initial min. Could really represent any number of things, but will readjusted when we learn the real number. Must be > 0.
            pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL;
            SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Normal);
            ResetProcessingGrid();
            UpdateProcessingGrid(dgPrStatistics);
            tiProcessWait.Start();
            startTime = DateTime.Now;
            lastReceivedResponse = DateTime.Now;
        }

        private void tpProcess_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the page stops the watchdog. It restarts only from its own tick, so it stays
        /// stopped until the next run.
        /// </summary>
        private void tpProcess_Leave(object sender, EventArgs e)
        {
            // Stop the processing.
            tiProcessWait.Stop();
        }

        /// <summary>
        /// Asks before cancelling, and CancelAsync only requests a stop. The dialog is held in
        /// cancelForm while open so DisableProcessingControls can close it from elsewhere.
        /// </summary>
        private void bnPrCancel_Click(object sender, EventArgs e)
        {
            if (processWorker.IsBusy)
            {
                cancelForm = new QuadeVik.ExcelMessageBox(ListWare.lwPluginName, ListWare.lwCapCancel, ListWare.lwConCancel, 
                                                           QuadeVik.ExcelMessageBox.eDialogButtons.YesNo, QuadeVik.ExcelMessageBox.eSysIcons.Question);
                if (cancelForm.ShowDialog() == DialogResult.Yes)
                {
                    // Task Pane broadcasts to this (the task pane) - need to have the form that initiated the cancel close.
                    processWorker.CancelAsync();
                }
                cancelForm.Dispose();
                cancelForm = null;
            }
        }

        /// <summary>
        /// Returns to the Welcome page, which forwards to Range when the introduction is off, and
        /// hides the pane.
        /// </summary>
        private void bnPrClose_Click(object sender, EventArgs e)
        {
            // Go back to the start tab.
            tcMatchUp.SelectedTab = tpWelcome;

            // Hide the TaskPane.
            Hide();
        }

        /// <summary>
        /// Starts a new run from the Range page, keeping the current settings.
        /// </summary>
        private void bnPrRestart_Click(object sender, EventArgs e)
        {
            // Go back to the restart tab.
            tcMatchUp.SelectedTab = tpRange;
        }

        /// <summary>
        /// The timer stops first, so a modal dialog opened below does not let further ticks pile
        /// up. While processing is unfinished it refreshes the bracketed elapsed time at the start
        /// of the status text, and offers to cancel once no report has arrived for
        /// RESPONSE_WAIT_TIMEOUT ms. It restarts only while the worker is busy.
        /// </summary>
        private void tiProcessWait_Tick(object sender, EventArgs e)
        {
            tiProcessWait.Stop();

            // Check for completion.
            if (muData.ProcessingState() != MatchUpData.eProcessingState.Complete)
            {
                // Update the display timer.
                Regex r = new Regex(@"(?<TIME>\[\d{2,}:\d{2}:\d{2}\])(?<TEXT>.*)", RegexOptions.Compiled);
                // Only a leading "[hh:mm:ss]" stamp is replaced and the rest of the text is kept:
                // "[00:01:05] Processing" becomes "[00:01:06] Processing" a second later. Text
                // without a stamp is left unchanged.
                stPrProcess.Text = r.Replace(stPrProcess.Text, string.Format(@"[{0:hh\:mm\:ss}]${{TEXT}}", (DateTime.Now - startTime)));

                // No response and not complete.
                if (processWorker != null && processWorker.IsBusy)
                {
                    if ((DateTime.Now - lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT)
                    {
                        // Open a no response dialog box.
                        serviceTimeoutForm = new ServiceTimeoutForm("");
                        // Cancel asks the worker to stop. Any other answer restarts the silence
                        // count, so the prompt returns only after another full timeout.
                        if (serviceTimeoutForm.ShowDialog() == DialogResult.Cancel)
                        {
                            processWorker.CancelAsync();
                        }
                        else
                        {
                            lastReceivedResponse = DateTime.Now;
                        }
                        serviceTimeoutForm.Dispose();
                        serviceTimeoutForm = null;
                    }
                }
            }

            // Reinitialize while processing goes on.
            if (processWorker != null && processWorker.IsBusy)
                tiProcessWait.Start();
        }

        /// <summary>
        /// Closes an open cancel confirmation with a No result and disables the Cancel button, so
        /// the user is not asked again. All changes go through Invoke, so the method can be called
        /// from a thread other than the UI thread.
        /// </summary>
        public void DisableProcessingControls()
        {
            // Kill the dialog.
            if (cancelForm != null)
            {
                this.Invoke(new Action(() => cancelForm.DialogResult = DialogResult.No));
                this.Invoke(new Action(() => cancelForm.Close()));

                // Prompt once.
                this.Invoke(new Action(() => bnPrCancel.Enabled = false));
            }
        }

        #region Grid Tool Tips
        // Open a tooltip balloon over the control.
        private void dgPrStatistics_MouseEnter(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                toolTip.Dispose();
            };

            Point point = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo dghti = dgPrStatistics.HitTest(point.X, point.Y);
            if (dghti.ColumnIndex == 0 && dghti.RowIndex >= 0)
            {
                string controlName = Enum.GetName(typeof(eProcessingGridRows), dghti.RowIndex);
                toolTipControl = dgPrStatistics;
                toolTip = new ExcelToolTip(toolTipControl, ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "muTcaDgPrStatistics" + controlName),
                                                           ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "muTcoDgPrStatistics" + controlName));
                Point screenPoint = dgPrStatistics.PointToScreen(new Point(dghti.ColumnX, dghti.RowY));
                toolTip.SetBalloonPosition(screenPoint.X + dgPrStatistics.Columns[dghti.ColumnIndex].Width, screenPoint.Y + dgPrStatistics.Rows[dghti.RowIndex].Height);
                dgPrStatistics_TipRow = dghti.RowIndex;
            }
        }

        // Check if we need to reset the tooltip balloon as the user slides from one cell to another.
        private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo dghti = dgPrStatistics.HitTest(point.X, point.Y);
            if (dghti.ColumnIndex == 0)
            {
                if (dghti.RowIndex >= 0 && dghti.RowIndex != dgPrStatistics_TipRow)
                {
                    if (toolTip != null)
                    {
                        toolTip.Dispose();
                    };

                    string controlName = Enum.GetName(typeof(eProcessingGridRows), dghti.RowIndex);
                    toolTipControl = dgPrStatistics;
                    toolTip = new ExcelToolTip(toolTipControl, ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "muTcaDgPrStatistics" + controlName),
                                                               ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "muTcoDgPrStatistics" + controlName));
                    Point screenPoint = dgPrStatistics.PointToScreen(new Point(dghti.ColumnX, dghti.RowY));
                    toolTip.SetBalloonPosition(screenPoint.X + dgPrStatistics.Columns[dghti.ColumnIndex].Width, screenPoint.Y + dgPrStatistics.Rows[dghti.RowIndex].Height);
                    dgPrStatistics_TipRow = dghti.RowIndex;
                }
            }
            else
            {
                // If we're on the grid, but not on a label cell, close any tooltip.
                if (toolTip != null)
                {
                    toolTip.Dispose();
                };
                dgPrStatistics_TipRow = -1;

            }
        }

        // Close a tooltip balloon if it is still open.
        private void dgPrStatistics_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                toolTip.Dispose();
            };
            toolTip = null;
        }
        #endregion

        /// <summary>
        /// Blanks every count cell and leaves column 0, which holds the row labels.
        /// </summary>
        private void ResetProcessingGrid()
        {
            for (int row = 0; row < dgPrStatistics.Rows.Count; row++)
            {
                for (int col = 0; col < dgPrStatistics.Columns.Count; col++)
                {
                    if (col != 0)
                    {
                        dgPrStatistics.Rows[row].Cells[col].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Copies the four processing statistics into the count column, pairing each eStatNumbers
        /// value with its grid row. It runs at reset and on every progress report.
        /// </summary>
        private void UpdateProcessingGrid(DataGridView grid)
        {
            long procRecords = muData.ProcessedRecords();

            grid.Rows[(int)eProcessingGridRows.Unique].Cells[(int)eProcessingGridColumns.Records].Value = ProcessingValue(muData.ProcessingStatistics[(int)MatchUpData.eStatNumbers.Unique], procRecords);
            grid.Rows[(int)eProcessingGridRows.HasDupes].Cells[(int)eProcessingGridColumns.Records].Value = ProcessingValue(muData.ProcessingStatistics[(int)MatchUpData.eStatNumbers.HasDupes], procRecords);
            grid.Rows[(int)eProcessingGridRows.IsDupe].Cells[(int)eProcessingGridColumns.Records].Value = ProcessingValue(muData.ProcessingStatistics[(int)MatchUpData.eStatNumbers.IsDupe], procRecords);
            grid.Rows[(int)eProcessingGridRows.Empty].Cells[(int)eProcessingGridColumns.Records].Value = ProcessingValue(muData.ProcessingStatistics[(int)MatchUpData.eStatNumbers.Empty], procRecords);
        }

        /// <summary>
        /// Formats a count with thousands separators: 1234567 shows as "1,234,567".
        /// </summary>
        private string ProcessingValue(long value, long total)
        {
            return string.Format("{0:#,##0}", value);
        }

        #endregion
    }
}
