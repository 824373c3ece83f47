/*
 * Sets up one Global Verify task pane. Field initializers create its own data holder, token
 * server, grouping object and three WinForms timers, and seed the values later compared against.
 * The constructor then binds to the running add-in module and its Excel application, builds every
 * control through InitializeComponent, attaches each timer's Tick handler and interval, registers
 * tooltip text for the controls and hooks mouse events on the statistics grid. The order is fixed
 * by references: field initializers run before the constructor body, and every step after
 * InitializeComponent names controls that are null until it has run. None of the timers is started
 * here.
 */
using AddinExpress.MSO;
using AddinExpress.XL;
using QuadeVik;
using System;
using System.Windows.Forms;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Public so code outside the pane can read or change it. It starts true because a newly
        /// constructed pane has not been shown yet, and nothing in the constructor changes it.
        /// </summary>
        public bool TaskPaneHidden = true;

        /// <summary>
        /// Adds one to ListWareSettings.Retries to count the first attempt along with each retry,
        /// then multiplies by ListWareSettings.Timeout. With Retries = 2 and Timeout = 30 the
        /// result is (2 + 1) * 30 = 90, in whatever unit Timeout uses. It is readonly and computed
        /// once per pane from the settings' values at construction, so later changes to those
        /// settings do not alter it for an existing pane.
        /// </summary>
        private readonly int RESPONSE_WAIT_TIMEOUT = (ListWareSettings.Retries + 1) * ListWareSettings.Timeout;
        
        /// <summary>
        /// Private per-pane instance created before the constructor body runs, so it already exists
        /// when InitializeComponent and the later setup steps execute.
        /// </summary>
        private GlobalVerifyData gvData = new GlobalVerifyData();
        
        /// <summary>
        /// Each pane holds its own TokenServer rather than sharing one. The queryResult field below
        /// is typed by this class's nested eTokenServerResult enum.
        /// </summary>
        private TokenServer tokenServer = new TokenServer();

        /// <summary>
        /// Has default private access and is created with the pane like the other field-initialized
        /// objects. The constructor body does not touch it.
        /// </summary>
        ExpandoGroup exOutput = new ExpandoGroup();

        /// <summary>
        /// WinForms timer whose Tick runs on the UI thread through the message loop. Its handler
        /// can therefore touch controls directly, but it gets no tick while that thread is busy. It
        /// stays idle until Start is called or Enabled is set; the constructor only attaches
        /// tiLicenseQuery_Tick and sets the interval.
        /// </summary>
        Timer tiLicenseQuery = new Timer();
        /// <summary>
        /// Starts as an empty string rather than null, so it can be compared, or have its instance
        /// methods called, before any other value is stored in it.
        /// </summary>
        string lastLicense = "";
        /// <summary>
        /// Starts at the Unknown member of TokenServer.eTokenServerResult, before any other result
        /// has been stored in it.
        /// </summary>
        TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;

        /// <summary>
        /// Second UI-thread timer, idle until started. Its tick handler and PROCESS_WAIT_INTERVAL
        /// are attached in the constructor.
        /// </summary>
        Timer tiProcessWait = new Timer();

        /// <summary>
        /// Third timer. ANIMATION_INTERVAL and tiRefreshAnimation_Tick are attached in the
        /// constructor, and like the other two it raises nothing until started.
        /// </summary>
        Timer tiRefreshAnimation = new Timer();
        /// <summary>
        /// Backdated by REFRESH_BUTTON_LIMIT seconds from construction time, because TimeSpan(0, 0,
        /// s) means hours, minutes, seconds. At construction exactly that limit has therefore
        /// already elapsed since the recorded time: with a limit of 10, a pane built at time T
        /// records T minus 10 seconds. A field initializer cannot read instance members, so
        /// REFRESH_BUTTON_LIMIT must be a constant or static member.
        /// </summary>
        DateTime lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);
        /// <summary>
        /// Like lastLicense, it starts empty rather than null.
        /// </summary>
        string lastToken = "";
        /// <summary>
        /// DataGridView row indexes start at 0, so -1 matches no row of dgPrStatistics when the
        /// pane starts.
        /// </summary>
        int dgPRStatisticsTipRow = -1;

        /// <summary>
        /// The steps below cannot be reordered freely. The cast needs the add-in module, and the
        /// tooltip table and grid handlers need the controls that InitializeComponent creates.
        /// </summary>
        public GlobalVerifyTaskPane()
        {
            // The cast throws InvalidCastException if the current module is not an AddinModule. If
            // CurrentInstance is null, the cast yields null and the next line throws
            // NullReferenceException when it reads ExcelApp.
            this.addInModule = (AddinModule)AddinExpress.MSO.ADXAddinModule.CurrentInstance;
            // The pane reuses the module's Excel application object rather than obtaining its own,
            // so both refer to the same Excel instance.
            this.excelApp = this.addInModule.ExcelApp;

            // Creates and lays out every control and attaches the designer's event handlers. Until
            // it returns, fields such as bnRgRange and dgPrStatistics are null, so everything
            // below that names a control must stay after this call.
            InitializeComponent();

            // Attaching the handler before setting Interval is harmless because the timer is not
            // enabled yet.
            tiLicenseQuery.Tick += tiLicenseQuery_Tick;
            // Interval is in milliseconds and must be at least 1. A smaller QUERY_TIMER_INTERVAL
            // makes the setter throw ArgumentOutOfRangeException during construction, and the pane
            // is not built.
            tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;

            // Once this timer is started, its handler runs on the UI thread at each interval.
            tiProcessWait.Tick += tiProcessWait_Tick;
            // The same millisecond rule applies: PROCESS_WAIT_INTERVAL below 1 throws here.
            tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;
            
            // The handler is attached while the timer is still disabled, the same as the two
            // timers above.
            tiRefreshAnimation.Tick += tiRefreshAnimation_Tick;
            // ANIMATION_INTERVAL sets, in milliseconds, how often tiRefreshAnimation_Tick runs
            // while the timer is enabled; a value below 1 throws.
            tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

            // Most entries pair a control with two strings from PelveNex.Resources.ListWare, so
            // tooltip wording is edited in resources, not here. The seven stOutX count labels all
            // share the gvTcaStOutXStatus and gvTcoStOutXStatus pair, so one resource edit changes
            // all of them. The Analyze text boxes at the end pass a ToolInfoCallback bound to
            // tpAnalyze_ToolTip instead of two fixed strings, so their text comes from that method
            // at run time. Each entry captures a control reference, which is why the table is
            // built only after InitializeComponent.
            SetToolTipInfo(new ControlToolTipInfo[] {
                new ControlToolTipInfo(
                    this.bnRgRange,
                    PelveNex.Resources.ListWare.gvTcaBnRgRange,
                    PelveNex.Resources.ListWare.gvTcoBnRgRange),
                new ControlToolTipInfo(
                    this.stRgError,
                    PelveNex.Resources.ListWare.gvTcaStRgError,
                    PelveNex.Resources.ListWare.gvTcoStRgError),
                new ControlToolTipInfo(
                    this.cbOptCheck,
                    PelveNex.Resources.ListWare.gvTcaCbOptCheck,
                    PelveNex.Resources.ListWare.gvTcoCbOptCheck),
                new ControlToolTipInfo(
                    this.cbOptCountryOfOrigin,
                    PelveNex.Resources.ListWare.gvTcaCbOptCountryOfOrigin,
                    PelveNex.Resources.ListWare.gvTcoCbOptCountryOfOrigin),
                new ControlToolTipInfo(
                    this.cbOptOutputScript,
                    PelveNex.Resources.ListWare.gvTcaCbOptOutputScript,
                    PelveNex.Resources.ListWare.gvTcoCbOptOutputScript),
                new ControlToolTipInfo(
                    this.cbOptDefaultCountry,
                    PelveNex.Resources.ListWare.gvTcaCbOptDefaultCountry,
                    PelveNex.Resources.ListWare.gvTcoCbOptDefaultCountry),
                new ControlToolTipInfo(
                    this.cbInOrganization,
                    PelveNex.Resources.ListWare.gvTcaCbInOrganization,
                    PelveNex.Resources.ListWare.gvTcoCbInOrganization),
                new ControlToolTipInfo(
                    this.cbInAddress1,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress1,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress1),
                new ControlToolTipInfo(
                    this.cbInAddress2,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress2,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress2),
                new ControlToolTipInfo(
                    this.cbInAddress3,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress3,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress3),
                new ControlToolTipInfo(
                    this.cbInAddress4,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress4,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress4),
                new ControlToolTipInfo(
                    this.cbInAddress5,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress5,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress5),
                new ControlToolTipInfo(
                    this.cbInAddress6,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress6,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress6),
                new ControlToolTipInfo(
                    this.cbInAddress7,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress7,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress7),
                new ControlToolTipInfo(
                    this.cbInAddress8,
                    PelveNex.Resources.ListWare.gvTcaCbInAddress8,
                    PelveNex.Resources.ListWare.gvTcoCbInAddress8),
                new ControlToolTipInfo(
                    this.cbInDoubleDependentLocality,
                    PelveNex.Resources.ListWare.gvTcaCbInDoubleDependentLocality,
                    PelveNex.Resources.ListWare.gvTcoCbInDoubleDependentLocality),
                new ControlToolTipInfo(
                    this.cbInDependentLocality,
                    PelveNex.Resources.ListWare.gvTcaCbInDependentLocality,
                    PelveNex.Resources.ListWare.gvTcoCbInDependentLocality),
                new ControlToolTipInfo(
                    this.cbInLocality,
                    PelveNex.Resources.ListWare.gvTcaCbInLocality,
                    PelveNex.Resources.ListWare.gvTcoCbInLocality),
                new ControlToolTipInfo(
                    this.cbInSubAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcaCbInSubAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcoCbInSubAdministrativeArea),
                new ControlToolTipInfo(
                    this.cbInAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcaCbInAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcoCbInAdministrativeArea),
                new ControlToolTipInfo(
                    this.cbInPostalCode,
                    PelveNex.Resources.ListWare.gvTcaCbInPostalCode,
                    PelveNex.Resources.ListWare.gvTcoCbInPostalCode),
                new ControlToolTipInfo(
                    this.cbInSubNationalArea,
                    PelveNex.Resources.ListWare.gvTcaCbInSubNationalArea,
                    PelveNex.Resources.ListWare.gvTcoCbInSubNationalArea),
                new ControlToolTipInfo(
                    this.cbInCountry,
                    PelveNex.Resources.ListWare.gvTcaCbInCountry,
                    PelveNex.Resources.ListWare.gvTcoCbInCountry),
                new ControlToolTipInfo(
                    this.cbOutAddressStyle,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddressStyle,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddressStyle),
                new ControlToolTipInfo(
                    this.stOutOrganization,
                    PelveNex.Resources.ListWare.gvTcaStOutOrganization,
                    PelveNex.Resources.ListWare.gvTcoStOutOrganization),
                new ControlToolTipInfo(
                    this.stOutXOrganization,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutOrganization,
                    PelveNex.Resources.ListWare.gvTcaCbOutOrganization,
                    PelveNex.Resources.ListWare.gvTcoCbOutOrganization),
                new ControlToolTipInfo(
                    this.stOutFormattedAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutFormattedAddress,
                    PelveNex.Resources.ListWare.gvTcoStOutFormattedAddress),
                new ControlToolTipInfo(
                    this.stOutXFormattedAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutFormattedAddress,
                    PelveNex.Resources.ListWare.gvTcaCbOutFormattedAddress,
                    PelveNex.Resources.ListWare.gvTcoCbOutFormattedAddress),
                new ControlToolTipInfo(
                    this.stOutAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutAddress,
                    PelveNex.Resources.ListWare.gvTcoStOutAddress),
                new ControlToolTipInfo(
                    this.stOutXAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutAddress1,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress1,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress1),
                new ControlToolTipInfo(
                    this.cbOutAddress2,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress2,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress2),
                new ControlToolTipInfo(
                    this.cbOutAddress3,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress3,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress3),
                new ControlToolTipInfo(
                    this.cbOutAddress4,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress4,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress4),
                new ControlToolTipInfo(
                    this.cbOutAddress5,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress5,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress5),
                new ControlToolTipInfo(
                    this.cbOutAddress6,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress6,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress6),
                new ControlToolTipInfo(
                    this.cbOutAddress7,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress7,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress7),
                new ControlToolTipInfo(
                    this.cbOutAddress8,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddress8,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddress8),
                new ControlToolTipInfo(
                    this.stOutRegionLevels,
                    PelveNex.Resources.ListWare.gvTcaStOutRegionLevels,
                    PelveNex.Resources.ListWare.gvTcoStOutRegionLevels),
                new ControlToolTipInfo(
                    this.stOutXRegionLevels,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutDoubleDependentLocality,
                    PelveNex.Resources.ListWare.gvTcaCbOutDoubleDependentLocality,
                    PelveNex.Resources.ListWare.gvTcoCbOutDoubleDependentLocality),
                new ControlToolTipInfo(
                    this.cbOutDependentLocality,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentLocality,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentLocality),
                new ControlToolTipInfo(
                    this.cbOutLocality,
                    PelveNex.Resources.ListWare.gvTcaCbOutLocality,
                    PelveNex.Resources.ListWare.gvTcoCbOutLocality),
                new ControlToolTipInfo(
                    this.cbOutSubAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcaCbOutSubAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcoCbOutSubAdministrativeArea),
                new ControlToolTipInfo(
                    this.cbOutAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcaCbOutAdministrativeArea,
                    PelveNex.Resources.ListWare.gvTcoCbOutAdministrativeArea),
                new ControlToolTipInfo(
                    this.cbOutPostalCode,
                    PelveNex.Resources.ListWare.gvTcaCbOutPostalCode,
                    PelveNex.Resources.ListWare.gvTcoCbOutPostalCode),
                new ControlToolTipInfo(
                    this.cbOutSubNationalArea,
                    PelveNex.Resources.ListWare.gvTcaCbOutSubNationalArea,
                    PelveNex.Resources.ListWare.gvTcoCbOutSubNationalArea),
                new ControlToolTipInfo(
                    this.stOutCountry,
                    PelveNex.Resources.ListWare.gvTcaStOutCountry,
                    PelveNex.Resources.ListWare.gvTcoStOutCountry),
                new ControlToolTipInfo(
                    this.stOutXCountry,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutCountry,
                    PelveNex.Resources.ListWare.gvTcaCbOutCountry,
                    PelveNex.Resources.ListWare.gvTcoCbOutCountry),
                new ControlToolTipInfo(
                    this.cbOutCountryCode,
                    PelveNex.Resources.ListWare.gvTcaCbOutCountryCode,
                    PelveNex.Resources.ListWare.gvTcoCbOutCountryCode),
                new ControlToolTipInfo(
                    this.cbOutCountryFormat,
                    PelveNex.Resources.ListWare.gvTcaCbOutCountryFormat,
                    PelveNex.Resources.ListWare.gvTcoCbOutCountryFormat),
                new ControlToolTipInfo(
                    this.stOutParsedAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutParsedAddress,
                    PelveNex.Resources.ListWare.gvTcoStOutParsedAddress),
                new ControlToolTipInfo(
                    this.stOutXParsedAddress,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutAddressType,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddressType,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddressType),
                new ControlToolTipInfo(
                    this.cbOutAddressKey,
                    PelveNex.Resources.ListWare.gvTcaCbOutAddressKey,
                    PelveNex.Resources.ListWare.gvTcoCbOutAddressKey),
                new ControlToolTipInfo(
                    this.cbOutThoroughfare,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfare,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfare),
                new ControlToolTipInfo(
                    this.cbOutThoroughfarePreDirection,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfarePreDirection,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfarePreDirection),
                new ControlToolTipInfo(
                    this.cbOutThoroughfareLeadingType,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfareLeadingType,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfareLeadingType),
                new ControlToolTipInfo(
                    this.cbOutThoroughfareName,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfareName,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfareName),
                new ControlToolTipInfo(
                    this.cbOutThoroughfareTrailingType,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfareTrailingType,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfareTrailingType),
                new ControlToolTipInfo(
                    this.cbOutThoroughfarePostDirection,
                    PelveNex.Resources.ListWare.gvTcaCbOutThoroughfarePostDirection,
                    PelveNex.Resources.ListWare.gvTcoCbOutThoroughfarePostDirection),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfare,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfare,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfare),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfarePreDirection,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfarePreDirection,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfarePreDirection),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfareLeadingType,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfareLeadingType,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfareLeadingType),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfareName,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfareName,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfareName),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfareTrailingType,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfareTrailingType,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfareTrailingType),
                new ControlToolTipInfo(
                    this.cbOutDependentThoroughfarePostDirection,
                    PelveNex.Resources.ListWare.gvTcaCbOutDependentThoroughfarePostDirection,
                    PelveNex.Resources.ListWare.gvTcoCbOutDependentThoroughfarePostDirection),
                new ControlToolTipInfo(
                    this.cbOutSubPremises,
                    PelveNex.Resources.ListWare.gvTcaCbOutSubPremises,
                    PelveNex.Resources.ListWare.gvTcoCbOutSubPremises),
                new ControlToolTipInfo(
                    this.cbOutBuilding,
                    PelveNex.Resources.ListWare.gvTcaCbOutBuilding,
                    PelveNex.Resources.ListWare.gvTcoCbOutBuilding),
                new ControlToolTipInfo(
                    this.cbOutPremisesType,
                    PelveNex.Resources.ListWare.gvTcaCbOutPremisesType,
                    PelveNex.Resources.ListWare.gvTcoCbOutPremisesType),
                new ControlToolTipInfo(
                    this.cbOutPremisesNumber,
                    PelveNex.Resources.ListWare.gvTcaCbOutPremisesNumber,
                    PelveNex.Resources.ListWare.gvTcoCbOutPremisesNumber),
                new ControlToolTipInfo(
                    this.cbOutSubPremisesType,
                    PelveNex.Resources.ListWare.gvTcaCbOutSubPremisesType,
                    PelveNex.Resources.ListWare.gvTcoCbOutSubPremisesType),
                new ControlToolTipInfo(
                    this.cbOutSubPremisesNumber,
                    PelveNex.Resources.ListWare.gvTcaCbOutSubPremisesNumber,
                    PelveNex.Resources.ListWare.gvTcoCbOutSubPremisesNumber),
                new ControlToolTipInfo(
                    this.cbOutPostBox,
                    PelveNex.Resources.ListWare.gvTcaCbOutPostBox,
                    PelveNex.Resources.ListWare.gvTcoCbOutPostBox),
                new ControlToolTipInfo(
                    this.stOutGeoLocation,
                    PelveNex.Resources.ListWare.gvTcaStOutGeoLocation,
                    PelveNex.Resources.ListWare.gvTcoStOutGeoLocation),
                new ControlToolTipInfo(
                    this.stOutXGeoLocation,
                    PelveNex.Resources.ListWare.gvTcaStOutXStatus,
                    PelveNex.Resources.ListWare.gvTcoStOutXStatus),
                new ControlToolTipInfo(
                    this.cbOutGeoLocation,
                    PelveNex.Resources.ListWare.gvTcaCbOutGeoLocation,
                    PelveNex.Resources.ListWare.gvTcoCbOutGeoLocation),
                new ControlToolTipInfo(
                    this.cbOutGeoLink,
                    PelveNex.Resources.ListWare.gvTcaCbOutGeoLink,
                    PelveNex.Resources.ListWare.gvTcoCbOutGeoLink),
                new ControlToolTipInfo(
                    this.cbOutGeoLinkType,
                    PelveNex.Resources.ListWare.gvTcaCbOutGeoLinkType,
                    PelveNex.Resources.ListWare.gvTcoCbOutGeoLinkType),
                new ControlToolTipInfo(
                    this.cbRptCreateReport,
                    PelveNex.Resources.ListWare.gvTcaCbRptCreateReport,
                    PelveNex.Resources.ListWare.gvTcoCbRptCreateReport),
                new ControlToolTipInfo(
                    this.rbRptOverwriteExisting,
                    PelveNex.Resources.ListWare.gvTcaRbRptOverwriteExisting,
                    PelveNex.Resources.ListWare.gvTcoRbRptOverwriteExisting),
                new ControlToolTipInfo(
                    this.rbRptInsertNew,
                    PelveNex.Resources.ListWare.gvTcaRbRptInsertNew,
                    PelveNex.Resources.ListWare.gvTcoRbRptInsertNew),
                new ControlToolTipInfo(
                    this.cbRptSettings,
                    PelveNex.Resources.ListWare.gvTcaCbRptSettings,
                    PelveNex.Resources.ListWare.gvTcoCbRptSettings),
                new ControlToolTipInfo(
                    this.cbRptCreditConsumption,
                    PelveNex.Resources.ListWare.gvTcaCbRptCreditConsumption,
                    PelveNex.Resources.ListWare.gvTcoCbRptCreditConsumption),
                new ControlToolTipInfo(
                    this.cbRptInputOutputFields,
                    PelveNex.Resources.ListWare.gvTcaCbRptInputOutputFields,
                    PelveNex.Resources.ListWare.gvTcoCbRptInputOutputFields),
                new ControlToolTipInfo(
                    this.cbRptProcessingStatistics,
                    PelveNex.Resources.ListWare.gvTcaCbRptProcessingStatistics,
                    PelveNex.Resources.ListWare.gvTcoCbRptProcessingStatistics),
                new ControlToolTipInfo(
                    this.cbRptPieCharts,
                    PelveNex.Resources.ListWare.gvTcaCbRptPieCharts,
                    PelveNex.Resources.ListWare.gvTcoCbRptPieCharts),
                new ControlToolTipInfo(
                    this.cbRptResultCodes,
                    PelveNex.Resources.ListWare.gvTcaCbRptResultCodes,
                    PelveNex.Resources.ListWare.gvTcoCbRptResultCodes),
                new ControlToolTipInfo(
                    this.cbRptSuppressZeros,
                    PelveNex.Resources.ListWare.gvTcaCbRptSuppressZeros,
                    PelveNex.Resources.ListWare.gvTcoCbRptSuppressZeros),
                new ControlToolTipInfo(
                    this.bnPrReview,
                    PelveNex.Resources.ListWare.gvTcaBnPrReview,
                    PelveNex.Resources.ListWare.gvTcoBnPrReview),
                new ControlToolTipInfo(
                    this.bnPrRestart,
                    PelveNex.Resources.ListWare.gvTcaBnPrRestart,
                    PelveNex.Resources.ListWare.gvTcoBnPrRestart),
                new ControlToolTipInfo(
                    this.bnAnSave,
                    PelveNex.Resources.ListWare.gvTcaBnAnSave,
                    PelveNex.Resources.ListWare.gvTcoBnAnSave),
                new ControlToolTipInfo(
                    this.bnAnRescan,
                    PelveNex.Resources.ListWare.gvTcaBnAnRescan,
                    PelveNex.Resources.ListWare.gvTcoBnAnRescan),
                new ControlToolTipInfo(
                    this.bnAnPrevious,
                    PelveNex.Resources.ListWare.gvTcaBnAnPrevious,
                    PelveNex.Resources.ListWare.gvTcoBnAnPrevious),
                new ControlToolTipInfo(
                    this.bnAnNext,
                    PelveNex.Resources.ListWare.gvTcaBnAnNext,
                    PelveNex.Resources.ListWare.gvTcoBnAnNext),
                new ControlToolTipInfo(
                    this.bnAnReset,
                    PelveNex.Resources.ListWare.gvTcaBnAnReset,
                    PelveNex.Resources.ListWare.gvTcoBnAnReset),
                new ControlToolTipInfo(
                    this.tbAnOrganization,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnFormattedAddress,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress1,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress2,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress3,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress4,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress5,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress6,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress7,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnAddress8,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnCountry,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnCountryCode,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnLatitude,
                    new ToolInfoCallback(tpAnalyze_ToolTip)),
                new ControlToolTipInfo(
                    this.tbAnLongitude,
                    new ToolInfoCallback(tpAnalyze_ToolTip))
            });


            // These grid mouse handlers are attached in code rather than in the designer part.
            // Like the tooltip table, they need dgPrStatistics to exist, so they must follow
            // InitializeComponent.
            dgPrStatistics.MouseEnter += new EventHandler(dgPrStatistics_MouseEnter);
            // MouseLeave is the counterpart of MouseEnter above; it fires when the pointer leaves
            // the grid's client area.
            dgPrStatistics.MouseLeave += new EventHandler(dgPrStatistics_MouseLeave);
            // MouseMove uses MouseEventHandler, not EventHandler, so its handler receives
            // MouseEventArgs with the pointer position inside the grid. It fires repeatedly while
            // the pointer moves, so that handler runs far more often than the enter and leave
            // handlers.
            dgPrStatistics.MouseMove += new MouseEventHandler(dgPrStatistics_MouseMove);
        }
    }
}
