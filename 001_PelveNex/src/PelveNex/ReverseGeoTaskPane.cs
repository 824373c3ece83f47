/*
 * Drives an eight-page wizard for reverse geocoding: it collects a worksheet range, search
 * options, the latitude and longitude columns, the output columns and the report choices, then
 * processes the range in the background. The pages live on a tab control whose headers are hidden,
 * so the Next, Back and link handlers move between pages by setting SelectedTab. Every page's
 * Enter handler checks inputRange again and falls back to the Range page when the range is no
 * longer valid. All choices are written into rgData, which is shared with the background worker
 * that does the processing. Credit information is fetched asynchronously:
 * RefreshLicenseInformation starts a query, the callback stores queryResult, and tiLicenseQuery
 * polls that field until UpdateCreditInformation can fill both credit panels. During a run,
 * progress events, tiProcessWait's stall check and the completion handler take turns updating the
 * Process page.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;

using Microsoft.Office.Core;
using AddinExpress.XL;
using AddinExpress.MSO;

using QuadeVik;
using Excel = Microsoft.Office.Interop.Excel;

using System.ComponentModel;

namespace PelveNex
{
    public partial class ReverseGeoTaskPane : ExcelTaskPane
    {
        #region public data members

        /// <summary>
        /// Time to wait for a processing response before offering to cancel.
        /// Set to (Retries + 1) * Timeout.
        /// </summary>
        private readonly int RESPONSE_WAIT_TIMEOUT
            = (ListWareSettings.Retries + 1) * ListWareSettings.Timeout;

        #endregion public data members

        #region private data members

        /// <summary>
        /// Holds every wizard choice (distance, include flags, field mappings, output and reporting
        /// flags) plus the run statistics; the pages write into it on Next and the background
        /// worker reads it through rgData.Process.
        /// </summary>
        private ReverseGeoData rgData = new ReverseGeoData();
        /// <summary>
        /// Used only to start the asynchronous customer-information query; every other token-server
        /// call in this class goes through static members.
        /// </summary>
        private TokenServer tokenServer = new TokenServer();

        /// <summary>
        /// Groups the output checkboxes into three collapsible sections; the row numbers passed in
        /// tpOutput_InitializeControls must match the pnOutText rows where the designer placed each
        /// header and checkbox.
        /// </summary>
        ExpandoGroup exOutput = new ExpandoGroup();

        /// <summary>
        /// Taken from AddinModule.CurrentInstance in the constructor and used later to open the
        /// settings pane.
        /// </summary>
        private AddinModule addInModule;                        //instance of the plug-in module class
        /// <summary>
        /// Excel application used for the active workbook, the selection, Intersect calls and the
        /// cell-editing check.
        /// </summary>
        private Microsoft.Office.Interop.Excel._Application excelApp;

        /// <summary>
        /// The book, sheet and range are set together in bnRgRange_Click and cleared together by
        /// ResetRange; a null inputRange means no range has been chosen yet.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook inputBook;
        private Microsoft.Office.Interop.Excel.Worksheet inputSheet;
        private Microsoft.Office.Interop.Excel.Range inputRange;
        /// <summary>
        /// Column count of inputRange when it was last checked; SheetChange compares it with the
        /// live count to tell whether a column was inserted into or deleted from the range.
        /// </summary>
        private int inputRangeColumns;          // To verify prior to executing.

        /// <summary>
        /// Latest parsed customer information; it stays null until the first callback arrives and
        /// also when the server reply cannot be parsed, so every reader checks it for null first.
        /// </summary>
        private QueryCustomerInfo.QueryCustomerInfoResp queryResponse;
        /// <summary>
        /// Polls once a second for the asynchronous query to finish, because the callback only
        /// records queryResult and leaves the label updates to this timer.
        /// </summary>
        private System.Windows.Forms.Timer tiLicenseQuery = new System.Windows.Forms.Timer();
        /// <summary>
        /// Trimmed license used by the last call to RefreshLicenseInformation; an unchanged license
        /// does not trigger another query unless a refresh is forced.
        /// </summary>
        private string lastLicense = "";
        /// <summary>
        /// Unknown means a query is still pending. While it is Unknown the refresh buttons keep
        /// animating and stay disabled, and tiLicenseQuery keeps waiting.
        /// </summary>
        private TokenServer.eTokenServerResult queryResult = TokenServer.eTokenServerResult.Unknown;
        /// <summary>
        /// Steps the animated image on the two refresh buttons; it runs only while the Options or
        /// Review page is showing.
        /// </summary>
        private System.Windows.Forms.Timer tiRefreshAnimation = new System.Windows.Forms.Timer();
        /// <summary>
        /// Frame dimension of the animated image, read once in Load and reused by every
        /// SelectActiveFrame call.
        /// </summary>
        private System.Drawing.Imaging.FrameDimension aniDimension;
        /// <summary>
        /// Index of the next frame to show; it wraps modulo aniFrames.
        /// </summary>
        private int aniFrame;
        private int aniFrames;
        /// <summary>
        /// Starts REFRESH_BUTTON_LIMIT seconds in the past so the first refresh click passes the
        /// "more than 30 seconds since the last click" test at once.
        /// </summary>
        private System.DateTime lastRefreshClick = System.DateTime.Now - new System.TimeSpan(0, 0, REFRESH_BUTTON_LIMIT);

        /// <summary>
        /// Set once by UpdateOperationToolTipText and never cleared.
        /// </summary>
        private bool toolTipCostsUpdated = false;
        /// <summary>
        /// Set when the Input page is entered and cleared by ResetRange. While it is set, choosing
        /// a new range keeps the current field mappings instead of reloading them from a report or
        /// guessing them.
        /// </summary>
        private bool inputTabEntered = false;               // To flag visiting the input tab.
        /// <summary>
        /// Token from the last successful reservation, stored just before the run starts.
        /// </summary>
        private string lastToken = "";

        /// <summary>
        /// Non-null only while tiProcessWait_Tick is showing its stall dialog; progress and
        /// completion events call AbortDialog on it to close it.
        /// </summary>
        private ServiceTimeoutForm serviceTimeoutForm = null;
        /// <summary>
        /// True while the pane is hidden; BeforeTaskPaneShow uses it to keep the pane hidden while
        /// Excel is minimized.
        /// </summary>
        public bool TaskPaneHidden = true;

        /// <summary>
        /// Ticks once a second during a run to update the elapsed-time label and to detect a worker
        /// that has stopped reporting.
        /// </summary>
        private System.Windows.Forms.Timer tiProcessWait = new System.Windows.Forms.Timer();
        /// <summary>
        /// A new worker is created for each run in bnRvProcess_Click; it stays null until the first
        /// run, which is why the close and timer handlers test it before reading IsBusy.
        /// </summary>
        private BackgroundWorker processWorker = null;
        /// <summary>
        /// Time of the last progress event; tiProcessWait_Tick measures stalls from this value.
        /// </summary>
        private System.DateTime lastReceivedResponse;
        private System.DateTime startTime;

        /// <summary>
        /// Timer intervals are in milliseconds, and REFRESH_BUTTON_LIMIT is in seconds because it
        /// is compared with TotalSeconds.
        /// </summary>
        const int   QUERY_TIMER_INTERVAL        = 1000,     // 1 second
                    PROCESS_WAIT_INTERVAL       = 1000,     // 1 second
                    REFRESH_BUTTON_LIMIT        = 30,       // seconds
                    ANIMATION_INTERVAL          = 100;      // 0.1 second

        /// <summary>
        /// Row captions for the statistics grid; the index of each entry must match the
        /// eProcessingGridRows value for that row, because rows are labelled by index.
        /// </summary>
        private static string[] processingGridRowLabels =
            new string[] {  PelveNex.Resources.ListWare.rgLblRowGood,     // eProcessingGridRows.Good -   0
                            PelveNex.Resources.ListWare.rgLblRowBad,      // eProcessingGridRows.Bad  -   1
                            PelveNex.Resources.ListWare.rgLblRowEmpty };  // eProcessingGridRows.Empty -  2

        /// <summary>
        /// Column captions for the statistics grid, indexed by eProcessingGridColumns; the grid has
        /// exactly two columns for these labels to cover.
        /// </summary>
        private static string[] processingGridColLabels =
            new string[] {  PelveNex.Resources.ListWare.rgLblColStatistic,// eProcessingGridColumns.Statistic - 0
                            PelveNex.Resources.ListWare.rgLblColAddress };// eProcessingGridColumns.Address - 1

        #endregion private data members

        #region public methods

        /// <summary>
        /// Constructs a new ReverseGeo task pane.
        /// </summary>
        public ReverseGeoTaskPane()
        {
            // Save multiple references to some objects for convenience.
            this.addInModule = AddinModule.CurrentInstance;
            // The add-in module must already exist when the pane is built, since the Excel
            // application is taken from it before any control is created.
            this.excelApp = this.addInModule.ExcelApp;

            // Creates the controls; the timer setup and tooltip registration below refer to these
            // controls, so this call must come first.
            InitializeComponent();

            // The three timers are wired and given intervals here but are not started; the page
            // Enter handlers and the processing code start and stop them.
            tiLicenseQuery.Tick += new System.EventHandler(tiLicenseQuery_Tick);
            tiLicenseQuery.Interval = QUERY_TIMER_INTERVAL;

            tiProcessWait.Tick += new System.EventHandler(tiProcessWait_Tick);
            tiProcessWait.Interval = PROCESS_WAIT_INTERVAL;

            this.tiRefreshAnimation.Tick += new System.EventHandler(this.tiRefreshAnimation_Tick);
            this.tiRefreshAnimation.Interval = ANIMATION_INTERVAL;

            // Each entry pairs a control with the caption and body resource strings of its
            // tooltip; the statistics grid is left out because its tooltip depends on the row
            // under the mouse.
            SetToolTipInfo(new ControlToolTipInfo[]
                            {   new ControlToolTipInfo(bnRgRange, 
                                    Resources.ListWare.rgTcaBnRgRange,
                                    Resources.ListWare.rgTcoBnRgRange),

                                new ControlToolTipInfo(stRgError,
                                    Resources.ListWare.rgTcaStRgError,
                                    Resources.ListWare.rgTcoStRgError),

                                new ControlToolTipInfo(cbDistance,
                                    Resources.ListWare.rgTcaCbOptDistance,
                                    Resources.ListWare.rgTcoCbOptDistance),

                                new ControlToolTipInfo(cbOptIncludeApartment,
                                    Resources.ListWare.rgTcaCbOptIncludeApartment,
                                    Resources.ListWare.rgTcoCbOptIncludeApartment),

                                new ControlToolTipInfo(cbOptIncludeEmptyLots,
                                    Resources.ListWare.rgTcaCbOptIncludeEmptyLots,
                                    Resources.ListWare.rgTcoCbOptIncludeEmptyLots),

                                new ControlToolTipInfo(cbOptIncludeUndeliverable,
                                    Resources.ListWare.rgTcaCbOptIncludeUndeliverable,
                                    Resources.ListWare.rgTcoCbOptIncludeUndeliverable),

                                new ControlToolTipInfo(cbInLatitude,
                                    Resources.ListWare.rgTcaCbInLatitude,
                                    Resources.ListWare.rgTcoCbInLatitude),

                                new ControlToolTipInfo(cbInLongitude,
                                    Resources.ListWare.rgTcaCbInLongitude,
                                    Resources.ListWare.rgTcoCbInLongitude),

                                new ControlToolTipInfo(stOutAddress,
                                    Resources.ListWare.rgTcaStOutAddress,
                                    Resources.ListWare.rgTcoStOutAddress),

                                new ControlToolTipInfo(stOutXAddress,
                                    Resources.ListWare.rgTcaStOutXStatus,
                                    Resources.ListWare.rgTcoStOutXStatus),

                                new ControlToolTipInfo(cbOutAddress1,
                                    Resources.ListWare.rgTcaCbOutAddress1,
                                    Resources.ListWare.rgTcoCbOutAddress1),

                                new ControlToolTipInfo(cbOutSuiteName,
                                    Resources.ListWare.rgTcaCbOutSuiteName,
                                    Resources.ListWare.rgTcoCbOutSuiteName),

                                new ControlToolTipInfo(cbOutSuiteCount,
                                    Resources.ListWare.rgTcaCbOutSuiteCount,
                                    Resources.ListWare.rgTcoCbOutSuiteCount),

                                new ControlToolTipInfo(cbOutCity,
                                    Resources.ListWare.rgTcaCbOutCity,
                                    Resources.ListWare.rgTcoCbOutCity),

                                new ControlToolTipInfo(cbOutState,
                                    Resources.ListWare.rgTcaCbOutState,
                                    Resources.ListWare.rgTcoCbOutState),

                                new ControlToolTipInfo(cbOutZipCode,
                                    Resources.ListWare.rgTcaCbOutZipCode,
                                    Resources.ListWare.rgTcoCbOutZipCode),

                                new ControlToolTipInfo(cbOutDistance,
                                    Resources.ListWare.rgTcaCbOutDistance,
                                    Resources.ListWare.rgTcoCbOutDistance),

                                new ControlToolTipInfo(stOutGeoLocation,
                                    Resources.ListWare.rgTcaStOutGeoLocation,
                                    Resources.ListWare.rgTcoStOutGeoLocation),

                                new ControlToolTipInfo(stOutXGeoLocation,
                                    Resources.ListWare.rgTcaStOutXStatus,
                                    Resources.ListWare.rgTcoStOutXStatus),

                                new ControlToolTipInfo(cbOutGeoLocation,
                                    Resources.ListWare.rgTcaCbOutGeoLocation,
                                    Resources.ListWare.rgTcoCbOutGeoLocation),

                                new ControlToolTipInfo(cbOutGeoLink,
                                    Resources.ListWare.rgTcaCbOutGeoLink,
                                    Resources.ListWare.rgTcoCbOutGeoLink),

                                new ControlToolTipInfo(cbOutGeoLinkType,
                                    Resources.ListWare.rgTcaCbOutGeoLinkType,
                                    Resources.ListWare.rgTcoCbOutGeoLinkType),

                                new ControlToolTipInfo(stOutIdentifiers,
                                    Resources.ListWare.rgTcaStOutIdentifiers,
                                    Resources.ListWare.rgTcoStOutIdentifiers),

                                new ControlToolTipInfo(stOutXIdentifiers,
                                    Resources.ListWare.rgTcaStOutXStatus,
                                    Resources.ListWare.rgTcoStOutXStatus),

                                new ControlToolTipInfo(cbOutAddressKey,
                                    Resources.ListWare.rgTcaCbOutAddressKey,
                                    Resources.ListWare.rgTcoCbOutAddressKey),

                                new ControlToolTipInfo(cbRptCreateReport,
                                    Resources.ListWare.rgTcaCbRptCreateReport,
                                    Resources.ListWare.rgTcoCbRptCreateReport),

                                new ControlToolTipInfo(rbRptOverwriteExisting,
                                    Resources.ListWare.rgTcaRbRptOverwriteExisting,
                                    Resources.ListWare.rgTcoRbRptOverwriteExisting),

                                new ControlToolTipInfo(rbRptInsertNew,
                                    Resources.ListWare.rgTcaRbRptInsertNew,
                                    Resources.ListWare.rgTcoRbRptInsertNew),

                                new ControlToolTipInfo(cbRptSettings,
                                    Resources.ListWare.rgTcaCbRptSettings,
                                    Resources.ListWare.rgTcoCbRptSettings),

                                new ControlToolTipInfo(cbRptCreditConsumption,
                                    Resources.ListWare.rgTcaCbRptCreditConsumption,
                                    Resources.ListWare.rgTcoCbRptCreditConsumption),

                                new ControlToolTipInfo(cbRptInputOutputFields,
                                    Resources.ListWare.rgTcaCbRptInputOutputFields,
                                    Resources.ListWare.rgTcoCbRptInputOutputFields),

                                new ControlToolTipInfo(cbRptProcessingStatistics,
                                    Resources.ListWare.rgTcaCbRptProcessingStatistics,
                                    Resources.ListWare.rgTcoCbRptProcessingStatistics),

                                new ControlToolTipInfo(cbRptPieCharts,
                                    Resources.ListWare.rgTcaCbRptPieCharts,
                                    Resources.ListWare.rgTcoCbRptPieCharts),

                                new ControlToolTipInfo(cbRptDistributionMap,
                                    Resources.ListWare.rgTcaCbRptDistributionMap,
                                    Resources.ListWare.rgTcoCbRptDistributionMap),

                                new ControlToolTipInfo(cbRptResultCodes,
                                    Resources.ListWare.rgTcaCbRptResultCodes,
                                    Resources.ListWare.rgTcoCbRptResultCodes),

                                new ControlToolTipInfo(cbRptSuppressZeros,
                                    Resources.ListWare.rgTcaCbRptSuppressZeros,
                                    Resources.ListWare.rgTcoCbRptSuppressZeros),

                                new ControlToolTipInfo(bnPrRestart,
                                    Resources.ListWare.rgTcaBnPrRestart,
                                    Resources.ListWare.rgTcoBnPrRestart)
                            });

            // The grid gets hand-built tooltips that follow the row under the mouse, so these
            // three mouse events take the place of the generic tooltip list.
            dgPrStatistics.MouseEnter += new System.EventHandler(this.dgPrStatistics_MouseEnter);
            dgPrStatistics.MouseLeave += new System.EventHandler(this.dgPrStatistics_MouseLeave);
            dgPrStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgPrStatistics_MouseMove);
        }

        /// <summary>
        /// Returns the customer ID from the last query response, or an empty string while no
        /// response has been parsed.
        /// </summary>
        public string GetCustomerId()
        {
            string customerId = string.Empty;

            if (queryResponse != null) {
                customerId = queryResponse.CustomerId;
            }

            return customerId;

        } // End of GetCustomerId() method.


        #endregion public methods

        #region event handlers

        /// <summary>
        /// Executes when this task pane is loaded.
        /// </summary>
        /// <param name="sender">Object --  standard parameter for a load event.</param>
        /// <param name="e">EventArgs --  standard parameter for a load event.</param>
        private void ReverseGeoTaskPane_Load(object sender, EventArgs e)
        {
            // Use the size of the control to select the first tab
            tcReverseGeo.ItemSize = new Size(0, 1);
            // An item size of 0 by 1 pixels, fixed sizing and button appearance together shrink
            // the tab headers to nothing, so the user can change pages only through the wizard
            // buttons.
            tcReverseGeo.SizeMode = TabSizeMode.Fixed;
            tcReverseGeo.Appearance = TabAppearance.Buttons;

            // The animated loading image assigned to the Options refresh button in the designer
            // supplies the frame dimension and frame count that UpdateAnimation cycles through for
            // both buttons.
            this.aniDimension = new System.Drawing.Imaging.FrameDimension(this.bnOptRefresh.Image.FrameDimensionsList[0]);
            this.aniFrames = this.bnOptRefresh.Image.GetFrameCount(this.aniDimension);
            this.aniFrame = 0;
            // No range is carried over into a newly loaded pane; the user must pick one on the
            // Range page.
            inputRange = null;


            // Every page is initialized up front. The Output page must be set up after exOutput
            // exists and before its values are applied, and the Report page applies its enabling
            // rules as part of its own initialization.
            tpWelcome_InitializeControls();
            tpRange_InitializeControls();

            tpOption_InitializeControls();
            tpInput_InitializeControls();
            tpOutput_InitializeControls();

            tpReport_InitializeControls();
            tpReview_InitializeControls();
            tpProcess_InitializeControls();

            // The saved introduction flag decides whether the wizard opens on the Welcome page or
            // goes straight to the Range page.
            if (ListWareSettings.ReverseGeo.ShowIntroduction) {
                this.tcReverseGeo.SelectedTab = this.tpWelcome;
            }
            else {
                this.tcReverseGeo.SelectedTab = this.tpRange;
            }

            // Check for updated information before displaying information.
            ListwareNewsForm.CheckForNews();
            // News and update checks run before the first credit query is started.
            ListWareAutoUpdate.CheckForUpdates();

            // Not forced, so a query is sent only when a non-blank license is set and differs from
            // the last one used.
            RefreshLicenseInformation(ListWareSettings.License, false);
        }

        /// <param name="sender">System.Object -- the task pane instance.</param>
        /// <param name="e">System.EventArgs -- standard parameter.</param>
        private void ReverseGeoTaskPane_Activated(object sender, EventArgs e)
        {
            //
            // Check if there is no license key. If so, silently launch the introduction
            // and settings screens before settling on the current value of the nagging
            // variable.
            //
            if (ListWareSettings.License.Trim() == "" && !ListWareSettings.ShowedIntroductionForm) {
                // The flag is set before the dialog opens, so the introduction form appears at
                // most once even if activation fires again while it is open.
                ListWareSettings.ShowedIntroductionForm = true;
                using (IntroductionForm form = new IntroductionForm()) {
                    form.ShowDialog();
                }
            }

            // Runs on every activation but costs nothing unless the license changed since the last
            // query, for example after it was edited in the settings pane.
            RefreshLicenseInformation(ListWareSettings.License, false);
            // Copies the current tooltip preference into the base-class flag on each activation,
            // so a change made elsewhere takes effect here.
            this.displayToolTips = ListWareSettings.ToolTips;

        } // End of ReverseGeoTaskPane_Activated event handler.

        /// <summary>
        /// Event callback indicating that the webservice token query has returned.
        /// Extracts the credit/token information returned and updates subject variables
        /// as required.
        /// </summary>
        /// <param name="sender">System.Object - standard parameter.</param>
        /// <param name="e">System.EventArgs - standard parameter.</param>
        private void tiLicenseQuery_Tick(object sender, EventArgs e)
        {
            // The callback only records a result; once it is no longer Unknown, this tick applies
            // it to both credit panels and stops polling until the next query restarts the timer.
            if (queryResult != TokenServer.eTokenServerResult.Unknown) {
                UpdateCreditInformation();
                tiLicenseQuery.Stop();
            }

        } // End of tiLicenseQuery_Tick event handler

        /// <summary>
        /// Event routine called at determined intervals to indicate animation frames
        /// on the refresh button.
        /// </summary>
        /// <param name="sender">System.Object - standard parameter.</param>
        /// <param name="e">System.EventArgs - standard parameter.</param>
        private void tiRefreshAnimation_Tick(object sender, EventArgs e)
        {
            // Both buttons are updated on each tick, so the shared frame counter moves forward
            // twice per tick while a query is pending.
            UpdateAnimation(bnOptRefresh);
            UpdateAnimation(bnRvRefresh);
        }
        
        /// <summary>
        /// Sets one refresh button to one of three states: animated and disabled while a query is
        /// pending, the static refresh image and enabled once the 30-second limit has passed, or
        /// the static image but disabled inside that limit.
        /// </summary>
        private void UpdateAnimation(Button button)
        {
            // Any failure while swapping or stepping the image is ignored, so a drawing problem
            // cannot stop the timer handler.
            try {
                if (queryResult == TokenServer.eTokenServerResult.Unknown) {
                    // The image is reassigned before a frame is selected, because the other
                    // branches put the static refresh image on the button.
                    button.Image = global::PelveNex.Properties.Resources.loading;
                    button.Image.SelectActiveFrame(this.aniDimension, this.aniFrame);
                    button.Enabled = false;

                    button.Refresh();
                    // Wraps the frame index; with an eight-frame image, index 7 goes back to 0.
                    this.aniFrame = (this.aniFrame + 1) % this.aniFrames;
                }
                else
                if ((System.DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT) {
                    button.Image = global::PelveNex.Properties.Resources.Refresh;
                    button.Enabled = true;
                }
                else {
                    button.Image = global::PelveNex.Properties.Resources.Refresh;
                    button.Enabled = false;
                }
            }
            catch {
                // No actions for any errors encountered.
            }

        } // End of UpdateAnimation() method.

        /// <summary>
        /// Polymorphic method to open the help URL on the ListWare website.
        /// </summary>
        public override void DisplayHelp()
        {
            // Opens the general help page for this wizard through the base-class link helper.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelp);

        } // End of DispayHelp method

        /// <summary>
        /// Event called before the TaskPane is to be displayed. Here, it is used
        /// as an opportunity to cancel showing the TaskPane if the current workbook
        /// does not have one.
        /// </summary>
        /// <param name="sender">The object that is sending the event.</param>
        /// <param name="e">The ADXBeforeTaskPaneShowEventArgs for this event</param>
        private void ReverseGeoTaskPane_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
        {
            // The pane is shown only for workbooks that the add-in module says have one; for all
            // other workbooks it is hidden before it appears.
            if (!AddinModule.CurrentInstance.WorkbookHasPanel()) {
                this.Visible = false;
                return;
            }

            // A pane that was hidden stays hidden while Excel is minimized, so restoring the
            // window decides whether it shows.
            if (this.TaskPaneHidden && excelApp.WindowState == Excel.XlWindowState.xlMinimized) {
                this.Visible = false;
                return;
            }

            // The pane is marked as shown only after both checks pass.
            this.TaskPaneHidden = false;

        } // End of ReverseGeoTaskPane_ADXBeforeTaskPaneShow event handler


        /// <summary>
        /// Event called after the TaskPane has been hidden.  We set our state to indicate
        /// the task pane is current hidden.
        /// </summary>
        /// <param name="sender">The object that is sending the event.</param>
        /// <param name="e">The ADXAfterTaskPaneHideEventArgs for this event</param>
        private void ReverseGeoTaskPane_ADXAfterTaskPaneHide(object sender, ADXAfterTaskPaneHideEventArgs e)
        {
            // Records the hidden state that the next BeforeTaskPaneShow reads.
            this.TaskPaneHidden = true;

        } // End of ReverseGeoTaskPane_ADXAfterTaskPaneHide event handler

        /// <summary>
        /// Processes an open workbook event received from the AddinModule class.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="hostObj">The object associated with this event.</param>
        public override void WorkbookOpen(object sender, object hostObj)
        {
            // Opening a workbook can leave the chosen range unusable. In that case the range and
            // all of rgData's choices are dropped and the wizard goes back to the Range page.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ResetRange();
                rgData.Reset();

                // The Welcome page is left in place so the introduction is not skipped.
                if (this.tcReverseGeo.SelectedTab != this.tpWelcome) {
                    this.tcReverseGeo.SelectedTab = this.tpRange;
                }
            }

        } // End of WorkbookOpen() method

        /// <summary>
        /// Processes a BeforeClose() event received from the AddinModule class.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">The ADXHostBeforeActionEventArgs associated with this event.</param>
        public override void WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
        {
            // Only a run in progress needs confirming; on any other page, or once the worker has
            // finished, the workbook closes without a prompt.
            if (this.tcReverseGeo.SelectedTab == this.tpProcess) {
                if (processWorker != null && processWorker.IsBusy) {
                    using (XPThemes.Enable) {
                        if (ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, 
                                string.Format(Resources.ListWare.lwCapClosing, 
                                    Resources.ListWare.lwShortPluginName), 
                                        string.Format(Resources.ListWare.lwConClosing, 
                                            Resources.ListWare.lwPluginName)) == DialogResult.No) {

                            // Answering No cancels the close and leaves the background run going.
                            e.Cancel = true;
                            return;
                        }
                        // Answering Yes asks the worker to stop, and the close then goes ahead.
                        processWorker.CancelAsync();
                    }
                }
            }

        } // End of WorkbookBeforeClose() method

        /// <summary>
        /// Processes a sheet change event received from the AddinModule class.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="args">The ADXHostSheetChangeEventArgs associated with this event.</param>
        public override void SheetChange(object sender, object sheet, object range)
        {
            // Edits made while no usable range is chosen are ignored.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                return;
            }

            //
            // Check if the number of columns in range has changed if column added.
            // Adjust offsets as necessary.
            //
            if (inputRange.Columns.Count > inputRangeColumns && range != null) {
                // Inserting a column inside the range widens Excel's range reference; for example
                // a 4-column range becomes 5 columns, so rgData shifts its stored positions past
                // the inserted column and the snapshot is updated.
                rgData.AdjustForInsertedColumn(inputRange, (Excel.Range) range);
                inputRangeColumns = inputRange.Columns.Count;
                // Update the field name list in the input panel if it's selected.
                if (this.tcReverseGeo.SelectedTab == this.tpInput) {
                    // The combobox lists are rebuilt and matched by column name, because the names
                    // are unchanged but their positions moved.
                    UpdateInputComboboxes(false);
                }
            }
            //
            // Check if the number of columns in range has changed if column deleted.
            // If deleted, go to Choose Range panel and prompt for redefining report.
            //
            else if (inputRange.Columns.Count < inputRangeColumns && range != null) {
                // A deleted column narrows the range. When rgData cannot adjust its mappings, the
                // user is told only if the Welcome or Output page is showing.
                if (!rgData.AdjustForDeletedColumn(inputRange, (Excel.Range) range)) {
                    if (this.tcReverseGeo.SelectedTab == this.tpWelcome ||
                          this.tcReverseGeo.SelectedTab == this.tpOutput) {

                        ExcelMessageBox.ShowInformationDialog(Resources.ListWare.lwPluginName,
                                    Resources.ListWare.lwCapColumnsDeleted,
                                    Resources.ListWare.lwConColumnsDeleted);
                    }
                }
                // Update the field name list in the input panel if it's selected.
                if (this.tcReverseGeo.SelectedTab == this.tpInput) {
                    UpdateInputComboboxes(false);
                }
                // The snapshot is updated even when the adjustment failed, so one deletion is
                // handled only once.
                inputRangeColumns = inputRange.Columns.Count;
            }
            //
            // Check if the top row has changed if headings are selected.
            // Update the field name list in the input panel and the field
            // name mappings if it's selected.
            //
            else if (range != null && 
                        (rgData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow 
                                && ((Excel.Range) range).Row == 1 
                            || rgData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow 
                                && ((Excel.Range) range).Row == inputRange.Row)) {

                // An edit in the heading row (row 1 of the sheet, or the first row of the range,
                // depending on the heading mode) reloads the stored field names from the sheet.
                rgData.RefreshChangedHeadings(inputSheet, inputRange);
                // Update the field name list in the input panel if it's selected.
                if (this.tcReverseGeo.SelectedTab == this.tpInput) {
                    // Renamed headings keep their columns, so the selection is kept by index
                    // rather than by name.
                    UpdateInputComboboxes(true);
                }
            }

        } // End of SheetChange() method

        /// <summary>
        /// Processes a sheet selection change event received from the AddinModule class.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="args">The ADXHostSheetChangeEventArgs associated with this event.</param>
        public override void SheetSelectionChange(object sender, object sheet, object range)
        {
            // Only update the error message on the Range tab.
            if (this.tcReverseGeo.SelectedTab == this.tpRange) {
                // A new selection can differ from the chosen range; only the Range page shows that
                // warning, so other pages ignore selection changes.
                tpRange_SheetSelectionChange(sender, sheet, range);
            }

        }   // End of SheetSelectionChange() method


        #endregion event handlers

        #region private methods

        /// <summary>
        /// Starts an asynchronous customer-information query when forced, or when the license is
        /// non-blank and differs from the last one. For example, after the license is first
        /// entered, the next activation queries once and later activations do nothing.
        /// </summary>
        private void RefreshLicenseInformation(string license, bool forceRefresh)
        {
            if ((license.Trim() != "" && license.Trim() != lastLicense) | forceRefresh) {

                // The result is reset first, so the refresh buttons animate and the timer keeps
                // waiting until the callback stores a new result.
                queryResult = TokenServer.eTokenServerResult.Unknown;

                if (!tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.ReverseGeo, 
                            new TokenServer.QueryCustomerInfoCompleted(CustomerInfoCompletedCallback))) {

                    // A query that could not even be started counts as a connectivity failure,
                    // which the polling timer reports on its next tick.
                    queryResult = TokenServer.eTokenServerResult.Connectivity;
                }
                // Started in both cases, so a connectivity failure recorded just above is shown
                // within a second.
                tiLicenseQuery.Start();

            } // End of query it is needs updating.

            // Updated even when no query ran, so a blank license is also remembered as the last
            // one.
            lastLicense = license.Trim();
            
        } // End of RefreshLicenseInformation() method


        private void CustomerInfoCompletedCallback(object sender, DownloadStringCompletedEventArgs e)
        {
            // Parses the server reply; a null result means the reply could not be read, and that
            // is reported as a data error.
            queryResponse = PelveNex.QueryCustomerInfo.GetCustomerInfo(e.Result);
            TokenServer.eTokenServerResult baseResult =
                (queryResponse == null)
                    ? TokenServer.eTokenServerResult.DataError
                    : TokenServer.ConvertToResultEnum(queryResponse.Result);

            // A customer-not-found result can still be a success for customers who use the web
            // service; see AdjustServerResult.
            queryResult = AdjustServerResult(baseResult, queryResponse);

            //
            // Correct product 2753 reporting a zero probability of success.
            //
            if (queryResponse != null) {
                // For the product whose code matches this string, a reported success probability
                // of exactly zero is replaced with 0.9 before the credit estimates use it.
                foreach (QueryCustomerInfo.Productrecord item in queryResponse.ProductRecord) {
                    if (item.Product == "2753"
                            && item.ProbabilityOfSuccess == 0.0m) {

                        item.ProbabilityOfSuccess = 0.9m;
                    }
                }
            }

            ((AddinModule)AddinModule.CurrentInstance).CustomerId = GetCustomerId();

            // The customer ID is published to the add-in module first, so the survey form receives
            // the ID from this response.
            SurveyFormHandler.ShowSurveyForm(((AddinModule)AddinModule.CurrentInstance).CustomerId);

        } // End of CustomboerInfoCompletedCallback() method

        /// <summary>
        /// Method sets query server result to success if the customer information
        /// indicates that the web service solution is the product in use.
        /// </summary>
        /// <param name="rslt"></param>
        /// <param name="resp"></param>
        /// <returns></returns>
        private TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt,
                                                                  QueryCustomerInfo.QueryCustomerInfoResp resp)
        {
            // Only a customer-not-found result with a parsed response is reconsidered; every other
            // result passes through unchanged.
            if (rslt == TokenServer.eTokenServerResult.CustomerNotFound
                    && resp != null) {

                // Masks the web-service products with the reverse-geo flag. When the reverse-geo
                // bit is clear the customer really is not found; when it is set the result becomes
                // UsingFullService.
                if ((TokenServer.UsesWebServices(resp) & TokenServer.eProcessingModes.ReverseGeo)
                        == TokenServer.eProcessingModes.None) {

                    return TokenServer.eTokenServerResult.CustomerNotFound;
                }

                return TokenServer.eTokenServerResult.UsingFullService;
            }

            return rslt;

        } // End of AdjustServerResult() method

        /// <summary>
        /// Fills the credit rows on both the Options and Review pages from queryResult, picking
        /// label texts, the usage estimate, the visibility of the approximation note and the
        /// warning banner; results it does not list leave the labels as they were.
        /// </summary>
        private void UpdateCreditInformation()
        {
            //
            // Local references.
            //
            TokenServer.eProcessingModes productsBilled;
            long credits = 0;
            long maxCredits = 0;
            bool approx = false;

            switch (queryResult) {
                //
                // No information.
                //
                case TokenServer.eTokenServerResult.Unknown:
                    // Pending query: the balance reads "no license" with a link when the license
                    // is blank, otherwise "retrieving".
                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;

                    if (ListWareSettings.License.Trim() == "") {
                        llOptCreditBalance.Text =
                            llRvCreditBalance.Text = string.Format("{0} {1}",
                                Resources.ListWare.lwStatusNoLicense,
                                    Resources.ListWare.lwStatusNoLicenseLink);
                    }
                    else {
                        llOptCreditBalance.Text =
                            llRvCreditBalance.Text = Resources.ListWare.lwStatusRetrieving;
                    }

                    llOptCreditUsage.Text =
                        llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible = false;

                    // Link areas are recomputed after every text change because they hold
                    // character positions inside the new text.
                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    // An empty message clears any earlier credit warning on both pages.
                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");

                    break;
                //
                // Missing or invalid customer ID.
                //
                case TokenServer.eTokenServerResult.MissingCustomerId:
                case TokenServer.eTokenServerResult.InvalidCustomerId:
                    // A missing or invalid customer ID shows the invalid-license text with a link,
                    // and warns on both pages.
                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;

                    llOptCreditBalance.Text =
                        llRvCreditBalance.Text = string.Format("{0} {1}",
                            Resources.ListWare.lwStatusInvalid, 
                                Resources.ListWare.lwStatusInvalidLink);

                    llOptCreditUsage.Text =
                        llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    SetWarningControls(pbOptCreditError, stOptCreditError,
                            Resources.ListWare.rgNtyWarningInvalidLicense);

                    SetWarningControls(pbRvError, stRvError,
                            Resources.ListWare.rgNtyWarningInvalidLicense);

                    break;
                //
                // Communication failure.
                //
                case TokenServer.eTokenServerResult.Connectivity:
                case TokenServer.eTokenServerResult.InternalError:
                    // Communication failures show an error text but no warning banner.
                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;

                    llOptCreditBalance.Text =
                        llRvCreditBalance.Text = Resources.ListWare.lwStatusComError;

                    llOptCreditUsage.Text =
                        llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");

                    break;
                //
                // No customer information returned.
                //
                case TokenServer.eTokenServerResult.CustomerNotFound:
                    // The customer exists in no credit plan: a sign-up link plus a not-signed-up
                    // warning.
                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;

                    llOptCreditBalance.Text =
                        llRvCreditBalance.Text = string.Format("{0} {1}", 
                            Resources.ListWare.lwStatusNotSignedUp,
                                Resources.ListWare.lwStatusNotSignedUpLink);

                    llOptCreditUsage.Text =
                        llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    SetWarningControls(pbOptCreditError, stOptCreditError,
                            Resources.ListWare.rgNtyWarningNotSignedUp);

                    SetWarningControls(pbRvError, stRvError,
                            Resources.ListWare.rgNtyWarningNotSignedUp);

                    break;
                //
                // Using web services.
                //
                case TokenServer.eTokenServerResult.UsingFullService:
                    // Web-service customers see their subscription level in place of a credit
                    // balance, and every estimate row is hidden because no credits are counted.
                    productsBilled = TokenServer.UsesWebServices(queryResponse);

                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusSubscription;

                    llOptCreditBalance.Text =
                        llRvCreditBalance.Text =
                            TokenServer.WebSubscriptionLevel(productsBilled, true);

                    llOptCreditUsage.Text =
                                llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;

                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible =
                        stRvMaxUsage.Visible =
                        llRvMaxUsage.Visible =
                        llRvCreditApproximation.Visible =
                        llOpCreditApproximation.Visible = false;

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);
                    SetWarningControls(pbOptCreditError, stOptCreditError, "");
                    SetWarningControls(pbRvError, stRvError, "");

                    break;
                //
                // Standard case.
                //
                case TokenServer.eTokenServerResult.UsingCredits:
                case TokenServer.eTokenServerResult.NoError:
                    // Estimates credits for the rows the current range would process. The returned
                    // flag says whether the figure is approximate, in which case maxCredits holds
                    // the upper bound shown on the Review page.
                    approx = TokenServer.EstimateCreditUsage(
                                TokenServer.eProcessingModes.ReverseGeo,
                                queryResponse,
                                rgData.ProcessingRows(this.inputRange),
                                out credits,
                                out maxCredits);

                    stOptCreditBalance.Text =
                        stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;

                    // The balance is formatted with thousands separators and followed by the
                    // no-balance link text, which SetCreditBalanceLinkArea then turns into a link;
                    // for example 12345 becomes "12,345 " followed by that text.
                    llOptCreditBalance.Text =
                        llRvCreditBalance.Text =
                            string.Format("{0:#,##0} {1}",
                                          queryResponse.TotalCredits,
                                          Resources.ListWare.lwStatusNoBalanceLink);

                    if (approx) {
                        llOptCreditUsage.Text =
                            llRvCreditUsage.Text =
                                String.Format(Resources.ListWare.lwStatusEstimateFormat, credits);

                        // The maximum is filled only for an approximate estimate; it is hidden
                        // otherwise, so a stale value is never shown.
                        llRvMaxUsage.Text = string.Format("{0:#,##0}", maxCredits);
                    }
                    else {
                        llOptCreditUsage.Text =
                            llRvCreditUsage.Text = credits.ToString();
                    }

                    // The note, the maximum row and both approximation links appear together only
                    // when the estimate is approximate.
                    stOptCreditApproximation.Visible =
                        stRvCreditApproximation.Visible =
                        stRvMaxUsage.Visible =
                        llRvMaxUsage.Visible =
                        llRvCreditApproximation.Visible =
                        llOpCreditApproximation.Visible = approx;

                    // Warns when the balance cannot cover the estimate; for example a balance of
                    // 500 against an estimate of 800 shows the no-credits warning on both pages.
                    if (queryResponse.TotalCredits < credits) {
                        SetWarningControls(pbOptCreditError, stOptCreditError,
                                Resources.ListWare.rgNtyWarningNoCredits);

                        SetWarningControls(pbRvError, stRvError,
                                Resources.ListWare.rgNtyWarningNoCredits);
                    }
                    else {
                        SetWarningControls(pbOptCreditError, stOptCreditError, "");
                        SetWarningControls(pbRvError, stRvError, "");
                    }

                    SetCreditBalanceLinkArea(llOptCreditBalance);
                    SetCreditBalanceLinkArea(llRvCreditBalance);

                    UpdateOperationToolTipText(queryResponse);

                    break;
                //
                // No changes for the remaining results.
                //
                case TokenServer.eTokenServerResult.UnauthorizedPackage:
                case TokenServer.eTokenServerResult.NoRemainingRecords:
                case TokenServer.eTokenServerResult.InvalidProductId:
                case TokenServer.eTokenServerResult.NoPAF:
                case TokenServer.eTokenServerResult.ExpiredPAF:
                case TokenServer.eTokenServerResult.UnconfirmedPAF:
                case TokenServer.eTokenServerResult.MultiplePAFs:
                // The remaining results change nothing, so the panels keep whatever the previous
                // update wrote.
                default:
                    break;
            }

        } // End of UpdateCreditInformation()

        /// <summary>
        /// Marks the first link message found in the credit balance text
        /// displayed in the task pane as a link.
        /// </summary>
        /// <param name="linkLabel"></param>
        private void SetCreditBalanceLinkArea(LinkLabel linkLabel)
        {
            // Turns the first recognized link phrase in the label text into a single link whose
            // LinkData is the eBalanceLinks value that the click handlers switch on.
            int posn;

            // Old links are dropped first, because their positions refer to the previous text.
            linkLabel.Links.Clear();

            // Order is important: No License, Invalid License, Not Signed up, No balance.
            if ((posn = linkLabel.Text.ToLower().IndexOf(
                            Resources.ListWare.lwStatusNoLicenseLink.ToLower())) >= 0) {

                // Matching is case-insensitive because both sides are lower-cased, and the link
                // length is taken from the resource phrase itself.
                linkLabel.Links.Add(posn,
                                    Resources.ListWare.lwStatusNoLicenseLink.Length,
                                    eBalanceLinks.NoLicense);
            }

            else

            if ((posn = linkLabel.Text.ToLower().IndexOf(
                            Resources.ListWare.lwStatusInvalidLink.ToLower())) >= 0) {

                linkLabel.Links.Add(posn,
                                    Resources.ListWare.lwStatusInvalidLink.Length,
                                    eBalanceLinks.InvalidLicense);
            }

            else

            if ((posn = linkLabel.Text.ToLower().IndexOf(
                            Resources.ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0) {

                linkLabel.Links.Add(posn,
                                    Resources.ListWare.lwStatusNotSignedUpLink.Length,
                                    eBalanceLinks.NotSignedUp);
            }

            else

            if ((posn = linkLabel.Text.ToLower().IndexOf(
                            Resources.ListWare.lwStatusNoBalanceLink.ToLower())) >= 0) {

                // The no-balance link follows a numeric balance and opens the purchase page when
                // clicked.
                linkLabel.Links.Add(posn,
                                    Resources.ListWare.lwStatusNoBalanceLink.Length,
                                    eBalanceLinks.NoBalance);
            }
            else

            if ((posn = linkLabel.Text.ToLower().IndexOf(
                            Resources.ListWare.urlCreditSystem.ToLower())) >= 0) {

                // A bare credit-system URL becomes a link without eBalanceLinks data, so the
                // balance click handlers pass over it.
                linkLabel.Links.Add(posn,
                                    Resources.ListWare.urlCreditSystem.Length);
            }

        }   // End of SetCreditBalanceLinkArea() method


        private void UpdateOperationToolTipText(QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
        {
            if (!toolTipCostsUpdated) {
                toolTipCostsUpdated = true;
            }
        }

        private void tpWelcome_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnWelText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);

            // Turns the bracketed part of the feedback text into the clickable link area.
            Utility.SetLinkArea(this.llWelFeedback);
        }


        private void tpWelcome_Enter(object sender, EventArgs e)
        {
            // The pane caption changes with each page.
            this.Text = Resources.ListWare.rgCapTpWelcome;

            // The checkbox reflects the saved setting each time the page is shown.
            cbWelDontShow.Checked = !ListWareSettings.ReverseGeo.ShowIntroduction;

            //
            // If the control has been turned off, don't come here again.
            //
            if (!ListWareSettings.ReverseGeo.ShowIntroduction) {
                // Once the introduction is turned off, entering this page (for example after Close
                // on the Process page) moves straight on to the Range page.
                tcReverseGeo.SelectedTab = this.tpRange;
            }
        }

        private void tpWelcome_Leave(object sender, EventArgs e)
        {
        }

        private void bnWelIntroduction_Click(object sender, EventArgs e)
        {
            // Opens the tutorial page.
            ExecuteLink(Resources.ListWare.urlReverseGeoTutorial);
        }
        
        private void llWelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the assembly file version so the feedback link can report which build sent it.
            string version = ((AssemblyFileVersionAttribute)
                                Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
                                                             typeof(AssemblyFileVersionAttribute))).Version;

            // The customer ID is added only when a query response is known; otherwise the link
            // carries the version alone.
            if (queryResponse != null) {
                ExecuteLink(
                    string.Format("{0}?VER={1}&ID={2}",
                                    Resources.ListWare.urlFeedback,
                                    version,
                                    queryResponse.CustomerId));
            }
            else {
                ExecuteLink(string.Format("{0}?VER={1}", 
                                            Resources.ListWare.urlFeedback, 
                                            version));
            }
        }

        private void bnWelNext_Click(object sender, EventArgs e)
        {
            // Save the don't show value.
            ListWareSettings.ReverseGeo.ShowIntroduction = !this.cbWelDontShow.Checked;
            // The "don't show" choice is saved only when the user moves on with Next.
            ListWareSettings.Save();

            tcReverseGeo.SelectedTab = this.tpRange;
        }

        private void bnWelHelp_Click(object sender, EventArgs e)
        {
            // Opens the general help page, the same target as DisplayHelp.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelp);
        }

        private void tpRange_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnRgText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);
        }

        private void tpRange_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpRange;

            // A range that had been chosen but has since become invalid produces an error and is
            // cleared; with no range chosen the page simply shows "none".
            if (inputRange != null && !ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,
                    Resources.ListWare.rgCapErrorBadRange,
                    Resources.ListWare.rgConErrorBadRange);
                ResetRange();
            }

            // Shows the book, sheet and address of the current range, or blanks when none is
            // chosen.
            SetRangeInfoControls(this.stRgWorkbook2, this.stRgWorksheet2, this.stRgRange2,
                                 this.inputBook, this.inputSheet, this.inputRange, this.rgData); 

            string message;
            // CheckRangeWarning returns false when the selection differs from the chosen range;
            // the warning is set in that case and cleared otherwise.
            if (!CheckRangeWarning(out message)) {
                SetWarningControls(this.pbRgError, this.stRgError, message);
            }
            else {
                SetWarningControls(this.pbRgError, this.stRgError, "");
            }

            // The credit estimate depends on the row count of the range, so it is recomputed
            // whenever the page is entered.
            UpdateCreditInformation();

        } // End of tpRange_Enter() method

        private void tpRange_Leave(object sender, EventArgs e)
        {
        }

        private void tpRange_SheetSelectionChange(object sender, object sheet, object range)
        {
            // Same warning logic as on entering the page, run again for each selection change
            // while the Range page is showing.
            string message;
            if (!CheckRangeWarning(out message)) {
                SetWarningControls(this.pbRgError, this.stRgError, message);
            }
            else {
                SetWarningControls(this.pbRgError, this.stRgError, "");
            }

        } // End of tpRange_SheetSelection() method

        private void bnRgRange_Click(object sender, EventArgs e)
        {
            // Uses the active book and sheet together with the current selection to define the
            // range to process.
            inputBook = excelApp.ActiveWorkbook;

            inputSheet = (Excel.Worksheet) excelApp.ActiveSheet;
            // The active sheet must be a worksheet; without one the user is told and nothing
            // changes.
            if (inputSheet == null) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapNoWorksheet, Resources.ListWare.lwConNoWorksheet);
                return;
            }

            Excel.Range selectRange;
            try {
                // The cast fails when the selection is not a cell range, and the catch reports a
                // bad range.
                selectRange = (Excel.Range)excelApp.Selection;
                // Have to use autofilter instead - there's no test for autofilter mode.
                if (inputSheet.AutoFilter != null) {
                    ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,
                                                    Resources.ListWare.lwCapFilter,
                                                    Resources.ListWare.lwConFilter);
                    return;
                }
            }
            catch {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,
                                                Resources.ListWare.lwCapBadRange,
                                                Resources.ListWare.lwConBadRange);
                return;
            }

            // Remembered before the old range is replaced; a first selection may restore settings
            // from a report, while a later one only re-checks field positions.
            bool rangeAlreadySelected = (inputRange != null);

            Excel.Range usedRange = inputSheet.UsedRange;
            // Clips the selection to the used range, so selecting whole columns A:B on a sheet
            // used up to D100 gives A1:B100; the result is null when they do not overlap.
            Excel.Range range = excelApp.Intersect(selectRange, usedRange);

            // Only a single rectangular area can be processed.
            if (!ExcelDataStore.IsRangeContiguous(range)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapBadRange, Resources.ListWare.lwConBadRangeNonContiguous);
                return;
            }

            bool noSelection = false;
            if (range != null) {
                // A multi-cell range is scanned for at least one non-blank value; a single cell
                // skips the scan and counts as data.
                if (range.Rows.Count > 1 || range.Columns.Count > 1) {
                    ExcelDataStore.eFieldHeaderModes headerMode =
                        rgData.GuessFieldHeaderMode(excelApp, inputSheet, range, rgData.InputFields, ListWareSettings.ReverseGeo.FieldGuessRegexes, ListWareSettings.ReverseGeo.RecentFieldNames);

                    // The value array is 1-based in both dimensions, matching the loops below.
                    object[,] values = ExcelDataStore.GetRangeValue(range);

                    noSelection = true;
                    int startRow = 1;
                    // When the first range row holds headings, the scan starts at the second row,
                    // so a heading row followed only by empty rows counts as no data.
                    if (headerMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow) {
                        startRow = 2;
                    }

                    // The loops stop at the first non-blank cell. For example, in A1:B3 with
                    // headings in row 1 and text in B2, the scan stops at row 2, column 2.
                    for (int i = startRow; noSelection && i <= values.GetLength(0); ++i) {
                        for (int j = 1; noSelection && j <= values.GetLength(1); ++j) {
                            if (values[i, j] != null && values[i, j].ToString().Trim() != "") {
                                noSelection = false;
                            }
                        }
                    }
                }
            }

            // A null intersection and an all-blank range both produce the same no-data message.
            if (range == null || noSelection) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapNoDataSelected, Resources.ListWare.lwConNoDataSelected);
                return;
            }

            // A single selected cell is confirmed with the user unless that question has been
            // turned off; the dialog's checkbox updates the setting whether the answer is Yes or
            // No.
            if (selectRange.Rows.Count == 1 && selectRange.Columns.Count == 1 && ListWareSettings.AskSingleSelection) {
                bool dontAskSingleSelection = !ListWareSettings.AskSingleSelection;
                if (ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapSingleCell, Resources.ListWare.lwConSingleCell, Resources.ListWare.lwVfySingleCell, ref dontAskSingleSelection) == DialogResult.No) {
                    ListWareSettings.AskSingleSelection = !dontAskSingleSelection;
                    return;
                }
                ListWareSettings.AskSingleSelection = !dontAskSingleSelection;
            }

            // A cap of zero means no limit; otherwise one extra row is allowed for a heading, so a
            // cap of 1000 accepts up to 1001 rows.
            if (ListWareSettings.ReverseGeoProcessingCap != 0 && range.Rows.Count > ListWareSettings.ReverseGeoProcessingCap + 1) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapTooManyRows, string.Format(Resources.ListWare.lwConTooManyRows, ListWareSettings.ReverseGeoProcessingCap));
                return;
            }

            // Guesses whether the range has headings from known field names and patterns;
            // ExcelNotation means nothing was recognized.
            rgData.HeadingMode = rgData.GuessFieldHeaderMode(excelApp, inputSheet, range, rgData.InputFields, ListWareSettings.ReverseGeo.FieldGuessRegexes, ListWareSettings.ReverseGeo.RecentFieldNames);

            // With no recognized headings, the user chooses the heading mode, unless they asked to
            // always use the default; cancelling leaves the previous range in place.
            if (ExcelDataStore.eFieldHeaderModes.ExcelNotation == rgData.HeadingMode && ListWareSettings.AskUnrecognizedFields) {
                FieldNamingForm fieldNamingForm = new FieldNamingForm();
                fieldNamingForm.SetAlwaysUse(!ListWareSettings.AskUnrecognizedFields);
                fieldNamingForm.SetFieldHeaderMode(ListWareSettings.DefaultFieldHeaderMode);
                fieldNamingForm.SetWorksheetAndRange(inputSheet, range);
                if (fieldNamingForm.ShowDialog() == DialogResult.Cancel) {
                    fieldNamingForm.Dispose();
                    return;
                }
                // The chosen mode becomes the new default, and the "always use" choice decides
                // whether the question is asked again.
                rgData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode = fieldNamingForm.GetFieldHeaderMode();
                ListWareSettings.AskUnrecognizedFields = !fieldNamingForm.GetAlwaysUse();
                fieldNamingForm.Dispose();
                ListWareSettings.Save();
            }
            else if (rgData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation) {
                // When the question is turned off, the saved default heading mode is applied
                // silently.
                rgData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;
            }

            // The new range and its column count are committed only after every check has passed.
            inputRange = range;
            inputRangeColumns = range.Columns.Count;
            bool reloadOptions = false;
            // Check if a report exists in this worksheet.
            if (!rangeAlreadySelected && !inputTabEntered) {
                // On a first selection, settings saved in an existing report for this sheet are
                // restored when found; the call returns true in that case.
                reloadOptions = rgData.LoadFromReport(this.inputBook, this.inputSheet);
            }
            if (!rangeAlreadySelected && !inputTabEntered && !reloadOptions) {
                // With nothing restored, the latitude and longitude columns are guessed from the
                // headings.
                rgData.GuessFieldNames(inputSheet, inputRange, rgData.HeadingMode);
            }
            else {
                // A repeat selection, or one made after visiting the Input page, keeps the current
                // mappings and only moves them to where those columns now sit; the user is told
                // when any position changed.
                if (rgData.AdjustFieldPositions(excelApp, inputSheet, inputRange, rgData.HeadingMode)) {
                    ExcelMessageBox.ShowInformationDialog(
                        Resources.ListWare.lwPluginName,
                        Resources.ListWare.lwCapInputColumnsChanged,
                        Resources.ListWare.lwConInputColumnsChanged);
                }
            }

            SetRangeInfoControls(this.stRgWorkbook2, this.stRgWorksheet2, this.stRgRange2,
                this.inputBook, this.inputSheet, this.inputRange, this.rgData);

            // Restored report settings are pushed into the Options and Output page controls so
            // those pages show them.
            if (reloadOptions) {
                tpOption_SetControlValues();
                tpOutput_SetControlValues();
            }

            string message;
            if (!CheckRangeWarning(out message)) {
                SetWarningControls(this.pbRgError, this.stRgError, message);
            }
            else {
                SetWarningControls(this.pbRgError, this.stRgError, "");
            }

            // The row count may have changed, so the credit estimate is recomputed.
            UpdateCreditInformation();

        } // End of bnRgRange_Click() method

        private void bnRgNext_Click(object sender, EventArgs e)
        {
            // A pending required update blocks the wizard before any range checks.
            if (ListWareSettings.SpecialUpdatePending) {
                ExcelMessageBox.ShowErrorDialog(
                    Resources.ListWare.lwPluginName,
                    Resources.ListWare.updtCapUpdateRequired,
                    string.Format(Resources.ListWare.updtConUpdateRequired,
                        Resources.ListWare.lwPluginName));
                return;
            }

            if (inputRange == null) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.rgCapErrorNoRange, Resources.ListWare.rgConErrorNoRange);
                return;
            }

            // The range can become invalid after it was chosen; it is then cleared and the user
            // stays on this page.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.rgCapErrorBadRange, Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                return;
            }


            this.tcReverseGeo.SelectedTab = this.tpOption;

        }


        private void bnRgHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Range step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpRange);

        } // End of bnRgHelp_Click() method


        /// <summary>
        /// Fills the three labels for a range, using "none" for a missing book or sheet, and blanks
        /// the book and sheet labels when there is no range.
        /// </summary>
        private void SetRangeInfoControls(System.Windows.Forms.Label stWorkBook, System.Windows.Forms.Label stWorkSheet, System.Windows.Forms.Label stRange, Excel.Workbook workBook, Excel.Worksheet workSheet, Excel.Range range, ReverseGeoData data)
        {
            if (range != null) {
                stWorkBook.Text = (workBook != null) ? workBook.Name : Resources.ListWare.lwCurrentRangeNone;
                stWorkSheet.Text = (workSheet != null) ? workSheet.Name : Resources.ListWare.lwCurrentRangeNone;
                // The address is built from the first and last cells, with one subtracted from
                // Excel's column numbers before they are passed. For B2:D10 that is row 2, column
                // 1 to row 10, column 3, and the format also shows the processing row count.
                stRange.Text = string.Format(
                    Resources.ListWare.lwCurrentRangeFormat,
                    ExcelDataStore.CellString(range.Row, range.Column - 1),
                    ExcelDataStore.CellString(range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2),
                    data.ProcessingRows(this.inputRange));
            }
            else {
                stWorkBook.Text = "";
                stWorkSheet.Text = "";
                stRange.Text = Resources.ListWare.lwCurrentRangeNone;
            }
        }

        /// <summary>
        /// Returns false, with a warning message, when a multi-cell selection does not match the
        /// chosen range; returns true with an empty message otherwise. A selection that is not a
        /// range returns false with an empty message.
        /// </summary>
        private bool CheckRangeWarning(out string message)
        {
            bool warning = false;
            message = "";

            // No warning is possible until a range has been chosen and a worksheet is active.
            if (excelApp.ActiveSheet as Excel.Worksheet != null && inputSheet != null && inputRange != null) {
                Excel.Range selectRange;
                try {
                    selectRange = (Excel.Range)excelApp.Selection;
                }
                catch {
                    return false;
                }

                // On another sheet any multi-cell selection is treated as a different range, while
                // a single selected cell is ignored.
                if (excelApp.ActiveSheet as Excel.Worksheet != inputSheet) {
                    if (selectRange.Rows.Count > 1 || selectRange.Columns.Count > 1) {
                        warning = true;
                    }
                }
                else {
                    if (selectRange != null)  {
                        if (selectRange.Rows.Count > 1 || selectRange.Columns.Count > 1) {
                            // On the same sheet the selection is clipped to the used range first
                            // and then compared with the chosen range's origin and size.
                            Excel.Range intersection = excelApp.Intersect(selectRange, inputSheet.UsedRange);
                            if (intersection != null) {
                                // Any difference in start row, start column, row count or column
                                // count warns; for example a chosen A1:B10 against a selected
                                // A1:C10 differs in column count.
                                if (intersection.Row != inputRange.Row || intersection.Rows.Count != inputRange.Rows.Count || intersection.Column != inputRange.Column || intersection.Columns.Count != inputRange.Columns.Count) {
                                    warning = true;
                                }
                            }
                        }
                    }
                }
            }

            if (warning) {
                message = Resources.ListWare.rgNtyWarningDifferentRange;
            }

            return !warning;
        }

        private void ResetRange()
        {
            inputBook = null;
            inputSheet = null;
            inputRange = null;
            // Clearing inputTabEntered lets the next range selection restore from a report or
            // guess fields again.
            inputTabEntered = false;
            SetRangeInfoControls(this.stRgWorkbook2, this.stRgWorksheet2, this.stRgRange2,
                this.inputBook, this.inputSheet, this.inputRange, this.rgData);
        }

        private void tpOption_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnOptText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);

            // Each distance item is an anonymous object whose Text is displayed and whose Value
            // string is parsed as a float when read.
            cbDistance.DisplayMember = "Text";
            cbDistance.ValueMember = "Value";
            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem1Text,
                      Value = Resources.ListWare.rgOptDistItem1Value });

            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem2Text,
                      Value = Resources.ListWare.rgOptDistItem2Value });

            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem3Text,
                      Value = Resources.ListWare.rgOptDistItem3Value });

            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem4Text,
                      Value = Resources.ListWare.rgOptDistItem4Value });

            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem5Text,
                      Value = Resources.ListWare.rgOptDistItem5Value });

            cbDistance.Items.Add(
                new { Text = Resources.ListWare.rgOptDistItem6Text,
                      Value = Resources.ListWare.rgOptDistItem6Value });

            // Starts on the first distance, which stays selected if the saved distance matches
            // none of the items.
            cbDistance.SelectedIndex = 0;

            // Applies the saved include flags and distance to the controls.
            tpOption_SetControlValues();

            // Turns the bracketed word of the approximation note into its link area.
            Utility.SetLinkArea(this.llOpCreditApproximation);
        }


        /// <summary>
        /// Sets control values based on settings XML.
        /// </summary>
        private void tpOption_SetControlValues()
        {
            cbOptIncludeApartment.Checked = rgData.UseIncludeApartments;
            cbOptIncludeUndeliverable.Checked = rgData.UseIncludeUndeliverable;
            cbOptIncludeEmptyLots.Checked = rgData.UseIncludeEmptyLots;

            // Selects the distance item whose parsed value equals the stored distance.
            SetDistanceSelectedItem(rgData.Distance);
        }

        private void SetDistanceSelectedItem(float value)
        {
            for (int i = 0; i < cbDistance.Items.Count; i++) {
                // The anonymous type's Value is reached through dynamic; the comparison is an
                // exact float match, so a stored 0.5 selects the item whose value text parses to
                // 0.5.
                if (TurnStringIntoFloat(((dynamic) cbDistance.Items[i]).Value) == value) {
                    cbDistance.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Parses a distance value string; text that cannot be parsed gives 0.
        /// </summary>
        private float TurnStringIntoFloat(string value)
        {
            float valueFloat = 0;
            float.TryParse(value, out valueFloat);

            return valueFloat;
        }

        private void tpOption_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpOption;

            // An invalid range sends the user back to the Range page.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.rgCapErrorBadRange, Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                tcReverseGeo.SelectedTab = this.tpRange;
            }

            // Starts the refresh-button animation, which shows whether a credit query is pending.
            this.tiRefreshAnimation.Start();

        } // End of tpOption_Enter() method

        private void tpOption_Leave(object sender, EventArgs e)
        {
            // The animation runs only while a page with a refresh button is showing.
            this.tiRefreshAnimation.Stop();
        }


        private void llOpCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the page explaining how credits are estimated.
            ExecuteLink(Resources.ListWare.urlCreditSystem);
        }

        private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //
            // Specifically requested balanace link.
            //
            if (e.Link.LinkData is eBalanceLinks &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance &&
                    queryResponse != null && ExcelDataStore.IsRangeValid(inputRange)) {

                long credits;
                long maxCredits;

                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.ReverseGeo,
                                                queryResponse,
                                                rgData.ProcessingRows(this.inputRange),
                                                out credits,
                                                out maxCredits);
                //
                // The link includes an expected purchase.
                //
                if (queryResponse.TotalCredits < credits) {
                    // The quantity is the shortfall: an estimate of 800 against a balance of 500
                    // adds Q=300.
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}&Q={3}",
                                        Resources.ListWare.urlBuyRecords,
                                        queryResponse.CustomerId,
                                        TokenServer.
                                            ProcessingModeToProductIds(
                                                TokenServer.eProcessingModes.ReverseGeo),
                                        credits - queryResponse.TotalCredits));
                }
                //
                // The link has no purchase quantity.
                //
                else {
                    // Enough credits: the purchase link is opened without a quantity.
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}",
                                        Resources.ListWare.urlBuyRecords,
                                        queryResponse.CustomerId,
                                        TokenServer.
                                            ProcessingModeToProductIds(
                                                TokenServer.eProcessingModes.ReverseGeo)));
                }
            }
            //
            // Balance URL alone.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance) {
                //
                // The link is blank on ID and Products.
                //
                ExecuteLink(Resources.ListWare.urlBuyRecords);
            }
            //
            // Settings tab.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                (((eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoLicense) ||
                 ((eBalanceLinks) e.Link.LinkData == eBalanceLinks.InvalidLicense))) {

                // License problems are fixed in the settings pane.
                addInModule.ShowSettingsTaskPane();
            }
            //
            // Not signed up.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NotSignedUp) {

                // Opens the sign-up page for customers not yet registered.
                ExecuteLink(Resources.ListWare.urlNewUser);
            }

        } // End of llOptCreditBalance_LinkClicked event handler

        private void bnOptRefresh_Click(object sender, EventArgs e)
        {
            // Limited to one refresh every 30 seconds; see RefreshCredits.
            RefreshCredits();
        }

        private void bnOptPrevious_Click(object sender, EventArgs e)
        {
            tcReverseGeo.SelectedTab = this.tpRange;
        }

        private void bnOptNext_Click(object sender, EventArgs e)
        {
            // The processing mode is fixed for this wizard and is saved with the other options.
            rgData.ProcessingMode = TokenServer.eProcessingModes.ReverseGeo;

            string distanceString = ((dynamic) this.cbDistance.SelectedItem).Value;
            float distance = 1.0f;
            // TryParse writes its out argument in every case, so a value that cannot be parsed
            // leaves distance at 0 rather than the 1.0 it started with.
            float.TryParse(distanceString, out distance);
            rgData.Distance = distance;

            rgData.UseIncludeApartments = cbOptIncludeApartment.Checked;
            rgData.UseIncludeUndeliverable = cbOptIncludeUndeliverable.Checked;
            rgData.UseIncludeEmptyLots = cbOptIncludeEmptyLots.Checked;

            // Saves these options as the defaults for the next run.
            rgData.UpdateLastUseOptions();
            rgData.UpdateLastProcessingMode(rgData.ProcessingMode);

            this.tcReverseGeo.SelectedTab = this.tpInput;
        }

        private void bnOptHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Options step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpOption);
        }

        private void pnOptText_Resize(object sender, EventArgs e)
        {
            // The apartment checkbox does not size itself and sits in a fixed 22-pixel row, so
            // each resize measures its wrapped text and sets that row's height to fit.
            using (Graphics g = this.CreateGraphics()) {
                //
                // Set the text to the width of the control minus a checkbox width and some
                // to allow for scrollbars and what-not.
                //
                System.Drawing.Size cbSize =
                    CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
                // The text width is the panel width minus the checkbox glyph and the panel
                // margins; for example 300 minus 13 minus 6 leaves 281 pixels for wrapping.
                SizeF size = g.MeasureString("  " + cbOptIncludeApartment.Text, this.Font, (pnOptText.Width - cbSize.Width - (pnOptText.Margin.Left + pnOptText.Margin.Right)));

                // GetRow returns -1 for a control that is not in the panel, and then no row is
                // touched.
                int rowIndex = pnOptText.GetRow(this.cbOptIncludeApartment);
                if (rowIndex >= 0) {
                    pnOptText.RowStyles[rowIndex].Height = size.Height
                        + this.cbOptIncludeApartment.Margin.Top + this.cbOptIncludeApartment.Margin.Bottom;
                }

            }   // End of graphics context.

        }   // End of pnOptText_Resize() event handler

        private void tpInput_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnInText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);
        }

        private void tpInput_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpInput;

            // An invalid range returns to the Range page before the comboboxes are filled.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, 
                    Resources.ListWare.rgCapErrorBadRange, 
                    Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                tcReverseGeo.SelectedTab = this.tpRange;
                return;
            }

            // From now on, a new range selection keeps these mappings; see bnRgRange_Click.
            inputTabEntered = true;
            // Rebuilds both column lists from the current range and headings.
            PopulateInputComboboxes();

            // Shows the validation state for the current selections at once, without waiting for a
            // selection change.
            cbInField_SelectedIndexChanged(null, null);
        }

        private void tpInput_Leave(object sender, EventArgs e)
        {
        }


        private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A missing latitude or longitude is an error; the same column chosen for both is only
            // a warning.
            if (!MinimalInputFieldsSelected()) {
                SetErrorControls(this.pbInError, this.stInError, Resources.ListWare.rgNtyErrorNoInput);
            }
            else if (!UniqueInputFieldsSelected()) {
                SetWarningControls(this.pbInError, this.stInError, Resources.ListWare.rgNtyWarningDuplicateInput);
            }
            else {
                SetErrorControls(this.pbInError, this.stInError, "");
            }

        } // End of cbInField_SelectedIndexChanged() event handler

        private void bnInPrevious_Click(object sender, EventArgs e)
        {
            tcReverseGeo.SelectedTab = this.tpOption;
        }

        private void bnInNext_Click(object sender, EventArgs e)
        {
            // Both coordinates are required to move on; a duplicate column does not block it.
            if (!MinimalInputFieldsSelected()) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.rgCapErrorNoInput, Resources.ListWare.rgConErrorNoInput);
                return;
            }

            // Copies each combobox choice into its input field entry: the column name and
            // position, or an empty name and -1 for the no-input entry.
            UpdateField(cbInLatitude, rgData.InputFields[(int)ReverseGeoData.eInputFields.Latitude]);
            UpdateField(cbInLongitude, rgData.InputFields[(int)ReverseGeoData.eInputFields.Longitude]);

            // Remembers the chosen names so later field guesses can use them.
            rgData.UpdateRecentFieldNames();

            tcReverseGeo.SelectedTab = this.tpOutput;
        }

        private void bnInHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Input step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpInput);
        }


        // Input Routines


        private void PopulateInputComboboxes()
        {
            // Fills the latitude and longitude lists from the current range.
            PopulateInputCombobox(this.cbInLatitude, rgData.InputFields[(int)ReverseGeoData.eInputFields.Latitude]);
            PopulateInputCombobox(this.cbInLongitude, rgData.InputFields[(int)ReverseGeoData.eInputFields.Longitude]);
        }

        private void PopulateInputCombobox(ExcelFieldCombobox combo, ExcelDataStore.InputField field)
        {
            // Does nothing while no sheet is chosen.
            if (inputSheet != null) {
                // An empty list means the combobox is filled for the first time, so the stored
                // mapping is applied rather than an earlier pick.
                bool newList = (combo.Items.Count == 0);
                string oldfieldName = combo.Text;

                combo.SetFieldList(excelApp, inputSheet, this.inputRange, rgData.HeadingMode);
                // Adds the no-input entry; MinimalInputFieldsSelected treats index 0 as that
                // entry.
                combo.AddSpecialField(Resources.ListWare.rgNoInput, true);

                // On first fill, or when the previous pick no longer exists, the stored field name
                // is selected; otherwise the user's previous pick is kept.
                if (newList || !combo.Items.Contains(oldfieldName)) {
                    combo.Text = field.FieldName;
                }
                else
                if (combo.Items.Contains(oldfieldName)) {
                    combo.Text = oldfieldName;
                }
            }
        }

        private void UpdateInputComboboxes(bool byPosition)
        {
            UpdateInputCombobox(cbInLatitude, byPosition);
            UpdateInputCombobox(cbInLongitude, byPosition);
        }

        /// <summary>
        /// Rebuilds one list after a sheet change, keeping the selection either by index (headings
        /// renamed) or by column name (columns inserted or deleted).
        /// </summary>
        private void UpdateInputCombobox(ExcelFieldCombobox combo, bool byPosition)
        {
            int pos;

            //
            // If the headings have been hosed up and the field names have changed
            // but haven't been reloaded, keep things in the same position using a
            // special function call to ExcelFieldCombobox.SetFieldList() to update
            // the list of columns while keeping the selected index the same.
            //
            if (byPosition) {
                // Renaming the heading of the chosen column keeps it selected at the same index
                // under its new name.
                pos = combo.SelectedIndex;
                combo.SetFieldList(excelApp, inputSheet, this.inputRange, rgData.HeadingMode);
                combo.AddSpecialField(Resources.ListWare.rgNoInput, true);
                combo.SelectedIndex = pos;
            }
            //
            // If the columns were added or deleted, relocate the selection if it
            // used to eixt and still exists.
            //
            else {
                // After an insert or delete the column indexes shift, so the previous selection is
                // found again by name.
                string oldField = combo.Text;

                combo.SetFieldList(excelApp, inputSheet, this.inputRange, rgData.HeadingMode);
                combo.AddSpecialField(Resources.ListWare.rgNoInput, true);

                combo.Text = oldField;
            }
        }

        private bool MinimalInputFieldsSelected()
        {
            // Both comboboxes need an index above 0, because index 0 is the no-input entry and -1
            // is no selection.
            if (cbInLatitude.SelectedIndex > 0 && cbInLongitude.SelectedIndex > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        private bool UniqueInputFieldsSelected()
        {
            // Compares every pair of comboboxes; with two of them that is one comparison.
            ExcelFieldCombobox[] combos = new ExcelFieldCombobox[]
            {
                cbInLatitude, cbInLongitude,
            };

            for (int i = 0; i < combos.Length; ++i) {
                for (int j = i + 1; j < combos.Length; ++j) {
                    // Only a real column picked twice counts; two no-input entries are not a
                    // duplicate.
                    if (combos[i].SelectedIndex >= 0 && combos[i].Text != Resources.ListWare.rgNoInput && combos[i].Text == combos[j].Text) {
                        return false;
                    }
                }
            }
            return true;
        }

        private void UpdateField(ExcelFieldCombobox comboBox, ExcelDataStore.InputField field)
        {
            // The no-input entry clears the mapping with an empty name and position -1.
            if (comboBox.IsSpecialField()) {
                // If special field (not input) selected, set to empty.
                field.FieldName = "";
                field.Position = -1;
            }
            else {
                field.FieldName = comboBox.Text;
                field.Position = comboBox.SelectedFieldPos();
            }
        }

        private void tpOutput_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnOutText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);

            // Each section lists its first and last grid rows, its header and status labels, and
            // its checkboxes: address rows 3 to 11, location 33 to 36, identifiers 42 to 43,
            // matching where the designer placed them.
            exOutput.SetExpandoList(new ExpandoGroup.sExpando[]
                {
                    new ExpandoGroup.sExpando(
                        3, 
                        11, stOutAddress, stOutXAddress,
                            new Control[]
                                {
                                    cbOutAddress1, cbOutSuiteName, cbOutSuiteCount,
                                    cbOutCity, cbOutState, cbOutZipCode, cbOutDistance
                                }),

                    new ExpandoGroup.sExpando(
                        33,
                        36, stOutGeoLocation, stOutXGeoLocation,
                            new Control[]
                                {
                                    cbOutGeoLocation, cbOutGeoLink, cbOutGeoLinkType 
                                }),

                    new ExpandoGroup.sExpando(
                        42,
                        43, stOutIdentifiers, stOutXIdentifiers,
                            new Control[]
                                {
                                    cbOutAddressKey
                                }),
                }, global::PelveNex.Properties.Resources.ResourceManager, this);

            exOutput.SetStatusToolTip(Resources.ListWare.rgTcaStOutXStatus,
                                      Resources.ListWare.rgTcoStOutXStatus);
            // Adds a check-all and check-none context menu to the checkboxes of the panel.
            exOutput.UseCheckboxContextMenu(this.pnOutText,
                                            Resources.ListWare.lwMnuCheckAll,
                                            Resources.ListWare.lwMnuCheckNone);
            // Only the address section starts expanded.
            exOutput.CollapseAllExpandosExcept(0);

            // Fills the map-link type list from resource strings whose names start with the given
            // prefix, tagging each item with its enum value.
            PopulateComboBoxFromResource<ReverseGeoData.eGeoLinkTypes>(cbOutGeoLinkType,
                                            typeof(Resources.ListWare),
                                            "rgGeoLinkType");

            // Applies the saved output choices to the checkboxes.
            tpOutput_SetControlValues();
        }

        private void tpOutput_SetControlValues()
        {
            // The flag is raised while checkboxes are set in bulk and lowered before
            // UpdateStatusTexts refreshes the section counts once.
            exOutput.initializing = true;
            //
            // Set checkbox state from settings.
            //
            cbOutAddress1.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.Address1].Output;
            cbOutSuiteName.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.SuiteName].Output;
            cbOutSuiteCount.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.SuiteCount].Output;
            cbOutCity.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.City].Output;
            cbOutState.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.State].Output;
            cbOutZipCode.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.ZipCode].Output;
            cbOutDistance.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.Distance].Output;

            
            // One checkbox covers both the latitude and longitude outputs, so it is checked when
            // either was saved as on.
            cbOutGeoLocation.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.Latitude].Output ||
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.Longitude].Output;
            cbOutGeoLink.Checked =
                rgData.OutputFields[(int)ReverseGeoData.eOutputFields.GeoLink].Output;

            // IndexOf returns -1 for a type that is not in the list; Math.Max turns that into the
            // first item, so a type is always selected.
            cbOutGeoLinkType.SelectedIndex =
                Math.Max(0, TagItem < ReverseGeoData.eGeoLinkTypes >
                                        .IndexOf(cbOutGeoLinkType.Items,
                                                    rgData.GeoLinkType));
           
            cbOutAddressKey.Checked =
                    rgData.OutputFields[(int)ReverseGeoData.eOutputFields.AddressKey].Output;

            exOutput.initializing = false;

            // Refreshes the "{0} of {1}" counts in the section headers.
            exOutput.UpdateStatusTexts();
        }

        private void tpOutput_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpOutput;

            // An invalid range returns to the Range page.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, 
                                                Resources.ListWare.rgCapErrorBadRange, 
                                                Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                this.tcReverseGeo.SelectedTab = this.tpRange;
                return;
            }

            // Runs the validation and enabling rules once for the current checkbox states.
            cbOutField_CheckChanged(null, null);
        }

        private void tpOutput_Leave(object sender, EventArgs e)
        {
        }


        private void cbOutField_CheckChanged(object sender, EventArgs e)
        {
            // With nothing checked the page shows an error, and Next refuses to continue.
            if (!MinimalOutputSelected()) {
                SetErrorControls(this.pbOutError, this.stOutError, 
                                 Resources.ListWare.rgNtyErrorNoOutput);
            }
            else {
                SetErrorControls(this.pbOutError, this.stOutError, "");
            }

            // The map link needs the location columns, and the link type needs the map link as
            // well.
            this.cbOutGeoLink.Enabled = this.cbOutGeoLocation.Checked;
            this.cbOutGeoLinkType.Enabled = 
                    this.cbOutGeoLocation.Checked && this.cbOutGeoLink.Checked;

        } // End of cbOutField_CheckChanged() event handler

        private void bnOutPrevious_Click(object sender, EventArgs e)
        {
            tcReverseGeo.SelectedTab = this.tpInput;
        }

        private void bnOutNext_Click(object sender, EventArgs e)
        {
            // Next requires at least one output column.
            if (!MinimalOutputSelected()) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.rgCapErrorNoOutput, Resources.ListWare.rgConErrorNoOutput);
                return;
            }

            // Output indexes 0 to 10 are hard-coded in the order the eOutputFields values have in
            // tpOutput_SetControlValues: address line, suite, suite count, city, state, ZIP,
            // distance, latitude, longitude, map link, address key.
            rgData
                .OutputFields[0]
                    .Output = cbOutAddress1.Checked;
            rgData
                .OutputFields[1]
                    .Output = cbOutSuiteName.Checked;
            rgData
                .OutputFields[2]
                    .Output = cbOutSuiteCount.Checked;
            rgData
                .OutputFields[3]
                    .Output = cbOutCity.Checked;
            rgData
                .OutputFields[4]
                    .Output = cbOutState.Checked;
            rgData
                .OutputFields[5]
                    .Output = cbOutZipCode.Checked;
            rgData
                .OutputFields[6]
                    .Output = cbOutDistance.Checked;

            // The single location checkbox turns on both latitude (7) and longitude (8).
            rgData
                .OutputFields[7]
                    .Output = cbOutGeoLocation.Checked;
            rgData
                .OutputFields[8]
                    .Output = cbOutGeoLocation.Checked;
            // The map link is written only together with the location columns.
            rgData
                .OutputFields[9]
                    .Output = cbOutGeoLocation.Checked && cbOutGeoLink.Checked;
            // Reads the enum value tagged on the selected item; tpOutput_SetControlValues always
            // selects an item, so SelectedItem is not null here.
            rgData.GeoLinkType = ((TagItem<ReverseGeoData.eGeoLinkTypes>) cbOutGeoLinkType.SelectedItem).Value();

            rgData
                .OutputFields[10]
                    .Output = cbOutAddressKey.Checked;

            // Saves these choices as the defaults for the next run.
            rgData.UpdateLastOutputFields();

            rgData.ProcessingMode = TokenServer.eProcessingModes.ReverseGeo;
            rgData.UpdateLastProcessingMode(rgData.ProcessingMode);

            this.tcReverseGeo.SelectedTab = this.tpReport;
        }

        private void bnOutHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Output step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpOutput);
        }

        private bool MinimalOutputSelected()
        {
            // If any of one these is checked, return true.
            CheckBox[] boxes = new CheckBox[]
            {
                cbOutAddress1, cbOutSuiteName, cbOutSuiteCount,
                cbOutCity, cbOutState, cbOutZipCode, cbOutDistance,
                cbOutGeoLocation, cbOutAddressKey
            };

            foreach (CheckBox box in boxes) {
                if (box.Checked) {
                    return true;
                }
            }

            return false;
        }

        private void cbOutGeoLocation_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the location also clears the map link; that change raises the link's
            // handler, which repeats the validation.
            if (!this.cbOutGeoLocation.Checked)
                cbOutGeoLink.Checked = false;

            cbOutField_CheckChanged(sender, e);
        }

        private void cbOutGeoLink_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the map link from being checked without the location. Clearing it here raises
            // this handler again, and that second pass changes nothing.
            if (!this.cbOutGeoLocation.Checked)
                cbOutGeoLink.Checked = false;

            cbOutField_CheckChanged(sender, e);
        }


        private void tpReport_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnRptText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);

            // Applies the saved reporting flags and the enabling rules that depend on them.
            tpReport_SetControlValues();
        }

        /// <summary>
        /// Sets control values based on settings XML.
        /// </summary>
        private void tpReport_SetControlValues()
        {
            // Each checkbox reflects one bit of the saved flags.
            cbRptCreateReport.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.CreateReport) != 0);
            rbRptOverwriteExisting.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.OverwriteExisting) != 0);
            // The two radio buttons are driven by the same bit, so exactly one of them is
            // selected.
            rbRptInsertNew.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.OverwriteExisting) == 0);

            cbRptSettings.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.ProcessingSettings) != 0);
            cbRptCreditConsumption.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.CreditConsumption) != 0);
            cbRptInputOutputFields.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.InputOutputFields) != 0);
            cbRptProcessingStatistics.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.ProcessingResults) != 0);
            cbRptPieCharts.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.ProcessingResultCharts) != 0);
            cbRptDistributionMap.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.CoverageMap) != 0);
            cbRptResultCodes.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.ResultCodeCounts) != 0);
            cbRptSuppressZeros.Checked =
                            ((rgData.ReportingOptions &
                                ReverseGeoData.eReportingOptions.SuppressZeroResultCounts) != 0);
            // Called with nulls so the enabled state matches the loaded values.
            cbRptCreateReport_CheckedChanged(null, null);
        }

        private void tpReport_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpReport;

            // An invalid range returns to the Range page.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, 
                                                Resources.ListWare.rgCapErrorBadRange, 
                                                Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                this.tcReverseGeo.SelectedTab = this.tpRange;
            }
        }

        private void tpReport_Leave(object sender, EventArgs e)
        {
        }

        private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
        {
            // The create-report box enables every first-level report option; the second-level
            // options are recomputed through their parent handlers below.
            this.rbRptOverwriteExisting.Enabled = this.cbRptCreateReport.Checked;
            this.rbRptInsertNew.Enabled = this.cbRptCreateReport.Checked;
            this.cbRptSettings.Enabled = this.cbRptCreateReport.Checked;
            this.cbRptInputOutputFields.Enabled = this.cbRptCreateReport.Checked;
            this.cbRptProcessingStatistics.Enabled = this.cbRptCreateReport.Checked;
            this.cbRptDistributionMap.Enabled = this.cbRptCreateReport.Checked;
            this.cbRptResultCodes.Enabled = this.cbRptCreateReport.Checked;

            // Each sub-option depends on both the create-report box and its parent box, so all
            // three parent handlers run again whenever the create-report box changes.
            cbRptSettings_CheckedChanged(null, null);
            cbRptProcessingStatistics_CheckedChanged(null, null);
            cbRptResultCodes_CheckedChanged(null, null);
        }

        private void cbRptSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Credit usage is available only in a report that includes the processing settings.
            cbRptCreditConsumption.Enabled = (this.cbRptCreateReport.Checked && this.cbRptSettings.Checked);
        }

        private void cbRptProcessingStatistics_CheckedChanged(object sender, EventArgs e)
        {
            // Charts are available only together with processing statistics.
            cbRptPieCharts.Enabled = (this.cbRptCreateReport.Checked && this.cbRptProcessingStatistics.Checked);
       }

        private void cbRptResultCodes_CheckedChanged(object sender, EventArgs e)
        {
            // Suppressing zero counts applies only to the result-code counts.
            cbRptSuppressZeros.Enabled = (this.cbRptCreateReport.Checked && this.cbRptResultCodes.Checked);
        }

        private void bnRptPrevious_Click(object sender, EventArgs e)
        {
            tcReverseGeo.SelectedTab = this.tpOutput;
        }

        private void bnRptNext_Click(object sender, EventArgs e)
        {
            // The flags are rebuilt from zero, and disabled boxes still add their bit; for example
            // an unchecked create-report box with settings checked still sets ProcessingSettings.
            rgData.ReportingOptions = (ReverseGeoData.eReportingOptions) 0;

            rgData.ReportingOptions |= 
                    (cbRptCreateReport.Checked
                        ? ReverseGeoData.eReportingOptions.CreateReport : 0);

            rgData.ReportingOptions |= 
                    (rbRptOverwriteExisting.Checked
                        ? ReverseGeoData.eReportingOptions.OverwriteExisting : 0);

            rgData.ReportingOptions |= 
                    (cbRptSettings.Checked
                        ? ReverseGeoData.eReportingOptions.ProcessingSettings : 0);
            rgData.ReportingOptions |= 
                    (cbRptCreditConsumption.Checked
                        ? ReverseGeoData.eReportingOptions.CreditConsumption : 0);

            rgData.ReportingOptions |= 
                    (cbRptInputOutputFields.Checked
                        ? ReverseGeoData.eReportingOptions.InputOutputFields : 0);
            rgData.ReportingOptions |= 
                    (cbRptProcessingStatistics.Checked 
                        ? ReverseGeoData.eReportingOptions.ProcessingResults : 0);
            rgData.ReportingOptions |= 
                    (cbRptPieCharts.Checked 
                        ? ReverseGeoData.eReportingOptions.ProcessingResultCharts : 0);

            rgData.ReportingOptions |= 
                    (cbRptDistributionMap.Checked
                        ? ReverseGeoData.eReportingOptions.CoverageMap : 0);
            rgData.ReportingOptions |= 
                    (cbRptResultCodes.Checked
                        ? ReverseGeoData.eReportingOptions.ResultCodeCounts : 0);
            rgData.ReportingOptions |= 
                    (cbRptSuppressZeros.Checked
                        ? ReverseGeoData.eReportingOptions.SuppressZeroResultCounts : 0);

            // Saves these flags as the defaults for the next run.
            rgData.UpdateLastReportingOptions(rgData.ReportingOptions);

            tcReverseGeo.SelectedTab = this.tpReview;
        }

        private void bnRptHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Report step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpReporting);
        }

        private void pnRptText_Resize(object sender, EventArgs e)
        {
            // The report checkboxes and radio buttons sit in fixed-height rows without
            // auto-sizing, so each one's wrapped text is measured to set its row height.
            Control[] controls = new Control[]
            {
                this.cbRptCreateReport,
                this.rbRptOverwriteExisting,
                this.rbRptInsertNew,
                this.cbRptSettings,
                this.cbRptCreditConsumption,
                this.cbRptInputOutputFields,
                this.cbRptProcessingStatistics,
                this.cbRptPieCharts,
                this.cbRptDistributionMap,
                this.cbRptResultCodes,
                this.cbRptSuppressZeros,
            };

            using (Graphics g = this.CreateGraphics()) {
                //
                // Set the text to the width of the control minus a checkbox width and some
                // to allow for scrollbars and what-not.
                //
                System.Drawing.Size rbSize =
                    RadioButtonRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
                System.Drawing.Size cbSize =
                    CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);

                foreach (Control ctl in controls) {

                    SizeF size;

                    // The type test is exact, so only plain checkboxes and radio buttons are
                    // measured, each with the width of its own glyph.
                    if (ctl.GetType() == typeof(CheckBox)) {
                        size = g.MeasureString("  " + ctl.Text, this.Font, (pnRptText.Width - cbSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right)));
                    }
                    else
                    if (ctl.GetType() == typeof(RadioButton)) {
                        size = g.MeasureString("  " + ctl.Text, this.Font, (pnRptText.Width - rbSize.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right)));
                    }
                    else {
                        continue;
                    }

                    // Sets the height of the control's row to its measured text height plus its
                    // top and bottom margins.
                    int rowIndex = pnRptText.GetRow(ctl);
                    if (rowIndex >= 0) {
                        pnRptText.RowStyles[rowIndex].Height = size.Height + ctl.Margin.Top + ctl.Margin.Bottom;
                    }
                }   


            }   // End of graphics context.

        }   // End of pnRptText_Resize() event handler

        private void tpReview_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnRvText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);

            // Marks the bracketed part of each review link label as its clickable area.
            Utility.SetLinkArea(this.llRvCreditApproximation);
            Utility.SetLinkArea(this.llRvCredits);
            Utility.SetLinkArea(this.llRvOptions);
            Utility.SetLinkArea(this.llRvRange);
        }

        private void tpReview_Enter(object sender, EventArgs e)
        {
            this.Text = Resources.ListWare.rgCapTpReview;

            // An invalid range returns to the Range page before any summary is built.
            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, 
                                                Resources.ListWare.rgCapErrorBadRange, 
                                                Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                this.tcReverseGeo.SelectedTab = this.tpRange;
                return;
            }

            SetRangeInfoControls(this.stRvWorkbook2, this.stRvWorksheet2, this.stRvRange2, 
                                 this.inputBook, this.inputSheet, this.inputRange, this.rgData);

            // Builds one line from the formatted distance plus a label for each include option
            // that is on, joined by spaces and trimmed.
            stRvOptions2.Text = (string.Format(Resources.ListWare.rgLblDistance, rgData.Distance) +
                                (rgData.UseIncludeApartments
                                    ? " " + Resources.ListWare.rgLblIncludeApartments 
                                    : "") +
                                (rgData.UseIncludeUndeliverable
                                    ? " " + Resources.ListWare.rgLblIncludeUndeliverable 
                                    : "") +
                                (rgData.UseIncludeEmptyLots
                                    ? " " + Resources.ListWare.rgLblIncludeEmptyLots 
                                    : "")).Trim();
            //
            // Show whether a report is created and how.
            //
            if ((rgData.ReportingOptions & ReverseGeoData.eReportingOptions.CreateReport) != 0 &&
                    (rgData.ReportingOptions & ReverseGeoData.eReportingOptions.OverwriteExisting) != 0) {
                stRvReports2.Text = Resources.ListWare.rgLblReportOverwrite;
            }
            else

            if ((rgData.ReportingOptions & ReverseGeoData.eReportingOptions.CreateReport) != 0) {
                stRvReports2.Text = Resources.ListWare.rgLblReportInsert;
            }
            else {
                stRvReports2.Text = Resources.ListWare.rgLblNoReport;
            }

            // Recomputes the credit estimate for the current range and options.
            UpdateCreditInformation();

            // Starts the refresh-button animation for this page.
            this.tiRefreshAnimation.Start();

        } // End of tpReview_Enter() event handler

        private void tpReview_Leave(object sender, EventArgs e)
        {
            // Stops the animation when the page is left.
            this.tiRefreshAnimation.Stop();
        }


        private void llRvCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the page explaining how credits are estimated.
            ExecuteLink(Resources.ListWare.urlCreditSystem);
        }

        private void bnRvRefresh_Click(object sender, EventArgs e)
        {
            // Limited to one refresh every 30 seconds; see RefreshCredits.
            RefreshCredits();
        }

        private void bnRvPrevious_Click(object sender, EventArgs e)
        {
            tcReverseGeo.SelectedTab = this.tpReport;
        }

        private void bnRvProcess_Click(object sender, EventArgs e)
        {
            // Filled by the reservation loop below and passed to the worker.
            string token = "";

            // Every check below returns before anything is reserved or written.
            if (ListWareSettings.SpecialUpdatePending) {
                ExcelMessageBox.ShowErrorDialog(
                    Resources.ListWare.lwPluginName,
                    Resources.ListWare.updtCapUpdateRequired,
                    string.Format(Resources.ListWare.updtConUpdateRequired,
                        Resources.ListWare.lwPluginName));
                return;
            }

            if (!ExcelDataStore.IsRangeValid(inputRange)) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,
                                                Resources.ListWare.rgCapErrorBadRange,
                                                Resources.ListWare.rgConErrorBadRange);
                ResetRange();
                this.tcReverseGeo.SelectedTab = this.tpRange;
                return;
            }

            // Checked again here because a filter can be turned on after the range was chosen.
            if (this.inputSheet.AutoFilter != null) {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,
                                                Resources.ListWare.lwCapFilter,
                                                Resources.ListWare.lwConFilter);
                return;
            }

            //
            // Check for a cell being edited.
            //
            if (EditWarningForm.CheckForCellEditing(this.excelApp, false)) {
                // Stops when a cell is still being edited.
                return;
            }

            // Ask the user if this is the right way to continue.
            if (!ProcessingSaveForm.ProcessingSaveDialog(excelApp, this.inputBook)) {
                // Lets the user save or cancel before the workbook is changed.
                return;
            }

            //
            // Check for excessively slow-running jobs.
            //
            Utility.WarnForLargeRangePlusAnnotations(this.inputRange.Rows.Count);

            //
            // Get the token values.
            //  The only value we are likely to fail on at this point is a valid
            //  token. Everything else should have been validated when we get
            //  to this point.  The assumption is the user would have been adjusting
            //  license numbers, etc.
            //
            TokenServer.eTokenServerResult tokenResult;
            bool readyToProcess = false;

            // Keeps reserving until the reservation succeeds, the user cancels, or a license
            // problem sends them to the settings pane.
            while (!readyToProcess) {
                // Reserves credits for the number of rows this range will process.
                ReserveRecordsForm rr =
                    new ReserveRecordsForm(TokenServer.eProcessingModes.ReverseGeo,
                                           rgData.ProcessingRows(this.inputRange));

                if (rr.ShowDialog() == DialogResult.Cancel) {
                    return;
                }

                tokenResult = rr.GetResult();
                token = rr.GetToken();
                switch (tokenResult) {
                    //
                    // The license is wrong, the customer does not exist, or there
                    // are no credits.  Display the CustomerNotFound form and jump
                    // to the settings screen for the user to enter a license.
                    //
                    case TokenServer.eTokenServerResult.MissingCustomerId:
                    // A bad customer ID cannot be retried here, so the user is told and sent to
                    // the settings pane.
                    case TokenServer.eTokenServerResult.InvalidCustomerId:
                        CustomerNotFoundForm customerNotForm = new CustomerNotFoundForm();
                        customerNotForm.SetLicense(ListWareSettings.License);
                        customerNotForm.ShowDialog();
                        addInModule.ShowSettingsTaskPane();
                        return;

                    case TokenServer.eTokenServerResult.CustomerNotFound:
                    case TokenServer.eTokenServerResult.UnauthorizedPackage:
                    // Not signed up, not subscribed or short of credits: the purchase dialog
                    // either ends the run (Cancel) or forces a new license query and tries again.
                    case TokenServer.eTokenServerResult.NoRemainingRecords:
                        //
                        // If the user decides to retry, requery the license information
                        // and try all over again. Otherwise, exit.
                        //
                        if (!NotEnoughCreditsDialog(tokenResult, this.queryResponse, this.rgData.ProcessingRows(this.inputRange))) {
                            RefreshLicenseInformation(ListWareSettings.License, true);
                        }
                        else {
                            return;
                        }
                        break;

                    //
                    // The server isn't available for some reason.  Display the server
                    // timeout dialog.  If the user selects retry, try again from the
                    // beginning.
                    //
                    case TokenServer.eTokenServerResult.Connectivity:
                        // This local variable hides the field of the same name, so this dialog is
                        // not the one the progress events close.
                        ServiceTimeoutForm serviceTimeoutForm =
                            new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());

                        // Any answer other than Retry ends the attempt.
                        if (serviceTimeoutForm.ShowDialog() != DialogResult.Retry) {
                            return;
                        }
                        break;

                    //
                    // The system is ready for processing!
                    //
                    default:
                        // Every other result, including success, ends the loop and lets processing
                        // go ahead.
                        readyToProcess = true;
                        break;
                }
            } // End of token request loop

            lastToken = token;

            //
            // Request if a report file needs to be created.
            //
            CreateColumnsForm createColumnsForm = new CreateColumnsForm(this.rgData, this.excelApp, this.inputSheet, null, this.inputRange, this);
            // Cancelling the column dialog ends the run after the reservation has been made.
            if (createColumnsForm.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // Statistics are cleared just before processing, so the grid starts from zero.
            rgData.ResetProcessingStatistics();

            //
            // Perform the processing in the background.
            //
            this.tcReverseGeo.SelectedTab = this.tpProcess;
            // Resets the Process page and starts the stall timer and elapsed clock.
            tpProcess_ResetControls();

            // A new worker is created for each run, wired to the three handlers below.
            processWorker = new BackgroundWorker();
            processWorker.DoWork += new DoWorkEventHandler(tpProcessWorker_DoWork);
            processWorker.ProgressChanged += new ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
            processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);

            processWorker.WorkerReportsProgress = true;
            // Progress events feed the grid and labels, and cancellation lets the Cancel button
            // and the stall dialog stop the run.
            processWorker.WorkerSupportsCancellation = true;

            // Everything the run needs is passed as one parameter object, including this pane and
            // the worker itself.
            processWorker.RunWorkerAsync(
                new ReverseGeoData.ProcessParameters(
                    this.excelApp, this.inputBook, this.inputSheet, this.inputRange, token,
                    this, processWorker, this.queryResponse));

        } // End of bnRvProcess_Click() method

        private void bnRvHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the Review step.
            ExecuteLink(Resources.ListWare.urlReverseGeoHelpReview);
        }

        private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes back to the Range page to change the range.
            tcReverseGeo.SelectedTab = this.tpRange;
        }

        private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes back to the Options page to change the options.
            tcReverseGeo.SelectedTab = this.tpOption;
        }

        private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //
            // Creating a credit report based on the title click.
            //
            if (this.queryResponse != null && ExcelDataStore.IsRangeValid(inputRange)) {
                long credits;
                long maxCredits;

                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.ReverseGeo,
                                                this.queryResponse,
                                                rgData.ProcessingRows(this.inputRange),
                                                out credits,
                                                out maxCredits);

                if (this.queryResponse.TotalCredits < credits) {
                    // The quantity is the estimate minus the balance; for example 800 minus 500
                    // gives Q=300.
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}&Q={3}",
                                        Resources.ListWare.urlBuyRecords,
                                        this.queryResponse.CustomerId,
                                        TokenServer.ProcessingModeToProductIds(
                                            TokenServer.eProcessingModes.ReverseGeo),
                                        credits - this.queryResponse.TotalCredits));
                }
                else {
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}",
                                        Resources.ListWare.urlBuyRecords,
                                        this.queryResponse.CustomerId,
                                        TokenServer.ProcessingModeToProductIds(
                                            TokenServer.eProcessingModes.ReverseGeo)));
                }
            }
            else

            if (e.Link.LinkData is eBalanceLinks &&
                        (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance) {

                ExecuteLink(Resources.ListWare.urlManageAccount);
            }

        } // End of llRvCredits_LinkClicked() method

        private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //
            // Specifically requested balanace link.
            //
            if (e.Link.LinkData is eBalanceLinks &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance &&
                    queryResponse != null && ExcelDataStore.IsRangeValid(inputRange)) {

                long credits;
                long maxCredits;

                TokenServer.EstimateCreditUsage(TokenServer.eProcessingModes.ReverseGeo,
                                                queryResponse,
                                                rgData.ProcessingRows(this.inputRange),
                                                out credits,
                                                out maxCredits);
                //
                // The link includes an expected purchase.
                //
                if (queryResponse.TotalCredits < credits) {
                    // The quantity is the estimated shortfall.
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}&Q={3}",
                                        Resources.ListWare.urlBuyRecords,
                                        queryResponse.CustomerId,
                                        TokenServer.ProcessingModeToProductIds(
                                            TokenServer.eProcessingModes.ReverseGeo),
                                        credits - queryResponse.TotalCredits));
                }
                //
                // The link has no purchase quantity.
                //
                else {
                    ExecuteLink(
                        string.Format("{0}?ID={1}&P={2}",
                                        Resources.ListWare.urlBuyRecords,
                                        queryResponse.CustomerId,
                                        TokenServer.ProcessingModeToProductIds(
                                            TokenServer.eProcessingModes.ReverseGeo)));
                }
            }
            //
            // Balance URL alone.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance) {
                //
                // The link is blank on ID and Products.
                //
                ExecuteLink(Resources.ListWare.urlBuyRecords);
            }
            //
            // Settings tab.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                (((eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoLicense) ||
                 ((eBalanceLinks) e.Link.LinkData == eBalanceLinks.InvalidLicense))) {

                // License problems are fixed in the settings pane.
                addInModule.ShowSettingsTaskPane();
            }
            //
            // Not signed up.
            //
            else

            if (e.Link.LinkData is eBalanceLinks &&
                (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NotSignedUp) {

                // Opens the sign-up page.
                ExecuteLink(Resources.ListWare.urlNewUser);
            }

        } // End of llRvCreditBalance_LinkClicked event handler


        /// <summary>
        /// Shows the purchase options for a failed reservation and returns true when the user
        /// cancels, which ends processing; false means retry.
        /// </summary>
        private bool NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, 
                                            QueryCustomerInfo.QueryCustomerInfoResp qryResponse, long procRecords)
        {
            PurchaseOptionsForm  purchaseDialog = new PurchaseOptionsForm();
            //
            // Display a dialog indicating a lack of credits or a failed
            // attempt to retrieve credits.
            //
            if (result == TokenServer.eTokenServerResult.CustomerNotFound) {
                // Not signed up and not subscribed each get their own dialog text; everything else
                // is shown as a lack of credits.
                purchaseDialog.SetNotSignedUpSettings();
            }
            else
            if (result == TokenServer.eTokenServerResult.UnauthorizedPackage) {
                purchaseDialog.SetNotSubscribedSettings(TokenServer.eProcessingModes.ReverseGeo, TokenServer.UsesWebServices(this.queryResponse));
            }
            else

            if (qryResponse != null) {
                // The needed amount is the credit estimate for procRecords minus the balance; for
                // example 800 minus 500 asks for 300 more.
                purchaseDialog.SetNotEnoughCreditsSettings(qryResponse.CustomerId,
                                                TokenServer.eProcessingModes.ReverseGeo,
                                                qryResponse.TotalCredits,
                                                (TokenServer.EstimateCredits(
                                                    TokenServer.eProcessingModes.ReverseGeo,
                                                            qryResponse, procRecords)
                                                        - qryResponse.TotalCredits),
                                                procRecords);
            }
            else {
                // Without customer data, the credit figures are shown as zeros.
                purchaseDialog.SetNotEnoughCreditsSettings("", TokenServer.eProcessingModes.ReverseGeo, 0L, 0L, 0L);
            }

            // Only Cancel returns true.
            return (purchaseDialog.ShowDialog() == DialogResult.Cancel);

        } // End of NotEnoughCreditsDialog() method


        private void tpProcess_InitializeControls()
        {
            //
            // Set standard padding for profundo scrolling.
            //
            pnPrText.Padding =
                new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 
                                  ARBITRARY_VERTICAL_PADDING);
            //
            // Figure out the height of the control.
            //  Note: sum should be < 255 or we will get an invalid argument error.
            //
            int dgHeight = dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
            // The grid gets one row per eProcessingGridRows name and one cell per
            // eProcessingGridColumns name: three rows of two cells.
            string[] rowNames = Enum.GetNames(typeof(eProcessingGridRows));
            string[] colNames = Enum.GetNames(typeof(eProcessingGridColumns));
            //
            // Make sure the grid is properly structured.
            //
            for (int colIndex = 0; colIndex < dgPrStatistics.Columns.Count; ++colIndex) {
                // Overwrites the designer headers with the resource captions, by column index.
                dgPrStatistics.Columns[colIndex].HeaderText = processingGridColLabels[colIndex];
            }

            for (int rowIndex = 0; rowIndex < rowNames.Length; rowIndex++) {

                DataGridViewRow row = new DataGridViewRow();

                for (int colIndex = 0; colIndex < colNames.Length; colIndex++) {
                    row.Cells.Add(new DataGridViewTextBoxCell());
                }

                // Draws a thicker line under the third row, the last one.
                if (rowIndex == 2) {
                    row.DividerHeight = 2;
                }

                dgPrStatistics.Rows.Add(row);
                // The first cell of each row holds its caption; the second is filled by
                // UpdateProcessingGrid.
                dgPrStatistics.Rows[rowIndex].Cells[0].Value = processingGridRowLabels[rowIndex];

                // Adds each row's height so the grid needs no vertical scrolling; for example 23
                // plus 17 plus three rows of 22 gives 106.
                dgHeight += row.Height;
            }

            dgPrStatistics.Height = dgHeight;
        }

        private void tpProcess_ResetControls()
        {
            // Puts the page into its running state: spinner and Cancel visible; the map, restart,
            // close and result-code controls hidden until the run ends.
            this.Text = Resources.ListWare.rgCapTpProcessRunning;
            pbPrProgress.Visible = true;
            stPrProcess.Text = Resources.ListWare.lwLblProcessing;
            bnPrCancel.Text = Resources.ListWare.lwLblCancel;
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
            // A placeholder maximum that the first progress event replaces with the real record
            // count.
            pbPrProcess.Maximum = 4;
            pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL;
            SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Normal);

            // Clears the values and colors the cells, then writes the freshly reset statistics
            // into the grid.
            ResetProcessingGrid();
            UpdateProcessingGrid(dgPrStatistics);

            // The stall timer and both timestamps start together, so elapsed time and the stall
            // check are measured from the start of the run.
            this.tiProcessWait.Start();
            this.startTime = System.DateTime.Now;
            this.lastReceivedResponse = System.DateTime.Now;
        }


        private void tpProcess_Enter(object sender, EventArgs e)
        {
        }

        private void tpProcess_Leave(object sender, EventArgs e)
        {
            // Leaving the Process page stops the stall checks.
            this.tiProcessWait.Stop();
        }

        private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the result-code reference page in the default browser.
            Process.Start("http://wiki.vendor.example/index.php?title=Result_Code_Details#Reverse_GeoCoder");
        }

        private void bnPrCancel_Click(object sender, EventArgs e)
        {
            // Cancelling only applies while the worker runs, and it needs confirmation;
            // CancelAsync only asks the worker to stop, and the completion handler reports the
            // outcome.
            if (this.processWorker.IsBusy) {
                if (ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapCancel, Resources.ListWare.lwConCancel) == DialogResult.Yes) {
                    this.processWorker.CancelAsync();
                }
            }
        }

        private void bnPrClose_Click(object sender, EventArgs e)
        {
            // Leaves the wizard on the Welcome page before hiding, so the next showing starts
            // there, or on the Range page if the introduction is off.
            this.tcReverseGeo.SelectedTab = this.tpWelcome;
            Hide();
        }

        private void bnPrMap_Click(object sender, EventArgs e)
        {
            // Opens the map file produced by the run; the button is shown only when that path is
            // set.
            ExecuteLink(rgData.htmlMapFile);
        }

        private void bnPrRestart_Click(object sender, EventArgs e)
        {
            // Starts again from range selection, keeping the options stored in rgData.
            tcReverseGeo.SelectedTab = this.tpRange;
        }

        private void tiProcessWait_Tick(object sender, EventArgs e)
        {
            // Shows elapsed time and processed and total record counts on every tick.
            stPrProcess.Text = string.Format(Resources.ListWare.lwLblProcessingFormat,
                                             System.DateTime.Now - startTime,
                                             rgData.ProcessedRecords(),
                                             rgData.TotalRecords());
            // The timer is stopped while the stall dialog may be showing, so ticks cannot pile up
            // behind the modal dialog; it restarts below only while the worker is busy.
            this.tiProcessWait.Stop();
            if (this.processWorker != null && this.processWorker.IsBusy) {
                // RESPONSE_WAIT_TIMEOUT is compared with milliseconds; with two retries and a
                // 30000 timeout, a stall is declared after 90000 ms without a progress event.
                if ((System.DateTime.Now - lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT) {
                    serviceTimeoutForm = new ServiceTimeoutForm("");
                    if (serviceTimeoutForm.ShowDialog() == DialogResult.Cancel) {
                        // Cancel stops the run; any other answer restarts the stall clock from
                        // now.
                        this.processWorker.CancelAsync();
                    }
                    else {
                        lastReceivedResponse = System.DateTime.Now;
                    }
                    // The field is cleared after the dialog closes, so progress events stop trying
                    // to close it.
                    serviceTimeoutForm.Dispose();
                    serviceTimeoutForm = null;
                }
            }
            if (this.processWorker != null && this.processWorker.IsBusy) {
                this.tiProcessWait.Start();
            }
        }

        /// <summary>
        /// Row whose tooltip is showing, or -1 when none is, so MouseMove recreates the tooltip
        /// only when the row changes.
        /// </summary>
        private int dgPrStatistics_TipRow = -1;

        private void dgPrStatistics_MouseEnter(object sender, EventArgs e)
        {
            // Any earlier tooltip is disposed before a new one is made.
            if (this.toolTip != null) { this.toolTip.Dispose(); }

            Point p = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(p.X, p.Y);
            // Tooltips appear only over the caption column of a data row.
            if (hti.ColumnIndex == (int) eProcessingGridColumns.Statistic && hti.RowIndex >= 0) {
                // The row's enum name selects the resource strings; row 1, for example, reads the
                // strings named with the suffix "Bad".
                string row = Enum.GetName(typeof(eProcessingGridRows), hti.RowIndex);

                this.toolTipControl = dgPrStatistics;
                this.toolTip = new ExcelToolTip(toolTipControl,
                     GetResourceString(typeof(Resources.ListWare), "rgTcaDgPrStatistics" + row),
                     GetResourceString(typeof(Resources.ListWare), "rgTcoDgPrStatistics" + row));

                Point screenPoint = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
                // The balloon is placed at the bottom-right corner of the hovered cell.
                toolTip.SetBalloonPosition(screenPoint.X + dgPrStatistics.Columns[hti.ColumnIndex].Width, screenPoint.Y + dgPrStatistics.Rows[hti.RowIndex].Height);
                this.dgPrStatistics_TipRow = hti.RowIndex;
            }
        }

        private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            Point p = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(p.X, p.Y);
            if (hti.ColumnIndex == (int) eProcessingGridColumns.Statistic) {
                // A tooltip is rebuilt only when the mouse reaches a different data row.
                if (hti.RowIndex >= 0 && hti.RowIndex != this.dgPrStatistics_TipRow) {
                    if (this.toolTip != null) { this.toolTip.Dispose(); }

                    string row = Enum.GetName(typeof(eProcessingGridRows), hti.RowIndex);

                    this.toolTipControl = this.dgPrStatistics;
                    this.toolTip = new ExcelToolTip(toolTipControl,
                        GetResourceString(typeof(Resources.ListWare), "rgTcaDgPrStatistics" + row),
                        GetResourceString(typeof(Resources.ListWare), "rgTcoDgPrStatistics" + row));

                    Point screenPoint = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
                    toolTip.SetBalloonPosition(screenPoint.X + dgPrStatistics.Columns[hti.ColumnIndex].Width,
                        screenPoint.Y + dgPrStatistics.Rows[hti.RowIndex].Height);

                    this.dgPrStatistics_TipRow = hti.RowIndex;
                }
            }
            else {
                // Leaving the caption column removes the tooltip and forgets its row.
                if (this.toolTip != null) { this.toolTip.Dispose(); }
                this.dgPrStatistics_TipRow = -1;
            }
        }

        private void dgPrStatistics_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid disposes the tooltip and clears the reference.
            if (this.toolTip != null) { this.toolTip.Dispose(); }
            this.toolTip = null;
        }

        private void ResetProcessingGrid()
        {
            // Colors indexed by row then column; they require the grid to have exactly three rows
            // and two columns, and only the value cell of the second row gets the second color.
            Color[,] cellColors = new Color[,]
            {
                { ReverseGeoData.annotationColors[0], ReverseGeoData.annotationColors[0] },
                { ReverseGeoData.annotationColors[0], ReverseGeoData.annotationColors[1] },
                { ReverseGeoData.annotationColors[0], ReverseGeoData.annotationColors[0] },
            };

            for (int row = 0; row < dgPrStatistics.Rows.Count; row++) {
                for (int col = 0; col < dgPrStatistics.Columns.Count; col++) {
                    if (col != 0) {
                        // Column 0 keeps its captions; only the value cells are blanked.
                        dgPrStatistics.Rows[row].Cells[col].Value = "";
                    }

                    // Transparent entries leave the cell's current color alone.
                    if (cellColors[row, col] != Color.Transparent) {
                        dgPrStatistics.Rows[row].Cells[col].Style.BackColor = cellColors[row, col];
                    }
                }
            }
        }

        private void UpdateProcessingGrid(DataGridView grid)
        {
            //
            // Store the total processed in a local variable.
            //
            long total = rgData.ProcessedRecords();

            //
            // Update cell statistics.
            //      GOOD
            //      BAD
            //      EMPTY/OTHER
            //
            grid.Rows[0].Cells[1].Value = ProcessingValue(rgData.ProcessingStatistics[0], total);
            // Statistic indexes 0 to 2 fill the Good, Bad and Empty rows in order.
            grid.Rows[1].Cells[1].Value = ProcessingValue(rgData.ProcessingStatistics[1], total);
            grid.Rows[2].Cells[1].Value = ProcessingValue(rgData.ProcessingStatistics[2], total);
        }

        private string ProcessingValue(long value, long total)
        {
            // Formats a count with thousands separators; for example 1234567 becomes "1,234,567".
            return string.Format("{0:#,##0}", value);
        }


        private void RefreshCredits()
        {
            // Refreshes at most once per REFRESH_BUTTON_LIMIT seconds; a click 20 seconds after an
            // accepted refresh does nothing.
            if ((System.DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT) {
                // Resetting to Unknown first makes both panels show "retrieving" and the buttons
                // animate until the forced query returns.
                queryResult = TokenServer.eTokenServerResult.Unknown;
                UpdateCreditInformation();
                RefreshLicenseInformation(ListWareSettings.License, true);
                lastRefreshClick = System.DateTime.Now;
            }
        }

        private void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread; rgData.Process does the lookups and writes the results.
            rgData.Process(e);
        }

        private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A progress event shows the service is responding, so any stall dialog is closed.
            if (serviceTimeoutForm != null) {
                serviceTimeoutForm.AbortDialog();
            }

            // The maximum is at least 10; for example a 3-record run gets a maximum of 10, so the
            // bar is a third full after the last record until completion fills it.
            this.Invoke(new System.Action(() => { this.pbPrProcess.Maximum = Math.Max((int) rgData.TotalRecords(), 10); }));
            this.Invoke(new System.Action(() => { this.pbPrProcess.Value = (int) rgData.ProcessedRecords(); }));
            this.Invoke(new System.Action(() => { this.pbPrProcess.Update(); }));

            this.Invoke(new System.Action(() => { this.stPrProcess.Text = string.Format(Resources.ListWare.lwLblProcessingFormat,
                                                                             System.DateTime.Now - this.startTime,
                                                                             rgData.ProcessedRecords(),
                                                                             rgData.TotalRecords());
            }));
            this.Invoke(new System.Action(() => { this.stPrProcess.Update(); }));

            // Text sent with the progress event appears as the current action; without it that
            // line is hidden.
            if (e.UserState != null) {
                this.Invoke(new System.Action(() => { this.stPrAction.Visible = true; }));
                this.Invoke(new System.Action(() => { this.stPrAction.Text = e.UserState.ToString(); }));
            }
            else {
                this.Invoke(new System.Action(() => { this.stPrAction.Visible = false; }));
            }

            UpdateProcessingGrid(dgPrStatistics);
            // Restarts the stall clock that tiProcessWait_Tick measures from.
            lastReceivedResponse = System.DateTime.Now;

        } // End of tpProcessWorker_ProgressChanged() method

        /// <summary>
        /// Records the result of the background processing method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stop status timer.
            tiProcessWait.Stop();

            // Closes any stall dialog still open, since the run has ended.
            if (this.serviceTimeoutForm != null) {
                this.serviceTimeoutForm.AbortDialog();
            }

            // A report sheet is written only after a run that finished without error and was not
            // cancelled.
            if (e.Error == null && !e.Cancelled) {
                rgData.CreateReportSheet();
            }

            this.Invoke(new System.Action(() => { this.pbPrProgress.Visible = false; }));
            // Create and show the error message dialog box as required.
            ProcessingCompleteForm processingCompleteForm = new ProcessingCompleteForm();
            // The summary form gets the customer ID when one is known and the sheet name, or
            // "none" when there is no sheet.
            if (queryResponse != null) {
                processingCompleteForm.SetCustomerId(queryResponse.CustomerId);
            }
            processingCompleteForm.SetSheetName((inputSheet != null) ? inputSheet.Name : Resources.ListWare.lwCurrentRangeNone);

            // An error turns the bar red, shows the message, and fills the summary with the number
            // of records processed before the failure.
            if (e.Error != null) {
                this.Invoke(new System.Action(() => { this.Text = Resources.ListWare.rgCapTpProcessError; }));
                this.Invoke(new System.Action(() => { this.SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Error); }));
                // The bar is filled to at least a quarter so its color shows; a maximum of 200
                // with 10 processed shows 50.
                this.Invoke(new System.Action(() => { this.pbPrProcess.Value = Math.Max(this.pbPrProcess.Maximum / 4, this.pbPrProcess.Value); }));
                this.Invoke(new System.Action(() => { this.stPrProcess.Text = string.Format(Resources.ListWare.lwErrorFormat,
                                                                                 System.DateTime.Now - this.startTime,
                                                                                 rgData.ProcessedRecords(),
                                                                                 rgData.TotalRecords()); }));
                this.Invoke(new System.Action(() => { this.stPrError.Text = e.Error.Message; }));
                this.Invoke(new System.Action(() => { this.stPrError.Visible = true; }));
                processingCompleteForm.SetErrorSettings(rgData.ProcessedRecords(), e.Error.Message);
            }
            else
            if (e.Cancelled) {
                this.Invoke(new System.Action(() => { this.Text = Resources.ListWare.rgCapTpProcessCanceled; }));
                this.Invoke(new System.Action(() => { this.stPrAction.Visible = false; }));
                this.Invoke(new System.Action(() => { this.SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Warning); }));
                this.Invoke(new System.Action(() => { this.pbPrProcess.Value = Math.Max(this.pbPrProcess.Maximum / 4, this.pbPrProcess.Value); }));
                this.Invoke(new System.Action(() => { this.stPrProcess.Text = string.Format(Resources.ListWare.lwCancelFormat,
                                                                                 System.DateTime.Now - this.startTime,
                                                                                 rgData.ProcessedRecords(),
                                                                                 rgData.TotalRecords()); }));
                processingCompleteForm.SetCancelSettings(rgData.ProcessedRecords());
            }
            else {
                // A successful run fills the bar and offers processing another range.
                this.Invoke(new System.Action(() => { this.Text = Resources.ListWare.rgCapTpProcessDone; }));
                this.Invoke(new System.Action(() => { this.stPrAction.Visible = false; }));
                this.Invoke(new System.Action(() => { this.pbPrProcess.Value = this.pbPrProcess.Maximum; }));
                this.Invoke(new System.Action(() => { this.stPrProcess.Text = string.Format(Resources.ListWare.lwSuccessFormat,
                                                                                 System.DateTime.Now - this.startTime,
                                                                                 rgData.TotalRecords()); }));
                this.Invoke(new System.Action(() => { this.stPrRestart.Visible = true; }));
                //
                // Write out success message here.
                //
                if (rgData.CreditsConsumed() >= 0L) {
                    processingCompleteForm.SetSuccessCreditsSettings(
                        rgData.ProcessedRecords(), (long) rgData.CreditsConsumed(),
                        (long) rgData.CreditsRemaining(),
                        TokenServer.eProcessingModes.ReverseGeo,
                        rgData.ProcessingCounts(), false);
                }
                else {
                    processingCompleteForm.SetSuccessWebServiceSettings(rgData.ProcessedRecords());
                }
                // The map controls appear only when the run produced a map file.
                if (rgData.htmlMapFile != null) {
                    this.Invoke(new System.Action(() => { this.stPrMap.Visible = true; }));
                    this.Invoke(new System.Action(() => { this.bnPrMap.Visible = true; }));
                }
            }

            // In every outcome the animation stops, Cancel is replaced by Close, and the restart
            // and result-code links are shown.
            this.Invoke(new System.Action(() => { this.pbPrProcess.MarqueeAnimationSpeed = 0; }));
            this.Invoke(new System.Action(() => { this.stPrProcess.Update(); }));
            this.Invoke(new System.Action(() => { this.pbPrProcess.Update(); }));
            this.Invoke(new System.Action(() => { this.bnPrCancel.Visible = false; }));
            this.Invoke(new System.Action(() => { this.bnPrClose.Visible = true; }));
            this.Invoke(new System.Action(() => { this.bnPrRestart.Visible = true; }));
            this.Invoke(new System.Action(() => { this.lnkResultCodes.Visible = true; }));

            // The summary is shown when summaries are turned on, and always after an error; the
            // "don't show" choice made in it is saved.
            if (ListWareSettings.ShowSummary || e.Error != null) {
                processingCompleteForm.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
                processingCompleteForm.ShowDialog();
                ListWareSettings.ShowSummary = !processingCompleteForm.GetDontShow();
                ListWareSettings.Save();
            }

            // Refresh the credit values.
            RefreshLicenseInformation(ListWareSettings.License, true);

        } // End of tpProcessWorker_RunWorkerCompleted() method


        #endregion private methods

        #region private enumerations

        /// <summary>
        /// Link data attached by SetCreditBalanceLinkArea; the balance click handlers switch on
        /// these values.
        /// </summary>
        private enum eBalanceLinks
        {
            NoLicense = 0,
            InvalidLicense,
            NotSignedUp,
            NoBalance,
        }

        /// <summary>
        /// Row order of the statistics grid; it must match processingGridRowLabels, the cell
        /// colors, and the statistic indexes in UpdateProcessingGrid.
        /// </summary>
        private enum eProcessingGridRows
        {
            Good = 0,
            Bad,
            Empty,
        }

        /// <summary>
        /// Column order of the statistics grid; Statistic is the caption column that shows
        /// tooltips.
        /// </summary>
        private enum eProcessingGridColumns
        {
            Statistic = 0,
            Address = 1,
        }

        #endregion private enumerations
    }
}
