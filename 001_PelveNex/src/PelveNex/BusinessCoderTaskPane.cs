/*
 * Runs a tabbed wizard in an Excel task pane that takes the user from picking a worksheet range,
 * through options, input columns, output fields and report settings, to running business-data
 * processing on a background worker and showing its statistics. Tab headers are hidden, so tabs
 * are switched by handlers assigning tcBusinessCoder.SelectedTab, and most Enter handlers re-check
 * that inputRange still resolves and fall back to the range tab if not. User choices are written
 * into the shared bcData object on each Next click, and the process tab hands that object to the
 * worker. Account credit state arrives asynchronously: RefreshLicenseInformation starts a query,
 * the completion callback fills queryResponse and queryResult, and a one-second timer copies the
 * result into labels on the option and review tabs.
 */
using System;
using System.Web;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;

using Microsoft.Office.Core;

using QuadeVik;
using PelveNex.Resources;

using AddinExpress.XL;
using AddinExpress.MSO;

namespace PelveNex
{
	public partial class BusinessCoderTaskPane : ExcelTaskPane
	{
		/// <summary>
		/// Tags stored as LinkData on credit-balance links, so the click handlers can tell which
		/// phrase was made clickable; the first member is pinned to zero.
		/// </summary>
		private enum eBalanceLinks
		{
			NoLicense = 0,
			InvalidLicense,
			NotSignedUp,
			NoBalance
		}
		/// <summary>
		/// Rows of the statistics grid in display order; tpProcess_InitializeControls builds one
		/// grid row per name, the integer values serve as row indices, and the names are appended
		/// to resource keys for the per-row tooltips.
		/// </summary>
		private enum eProcessingGridRows
		{
			Good,
			Bad,
			Corrected,
			Empty,
			Match,
			MultipleMatch,
			NoMatch
		}
		/// <summary>
		/// Columns of the statistics grid: column 0 holds the row caption and column 1 the
		/// formatted count.
		/// </summary>
		private enum eProcessingGridColumns
		{
			Statistic,
			Address
		}
		/// <summary>
		/// Row captions indexed by eProcessingGridRows value, so this array must stay in the same
		/// order as that enum and hold at least as many entries.
		/// </summary>
		private static String[] processingGridRowLabels = new string[]
		{
			ListWare.bcLblRowGood,
			ListWare.bcLblRowBad,
			ListWare.bcLblRowCorrected,
			ListWare.bcLblRowEmpty,
			ListWare.bcLblRowMatch,
			ListWare.bcLblRowMultipleMatch,
			ListWare.bcLblRowNoMatch
		};
		/// <summary>
		/// Column header captions indexed by grid column; tpProcess_InitializeControls reads one
		/// entry per designer column, so the array needs at least as many entries as dgPrStatistics
		/// has columns.
		/// </summary>
		private static String[] processingGridColLabels = new string[]
		{
			ListWare.bcLblColStatistic,
			ListWare.bcLblColAddress
		};
		/// <summary>
		/// Milliseconds without a progress report before tiProcessWait_Tick offers the timeout
		/// dialog, computed once per instance from the settings; for example 2 retries and a
		/// timeout of 30000 give (2 + 1) * 30000 = 90000.
		/// </summary>
		private readonly int RESPONSE_WAIT_TIMEOUT = (ListWareSettings.Retries + 1) * ListWareSettings.Timeout;
		/// <summary>
		/// Interval in milliseconds at which tiLicenseQuery polls queryResult for a finished credit
		/// query.
		/// </summary>
		private const int QUERY_TIMER_INTERVAL = 1000;
		/// <summary>
		/// Interval in milliseconds of tiProcessWait, which refreshes the elapsed-time text and
		/// checks for a stalled worker.
		/// </summary>
		private const int PROCESS_WAIT_INTERVAL = 1000;
		/// <summary>
		/// Seconds that must pass after a refresh before the refresh buttons are enabled again and
		/// RefreshCredits accepts another click.
		/// </summary>
		private const int REFRESH_BUTTON_LIMIT = 30;
		/// <summary>
		/// Milliseconds between frames of the refresh-button loading animation; the same value is
		/// used as the progress bar's marquee speed.
		/// </summary>
		private const int ANIMATION_INTERVAL = 100;

		/// <summary>
		/// Add-in module instance, used here for the Excel application, the customer id, the
		/// settings pane and the WorkbookHasPanel check.
		/// </summary>
		private AddinModule addInModule = (AddinModule)AddinExpress.MSO.ADXAddinModule.CurrentInstance;
		private Microsoft.Office.Interop.Excel._Application excelApp;

		/// <summary>
		/// Holds the wizard's input field mappings, output flags, options, reporting flags and
		/// processing statistics, and performs the processing itself when the worker runs.
		/// </summary>
		private BusinessCoderData bcData = new BusinessCoderData();
		/// <summary>
		/// Workbook, sheet and range chosen on the range tab; ResetRange clears all three together,
		/// and later tabs check inputRange with IsRangeValid because the user can edit or close the
		/// workbook between steps.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Workbook inputBook = null;
		private Microsoft.Office.Interop.Excel.Worksheet inputSheet = null;
		private Microsoft.Office.Interop.Excel.Range inputRange = null;
		/// <summary>
		/// Column count of inputRange when it was last seen; SheetChange compares the live count
		/// with it to notice inserted or deleted columns.
		/// </summary>
		private int inputRangeColumns;

		/// <summary>
		/// Issues the asynchronous customer-information query whose result
		/// CustomerInfoCompletedCallback receives.
		/// </summary>
		private TokenServer tokenServer = new TokenServer();
		/// <summary>
		/// Manages the collapsible sections of the output tab.
		/// </summary>
		private ExpandoGroup exOutput = new ExpandoGroup();
		/// <summary>
		/// Polls until queryResult leaves Unknown, then pushes the result into the credit labels
		/// and stops itself.
		/// </summary>
		private Timer tiLicenseQuery = new Timer();

		/// <summary>
		/// Trimmed license last passed to RefreshLicenseInformation; a non-forced refresh with the
		/// same license does not query again.
		/// </summary>
		private String lastLicense = "";
		/// <summary>
		/// Outcome of the latest credit query; Unknown means a query is in flight or none has run,
		/// and both the refresh animation and the polling timer rely on that meaning.
		/// </summary>
		private TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;
		/// <summary>
		/// Parsed reply of the latest query, or null before the first reply or when parsing yielded
		/// nothing; read for credit totals, customer id and cost estimates.
		/// </summary>
		private QueryCustomerInfo.QueryCustomerInfoResp queryResponse = null;
		/// <summary>
		/// Animation state for the refresh buttons: the frame dimension and frame count are read at
		/// load from bnOptRefresh's image, and aniFrame is the next frame to show.
		/// </summary>
		private FrameDimension aniDimension;
		private int aniFrame;
		private int aniFrames;
		/// <summary>
		/// Drives the loading animation and the re-enabling of both refresh buttons while the
		/// option or review tab is shown.
		/// </summary>
		private Timer tiRefreshAnimation = new Timer();
		/// <summary>
		/// Starts exactly REFRESH_BUTTON_LIMIT seconds in the past, so any check made after
		/// construction already sees more than 30 seconds elapsed and the first refresh is allowed
		/// at once.
		/// </summary>
		private DateTime lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);

		/// <summary>
		/// Set once the cost tooltips have been rewritten, so UpdateOperationToolTipText does its
		/// work for the first successful credit reply only.
		/// </summary>
		private bool toolTipCostsUpdated = false;
		/// <summary>
		/// Re-entry guard for cbOptCheck_CheckedChanged, which sets Checked itself and would
		/// otherwise run its body again from its own change.
		/// </summary>
		private bool cbOptOperation_Checking = false;

		/// <summary>
		/// Token from the last successful reservation, set just before processing starts.
		/// </summary>
		String lastToken = "";
		/// <summary>
		/// False until the input tab is entered for the current range; while false, a new range
		/// selection may load fields from a report sheet or guess them afresh, and once true it
		/// only adjusts the positions of the fields already chosen.
		/// </summary>
		private bool inputTabEntered = false;

		/// <summary>
		/// Tracks whether the pane is hidden; set by the before-show and after-hide events and read
		/// by the minimized-window check.
		/// </summary>
		public bool TaskPaneHidden = true;

		/// <summary>
		/// Timeout dialog currently shown by tiProcessWait_Tick, or null; the progress and
		/// completion handlers close it through AbortDialog.
		/// </summary>
		private ServiceTimeoutForm serviceTimeoutForm;
		private Timer tiProcessWait = new Timer();
		/// <summary>
		/// Worker running the current processing pass; WorkbookBeforeClose, the cancel button and
		/// the watchdog timer check its IsBusy.
		/// </summary>
		private BackgroundWorker processWorker;
		/// <summary>
		/// Time of the last progress report, the baseline the watchdog measures
		/// RESPONSE_WAIT_TIMEOUT against.
		/// </summary>
		private DateTime lastReceivedResponse;
		/// <summary>
		/// Time processing started, used for the elapsed time in the status text.
		/// </summary>
		private DateTime startTime;

		/// <summary>
		/// Designer container released in Dispose; the controls declared below are created and laid
		/// out by InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TabControl tcBusinessCoder;
		private TabPage tpWelcome;
		private TableLayoutPanel pnWelText;
		private Label stWelIntroduction4;
		private Label stWelIntroduction3;
		private Label stWelIntroduction2;
		private Button bnWelIntroduction;
		private Label stWelIntroduction1;
		private CheckBox cbWelDontShow;
		private LinkLabel llWelFeedback;
		private Panel pnWelButtons;
		private Button bnWelNext;
		private Button bnWelHelp;
		private TabPage tpRange;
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
		private TableLayoutPanel pnRgError;
		private PictureBox pbRgError;
		private Label stRgError;
		private Panel pnRgButtons;
		private Button bnRgHelp;
		private Button bnRgNext;
		private TabPage tpOption;
		private TableLayoutPanel pnOptText;
		private LinkLabel llOptCreditBalance;
		private LinkLabel llOptCreditUsage;
		private Button bnOptRefresh;
		private Label stOptCreditApproximation;
		private Label stOptCreditBalance;
		private Label stOptCreditUsage;
		private Label stOptOperation3;
		private CheckBox cbOptDominantBusiness;
		private Label stOptOperation1;
		private TableLayoutPanel pnOptCreditError;
		private PictureBox pbOptCreditError;
		private Label stOptCreditError;
		private Panel pnOptButtons;
		private Button bnOptHelp;
		private Button bnOptPrevious;
		private Button bnOptNext;
		private TabPage tpInput;
		private TableLayoutPanel pnInText;
		private Label stInInput2;
		private Label stInInput1;
		private ExcelFieldCombobox cbInState;
		private ExcelFieldCombobox cbInCity;
		private ExcelFieldCombobox cbInAddress2;
		private ExcelFieldCombobox cbInAddress1;
		private Label stInAddress;
		private Label stInAddress1;
		private Label stInCity;
		private Label stInAddress2;
		private Label stInState;
		private Label stInCompany;
		private ExcelFieldCombobox cbInCompany;
		private Label stInZipCode;
		private ExcelFieldCombobox cbInZipCode;
		private ExcelFieldCombobox cbInCountry;
		private Label stInCountry;
		private TableLayoutPanel pnInError;
		private PictureBox pbInError;
		private Label stInError;
		private Panel pnInButtons;
		private Button bnInHelp;
		private Button bnInPrevious;
		private Button bnInNext;
		private TabPage tpOutput;
		private TableLayoutPanel pnOutText;
		private Label stOutXGeoLocation;
		private Label stOutXSicCodes;
		private Label stOutXBusinessInfo;
		private Label stOutXAddress;
		private CheckBox cbOutUrl;
		private CheckBox cbOutPhone;
		private Label stOutBusinessInfo;
		private CheckBox cbOutMak;
		private CheckBox cbOutPlaceCode;
		private CheckBox cbOutPlaceName;
		private CheckBox cbOutCountyName;
		private CheckBox cbOutGeoLocation;
		private Label stOutGeoLocation;
		private CheckBox cbOutNaicsDesc2;
		private CheckBox cbOutNaics2;
		private CheckBox cbOutSicDesc2;
		private CheckBox cbOutSic2;
		private CheckBox cbOutSic1;
		private Label stOutSicCodes;
		private Label stOutOutput2;
		private Label stOutOutput1;
		private CheckBox cbOutZipCode;
		private CheckBox cbOutState;
		private CheckBox cbOutCity;
		private CheckBox cbOutAddress2;
		private CheckBox cbOutAddress1;
		private Label stOutAddress;
		private CheckBox cbOutCompany;
		private CheckBox cbOutNaicsDesc1;
		private CheckBox cbOutNaics1;
		private CheckBox cbOutSicDesc1;
		private CheckBox cbOutStockTicker;
		private TableLayoutPanel pnOutError;
		private PictureBox pbOutError;
		private Label stOutError;
		private Panel pnOutButtons;
		private Button bnOutHelp;
		private Button bnOutPrevious;
		private Button bnOutNext;
		private TabPage tpReport;
		private TableLayoutPanel pnRptText;
		private CheckBox cbRptCreditConsumption;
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
		private RadioButton rbRptOverwriteExisting;
		private CheckBox cbRptSuppressZeros;
		private Panel pnRptButtons;
		private Button bnRptHelp;
		private Button bnRptPrevious;
		private Button bnRptNext;
		private TabPage tpReview;
		private TableLayoutPanel pnRvText;
		private LinkLabel llRvCreditApproximation;
		private LinkLabel llRvMaxUsage;
		private Label stRvMaxUsage;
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
		private TableLayoutPanel pnRvError;
		private PictureBox pbRvError;
		private Label stRvError;
		private Panel pnRvButtons;
		private Button bnRvProcess;
		private Button bnRvHelp;
		private Button bnRvPrevious;
		private TabPage tpProcess;
		private TableLayoutPanel pnPrText;
		private Button bnPrRestart;
		private Label stPrRestart;
		private Label stPrAction;
		private PictureBox pbPrProgress;
		private ProgressBar pbPrProcess;
		private DataGridView dgPrStatistics;
		private Label stPrError;
		private Label stPrProcess;
		private Panel pnPrButtons;
		private Button bnPrCancel;
		private Button bnPrClose;
		private ExcelFieldCombobox cbInMak;
		private ExcelFieldCombobox cbInStockTicker;
		private ExcelFieldCombobox cbInUrl;
		private ExcelFieldCombobox cbInPhone;
		private Label stInMak;
		private Label stInStockTicker;
		private Label stInUrl;
		private Label stInPhone2;
		private Label stInPhone1;
		private Label stInWebSite;
		private Label stInIdentifiers;
		private CheckBox cbOutSales;
		private CheckBox cbOutEmployees;
		private CheckBox cbOutLocationType;
		private CheckBox cbOutNaicsDesc3;
		private CheckBox cbOutNaics3;
		private CheckBox cbOutSicDesc3;
		private CheckBox cbOutSic3;
		private Label stOutCensus;
		private Label stOutXCensus;
		private Label stOutXIdentifiers;
		private Label stOutIdentifiers;
		private DataGridViewTextBoxColumn dcProcess;
		private DataGridViewTextBoxColumn dcAddress;
		private Label stOutPhoneFormat;
		private ComboBox cbOutPhoneFormat;
		private CheckBox cbOutGeoLink;
		private ComboBox cbOutGeoLinkType;
		private Label stPrMap;
		private Button bnPrMap;
		private CheckBox cbOptCheck;
		private Label stOptOperation2;
		private ComboBox cbOutCensusFIPS;
		private CheckBox cbOutMek;
		private CheckBox cbOutFIPS;
		private LinkLabel lnkResultCodes;
		private CheckBox cbOutDeliveryIndicator;
		private LinkLabel llOpCreditApproximation;

		/// <summary>
		/// Returns the customer id from the latest credit reply, or an empty string while no reply
		/// has been parsed.
		/// </summary>
		public String GetCustomerId()
		{
			String customerId = String.Empty;

			if (this.queryResponse != null)
				customerId = this.queryResponse.CustomerId;

			return customerId;
		}


		/// <summary>
		/// Runs after the base pane is set up. The zero-width, one-pixel-high fixed tab items in
		/// button style hide the tab strip, so tabs are switched by code setting SelectedTab. Each
		/// tab's controls are prepared before the starting tab is chosen, because selecting a tab
		/// raises its Enter handler, which reads those controls.
		/// </summary>
		private void BusinessCoderTaskPane_Load(object sender, EventArgs e)
		{
			// Make task pane tabs invisible
			tcBusinessCoder.ItemSize = new Size(  0, 1 );
			tcBusinessCoder.SizeMode = TabSizeMode.Fixed;
			tcBusinessCoder.Appearance = TabAppearance.Buttons;

			// The frame count of the button's initial image bounds the frame index that
			// UpdateAnimation cycles through.
			aniDimension = new FrameDimension(bnOptRefresh.Image.FrameDimensionsList[0]);
			aniFrames = bnOptRefresh.Image.GetFrameCount(aniDimension);
			aniFrame = 0;

			// We start off with no range
			inputRange = null;

			// Initialize all of the Excel task panes
			tpWelcome_InitializeControls();
			tpRange_InitializeControls();
			tpOption_InitializeControls();
			tpInput_InitializeControls();
			tpOutput_InitializeControls();
			tpReport_InitializeControls();
			tpReview_InitializeControls();
			tpProcess_InitializeControls();

			// Conditionally select the starting tab
			tcBusinessCoder.SelectedTab = ListWareSettings.BusinessCoder.ShowIntroduction ? tpWelcome : tpRange;

			// Check for news
			ListwareNewsForm.CheckForNews();

			// Check for updates
			ListWareAutoUpdate.CheckForUpdates();

			// Get the credit balance
			RefreshLicenseInformation(ListWareSettings.License, false);

		}

		/// <summary>
		/// Each activation shows the introduction dialog to a user with no license, once, guarded
		/// by a saved flag; the license refresh that follows queries the server only when the
		/// license text changed since the last call, and the tooltip setting is re-read.
		/// </summary>
		private void BusinessCoderTaskPane_Activated(object sender, EventArgs e)
		{
			if (ListWareSettings.License.Trim() == "" && !ListWareSettings.ShowedIntroductionForm)
			{
				ListWareSettings.ShowedIntroductionForm = true;
				using (IntroductionForm form = new IntroductionForm())
				{
					form.ShowDialog();
				}
			}

			RefreshLicenseInformation(ListWareSettings.License, false);
			displayToolTips = ListWareSettings.ToolTips;
		}

		/// <summary>
		/// Wires the three timers without starting them: tiLicenseQuery is started by
		/// RefreshLicenseInformation, tiRefreshAnimation by the option and review tabs, and
		/// tiProcessWait by tpProcess_ResetControls. The tooltip table pairs each control with its
		/// caption and body resource strings; the statistics grid gets its own mouse handlers
		/// because its tips depend on the row under the pointer.
		/// </summary>
		public BusinessCoderTaskPane()
		{
			// Keep a reference to current Excel instance
			this.excelApp = this.addInModule.ExcelApp;

			InitializeComponent();

			// Initialize License Query Timer
			tiLicenseQuery.Tick += new EventHandler(tiLicenseQuery_Tick);
			tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;

			// Initialize Processing Wait Timer
			tiProcessWait.Tick += new EventHandler(tiProcessWait_Tick);
			tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;

			// Initialize Refresh Tick
			tiRefreshAnimation.Tick += new EventHandler(tiRefreshAnimation_Tick);
			tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

			// Full initialization done in Load() event after base class is initialized
			ControlToolTipInfo[] ci = new ControlToolTipInfo[]
			{
				new ControlToolTipInfo(bnRgRange, ListWare.bcTcaBnRgRange, ListWare.bcTcoBnRgRange),
				new ControlToolTipInfo(stRgError, ListWare.bcTcaStRgError, ListWare.bcTcoStRgError),
				new ControlToolTipInfo(cbOptCheck, ListWare.bcTcaCbOptCheck, ListWare.bcTcoCbOptCheck),
				new ControlToolTipInfo(cbOptDominantBusiness, ListWare.bcTcaCbOptDominantBusiness, ListWare.bcTcoCbOptDominantBusiness),
				new ControlToolTipInfo(cbInCompany, ListWare.bcTcaCbInCompany, ListWare.bcTcoCbInCompany),
				new ControlToolTipInfo(cbInAddress1, ListWare.bcTcaCbInAddress1, ListWare.bcTcoCbInAddress1),
				new ControlToolTipInfo(cbInAddress2, ListWare.bcTcaCbInAddress2, ListWare.bcTcoCbInAddress2),
				new ControlToolTipInfo(cbInCity, ListWare.bcTcaCbInCity, ListWare.bcTcoCbInCity),
				new ControlToolTipInfo(cbInState, ListWare.bcTcaCbInState, ListWare.bcTcoCbInState),
				new ControlToolTipInfo(cbInZipCode, ListWare.bcTcaCbInZipCode, ListWare.bcTcoCbInZipCode),
				new ControlToolTipInfo(cbInCountry, ListWare.bcTcaCbInCountry, ListWare.bcTcoCbInCountry),
				new ControlToolTipInfo(cbInPhone, ListWare.bcTcaCbInPhone, ListWare.bcTcoCbInPhone),
				new ControlToolTipInfo(cbInUrl, ListWare.bcTcaCbInUrl, ListWare.bcTcoCbInUrl),
				new ControlToolTipInfo(cbInStockTicker, ListWare.bcTcaCbInStockTicker, ListWare.bcTcoCbInStockTicker),
				new ControlToolTipInfo(cbInMak, ListWare.bcTcaCbInMak, ListWare.bcTcoCbInMak),
				new ControlToolTipInfo(stOutAddress, ListWare.bcTcaStOutAddress, ListWare.bcTcoStOutAddress),
				new ControlToolTipInfo(stOutXAddress, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutCompany, ListWare.bcTcaCbOutCompany, ListWare.bcTcoCbOutCompany),
				new ControlToolTipInfo(cbOutAddress1, ListWare.bcTcaCbOutAddress1, ListWare.bcTcoCbOutAddress1),
				new ControlToolTipInfo(cbOutAddress2, ListWare.bcTcaCbOutAddress2, ListWare.bcTcoCbOutAddress2),
				new ControlToolTipInfo(cbOutCity, ListWare.bcTcaCbOutCity, ListWare.bcTcoCbOutCity),
				new ControlToolTipInfo(cbOutState, ListWare.bcTcaCbOutState, ListWare.bcTcoCbOutState),
				new ControlToolTipInfo(cbOutZipCode, ListWare.bcTcaCbOutZipCode, ListWare.bcTcoCbOutZipCode),
				new ControlToolTipInfo(cbOutDeliveryIndicator, ListWare.bcTcaCbOutDeliveryIndicator, ListWare.bcTcoCbOutDeliveryIndicator),
				new ControlToolTipInfo(stOutBusinessInfo, ListWare.bcTcaStOutBusinessInfo, ListWare.bcTcoStOutBusinessInfo),
				new ControlToolTipInfo(stOutXBusinessInfo, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutPhone, ListWare.bcTcaCbOutPhone, ListWare.bcTcoCbOutPhone),
				new ControlToolTipInfo(cbOutPhoneFormat, ListWare.bcTcaCbOutPhoneFormat, ListWare.bcTcoCbOutPhoneFormat),
				new ControlToolTipInfo(cbOutUrl, ListWare.bcTcaCbOutUrl, ListWare.bcTcoCbOutUrl),
				new ControlToolTipInfo(cbOutStockTicker, ListWare.bcTcaCbOutStockTicker, ListWare.bcTcoCbOutStockTicker),
				new ControlToolTipInfo(cbOutLocationType, ListWare.bcTcaCbOutLocationType, ListWare.bcTcoCbOutLocationType),
				new ControlToolTipInfo(cbOutEmployees, ListWare.bcTcaCbOutEmployees, ListWare.bcTcoCbOutEmployees),
				new ControlToolTipInfo(cbOutSales, ListWare.bcTcaCbOutSales, ListWare.bcTcoCbOutSales),
				new ControlToolTipInfo(stOutSicCodes, ListWare.bcTcaStOutSicCodes, ListWare.bcTcoStOutSicCodes),
				new ControlToolTipInfo(stOutXSicCodes, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutSic1, ListWare.bcTcaCbOutSic1, ListWare.bcTcoCbOutSic1),
				new ControlToolTipInfo(cbOutSicDesc1, ListWare.bcTcaCbOutSicDesc1, ListWare.bcTcoCbOutSicDesc1),
				new ControlToolTipInfo(cbOutNaics1, ListWare.bcTcaCbOutNaics1, ListWare.bcTcoCbOutNaics1),
				new ControlToolTipInfo(cbOutNaicsDesc1, ListWare.bcTcaCbOutNaicsDesc1, ListWare.bcTcoCbOutNaicsDesc1),
				new ControlToolTipInfo(cbOutSic2, ListWare.bcTcaCbOutSic2, ListWare.bcTcoCbOutSic2),
				new ControlToolTipInfo(cbOutSicDesc2, ListWare.bcTcaCbOutSicDesc2, ListWare.bcTcoCbOutSicDesc2),
				new ControlToolTipInfo(cbOutNaics2, ListWare.bcTcaCbOutNaics2, ListWare.bcTcoCbOutNaics2),
				new ControlToolTipInfo(cbOutNaicsDesc2, ListWare.bcTcaCbOutNaicsDesc2, ListWare.bcTcoCbOutNaicsDesc2),
				new ControlToolTipInfo(cbOutSic3, ListWare.bcTcaCbOutSic3, ListWare.bcTcoCbOutSic3),
				new ControlToolTipInfo(cbOutSicDesc3, ListWare.bcTcaCbOutSicDesc3, ListWare.bcTcoCbOutSicDesc3),
				new ControlToolTipInfo(cbOutNaics3, ListWare.bcTcaCbOutNaics3, ListWare.bcTcoCbOutNaics3),
				new ControlToolTipInfo(cbOutNaicsDesc3, ListWare.bcTcaCbOutNaicsDesc3, ListWare.bcTcoCbOutNaicsDesc3),
				new ControlToolTipInfo(stOutGeoLocation, ListWare.bcTcaStOutGeoLocation, ListWare.bcTcoStOutGeoLocation),
				new ControlToolTipInfo(stOutXGeoLocation, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutGeoLocation, ListWare.bcTcaCbOutGeoLocation, ListWare.bcTcoCbOutGeoLocation),
				new ControlToolTipInfo(cbOutGeoLink, ListWare.bcTcaCbOutGeoLink, ListWare.bcTcoCbOutGeoLink),
				new ControlToolTipInfo(cbOutGeoLinkType, ListWare.bcTcaCbOutGeoLinkType, ListWare.bcTcoCbOutGeoLinkType),
				new ControlToolTipInfo(stOutCensus, ListWare.bcTcaStOutCensus, ListWare.bcTcoStOutCensus),
				new ControlToolTipInfo(stOutXCensus, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutCountyName, ListWare.bcTcaCbOutCountyName, ListWare.bcTcoCbOutCountyName),
				new ControlToolTipInfo(cbOutFIPS, ListWare.bcTcaCbOutCensusFIPS, ListWare.bcTcoCbOutCensusFIPS),
				new ControlToolTipInfo(cbOutCensusFIPS, ListWare.bcTcaCbOutCensusFIPS, ListWare.bcTcoCbOutCensusFIPS),
				new ControlToolTipInfo(cbOutPlaceName, ListWare.bcTcaCbOutPlaceName, ListWare.bcTcoCbOutPlaceName),
				new ControlToolTipInfo(cbOutPlaceCode, ListWare.bcTcaCbOutPlaceCode, ListWare.bcTcoCbOutPlaceCode),
				new ControlToolTipInfo(stOutIdentifiers, ListWare.bcTcaStOutIdentifiers, ListWare.bcTcoStOutIdentifiers),
				new ControlToolTipInfo(stOutXIdentifiers, ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus),
				new ControlToolTipInfo(cbOutMak, ListWare.bcTcaCbOutMak, ListWare.bcTcoCbOutMak),
				new ControlToolTipInfo(cbOutMek, ListWare.bcTcaCbOutMek, ListWare.bcTcoCbOutMek),
				new ControlToolTipInfo(cbRptCreateReport, ListWare.bcTcaCbRptCreateReport, ListWare.bcTcoCbRptCreateReport),
				new ControlToolTipInfo(rbRptOverwriteExisting, ListWare.bcTcaRbRptOverwriteExisting, ListWare.bcTcoRbRptOverwriteExisting),
				new ControlToolTipInfo(rbRptInsertNew, ListWare.bcTcaRbRptInsertNew, ListWare.bcTcoRbRptInsertNew),
				new ControlToolTipInfo(cbRptSettings, ListWare.bcTcaCbRptSettings, ListWare.bcTcoCbRptSettings),
				new ControlToolTipInfo(cbRptCreditConsumption, ListWare.bcTcaCbRptCreditConsumption, ListWare.bcTcoCbRptCreditConsumption),
				new ControlToolTipInfo(cbRptInputOutputFields, ListWare.bcTcaCbRptInputOutputFields, ListWare.bcTcoCbRptInputOutputFields),
				new ControlToolTipInfo(cbRptProcessingStatistics, ListWare.bcTcaCbRptProcessingStatistics, ListWare.bcTcoCbRptProcessingStatistics),
				new ControlToolTipInfo(cbRptPieCharts, ListWare.bcTcaCbRptPieCharts, ListWare.bcTcoCbRptPieCharts),
				new ControlToolTipInfo(cbRptDistributionMap, ListWare.bcTcaCbRptDistributionMap, ListWare.bcTcoCbRptDistributionMap),
				new ControlToolTipInfo(cbRptResultCodes, ListWare.bcTcaCbRptResultCodes, ListWare.bcTcoCbRptResultCodes),
				new ControlToolTipInfo(cbRptSuppressZeros, ListWare.bcTcaCbRptSuppressZeros, ListWare.bcTcoCbRptSuppressZeros),
				new ControlToolTipInfo(bnPrRestart, ListWare.bcTcaBnPrRestart, ListWare.bcTcoBnPrRestart)
			};
			// Registers every caption and body pair with the base pane in one call.
			this.SetToolTipInfo(ci);

			// Per-row grid tooltips are managed by these three handlers rather than by the table
			// above.
			dgPrStatistics.MouseEnter += new System.EventHandler(dgPrStatistics_MouseEnter);
			dgPrStatistics.MouseLeave += new System.EventHandler(dgPrStatistics_MouseLeave);
			dgPrStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(dgPrStatistics_MouseMove);
		}

		/// <summary>
		/// Waits for the asynchronous query to set queryResult; the labels are updated from this
		/// timer, and the timer stops after the first result that is not Unknown.
		/// </summary>
		private void tiLicenseQuery_Tick(object sender, EventArgs e)
		{
			if (queryResult != TokenServer.eTokenServerResult.Unknown)
			{
				UpdateCreditInformation();
				tiLicenseQuery.Stop();
			}
		}

		/// <summary>
		/// Advances both refresh buttons on one tick; since each call steps aniFrame, the two
		/// buttons show consecutive frames.
		/// </summary>
		private void tiRefreshAnimation_Tick(object sender, EventArgs e)
		{
			UpdateAnimation(bnOptRefresh);
			UpdateAnimation(bnRvRefresh);
		}

		/// <summary>
		/// While a query is pending the button shows the next loading frame and is disabled;
		/// otherwise it shows the refresh image and is enabled only after more than
		/// REFRESH_BUTTON_LIMIT seconds since the last refresh. Any exception raised while changing
		/// the image is swallowed, leaving the button as it was.
		/// </summary>
		private void UpdateAnimation(Button button)
		{
			try
			{
				if (queryResult == TokenServer.eTokenServerResult.Unknown)
				{
					// The image is retrieved as a copy so we can select the current frame without 
					// disturbing any other instance of the object
					button.Image = Properties.Resources.loading;
					button.Image.SelectActiveFrame(aniDimension, aniFrame);
					button.Enabled = false;
					button.Refresh();
					// The index wraps with modulo, e.g. with 8 frames the index 7 becomes (7 + 1)
					// % 8 = 0.
					aniFrame = (aniFrame + 1) % aniFrames;
				}
				else
				{
					if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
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
			}
			catch { }
		}

		/// <summary>
		/// Help for the pane as a whole opens the same help page as the welcome tab's help button.
		/// </summary>
		public override void DisplayHelp() 
		{
			ExecuteLink(ListWare.urlBusinessCoderHelp);
		}

		/// <summary>
		/// Keeps the pane from showing when the add-in module reports no panel for the workbook, or
		/// when the pane was hidden and Excel is minimized; otherwise records that the pane is now
		/// shown.
		/// </summary>
		private void BusinessCoderTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
		{
			if (!addInModule.WorkbookHasPanel())
			{
				this.Visible = false;
				return;
			}
			if (TaskPaneHidden && excelApp.WindowState == Microsoft.Office.Interop.Excel.XlWindowState.xlMinimized)
			{
				this.Visible = false;
				return;
			}
			TaskPaneHidden = false;
		}

		/// <summary>
		/// Paired with the before-show handler so the minimized-window check knows the pane was
		/// hidden.
		/// </summary>
		private void BusinessCoderTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
		{
			TaskPaneHidden = true;
		}
	
		/// <summary>
		/// When a workbook opens and the remembered range no longer resolves, both the range and
		/// bcData are reset and the wizard returns to the range tab, unless the welcome tab is
		/// showing.
		/// </summary>
		public override void WorkbookOpen(object sender, Object hostObj)
		{
			// Workbook is now ready to accept the plugin
			if (!ExcelDataStore.IsRangeValid(this.inputRange))
			{
				ResetRange();
				this.bcData.Reset();
				if (tcBusinessCoder.SelectedTab != tpWelcome)
					tcBusinessCoder.SelectedTab = tpRange;
			}
		}

		/// <summary>
		/// Asks before a close that would interrupt a busy worker, and only while the process tab
		/// is selected; No cancels Excel's close, Yes requests worker cancellation and lets the
		/// close go on.
		/// </summary>
		public override void WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
		{
			// If user is closing the Excel window
			if (tcBusinessCoder.SelectedTab == tpProcess && this.processWorker != null && this.processWorker.IsBusy)
			{
				using (XPThemes.Enable)
				{ 
					if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, String.Format(ListWare.lwCapClosing, ListWare.lwShortPluginName), String.Format(ListWare.lwConClosing, ListWare.lwPluginName)) == DialogResult.No)
					{
						e.Cancel = true;
						return;
					}
					processWorker.CancelAsync();
				}
			}
		}

		/// <summary>
		/// Keeps field mappings in step with column edits inside the chosen range. The range object
		/// widens or narrows when columns are inserted or deleted inside it, so comparing its live
		/// column count with inputRangeColumns tells which case happened, e.g. 5 stored and 6 now
		/// means an insert.
		/// </summary>
		public override void SheetChange(object sender, Object sheet, Object range)
		{
			// Early exit if we don't currently have an active range
			if (!ExcelDataStore.IsRangeValid(this.inputRange))
				return;

			if (this.inputRange.Columns.Count > this.inputRangeColumns && range != null)
			{
				// An insert shifts the mapped fields, and the input combos are rebuilt by text so
				// each still names the same heading; the stored width is then updated so the next
				// change compares against the new width.
				this.bcData.AdjustForInsertedColumn(this.inputRange, (Microsoft.Office.Interop.Excel.Range)range);
				this.inputRangeColumns = this.inputRange.Columns.Count;
				if (tcBusinessCoder.SelectedTab == tpInput)
					UpdateInputComboboxes(false);
			}
			else if (this.inputRange.Columns.Count < this.inputRangeColumns && range != null)
			{
				// After a delete, AdjustForDeletedColumn returning false leads to the
				// columns-deleted notice, shown only on the welcome or output tabs; the combos are
				// rebuilt by text and the stored width is updated last.
				if (!this.bcData.AdjustForDeletedColumn(this.inputRange, (Microsoft.Office.Interop.Excel.Range)range))
				{
					if (tcBusinessCoder.SelectedTab == tpWelcome || tcBusinessCoder.SelectedTab == tpOutput) // Don't display when user is selecting, that's annoying
						ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapColumnsDeleted, ListWare.lwConColumnsDeleted);
				}

				if (tcBusinessCoder.SelectedTab == tpInput)
					UpdateInputComboboxes(false);
				
				this.inputRangeColumns = this.inputRange.Columns.Count;
			}
			else if (range != null)
			{
				// Check for changes to header row
				if ((this.bcData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow && ((Microsoft.Office.Interop.Excel.Range)range).Row == 1) ||
					(this.bcData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((Microsoft.Office.Interop.Excel.Range)range).Row == this.inputRange.Row))
				{
					// An edit that leaves the width unchanged is checked against the heading row
					// only: row 1 of the sheet when headings come from the first sheet row, or the
					// first row of the range when they come from the range. The combos are rebuilt
					// by position so each keeps its column while its caption changes.
					this.bcData.RefreshChangedHeadings(this.inputSheet, this.inputRange);

					if (tcBusinessCoder.SelectedTab == tpInput)
						UpdateInputComboboxes(true);
				}

			}
		}

		/// <summary>
		/// Selection changes matter only on the range tab, where they refresh the different-range
		/// warning.
		/// </summary>
		public override void SheetSelectionChange(object sender, Object sheet, Object range)
		{
			if (tcBusinessCoder.SelectedTab == tpRange)
				tpRange_SheetSelectionChange(sender, sheet, range);
		}

		/// <summary>
		/// Starts a new credit query when the trimmed license is non-empty and differs from the
		/// last one, or whenever forceRefresh is set; the single | evaluates both sides, which has
		/// no side effect here. queryResult is reset to Unknown first so the timer and animation
		/// treat the query as pending.
		/// </summary>
		private void RefreshLicenseInformation(String license, bool forceRefresh)
		{
			if ((license.Trim() != "" && license.Trim() != lastLicense) | forceRefresh)
			{
				queryResult = TokenServer.eTokenServerResult.Unknown;
				// A query that cannot be started is marked Connectivity straight away, so the
				// timer reports it on its next tick instead of waiting.
				if (!tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.BUSINESSCODERALL, new TokenServer.QueryCustomerInfoCompleted(CustomerInfoCompletedCallback)))
					queryResult = TokenServer.eTokenServerResult.Connectivity;

				tiLicenseQuery.Start();
			}
			// The last license is recorded on every call, including calls that start no query.
			lastLicense = license.Trim();
		}

		/// <summary>
		/// Completion callback of the query: the reply is parsed, a null parse becomes
		/// InternalError, and CustomerNotFound may be adjusted. queryResponse is assigned before
		/// queryResult because tiLicenseQuery reacts to queryResult leaving Unknown and then reads
		/// queryResponse.
		/// </summary>
		private void CustomerInfoCompletedCallback(Object sender, DownloadStringCompletedEventArgs e)
		{
			queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);
			TokenServer.eTokenServerResult queryResultTemp = queryResponse == null ? TokenServer.eTokenServerResult.InternalError : TokenServer.ConvertToResultEnum(queryResponse.Result);
			queryResult = AdjustServerResult(queryResultTemp, queryResponse);

			// The customer id, empty when there is no reply, is passed to the module and to the
			// survey form handler after each completed query.
			addInModule.CustomerId = GetCustomerId();
			SurveyFormHandler.ShowSurveyForm(addInModule.CustomerId);
		}

		/// <summary>
		/// A CustomerNotFound result with a reply becomes UsingFullService when the reply's
		/// web-service modes include the BusinessCoder_Listware bit, so UpdateCreditInformation
		/// shows a subscription level instead of the sign-up link; every other result, and
		/// CustomerNotFound without a reply, is returned unchanged.
		/// </summary>
		private TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt, QueryCustomerInfo.QueryCustomerInfoResp resp)
		{
			if (rslt == TokenServer.eTokenServerResult.CustomerNotFound && resp != null)
			{
				TokenServer.eProcessingModes webModes = TokenServer.UsesWebServices(resp);
				if ((webModes & TokenServer.eProcessingModes.BusinessCoder_Listware) == 0)
					return TokenServer.eTokenServerResult.CustomerNotFound;
				else
					return TokenServer.eTokenServerResult.UsingFullService;
			}
			else
				return rslt;
		}

		/// <summary>
		/// Mirrors queryResult into the matching labels on both the option and review tabs, which
		/// are assigned in pairs, then rebuilds the link areas because each case changes the link
		/// text. It runs from the polling timer, after a range selection, and on entering the range
		/// and review tabs.
		/// </summary>
		private void UpdateCreditInformation()
		{
			switch (queryResult)
			{
				case TokenServer.eTokenServerResult.NoError:
				case TokenServer.eTokenServerResult.UsingCredits:
					{
						long estCredits;
						long maxCredits;
						// The estimate uses the number of rows bcData will process in the current
						// range; when showEstimate is true the usage text is shown as an estimate
						// and maxCredits is shown beside it on the review tab.
						bool showEstimate = TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.BUSINESSCODERALL, queryResponse, bcData.ProcessingRows(inputRange), out estCredits, out maxCredits);

						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
						// The balance is formatted with thousands separators, e.g. 12345 becomes
						// "12,345", followed by the no-balance link phrase, which
						// SetCreditBalanceLinkArea turns into a purchase link.
						llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0:#,##0} {1}", queryResponse.TotalCredits, ListWare.lwStatusNoBalanceLink);
						// Credit usage estimate
						if (showEstimate)
						{
							llOptCreditUsage.Text = llRvCreditUsage.Text = String.Format(ListWare.lwStatusEstimateFormat, estCredits);
							llRvMaxUsage.Text = String.Format("{0:#,##0}", maxCredits);
						}
						else
							llOptCreditUsage.Text = llRvCreditUsage.Text = estCredits.ToString();
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = showEstimate;
						// The approximation link and the maximum-usage row appear only when the
						// usage figure is an estimate.
						stRvMaxUsage.Visible = llRvMaxUsage.Visible = showEstimate;
						// Credit balance error
						if (queryResponse.TotalCredits < estCredits)
						{
							// A balance below the estimate, e.g. 500 against 1200, raises the
							// no-credits warning on both tabs; otherwise any earlier warning is
							// cleared.
							SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.bcNtyWarningNoCredits);
							SetWarningControls(pbRvError, stRvError, ListWare.bcNtyWarningNoCredits);
						}
						else
						{
							SetWarningControls(pbOptCreditError, stOptCreditError, "");
							SetWarningControls(pbRvError, stRvError, "");
						}
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						// Cost tooltips need a real reply, so they are refreshed from this
						// successful case only.
						UpdateOperationToolTipText(queryResponse);
						break;
					}
				// Subscription customers see their subscription level instead of a balance, usage
				// shown as not available, and no warning.
				case TokenServer.eTokenServerResult.UsingFullService:
					{
						TokenServer.eProcessingModes webMode = TokenServer.UsesWebServices(queryResponse);

						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusSubscription;
						llOptCreditBalance.Text = llRvCreditBalance.Text = TokenServer.WebSubscriptionLevel(webMode, true);
						// Credit usage
						llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = stRvMaxUsage.Visible = llRvMaxUsage.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = false;
						// Credit balance error
						SetWarningControls(pbOptCreditError, stOptCreditError, "");
						SetWarningControls(pbRvError, stRvError, "");
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						break;
					}
				// A missing or invalid customer id shows the invalid phrase with a link to
				// settings and the invalid-license warning on both tabs.
				case TokenServer.eTokenServerResult.MissingCustomerId:
				case TokenServer.eTokenServerResult.InvalidCustomerId:
					{
						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
						llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusInvalid, ListWare.lwStatusInvalidLink);
						// Credit usage
						llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
						// Credit balance error
						SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.bcNtyWarningInvalidLicense);
						SetWarningControls(pbRvError, stRvError, ListWare.bcNtyWarningInvalidLicense);
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						break;
					}
				// A failed or unparsable query shows a communication error and clears the
				// warnings.
				case TokenServer.eTokenServerResult.Connectivity:
				case TokenServer.eTokenServerResult.InternalError:
					{
						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
						llOptCreditBalance.Text = llRvCreditBalance.Text = ListWare.lwStatusComError;
						// Credit usage
						llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
						// Credit balance error
						SetWarningControls(pbOptCreditError, stOptCreditError, "");
						SetWarningControls(pbRvError, stRvError, "");
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						break;
					}
				// An unregistered customer gets the sign-up link and the not-signed-up warning.
				case TokenServer.eTokenServerResult.CustomerNotFound:
					{
						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
						llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusNotSignedUp, ListWare.lwStatusNotSignedUpLink);
						// Credit usage
						llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
						// Credit balance error
						SetWarningControls(pbOptCreditError, stOptCreditError, ListWare.bcNtyWarningNotSignedUp);
						SetWarningControls(pbRvError, stRvError, ListWare.bcNtyWarningNotSignedUp);
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						break;
					}
				// Pending state: with no license set the no-license link is offered, otherwise a
				// retrieving message stays until the query finishes.
				case TokenServer.eTokenServerResult.Unknown:
					{
						// Credit balance is visible
						stOptCreditBalance.Text = stRvCreditBalance.Text = ListWare.lwStatusCreditBalance;
						if (ListWareSettings.License.Trim() == "")
							llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", ListWare.lwStatusNoLicense, ListWare.lwStatusNoLicenseLink);
						else
							llOptCreditBalance.Text  = llRvCreditBalance.Text = ListWare.lwStatusRetrieving;
						// Credit usage
						llOptCreditUsage.Text = llRvCreditUsage.Text = ListWare.lwStatusNotAvailable;
						// Credit usage estimate approximation link
						stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
						// Credit balance error
						SetWarningControls(pbOptCreditError, stOptCreditError, "");
						SetWarningControls(pbRvError, stRvError, "");
						SetCreditBalanceLinkArea(llOptCreditBalance);
						SetCreditBalanceLinkArea(llRvCreditBalance);
						break;
					}
			}
		}

		/// <summary>
		/// Re-creates the single clickable area of a link label by searching its text
		/// case-insensitively for the known link phrases in a fixed order; the first phrase found
		/// becomes the link, tagged with its eBalanceLinks value, and covers the phrase's length
		/// from where it starts, e.g. offset 7 onward. The credit-system address is linked with no
		/// tag, so the balance click handlers, which test for an eBalanceLinks tag, do nothing for
		/// it; text with none of the phrases ends up with no link.
		/// </summary>
		private void SetCreditBalanceLinkArea(System.Windows.Forms.LinkLabel linkLabel)
		{
			linkLabel.Links.Clear();

			int start;
			if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoLicenseLink.ToLower())) >= 0)
			{
				// Add link to Settings page
				linkLabel.Links.Add(start, ListWare.lwStatusNoLicenseLink.Length, eBalanceLinks.NoLicense);
			}
			else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusInvalidLink.ToLower())) >= 0)
			{
				// Add link to Settings page
				linkLabel.Links.Add(start, ListWare.lwStatusInvalidLink.Length, eBalanceLinks.InvalidLicense);
			}
			else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0)
			{
				// Add link to support site
				linkLabel.Links.Add(start, ListWare.lwStatusNotSignedUpLink.Length, eBalanceLinks.NotSignedUp);
			}
			else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.lwStatusNoBalanceLink.ToLower())) >= 0)
			{
				// Add link to store page
				linkLabel.Links.Add(start, ListWare.lwStatusNoBalanceLink.Length, eBalanceLinks.NoBalance);
			}
			else if ((start = linkLabel.Text.ToLower().IndexOf(ListWare.urlCreditSystem.ToLower())) >= 0)
			{
				// Add link to support site
				linkLabel.Links.Add(start, ListWare.urlCreditSystem.Length);
			}
		}

		/// <summary>
		/// Rewrites the option and output tooltips to include the credit cost that TokenCost
		/// returns for the mode each field triggers: the check option uses BusinessCoder_Listware,
		/// geographic and census fields use BusinessCoder_GeoPoint, and SIC, NAICS, sales and
		/// employee fields use BusinessCoder_FirmgraphicsAppend. The flag stops later replies from
		/// changing them.
		/// </summary>
		private void UpdateOperationToolTipText(QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
		{
			if (!toolTipCostsUpdated)
			{
				ChangeToolTipInfo(cbOptCheck, ListWare.bcTcaCbOptCheck, String.Format(ListWare.bcTcoCbOptCheckCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_Listware, qryResponse)));
				ChangeToolTipInfo(cbOutGeoLocation, ListWare.bcTcaCbOutGeoLocation, String.Format(ListWare.bcTcoCbOutGeoLocationCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_GeoPoint, qryResponse)));
				ChangeToolTipInfo(cbOutCountyName, ListWare.bcTcaCbOutCountyName, String.Format(ListWare.bcTcoCbOutCountyNameCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_GeoPoint, qryResponse)));
				ChangeToolTipInfo(cbOutPlaceName, ListWare.bcTcaCbOutPlaceName, String.Format(ListWare.bcTcoCbOutPlaceNameCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_GeoPoint, qryResponse)));
				ChangeToolTipInfo(cbOutPlaceCode, ListWare.bcTcaCbOutPlaceCode, String.Format(ListWare.bcTcoCbOutPlaceCodeCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_GeoPoint, qryResponse)));
				ChangeToolTipInfo(cbOutFIPS, ListWare.bcTcaCbOutCensusFIPS, String.Format(ListWare.bcTcoCbOutCensusFIPSCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_GeoPoint, qryResponse)));
				ChangeToolTipInfo(cbOutSic1, ListWare.bcTcaCbOutSic1, String.Format(ListWare.bcTcoCbOutSic1Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSic2, ListWare.bcTcaCbOutSic2, String.Format(ListWare.bcTcoCbOutSic2Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSic3, ListWare.bcTcaCbOutSic3, String.Format(ListWare.bcTcoCbOutSic3Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSicDesc1, ListWare.bcTcaCbOutSicDesc1, String.Format(ListWare.bcTcoCbOutSicDesc1Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSicDesc2, ListWare.bcTcaCbOutSicDesc2, String.Format(ListWare.bcTcoCbOutSicDesc2Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSicDesc3, ListWare.bcTcaCbOutSicDesc3, String.Format(ListWare.bcTcoCbOutSicDesc3Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaics1, ListWare.bcTcaCbOutNaics1, String.Format(ListWare.bcTcoCbOutNaics1Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaics2, ListWare.bcTcaCbOutNaics2, String.Format(ListWare.bcTcoCbOutNaics2Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaics3, ListWare.bcTcaCbOutNaics3, String.Format(ListWare.bcTcoCbOutNaics3Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaicsDesc1, ListWare.bcTcaCbOutNaicsDesc1, String.Format(ListWare.bcTcoCbOutNaicsDesc1Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaicsDesc2, ListWare.bcTcaCbOutNaicsDesc2, String.Format(ListWare.bcTcoCbOutNaicsDesc2Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutNaicsDesc3, ListWare.bcTcaCbOutNaicsDesc3, String.Format(ListWare.bcTcoCbOutNaicsDesc3Credits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutSales, ListWare.bcTcaCbOutSales, String.Format(ListWare.bcTcoCbOutSalesCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));
				ChangeToolTipInfo(cbOutEmployees, ListWare.bcTcaCbOutEmployees, String.Format(ListWare.bcTcoCbOutEmployeesCredits, TokenServer.TokenCost(TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend, qryResponse)));

				toolTipCostsUpdated = true;
			}
		}


		/// <summary>
		/// The right padding equals the system's vertical scroll bar width, so the panel's content
		/// does not sit under the bar when it scrolls.
		/// </summary>
		private void tpWelcome_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnWelText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE special label areas
			Utility.SetLinkArea(llWelFeedback);
		}

		/// <summary>
		/// Entering the welcome tab while the introduction is turned off moves straight on to the
		/// range tab; bnPrClose relies on this when it selects the welcome tab.
		/// </summary>
		private void tpWelcome_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpWelcome;
			cbWelDontShow.Checked = !ListWareSettings.BusinessCoder.ShowIntroduction;
			// Never show if selected earlier
			if (!ListWareSettings.BusinessCoder.ShowIntroduction)
				tcBusinessCoder.SelectedTab = tpRange;
		}

		private void tpWelcome_Leave(object sender, EventArgs e)
		{
		}

		private void bnWelIntroduction_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderTutorial);
		}

		/// <summary>
		/// The feedback link carries the assembly file version and, when a credit reply exists, the
		/// customer id as query parameters.
		/// </summary>
		private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (queryResponse != null)
				ExecuteLink(string.Format("{0}?VER={1}&ID={2}", ListWare.urlFeedback, ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version, queryResponse.CustomerId));
			else
				ExecuteLink(string.Format("{0}?VER={1}", ListWare.urlFeedback, ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version));
		}

		/// <summary>
		/// Saves the don't-show choice before leaving, so the starting tab chosen at the next load
		/// follows it.
		/// </summary>
		private void bnWelNext_Click(object sender, EventArgs e)
		{
			ListWareSettings.BusinessCoder.ShowIntroduction = !cbWelDontShow.Checked;
			ListWareSettings.Save();

			tcBusinessCoder.SelectedTab = tpRange;
		}

		private void bnWelHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelp);
		}


		private void tpRange_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnRgText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
		}

		/// <summary>
		/// On entry the range tab re-validates a range chosen earlier; an invalid range is reported
		/// and cleared. The range labels, the different-range warning and the credit labels are
		/// then refreshed from the current state.
		/// </summary>
		private void tpRange_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpRange;

			// If dialog is not brought up through Next button, range may be invalid
			if (this.inputRange != null && !ExcelDataStore.IsRangeValid(this.inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
			}

			SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, this.inputBook, this.inputSheet, this.inputRange, this.bcData);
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

		/// <summary>
		/// Re-evaluates the different-range warning while the user moves the selection around.
		/// </summary>
		private void tpRange_SheetSelectionChange(object sender, Object sheet, Object range)
		{
			String message;
			if (!CheckRangeWarning(out message))
				SetWarningControls(pbRgError, stRgError, message);
			else
				SetWarningControls(pbRgError, stRgError, "");
		}

		/// <summary>
		/// Turns the current Excel selection into the input range. The selection is clipped to the
		/// sheet's used range and checked for contiguity, blankness, the single-cell prompt and the
		/// row cap, and its heading mode is determined before inputRange is replaced. Rejections
		/// return before inputRange changes; inputBook and inputSheet are taken from the active
		/// window first.
		/// </summary>
		private void bnRgRange_Click(object sender, EventArgs e)
		{
			this.inputBook = excelApp.ActiveWorkbook;
			this.inputSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelApp.ActiveSheet;

			if (this.inputSheet == null)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoWorksheet, ListWare.lwConNoWorksheet);
				return;
			}

			Microsoft.Office.Interop.Excel.Range selection;
			try
			{
				// Reading Selection sits inside the try because the cast to Range throws when the
				// selection is not a cell range; a sheet with an AutoFilter is refused here as
				// well.
				selection = (Microsoft.Office.Interop.Excel.Range)excelApp.Selection;

				if (this.inputSheet.AutoFilter != null)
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

			// Remembered before replacement, to decide below whether settings come from a report
			// or from guessing.
			bool hadOldRange = this.inputRange != null;

    		// In the event that user selected entire columns or entire rows, ignore columns or rows 
			//  that are empty.  This way, processing will end at the specified row or column of data
			// rather than iterating indefinitely because we can process all non-existent rows or 
			// columns due to being a cell range
			Microsoft.Office.Interop.Excel.Range usedRange = this.inputSheet.UsedRange;
			// Intersect takes the two ranges plus optional COM arguments, each filled with
			// Missing.Value; it yields null when the selection lies wholly outside the used range,
			// so selecting whole columns ends at the last used row.
			Microsoft.Office.Interop.Excel.Range newRange = excelApp.Intersect(selection, usedRange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

			if (!ExcelDataStore.IsRangeContiguous(newRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRangeNonContiguous);
				return;
			}

			// Check to see whether it's a blank rectangle
			bool isBlank = false;
			// A multi-cell range is blank when every value is null or whitespace, skipping the
			// heading row when the guessed mode takes headings from the range's first row. The
			// value array is 1-based, so for a 3-row, 2-column range with headings the loop checks
			// rows 2 and 3, columns 1 and 2. A single cell is not scanned.
			if (newRange != null)
			{
				if (newRange.Rows.Count > 1 || newRange.Columns.Count > 1)
				{
					ExcelDataStore.eFieldHeaderModes tempMode = this.bcData.GuessFieldHeaderMode(this.excelApp, this.inputSheet, newRange, bcData.InputFields, ListWareSettings.BusinessCoder.FieldGuessRegexes, ListWareSettings.BusinessCoder.RecentFieldNames);
					Object[,] vals = ExcelDataStore.GetRangeValue(newRange);
					isBlank = true;
					for (int i = tempMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow ? 2 : 1; isBlank && i <= vals.GetLength(0); i++)
						for (int j = 1; isBlank && j <= vals.GetLength(1); j++)
							if (vals[i, j] != null && vals[i, j].ToString().Trim() != "")
								isBlank = false;
				}
			}
			if (newRange == null || isBlank)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoDataSelected, ListWare.lwConNoDataSelected);
				return;
			}

			// Check for single selection
			if (selection.Rows.Count == 1 && selection.Columns.Count == 1 && ListWareSettings.AskSingleSelection)
			{
				bool alwaysUse = !ListWareSettings.AskSingleSelection;
				if (ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, ListWare.lwCapSingleCell, ListWare.lwConSingleCell, ListWare.lwVfySingleCell, ref alwaysUse) == DialogResult.No)
				{
					ListWareSettings.AskSingleSelection = !alwaysUse;
					return;
				}
				ListWareSettings.AskSingleSelection = !alwaysUse;
			}

			// Check record limits
			if (ListWareSettings.BusinessCoderProcessingCap != 0 && newRange.Rows.Count > ListWareSettings.BusinessCoderProcessingCap + 1)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapTooManyRows, String.Format(Resources.ListWare.lwConTooManyRows, ListWareSettings.BusinessCoderProcessingCap));
				return;
			}

			// Determine whether the header row is recognized from selecting a range
			bcData.HeadingMode = this.bcData.GuessFieldHeaderMode(this.excelApp, this.inputSheet, newRange, bcData.InputFields, ListWareSettings.BusinessCoder.FieldGuessRegexes, ListWareSettings.BusinessCoder.RecentFieldNames);
			if (bcData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation && ListWareSettings.AskUnrecognizedFields)
			{
				FieldNamingForm nameForm = new FieldNamingForm();
				nameForm.SetAlwaysUse(!ListWareSettings.AskUnrecognizedFields);
				nameForm.SetFieldHeaderMode(ListWareSettings.DefaultFieldHeaderMode);
				nameForm.SetWorksheetAndRange(this.inputSheet, newRange);

				if (nameForm.ShowDialog() == DialogResult.Cancel)
				{
					nameForm.Dispose();
					return;
				}

				// Save settings from dialog form
				this.bcData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode = nameForm.GetFieldHeaderMode();
				ListWareSettings.AskUnrecognizedFields = !nameForm.GetAlwaysUse();
				nameForm.Dispose();
				ListWareSettings.Save();
			}
			else if (bcData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
				this.bcData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;

			// The stored column count becomes the baseline that SheetChange compares against.
			this.inputRange = newRange;
			this.inputRangeColumns = newRange.Columns.Count;

			// If there was not valid old range, read potential report data
			bool loadedReportSettings = false;
			// Fields come from a report sheet, or are guessed when none is found, only when no
			// range was set before and the input tab has not been entered; otherwise the existing
			// mappings are moved to match the new range, with a notice when positions changed.
			if (!hadOldRange && !inputTabEntered)
				loadedReportSettings = bcData.LoadFromReport(inputBook, inputSheet);

			// If there was not valid old range and no report data, guess field names
			if (!hadOldRange && !inputTabEntered && !loadedReportSettings)
				this.bcData.GuessFieldNames(this.inputSheet, this.inputRange, this.bcData.HeadingMode);
			else if (this.bcData.AdjustFieldPositions(this.excelApp, this.inputSheet, this.inputRange, this.bcData.HeadingMode))	// Else we need to make sure the input fields are in the correct positions
				ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapInputColumnsChanged, Resources.ListWare.lwConInputColumnsChanged);

			// Update controls on tab page
			SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, this.inputBook, this.inputSheet, this.inputRange, this.bcData);
			// A loaded report changes bcData's options and outputs, so those tabs' controls are
			// reloaded from it.
			if (loadedReportSettings)
			{
				// Refresh option and output data
				tpOption_SetControlValues();
				tpOutput_SetControlValues();
			}
			String warning;
			if (!CheckRangeWarning(out warning))
				SetWarningControls(pbRgError, stRgError, warning);
			else
				SetWarningControls(pbRgError, stRgError, "");

			// The credit estimate depends on the row count, so the labels are recomputed for the
			// new range.
			UpdateCreditInformation();
		}

		/// <summary>
		/// Blocks moving on while a required update is pending, when no range was chosen, or when
		/// the chosen range has become invalid, which also clears it.
		/// </summary>
		private void bnRgNext_Click(object sender, EventArgs e)
		{
			if (ListWareSettings.SpecialUpdatePending)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired, String.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
				return;
			}
			if (inputRange == null)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorNoRange, ListWare.bcConErrorNoRange);
				return;
			}
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				return;
			}

			tcBusinessCoder.SelectedTab = tpOption;
		}

		private void bnRgHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpRange);
		}
		
		/// <summary>
		/// Fills the workbook, sheet and range labels; the range text is built from the top-left
		/// and bottom-right cells plus the row count bcData will process. CellString receives the
		/// row and the 1-based column minus one, so for B2:D10 (row 2, column 2, 9 rows, 3 columns)
		/// it gets (2, 1) and (10, 3). A null range blanks the names and shows the none text.
		/// </summary>
		private void SetRangeInfoControls(System.Windows.Forms.Label stWorkBook, System.Windows.Forms.Label stWorkSheet, System.Windows.Forms.Label stRange, Microsoft.Office.Interop.Excel.Workbook workBook, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, BusinessCoderData data)
		{
			if (range != null)
			{
				stWorkBook.Text = workBook != null ? workBook.Name : ListWare.lwCurrentRangeNone;
				stWorkSheet.Text = workSheet != null ? workSheet.Name : ListWare.lwCurrentRangeNone;
				stRange.Text = String.Format(ListWare.lwCurrentRangeFormat, ExcelDataStore.CellString(range.Row, range.Column - 1), ExcelDataStore.CellString(range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2), data.ProcessingRows(this.inputRange));
			}
			else
			{
				stWorkBook.Text = "";
				stWorkSheet.Text = "";
				stRange.Text = ListWare.lwCurrentRangeNone;
			}
		}

		/// <summary>
		/// Returns true when no warning is needed and false with the different-range message
		/// otherwise. A warning is raised when a multi-cell selection is on another sheet, or when
		/// a multi-cell selection on the input sheet, clipped to its used range, differs from
		/// inputRange in top row, left column, row count or column count. Single-cell selections do
		/// not warn.
		/// </summary>
		private bool CheckRangeWarning(out String message)
		{
			Boolean warning = false;
			message = "";

			// Only check if sheet is the same 
			if (excelApp.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet != null && this.inputSheet != null && this.inputRange != null)
			{
				Microsoft.Office.Interop.Excel.Range selection;
				try
				{
					selection = (Microsoft.Office.Interop.Excel.Range)excelApp.Selection;
				}
				catch
				{
					// If Selection cannot be read as a range the method returns false with an
					// empty message, which callers pass on to SetWarningControls as empty text.
					return false;
				}
				if ((Microsoft.Office.Interop.Excel.Worksheet)excelApp.ActiveSheet != this.inputSheet && (selection.Rows.Count > 1 || selection.Columns.Count > 1))
				{
					warning = true;
				}
				// If user has selected a range, highlight when it is different than the current selection
				else if (selection != null)
				{
					if (selection.Rows.Count > 1 || selection.Columns.Count > 1)
					{
						Microsoft.Office.Interop.Excel.Range newData = excelApp.Intersect(selection, this.inputSheet.UsedRange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
						if (newData != null)
						{
							if (newData.Row != this.inputRange.Row || newData.Rows.Count != this.inputRange.Rows.Count || newData.Column != this.inputRange.Column || newData.Columns.Count != this.inputRange.Columns.Count)
								warning = true;
						}
					}
				}
			}
			if (warning)
				message = ListWare.bcNtyWarningDifferentRange;

			return !warning;
		}

		/// <summary>
		/// Forgets the chosen range and resets inputTabEntered so the next range selection may load
		/// or guess fields again; bcData's field choices are kept.
		/// </summary>
		private void ResetRange()
		{
			inputBook = null;
			inputSheet = null;
			inputRange = null;
			inputTabEntered = false;

			SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, this.inputBook, this.inputSheet, this.inputRange, this.bcData);
		}


		/// <summary>
		/// Loads the option controls from bcData before the tab is first shown.
		/// </summary>
		private void tpOption_InitializeControls() 
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnOptText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE option controls
			tpOption_SetControlValues();

			///////////////////////////////////////////////////////////
			// PREPARE special label areas
			Utility.SetLinkArea(llOpCreditApproximation);
		}

		/// <summary>
		/// Copies bcData's options into the controls; also called after a report sheet supplies
		/// settings.
		/// </summary>
		private void tpOption_SetControlValues()
		{
			cbOptDominantBusiness.Checked = bcData.UseDominant;
		}

		/// <summary>
		/// Sends the user back to the range tab when the range went stale, and starts the
		/// refresh-button animation timer that tpOption_Leave stops.
		/// </summary>
		private void tpOption_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpOption;
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
			}

			tiRefreshAnimation.Start();
		}

		private void tpOption_Leave(object sender, EventArgs e)
		{
			tiRefreshAnimation.Stop();
		}

		/// <summary>
		/// Keeps the check option on: any change, including an uncheck by the user, sets Checked
		/// back to true, and the flag stops the change this causes from running the body again.
		/// </summary>
		private void cbOptCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (!cbOptOperation_Checking)
			{
				cbOptOperation_Checking = true;

				cbOptCheck.Checked = true;

				cbOptOperation_Checking = false;
			}
		}

		private void llOpCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ExecuteLink(ListWare.urlCreditSystem);
		}
		
		/// <summary>
		/// Click routing follows the tag set by SetCreditBalanceLinkArea. With a credit reply and a
		/// valid range, the no-balance link opens the purchase page with the customer id and
		/// product ids, adding the shortfall as Q when the balance is below the estimate: a balance
		/// of 500 and an estimate of 1200 send Q=700. Without a reply or range it opens the plain
		/// purchase page, license problems open the settings pane, and an unregistered customer
		/// goes to sign-up.
		/// </summary>
		private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// If we have no balance available, provide opportunity to buy more records through the link
			if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
			{
				long estcreditUsage;
				long maxcreditUsage;

				TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.BUSINESSCODERALL, queryResponse, bcData.ProcessingRows(this.inputRange), out estcreditUsage, out maxcreditUsage);
				if (queryResponse.TotalCredits < estcreditUsage)
					ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware), estcreditUsage - queryResponse.TotalCredits));
				else
					ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware)));
			}

			// If we have no balance available, request user visit to the purchasing history URL
			else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
				ExecuteLink(ListWare.urlBuyRecords);

			// If we have an invalid license, request user visit the seetings page
			else if (e.Link.LinkData is eBalanceLinks && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense || (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
				addInModule.ShowSettingsTaskPane();

			// If we are not registered take them to the sign up page
			else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
				ExecuteLink(ListWare.urlNewUser);
		}

		/// <summary>
		/// Clicks inside the REFRESH_BUTTON_LIMIT window are ignored by RefreshCredits.
		/// </summary>
		private void bnOptRefresh_Click(object sender, EventArgs e)
		{
			RefreshCredits();
		}

		private void bnOptPrevious_Click(object sender, EventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpRange;
		}

		/// <summary>
		/// Stores the dominant-business choice in bcData and records it and the current processing
		/// mode as the last used values before moving to the input tab.
		/// </summary>
		private void bnOptNext_Click(object sender, EventArgs e)
		{
			// Update selections from control
			bcData.UseDominant = cbOptDominantBusiness.Checked;
			bcData.UpdateLastUseDominant(bcData.UseDominant);
			bcData.UpdateLastProcessingMode(bcData.ProcessingMode);

			tcBusinessCoder.SelectedTab = tpInput;
		}

		private void bnOptHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpOption);
		}


		/// <summary>
		/// Grows the table row holding the dominant-business check box to fit its wrapped text: the
		/// text is measured at the panel width minus the check glyph and the panel margins, with
		/// two leading spaces added for the gap beside the glyph, and the row height becomes that
		/// height plus the box's vertical margins.
		/// </summary>
		private void pnOptText_Resize(object sender, EventArgs e)
		{
			// Check tables that have wrappable labels
			using (Graphics gr = this.CreateGraphics())
			{
				Size tSize = CheckBoxRenderer.GetGlyphSize(gr, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
				SizeF sSize = gr.MeasureString("  " + cbOptDominantBusiness.Text, this.Font, pnOptText.Width - tSize.Width - (pnOptText.Margin.Left + pnOptText.Margin.Right));
					
				int row = pnOptText.GetRow(cbOptDominantBusiness);
				if (row >= 0)
					pnOptText.RowStyles[row].Height = sSize.Height + cbOptDominantBusiness.Margin.Top + cbOptDominantBusiness.Margin.Bottom;
			}
		}


		private void tpInput_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnInText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
		}

		/// <summary>
		/// Marks the input tab as visited, so later range changes adjust the mapped columns instead
		/// of guessing them again, then fills the combos and runs the same check the combos run on
		/// a change.
		/// </summary>
		private void tpInput_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpInput;
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
				return;
			}

			// Populate combo boxes
			inputTabEntered = true;
			PopulateInputComboboxes();

			// Check text boxes
			cbInField_SelectedIndexChanged(null, null);
		}

		private void tpInput_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows the most severe input problem: no usable input is an error, an incomplete address
		/// is an error, and the same column chosen twice is only a warning, which Next does not
		/// block.
		/// </summary>
		private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.MinimalInputFieldsSelected())
			{
				SetErrorControls(pbInError, stInError, ListWare.bcNtyErrorNoInput);
				return;
			}
			if (!this.MinimalInputAddressFieldsSelected())
			{
				SetErrorControls(pbInError, stInError, ListWare.bcNtyErrorInsufficientInputAddress);
				return;
			}
			else if (!this.UniqueInputFieldsSelected())
			{
				SetWarningControls(pbInError, stInError, ListWare.bcNtyWarningDuplicateInput);
			}
			else
			{
				SetErrorControls(pbInError, stInError, "");
			}
		}

		private void bnInPrevious_Click(object sender, EventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpOption;
		}

		/// <summary>
		/// Next enforces the two error checks but not uniqueness, then copies each combo into its
		/// InputField in bcData and records the chosen names as recent field names.
		/// </summary>
		private void bnInNext_Click(object sender, EventArgs e)
		{
			if (!this.MinimalInputFieldsSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorNoInput, ListWare.bcConErrorNoInput);
				return;
			}
			if (!this.MinimalInputAddressFieldsSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorInsufficientInputAddress, ListWare.bcConErrorInsufficientInputAddress);
				return;
			}

			// Update selections from control
			this.UpdateField(cbInCompany, bcData.InputFields[(int)BusinessCoderData.eInputFields.Company]);
			this.UpdateField(cbInAddress1, bcData.InputFields[(int)BusinessCoderData.eInputFields.Address1]);
			this.UpdateField(cbInAddress2, bcData.InputFields[(int)BusinessCoderData.eInputFields.Address2]);
			this.UpdateField(cbInCity, bcData.InputFields[(int)BusinessCoderData.eInputFields.City]);
			this.UpdateField(cbInState, bcData.InputFields[(int)BusinessCoderData.eInputFields.State]);
			this.UpdateField(cbInZipCode, bcData.InputFields[(int)BusinessCoderData.eInputFields.ZipCode]);
			this.UpdateField(cbInCountry, bcData.InputFields[(int)BusinessCoderData.eInputFields.Country]);
			this.UpdateField(cbInPhone, bcData.InputFields[(int)BusinessCoderData.eInputFields.Phone]);
			this.UpdateField(cbInUrl, bcData.InputFields[(int)BusinessCoderData.eInputFields.Url]);
			this.UpdateField(cbInStockTicker, bcData.InputFields[(int)BusinessCoderData.eInputFields.StockTicker]);
			this.UpdateField(cbInMak, bcData.InputFields[(int)BusinessCoderData.eInputFields.Mak]);
			bcData.UpdateRecentFieldNames();

			// Move to tpOutput
			tcBusinessCoder.SelectedTab = tpOutput;
		}

		private void bnInHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpInput);
		}


		/// <summary>
		/// Fills every input combo from the current range and the stored field choices, one per
		/// input field.
		/// </summary>
		private void PopulateInputComboboxes()
		{
			PopulateInputCombobox(cbInCompany, bcData.InputFields[(int)BusinessCoderData.eInputFields.Company]);
			PopulateInputCombobox(cbInAddress1, bcData.InputFields[(int)BusinessCoderData.eInputFields.Address1]);
			PopulateInputCombobox(cbInAddress2, bcData.InputFields[(int)BusinessCoderData.eInputFields.Address2]);
			PopulateInputCombobox(cbInCity, bcData.InputFields[(int)BusinessCoderData.eInputFields.City]);
			PopulateInputCombobox(cbInState, bcData.InputFields[(int)BusinessCoderData.eInputFields.State]);
			PopulateInputCombobox(cbInZipCode, bcData.InputFields[(int)BusinessCoderData.eInputFields.ZipCode]);
			PopulateInputCombobox(cbInCountry, bcData.InputFields[(int)BusinessCoderData.eInputFields.Country]);
			PopulateInputCombobox(cbInPhone, bcData.InputFields[(int)BusinessCoderData.eInputFields.Phone]);
			PopulateInputCombobox(cbInUrl, bcData.InputFields[(int)BusinessCoderData.eInputFields.Url]);
			PopulateInputCombobox(cbInStockTicker, bcData.InputFields[(int)BusinessCoderData.eInputFields.StockTicker]);
			PopulateInputCombobox(cbInMak, bcData.InputFields[(int)BusinessCoderData.eInputFields.Mak]);
		}

		/// <summary>
		/// Rebuilds the list from the sheet and adds the no-input entry; on the first fill, or when
		/// the previous choice no longer appears, the stored field name is selected, otherwise the
		/// user's previous choice is kept. With no sheet the combo is left untouched.
		/// </summary>
		private void PopulateInputCombobox(ExcelFieldCombobox combo, ExcelDataStore.InputField field)
		{
			if (inputSheet != null)
			{
				bool first = combo.Items.Count == 0;
				String prevSelection = combo.Text;

				combo.SetFieldList(excelApp, this.inputSheet, this.inputRange, this.bcData.HeadingMode);

				// Add the "no input" entry
				combo.AddSpecialField(ListWare.bcNoInput, true);

				if (first || !combo.Items.Contains(prevSelection))
				{
					combo.Text = field.FieldName;
				}
				else if (combo.Items.Contains(prevSelection))
				{
					combo.Text = prevSelection;
				}
			}
		}

		/// <summary>
		/// Refreshes every input combo after a column or heading change, by position or by text as
		/// the caller asks.
		/// </summary>
		private void UpdateInputComboboxes(bool byPosition)
		{
			UpdateInputCombobox(cbInCompany, byPosition);
			UpdateInputCombobox(cbInAddress1, byPosition);
			UpdateInputCombobox(cbInAddress2, byPosition);
			UpdateInputCombobox(cbInCity, byPosition);
			UpdateInputCombobox(cbInState, byPosition);
			UpdateInputCombobox(cbInZipCode, byPosition);
			UpdateInputCombobox(cbInCountry, byPosition);
			UpdateInputCombobox(cbInPhone, byPosition);
			UpdateInputCombobox(cbInUrl, byPosition);
			UpdateInputCombobox(cbInStockTicker, byPosition);
			UpdateInputCombobox(cbInMak, byPosition);
		}

		/// <summary>
		/// By position keeps the same index, so the combo stays on the same column when its heading
		/// text changes; by text keeps the visible name, so the selection follows a column that
		/// moved after an insert or delete.
		/// </summary>
		private void UpdateInputCombobox(ExcelFieldCombobox combo, bool byPosition)
		{
			if (byPosition)
			{
				int index = combo.SelectedIndex;

				combo.SetFieldList(excelApp, this.inputSheet, this.inputRange, this.bcData.HeadingMode);
				combo.AddSpecialField(ListWare.bcNoInput, true);

				combo.SelectedIndex = index;
			}
			else
			{
				String prevSelection = combo.Text;

				combo.SetFieldList(excelApp, this.inputSheet, this.inputRange, this.bcData.HeadingMode);
				combo.AddSpecialField(ListWare.bcNoInput, true);

				combo.Text = prevSelection;
			}
		}

		/// <summary>
		/// True when any of the company, address line, phone, URL, ticker or identifier combos
		/// names a real column; city, state, ZIP and country on their own do not count as usable
		/// input.
		/// </summary>
		private bool MinimalInputFieldsSelected()
		{
			ExcelFieldCombobox[] combo = { cbInCompany, cbInAddress1, cbInAddress2, cbInPhone, cbInUrl, cbInStockTicker, cbInMak };
			for (int i = 0; i < combo.Length; i++)
				if (combo[i].Text != "" && combo[i].Text != ListWare.bcNoInput && combo[i].Text != "")
					return true;

			return false;
		}

		/// <summary>
		/// Checks the address combos, where an index of 0 or less counts as not chosen. Choosing
		/// none of them is valid; once any is chosen, an address line is required plus either a ZIP
		/// or both city and state. For example Address1 with ZIP passes, Address1 with only a city
		/// fails, and city with state but no address line fails.
		/// </summary>
		private bool MinimalInputAddressFieldsSelected()
		{
			// If all address fields are not selected, return valid
			if (cbInAddress1.SelectedIndex <= 0 &&
				cbInAddress2.SelectedIndex <= 0 &&
				cbInCity.SelectedIndex <= 0 &&
				cbInState.SelectedIndex <= 0 &&
				cbInZipCode.SelectedIndex <= 0 &&
				cbInCountry.SelectedIndex <= 0)
				return true;

			// If both address lines are blank, return invalid
			if (cbInAddress1.SelectedIndex <= 0 && cbInAddress2.SelectedIndex <= 0)
				return false;

			// If ZIP is specified, return valid
			if (cbInZipCode.SelectedIndex > 0)
				return true;

			// If ZIP is not specified, City and State are both required
			if (cbInCity.SelectedIndex <= 0 || cbInState.SelectedIndex <= 0)
				return false;

			// Otherwise, city and state were specified
			return true;
		}

		/// <summary>
		/// Compares every pair of the eleven combos (55 pairs) and reports a duplicate when a
		/// selected text other than the no-input entry appears twice; no-input entries may repeat.
		/// </summary>
		private bool UniqueInputFieldsSelected()
		{
			ExcelFieldCombobox[] combo = {cbInCompany, cbInAddress1, cbInAddress2, cbInCity, cbInState, cbInZipCode, cbInCountry, cbInPhone, cbInUrl, cbInStockTicker, cbInMak};
			
			// If two selected fields match, return error
			for (int i = 0; i < combo.Length; i++)
				for (int j = i + 1; j < combo.Length; j++)
					if (combo[i].SelectedIndex >= 0 && combo[i].Text != ListWare.bcNoInput && combo[i].Text == combo[j].Text)
						return false;

			return true;
		}

		/// <summary>
		/// The special entry clears the field, with -1 as the position meaning no column; any other
		/// choice stores the visible name and the column position it maps to.
		/// </summary>
		private void UpdateField(ExcelFieldCombobox comboBox, ExcelDataStore.InputField field)
		{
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


		/// <summary>
		/// Registers six collapsible groups on the output panel, each with a heading label, a
		/// status label and the controls it folds, plus a check-all and check-none context menu;
		/// only the first group starts expanded. The phone format, geographic link type and FIPS
		/// combos are then filled from resource strings under the given prefixes, each item
		/// carrying an enum value, before the check boxes are loaded from bcData.
		/// </summary>
		private void tpOutput_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnOutText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE expandable panel control
			exOutput.SetExpandoList
			(
				new ExpandoGroup.sExpando[]
				{
					new ExpandoGroup.sExpando ( 3, 10, stOutAddress, stOutXAddress,
						new System.Windows.Forms.Control[]
							{ cbOutCompany, cbOutAddress1, cbOutAddress2, cbOutCity, cbOutState, cbOutZipCode, cbOutDeliveryIndicator } ),
					new ExpandoGroup.sExpando ( 11, 19, stOutBusinessInfo, stOutXBusinessInfo,
						new System.Windows.Forms.Control[]
							{ cbOutPhone, stOutPhoneFormat, cbOutPhoneFormat, cbOutUrl, cbOutStockTicker, cbOutLocationType, cbOutEmployees, cbOutSales } ),
					new ExpandoGroup.sExpando (20, 32, stOutSicCodes, stOutXSicCodes,
						new System.Windows.Forms.Control[] 
							{ cbOutSic1, cbOutSicDesc1, cbOutNaics1, cbOutNaicsDesc1, cbOutSic2, cbOutSicDesc2, 
								cbOutNaics2, cbOutNaicsDesc2, cbOutSic3, cbOutSicDesc3, cbOutNaics3, cbOutNaicsDesc3 } ),
					new ExpandoGroup.sExpando ( 33, 36, stOutGeoLocation, stOutXGeoLocation, 
						new System.Windows.Forms.Control[] 
							{ cbOutGeoLocation, cbOutGeoLink, cbOutGeoLinkType } ),
					new ExpandoGroup.sExpando ( 37, 41, stOutCensus, stOutXCensus,
						new System.Windows.Forms.Control[]
							{ cbOutCountyName, cbOutFIPS, cbOutCensusFIPS, cbOutPlaceName, cbOutPlaceCode } ),
					new ExpandoGroup.sExpando ( 42, 43, stOutIdentifiers, stOutXIdentifiers,
						new System.Windows.Forms.Control[]
							{ cbOutMak,  cbOutMek } )
				}, Properties.Resources.ResourceManager, this
			);
			exOutput.SetStatusToolTip(ListWare.bcTcaStOutXStatus, ListWare.bcTcoStOutXStatus);
			exOutput.UseCheckboxContextMenu(pnOutText, ListWare.lwMnuCheckAll, ListWare.lwMnuCheckNone);
			exOutput.CollapseAllExpandosExcept(0);

			///////////////////////////////////////////////////////////
			// PREPARE combo boxes
			PopulateComboBoxFromResource<BusinessCoderData.ePhoneFormats>(cbOutPhoneFormat, typeof(ListWare), "bcPhone");
			PopulateComboBoxFromResource<BusinessCoderData.eGeoLinkTypes>(cbOutGeoLinkType, typeof(ListWare), "bcGeoLinkType");
			PopulateComboBoxFromResource<BusinessCoderData.eFIPSTypes>(cbOutCensusFIPS, typeof(ListWare), "bcFIPSType");
			tpOutput_SetControlValues();
		}

		/// <summary>
		/// Loads the output check boxes from bcData with the group status updates held off, then
		/// refreshes the status texts once at the end.
		/// </summary>
		private void tpOutput_SetControlValues() 
		{
			exOutput.initializing = true;

			cbOutCompany.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Company].Output;
			cbOutAddress1.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Address1].Output;
			cbOutAddress2.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Address2].Output;
			cbOutCity.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.City].Output;
			cbOutState.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.State].Output;
			cbOutZipCode.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.ZipCode].Output;
			cbOutDeliveryIndicator.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.DeliveryIndicator].Output;
			cbOutPhone.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Phone].Output;
			// Enum-backed combos fall back to their first item when IndexOf returns -1 for a value
			// not in the list.
			cbOutPhoneFormat.SelectedIndex = Math.Max(0, TagItem<BusinessCoderData.ePhoneFormats>.IndexOf(cbOutPhoneFormat.Items, bcData.PhoneFormat));
			cbOutUrl.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Url].Output;
			cbOutStockTicker.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.StockTicker].Output;
			cbOutLocationType.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.LocationType].Output;
			cbOutEmployees.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Employees].Output;
			cbOutSales.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sales].Output;
			cbOutSic1.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic1].Output;
			cbOutSicDesc1.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc1].Output;
			cbOutNaics1.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics1].Output;
			cbOutNaicsDesc1.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc1].Output;
			cbOutSic2.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic2].Output;
			cbOutSicDesc2.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc2].Output;
			cbOutNaics2.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics2].Output;
			cbOutNaicsDesc2.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc2].Output;
			cbOutSic3.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic3].Output;
			cbOutSicDesc3.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc3].Output;
			cbOutNaics3.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics3].Output;
			cbOutNaicsDesc3.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc3].Output;
			// One geographic box stands for both coordinates, so it is checked when either
			// latitude or longitude is output.
			cbOutGeoLocation.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Latitude].Output || bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Longitude].Output;
			cbOutGeoLink.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.GeoLink].Output;
			cbOutGeoLinkType.SelectedIndex = Math.Max(0, TagItem<BusinessCoderData.eGeoLinkTypes>.IndexOf(cbOutGeoLinkType.Items, bcData.GeoLinkType));
			cbOutCountyName.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyName].Output;
			// The FIPS box is checked only when the stored FIPS type sits past the first entry;
			// otherwise both FIPS controls are left as they were.
			int censusFipsIndex = Math.Max(0, TagItem<BusinessCoderData.eFIPSTypes>.IndexOf(cbOutCensusFIPS.Items, bcData.FIPSType));
			if (censusFipsIndex > 0)
			{
				cbOutFIPS.Checked = true;
				cbOutCensusFIPS.SelectedIndex = censusFipsIndex;
			}
			cbOutPlaceName.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.PlaceName].Output;
			cbOutPlaceCode.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.PlaceCode].Output;
			cbOutMak.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Mak].Output;
			cbOutMek.Checked = bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Mek].Output;

			exOutput.initializing = false;
			exOutput.UpdateStatusTexts();
		}

		/// <summary>
		/// Returns to the range tab on a stale range, otherwise re-runs the output check to refresh
		/// the error text and enabled states.
		/// </summary>
		private void tpOutput_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpOutput;
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
				return;
			}

			// Check selection
			cbOutField_CheckChanged(null, null);

		}

		private void tpOutput_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Updates the no-output error and the dependent controls: the phone format needs phone
		/// output, the geographic link needs the geographic box, and the link type needs both.
		/// Unchecking FIPS disables its type combo and resets it to the first entry, which
		/// MinimalOutputSelected treats as no FIPS output.
		/// </summary>
		private void cbOutField_CheckChanged(object sender, EventArgs e)
		{
			if (!this.MinimalOutputSelected())
			{
				SetErrorControls(pbOutError, stOutError, ListWare.bcNtyErrorNoOutput);
			}
			else
			{
				SetErrorControls(pbOutError, stOutError, "");
			}

			stOutPhoneFormat.Enabled = cbOutPhone.Checked;
			cbOutPhoneFormat.Enabled = cbOutPhone.Checked;

			cbOutGeoLink.Enabled = cbOutGeoLocation.Checked;
			cbOutGeoLinkType.Enabled = cbOutGeoLocation.Checked && cbOutGeoLink.Checked;

			if (cbOutFIPS.Checked)
				cbOutCensusFIPS.Enabled = true;
			else
			{
				cbOutCensusFIPS.Enabled = false;
				cbOutCensusFIPS.SelectedIndex = 0;
			}
		}

		private void bnOutPrevious_Click(object sender, EventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpInput;
		}

		/// <summary>
		/// Validates the selection, then writes every box into bcData's output flags and derives
		/// the processing mode bits from the sections chosen. Latitude and longitude share one box,
		/// the geographic link is output only together with the geographic box, and the identifier
		/// box sets both Mak and BaseMak.
		/// </summary>
		private void bnOutNext_Click(object sender, EventArgs e)
		{
			if (!this.MinimalOutputSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorNoOutput, ListWare.bcConErrorNoOutput);
				return;
			}

			if (!this.MinimalOutputFipsSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorNoOutputFIPS, ListWare.bcConErrorNoOutputFIPS);
				return;
			}

			// Update selections from control
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Company].Output = cbOutCompany.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Address1].Output = cbOutAddress1.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Address2].Output = cbOutAddress2.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.City].Output = cbOutCity.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.State].Output = cbOutState.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.ZipCode].Output = cbOutZipCode.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.DeliveryIndicator].Output = cbOutDeliveryIndicator.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Phone].Output = cbOutPhone.Checked;
			// Each enum combo's selected item carries its enum value, which is stored directly in
			// bcData.
			bcData.PhoneFormat = ((TagItem<BusinessCoderData.ePhoneFormats>)cbOutPhoneFormat.SelectedItem).Value();
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Url].Output = cbOutUrl.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.StockTicker].Output = cbOutStockTicker.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.LocationType].Output = cbOutLocationType.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Employees].Output = cbOutEmployees.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sales].Output = cbOutSales.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic1].Output = cbOutSic1.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc1].Output = cbOutSicDesc1.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics1].Output = cbOutNaics1.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc1].Output = cbOutNaicsDesc1.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic2].Output = cbOutSic2.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc2].Output = cbOutSicDesc2.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics2].Output = cbOutNaics2.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc2].Output = cbOutNaicsDesc2.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Sic3].Output = cbOutSic3.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.SicDesc3].Output = cbOutSicDesc3.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Naics3].Output = cbOutNaics3.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.NaicsDesc3].Output = cbOutNaicsDesc3.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Latitude].Output = cbOutGeoLocation.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Longitude].Output = cbOutGeoLocation.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.GeoLink].Output = cbOutGeoLocation.Checked && cbOutGeoLink.Checked;
			bcData.GeoLinkType = ((TagItem<BusinessCoderData.eGeoLinkTypes>)cbOutGeoLinkType.SelectedItem).Value();
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyName].Output = cbOutCountyName.Checked;
			bcData.FIPSType = ((TagItem<BusinessCoderData.eFIPSTypes>)cbOutCensusFIPS.SelectedItem).Value();
			// The FIPS type expands to three flags, each option adding one more level: FIPS sets
			// county FIPS only, FIPS_Tract adds the census tract, FIPS_Tract_Block adds the block,
			// and any other value clears all three.
			switch (bcData.FIPSType)
			{
				case BusinessCoderData.eFIPSTypes.FIPS:
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyFips].Output = true;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusTract].Output = false;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusBlock].Output = false;
					break;
				case BusinessCoderData.eFIPSTypes.FIPS_Tract:
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyFips].Output = true;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusTract].Output = true;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusBlock].Output = false;
					break;
				case BusinessCoderData.eFIPSTypes.FIPS_Tract_Block:
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyFips].Output = true;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusTract].Output = true;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusBlock].Output = true;
					break;
				default:
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CountyFips].Output = false;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusTract].Output = false;
					bcData.OutputFields[(int)BusinessCoderData.eOutputFields.CensusBlock].Output = false;
					break;
			}
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.PlaceName].Output = cbOutPlaceName.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.PlaceCode].Output = cbOutPlaceCode.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Mak].Output = cbOutMak.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.BaseMak].Output = cbOutMak.Checked;
			bcData.OutputFields[(int)BusinessCoderData.eOutputFields.Mek].Output = cbOutMek.Checked;
			bcData.UpdateLastOutputFields();

			// Adjust last processing mode based on selection of sections
			if ((cbOutAddress1.Checked || cbOutAddress2.Checked) && cbOutCompany.Checked)
				bcData.ProcessingMode |= TokenServer.eProcessingModes.BusinessCoder_AddressValidate;
			else
				bcData.ProcessingMode &= ~TokenServer.eProcessingModes.BusinessCoder_AddressValidate;

			// geopoint flags
			if (cbOutGeoLocation.Checked || cbOutCountyName.Checked || (cbOutFIPS.Checked && cbOutCensusFIPS.SelectedIndex > 0) || cbOutPlaceName.Checked || cbOutPlaceCode.Checked)
				bcData.ProcessingMode |= TokenServer.eProcessingModes.BusinessCoder_GeoPoint;
			else
				bcData.ProcessingMode &= ~TokenServer.eProcessingModes.BusinessCoder_GeoPoint;

			// Address validation is set when an address line and the company are both output,
			// geographic processing when any geographic or census field is, and firmographic
			// processing when any SIC or NAICS code or description, employees or sales is. The
			// bits are set or cleared one at a time with |= and &= ~, so other bits in
			// ProcessingMode are kept; checking only phone and city clears all three.
			if (cbOutSic1.Checked || cbOutSicDesc1.Checked || cbOutSic2.Checked || cbOutSicDesc2.Checked || cbOutSic3.Checked || cbOutSicDesc3.Checked ||
				cbOutNaics1.Checked || cbOutNaicsDesc1.Checked || cbOutNaics2.Checked || cbOutNaicsDesc2.Checked || cbOutNaics3.Checked || cbOutNaicsDesc3.Checked ||
				cbOutEmployees.Checked || cbOutSales.Checked)
				bcData.ProcessingMode |= TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend;
			else
				bcData.ProcessingMode &= ~TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend;
			
			bcData.UpdateLastProcessingMode(bcData.ProcessingMode);

			// Move to tpReport
			tcBusinessCoder.SelectedTab = tpReport;
		}

		private void bnOutHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpOutput);
		}

		/// <summary>
		/// True when any output box is checked or a FIPS type beyond the first entry is chosen; the
		/// FIPS box itself is not in the list, so it counts only through its type.
		/// </summary>
		private bool MinimalOutputSelected()
		{
			// Make sure at least one box is selected			
			CheckBox [] boxes = { cbOutCompany, cbOutAddress1, cbOutAddress2, cbOutCity, cbOutState, cbOutZipCode, cbOutDeliveryIndicator, 
								   cbOutPhone, cbOutUrl, cbOutStockTicker, cbOutLocationType, cbOutEmployees, cbOutSales, 
									cbOutSic1, cbOutSicDesc1, cbOutNaics1, cbOutNaicsDesc1, cbOutSic2, cbOutSicDesc2,
									cbOutNaics2, cbOutNaicsDesc2, cbOutSic3, cbOutSicDesc3, cbOutNaics3, cbOutNaicsDesc3,
									cbOutGeoLocation, cbOutCountyName, cbOutPlaceName, cbOutPlaceCode, cbOutMak, cbOutMek };

			foreach (CheckBox cb in boxes)
				if (cb.Checked)
					return true;

			if (cbOutCensusFIPS.SelectedIndex > 0)
				return true;

			return false;
		}

		/// <summary>
		/// Checking FIPS without picking a type beyond the first entry is refused on Next.
		/// </summary>
		private bool MinimalOutputFipsSelected()
		{
			if (cbOutFIPS.Checked && cbOutCensusFIPS.SelectedIndex == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Unchecking the geographic box also unchecks the dependent link box before the shared
		/// check runs.
		/// </summary>
		private void cbOutGeoLocation_CheckedChanged(object sender, EventArgs e)
		{
			if (!cbOutGeoLocation.Checked)
				cbOutGeoLink.Checked = false;

			cbOutField_CheckChanged(sender, e);
		}

		/// <summary>
		/// A link box checked while the geographic box is off is undone at once.
		/// </summary>
		private void cbOutGeoLink_CheckedChanged(object sender, EventArgs e)
		{
			if (!cbOutGeoLocation.Checked)
				cbOutGeoLink.Checked = false;

			cbOutField_CheckChanged(sender, e);
		}


		private void tpReport_InitializeControls() 
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnRptText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE radio buttons
			tpReport_SetControlValues();
		}

		/// <summary>
		/// Maps each reporting flag onto its control; the two radio buttons share one flag, so a
		/// cleared OverwriteExisting selects insert-new, and the cascade at the end sets the
		/// enabled states.
		/// </summary>
		private void tpReport_SetControlValues()
		{
			cbRptCreateReport.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.CreateReport) != 0;
			rbRptOverwriteExisting.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.OverwriteExisting) != 0;
			rbRptInsertNew.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.OverwriteExisting) == 0;
			cbRptSettings.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.ProcessingSettings) != 0;
			cbRptCreditConsumption.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.CreditConsumption) != 0;
			cbRptInputOutputFields.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.InputOutputFields) != 0;
			cbRptProcessingStatistics.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.ProcessingResults) != 0;
			cbRptPieCharts.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.ProcessingResultCharts) != 0;
			cbRptDistributionMap.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.CoverageMap) != 0;
			cbRptResultCodes.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.ResultCodeCounts) != 0;
			cbRptSuppressZeros.Checked = (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.SuppressZeroResultCounts) != 0;
			cbRptCreateReport_CheckedChanged(null, null);
		}

		/// <summary>
		/// Returns to the range tab when the range went stale.
		/// </summary>
		private void tpReport_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpReport;
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
			}
		}

		private void tpReport_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Enables the report options only while a report is wanted, then re-runs the three
		/// sub-option handlers, whose targets depend on both their parent box and this one.
		/// </summary>
		private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
		{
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
			tcBusinessCoder.SelectedTab = tpOutput;
		}

		/// <summary>
		/// Rebuilds ReportingOptions from zero so cleared boxes drop their flags; insert-new has no
		/// flag of its own and is the absence of OverwriteExisting. Disabled boxes keep their
		/// checked state and still contribute their flags.
		/// </summary>
		private void bnRptNext_Click(object sender, EventArgs e)
		{
			bcData.ReportingOptions = 0;
			bcData.ReportingOptions |= (cbRptCreateReport.Checked ? BusinessCoderData.eReportingOptions.CreateReport : 0);
			bcData.ReportingOptions |= (rbRptOverwriteExisting.Checked ? BusinessCoderData.eReportingOptions.OverwriteExisting : 0);
			bcData.ReportingOptions |= (cbRptSettings.Checked ? BusinessCoderData.eReportingOptions.ProcessingSettings : 0);
			bcData.ReportingOptions |= (cbRptCreditConsumption.Checked ? BusinessCoderData.eReportingOptions.CreditConsumption : 0);
			bcData.ReportingOptions |= (cbRptInputOutputFields.Checked ? BusinessCoderData.eReportingOptions.InputOutputFields : 0);
			bcData.ReportingOptions |= (cbRptProcessingStatistics.Checked ? BusinessCoderData.eReportingOptions.ProcessingResults : 0);
			bcData.ReportingOptions |= (cbRptPieCharts.Checked ? BusinessCoderData.eReportingOptions.ProcessingResultCharts : 0);
			bcData.ReportingOptions |= (cbRptDistributionMap.Checked ? BusinessCoderData.eReportingOptions.CoverageMap : 0);
			bcData.ReportingOptions |= (cbRptResultCodes.Checked ? BusinessCoderData.eReportingOptions.ResultCodeCounts : 0);
			bcData.ReportingOptions |= (cbRptSuppressZeros.Checked ? BusinessCoderData.eReportingOptions.SuppressZeroResultCounts : 0);
			bcData.UpdateLastReportingOptions(bcData.ReportingOptions);

			// Move to tpReview
			tcBusinessCoder.SelectedTab = tpReview;
		}

		private void bnRptHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpReporting);
		}

		/// <summary>
		/// Sizes each wrapping check box or radio row the same way as the option tab, using the
		/// glyph width of its own kind; the exact type test skips any other control, subclasses
		/// included.
		/// </summary>
		private void pnRptText_Resize(object sender, EventArgs e)
		{
			Control[] cbs = { cbRptCreateReport, rbRptOverwriteExisting, rbRptInsertNew, cbRptSettings, cbRptCreditConsumption, cbRptInputOutputFields, cbRptProcessingStatistics, cbRptPieCharts, cbRptDistributionMap, cbRptResultCodes, cbRptSuppressZeros };

			// Check tables that have wrappable labels
			using (Graphics gr = this.CreateGraphics())
			{
				Size rSize =  RadioButtonRenderer.GetGlyphSize(gr, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
				Size tSize = CheckBoxRenderer.GetGlyphSize(gr, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);

				foreach (Control ac in cbs)
				{
					SizeF sSize;
					if (ac.GetType() == typeof(CheckBox))
						sSize = gr.MeasureString("  " + ac.Text, this.Font, pnRptText.Width - tSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
					else if (ac.GetType() == typeof(RadioButton))
						sSize = gr.MeasureString("  " + ac.Text, this.Font, pnRptText.Width - rSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
					else
						continue;

					int row = pnRptText.GetRow(ac);
					if (row >= 0)
						pnRptText.RowStyles[row].Height = sSize.Height + ac.Margin.Top + ac.Margin.Bottom;
				}
			}
		}


		private void tpReview_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnRvText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE special label areas
			Utility.SetLinkArea(llRvCreditApproximation);
			Utility.SetLinkArea(llRvCredits);
			Utility.SetLinkArea(llRvOptions);
			Utility.SetLinkArea(llRvRange);
		}

		/// <summary>
		/// Rebuilds the review summary from bcData after checking the range: range labels, the
		/// dominant-business setting, the report mode and the credit figures, then starts the
		/// refresh animation that tpReview_Leave stops.
		/// </summary>
		private void tpReview_Enter(object sender, EventArgs e)
		{
			base.Text = ListWare.bcCapTpReview;

			// Check range selection for change or error
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
				return;
			}

			// Check Range values
			SetRangeInfoControls(stRvWorkbook2, stRvWorksheet2, stRvRange2, this.inputBook, this.inputSheet, this.inputRange, this.bcData);

			// Check Option values
			stRvOptions2.Text = bcData.UseDominant ? ListWare.bcLblDominantBusinessOn : ListWare.bcLblDominantBusinessOff;

			// Overwrite is shown only when both CreateReport and OverwriteExisting are set, insert
			// when only CreateReport is, and no report otherwise.
			if ((bcData.ReportingOptions & BusinessCoderData.eReportingOptions.CreateReport) != 0 && (bcData.ReportingOptions & BusinessCoderData.eReportingOptions.OverwriteExisting) != 0)
				stRvReports2.Text = ListWare.bcLblReportOverwrite;
			else if ((bcData.ReportingOptions & BusinessCoderData.eReportingOptions.CreateReport) != 0)
				stRvReports2.Text = ListWare.bcLblReportInsert;
			else
				stRvReports2.Text = ListWare.bcLblNoReport;

			// Check credit usage
			UpdateCreditInformation();

			tiRefreshAnimation.Start();
		}

		private void tpReview_Leave(object sender, EventArgs e)
		{
			tiRefreshAnimation.Stop();
		}

		private void llRvCreditApproximation_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ExecuteLink(ListWare.urlCreditSystem);
		}

		private void bnRvRefresh_Click(object sender, EventArgs e)
		{
			RefreshCredits();
		}

		private void bnRvPrevious_Click(object sender, EventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpReport;
		}

		/// <summary>
		/// Starts processing after a chain of gates, each of which may end the click: pending
		/// update, stale range, a filter on the sheet, a cell still being edited, and the save
		/// prompt; the large-range warning's result is not checked. Credits are then reserved in a
		/// loop, output columns created, statistics reset, and a new background worker started with
		/// the range, token and latest credit reply.
		/// </summary>
		private void bnRvProcess_Click(object sender, EventArgs e)
		{
			if (ListWareSettings.SpecialUpdatePending)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.updtCapUpdateRequired, String.Format(ListWare.updtConUpdateRequired, ListWare.lwPluginName));
				return;
			}
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.bcCapErrorBadRange, ListWare.bcConErrorBadRange);
				ResetRange();
				tcBusinessCoder.SelectedTab = tpRange;
				return;
			}

			if (inputSheet.AutoFilter != null)
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapFilter, ListWare.lwConFilter);
				return;
			}


			if (EditWarningForm.CheckForCellEditing(this.excelApp, false))
				return;

			if (!ProcessingSaveForm.ProcessingSaveDialog(this.excelApp, this.inputBook))
				return;

			// Check with user about processing number of rows
			Utility.WarnForLargeRangePlusAnnotations(inputRange.Rows.Count);

			String tokenUUID;
			bool reserved = false;
			// Repeats the reservation until it succeeds or the user gives up; the reservation form
			// is given the number of rows bcData will process.
			do
			{
				// Dialog will handle any demo authorization and credit checks
				ReserveRecordsForm verifyForm = new ReserveRecordsForm(TokenServer.eProcessingModes.BUSINESSCODERALL, bcData.ProcessingRows(this.inputRange));
				DialogResult res = verifyForm.ShowDialog();
				if (res == DialogResult.Cancel)
					return;

				TokenServer.eTokenServerResult result = verifyForm.GetResult();
				tokenUUID = verifyForm.GetToken();
				// A bad customer id shows the not-found form, opens settings and stops. Not signed
				// up, unauthorized or out of records offer purchase options: cancelling stops,
				// anything else forces a fresh credit query and loops again. A connectivity
				// failure loops again only when the timeout form returns Retry. Any other result,
				// success included, ends the loop with the token kept.
				switch (result)
				{
					case TokenServer.eTokenServerResult.MissingCustomerId:
					case TokenServer.eTokenServerResult.InvalidCustomerId:
					{
						CustomerNotFoundForm notFoundForm = new CustomerNotFoundForm();
						notFoundForm.SetLicense(ListWareSettings.License);
						notFoundForm.ShowDialog();

						addInModule.ShowSettingsTaskPane();
						return ;
					}
					case TokenServer.eTokenServerResult.CustomerNotFound:
					case TokenServer.eTokenServerResult.UnauthorizedPackage:
					case TokenServer.eTokenServerResult.NoRemainingRecords:
					{
						if (!NotEnoughCreditsDialog(result, queryResponse, bcData.ProcessingRows(this.inputRange)))
							RefreshLicenseInformation(ListWareSettings.License, true);
						else
							return;
						break;
					}
					case TokenServer.eTokenServerResult.Connectivity:
					{
						ServiceTimeoutForm timeoutForm = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());
						if (timeoutForm.ShowDialog() != DialogResult.Retry)
							return;
						break;
					}
					default:
						reserved = true;
						break;
				}
			} while (!reserved);

			this.lastToken = tokenUUID;
			// The column form prepares the output columns; cancelling it returns before the
			// process tab is shown.
			CreateColumnsForm colForm = new CreateColumnsForm(this.bcData, this.excelApp, this.inputSheet, null, this.inputRange, this);
			if (colForm.ShowDialog() == DialogResult.Cancel)
				return;

			// Statistics are cleared before the grid is reset so the first grid refresh shows
			// zeros.
			bcData.ResetProcessingStatistics();

			// Switch to processing panel
			tcBusinessCoder.SelectedTab = tpProcess;
			tpProcess_ResetControls();

			// Process data
			BackgroundWorker processWorker = new BackgroundWorker();
			processWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(tpProcessWorker_DoWork);
			processWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
			processWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);
			processWorker.WorkerReportsProgress = true;
			processWorker.WorkerSupportsCancellation = true;
			this.processWorker = processWorker;

			BusinessCoderData.ProcessParameters parameter = new BusinessCoderData.ProcessParameters(this.excelApp, this.inputBook, this.inputSheet, this.inputRange, tokenUUID, this, this.processWorker, queryResponse);
			this.processWorker.RunWorkerAsync(parameter);
		}

		private void bnRvHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(ListWare.urlBusinessCoderHelpReview);
		}

		private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpRange;
		}

		private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tcBusinessCoder.SelectedTab = tpOption;
		}

		/// <summary>
		/// With a credit reply and a valid range, the click opens the purchase page whatever part
		/// was clicked, adding the shortfall as Q when the estimate exceeds the balance; otherwise
		/// a tagged no-balance link opens account management.
		/// </summary>
		private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// If we have estimates, provide opportunity to buy more records
			if (queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
			{
				long estcreditUsage;
				long maxcreditUsage;
				TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.BUSINESSCODERALL, queryResponse, bcData.ProcessingRows(this.inputRange), out estcreditUsage, out maxcreditUsage);
				if (queryResponse.TotalCredits < estcreditUsage)
					ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware), estcreditUsage - queryResponse.TotalCredits));
				else
					ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware)));
			}

			// If we don't have credit estimate information, send the user to check blance
			else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
				ExecuteLink(ListWare.urlManageAccount);
		}

		/// <summary>
		/// Same routing as the option tab's balance link, for the review tab's copy.
		/// </summary>
		private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// If we have no balance available, provide opportunity to buy more records through the link
			if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
			{
				long estcreditUsage;
				long maxcreditUsage;

				TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.BUSINESSCODERALL, queryResponse, bcData.ProcessingRows(this.inputRange), out estcreditUsage, out maxcreditUsage);
				if (queryResponse.TotalCredits < estcreditUsage)
					ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware), estcreditUsage - queryResponse.TotalCredits));
				else
					ExecuteLink(String.Format("{0}?ID={1}&P={2}", ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(TokenServer.eProcessingModes.BusinessCoder_Listware)));
			}

			// If we have no balance available, request user visit to the purchasing history URL
			else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
				ExecuteLink(ListWare.urlBuyRecords);

			// If we have an invalid license, request user visit the seetings page
			else if (e.Link.LinkData is eBalanceLinks && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense || (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
				addInModule.ShowSettingsTaskPane();

			// If we are not registered take them to the sign up page
			else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
				ExecuteLink(ListWare.urlNewUser);
		}

		/// <summary>
		/// Shows the purchase options suited to the failure and returns true when the user cancels.
		/// For lack of credits the form gets the balance and the shortfall from EstimateCredits,
		/// e.g. an estimate of 1200 with 500 on hand passes 700; without a reply it gets an empty
		/// id and zeros.
		/// </summary>
		private bool NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse, long procRecords)
		{
			PurchaseOptionsForm credForm = new PurchaseOptionsForm();
			if (result == TokenServer.eTokenServerResult.CustomerNotFound)
				credForm.SetNotSignedUpSettings();
			else if (result == TokenServer.eTokenServerResult.UnauthorizedPackage)
				credForm.SetNotSubscribedSettings(TokenServer.eProcessingModes.BusinessCoder_Listware, TokenServer.UsesWebServices(queryResponse));
			else if (qryResponse != null)
				credForm.SetNotEnoughCreditsSettings(qryResponse.CustomerId, TokenServer.eProcessingModes.BusinessCoder_Listware, qryResponse.TotalCredits, TokenServer.EstimateCredits(TokenServer.eProcessingModes.BUSINESSCODERALL, qryResponse, procRecords) - qryResponse.TotalCredits, procRecords);
			else
				credForm.SetNotEnoughCreditsSettings("", TokenServer.eProcessingModes.BusinessCoder_Listware, 0, 0, 0);

			return (credForm.ShowDialog() == DialogResult.Cancel);
		}


		/// <summary>
		/// Builds the statistics grid once: header captions from the label array, one row per
		/// eProcessingGridRows name with a text cell per column and its caption in column 0, and a
		/// two-pixel divider under the Empty row.
		/// </summary>
		private void tpProcess_InitializeControls()
		{
			///////////////////////////////////////////////////////////
			// PREPARE text frame for scrolling
			pnPrText.Padding = new System.Windows.Forms.Padding(0, 0, System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			///////////////////////////////////////////////////////////
			// PREPARE processing grid
			int totRowsHeight = dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;

			String [] gridRows = Enum.GetNames(typeof(eProcessingGridRows));
			String [] gridCols = Enum.GetNames(typeof(eProcessingGridColumns));
			for (int i = 0; i < dgPrStatistics.Columns.Count; i++)
				dgPrStatistics.Columns[i].HeaderText = processingGridColLabels[i];

			for (int i = 0; i < gridRows.Length; i++)
			{
				DataGridViewRow row = new DataGridViewRow();
				for (int j = 0; j < gridCols.Length; j++)
					row.Cells.Add(new DataGridViewTextBoxCell());

				if (i == 3)		// Divider before Match
					row.DividerHeight = 2;

				dgPrStatistics.Rows.Add(row);
				dgPrStatistics.Rows[i].Cells[0].Value = processingGridRowLabels[i];
				totRowsHeight += row.Height;
			}
			// The height covers the header, a horizontal scroll bar allowance and every row, so
			// all rows fit without vertical scrolling.
			dgPrStatistics.Height = totRowsHeight;
		}

		/// <summary>
		/// Puts the process tab into its running state: the cancel button and busy indicator show
		/// and the result controls hide, the bar starts at 0 of 4 until the first progress report
		/// sets the real maximum, the grid is cleared and refilled from the reset statistics, and
		/// the stall watchdog starts with both timestamps at now.
		/// </summary>
		private void tpProcess_ResetControls()
		{
			base.Text = ListWare.bcCapTpProcessRunning;

			pbPrProgress.Visible = true;
			stPrProcess.Text = ListWare.lwLblProcessing;

			bnPrCancel.Text = ListWare.lwLblCancel;

			stPrAction.Visible = false;
			stPrError.Visible = false;
			stPrMap.Visible = false;
			bnPrMap.Visible = false;
			bnPrCancel.Visible = true;
			bnPrClose.Visible = false;
			stPrRestart.Visible = false;
			bnPrRestart.Visible = false;

			lnkResultCodes.Visible = false;

			pbPrProcess.Value = 0;
			pbPrProcess.Maximum = 4;
			pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL;
			SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Normal);

			// Setup processing grid
			ResetProcessingGrid();
			UpdateProcessingGrid(dgPrStatistics);

			// Start busy check
			tiProcessWait.Start();
			// Store start time
			startTime = DateTime.Now;
			lastReceivedResponse = DateTime.Now;
		}

		private void tpProcess_Enter(object sender, EventArgs e)
		{
		}

		private void tpProcess_Leave(object sender, EventArgs e)
		{
			tiProcessWait.Stop();
		}

		/// <summary>
		/// Cancellation is requested only while the worker is busy and after confirmation; the
		/// outcome is then shown by tpProcessWorker_RunWorkerCompleted.
		/// </summary>
		private void bnPrCancel_Click(object sender, EventArgs e)
		{
			// If user is closing the Excel window
			if (processWorker.IsBusy && ExcelMessageBox.ShowYesNoDialog(ListWare.lwPluginName, ListWare.lwCapCancel, ListWare.lwConCancel) == DialogResult.Yes)
				processWorker.CancelAsync();
		}

		/// <summary>
		/// Selecting the welcome tab runs its Enter handler, which moves on to the range tab when
		/// the introduction is turned off, before the pane hides.
		/// </summary>
		private void bnPrClose_Click(object sender, EventArgs e)
		{
			// Return to first panel 
			tcBusinessCoder.SelectedTab = tpWelcome;

			// And hide pane after the panel has been reset
			this.Hide();
		}

		private void bnPrMap_Click(object sender, EventArgs e)
		{
			ExecuteLink(bcData.htmlMapFile);
		}

		/// <summary>
		/// Starting over keeps the current range and settings; the range tab re-validates the range
		/// on entry.
		/// </summary>
		private void bnPrRestart_Click(object sender, EventArgs e)
		{
			// Switch to range panel
			tcBusinessCoder.SelectedTab = tpRange;
		}

		/// <summary>
		/// Updates the elapsed time and counts and watches for a stalled worker. The timer is
		/// stopped first so no tick fires while the modal timeout dialog is open, and restarted
		/// afterwards only if the worker is still busy.
		/// </summary>
		private void tiProcessWait_Tick(object sender, EventArgs e)
		{
			stPrProcess.Text = String.Format(ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), bcData.ProcessedRecords(), bcData.TotalRecords());

			this.tiProcessWait.Stop();
			if (this.processWorker != null && this.processWorker.IsBusy)
			{
				// With no progress for longer than RESPONSE_WAIT_TIMEOUT, e.g. 95000 ms against
				// 90000, the user can cancel the run or keep waiting, which restarts the wait from
				// now.
				if ((DateTime.Now - this.lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT)
				{
					this.serviceTimeoutForm = new ServiceTimeoutForm("");
					if (this.serviceTimeoutForm.ShowDialog() == DialogResult.Cancel)
						this.processWorker.CancelAsync();
					else
						this.lastReceivedResponse = DateTime.Now;

					this.serviceTimeoutForm.Dispose();
					this.serviceTimeoutForm = null;
				}
			}
			if (this.processWorker != null && this.processWorker.IsBusy)
				this.tiProcessWait.Start();
		}

		/// <summary>
		/// On entering the grid over a caption cell, replaces any existing tooltip with the row's
		/// help, whose resource keys are the caption and body prefixes plus the eProcessingGridRows
		/// name, e.g. the Good row appends "Good". The balloon is placed at the cell's right edge
		/// and bottom, and the row is remembered so MouseMove does not rebuild it.
		/// </summary>
		private void dgPrStatistics_MouseEnter(object sender, EventArgs e)
		{
			if (toolTip != null)
				toolTip.Dispose();

			Point cp = dgPrStatistics.PointToClient(Cursor.Position);
			DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(cp.X, cp.Y);

			if (hti.ColumnIndex == 0 && hti.RowIndex >= 0)
			{
				String rowStr = Enum.GetName(typeof(eProcessingGridRows), hti.RowIndex);

				// Display help for row
				toolTipControl = dgPrStatistics;
				toolTip = new ExcelToolTip(toolTipControl, GetResourceString(typeof(ListWare), "bcTcaDgPrStatistics" + rowStr),
															GetResourceString(typeof(ListWare), "bcTcoDgPrStatistics" + rowStr));

				// Align ToolTip on column 0, but before position of mouse pointer in Y
				Point pt = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
				toolTip.SetBalloonPosition(pt.X + dgPrStatistics.Columns[hti.ColumnIndex].Width, pt.Y + dgPrStatistics.Rows[hti.RowIndex].Height);

				dgPrStatistics_TipRow = hti.RowIndex;
			}
		}

		/// <summary>
		/// Row whose tooltip is showing, or -1 for none.
		/// </summary>
		private int dgPrStatistics_TipRow = -1;
		/// <summary>
		/// Recreates the tooltip only when the pointer reaches a different caption row; leaving
		/// column 0 disposes it and clears the remembered row, so coming back shows it again.
		/// </summary>
		private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
		{
			Point cp = dgPrStatistics.PointToClient(Cursor.Position);
			DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(cp.X, cp.Y);

			if (hti.ColumnIndex == 0)
			{
				if (hti.RowIndex >= 0 && hti.RowIndex != dgPrStatistics_TipRow)
				{
					String rowStr = Enum.GetName(typeof(eProcessingGridRows), hti.RowIndex);

					if (toolTip != null)
						toolTip.Dispose();

					// Display help for row
					toolTipControl = dgPrStatistics;
					toolTip = new ExcelToolTip(toolTipControl, GetResourceString(typeof(ListWare), "bcTcaDgPrStatistics" + rowStr),
																GetResourceString(typeof(ListWare), "bcTcoDgPrStatistics" + rowStr));

					// Align ToolTip on address column, but before position of mouse pointer in Y
					Point pt = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
					toolTip.SetBalloonPosition(pt.X + dgPrStatistics.Columns[hti.ColumnIndex].Width, pt.Y + dgPrStatistics.Rows[hti.RowIndex].Height);

					dgPrStatistics_TipRow = hti.RowIndex;
				}
			}
			else
			{
				if (toolTip != null)
					toolTip.Dispose();

				dgPrStatistics_TipRow = -1;
			}
		}

		/// <summary>
		/// Disposes the tooltip and drops the reference when the pointer leaves the grid.
		/// </summary>
		private void dgPrStatistics_MouseLeave(object sender, EventArgs e)
		{
			if (toolTip != null)
				toolTip.Dispose();

			toolTip = null;
		}


		/// <summary>
		/// Clears the count column and colors the cells: column 0 and the Good, Empty and No Match
		/// counts use the first annotation color, and the Bad, Corrected, Match and Multiple Match
		/// counts use the second through fifth. The table is indexed row by column and needs one
		/// row per grid row; a Transparent entry would leave that cell's color unchanged.
		/// </summary>
		private void ResetProcessingGrid()
		{
			// Special cell coloring
			Color[,] backColor = new Color[,]
			{ 
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[0] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[1] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[2] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[0] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[3] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[4] },
				{ BusinessCoderData.annotationColors[0], BusinessCoderData.annotationColors[0] }
			};

			for (int r = 0; r < dgPrStatistics.Rows.Count; r++)
				for (int c = 0; c < dgPrStatistics.Columns.Count; c++)
				{
					if (c != 0)
						dgPrStatistics.Rows[r].Cells[c].Value = "";
					if (backColor[r, c] != Color.Transparent)
						dgPrStatistics.Rows[r].Cells[c].Style.BackColor = backColor[r, c];
				}
		}

		/// <summary>
		/// Writes each statistic into the count column, read from bcData at the moment of the call
		/// so it follows the worker's progress.
		/// </summary>
		private void UpdateProcessingGrid(DataGridView grid)
		{
			long records = bcData.ProcessedRecords();

			grid.Rows[(int)eProcessingGridRows.Good].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[(int)eProcessingGridRows.Good], records);
			grid.Rows[(int)eProcessingGridRows.Bad].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[(int)eProcessingGridRows.Bad], records);
			grid.Rows[(int)eProcessingGridRows.Corrected].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[3], records);
			grid.Rows[(int)eProcessingGridRows.Empty].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[2], records);
			grid.Rows[(int)eProcessingGridRows.Match].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[(int)eProcessingGridRows.Match], records);
			grid.Rows[(int)eProcessingGridRows.MultipleMatch].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[(int)eProcessingGridRows.MultipleMatch], records);
			grid.Rows[(int)eProcessingGridRows.NoMatch].Cells[(int)eProcessingGridColumns.Address].Value = ProcessingValue(bcData.ProcessingStatistics[(int)eProcessingGridRows.NoMatch], records);
		}

		/// <summary>
		/// Formats a count with thousands separators, e.g. 1234567 becomes "1,234,567".
		/// </summary>
		private String ProcessingValue(long value, long total)
		{
			return String.Format("{0:#,##0}", value);
		}

		/// <summary>
		/// Refreshes at most once per REFRESH_BUTTON_LIMIT seconds: the state is set to Unknown and
		/// shown at once so the labels read as pending, then a forced query starts. Recording the
		/// click time keeps both buttons disabled for the next 30 seconds through UpdateAnimation.
		/// </summary>
		private void RefreshCredits()
		{
			if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
			{
				queryResult = TokenServer.eTokenServerResult.Unknown;
				UpdateCreditInformation();
				RefreshLicenseInformation(ListWareSettings.License, true);
				lastRefreshClick = DateTime.Now;
			}
		}

		/// <summary>
		/// Runs on the worker thread; bcData.Process receives the event arguments, whose Argument
		/// is the ProcessParameters passed to RunWorkerAsync.
		/// </summary>
		private void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			bcData.Process(e);
		}

		/// <summary>
		/// Each progress report closes an open timeout dialog, updates the bar and status text
		/// through Invoke, shows or hides the reported action text, refreshes the grid and resets
		/// the watchdog time.
		/// </summary>
		private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (serviceTimeoutForm != null)
				serviceTimeoutForm.AbortDialog();

			// The bar maximum is at least 10, e.g. 3 records give a maximum of 10 with the bar at
			// 3.
			this.Invoke(new System.Action(()=> { this.pbPrProcess.Maximum = Math.Max((int)bcData.TotalRecords(), 10); }));
			this.Invoke(new System.Action(()=> { this.pbPrProcess.Value = (int)bcData.ProcessedRecords(); }));
			this.Invoke(new System.Action(()=> { this.pbPrProcess.Update(); }));
			this.Invoke(new System.Action(()=> { this.stPrProcess.Text = String.Format(ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), bcData.ProcessedRecords(), bcData.TotalRecords()); } ));
			this.Invoke(new System.Action(()=> { this.stPrProcess.Update(); }));
			if (e.UserState != null)
			{
				this.Invoke(new System.Action(()=> { stPrAction.Visible = true; }));
				this.Invoke(new System.Action(()=> { stPrAction.Text = e.UserState.ToString(); }));
			}
			else
			{
				this.Invoke(new System.Action(()=> { stPrAction.Visible = false; }));
			}
			UpdateProcessingGrid(dgPrStatistics);

			this.lastReceivedResponse = DateTime.Now;
		}

		private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://wiki.norvira.com/index.php?title=Result_Code_Details#Business_Coder");
		}

		/// <summary>
		/// Finishes a run in a fixed order: the watchdog and any timeout dialog go first, the
		/// report sheet is created with any exception ignored, then the tab shows the error,
		/// cancelled or done state and swaps the cancel button for close and restart.
		/// </summary>
		private void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			tiProcessWait.Stop();

			if (this.serviceTimeoutForm != null)
				this.serviceTimeoutForm.AbortDialog();

			try
			{
				// Generate the output sheet
				bcData.CreateReportSheet();
			}
			catch {}

			// Hide busy indicators
			this.Invoke(new System.Action(()=> { pbPrProgress.Visible = false; }));

			if (e.Error != null)
			{
				this.Invoke(new System.Action(()=> { this.Text = ListWare.bcCapTpProcessError; }));
				this.Invoke(new System.Action(()=> { SetProgressBarState(this.pbPrProcess, ExcelTaskPane.eProgressBarState.Error); }));
				// On error or cancel the bar is raised to at least a quarter of its maximum, e.g.
				// 30 of 200 becomes 50.
				this.Invoke(new System.Action(()=> { this.pbPrProcess.Value = Math.Max(this.pbPrProcess.Maximum / 4, this.pbPrProcess.Value); }));
				this.Invoke(new System.Action(()=> { stPrProcess.Text = String.Format(ListWare.lwErrorFormat, (DateTime.Now - startTime), bcData.ProcessedRecords(), bcData.TotalRecords()); }));
				this.Invoke(new System.Action(()=> { this.stPrError.Text = e.Error.Message; }));
				this.Invoke(new System.Action(()=> { this.stPrError.Visible = true;}));
			}
			else if (e.Cancelled)
			{
				this.Invoke(new System.Action(()=> { this.Text = ListWare.bcCapTpProcessCanceled; }));
				this.Invoke(new System.Action(()=> { this.stPrAction.Visible = false; }));
				this.Invoke(new System.Action(()=> { SetProgressBarState(this.pbPrProcess, ExcelTaskPane.eProgressBarState.Warning); }));
				this.Invoke(new System.Action(()=> { this.pbPrProcess.Value = Math.Max(this.pbPrProcess.Maximum / 4, this.pbPrProcess.Value); }));
				this.Invoke(new System.Action(()=> { stPrProcess.Text = String.Format(ListWare.lwCancelFormat, (DateTime.Now - startTime), bcData.ProcessedRecords(), bcData.TotalRecords()); }));
			}
			else
			{
				this.Invoke(new System.Action(()=> { this.Text = ListWare.bcCapTpProcessDone; }));
				this.Invoke(new System.Action(()=> { stPrAction.Visible = false; }));
				this.Invoke(new System.Action(()=> { this.pbPrProcess.Value = this.pbPrProcess.Maximum; }));
				this.Invoke(new System.Action(()=> { stPrProcess.Text = String.Format(ListWare.lwSuccessFormat, (DateTime.Now - startTime), bcData.TotalRecords()); }));
				this.Invoke(new System.Action(()=> { stPrRestart.Visible = true; }));
			}
			this.Invoke(new System.Action(()=> { this.pbPrProcess.MarqueeAnimationSpeed = 0; } ));
			this.Invoke(new System.Action(()=> { stPrProcess.Update(); }));
			this.Invoke(new System.Action(()=> { this.pbPrProcess.Update(); }));
			this.Invoke(new System.Action(()=> { this.bnPrCancel.Visible = false; }));
			this.Invoke(new System.Action(()=> { this.bnPrClose.Visible = true; }));
			this.Invoke(new System.Action(()=> { this.bnPrRestart.Visible = true; }));
			this.Invoke(new System.Action(()=> { this.lnkResultCodes.Visible = true; }));

			// The summary form appears when the setting asks for it or on error; the map controls
			// are made visible only on success inside this branch.
			if (ListWareSettings.ShowSummary || e.Error != null)
			{
				// Display credits if available
				ProcessingCompleteForm form = new ProcessingCompleteForm();
				if (queryResponse != null)
					form.SetCustomerId(queryResponse.CustomerId);
				form.SetSheetName(inputSheet != null ? inputSheet.Name : ListWare.lwCurrentRangeNone);

				if (e.Error != null)
					form.SetErrorSettings(bcData.ProcessedRecords(), e.Error.Message);
				else if (e.Cancelled)
					form.SetCancelSettings(bcData.ProcessedRecords());
				else
				{
					// A negative consumed count selects the web-service summary instead of credit
					// figures.
					if (bcData.CreditsConsumed() >= 0)
					{
						form.SetSuccessCreditsSettings(bcData.ProcessedRecords(),
													   (long)bcData.CreditsConsumed(),
													   (long)bcData.CreditsRemaining(),
													   TokenServer.eProcessingModes.BUSINESSCODERALL, bcData.ProcessingCounts(), false);
					}
					else
						form.SetSuccessWebServiceSettings(bcData.ProcessedRecords());

					if (bcData.htmlMapFile != null)
					{
						this.Invoke(new System.Action(()=> { this.stPrMap.Visible = true; }));
						this.Invoke(new System.Action(()=> { this.bnPrMap.Visible = true; }));
					}
				}
				form.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
				form.ShowDialog();

				// The user's don't-show answer is written back to ShowSummary and saved.
				ListWareSettings.ShowSummary = !form.GetDontShow();
				ListWareSettings.Save();
			}

			// A forced credit query ends the run so the balance labels are refreshed after
			// processing.
			RefreshLicenseInformation(ListWareSettings.License, true);
		}

		/// <summary>
		/// Disposes the designer components before the base pane.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
