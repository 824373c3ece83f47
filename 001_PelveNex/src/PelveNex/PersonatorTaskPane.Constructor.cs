/*
 * Constructs the task pane and sets up its per-instance state: the field initializers create the
 * data holder, token server, output group, three timers and the cached license, token and
 * query-result values before the constructor body runs. The constructor then takes the current
 * add-in module and its Excel application, builds the designer controls, and attaches a Tick
 * handler and interval to each timer without starting any of them. Next it registers tooltip
 * content for the pane's controls in one call, and finally hooks three mouse events of the
 * statistics grid. The body's order matters: the add-in references come first, then
 * InitializeComponent, and only then the code that touches controls.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using AddinExpress.MSO;
using PelveNex;
using static PelveNex.TokenServer;

namespace PelveNex
{
	public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
	{
		/// <summary>
		/// The wait budget allows the first request plus every retry, and gives each of them the
		/// full per-request timeout. With Retries = 2 and Timeout = 30 it is (2 + 1) * 30 = 90, in
		/// whatever unit ListWareSettings.Timeout uses. With Retries = 0 it is exactly one Timeout.
		/// As a readonly instance field it is computed once, when the pane is created, so settings
		/// changed afterwards do not reach a pane that already exists.
		/// </summary>
		private readonly int RESPONSE_WAIT_TIMEOUT = (ListWareSettings.Retries + 1) * ListWareSettings.Timeout;

		/// <summary>
		/// Created by its field initializer, so it already exists before the constructor body and
		/// InitializeComponent run, and it belongs to this pane alone.
		/// </summary>
		private PersonatorData persData = new PersonatorData();
		/// <summary>
		/// One TokenServer per pane. The static import of TokenServer at the top lets its static
		/// members and nested types be named without qualification, although queryResult below
		/// still spells out TokenServer.eTokenServerResult.
		/// </summary>
		private TokenServer tokenServer = new TokenServer();
		/// <summary>
		/// Output group created with the pane, one per instance. Nothing in the constructor adds it
		/// to a container, so any placement of it on the pane happens outside this constructor.
		/// </summary>
		private QuadeVik.ExcelTaskPane.ExpandoGroup exOutput = new QuadeVik.ExcelTaskPane.ExpandoGroup();
		/// <summary>
		/// Timer for the license query. Its Tick handler and interval are assigned in the
		/// constructor, but a Windows Forms timer stays disabled until it is started or enabled, so
		/// creating it here schedules nothing.
		/// </summary>
		private Timer tiLicenseQuery = new Timer();
		/// <summary>
		/// Starts as an empty string rather than null, so the pane begins with no remembered
		/// license value.
		/// </summary>
		private string lastLicense = "";
		/// <summary>
		/// Starts as Unknown, so until a query result is stored here the pane holds no success or
		/// failure outcome.
		/// </summary>
		private TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;
		/// <summary>
		/// Drives the refresh animation. Like the other timers it only gets its handler and
		/// interval in the constructor and does not tick until started.
		/// </summary>
		private Timer tiRefreshAnimation = new Timer();
		/// <summary>
		/// Backdated by REFRESH_BUTTON_LIMIT seconds, so at construction the time elapsed since
		/// this value already equals the limit. For example, with a limit of 5 the stored time is
		/// five seconds before the pane was created. REFRESH_BUTTON_LIMIT must be a static or
		/// constant member, because a field initializer cannot read instance members.
		/// </summary>
		private DateTime lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);
		/// <summary>
		/// Like lastLicense, this starts as an empty string rather than null, meaning no token has
		/// been remembered yet.
		/// </summary>
		private string lastToken = "";
		/// <summary>
		/// Public field, true when the pane is constructed. Other classes can read and assign it
		/// directly, and no property logic runs when it changes.
		/// </summary>
		public bool TaskPaneHidden = true;
		/// <summary>
		/// Timer used while waiting on processing. Its interval comes from PROCESS_WAIT_INTERVAL in
		/// the constructor, and it stays idle until started.
		/// </summary>
		private Timer tiProcessWait = new Timer();
		/// <summary>
		/// -1 is not a valid row index in a grid, so the statistics grid starts out with no row
		/// recorded here. The mouse handlers attached at the end of the constructor are the grid's
		/// hover hooks.
		/// </summary>
		private int dgPrStatistics_TipRow = -1;

		/// <summary>
		/// All field initializers above have already run when this body starts, so every timer, the
		/// data holder and the token server exist before any statement here uses them.
		/// </summary>
		public PersonatorTaskPane()
		{
			// A direct cast: if the current add-in instance is some other module type it throws
			// InvalidCastException. If CurrentInstance is null the cast yields null, and the next
			// line then throws NullReferenceException when it reads ExcelApp.
			addInModule = (AddinModule)ADXAddinModule.CurrentInstance;
			// Depends on the line above, since the Excel application is read from the module just
			// obtained. Both references are set before InitializeComponent, so they already hold
			// values while the designer controls are being created.
			excelApp = addInModule.ExcelApp;
			// Must run before the tooltip registration and the grid event hookups below. Those
			// statements reference controls such as dgPrStatistics and bnRgRange, and subscribing
			// to events of a control that does not exist yet would throw NullReferenceException.
			InitializeComponent();

			#region Initialize Timers

			// Each handler is attached exactly once because the constructor runs once per pane.
			// Attaching the same handler again would make it run twice per tick. Windows Forms
			// timers raise Tick on the UI thread through the message loop, so the handlers can
			// touch controls directly.
			tiLicenseQuery.Tick += new EventHandler(tiLicenseQuery_Tick);
			// Interval is in milliseconds. Windows Forms rejects a value below 1 with
			// ArgumentOutOfRangeException, so QUERY_TIMER_INTERVAL has to be a positive number.
			tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;

			// Same pattern as the license timer: the handler is attached now, and the timer only
			// fires after code elsewhere starts it.
			tiProcessWait.Tick += new EventHandler(tiProcessWait_Tick);
			// PROCESS_WAIT_INTERVAL must also be at least 1 millisecond, or assigning it throws.
			tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;

			// The refresh animation timer gets its handler here. Only one subscription is made, so
			// each tick advances the animation handler once.
			tiRefreshAnimation.Tick += new EventHandler(tiRefreshAnimation_Tick);
			// ANIMATION_INTERVAL sets how often the animation handler is called, in milliseconds.
			// It follows the same positive-value rule as the two intervals above.
			tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

			#endregion

			// Registers tooltip content for the pane's controls in a single array, one entry per
			// control. Most entries pair a control with two ListWare resource strings named after
			// that control. All twelve stOutX status labels share the same persTcaStOutXStatus and
			// persTcoStOutXStatus pair, and cbOutFIPS reuses the CensusFIPS pair that
			// cbOutCensusFIPS also uses. The tbAn text boxes use the two-argument form, with
			// tpAnalyze_ToolTip instead of resource strings. A control added to the pane gets
			// tooltip content from this call only if an entry for it is added here.
			SetToolTipInfo(new ControlToolTipInfo[] {
				new ControlToolTipInfo(bnRgRange, Resources.ListWare.persTcaBnRgRange, Resources.ListWare.persTcoBnRgRange),
				new ControlToolTipInfo(stRgError, Resources.ListWare.persTcaStRgError, Resources.ListWare.persTcoStRgError),
				new ControlToolTipInfo(cbOptCheck, Resources.ListWare.persTcaCbOptCheck, Resources.ListWare.persTcoCbOptCheck),
				new ControlToolTipInfo(cbOptVerify, Resources.ListWare.persTcaCbOptVerify, Resources.ListWare.persTcoCbOptVerify),
				new ControlToolTipInfo(cbOptMove, Resources.ListWare.persTcaCbOptMove, Resources.ListWare.persTcoCbOptMove),
				new ControlToolTipInfo(cbOptAppendName, Resources.ListWare.persTcaCbOptAppendName, Resources.ListWare.persTcoCbOptAppendName),
				new ControlToolTipInfo(cbOptAppendAddress, Resources.ListWare.persTcaCbOptAppendAddress, Resources.ListWare.persTcoCbOptAppendAddress),
				new ControlToolTipInfo(cbOptAppendPhone, Resources.ListWare.persTcaCbOptAppendPhone, Resources.ListWare.persTcoCbOptAppendPhone),
				new ControlToolTipInfo(cbOptAppendEmail, Resources.ListWare.persTcaCbOptAppendEmail, Resources.ListWare.persTcoCbOptAppendEmail),
				new ControlToolTipInfo(cbInFullName, Resources.ListWare.persTcaCbInFullName, Resources.ListWare.persTcoCbInFullName),
				new ControlToolTipInfo(cbInFirstName, Resources.ListWare.persTcaCbInFirstName, Resources.ListWare.persTcoCbInFirstName),
				new ControlToolTipInfo(cbInLastName, Resources.ListWare.persTcaCbInLastName, Resources.ListWare.persTcoCbInLastName),
				new ControlToolTipInfo(cbInCompany, Resources.ListWare.persTcaCbInCompany, Resources.ListWare.persTcoCbInCompany),
				new ControlToolTipInfo(cbInAddress1, Resources.ListWare.persTcaCbInAddress1, Resources.ListWare.persTcoCbInAddress1),
				new ControlToolTipInfo(cbInAddress2, Resources.ListWare.persTcaCbInAddress2, Resources.ListWare.persTcoCbInAddress2),
				new ControlToolTipInfo(cbInCity, Resources.ListWare.persTcaCbInCity, Resources.ListWare.persTcoCbInCity),
				new ControlToolTipInfo(cbInState, Resources.ListWare.persTcaCbInState, Resources.ListWare.persTcoCbInState),
				new ControlToolTipInfo(cbInZipCode, Resources.ListWare.persTcaCbInZipCode, Resources.ListWare.persTcoCbInZipCode),
				new ControlToolTipInfo(cbInCountry, Resources.ListWare.persTcaCbInCountry, Resources.ListWare.persTcoCbInCountry),
				new ControlToolTipInfo(cbInPhone, Resources.ListWare.persTcaCbInPhone, Resources.ListWare.persTcoCbInPhone),
				new ControlToolTipInfo(cbInEmail, Resources.ListWare.persTcaCbInEmail, Resources.ListWare.persTcoCbInEmail),
				new ControlToolTipInfo(stOutName1, Resources.ListWare.persTcaStOutName1, Resources.ListWare.persTcoStOutName1),
				new ControlToolTipInfo(stOutXName1, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutFullName1, Resources.ListWare.persTcaCbOutFullName1, Resources.ListWare.persTcoCbOutFullName1),
				new ControlToolTipInfo(cbOutPrefix1, Resources.ListWare.persTcaCbOutPrefix1, Resources.ListWare.persTcoCbOutPrefix1),
				new ControlToolTipInfo(cbOutFirstName1, Resources.ListWare.persTcaCbOutFirstName1, Resources.ListWare.persTcoCbOutFirstName1),
				new ControlToolTipInfo(cbOutMiddleName1, Resources.ListWare.persTcaCbOutMiddleName1, Resources.ListWare.persTcoCbOutMiddleName1),
				new ControlToolTipInfo(cbOutLastName1, Resources.ListWare.persTcaCbOutLastName1, Resources.ListWare.persTcoCbOutLastName1),
				new ControlToolTipInfo(cbOutSuffix1, Resources.ListWare.persTcaCbOutSuffix1, Resources.ListWare.persTcoCbOutSuffix1),
				new ControlToolTipInfo(cbOutGender1, Resources.ListWare.persTcaCbOutGender1, Resources.ListWare.persTcoCbOutGender1),
				new ControlToolTipInfo(cbOutGenderDemographic1, Resources.ListWare.persTcaCbOutGenderDemographic1, Resources.ListWare.persTcoCbOutGenderDemographic1),
				new ControlToolTipInfo(stOutName2, Resources.ListWare.persTcaStOutName2, Resources.ListWare.persTcoStOutName2),
				new ControlToolTipInfo(stOutXName2, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutFullName2, Resources.ListWare.persTcaCbOutFullName2, Resources.ListWare.persTcoCbOutFullName2),
				new ControlToolTipInfo(cbOutPrefix2, Resources.ListWare.persTcaCbOutPrefix2, Resources.ListWare.persTcoCbOutPrefix2),
				new ControlToolTipInfo(cbOutFirstName2, Resources.ListWare.persTcaCbOutFirstName2, Resources.ListWare.persTcoCbOutFirstName2),
				new ControlToolTipInfo(cbOutMiddleName2, Resources.ListWare.persTcaCbOutMiddleName2, Resources.ListWare.persTcoCbOutMiddleName2),
				new ControlToolTipInfo(cbOutLastName2, Resources.ListWare.persTcaCbOutLastName2, Resources.ListWare.persTcoCbOutLastName2),
				new ControlToolTipInfo(cbOutSuffix2, Resources.ListWare.persTcaCbOutSuffix2, Resources.ListWare.persTcoCbOutSuffix2),
				new ControlToolTipInfo(cbOutGender2, Resources.ListWare.persTcaCbOutGender2, Resources.ListWare.persTcoCbOutGender2),
				new ControlToolTipInfo(stOutSalutation, Resources.ListWare.persTcaStOutSalutation, Resources.ListWare.persTcoStOutSalutation),
				new ControlToolTipInfo(stOutXSalutation, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutSalutation, Resources.ListWare.persTcaCbOutSalutation, Resources.ListWare.persTcoCbOutSalutation),
				new ControlToolTipInfo(stOutAddress, Resources.ListWare.persTcaStOutAddress, Resources.ListWare.persTcoStOutAddress),
				new ControlToolTipInfo(stOutXAddress, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutCompany, Resources.ListWare.persTcaCbOutCompany, Resources.ListWare.persTcoCbOutCompany),
				new ControlToolTipInfo(cbOutAddress1, Resources.ListWare.persTcaCbOutAddress1, Resources.ListWare.persTcoCbOutAddress1),
				new ControlToolTipInfo(cbOutAddress2, Resources.ListWare.persTcaCbOutAddress2, Resources.ListWare.persTcoCbOutAddress2),
				new ControlToolTipInfo(cbOutCity, Resources.ListWare.persTcaCbOutCity, Resources.ListWare.persTcoCbOutCity),
				new ControlToolTipInfo(cbOutState, Resources.ListWare.persTcaCbOutState, Resources.ListWare.persTcoCbOutState),
				new ControlToolTipInfo(cbOutZipCode, Resources.ListWare.persTcaCbOutZipCode, Resources.ListWare.persTcoCbOutZipCode),
				new ControlToolTipInfo(cbOutCountry, Resources.ListWare.persTcaCbOutCountry, Resources.ListWare.persTcoCbOutCountry),
				new ControlToolTipInfo(cbOutAddressKey, Resources.ListWare.persTcaCbOutAddressKey, Resources.ListWare.persTcoCbOutAddressKey),
				new ControlToolTipInfo(cbOutNorviraAddressKey, Resources.ListWare.persTcaCbOutNorviraAddressKey, Resources.ListWare.persTcoCbOutNorviraAddressKey),
				new ControlToolTipInfo(stOutGeoLocation, Resources.ListWare.persTcaStOutGeoLocation, Resources.ListWare.persTcoStOutGeoLocation),
				new ControlToolTipInfo(stOutXGeoLocation, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutGeoLocation, Resources.ListWare.persTcaCbOutGeoLocation, Resources.ListWare.persTcoCbOutGeoLocation),
				new ControlToolTipInfo(cbOutGeoLink, Resources.ListWare.persTcaCbOutGeoLink, Resources.ListWare.persTcoCbOutGeoLink),
				new ControlToolTipInfo(cbOutGeoLinkType, Resources.ListWare.persTcaCbOutGeoLinkType, Resources.ListWare.persTcoCbOutGeoLinkType),
				new ControlToolTipInfo(stOutPhone, Resources.ListWare.persTcaStOutPhone, Resources.ListWare.persTcoStOutPhone),
				new ControlToolTipInfo(stOutXPhone, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutPhone, Resources.ListWare.persTcaCbOutPhone, Resources.ListWare.persTcoCbOutPhone),
				new ControlToolTipInfo(cbOutPhoneFormat, Resources.ListWare.persTcaCbOutPhoneFormat, Resources.ListWare.persTcoCbOutPhoneFormat),
				new ControlToolTipInfo(stOutEmail, Resources.ListWare.persTcaStOutEmail, Resources.ListWare.persTcoStOutEmail),
				new ControlToolTipInfo(stOutXEmail, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutEmail, Resources.ListWare.persTcaCbOutEmail, Resources.ListWare.persTcoCbOutEmail),
				new ControlToolTipInfo(stOutAddressInfo, Resources.ListWare.persTcaStOutAddressInfo, Resources.ListWare.persTcoStOutAddressInfo),
				new ControlToolTipInfo(stOutXAddressInfo, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutAddressType, Resources.ListWare.persTcaCbOutAddressType, Resources.ListWare.persTcoCbOutAddressType),
				new ControlToolTipInfo(cbOutDeliveryIndicator, Resources.ListWare.persTcaCbOutDeliveryIndicator, Resources.ListWare.persTcoCbOutDeliveryIndicator),
				new ControlToolTipInfo(cbOutExtraAddress, Resources.ListWare.persTcaCbOutExtraAddress, Resources.ListWare.persTcoCbOutExtraAddress),
				new ControlToolTipInfo(cbOutSuite, Resources.ListWare.persTcaCbOutSuite, Resources.ListWare.persTcoCbOutSuite),
				new ControlToolTipInfo(cbOutPrivateMailbox, Resources.ListWare.persTcaCbOutPrivateMailbox, Resources.ListWare.persTcoCbOutPrivateMailbox),
				new ControlToolTipInfo(cbOutUrbanization, Resources.ListWare.persTcaCbOutUrbanization, Resources.ListWare.persTcoCbOutUrbanization),
				new ControlToolTipInfo(cbOutCityAbbreviation, Resources.ListWare.persTcaCbOutCityAbbreviation, Resources.ListWare.persTcoCbOutCityAbbreviation),
				new ControlToolTipInfo(cbOutStateName, Resources.ListWare.persTcaCbOutStateName, Resources.ListWare.persTcoCbOutStateName),
				new ControlToolTipInfo(cbOutCountryCode, Resources.ListWare.persTcaCbOutCountryCode, Resources.ListWare.persTcoCbOutCountryCode),
				new ControlToolTipInfo(cbOutCarrierRoute, Resources.ListWare.persTcaCbOutCarrierRoute, Resources.ListWare.persTcoCbOutCarrierRoute),
				new ControlToolTipInfo(cbOutDeliveryPoint, Resources.ListWare.persTcaCbOutDeliveryPoint, Resources.ListWare.persTcoCbOutDeliveryPoint),
				new ControlToolTipInfo(cbOutUniversalTimeCode, Resources.ListWare.persTcaCbOutUniversalTimeCode, Resources.ListWare.persTcoCbOutUniversalTimeCode),
				new ControlToolTipInfo(stOutCensus, Resources.ListWare.persTcaStOutCensus, Resources.ListWare.persTcoStOutCensus),
				new ControlToolTipInfo(stOutXCensus, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutCBSACode, Resources.ListWare.persTcaCbOutCBSACode, Resources.ListWare.persTcoCbOutCBSACode),
				new ControlToolTipInfo(cbOutCBSATitle, Resources.ListWare.persTcaCbOutCBSATitle, Resources.ListWare.persTcoCbOutCBSATitle),
				new ControlToolTipInfo(cbOutCBSALevel, Resources.ListWare.persTcaCbOutCBSALevel, Resources.ListWare.persTcoCbOutCBSALevel),
				new ControlToolTipInfo(cbOutDivisionalCBSACode, Resources.ListWare.persTcaCbOutDivisionalCBSACode, Resources.ListWare.persTcoCbOutDivisionalCBSACode),
				new ControlToolTipInfo(cbOutDivisionalCBSATitle, Resources.ListWare.persTcaCbOutDivisionalCBSATitle, Resources.ListWare.persTcoCbOutDivisionalCBSATitle),
				new ControlToolTipInfo(cbOutDivisionalCBSALevel, Resources.ListWare.persTcaCbOutDivisionalCBSALevel, Resources.ListWare.persTcoCbOutDivisionalCBSALevel),
				new ControlToolTipInfo(cbOutCountyName, Resources.ListWare.persTcaCbOutCountyName, Resources.ListWare.persTcoCbOutCountyName),
				new ControlToolTipInfo(cbOutFIPS, Resources.ListWare.persTcaCbOutCensusFIPS, Resources.ListWare.persTcoCbOutCensusFIPS),
				new ControlToolTipInfo(cbOutCensusFIPS, Resources.ListWare.persTcaCbOutCensusFIPS, Resources.ListWare.persTcoCbOutCensusFIPS),
				new ControlToolTipInfo(cbOutPlaceName, Resources.ListWare.persTcaCbOutPlaceName, Resources.ListWare.persTcoCbOutPlaceName),
				new ControlToolTipInfo(cbOutPlaceCode, Resources.ListWare.persTcaCbOutPlaceCode, Resources.ListWare.persTcoCbOutPlaceCode),
				new ControlToolTipInfo(cbOutCongressionalDistrict, Resources.ListWare.persTcaCbOutCongressionalDistrict, Resources.ListWare.persTcoCbOutCongressionalDistrict),
				new ControlToolTipInfo(cbOutCensusKey, Resources.ListWare.persTcaCbOutCensusKey, Resources.ListWare.persTcoCbOutCensusKey),
				new ControlToolTipInfo(cbOutCountySubdivisionCode, Resources.ListWare.persTcaCbOutCountySubdivisionCode, Resources.ListWare.persTcoCbOutCountySubdivisionCode),
				new ControlToolTipInfo(cbOutCountySubdivisionName, Resources.ListWare.persTcaCbOutCountySubdivisionName, Resources.ListWare.persTcoCbOutCountySubdivisionName),
				new ControlToolTipInfo(cbOutStateDistrictUpper, Resources.ListWare.persTcaCbOutStateDistrictUpper, Resources.ListWare.persTcoCbOutStateDistrictUpper),
				new ControlToolTipInfo(cbOutStateDistrictLower, Resources.ListWare.persTcaCbOutStateDistrictLower, Resources.ListWare.persTcoCbOutStateDistrictLower),
				new ControlToolTipInfo(cbOutElementarySchoolDistrictCode, Resources.ListWare.persTcaCbOutElementarySchoolDistrictCode, Resources.ListWare.persTcoCbOutElementarySchoolDistrictCode),
				new ControlToolTipInfo(cbOutElementarySchoolDistrictName, Resources.ListWare.persTcaCbOutElementarySchoolDistrictName, Resources.ListWare.persTcoCbOutElementarySchoolDistrictName),
				new ControlToolTipInfo(cbOutSecondarySchoolDistrictCode, Resources.ListWare.persTcaCbOutSecondarySchoolDistrictCode, Resources.ListWare.persTcoCbOutSecondarySchoolDistrictCode),
				new ControlToolTipInfo(cbOutSecondarySchoolDistrictName, Resources.ListWare.persTcaCbOutSecondarySchoolDistrictName, Resources.ListWare.persTcoCbOutSecondarySchoolDistrictName),
				new ControlToolTipInfo(cbOutUnifiedSchoolDistrictCode, Resources.ListWare.persTcaCbOutUnifiedSchoolDistrictCode, Resources.ListWare.persTcoCbOutUnifiedSchoolDistrictCode),
				new ControlToolTipInfo(cbOutUnifiedSchoolDistrictName, Resources.ListWare.persTcaCbOutUnifiedSchoolDistrictName, Resources.ListWare.persTcoCbOutUnifiedSchoolDistrictName),
				new ControlToolTipInfo(stOutDemographics, Resources.ListWare.persTcaStOutDemographics, Resources.ListWare.persTcoStOutDemographics),
				new ControlToolTipInfo(stOutXDemographics, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutDateOfBirth, Resources.ListWare.persTcaCbOutDateOfBirth, Resources.ListWare.persTcoCbOutDateOfBirth),
				new ControlToolTipInfo(cbOutDateOfDeath, Resources.ListWare.persTcaCbOutDateOfDeath, Resources.ListWare.persTcoCbOutDateOfDeath),
				new ControlToolTipInfo(cbOutHouseholdIncome, Resources.ListWare.persTcaCbOutHouseholdIncome, Resources.ListWare.persTcoCbOutHouseholdIncome),
				new ControlToolTipInfo(cbOutResidenceType, Resources.ListWare.persTcaCbOutResidenceType, Resources.ListWare.persTcoCbOutResidenceType),
				new ControlToolTipInfo(cbOutLengthOfResidence, Resources.ListWare.persTcaCbOutLengthOfResidence, Resources.ListWare.persTcoCbOutLengthOfResidence),
				new ControlToolTipInfo(cbOutOccupation, Resources.ListWare.persTcaCbOutOccupation, Resources.ListWare.persTcoCbOutOccupation),
				new ControlToolTipInfo(cbOutMaritalStatus, Resources.ListWare.persTcaCbOutMaritalStatus, Resources.ListWare.persTcoCbOutMaritalStatus),
				new ControlToolTipInfo(cbOutChildren, Resources.ListWare.persTcaCbOutChildren, Resources.ListWare.persTcoCbOutChildren),
				new ControlToolTipInfo(cbOutEducation, Resources.ListWare.persTcaCbOutEducation, Resources.ListWare.persTcoCbOutEducation),
				new ControlToolTipInfo(cbOutHouseholdSize, Resources.ListWare.persTcaCbOutHouseholdSize, Resources.ListWare.persTcoCbOutHouseholdSize),
				new ControlToolTipInfo(cbOutPoliticalParty, Resources.ListWare.persTcaCbOutPoliticalParty, Resources.ListWare.persTcoCbOutPoliticalParty),
				new ControlToolTipInfo(cbOutPresenceOfSenior, Resources.ListWare.persTcaCbOutPresenceOfSenior, Resources.ListWare.persTcoCbOutPresenceOfSenior),
				new ControlToolTipInfo(cbOutCreditCardUser, Resources.ListWare.persTcaCbOutCreditCardUser, Resources.ListWare.persTcoCbOutCreditCardUser),
				new ControlToolTipInfo(cbOutEthnicCode, Resources.ListWare.persTcaCbOutEthnicCode, Resources.ListWare.persTcoCbOutEthnicCode),
				new ControlToolTipInfo(cbOutEthnicGroup, Resources.ListWare.persTcaCbOutEthnicGroup, Resources.ListWare.persTcoCbOutEthnicGroup),
				new ControlToolTipInfo(cbOutChildrenAgeRange, Resources.ListWare.persTcaCbOutChildrenAgeRange, Resources.ListWare.persTcoCbOutChildrenAgeRange),
				new ControlToolTipInfo(stOutProperty, Resources.ListWare.persTcaStOutProperty, Resources.ListWare.persTcoStOutProperty),
				new ControlToolTipInfo(stOutXProperty, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutFormattedAPN, Resources.ListWare.persTcaCbOutFormattedAPN, Resources.ListWare.persTcoCbOutFormattedAPN),
				new ControlToolTipInfo(cbOutOwnerName, Resources.ListWare.persTcaCbOutOwnerName, Resources.ListWare.persTcoCbOutOwnerName),
				new ControlToolTipInfo(cbOutOwnerAddress, Resources.ListWare.persTcaCbOutOwnerAddress, Resources.ListWare.persTcoCbOutOwnerAddress),
				new ControlToolTipInfo(cbOutCalculatedImprovementValue, Resources.ListWare.persTcaCbOutCalculatedImprovementValue, Resources.ListWare.persTcoCbOutCalculatedImprovementValue),
				new ControlToolTipInfo(cbOutEstimatedHomeValue, Resources.ListWare.persTcaCbOutEstimatedHomeValue, Resources.ListWare.persTcoCbOutEstimatedHomeValue),
				new ControlToolTipInfo(cbOutAssessedTotalValue, Resources.ListWare.persTcaCbOutAssessedTotalValue, Resources.ListWare.persTcoCbOutAssessedTotalValue),
				new ControlToolTipInfo(cbOutTaxAmount, Resources.ListWare.persTcaCbOutTaxAmount, Resources.ListWare.persTcoCbOutTaxAmount),
				new ControlToolTipInfo(cbOutSaleDate, Resources.ListWare.persTcaCbOutSaleDate, Resources.ListWare.persTcoCbOutSaleDate),
				new ControlToolTipInfo(cbOutSalePrice, Resources.ListWare.persTcaCbOutSalePrice, Resources.ListWare.persTcoCbOutSalePrice),
				new ControlToolTipInfo(cbOutAcreage, Resources.ListWare.persTcaCbOutAcreage, Resources.ListWare.persTcoCbOutAcreage),
				new ControlToolTipInfo(cbOutSquareFootage, Resources.ListWare.persTcaCbOutSquareFootage, Resources.ListWare.persTcoCbOutSquareFootage),
				new ControlToolTipInfo(cbOutBuildingArea, Resources.ListWare.persTcaCbOutBuildingArea, Resources.ListWare.persTcoCbOutBuildingArea),
				new ControlToolTipInfo(cbOutYearBuilt, Resources.ListWare.persTcaCbOutYearBuilt, Resources.ListWare.persTcoCbOutYearBuilt),
				new ControlToolTipInfo(cbOutTotalRooms, Resources.ListWare.persTcaCbOutTotalRooms, Resources.ListWare.persTcoCbOutTotalRooms),
				new ControlToolTipInfo(cbOutBedrooms, Resources.ListWare.persTcaCbOutBedrooms, Resources.ListWare.persTcoCbOutBedrooms),
				new ControlToolTipInfo(cbOutTotalBaths, Resources.ListWare.persTcaCbOutTotalBaths, Resources.ListWare.persTcoCbOutTotalBaths),
				new ControlToolTipInfo(cbOutMortgageTerm, Resources.ListWare.persTcaCbOutMortgageTerm, Resources.ListWare.persTcoCbOutMortgageTerm),
				new ControlToolTipInfo(cbOutMortgageDueDate, Resources.ListWare.persTcaCbOutMortgageDueDate, Resources.ListWare.persTcoCbOutMortgageDueDate),
				new ControlToolTipInfo(cbOutMortgageAmount, Resources.ListWare.persTcaCbOutMortgageAmount, Resources.ListWare.persTcoCbOutMortgageAmount),
				new ControlToolTipInfo(stOutParsedAddress, Resources.ListWare.persTcaStOutParsedAddress, Resources.ListWare.persTcoStOutParsedAddress),
				new ControlToolTipInfo(stOutXParsedAddress, Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus),
				new ControlToolTipInfo(cbOutHouseNumber, Resources.ListWare.persTcaCbOutHouseNumber, Resources.ListWare.persTcoCbOutHouseNumber),
				new ControlToolTipInfo(cbOutStreetPreDirectional, Resources.ListWare.persTcaCbOutStreetPreDirectional, Resources.ListWare.persTcoCbOutStreetPreDirectional),
				new ControlToolTipInfo(cbOutStreetName, Resources.ListWare.persTcaCbOutStreetName, Resources.ListWare.persTcoCbOutStreetName),
				new ControlToolTipInfo(cbOutStreetSuffix, Resources.ListWare.persTcaCbOutStreetSuffix, Resources.ListWare.persTcoCbOutStreetSuffix),
				new ControlToolTipInfo(cbOutStreetPostDirectional, Resources.ListWare.persTcaCbOutStreetPostDirectional, Resources.ListWare.persTcoCbOutStreetPostDirectional),
				new ControlToolTipInfo(cbOutSuiteName, Resources.ListWare.persTcaCbOutSuiteName, Resources.ListWare.persTcoCbOutSuiteName),
				new ControlToolTipInfo(cbOutSuiteNumber, Resources.ListWare.persTcaCbOutSuiteNumber, Resources.ListWare.persTcoCbOutSuiteNumber),
				new ControlToolTipInfo(cbOutPrivateMailboxName, Resources.ListWare.persTcaCbOutPrivateMailboxName, Resources.ListWare.persTcoCbOutPrivateMailboxName),
				new ControlToolTipInfo(cbOutPrivateMailboxNumber, Resources.ListWare.persTcaCbOutPrivateMailboxNumber, Resources.ListWare.persTcoCbOutPrivateMailboxNumber),
				new ControlToolTipInfo(cbOutRouteService, Resources.ListWare.persTcaCbOutRouteService, Resources.ListWare.persTcoCbOutRouteService),
				new ControlToolTipInfo(cbOutDeliveryInstallation, Resources.ListWare.persTcaCbOutDeliveryInstallation, Resources.ListWare.persTcoCbOutDeliveryInstallation),
				new ControlToolTipInfo(cbOutLockBox, Resources.ListWare.persTcaCbOutLockBox, Resources.ListWare.persTcoCbOutLockBox),
				new ControlToolTipInfo(cbRptCreateReport, Resources.ListWare.persTcaCbRptCreateReport, Resources.ListWare.persTcoCbRptCreateReport),
				new ControlToolTipInfo(rbRptOverwriteExisting, Resources.ListWare.persTcaRbRptOverwriteExisting, Resources.ListWare.persTcoRbRptOverwriteExisting),
				new ControlToolTipInfo(rbRptInsertNew, Resources.ListWare.persTcaRbRptInsertNew, Resources.ListWare.persTcoRbRptInsertNew),
				new ControlToolTipInfo(cbRptSettings, Resources.ListWare.persTcaCbRptSettings, Resources.ListWare.persTcoCbRptSettings),
				new ControlToolTipInfo(cbRptCreditConsumption, Resources.ListWare.persTcaCbRptCreditConsumption, Resources.ListWare.persTcoCbRptCreditConsumption),
				new ControlToolTipInfo(cbRptInputOutputFields, Resources.ListWare.persTcaCbRptInputOutputFields, Resources.ListWare.persTcoCbRptInputOutputFields),
				new ControlToolTipInfo(cbRptProcessingStatistics, Resources.ListWare.persTcaCbRptProcessingStatistics, Resources.ListWare.persTcoCbRptProcessingStatistics),
				new ControlToolTipInfo(cbRptPieCharts, Resources.ListWare.persTcaCbRptPieCharts, Resources.ListWare.persTcoCbRptPieCharts),
				new ControlToolTipInfo(cbRptUSMap, Resources.ListWare.persTcaCbRptUSMap, Resources.ListWare.persTcoCbRptUSMap),
				new ControlToolTipInfo(cbRptResultCodes, Resources.ListWare.persTcaCbRptResultCodes, Resources.ListWare.persTcoCbRptResultCodes),
				new ControlToolTipInfo(cbRptSuppressZeros, Resources.ListWare.persTcaCbRptSuppressZeros, Resources.ListWare.persTcoCbRptSuppressZeros),
				new ControlToolTipInfo(bnPrReview, Resources.ListWare.persTcaBnPrReview, Resources.ListWare.persTcoBnPrReview),
				new ControlToolTipInfo(bnPrRestart, Resources.ListWare.persTcaBnPrRestart, Resources.ListWare.persTcoBnPrRestart),
				new ControlToolTipInfo(bnAnSave, Resources.ListWare.persTcaBnAnSave, Resources.ListWare.persTcoBnAnSave),
				new ControlToolTipInfo(bnAnRescan, Resources.ListWare.persTcaBnAnRescan, Resources.ListWare.persTcoBnAnRescan),
				new ControlToolTipInfo(bnAnPrevious, Resources.ListWare.persTcaBnAnPrevious, Resources.ListWare.persTcoBnAnPrevious),
				new ControlToolTipInfo(bnAnNext, Resources.ListWare.persTcaBnAnNext, Resources.ListWare.persTcoBnAnNext),
				new ControlToolTipInfo(bnAnReset, Resources.ListWare.persTcaBnAnReset, Resources.ListWare.persTcoBnAnReset),
				new ControlToolTipInfo(tbAnFullName1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnPrefix1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnFirstName1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnMiddleName1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnLastName1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnSuffix1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnGender1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnFullName2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnPrefix2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnFirstName2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnMiddleName2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnLastName2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnSuffix2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnGender2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnSalutation, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnCompany, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnAddress1, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnAddress2, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnCity, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnState, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnPostalCode, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnCountry, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnAddressKey, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnLatitude, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnLongitude, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnPhone, tpAnalyze_ToolTip),
				new ControlToolTipInfo(tbAnEmail, tpAnalyze_ToolTip)
			});

			// dgPrStatistics has no entry in the tooltip array above. Its hover behaviour is wired
			// instead through these three mouse events, after InitializeComponent has created the
			// grid.
			dgPrStatistics.MouseEnter += new EventHandler(dgPrStatistics_MouseEnter);
			// Paired with MouseEnter so the pane is notified both when the pointer arrives over
			// the grid and when it leaves. dgPrStatistics_TipRow starts at -1, meaning no row is
			// recorded.
			dgPrStatistics.MouseLeave += new EventHandler(dgPrStatistics_MouseLeave);
			// MouseMove fires repeatedly while the pointer moves across the grid, so its handler
			// is called far more often than the enter and leave handlers. This is the last step of
			// construction.
			dgPrStatistics.MouseMove += new MouseEventHandler(dgPrStatistics_MouseMove);
		}
	}
}
