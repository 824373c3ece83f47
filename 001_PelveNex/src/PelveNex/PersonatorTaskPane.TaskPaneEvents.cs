/*
 * Handles the task pane's load, show, workbook and sheet events, and keeps its credit and
 * subscription display in step with an asynchronous license query. On load it collapses the tab
 * strip so tabs are switched only from code, sets up every tab, picks the starting tab and starts
 * a license query. RefreshLicenseInformation sets queryResult to Unknown and sends the query. The
 * callback later stores the parsed response and result. The tiLicenseQuery timer polls queryResult
 * until it leaves Unknown, then calls UpdateCreditInformation once, while the animation timer
 * switches the refresh buttons between loading frames and a static icon. Sheet events keep
 * inputRange, inputRangeColumns and persData aligned when columns are inserted or deleted and when
 * headings are edited.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace PelveNex
{
  using System.ComponentModel;
  using Excel = Microsoft.Office.Interop.Excel;

  public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
  {
    #region Task panel event handlers
    private void PersonatorTaskPane_Load(object sender, EventArgs e)
    {
      // A 0-wide, 1-high item size in fixed mode with button appearance shrinks the tab headers
      // away, so navigation happens only by assigning SelectedTab.
      tcPersonator.ItemSize = new Size(0, 1);
      tcPersonator.SizeMode = TabSizeMode.Fixed;
      tcPersonator.Appearance = TabAppearance.Buttons;
      // The frame dimension and frame count come from bnOptRefresh's initial image and are reused
      // by UpdateAnimation for both refresh buttons.
      this.aniDimension = new FrameDimension(bnOptRefresh.Image.FrameDimensionsList[0]);
      this.aniFrames = bnOptRefresh.Image.GetFrameCount(aniDimension);
      this.aniFrame = 0;
      // No input range is held at load, and later handlers test it with IsRangeValid before using
      // it.
      this.inputRange = null;
      // Every tab sets up its controls before the starting tab is selected below.
      tpWelcome_InitializeControls();
      tpRange_InitializeControls();
      tpOption_InitializeControls();
      tpInput_InitializeControls();
      tpOutput_InitializeControls();
      tpReport_InitializeControls();
      tpReview_InitializeControls();
      tpProcess_InitializeControls();
      tpAnalyze_InitializeControls();
      // The welcome page is shown first only when the introduction setting is on; otherwise the
      // pane opens on range selection.
      tcPersonator.SelectedTab = ListWareSettings.Personator.ShowIntroduction ? tpWelcome : tpRange;
      ListwareNewsForm.CheckForNews();
      ListWareAutoUpdate.CheckForUpdates();
      // With forceRefresh false, a query is sent only if the stored license is non-blank and
      // differs from the last one seen.
      RefreshLicenseInformation(ListWareSettings.License, false);
    }

    private void PersonatorTaskPane_Activated(object sender, EventArgs e)
    {
      // The flag is set before the modal dialog opens, so an activation while it is open, or later
      // in the session, does not show it again.
      if (ListWareSettings.License.Trim() == "" && !ListWareSettings.ShowedIntroductionForm) {
        ListWareSettings.ShowedIntroductionForm = true;
        using (IntroductionForm form = new IntroductionForm()) {
          form.ShowDialog();
        }
      }
      // Runs on every activation, but an unchanged license sends no new query.
      RefreshLicenseInformation(ListWareSettings.License, false);
      displayToolTips = ListWareSettings.ToolTips;
    }
    #endregion

    #region Task panel timers
    private void tiLicenseQuery_Tick(object sender, EventArgs e)
    {
      // Waits until the callback, or a failed send, replaces Unknown; the display is then
      // refreshed once and the timer stopped so the controls are not rewritten on every tick.
      if (queryResult != TokenServer.eTokenServerResult.Unknown) {
        UpdateCreditInformation();
        tiLicenseQuery.Stop();
      }
    }

    private void tiRefreshAnimation_Tick(object sender, EventArgs e)
    {
      // Both buttons share aniFrame, so each tick advances it twice while a query is pending; with
      // 4 frames the buttons show frames 0 and 1, then 2 and 3.
      UpdateAnimation(bnOptRefresh);
      UpdateAnimation(bnRvRefresh);
    }
    #endregion

    #region Refresh credit information
    private void UpdateAnimation(Button button)
    {
      try {
        // While a query is pending the button shows the next loading frame and stays disabled; the
        // modulo wraps the counter, so with 4 frames it runs 0, 1, 2, 3, 0.
        if (queryResult == TokenServer.eTokenServerResult.Unknown) {
          button.Image = PelveNex.Properties.Resources.loading;
          button.Image.SelectActiveFrame(aniDimension, aniFrame);
          button.Enabled = false;
          button.Refresh();
          aniFrame = (aniFrame + 1) % aniFrames;
        }
        else {
          // Once the result is in, the button is re-enabled only after REFRESH_BUTTON_LIMIT
          // seconds have passed since lastRefreshClick, which throttles repeated refreshes; both
          // branches restore the static icon.
          if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT) {
            button.Image = PelveNex.Properties.Resources.Refresh;
            button.Enabled = true;
          }
          else {
            button.Image = PelveNex.Properties.Resources.Refresh;
            button.Enabled = false;
          }
        }
      }
      catch { }
    }
    #endregion

    #region Virtual methods
    public override void DisplayHelp()
    {
      // Opens the help link resource through the base class helper.
      QuadeVik.ExcelTaskPane.ExecuteLink(Resources.ListWare.urlPersonatorHelp);
    }

    private void PersonatorTaskPane_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
    {
      // Only Display if there's a ListWare panel in the Workbook
      AddinModule addin = (AddinModule) AddinExpress.MSO.ADXAddinModule.CurrentInstance;
      // Hides the pane before it shows unless the add-in reports that the workbook has a panel.
      if (!addin.WorkbookHasPanel()) {
        this.Visible = false;
        return;
      }
      // Don't display when the application icon is clicked in the dock
      if (TaskPaneHidden && excelApp.WindowState == Excel.XlWindowState.xlMinimized) {
        this.Visible = false;
        return;
      }
      // Any other show clears the flag, so later minimize and restore cycles show the pane
      // normally.
      TaskPaneHidden = false;
    }

    private void PersonatorTaskPane_ADXAfterTaskPaneHide(object sender, AddinExpress.XL.ADXAfterTaskPaneHideEventArgs e)
    {
      TaskPaneHidden = true; // ADXAfterTaskPaneHide is not invoked when closing a workbook, so we know it's a user closure
    }
    #endregion

    #region Event hanlers
    public override void WorkbookOpen(Object sender, Object hostObj)
    {
      // Reset to no valid data range defined if the current range is no longer valid.
      if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange)) {
        // When the remembered range no longer validates, the range and the field data are both
        // reset; the user is moved to range selection unless the welcome tab is open.
        ResetRange();
        persData.Reset();
        if (tcPersonator.SelectedTab != tpWelcome) {
          tcPersonator.SelectedTab = tpRange;
        }
      }
    }

    public override void WorkbookBeforeClose(Object sender, AddinExpress.MSO.ADXHostBeforeActionEventArgs e)
    {
      // Only a running background process on the Process tab prompts. Answering No cancels the
      // close through e.Cancel. Answering Yes only requests cancellation through CancelAsync and
      // lets the close go ahead.
      if (tcPersonator.SelectedTab == tpProcess && this.processWorker != null && this.processWorker.IsBusy) {
        using (AddinExpress.MSO.XPThemes.Enable) {
          if (QuadeVik.ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, String.Format(Resources.ListWare.lwCapClosing, Resources.ListWare.lwShortPluginName), String.Format(Resources.ListWare.lwConClosing, Resources.ListWare.lwPluginName)) == DialogResult.No) {
            e.Cancel = true;
            return;
          }
          this.processWorker.CancelAsync();
        }
      }
    }

    public override void SheetChange(Object sender, Object sheet, Object range)
    {
      // The Analyze tab gets every change before the range check, so it still sees changes when no
      // valid input range exists.
      if (tcPersonator.SelectedTab == tpAnalyze) {
        tpAnalyze_SheetChange(sender, sheet, range);
      }

      // Bail out if there is no valid data range.
      if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange)) {
        return;
      }

      // Add field handling for inserts and deletes.
      if (inputRange.Columns.Count > inputRangeColumns && range != null) {
        // Columns inserted in worksheet, realign range and adjust.
        persData.AdjustForInsertedColumn(inputRange, (Excel.Range) range);
        // Storing the new count stops the next change event from being treated as another insert.
        inputRangeColumns = inputRange.Columns.Count;
        if (tcPersonator.SelectedTab == tpInput) {
          UpdateInputComboboxes(false);
        }
      }
      else if (inputRange.Columns.Count < inputRangeColumns && range != null) {
        // Columns deleted in worksheet, realign range and adjust.
        if (!persData.AdjustForDeletedColumn(inputRange, (Excel.Range) range)) {
          if (tcPersonator.SelectedTab == tpWelcome || tcPersonator.SelectedTab == tpOutput) {
            QuadeVik.ExcelMessageBox.ShowInformationDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapColumnsDeleted, Resources.ListWare.lwConColumnsDeleted);
          }
        }
        if (tcPersonator.SelectedTab == tpInput) {
          UpdateInputComboboxes(false);
        }
        // The count is stored after the adjustment so the next event compares against the shrunken
        // range.
        inputRangeColumns = inputRange.Columns.Count;
      }
      else if (range != null) {
        // Cells changed, or columns changed places - refresh control if header changed.
        if (persData.HeadingMode == QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRow && ((Excel.Range) range).Row == 1
          || persData.HeadingMode == QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((Excel.Range) range).Row == inputRange.Row) {
          persData.RefreshChangedHeadings(inputSheet, inputRange);
          if (tcPersonator.SelectedTab == tpInput) {
            UpdateInputComboboxes(true);
          }
        }
      }
    }

    public override void SheetSelectionChange(Object sender, Object sheet, Object range)
    {
      // Selection changes go only to the Range or Analyze tab handler; other tabs ignore them.
      if (tcPersonator.SelectedTab == tpRange) {
        tpRange_SheetSelectionChange(sender, sheet, range);
      }
      else if (tcPersonator.SelectedTab == tpAnalyze) {
        tpAnalyze_SheetSelectionChange(sender, sheet, range);
      }
    }
    #endregion Event handlers

    #region Credit and license validation and update
    private void RefreshLicenseInformation(String license, Boolean forceRefresh)
    {
      // && binds tighter than ||, so this reads as (non-blank and changed) or forced, and a forced
      // refresh queries even a blank license.
      if (license.Trim() != "" && license.Trim() != this.lastLicense || forceRefresh) {
        // Unknown is set before sending so the timer and animation treat the query as pending; a
        // failed send becomes Connectivity at once, and the timer's next tick shows the connection
        // error.
        queryResult = TokenServer.eTokenServerResult.Unknown;
        Boolean result = tokenServer.QueryCustomerInfo(license.Trim(), TokenServer.eProcessingModes.USALL, new TokenServer.QueryCustomerInfoCompleted(CustomerInfoCompletedCallback));
        if (!result) {
          queryResult = TokenServer.eTokenServerResult.Connectivity;
        }
        tiLicenseQuery.Start();
      }
      // lastLicense is updated even when no query is sent, so a blank license also becomes the
      // last value seen.
      lastLicense = license.Trim();
    }

    private void CustomerInfoCompletedCallback(object sender, System.Net.DownloadStringCompletedEventArgs e)
    {
      // Do the heavy lifting, parse the results and reset the display controls.
      queryResponse = QueryCustomerInfo.GetCustomerInfo(e.Result);
      // A null parse counts as InternalError; otherwise the server's result is converted to the
      // enum and then passed through AdjustServerResult.
      TokenServer.eTokenServerResult rslt = queryResponse == null ? TokenServer.eTokenServerResult.InternalError : TokenServer.ConvertToResultEnum(queryResponse.Result);
      queryResult = AdjustServerResult(rslt, queryResponse);
      // Set Customer ID for analytics in local application object
      addInModule.CustomerId = GetCustomerId();
      // Now display the NPS survey, if time has arrived.
      SurveyFormHandler.ShowSurveyForm(addInModule.CustomerId);
    }

    // A customer that is not found is still treated as a full service subscriber when the response
    // shows web service subscriptions; otherwise the result stays as reported.
    private TokenServer.eTokenServerResult AdjustServerResult(TokenServer.eTokenServerResult rslt, QueryCustomerInfo.QueryCustomerInfoResp resp)
    {
      if (rslt == TokenServer.eTokenServerResult.CustomerNotFound && resp != null) {
        // Masks the customer's web service modes with USALL; if no bit is shared, the customer
        // stays not found.
        if ((TokenServer.UsesWebServices(resp) & TokenServer.eProcessingModes.USALL) == 0) {
          return TokenServer.eTokenServerResult.CustomerNotFound;
        }
        else {
          return TokenServer.eTokenServerResult.UsingFullService;
        }
      }
      return rslt;
    }

    private void UpdateCreditInformation()
    {
      // Describe the list of options that must be set in the list of operations
      OperationControl[] Operations = new OperationControl[]{
        new OperationControl(TokenServer.eProcessingModes.USCheck, cbOptCheck, Resources.ListWare.lwLblCheck, true),
        new OperationControl(TokenServer.eProcessingModes.USVerify, cbOptVerify, Resources.ListWare.lwLblVerify, true),
        new OperationControl(TokenServer.eProcessingModes.USMove, cbOptMove, Resources.ListWare.lwLblMove, true),
        new OperationControl(TokenServer.eProcessingModes.USAppendName, cbOptAppendName, Resources.ListWare.lwLblAppendName, true),
        new OperationControl(TokenServer.eProcessingModes.USAppendAddress, cbOptAppendAddress, Resources.ListWare.lwLblAppendAddress, true),
        new OperationControl(TokenServer.eProcessingModes.USAppendPhone, cbOptAppendPhone, Resources.ListWare.lwLblAppendPhone, true),
        new OperationControl(TokenServer.eProcessingModes.USAppendEmail, cbOptAppendEmail, Resources.ListWare.lwLblAppendEmail, true)
      };

      // Conditionally set the output of the options.
      switch (queryResult) {
        case TokenServer.eTokenServerResult.Unknown:
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;
          // A blank license gets the no-license text with its link phrase; any other license shows
          // the retrieving text while the query is pending.
          if (ListWareSettings.License.Trim() == "") {
            llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", Resources.ListWare.lwStatusNoLicense, Resources.ListWare.lwStatusNoLicenseLink);
          }
          else {
            llOptCreditBalance.Text = llRvCreditBalance.Text = Resources.ListWare.lwStatusRetrieving;
          }
          llOptCreditUsage.Text = llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          // Link areas are set after the text because SetCreditBalanceLinkArea finds each link by
          // searching the label text.
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          // An empty message is passed wherever no warning applies.
          SetWarningControls(pbOptCreditError, stOptCreditError, "");
          SetWarningControls(pbRvError, stRvError, "");
          break;
        case TokenServer.eTokenServerResult.MissingCustomerId:
        case TokenServer.eTokenServerResult.InvalidCustomerId:
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", Resources.ListWare.lwStatusInvalid, Resources.ListWare.lwStatusInvalidLink);
          llOptCreditUsage.Text = llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, Resources.ListWare.persNtyWarningInvalidLicense);
          SetWarningControls(pbRvError, stRvError, Resources.ListWare.persNtyWarningInvalidLicense);
          break;
        case TokenServer.eTokenServerResult.Connectivity:
        case TokenServer.eTokenServerResult.InternalError:
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = Resources.ListWare.lwStatusComError;
          llOptCreditUsage.Text = llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, "");
          SetWarningControls(pbRvError, stRvError, "");
          break;
        case TokenServer.eTokenServerResult.CustomerNotFound:
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0} {1}", Resources.ListWare.lwStatusNotSignedUp, Resources.ListWare.lwStatusNotSignedUpLink);
          llOptCreditUsage.Text = llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, Resources.ListWare.persNtyWarningNotSignedUp);
          SetWarningControls(pbRvError, stRvError, Resources.ListWare.persNtyWarningNotSignedUp);
          break;
        case TokenServer.eTokenServerResult.UsingFullService:
          TokenServer.eProcessingModes usedModes = TokenServer.UsesWebServices(queryResponse);
          // cbOptOperation_Checking is true only while the loop changes the checkboxes from code.
          cbOptOperation_Checking = true;
          for (int index = 0; index < Operations.Length; index++) {
            // A subscribed operation keeps its plain label and default enable flag. An
            // unsubscribed one is labeled as not subscribed, disabled and unchecked, and its bit
            // is removed from persData.ProcessingMode.
            if ((usedModes & Operations[index].processingMode) != 0) {
              Operations[index].control.Text = Operations[index].text;
              Operations[index].control.Enabled = Operations[index].enable;
            }
            else {
              Operations[index].control.Text = String.Format("{0} ({1})", Operations[index].text, Resources.ListWare.lwStatusNotSubscribed);
              Operations[index].control.Enabled = false;
              Operations[index].control.Checked = false;
              // For example, if ProcessingMode holds USVerify and USMove but only USVerify is
              // subscribed, clearing the USMove bit leaves only USVerify.
              persData.ProcessingMode &= ~Operations[index].processingMode;
            }
          }
          cbOptOperation_Checking = false;
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusSubscription;
          llOptCreditBalance.Text = llRvCreditBalance.Text = TokenServer.WebSubscriptionLevel(usedModes, true);
          llOptCreditUsage.Text = llRvCreditUsage.Text = Resources.ListWare.lwStatusNotAvailable;
          // A subscription has no credit estimate, so every approximation and maximum-usage
          // control is hidden.
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = stRvMaxUsage.Visible = llRvMaxUsage.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = false;
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          SetWarningControls(pbOptCreditError, stOptCreditError, "");
          SetWarningControls(pbRvError, stRvError, "");
          break;
        case TokenServer.eTokenServerResult.NoError:
        case TokenServer.eTokenServerResult.UsingCredits:
          for (int index = 0; index < Operations.Length; index++) {
            Operations[index].control.Text = Operations[index].text;
            // In credit mode every operation gets its plain label back and is enabled where its
            // mode is non-zero and its default flag allows.
            Operations[index].control.Enabled = Operations[index].processingMode != 0 && Operations[index].enable;
          }
          Int64 minResult, maxResult;
          // Estimates usage from the current modes and the number of processing rows in
          // inputRange; a true return means the estimate is a min-to-max span.
          Boolean isEstimate = TokenServer.EstimateCreditUsage(persData.ProcessingMode, queryResponse, persData.ProcessingRows(inputRange), out minResult, out maxResult);
          stOptCreditBalance.Text = stRvCreditBalance.Text = Resources.ListWare.lwStatusCreditBalance;
          // The #,##0 format groups thousands, so 12345 credits are shown as 12,345 with the
          // culture's separator.
          llOptCreditBalance.Text = llRvCreditBalance.Text = String.Format("{0:#,##0} {1}", queryResponse.TotalCredits, Resources.ListWare.lwStatusNoBalanceLink);
          if (isEstimate) {
            llOptCreditUsage.Text = llRvCreditUsage.Text = String.Format(Resources.ListWare.lwStatusEstimateFormat, minResult);
            llRvMaxUsage.Text = String.Format("{0:#,##0}", maxResult);
          }
          else {
            llOptCreditUsage.Text = llRvCreditUsage.Text = minResult.ToString();
          }
          stOptCreditApproximation.Visible = stRvCreditApproximation.Visible = stRvMaxUsage.Visible = llRvMaxUsage.Visible = llRvCreditApproximation.Visible = llOpCreditApproximation.Visible = isEstimate;
          // The warning appears only when even the minimum usage exceeds the balance. With 500
          // credits, a minimum of 600 warns, while a minimum of 400 and a maximum of 700 does not.
          if (queryResponse.TotalCredits < minResult) {
            SetWarningControls(pbOptCreditError, stOptCreditError, Resources.ListWare.persNtyWarningNoCredits);
            SetWarningControls(pbRvError, stRvError, Resources.ListWare.persNtyWarningNoCredits);
          }
          else {
            SetWarningControls(pbOptCreditError, stOptCreditError, "");
            SetWarningControls(pbRvError, stRvError, "");
          }
          SetCreditBalanceLinkArea(llOptCreditBalance);
          SetCreditBalanceLinkArea(llRvCreditBalance);
          UpdateOperationToolTipText(queryResponse);
          break;
        // These results, and any result not listed, leave every control as it was last set.
        case TokenServer.eTokenServerResult.UnauthorizedPackage:
        case TokenServer.eTokenServerResult.NoRemainingRecords:
        case TokenServer.eTokenServerResult.InvalidProductId:
        case TokenServer.eTokenServerResult.NoPAF:
        case TokenServer.eTokenServerResult.ExpiredPAF:
        case TokenServer.eTokenServerResult.UnconfirmedPAF:
        case TokenServer.eTokenServerResult.MultiplePAFs:
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Rebuilds the label's single link. It clears the old links, then searches the text
    /// case-insensitively for each link phrase in a fixed order and adds a link only for the first
    /// phrase found, tagged with an eBalanceLinks value. Text that holds none of the phrases is
    /// left with no link.
    /// </summary>
    private void SetCreditBalanceLinkArea(LinkLabel linkLabel)
    {
      // Only works for ascii characters. Fix if new links added.
      linkLabel.Links.Clear();

      int creditBalanceLink;
      // The index comes from the lowercased text, and the phrase's own length sets the link span;
      // for example, a phrase found at index 8 links from character 8 for that many characters.
      if ((creditBalanceLink = linkLabel.Text.ToLower().IndexOf(Resources.ListWare.lwStatusNoLicenseLink.ToLower())) >= 0) {
        linkLabel.Links.Add(creditBalanceLink, Resources.ListWare.lwStatusNoLicenseLink.Length, eBalanceLinks.NoLicenseNumber);
      }
      else if ((creditBalanceLink = linkLabel.Text.ToLower().IndexOf(Resources.ListWare.lwStatusInvalidLink.ToLower())) >= 0) {
        linkLabel.Links.Add(creditBalanceLink, Resources.ListWare.lwStatusInvalidLink.Length, eBalanceLinks.InvalidLicense);
      }
      else if ((creditBalanceLink = linkLabel.Text.ToLower().IndexOf(Resources.ListWare.lwStatusNotSignedUpLink.ToLower())) >= 0) {
        linkLabel.Links.Add(creditBalanceLink, Resources.ListWare.lwStatusNotSignedUpLink.Length, eBalanceLinks.NotSignedUp);
      }
      else if ((creditBalanceLink = linkLabel.Text.ToLower().IndexOf(Resources.ListWare.lwStatusNoBalanceLink.ToLower())) >= 0) {
        linkLabel.Links.Add(creditBalanceLink, Resources.ListWare.lwStatusNoBalanceLink.Length, eBalanceLinks.NoBalance);
      }
    }
    #endregion
  }
}
