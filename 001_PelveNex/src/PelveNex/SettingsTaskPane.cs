/*
 * Runs a settings pane with license, options and about pages, switched by its own buttons because
 * the tab headers are collapsed at load. A license typed into the text box is checked as base64
 * and then sent to TokenServer as an asynchronous customer query; the completion callback only
 * stores the response and result in queryResult and queryResponse, and a one-second poll timer
 * copies that state into the account labels on the UI thread once the result leaves Unknown. A
 * second timer delays the query until three seconds after the last edit, and a third animates the
 * refresh button and holds it disabled for thirty seconds after each answered query. The options
 * page reads ListWareSettings into the controls at load and writes them back, then saves, only
 * when OK is pressed. The license is written and saved only by the license OK button, after it has
 * waited for, or retried, the server check.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Linq;

using Microsoft.Win32;

using Microsoft.Office.Interop.Excel;

using AddinExpress.XL;
using AddinExpress.MSO;

using QuadeVik;

namespace PelveNex
	{
	/// <summary>
	/// Task pane holding the license, options and about pages of the add-in. The pages
	/// are switched through a tab control whose tabs are hidden.
	/// </summary>
	public partial class SettingsTaskPane : ExcelTaskPane
		{
		/// <summary>
		/// Poll period for tiLicenseQuery, which waits for the asynchronous customer query to leave
		/// the Unknown state.
		/// </summary>
		private const int QUERY_TIMER_INTERVAL = 1000;		// interval for query task in milliseconds
		/// <summary>
		/// Delay between the last valid edit of the license box and the automatic query; the timer
		/// is restarted on each change, so only the final edit triggers it.
		/// </summary>
		private const int LICENSE_REFRESH_INTERVAL = 3000;	// interval for license refresh task in milliseconds
		/// <summary>
		/// Seconds the refresh button stays disabled after a query has been answered or a manual
		/// refresh was clicked.
		/// </summary>
		private const int REFRESH_BUTTON_LIMIT = 30;		// limit for license refresh in seconds
		/// <summary>
		/// Frame period of the loading animation drawn on the refresh button while a query is
		/// pending.
		/// </summary>
		private const int ANIMATION_INTERVAL =  100;		// interval for refresh button animation in milliseconds

		/// <summary>
		/// Latest query outcome, shared by the callback, the poll timer, the animation timer and
		/// the OK button; it starts as MissingCustomerId so the first label update, before any
		/// query, shows the missing-license text.
		/// </summary>
		TokenServer.eTokenServerResult	queryResult = TokenServer.eTokenServerResult.MissingCustomerId;
		/// <summary>
		/// Trimmed license of the last refresh call, used to skip a query when the same license is
		/// submitted again.
		/// </summary>
		String							lastLicense = "";
		Timer							tiLicenseQuery = new Timer();
		/// <summary>
		/// Parsed reply of the last customer query; stays null until a callback has run, and the
		/// handlers test it before building links that carry the customer id.
		/// </summary>
		QueryCustomerInfo.QueryCustomerInfoResp	queryResponse;
		TokenServer						tokenServer = new TokenServer();
		/// <summary>
		/// True while the pane is hidden; set after each hide and cleared when a show is allowed,
		/// so only a pane that is not already shown is kept hidden while Excel is minimized.
		/// </summary>
		bool							taskPaneHidden = true;
		/// <summary>
		/// Starts exactly REFRESH_BUTTON_LIMIT seconds in the past, so the elapsed time has passed
		/// the limit by the first tick and the refresh button is usable at once.
		/// </summary>
		DateTime						lastRefreshClick = DateTime.Now - new TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);
		Timer							tiLicenseRefresh = new Timer();
		Timer							tiRefreshAnimation = new Timer();
		/// <summary>
		/// Index of the language chosen at load; OK compares the current selection with it to
		/// decide whether to warn about a language change.
		/// </summary>
		int								lastLanguage;
		int								lastRegion;
		/// <summary>
		/// Frame dimension, frame count and current frame of the animated loading image, set up
		/// when the license page is initialized and advanced by the animation timer.
		/// </summary>
		System.Drawing.Imaging.FrameDimension aniDimension;
		int								aniFrame;
		int								aniFrames;

		/// <summary>
		/// Returns the customer id from the last parsed reply, or an empty string when no reply has
		/// arrived yet; the reply may belong to an earlier license if a newer query is still
		/// pending.
		/// </summary>
		public string GetCustomerId()
			{
			string customerId = String.Empty;
			if (queryResponse != null)
				{
				customerId = queryResponse.CustomerId;
				}
			
			return customerId;
			}
		
		/// <summary>
		/// Constructor for the ListWare.NET Excel Add-in task pane.
		/// </summary>
		public SettingsTaskPane()
			{
			// Settings are loaded before the designer code runs so every page initializer later
			// reads stored values.
			ListWareSettings.Load();
			InitializeComponent();
			// All three timers only get their handlers and periods here; each is started and
			// stopped by the page and license handlers below.
			tiLicenseQuery.Tick += tiLicenseQuery_Tick;
			tiLicenseQuery.Interval = SettingsTaskPane.QUERY_TIMER_INTERVAL;
			tiLicenseRefresh.Tick += tiLicenseRefresh_Tick;
			tiLicenseRefresh.Interval = SettingsTaskPane.LICENSE_REFRESH_INTERVAL;
			tiRefreshAnimation.Tick += tiRefreshAnimation_Tick;
			tiRefreshAnimation.Interval = SettingsTaskPane.ANIMATION_INTERVAL;

			// Each entry pairs a control with two tooltip resource strings; the array is passed to
			// the base class in one call.
			ControlToolTipInfo[] controlTips = new ControlToolTipInfo[]
				{
				new ControlToolTipInfo(tbLicLicense, Resources.ListWare.setTcaTbLicense, Resources.ListWare.setTcoTbLicense),
				new ControlToolTipInfo(rbOptSingleResultCode, Resources.ListWare.setTcaRbSingleResultCode, Resources.ListWare.setTcoRbSingleResultCode),
				new ControlToolTipInfo(rbOptManyResultCodes, Resources.ListWare.setTcaRbManyResultCodes, Resources.ListWare.setTcoRbManyResultCodes),
				new ControlToolTipInfo(rbOptNoResultCodes, Resources.ListWare.setTcaRbNoResultCodes, Resources.ListWare.setTcoRbNoResultCodes),
				new ControlToolTipInfo(cbOptStripGoodResultCodes, Resources.ListWare.setTcaCbStripGoodResultCodes, Resources.ListWare.setTcoCbStripGoodResultCodes),
				new ControlToolTipInfo(cbOptStripChangeResultCodes, Resources.ListWare.setTcaCbStripChangeResultCodes, Resources.ListWare.setTcoCbStripChangeResultCodes),
				new ControlToolTipInfo(cbOptFormatAddedCells, Resources.ListWare.setTcaCbFormatAddedCells, Resources.ListWare.setTcoCbFormatAddedCells),
				new ControlToolTipInfo(cbOptAddResultColors, Resources.ListWare.setTcaCbAddResultColors, Resources.ListWare.setTcoCbAddResultColors),
				new ControlToolTipInfo(cbOptAddResultComments, Resources.ListWare.setTcaCbAddResultComments, Resources.ListWare.setTcoCbAddResultComments),
				new ControlToolTipInfo(cbOptToolTips, Resources.ListWare.setTcaCbToolTips, Resources.ListWare.setTcoCbToolTips),
				new ControlToolTipInfo(cbOptLanguage, Resources.ListWare.setTcaCbLanguage, Resources.ListWare.setTcoCbLanguage),
				new ControlToolTipInfo(cbOptProxy, Resources.ListWare.setTcaCbProxy, Resources.ListWare.setTcoCbProxy),
				new ControlToolTipInfo(tbOptProxyUrl, Resources.ListWare.setTcaTbProxyUrl, Resources.ListWare.setTcoTbProxyUrl),
				new ControlToolTipInfo(tbOptProxyPort, Resources.ListWare.setTcaTbProxyPort, Resources.ListWare.setTcoTbProxyPort),
				new ControlToolTipInfo(tbOptProxyUserName, Resources.ListWare.setTcaTbProxyUserName, Resources.ListWare.setTcoTbProxyUserName),
				new ControlToolTipInfo(tbOptProxyPassword, Resources.ListWare.setTcaTbProxyPassword, Resources.ListWare.setTcoTbProxyPassword)
				};
			SetToolTipInfo(controlTips);
			}

		/// <summary>
		/// Event handler for when the task pane is being loaded. Calls the
		/// InitializeControls() methods associated with each tabbed page in
		/// the task pane.
		/// </summary>
		/// <param name="sender">The object triggering the event.</param>
		/// <param name="e">An empty event that is passed by the triggering object.</param>
		private void SettingsTaskPane_Load(object sender, EventArgs e)
			{
			// A one-pixel item height in fixed-size button mode collapses the tab headers, so
			// pages change only through the buttons that set SelectedTab.
			tcSettings.ItemSize = new Size(0, 1);
			tcSettings.SizeMode = TabSizeMode.Fixed;
			tcSettings.Appearance = TabAppearance.Buttons;
			// Each page fills its controls once, and several labels replace format placeholders in
			// their designer text, so these initializers must not run a second time.
			tpLicense_InitializeControls();
			tpOptions_InitializeControls();
			tpAbout_InitializeControls();
			tcSettings.SelectedTab = tpLicense;
			// The Enter handler is called directly so the caption, the tooltip flag and the
			// animation timer are set for the page shown at load.
			tpLicense_Enter(null, null);
			// lastLicense is still empty here, so any non-blank stored license starts a query at
			// load; a blank one leaves the missing-license state.
			RefreshLicenseInformation(tbLicLicense.Text, false);
			}

		/// <summary>
		/// Polls the shared result; once the callback has replaced Unknown, the labels are
		/// refreshed on the UI thread and polling stops until the next query starts the timer.
		/// </summary>
		private void tiLicenseQuery_Tick(object sender, EventArgs e)
			{
			if (queryResult != TokenServer.eTokenServerResult.Unknown)
				{
				UpdateAccountInformation();
				tiLicenseQuery.Stop();
				}
			}
		
		/// <summary>
		/// Opens the general settings help page through the base class link helper.
		/// </summary>
		public override void DisplayHelp()
			{
		    ExecuteLink(Resources.ListWare.urlSettingsHelp);
			}

		/// <summary>
		/// Keeps the pane invisible for a workbook without a panel, and also when it was hidden and
		/// Excel is minimized; any other show clears taskPaneHidden.
		/// </summary>
		private void SettingsTaskPane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
			{
			if (((AddinModule)ADXAddinModule.CurrentInstance).WorkbookHasPanel() == false)
				Visible = false;
			else
				{
				if (taskPaneHidden && ((AddinModule)ADXAddinModule.CurrentInstance).ExcelApp.WindowState == XlWindowState.xlMinimized)
					Visible = false;
				else
					taskPaneHidden = false;
				}
			}

		/// <summary>
		/// Records the hide so the next show while Excel is minimized is suppressed.
		/// </summary>
		private void SettingsTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
			{
			taskPaneHidden = true;
			}

		/// <summary>
		/// Starts a customer query when the trimmed license is non-blank and differs from the last
		/// one, or when forced. Example: with lastLicense "ABC", the input " ABC " trims to the
		/// same text and no query runs unless forceRefresh is true. lastLicense is updated on every
		/// call, whether or not a query ran.
		/// </summary>
		private void RefreshLicenseInformation(String license, bool forceRefresh)
			{
			if ((license.Trim() != "" && license.Trim() != lastLicense) || forceRefresh)
				{
				// Unknown marks a query in flight; the poll timer and the animation timer both
				// react to it.
				queryResult = TokenServer.eTokenServerResult.Unknown;
				// A license that is not valid base64 never reaches the server and becomes
				// InvalidCustomerId at once; the poll timer then shows it on its first tick.
				if (ExcelDataStore.IsValidBase64(license.Trim()) == false)
					{
					queryResult = TokenServer.eTokenServerResult.InvalidCustomerId;
					}
				else if (tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.USCheck | TokenServer.eProcessingModes.USVerify | TokenServer.eProcessingModes.USMove | TokenServer.eProcessingModes.USGeoCode | TokenServer.eProcessingModes.USGeoPoint | TokenServer.eProcessingModes.USAppendName | TokenServer.eProcessingModes.USAppendAddress | TokenServer.eProcessingModes.USAppendPhone | TokenServer.eProcessingModes.USAppendEmail | TokenServer.eProcessingModes.USDemographicDateOfBirth | TokenServer.eProcessingModes.USDemographicDateOfDeath | TokenServer.eProcessingModes.USDemographicGender | TokenServer.eProcessingModes.USDemographicHouseholdIncome | TokenServer.eProcessingModes.USDemographicResidenceType | TokenServer.eProcessingModes.USDemographicLengthOfResidence | TokenServer.eProcessingModes.USDemographicOccupation | TokenServer.eProcessingModes.USDemographicMaritalStatus | TokenServer.eProcessingModes.USDemographicChildren | TokenServer.eProcessingModes.USDemographicEducation | TokenServer.eProcessingModes.USDemographicHouseholdSize | TokenServer.eProcessingModes.USDemographicPoliticalParty | TokenServer.eProcessingModes.USDemographicPresenceOfSenior | TokenServer.eProcessingModes.USDemographicCreditCardUser | TokenServer.eProcessingModes.USDemographicEthnicCode | TokenServer.eProcessingModes.USDemographicEthnicGroup | TokenServer.eProcessingModes.USDemographicChildrenAgeRange | TokenServer.eProcessingModes.USProperty | TokenServer.eProcessingModes.IntCheck | TokenServer.eProcessingModes.IntGeoCode | TokenServer.eProcessingModes.IntGeoPoint | TokenServer.eProcessingModes.SmartMoverNCOA | TokenServer.eProcessingModes.SmartMoverCCOA | TokenServer.eProcessingModes.BusinessCoder_Listware | TokenServer.eProcessingModes.BusinessCoder_AddressValidate | TokenServer.eProcessingModes.BusinessCoder_GeoPoint | TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend | TokenServer.eProcessingModes.MatchUpCheck | TokenServer.eProcessingModes.MatchUpDedupe | TokenServer.eProcessingModes.ExpressEntry | TokenServer.eProcessingModes.ReverseGeo, CustomerInfoCompletedCallback) == false)
					{
					// A false return means the request did not start, so the outcome is recorded
					// as Connectivity without waiting for the callback.
					queryResult = TokenServer.eTokenServerResult.Connectivity;
					}
				// The poll timer starts for every query path, including the ones already decided
				// above, so the labels always get refreshed.
				tiLicenseQuery.Start();
				}
			lastLicense = license.Trim();
			}

		/// <summary>
		/// Runs when the download finishes; it only stores state, and the poll timer applies it to
		/// the labels. A reply that cannot be parsed becomes InternalError before
		/// AdjustServerResult may change the result.
		/// </summary>
		private void CustomerInfoCompletedCallback(object sender, System.Net.DownloadStringCompletedEventArgs e)
			{
			queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);
			TokenServer.eTokenServerResult result = (queryResponse != null) ? TokenServer.ConvertToResultEnum(queryResponse.Result) : TokenServer.eTokenServerResult.InternalError;
			queryResult = TokenServer.AdjustServerResult(result, queryResponse);
			// Any answered query restarts the thirty-second refresh limit from the time of the
			// answer.
			if (queryResult != TokenServer.eTokenServerResult.Unknown)
				{
				lastRefreshClick = DateTime.Now;
				}
			// The add-in module receives the customer id, possibly empty, and the survey form is
			// shown for that id.
			AddinModule module = (AddinModule) AddinModule.CurrentInstance;
			module.CustomerId = GetCustomerId();
			SurveyFormHandler.ShowSurveyForm(module.CustomerId);
			}
		
		/// <summary>
		/// Sets the account labels from queryResult and queryResponse; a result not named in the
		/// switch leaves all labels as they are.
		/// </summary>
		private void UpdateAccountInformation()
			{
			// Mask of the modes listed in the US row: the US, BusinessCoder, MatchUp and
			// ReverseGeo modes, but none of the Int, SmartMover or ExpressEntry modes, which have
			// their own rows.
			TokenServer.eProcessingModes usSubscriptions = TokenServer.eProcessingModes.USCheck | TokenServer.eProcessingModes.USVerify | TokenServer.eProcessingModes.USMove | TokenServer.eProcessingModes.USGeoCode | TokenServer.eProcessingModes.USGeoPoint | TokenServer.eProcessingModes.USAppendName | TokenServer.eProcessingModes.USAppendAddress | TokenServer.eProcessingModes.USAppendPhone | TokenServer.eProcessingModes.USAppendEmail | TokenServer.eProcessingModes.USDemographicDateOfBirth | TokenServer.eProcessingModes.USDemographicDateOfDeath | TokenServer.eProcessingModes.USDemographicGender | TokenServer.eProcessingModes.USDemographicHouseholdIncome | TokenServer.eProcessingModes.USDemographicResidenceType | TokenServer.eProcessingModes.USDemographicLengthOfResidence | TokenServer.eProcessingModes.USDemographicOccupation | TokenServer.eProcessingModes.USDemographicMaritalStatus | TokenServer.eProcessingModes.USDemographicChildren | TokenServer.eProcessingModes.USDemographicEducation | TokenServer.eProcessingModes.USDemographicHouseholdSize | TokenServer.eProcessingModes.USDemographicPoliticalParty | TokenServer.eProcessingModes.USDemographicPresenceOfSenior | TokenServer.eProcessingModes.USDemographicCreditCardUser | TokenServer.eProcessingModes.USDemographicEthnicCode | TokenServer.eProcessingModes.USDemographicEthnicGroup | TokenServer.eProcessingModes.USDemographicChildrenAgeRange | TokenServer.eProcessingModes.USProperty | TokenServer.eProcessingModes.BusinessCoder_Listware | TokenServer.eProcessingModes.BusinessCoder_AddressValidate | TokenServer.eProcessingModes.BusinessCoder_GeoPoint | TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend | TokenServer.eProcessingModes.MatchUpCheck | TokenServer.eProcessingModes.MatchUpDedupe | TokenServer.eProcessingModes.ReverseGeo;
			switch (queryResult)
				{
				// Query in flight: shows the retrieving text, blanks the balance and hides every
				// subscription row and the sign-up link.
				case TokenServer.eTokenServerResult.Unknown:
					stLicCustomerId2.Text = Resources.ListWare.setLblCustRetrieving;
					stLicCreditBalance2.Text = "";
					stLicUSSubscription1.Visible = false;
					stLicUSSubscription2.Visible = false;
					stLicIntSubscription1.Visible = false;
					stLicIntSubscription2.Visible = false;
					stLicSmartMoverSubscription1.Visible = false;
					stLicSmartMoverSubscription2.Visible = false;
					stLicExpressEntrySubscription1.Visible = false;
					stLicExpressEntrySubscription2.Visible = false;
					llLicNotSignedUp.Visible = false;
					break;
				// The missing, invalid and communication cases differ only in the customer-id
				// text; each shows the not-available balance and hides the subscription rows and
				// the sign-up link.
				case TokenServer.eTokenServerResult.MissingCustomerId:
					stLicCustomerId2.Text = Resources.ListWare.setLblCustMissing;
					stLicCreditBalance2.Text = Resources.ListWare.lwStatusNotAvailable;
					stLicUSSubscription1.Visible = false;
					stLicUSSubscription2.Visible = false;
					stLicIntSubscription1.Visible = false;
					stLicIntSubscription2.Visible = false;
					stLicSmartMoverSubscription1.Visible = false;
					stLicSmartMoverSubscription2.Visible = false;
					stLicExpressEntrySubscription1.Visible = false;
					stLicExpressEntrySubscription2.Visible = false;
					llLicNotSignedUp.Visible = false;
					break;
				case TokenServer.eTokenServerResult.InvalidCustomerId:
					stLicCustomerId2.Text = Resources.ListWare.setLblCustInvalid;
					stLicCreditBalance2.Text = Resources.ListWare.lwStatusNotAvailable;
					stLicUSSubscription1.Visible = false;
					stLicUSSubscription2.Visible = false;
					stLicIntSubscription1.Visible = false;
					stLicIntSubscription2.Visible = false;
					stLicSmartMoverSubscription1.Visible = false;
					stLicSmartMoverSubscription2.Visible = false;
					stLicExpressEntrySubscription1.Visible = false;
					stLicExpressEntrySubscription2.Visible = false;
					llLicNotSignedUp.Visible = false;
					break;
				case TokenServer.eTokenServerResult.Connectivity:
				case TokenServer.eTokenServerResult.InternalError:
					stLicCustomerId2.Text = Resources.ListWare.setLblComError;
					stLicCreditBalance2.Text = Resources.ListWare.lwStatusNotAvailable;
					stLicUSSubscription1.Visible = false;
					stLicUSSubscription2.Visible = false;
					stLicIntSubscription1.Visible = false;
					stLicIntSubscription2.Visible = false;
					stLicSmartMoverSubscription1.Visible = false;
					stLicSmartMoverSubscription2.Visible = false;
					stLicExpressEntrySubscription1.Visible = false;
					stLicExpressEntrySubscription2.Visible = false;
					llLicNotSignedUp.Visible = false;
					break;
				// The customer exists but has no sign-up, so the balance row shows the
				// not-signed-up text and the sign-up link appears; the subscription rows keep the
				// visibility set by an earlier call.
				case TokenServer.eTokenServerResult.CustomerNotFound:
					stLicCustomerId2.Text = queryResponse.CustomerId;
					stLicCreditBalance1.Visible = true;
					stLicCreditBalance2.Visible = true;
					stLicCreditBalance2.Text = Resources.ListWare.setLblCustNotSignedUp;
					llLicNotSignedUp.Visible = true;
					break;
				// Full-service accounts show no credit balance; each subscription row is visible
				// only when the reply's modes intersect that row's mask.
				case TokenServer.eTokenServerResult.UsingFullService:
					{
					// A null reply gives an empty mode set, which hides all four subscription
					// rows.
					TokenServer.eProcessingModes serverSubscriptionType = (queryResponse != null) ? (TokenServer.eProcessingModes)TokenServer.UsesWebServices(queryResponse) : 0;
					stLicCustomerId2.Text = queryResponse.CustomerId;
					stLicCreditBalance1.Visible = false;
					stLicCreditBalance2.Visible = false;
					llLicNotSignedUp.Visible = false;
					// Example: if the reply holds only USCheck and IntCheck, the US and
					// international rows are visible and each lists just its own mode
					// descriptions, while the SmartMover and ExpressEntry rows are hidden.
					stLicUSSubscription1.Visible = (serverSubscriptionType & usSubscriptions) != 0;
					stLicUSSubscription2.Visible = (serverSubscriptionType & usSubscriptions) != 0;
					stLicUSSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & usSubscriptions, ", ", true);
					stLicIntSubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.INTALL) != 0;
					stLicIntSubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.INTALL) != 0;
					stLicIntSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.INTALL, ", ", true);
					stLicSmartMoverSubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL) != 0;
					stLicSmartMoverSubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL) != 0;
					stLicSmartMoverSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL, ", ", true);
					stLicExpressEntrySubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry) != 0;
					stLicExpressEntrySubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry) != 0;
					stLicExpressEntrySubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry, ", ", true);
					break;
					}
			// These results, including the warning states such as no remaining records or a PAF
			// problem, all show the credit balance and the subscriptions; OK may still refuse some
			// of them later.
			case TokenServer.eTokenServerResult.NoError:
			case TokenServer.eTokenServerResult.UsingCredits:
			case TokenServer.eTokenServerResult.UnauthorizedPackage:
			case TokenServer.eTokenServerResult.NoRemainingRecords:
			case TokenServer.eTokenServerResult.InvalidProductId:
			case TokenServer.eTokenServerResult.NoPAF:
			case TokenServer.eTokenServerResult.ExpiredPAF:
			case TokenServer.eTokenServerResult.UnconfirmedPAF:
			case TokenServer.eTokenServerResult.MultiplePAFs:
					{
					TokenServer.eProcessingModes serverSubscriptionType = (queryResponse != null) ? (TokenServer.eProcessingModes)TokenServer.UsesWebServices(queryResponse) : 0;
					stLicCustomerId2.Text = queryResponse.CustomerId;
					stLicCreditBalance1.Visible = true;
					stLicCreditBalance2.Visible = true;
					// Formats the credit total with group separators and no decimals, for example
					// 1234567 as 1,234,567 under a culture that groups with commas.
					stLicCreditBalance2.Text = String.Format("{0:#,##0}", queryResponse.TotalCredits);
					llLicNotSignedUp.Visible = false;
					stLicUSSubscription1.Visible = (serverSubscriptionType & usSubscriptions) != 0;
					stLicUSSubscription2.Visible = (serverSubscriptionType & usSubscriptions) != 0;
					stLicUSSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & usSubscriptions, ", ", true);
					stLicIntSubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.INTALL) != 0;
					stLicIntSubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.INTALL) != 0;
					stLicIntSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.INTALL, ", ", true);
					stLicSmartMoverSubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL) != 0;
					stLicSmartMoverSubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL) != 0;
					stLicSmartMoverSubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.SMARTMOVERALL, ", ", true);
					stLicExpressEntrySubscription1.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry) != 0;
					stLicExpressEntrySubscription2.Visible = (serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry) != 0;
					stLicExpressEntrySubscription2.Text = TokenServer.AllProcessDescriptions(serverSubscriptionType & TokenServer.eProcessingModes.ExpressEntry, ", ", true);
					break;
					}
				}
			}

		#region Event Handlers for Tab Page One

		/// <summary>
		/// Event handler for initializing controls on tpLicense.
		/// </summary>
		private void tpLicense_InitializeControls()
			{
			// Reserves the vertical scrollbar width on the right and extra padding at the bottom
			// so the last row is not hidden by the scrollbar.
			pnLicText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			// The first frame dimension of the animated loading image and its frame count drive
			// the modulo frame counter in the animation tick.
			aniDimension = new System.Drawing.Imaging.FrameDimension(bnLicRefresh.Image.FrameDimensionsList[0]);
			aniFrames = bnLicRefresh.Image.GetFrameCount(aniDimension);
			aniFrame = 0;
			tbLicLicense.Text = ListWareSettings.License;
			// The designer text is a format pattern, and the short company name fills its
			// placeholder.
			stLicLicense2.Text = String.Format(stLicLicense2.Text, Resources.ListWare.lwShortCompanyName);
			// The new-user link is shown only when no license has been saved.
			llLicLicense.Visible = ListWareSettings.License.Trim() == "";
			llLicLicense.Text = String.Format(llLicLicense.Text, Resources.ListWare.setLblLinkClick);
			// The link area covers only the click text inside the formatted label, found by its
			// position in the final string.
			llLicLicense.Links.Add(llLicLicense.Text.IndexOf(Resources.ListWare.setLblLinkClick), Resources.ListWare.setLblLinkClick.Length);
			llLicNotSignedUp.Text = String.Format(llLicNotSignedUp.Text, Resources.ListWare.setLblLinkClick);
			llLicNotSignedUp.Links.Add(llLicNotSignedUp.Text.IndexOf(Resources.ListWare.setLblLinkClick), Resources.ListWare.setLblLinkClick.Length);

			bnLicAbout.Text = String.Format(bnLicAbout.Text, Resources.ListWare.lwPluginName);
			// The build number comes from the assembly's file version attribute.
			stLicBuildNo2.Text = ((System.Reflection.AssemblyFileVersionAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(System.Reflection.AssemblyFileVersionAttribute))).Version;
			// Shows the initial state, which is the missing-license text until a query has been
			// answered.
			UpdateAccountInformation();
			}

		/// <summary>
		/// Event handler for selecting tpLicense.
		/// </summary>
		private void tpLicense_Enter(object sender, EventArgs e)
			{
			this.Text = Resources.ListWare.setCapTpLicense;
			// The tooltip flag is reread from settings on each entry so a change saved on the
			// options page applies when returning here.
			displayToolTips = ListWareSettings.ToolTips;
			// The animation timer runs only while this page is active; the Leave handler stops it
			// together with the delayed refresh.
			tiRefreshAnimation.Start();
			}

		/// <summary>
		/// Event handler for leaving tpLicense.
		/// </summary>
		private void tpLicense_Leave(object sender, EventArgs e)
			{
			tiLicenseRefresh.Stop();
			tiRefreshAnimation.Stop();
			}

		/// <summary>
		/// Event handler for typing changes in the user license field.
		/// </summary>
		private void tbLicense_TextChanged(object sender, EventArgs e)
			{
			// Each edit cancels a pending delayed query; the timer restarts only when the text is
			// valid base64, so the query fires three seconds after the last such edit.
			tiLicenseRefresh.Stop();
			if (ExcelDataStore.IsValidBase64(tbLicLicense.Text.Trim()))
				{
				tiLicenseRefresh.Start();
				}
			}

		/// <summary>
		/// Event handler for ending editing changes in the user license field.
		/// </summary>
		private void tbLicense_Leave(object sender, EventArgs e)
			{
			// Leaving the box or pressing Enter queries at once; an unchanged license is skipped
			// by the lastLicense check.
			RefreshLicenseInformation(tbLicLicense.Text, false);
			}

		private void tbLicLicense_KeyPress(object sender, KeyPressEventArgs e)
			{
			// Only the carriage return of the Enter key triggers the query; other keys pass
			// through to the text box.
			if (e.KeyChar == '\r')
				{
				RefreshLicenseInformation(tbLicLicense.Text, false);
				}
			}
		
		/// <summary>
		/// Event handler for clicking a web link in the new user label.
		/// </summary>
		private void llLicLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// Marks the clicked link visited and opens the new-user page; the same page is used
			// for the not-signed-up link.
			llLicLicense.Links[llLicLicense.Links.IndexOf(e.Link)].Visited = true;
			ExecuteLink(Resources.ListWare.urlNewUser);
			}

		/// <summary>
		/// Event handler for clicking a web link in the new user label.
		/// </summary>
		private void llLicNotSignedUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// Same behavior as the license link, for the label shown when the customer has no
			// sign-up.
			llLicNotSignedUp.Links[llLicNotSignedUp.Links.IndexOf(e.Link)].Visited = true;
			ExecuteLink(Resources.ListWare.urlNewUser);
			}

		/// <summary>
		/// Ignores clicks on a blank license and clicks within thirty seconds of the last refresh
		/// or answer. Example: an answer at second 2 sets lastRefreshClick, so a new click counts
		/// only after second 32.
		/// </summary>
		private void bnLicRefresh_Click(object sender, EventArgs e)
			{
			if (tbLicLicense.Text.Trim() != "")
				{
				TimeSpan elapsedTime = DateTime.Now - lastRefreshClick;
				if (elapsedTime.TotalSeconds > SettingsTaskPane.REFRESH_BUTTON_LIMIT)
					{
					// Setting Unknown and updating first shows the retrieving state at once, then
					// the forced query runs even though the license is unchanged.
					queryResult = TokenServer.eTokenServerResult.Unknown;
					UpdateAccountInformation();
					RefreshLicenseInformation(tbLicLicense.Text, true);
					lastRefreshClick = DateTime.Now;
					}
				}
			}

		/// <summary>
		/// Opens the account page with the customer id once a reply exists and the query is no
		/// longer pending; otherwise it opens the purchase page.
		/// </summary>
		private void bnLicAccount_Click(object sender, EventArgs e)
			{
			if (queryResult != TokenServer.eTokenServerResult.Unknown && queryResponse != null)
				{
				ExecuteLink(String.Format("{0}?ID={1}", Resources.ListWare.urlManageAccount, queryResponse.CustomerId));
				}
			else
				{
				ExecuteLink(Resources.ListWare.urlBuyRecords);
				}
			
			}

		/// <summary>
		/// Event handler for clicking on the Options button.
		/// </summary>
		private void bnLicOptions_Click(object sender, System.EventArgs e)
			{
			// Page buttons are the only way to switch pages, because the tab headers are
			// collapsed.
			tcSettings.SelectedTab = tpOptions;
			}

		/// <summary>
		/// Event handler for clicking on the About button.
		/// </summary>
		private void bnLicAbout_Click(object sender, System.EventArgs e)
			{
			tcSettings.SelectedTab = tpAbout;
			}
		
		/// <summary>
		/// Event handler for clicking on the Update button.
		/// </summary>
		private void bnLicUpdate_Click(object sender, EventArgs e)
			{
			// Starts an update check on demand through the auto-update helper.
			ListWareAutoUpdate.ForceCheckForUpdates();
			}

		/// <summary>
		/// Event handler for clicking on the Ok button of the License tab.
		/// </summary>
		private void bnLicOk_Click(object sender, EventArgs e)
			{
			// A blank or non-base64 license is refused with an error before any server state is
			// consulted.
			if (tbLicLicense.Text.Trim() == "")
				{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapNoLicense, String.Format(Resources.ListWare.setConNoLicense, Resources.ListWare.lwPhoneSupport));
				return;
				}
			
			if (ExcelDataStore.IsValidBase64(tbLicLicense.Text.Trim()) == false)
				{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapInvalidLicense, String.Format(Resources.ListWare.setConInvalidLicense, Resources.ListWare.lwPhoneSupport));
				return;
				}
			
			// Loops until the result is NoError, UsingCredits or UsingFullService, or until a
			// retry is not requested. Example: Connectivity shows the wait form; if it still
			// returns Connectivity and the user picks Retry, the loop shows the wait form again.
			// Results such as NoRemainingRecords leave the loop without an error, so the license
			// is saved.
			bool retry = true;
			while (retry && queryResult != TokenServer.eTokenServerResult.NoError && queryResult != TokenServer.eTokenServerResult.UsingCredits && queryResult != TokenServer.eTokenServerResult.UsingFullService)
				{
				retry = false;
				if (queryResult == TokenServer.eTokenServerResult.Connectivity || queryResult == TokenServer.eTokenServerResult.Unknown)
					{
					// customer status may take a few seconds
					CustomerStatusForm customerStatusForm = new CustomerStatusForm();
					// The wait form gets the trimmed license, and its own result replaces
					// queryResult; cancelling it leaves without saving.
					customerStatusForm.SetLicense(tbLicLicense.Text.Trim());
					if (customerStatusForm.ShowDialog() == DialogResult.Cancel)
						{
						return;
						}
					
					queryResult = customerStatusForm.GetResult();
					}
				
				switch (queryResult)
					{
					case TokenServer.eTokenServerResult.Connectivity:
						// Any choice other than Retry in the timeout form leaves without saving.
						ServiceTimeoutForm serviceTimeoutForm = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());
						if (serviceTimeoutForm.ShowDialog() != DialogResult.Retry)
							{
							return;
							}
						retry = true;
						break;
					// These results mean the license itself is wrong, so an error is shown and
					// nothing is saved.
					case TokenServer.eTokenServerResult.MissingCustomerId:
					case TokenServer.eTokenServerResult.InvalidCustomerId:
					case TokenServer.eTokenServerResult.CustomerNotFound:
						ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapInvalidLicense, String.Format(Resources.ListWare.setConInvalidLicense, Resources.ListWare.lwEmailSupport));
						return;
					}
				}

			// The raw text, not the trimmed one, is stored and saved before the pane is hidden.
			ListWareSettings.License = tbLicLicense.Text;
			ListWareSettings.Save();
			this.Hide();
			}

		private void bnLicCancel_Click(object sender, EventArgs e)
			{
			// Restores the saved license and the new-user link visibility; setting the text raises
			// TextChanged, which may start the delayed query for the restored license.
			tbLicLicense.Text = ListWareSettings.License;
			llLicLicense.Visible = ListWareSettings.License.Trim() == "";
			this.Hide();
			}

		/// <summary>
		/// Opens the license section of the help.
		/// </summary>
		private void bnLicHelp_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlSettingsHelpLicense);
			}
		
		/// <summary>
		/// One-shot timer: it stops itself before querying so the delay is not repeated.
		/// </summary>
		private void tiLicenseRefresh_Tick(object sender, EventArgs e)
			{
			tiLicenseRefresh.Stop();
			RefreshLicenseInformation(tbLicLicense.Text, false);
			}
		
		/// <summary>
		/// Shows one of three button states on each tick: the animated, disabled loading image
		/// while a query is pending; the enabled refresh image when a license is present and the
		/// thirty-second limit has passed; otherwise the disabled refresh image.
		/// </summary>
		private void tiRefreshAnimation_Tick(object sender, EventArgs e)
			{
			try
				{
				if (queryResult == TokenServer.eTokenServerResult.Unknown)
					{
					// show loading animation and disable
					bnLicRefresh.Image = Properties.Resources.loading;
					bnLicRefresh.Image.SelectActiveFrame(aniDimension, aniFrame);
					bnLicRefresh.Enabled = false;
					bnLicRefresh.Refresh();
					// Advances the frame modulo the frame count, so with 8 frames the index runs 0
					// to 7 and back to 0.
					aniFrame = (aniFrame + 1) % aniFrames;
					}
				else if (tbLicLicense.Text.Trim() != "" && (DateTime.Now - lastRefreshClick).TotalSeconds > SettingsTaskPane.REFRESH_BUTTON_LIMIT)
					{
					// show enabled refresh image
					bnLicRefresh.Image = Properties.Resources.Refresh;
					bnLicRefresh.Enabled = true;
					}
				else
					{
					// show disabled refresh image
					bnLicRefresh.Image = Properties.Resources.Refresh;
					bnLicRefresh.Enabled = false;
					}
				}
			catch { }
			}
		
		#endregion
		
		#region Event Handlers for Tab Page Two

		/// <summary>
		/// Event handler for initializing controls on tpOptions.
		/// </summary>
		private void tpOptions_InitializeControls()
			{
			// Same right and bottom padding as the license page.
			pnOptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			// Exactly one radio button is checked for each eResultFieldType value the settings
			// hold.
			rbOptManyResultCodes.Checked = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many;
			rbOptSingleResultCode.Checked = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single;
			rbOptNoResultCodes.Checked = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.None;
			cbOptStripGoodResultCodes.Checked = ListWareSettings.StripGoodResults;
			cbOptStripChangeResultCodes.Checked = ListWareSettings.StripChangeResults;
			cbOptFormatAddedCells.Checked = ListWareSettings.FormatAddedCells;
			cbOptAddResultColors.Checked = ListWareSettings.AddResultColors;
			cbOptAddResultComments.Checked = ListWareSettings.AddResultComments;
			cbOptToolTips.Checked = ListWareSettings.ToolTips;

			// English is always first with an en-US tag, which makes index 0 the fallback when a
			// stored or current culture is not found.
			cbOptLanguage.Items.Add(new TagItem<String>("English", "en-US"));
			System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Resources.ListWare));
			foreach (System.Globalization.CultureInfo ci in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
				{
				try
					{
					// Lists only cultures that have their own resource set, without falling back
					// to parent cultures; the invariant culture has an empty name and is skipped,
					// and any culture that throws is ignored.
					if (rm.GetResourceSet(ci, true, false) != null && ci.Name != "")
						{
						// A neutral pt resource set is tagged pt-PT; every other culture is tagged
						// with its culture name and shown by its native name.
						TagItem<String> citem = (ci.Name == "pt") ? new TagItem<String>(ci.NativeName, "pt-PT") : new TagItem<String>(ci.NativeName, ci.TextInfo.CultureName);
						cbOptLanguage.Items.Add(citem);
						}
					}
				catch {}
				}
			// Selects the stored override, or the thread's current culture when no override is
			// stored; a missing match gives -1, which Math.Max turns into the English entry.
			if (ListWareSettings.LocalizationOverride != "")
				{
				lastLanguage = Math.Max(TagItem<String>.IndexOf(cbOptLanguage.Items, ListWareSettings.LocalizationOverride), 0);
				}
			else
				{
				lastLanguage = Math.Max(TagItem<String>.IndexOf(cbOptLanguage.Items, System.Threading.Thread.CurrentThread.CurrentCulture.Name), 0);
				}
			cbOptLanguage.SelectedIndex = lastLanguage;
			lastRegion = ListWareSettings.Region;
			
			cbOptProxy.Checked = ListWareSettings.Proxy;
			// The stored proxy address is split at colons. Example: "proxy:8080" fills the address
			// box with "proxy" and the port box with "8080"; without a colon the port box is
			// empty.
			String[] url = ListWareSettings.ProxyURL.Split(new char[] { ':' });
			tbOptProxyUrl.Text = (url.Length >= 1) ? url[0] : "";
			tbOptProxyPort.Text = (url.Length >= 2) ? url[1] : "";
			tbOptProxyUserName.Text = ListWareSettings.ProxyUser;
			tbOptProxyPassword.Text = ListWareSettings.ProxyPassword;
			// Called directly so the proxy boxes are enabled or disabled to match the loaded
			// checkbox.
			cbProxy_CheckedChanged(null, null);
			}

		/// <summary>
		/// Event handler for selecting tpOptions.
		/// </summary>
		private void tpOptions_Enter(object sender, System.EventArgs e)
			{
			// Only the caption changes on entry; options are read once at load, not on each entry.
			this.Text = Resources.ListWare.setCapTpOptions;
			}
		
		/// <summary>
		/// Event handler for leaving tpOptions.
		/// </summary>
		private void tpOptions_Leave(object sender, System.EventArgs e)
			{
			}
		
		/// <summary>
		/// The four proxy boxes are editable only while the proxy checkbox is checked.
		/// </summary>
		private void cbProxy_CheckedChanged(object sender, System.EventArgs e)
			{
			tbOptProxyUrl.Enabled = cbOptProxy.Checked;
			tbOptProxyPort.Enabled = cbOptProxy.Checked;
			tbOptProxyUserName.Enabled = cbOptProxy.Checked;
			tbOptProxyPassword.Enabled = cbOptProxy.Checked;
			}
		
		private void bnOptDialogReset_Click(object sender, EventArgs e)
			{
			// Resets the stored dialog settings through ListWareSettings; no control on this page
			// changes.
			ListWareSettings.ResetDialogs();
			}
		
		/// <summary>
		/// Validates, warns, then writes every option to ListWareSettings, returns to the license
		/// page and saves. Turning off result colors or result comments needs confirmation, and
		/// cancelling leaves all settings unchanged.
		/// </summary>
		private void bnOptsOk_Click(object sender, EventArgs e)
			{
			if (cbOptAddResultColors.Checked == false || cbOptAddResultComments.Checked == false)
				{
				if (ExcelMessageBox.ShowOKCancelDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapReviewWarning, Resources.ListWare.setConReviewWarning) == DialogResult.Cancel)
					{
					return;
					}
				}

			// With the proxy enabled, a blank or whitespace address is refused before anything is
			// written.
			if (cbOptProxy.Checked && String.IsNullOrWhiteSpace(tbOptProxyUrl.Text))
				{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapNoProxyUrl, Resources.ListWare.setConNoProxyUrl);
				return;
				}
			
			// Rebuilds the stored address form: "proxy" and port "8080" give "proxy:8080", while a
			// blank port gives the address alone.
			String portText = tbOptProxyPort.Text.Trim() != "" ? String.Format("{0}:{1}", tbOptProxyUrl.Text, tbOptProxyPort.Text) : tbOptProxyUrl.Text;
			// A warning appears when any proxy value differs from the stored one, but the new
			// values are still applied below.
			if (ListWareSettings.Proxy != cbOptProxy.Checked || ListWareSettings.ProxyURL != portText || ListWareSettings.ProxyUser != tbOptProxyUserName.Text || ListWareSettings.ProxyPassword != tbOptProxyPassword.Text)
				{
				ExcelMessageBox.ShowWarningDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapProxyWarning, Resources.ListWare.setConProxyWarning);
				}

			// Changing the language only warns; the chosen culture tag is stored below as the
			// override.
			if (cbOptLanguage.SelectedIndex != lastLanguage)
				{
				ExcelMessageBox.ShowWarningDialog(Resources.ListWare.lwPluginName, Resources.ListWare.setCapLanguageWarning, Resources.ListWare.setConLanguageWarning);
				}
			
			// The result-field mode follows the checked radio button, with None when neither Many
			// nor Single is checked.
			if (rbOptManyResultCodes.Checked)
				{
				ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.Many;
				}
			else if (rbOptSingleResultCode.Checked)
				{
				ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.Single;
				}
			else
				{
				ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.None;
				}

			ListWareSettings.StripGoodResults = cbOptStripGoodResultCodes.Checked;
			ListWareSettings.StripChangeResults = cbOptStripChangeResultCodes.Checked;
			ListWareSettings.FormatAddedCells = cbOptFormatAddedCells.Checked;
			ListWareSettings.AddResultColors = cbOptAddResultColors.Checked;
			ListWareSettings.AddResultComments = cbOptAddResultComments.Checked;
			ListWareSettings.ToolTips = cbOptToolTips.Checked;
			// The selected item's tag, such as en-US or pt-PT, becomes the stored override, so
			// choosing English stores en-US rather than an empty override.
			ListWareSettings.LocalizationOverride = ((TagItem<String>) cbOptLanguage.SelectedItem).Value();
			ListWareSettings.Proxy = cbOptProxy.Checked;
			ListWareSettings.ProxyURL = portText;
			ListWareSettings.ProxyUser = tbOptProxyUserName.Text;
			ListWareSettings.ProxyPassword = tbOptProxyPassword.Text;
			tcSettings.SelectedTab = tpLicense;
			ListWareSettings.Save();
			}

		/// <summary>
		/// Cancel only returns to the license page; the controls keep their edited values and
		/// nothing is saved.
		/// </summary>
		private void bnOptsCancel_Click(object sender, EventArgs e)
			{
			tcSettings.SelectedTab = tpLicense;
			}

		private void bnOptsHelp_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlSettingsHelpOptions);
			}
		
		/// <summary>
		/// Fits each wrapped checkbox and radio-button row to its text. The text is measured at the
		/// panel width minus the glyph width and the panel margins, with two leading spaces for the
		/// gap after the glyph, and the row height becomes that text height plus the control's top
		/// and bottom margins.
		/// </summary>
		private void pnOptText_Resize(object sender, EventArgs e)
			{
			Control[] controlArray = new Control[] { rbOptManyResultCodes, rbOptSingleResultCode, rbOptNoResultCodes, cbOptStripGoodResultCodes, cbOptStripChangeResultCodes, cbOptFormatAddedCells, cbOptAddResultColors, cbOptAddResultComments, cbOptToolTips, cbOptProxy };
			using (Graphics graphics = CreateGraphics())
				{
				Size radioButtonSize = RadioButtonRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
				Size checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
				foreach (Control aTextControl in controlArray)
					{
					SizeF textSize;
					// The exact type is compared, so only plain CheckBox and RadioButton controls
					// are measured and any other control is skipped.
					if (aTextControl.GetType() == typeof(System.Windows.Forms.CheckBox))
						{
						textSize = graphics.MeasureString("  " + aTextControl.Text, Font, (pnOptText.Width - checkBoxSize.Width - (pnOptText.Margin.Left + pnOptText.Margin.Right)));
						}
					else if (aTextControl.GetType() == typeof(System.Windows.Forms.RadioButton))
						{
						textSize = graphics.MeasureString("  " + aTextControl.Text, Font, (pnOptText.Width - radioButtonSize.Width - (pnOptText.Margin.Left + pnOptText.Margin.Right)));
						}
					else
						{
						continue;
						}

					int rowIndex = pnOptText.GetRow(aTextControl);
					// GetRow gives -1 for a control that is not placed in the panel, and such a
					// control leaves the row styles untouched.
					if (rowIndex >= 0)
						{
						pnOptText.RowStyles[rowIndex].Height = textSize.Height + aTextControl.Margin.Top + aTextControl.Margin.Bottom;
						}
					}
				}
			}

		#endregion

		#region Event Handlers for Tab Page Three
		
		/// <summary>
		/// Event handler for initializing controls on tpAbout.
		/// </summary>
		private void tpAbout_InitializeControls()
			{
			// Same padding as the other pages, then the designer format patterns are filled with
			// resource strings.
			pnAbText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			stAbAbout1.Text = String.Format(stAbAbout1.Text, Resources.ListWare.lwShortPluginName);
			llAbAbout.Text = String.Format(llAbAbout.Text, Resources.ListWare.lwCompanyName,  Resources.ListWare.lwCompanyAddress, Resources.ListWare.lwCompanyCity, Resources.ListWare.lwCompanyState, Resources.ListWare.lwCompanyZipCode, Resources.ListWare.lwPhoneSupport, Resources.ListWare.urlCalmeRen, Resources.ListWare.lwEmailSales, Resources.ListWare.lwEmailSupport);
			if (ListWareSettings.LocalizationOverride != "")
				{
				// With an override the label shows the current culture and then the override in
				// brackets, for example "en-US [de-DE]".
				stAbCulture.Text = String.Format(stAbCulture.Text, String.Format("{0} [{1}]", System.Threading.Thread.CurrentThread.CurrentCulture.Name, ListWareSettings.LocalizationOverride));
				}
			else
				{
				stAbCulture.Text = String.Format(stAbCulture.Text, System.Threading.Thread.CurrentThread.CurrentCulture.Name);
				}

			RegexOptions linkOptions = RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Multiline;
			// Each run of non-space text that holds an @ followed later by a dot becomes a link;
			// every match in the paragraph is added.
			Regex emailRegex = new Regex(@"\S*[@]\S*[.]\S*", linkOptions);
			Match emailMatch = emailRegex.Match(llAbAbout.Text);
			while (emailMatch.Success)
				{
				llAbAbout.Links.Add(emailMatch.Groups[0].Index, emailMatch.Groups[0].Length, Resources.ListWare.setLnkEmail);
				emailMatch = emailMatch.NextMatch();
				}
			// Only the first run of non-space text with two dots becomes the web link.
			Regex webRegex = new Regex(@"\S*[.]\S*[.]\S*", linkOptions);
			Match webMatch = webRegex.Match(llAbAbout.Text);
			if (webMatch.Success == true)
				{
				llAbAbout.Links.Add(webMatch.Groups[0].Index, webMatch.Groups[0].Length, Resources.ListWare.setLnkWeb);
				}
			
			// The version placeholder gets the assembly file version, and a second placeholder
			// gets an empty string.
			stAbAddInVersion.Text = String.Format(stAbAddInVersion.Text, ((System.Reflection.AssemblyFileVersionAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(System.Reflection.AssemblyFileVersionAttribute))).Version, "");
			// The host version is read from the running application object, not from the assembly.
			Microsoft.Office.Interop.Excel._Application hostApp = (Microsoft.Office.Interop.Excel._Application) ADXAddinModule.CurrentInstance.HostApplication;
			stAbExcelVersion.Text = String.Format(stAbExcelVersion.Text, hostApp.Version);
			Utility.SetLinkArea(llAbFeedback);
			}
		
		/// <summary>
		/// Event handler for selecting tpAbout.
		/// </summary>
		private void tpAbout_Enter(object sender, EventArgs e)
			{
			// The about page only changes the caption on entry; its text is filled once at load.
			this.Text = Resources.ListWare.setCapTpAbout;
			}
		
		/// <summary>
		/// Event handler for leaving tpAbout.
		/// </summary>
		private void tpAbout_Leave(object sender, EventArgs e)
			{
			}
		
		/// <summary>
		/// Event handler for clicking an email or web link in the about paragrpah.
		/// </summary>
		private void llAbAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// Opens the link's own text, the matched address from the paragraph, rather than the
			// link data set when it was added.
			llAbAbout.Links[llAbAbout.Links.IndexOf(e.Link)].Visited = true;
			ExecuteLink(llAbAbout.Text.Substring(e.Link.Start, e.Link.Length));
			}

		private void llAbFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// The feedback link always carries the version and adds the customer id only after a
			// reply has been parsed.
			if (queryResponse != null)
				{
				ExecuteLink(String.Format("{0}?VER={1}&ID={2}", Resources.ListWare.urlFeedback, ((System.Reflection.AssemblyFileVersionAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(System.Reflection.AssemblyFileVersionAttribute))).Version, queryResponse.CustomerId));
				}
			else
				{
				ExecuteLink(String.Format("{0}?VER={1}", Resources.ListWare.urlFeedback, ((System.Reflection.AssemblyFileVersionAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(System.Reflection.AssemblyFileVersionAttribute))).Version));
				}
			}
		
		/// <summary>
		/// Event handler for clicking on the Facebook image at the bottom of the about page.
		/// </summary>
		private void pbAbFacebook_Click(object sender, EventArgs e)
			{
			// Each image handler opens a fixed resource URL; the images have no tab stop and are
			// reached only by clicking.
			ExecuteLink(Resources.ListWare.urlFacebook);
			}

		private void pbAbTwitter_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlTwitter);
			}

		private void pbAbMDBlog_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlMDBlog);
			}

		private void pbAbLinkedIn_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlLinkedIn);
			}

		private void pbAbYouTube_Click(object sender, EventArgs e)
			{
			ExecuteLink(Resources.ListWare.urlYouTube);
			}
		
		/// <summary>
		/// Event handler for clicking on the back button
		/// </summary>
		private void bnAbBack_Click(object sender, System.EventArgs e)
			{
			// The back button is the only way from the about page to the license page, because the
			// tab headers are collapsed.
			tcSettings.SelectedTab = tpLicense;
			}
		
		/// <summary>
		/// Caps the width of the long about texts at the panel width minus its margins so they
		/// wrap; a zero height leaves their height unlimited.
		/// </summary>
		private void pnAbText_Resize(object sender, EventArgs e)
			{
            llAbAbout.MaximumSize = new Size(pnAbText.Width - pnAbText.Margin.Left - pnAbText.Margin.Right, 0);
            llAbFeedback.MaximumSize = new Size(pnAbText.Width - pnAbText.Margin.Left - pnAbText.Margin.Right, 0);
            stAbCopyright2.MaximumSize = new Size(pnAbText.Width - pnAbText.Margin.Left - pnAbText.Margin.Right, 0);
            stAbTrademark2.MaximumSize = new Size(pnAbText.Width - pnAbText.Margin.Left - pnAbText.Margin.Right, 0);
			}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Method to clean up all resources being used.
		/// </summary>
		/// <param name="disposing">A boolean value indicating that all resources
		/// are being removed.</param>
		protected override void Dispose(bool disposing)
			{
			// Managed parts are disposed only on explicit disposal, then the base class always
			// runs its own cleanup.
			if (disposing == true)
				{
				if (components != null)
					{
					components.Dispose();
					}
				}

			base.Dispose(disposing);
			}

		#endregion
		}
	}
