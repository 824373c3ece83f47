/*
 * Holds the state of a multi-page Excel task pane derived from ExcelTaskPane: named constants, a
 * chain of Excel interop references that narrows from the application down to one input range, a
 * cached customer query response, frame counters for an animated image, some boolean flags, two
 * BackgroundWorker instances, and the Windows Forms controls for each wizard page. The controls
 * are plain fields, and none of them is assigned in this code. One public accessor, GetCustomerId,
 * reads the cached query response. It returns an empty string instead of failing when no response
 * has been stored yet.
 */
using QuadeVik;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PelveNex
{
	public partial class PersonatorTaskPane : ExcelTaskPane
	{
		#region Fields

		/// <summary>
		/// Constants are compiled into every place that uses them as literal values, so changing
		/// one means rebuilding this assembly. This one and PROCESS_WAIT_INTERVAL are both 1000,
		/// but they are separate names, so either can be changed without affecting the other.
		/// </summary>
		private const int QUERY_TIMER_INTERVAL = 1000;

		private const int PROCESS_WAIT_INTERVAL = 1000;

		/// <summary>
		/// Unlike the names ending in INTERVAL around it, this is a LIMIT of 30, so it reads as a
		/// count rather than a duration.
		/// </summary>
		private const int REFRESH_BUTTON_LIMIT = 30;

		/// <summary>
		/// A tenth of the other two intervals (100 against 1000), so whatever it paces runs ten
		/// times as often for the same unit.
		/// </summary>
		private const int ANIMATION_INTERVAL = 100;

		/// <summary>
		/// Reference to the hosting add-in object, held for the lifetime of this pane instance.
		/// </summary>
		private AddinModule addInModule;

		/// <summary>
		/// Excel's _Application is a COM interface. Together with the three fields below it, it
		/// forms a chain from application to workbook to worksheet to range, and each link is
		/// expected to belong to the one before it.
		/// </summary>
		private Microsoft.Office.Interop.Excel._Application excelApp;

		private Microsoft.Office.Interop.Excel.Workbook inputBook;

		private Microsoft.Office.Interop.Excel.Worksheet inputSheet;

		private Microsoft.Office.Interop.Excel.Range inputRange;

		/// <summary>
		/// Stored as a plain int rather than read from inputRange each time, so it has to be
		/// reassigned whenever inputRange changes or the two fall out of step.
		/// </summary>
		private int inputRangeColumns;

		/// <summary>
		/// Null until a response is assigned. GetCustomerId checks for that null before reading
		/// from it.
		/// </summary>
		private QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

		/// <summary>
		/// FrameDimension is the System.Drawing.Imaging key for picking a frame of a multi-frame
		/// image, such as an animated GIF. The two ints below hold the current frame position and
		/// the frame count that go with it.
		/// </summary>
		private FrameDimension aniDimension;

		private int aniFrame;

		private int aniFrames;

		/// <summary>
		/// Writing false here only documents the starting state, because a bool field already
		/// defaults to false.
		/// </summary>
		private bool toolTipCostsUpdated = false;

		private bool cbOptOperation_Checking = false;

		private bool inputTabEntered = false;

		/// <summary>
		/// Null until a form instance is created and assigned.
		/// </summary>
		private ServiceTimeoutForm serviceTimeoutForm;

		/// <summary>
		/// A BackgroundWorker runs its DoWork handler on a thread-pool thread. When started from
		/// the UI thread of a Windows Forms app, it raises ProgressChanged and RunWorkerCompleted
		/// back on that thread, which is where controls may be touched.
		/// </summary>
		private BackgroundWorker processWorker;

		/// <summary>
		/// Both DateTime fields start as DateTime.MinValue, the default for the struct, until code
		/// assigns them. A time difference taken before assignment would therefore be huge rather
		/// than zero.
		/// </summary>
		private DateTime lastReceivedResponse;

		private DateTime startTime;

		/// <summary>
		/// With up to 5 attempts and a pause of 500 between them, the total waiting in the worst
		/// case is 5 × 500 = 2500 of the pause's unit, or 4 × 500 = 2000 if no pause follows the
		/// final attempt.
		/// </summary>
		private const int EXCEL_COM_RETRIES = 5;

		private const int EXCEL_COM_SLEEP_RETRY = 500;

		/// <summary>
		/// Kept apart from processWorker, so each worker has its own busy state and cancellation
		/// flag, and starting one does not depend on the other being idle.
		/// </summary>
		private BackgroundWorker rescanWorker;

		/// <summary>
		/// No initializer, so it starts false, the default for bool.
		/// </summary>
		private bool savingEdit;

		/// <summary>
		/// Array of the nested ReviewTip type. It is null until assigned, so code that reads it
		/// must allow for that.
		/// </summary>
		private PersonatorTaskPane.ReviewTip[] reviewTips;

		/// <summary>
		/// IContainer is the standard Windows Forms designer container. Disposing it disposes each
		/// component that was added to it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// From here on, field names carry a prefix for their declared type: tc TabControl, tp
		/// TabPage, bn Button, st Label, cb CheckBox, ComboBox or ExcelFieldCombobox, tb
		/// ExcelTextBox, pn Panel or TableLayoutPanel, pb ProgressBar or PictureBox, ll LinkLabel,
		/// rb RadioButton, dg DataGridView, dc DataGridViewTextBoxColumn. The cb prefix covers
		/// three different types, so check the declaration before casting.
		/// </summary>
		private TabControl tcPersonator;
		private TabPage tpWelcome;
		private TabPage tpProcess;
		private ProgressBar pbPrProcess;
		private Button bnPrClose;
		private Button bnPrCancel;
		private Label stPrProcess;
		private Label stPrError;
		private Button bnPrRestart;
		/// <summary>
		/// After tp, the next two letters mark the page a control sits with by name: In input, Out
		/// output, Rg range, Opt options, Rpt report, Rv review, Pr process, An analyze, Wel
		/// welcome.
		/// </summary>
		private TabPage tpInput;
		private Label stInName2;
		private Button bnInPrevious;
		private Button bnInNext;
		private Label stInName1;
		/// <summary>
		/// These fields share the ExcelFieldCombobox type, so they can be handled as one group
		/// apart from the standard ComboBox fields declared further down.
		/// </summary>
		private ExcelFieldCombobox cbInFullName;
		private Label stInFullName;
		private ExcelFieldCombobox cbInZipCode;
		private Label stInZipCode;
		private ExcelFieldCombobox cbInState;
		private Label stInState;
		private ExcelFieldCombobox cbInCity;
		private Label stInCity;
		private ExcelFieldCombobox cbInAddress2;
		private Label stInAddress2;
		private ExcelFieldCombobox cbInAddress1;
		private Label stInAddress1;
		private Label stInAddress;
		private ExcelFieldCombobox cbInLastName;
		private Label stInLastName;
		private ExcelFieldCombobox cbInFirstName;
		private Label stInFirstName;
		private ExcelFieldCombobox cbInEmail;
		private Label stInEmail2;
		private ExcelFieldCombobox cbInPhone;
		private Label stInPhone1;
		private Label stInPhone2;
		private TabPage tpOutput;
		private Button bnOutPrevious;
		private Button bnOutNext;
		/// <summary>
		/// Checkboxes ending in 1 and 2 come in parallel pairs (prefix, first, middle, last,
		/// suffix, gender), matching the tbAn text boxes ending in 1 and 2 further down.
		/// </summary>
		private CheckBox cbOutPrefix1;
		private CheckBox cbOutFirstName1;
		private CheckBox cbOutMiddleName1;
		private CheckBox cbOutLastName1;
		private CheckBox cbOutSuffix1;
		private CheckBox cbOutGender1;
		private CheckBox cbOutPrefix2;
		private CheckBox cbOutFirstName2;
		private CheckBox cbOutMiddleName2;
		private CheckBox cbOutLastName2;
		private CheckBox cbOutSuffix2;
		private CheckBox cbOutGender2;
		private CheckBox cbOutSalutation;
		private CheckBox cbOutAddress1;
		private CheckBox cbOutAddress2;
		private CheckBox cbOutCity;
		private CheckBox cbOutState;
		private CheckBox cbOutZipCode;
		private CheckBox cbOutCountry;
		private CheckBox cbOutAddressKey;
		private CheckBox cbOutGeoLocation;
		private CheckBox cbOutPhone;
		private Label stOutPhoneFormat;
		private ComboBox cbOutPhoneFormat;
		private Button bnWelHelp;
		private Button bnInHelp;
		private Button bnOutHelp;
		private TabPage tpAnalyze;
		private Button bnAnClose;
		private Button bnAnHelp;
		private Button bnAnNext;
		private Button bnAnPrevious;
		private Button bnAnReset;
		private Panel pnWelButtons;
		private TableLayoutPanel pnWelText;
		private TableLayoutPanel pnInText;
		private Panel pnInButtons;
		private TableLayoutPanel pnPrText;
		private Panel pnPrButtons;
		private Panel pnAnButtons;
		private TableLayoutPanel pnAnText;
		private Panel pnOutButtons;
		private TableLayoutPanel pnOutText;
		private Label stOutName2;
		private Label stOutName1;
		private Label stOutSalutation;
		private Label stOutAddress;
		private Label stOutGeoLocation;
		private Label stOutPhone;
		private Label stOutEmail;
		private CheckBox cbOutEmail;
		private Label stInCompany;
		private ExcelFieldCombobox cbInCompany;
		private CheckBox cbOutFullName1;
		private CheckBox cbOutFullName2;
		private CheckBox cbOutCompany;
		/// <summary>
		/// dgPrStatistics is the only DataGridView declared here.
		/// </summary>
		private DataGridView dgPrStatistics;
		private Button bnAnRescan;
		private PictureBox pbAnRescan;
		private PictureBox pbPrProgress;
		private Button bnAnSave;
		/// <summary>
		/// ExcelTextBox fields with the tbAn prefix pair by name with a Label that has the stAn
		/// prefix, such as tbAnCity and stAnCity.
		/// </summary>
		private ExcelTextBox tbAnPostalCode;
		private Label stAnPostalCode;
		private ExcelTextBox tbAnState;
		private ExcelTextBox tbAnAddress2;
		private Label stAnAddress;
		private ExcelTextBox tbAnAddress1;
		private ExcelTextBox tbAnCity;
		private Label stAnState;
		private Label stAnCity;
		private ExcelFieldCombobox cbInCountry;
		private Label stInCountry;
		private ExcelTextBox tbAnFullName1;
		private Label stAnCompany;
		private ExcelTextBox tbAnCompany;
		private Label stAnPhone;
		private Label stAnEmail;
		private ExcelTextBox tbAnPhone;
		private ExcelTextBox tbAnEmail;
		private Label stAnCountry;
		private ExcelTextBox tbAnCountry;
		private TableLayoutPanel pnAnError;
		private TableLayoutPanel pnAnControl;
		private Label stAnError1;
		private Label stAnError2;
		private Label stInEmail1;
		private TableLayoutPanel pnInError;
		private Label stInError;
		private PictureBox pbInError;
		private TableLayoutPanel pnOutError;
		private PictureBox pbOutError;
		private Label stOutError;
		private Label stPrAction;
		private Button bnAnBack;
		private Label stPrRestart;
		private ExcelTextBox tbAnFullName2;
		private ExcelTextBox tbAnGender1;
		private ExcelTextBox tbAnSuffix1;
		private ExcelTextBox tbAnLastName1;
		private ExcelTextBox tbAnMiddleName1;
		private ExcelTextBox tbAnFirstName1;
		private Label stAnFullName1;
		private Label stAnName;
		private Label stAnPrefix1;
		private ExcelTextBox tbAnPrefix1;
		private Label stAnFirstName1;
		private Label stAnMiddleName1;
		private Label stAnLastName1;
		private Label stAnSuffix1;
		private Label stAnGender1;
		private Label stAnFullName2;
		private Label stAnPrefix2;
		private Label stAnFirstName2;
		private Label stAnMiddleName2;
		private Label stAnLastName2;
		private Label stAnSuffix2;
		private Label stAnGender2;
		private ExcelTextBox tbAnPrefix2;
		private ExcelTextBox tbAnFirstName2;
		private ExcelTextBox tbAnMiddleName2;
		private ExcelTextBox tbAnLastName2;
		private ExcelTextBox tbAnSuffix2;
		private ExcelTextBox tbAnGender2;
		private Label stAnSalutation;
		private ExcelTextBox tbAnSalutation;
		private Label stAnAddressKey;
		private ExcelTextBox tbAnAddressKey;
		private Label stAnGeoLocation;
		private Label stAnLatitude;
		private ExcelTextBox tbAnLatitude;
		private Label stAnLongitude;
		private ExcelTextBox tbAnLongitude;
		private TabPage tpRange;
		private TableLayoutPanel pnRgError;
		private PictureBox pbRgError;
		private Label stRgError;
		private Panel pnRgButtons;
		private Button bnRgHelp;
		private Button bnRgNext;
		private TableLayoutPanel pnRgText;
		private Label stRgWorkBook1;
		private Button bnRgRange;
		private Label stRgInstructions2;
		private Label stRgInstructions1;
		private TabPage tpOption;
		private TabPage tpReview;
		private TableLayoutPanel pnOptText;
		private Panel pnOptButtons;
		private Button bnOptHelp;
		private Button bnOptPrevious;
		private Button bnOptNext;
		private TableLayoutPanel pnOptCreditError;
		private PictureBox pbOptCreditError;
		private Label stOptCreditError;
		private Label stOptOperation2;
		private LinkLabel llOptCreditUsage;
		private Label stOptOperation1;
		private LinkLabel llOptCreditBalance;
		private CheckBox cbOptAppendPhone;
		private CheckBox cbOptAppendAddress;
		private CheckBox cbOptAppendName;
		private CheckBox cbOptMove;
		private CheckBox cbOptVerify;
		private CheckBox cbOptCheck;
		private CheckBox cbOptAppendEmail;
		private Panel pnRvButtons;
		private Button bnRvHelp;
		private Button bnRvPrevious;
		private TableLayoutPanel pnRvText;
		private Label stRvExecute2;
		private Label stRvExecute1;
		private Label stRvOptions2;
		private LinkLabel llRvOptions;
		private Label stRvOptions1;
		private TableLayoutPanel pnRvError;
		private PictureBox pbRvError;
		private Label stRvError;
		private Button bnRvProcess;
		private LinkLabel llRvCreditUsage;
		private Label stRvCredits1;
		private LinkLabel llRvCreditBalance;
		private LinkLabel llRvCredits;
		private Label stWelIntroduction1;
		private Button bnWelIntroduction;
		private CheckBox cbWelDontShow;
		private Label stWelIntroduction4;
		private Label stWelIntroduction3;
		private Label stWelIntroduction2;
		private Button bnWelNext;
		private Label stInInput2;
		private Label stInInput1;
		private Label stOutOutput2;
		private Label stOutOutput1;
		private Label stRgRange2;
		private Label stRgWorksheet2;
		private Label stRgWorkbook2;
		private Label stRgRange1;
		private Label stRgWorksheet1;
		private Label stOptCreditBalance;
		private Label stOptCreditUsage;
		private Label stOptCreditApproximation;
		private Label stRvCreditUsage;
		private Label stRvCreditBalance;
		private Label stRvCreditApproximation;
		private Label stRvWorkbook2;
		private Label stRvRangeReview;
		private Label stRvRange1;
		private Label stRvRange2;
		private Label stRvWorksheet1;
		private Label stRvWorksheet2;
		private Label stRvWorkbook1;
		private Label stRvWarning2;
		private Label stRvWarning1;
		private LinkLabel llRvRange;
		private TableLayoutPanel pnOptError;
		private PictureBox pbOptError;
		private Label stOptError;
		private Button bnPrReview;
		private Label stPrReview;
		private LinkLabel llWelFeedback;
		/// <summary>
		/// Six DataGridViewTextBoxColumn fields, declared one after another.
		/// </summary>
		private DataGridViewTextBoxColumn dcProcess;
		private DataGridViewTextBoxColumn dcName;
		private DataGridViewTextBoxColumn dcCompany;
		private DataGridViewTextBoxColumn dcAddress;
		private DataGridViewTextBoxColumn dcPhone;
		private DataGridViewTextBoxColumn dcEmail;
		private Button bnOptRefresh;
		private Button bnRvRefresh;
		private Label stRvReports1;
		private CheckBox cbOutLockBox;
		private CheckBox cbOutDeliveryInstallation;
		private CheckBox cbOutRouteService;
		private CheckBox cbOutPrivateMailboxNumber;
		private CheckBox cbOutPrivateMailboxName;
		private CheckBox cbOutSuiteNumber;
		private CheckBox cbOutSuiteName;
		private CheckBox cbOutStreetPostDirectional;
		private CheckBox cbOutStreetSuffix;
		private CheckBox cbOutStreetName;
		private CheckBox cbOutStreetPreDirectional;
		private CheckBox cbOutHouseNumber;
		private Label stOutParsedAddress;
		private CheckBox cbOutCongressionalDistrict;
		private CheckBox cbOutPlaceCode;
		private CheckBox cbOutPlaceName;
		private CheckBox cbOutCountyName;
		private CheckBox cbOutDivisionalCBSALevel;
		private CheckBox cbOutDivisionalCBSATitle;
		private CheckBox cbOutDivisionalCBSACode;
		private CheckBox cbOutCBSALevel;
		private CheckBox cbOutCBSATitle;
		private CheckBox cbOutCBSACode;
		private Label stOutCensus;
		private CheckBox cbOutUniversalTimeCode;
		private CheckBox cbOutDeliveryPoint;
		private CheckBox cbOutCarrierRoute;
		private CheckBox cbOutCountryCode;
		private CheckBox cbOutStateName;
		private CheckBox cbOutCityAbbreviation;
		private CheckBox cbOutExtraAddress;
		private CheckBox cbOutDeliveryIndicator;
		private CheckBox cbOutAddressType;
		private Label stOutAddressInfo;
		private CheckBox cbOutUrbanization;
		private CheckBox cbOutPrivateMailbox;
		private CheckBox cbOutSuite;
		private TabPage tpReport;
		private TableLayoutPanel pnRptText;
		private Panel pnRptButtons;
		private Button bnRptHelp;
		private Button bnRptPrevious;
		private Button bnRptNext;
		/// <summary>
		/// rbRptInsertNew and rbRptOverwriteExisting are the only two RadioButton fields. Radio
		/// buttons in the same container exclude each other automatically in Windows Forms.
		/// </summary>
		private CheckBox cbRptCreateReport;
		private Label stRptReporting2;
		private Label stRptReporting1;
		private RadioButton rbRptInsertNew;
		private Label stRptOverwrite;
		private CheckBox cbRptResultCodes;
		private CheckBox cbRptUSMap;
		private CheckBox cbRptPieCharts;
		private CheckBox cbRptProcessingStatistics;
		private CheckBox cbRptInputOutputFields;
		private CheckBox cbRptSettings;
		private Label stRptContents;
		private RadioButton rbRptOverwriteExisting;
		private Label stRvReports2;
		private CheckBox cbRptSuppressZeros;
		private CheckBox cbOutMortgageAmount;
		private CheckBox cbOutMortgageDueDate;
		private CheckBox cbOutMortgageTerm;
		private CheckBox cbOutTotalBaths;
		private CheckBox cbOutBedrooms;
		private CheckBox cbOutTotalRooms;
		private CheckBox cbOutYearBuilt;
		private CheckBox cbOutBuildingArea;
		private CheckBox cbOutSquareFootage;
		private CheckBox cbOutAcreage;
		private CheckBox cbOutSalePrice;
		private CheckBox cbOutSaleDate;
		private CheckBox cbOutTaxAmount;
		private CheckBox cbOutAssessedTotalValue;
		private CheckBox cbOutCalculatedImprovementValue;
		private CheckBox cbOutOwnerName;
		private CheckBox cbOutFormattedAPN;
		private Label stOutProperty;
		private CheckBox cbOutLengthOfResidence;
		private CheckBox cbOutDateOfBirth;
		private Label stOutDemographics;
		private CheckBox cbOutHouseholdIncome;
		private CheckBox cbOutResidenceType;
		private CheckBox cbOutOccupation;
		private CheckBox cbOutChildren;
		private CheckBox cbOutDateOfDeath;
		private CheckBox cbOutOwnerAddress;
		private LinkLabel llRvMaxUsage;
		private Label stRvMaxUsage;
		private CheckBox cbOutMaritalStatus;
		private LinkLabel llRvCreditApproximation;
		private CheckBox cbRptCreditConsumption;
		private Label stOutXParsedAddress;
		private Label stOutXProperty;
		private Label stOutXDemographics;
		private Label stOutXCensus;
		private Label stOutXAddressInfo;
		private Label stOutXEmail;
		private Label stOutXPhone;
		private Label stOutXGeoLocation;
		private Label stOutXAddress;
		private Label stOutXSalutation;
		private Label stOutXName2;
		private Label stOutXName1;
		private CheckBox cbOutGenderDemographic1;
		private ComboBox cbOutGeoLinkType;
		private CheckBox cbOutGeoLink;
		private CheckBox cbOutUnifiedSchoolDistrictName;
		private CheckBox cbOutUnifiedSchoolDistrictCode;
		private CheckBox cbOutSecondarySchoolDistrictName;
		private CheckBox cbOutSecondarySchoolDistrictCode;
		private CheckBox cbOutElementarySchoolDistrictName;
		private CheckBox cbOutElementarySchoolDistrictCode;
		private CheckBox cbOutStateDistrictLower;
		private CheckBox cbOutStateDistrictUpper;
		private CheckBox cbOutCountySubdivisionName;
		private CheckBox cbOutCountySubdivisionCode;
		private CheckBox cbOutCensusKey;
		private Button bnPrMap;
		private Label stPrMap;
		/// <summary>
		/// tbAnNorviraAddressKey and tbAnNorviraAddressKeyBase are separate text boxes, each with
		/// its own label, so the key and its base value are shown apart.
		/// </summary>
		private CheckBox cbOutNorviraAddressKey;
		private Label stAnNorviraAddressKey;
		private ExcelTextBox tbAnNorviraAddressKey;
		private Label stAnNorviraAddressKeyBase;
		private ExcelTextBox tbAnNorviraAddressKeyBase;
		private LinkLabel lnkResultCodes;
		private CheckBox cbOutEducation;
		private CheckBox cbOutHouseholdSize;
		private CheckBox cbOutPoliticalParty;
		private CheckBox cbOutPresenceOfSenior;
		private CheckBox cbOutCreditCardUser;
		private CheckBox cbOutEthnicCode;
		private CheckBox cbOutEthnicGroup;
		private CheckBox cbOutEstimatedHomeValue;
		private CheckBox cbOutChildrenAgeRange;
		private LinkLabel llOpCreditApproximation;
		private CheckBox cbOutFIPS;
		/// <summary>
		/// cbOutCensusFIPS is a plain ComboBox like cbOutPhoneFormat and cbOutGeoLinkType, not an
		/// ExcelFieldCombobox.
		/// </summary>
		private ComboBox cbOutCensusFIPS;

		/// <summary>
		/// Returns the customer id from the cached query response. Before any response is cached it
		/// returns an empty string rather than null, so callers can compare or concatenate without
		/// a null check for that case.
		/// </summary>
		public string GetCustomerId()
		{
			// Starting from string.Empty makes empty the result whenever queryResponse is null.
			string id = string.Empty;

			// Only the null case is guarded. Whatever CustomerId holds is passed through unchanged
			// when a response exists.
			if (queryResponse != null)
			{
				id = queryResponse.CustomerId;
			}

			// A single return covers both paths. For example, with queryResponse null the method
			// skips the branch and returns "".
			return id;
		}


		#endregion
	}
}
