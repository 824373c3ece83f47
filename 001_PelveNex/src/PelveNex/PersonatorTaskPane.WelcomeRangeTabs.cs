/*
 * Handles the welcome and range-selection tabs of the task pane and sets per-option credit costs
 * in tooltips. The welcome tab shows an introduction, or skips straight to the range tab when the
 * saved setting hides it. Clicking the range button checks the worksheet selection, guesses the
 * header layout and field names, and fills the range labels through SetRangeInfoControls. The
 * handlers share inputBook, inputSheet, inputRange, persData and the inputTabEntered flag, so they
 * must stay consistent. After any range change, the range warning is re-checked and
 * UpdateCreditInformation recalculates time and cost.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Action = System.Action;
using PelveNex.Resources;

namespace PelveNex
{
  public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
  {
    #region supporting methods

    /// <summary>
    /// Runs at most once while toolTipCostsUpdated stays set, so later calls with a different
    /// response leave the tooltips as they are. Each option gets its caption plus a credit text
    /// built by placing TokenServer.TokenCost for its processing mode into the matching format
    /// string. qryResponse is handed to every TokenCost call, so costs reflect what that response
    /// holds.
    /// </summary>
    private void UpdateOperationToolTipText (QueryCustomerInfo.QueryCustomerInfoResp qryResponse)
    {
      // update tooltips for the variable-cost options, as these may have changed when an update is downloaded; e.g. when Smartmover rolls out....
      if (!toolTipCostsUpdated)
      {
        // Each call below pairs one check box with its caption resource, its credit format
        // resource and one processing mode; a new option needs all three kept in step.
        ChangeToolTipInfo (cbOptCheck, ListWare.persTcaCbOptCheck, string.Format (ListWare.persTcoCbOptCheckCredits,
                                                                                  TokenServer.TokenCost (TokenServer.eProcessingModes.USCheck, qryResponse)));
        ChangeToolTipInfo (cbOptVerify, ListWare.persTcaCbOptVerify, string.Format (ListWare.persTcoCbOptVerifyCredits,
                                                                                    TokenServer.TokenCost (TokenServer.eProcessingModes.USVerify, qryResponse)));
        ChangeToolTipInfo (cbOptMove, ListWare.persTcaCbOptMove, string.Format (ListWare.persTcoCbOptMoveCredits,
                                                                                TokenServer.TokenCost (TokenServer.eProcessingModes.USMove, qryResponse)));
        ChangeToolTipInfo (cbOptAppendName, ListWare.persTcaCbOptAppendName, string.Format (ListWare.persTcoCbOptAppendNameCredits,
                                                                                            TokenServer.TokenCost (TokenServer.eProcessingModes.USAppendName, qryResponse)));
        ChangeToolTipInfo (cbOptAppendAddress, ListWare.persTcaCbOptAppendAddress, string.Format (ListWare.persTcoCbOptAppendAddressCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USAppendAddress, qryResponse)));
        ChangeToolTipInfo (cbOptAppendPhone, ListWare.persTcaCbOptAppendPhone, string.Format (ListWare.persTcoCbOptAppendPhoneCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USAppendPhone, qryResponse)));
        ChangeToolTipInfo (cbOptAppendEmail, ListWare.persTcaCbOptAppendEmail, string.Format (ListWare.persTcoCbOptAppendEmailCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USAppendEmail, qryResponse)));
        ChangeToolTipInfo (cbOutGenderDemographic1, ListWare.persTcaCbOutGenderDemographic1, string.Format (ListWare.persTcoCbOutGenderDemographic1Credits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicGender, qryResponse)));
        // The geo-location format takes two arguments: the point cost as {0} and the code cost as
        // {1}.
        ChangeToolTipInfo (cbOutGeoLocation, ListWare.persTcaCbOutGeoLocation, string.Format (ListWare.persTcoCbOutGeoLocationCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USGeoPoint, qryResponse),
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USGeoCode, qryResponse)));
        ChangeToolTipInfo (cbOutDateOfBirth, ListWare.persTcaCbOutDateOfBirth, string.Format (ListWare.persTcoCbOutDateOfBirthCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicDateOfBirth, qryResponse)));
        ChangeToolTipInfo (cbOutDateOfDeath, ListWare.persTcaCbOutDateOfDeath, string.Format (ListWare.persTcoCbOutDateOfDeathCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicDateOfDeath, qryResponse)));
        ChangeToolTipInfo (cbOutHouseholdIncome, ListWare.persTcaCbOutHouseholdIncome, string.Format (ListWare.persTcoCbOutHouseholdIncomeCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicHouseholdIncome, qryResponse)));
        ChangeToolTipInfo (cbOutResidenceType, ListWare.persTcaCbOutResidenceType, string.Format (ListWare.persTcoCbOutResidenceTypeCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicResidenceType, qryResponse)));
        ChangeToolTipInfo (cbOutLengthOfResidence, ListWare.persTcaCbOutLengthOfResidence, string.Format (ListWare.persTcoCbOutLengthOfResidenceCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicLengthOfResidence, qryResponse)));
        ChangeToolTipInfo (cbOutOccupation, ListWare.persTcaCbOutOccupation, string.Format (ListWare.persTcoCbOutOccupationCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicOccupation, qryResponse)));
        ChangeToolTipInfo (cbOutMaritalStatus, ListWare.persTcaCbOutMaritalStatus, string.Format (ListWare.persTcoCbOutMaritalStatusCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicMaritalStatus, qryResponse)));
        ChangeToolTipInfo (cbOutChildren, ListWare.persTcaCbOutChildren, string.Format (ListWare.persTcoCbOutChildrenCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicChildren, qryResponse)));
        ChangeToolTipInfo (cbOutEducation, ListWare.persTcaCbOutEducation, string.Format (ListWare.persTcoCbOutEducationCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicEducation, qryResponse)));
        ChangeToolTipInfo (cbOutHouseholdSize, ListWare.persTcaCbOutHouseholdSize, string.Format (ListWare.persTcoCbOutHouseholdSizeCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicHouseholdSize, qryResponse)));
        ChangeToolTipInfo (cbOutPoliticalParty, ListWare.persTcaCbOutPoliticalParty, string.Format (ListWare.persTcoCbOutPoliticalPartyCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicPoliticalParty, qryResponse)));
        ChangeToolTipInfo (cbOutPresenceOfSenior, ListWare.persTcaCbOutPresenceOfSenior, string.Format (ListWare.persTcoCbOutPresenceOfSeniorCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicPresenceOfSenior, qryResponse)));
        ChangeToolTipInfo (cbOutCreditCardUser, ListWare.persTcaCbOutCreditCardUser, string.Format (ListWare.persTcoCbOutCreditCardUserCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicCreditCardUser, qryResponse)));
        ChangeToolTipInfo (cbOutEthnicCode, ListWare.persTcaCbOutEthnicCode, string.Format (ListWare.persTcoCbOutEthnicCodeCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicEthnicCode, qryResponse)));
        ChangeToolTipInfo (cbOutEthnicGroup, ListWare.persTcaCbOutEthnicGroup, string.Format (ListWare.persTcoCbOutEthnicGroupCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicEthnicGroup, qryResponse)));
        ChangeToolTipInfo (cbOutChildrenAgeRange, ListWare.persTcaCbOutChildrenAgeRange, string.Format (ListWare.persTcoCbOutChildrenAgeRangeCredits,
                                                                                                        TokenServer.TokenCost (TokenServer.eProcessingModes.USDemographicChildrenAgeRange, qryResponse)));

        // Every property output from here down is priced with the same USProperty mode, so they
        // all show one shared per-record cost.
        ChangeToolTipInfo (cbOutFormattedAPN, ListWare.persTcaCbOutFormattedAPN, string.Format (ListWare.persTcoCbOutFormattedAPNCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutOwnerName, ListWare.persTcaCbOutOwnerName, string.Format (ListWare.persTcoCbOutOwnerNameCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutOwnerAddress, ListWare.persTcaCbOutOwnerAddress, string.Format (ListWare.persTcoCbOutOwnerAddressCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutCalculatedImprovementValue, ListWare.persTcaCbOutCalculatedImprovementValue, string.Format (ListWare.persTcoCbOutCalculatedImprovementValueCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutEstimatedHomeValue, ListWare.persTcaCbOutEstimatedHomeValue, string.Format (ListWare.persTcoCbOutEstimatedHomeValueCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutAssessedTotalValue, ListWare.persTcaCbOutAssessedTotalValue, string.Format (ListWare.persTcoCbOutAssessedTotalValueCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutTaxAmount, ListWare.persTcaCbOutTaxAmount, string.Format (ListWare.persTcoCbOutTaxAmountCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutSaleDate, ListWare.persTcaCbOutSaleDate, string.Format (ListWare.persTcoCbOutSaleDateCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutSalePrice, ListWare.persTcaCbOutSalePrice, string.Format (ListWare.persTcoCbOutSalePriceCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutAcreage, ListWare.persTcaCbOutAcreage, string.Format (ListWare.persTcoCbOutAcreageCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutSquareFootage, ListWare.persTcaCbOutSquareFootage, string.Format (ListWare.persTcoCbOutSquareFootageCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutBuildingArea, ListWare.persTcaCbOutBuildingArea, string.Format (ListWare.persTcoCbOutBuildingAreaCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutYearBuilt, ListWare.persTcaCbOutYearBuilt, string.Format (ListWare.persTcoCbOutYearBuiltCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutTotalRooms, ListWare.persTcaCbOutTotalRooms, string.Format (ListWare.persTcoCbOutTotalRoomsCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutBedrooms, ListWare.persTcaCbOutBedrooms, string.Format (ListWare.persTcoCbOutBedroomsCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutTotalBaths, ListWare.persTcaCbOutTotalBaths, string.Format (ListWare.persTcoCbOutTotalBathsCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutMortgageTerm, ListWare.persTcaCbOutMortgageTerm, string.Format (ListWare.persTcoCbOutMortgageTermCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutMortgageDueDate, ListWare.persTcaCbOutMortgageDueDate, string.Format (ListWare.persTcoCbOutMortgageDueDateCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));
        ChangeToolTipInfo (cbOutMortgageAmount, ListWare.persTcaCbOutMortgageAmount, string.Format (ListWare.persTcoCbOutMortgageAmountCredits,
                                                                                           TokenServer.TokenCost (TokenServer.eProcessingModes.USProperty, qryResponse)));

        // Set only after every tooltip is written, so an exception part way through leaves the
        // flag clear and the whole block runs again on the next call.
        toolTipCostsUpdated = true;
      }
    }

    #endregion

    #region TaskPane handlers

    /// <summary>
    /// The right padding equals the vertical scroll bar width, so text is not hidden under the bar
    /// when the panel scrolls; the bottom gets the fixed extra margin.
    /// </summary>
    private void tpWelcome_InitializeControls()
    {
      pnWelText.Padding = new Padding (0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
      // Utility.SetLinkArea prepares the feedback link label before it is shown.
      Utility.SetLinkArea (llWelFeedback);
    }

    /// <summary>
    /// The tab caption becomes the pane's title each time this tab is entered.
    /// </summary>
    private void tpWelcome_Enter (object sender, EventArgs e)
    {
      Text = ListWare.persCapTpWelcome;
      // The check box shows the opposite of ShowIntroduction, because it reads "don't show".
      cbWelDontShow.Checked = !ListWareSettings.Personator.ShowIntroduction;
      // With the introduction turned off, entering this tab jumps straight on to the range tab, so
      // the user does not see the welcome page.
      if (!ListWareSettings.Personator.ShowIntroduction)
        tcPersonator.SelectedTab = tpRange;
    }

    /// <summary>
    /// Kept as an event target; leaving the welcome tab needs no work.
    /// </summary>
    private void tpWelcome_Leave (object sender, EventArgs e)
    {
    }

    private void bnWelIntroduction_Click (object sender, EventArgs e)
    {
      ExecuteLink (ListWare.urlPersonatorTutorial);
    }

    private void llWelFeedback_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The feedback link always carries the assembly file version as VER, and adds the customer
      // id as ID only once a customer query response is held.
      if (queryResponse != null)
        ExecuteLink (string.Format ("{0}?VER={1}&ID={2}", ListWare.urlFeedback, Assembly.GetExecutingAssembly ().GetCustomAttribute <AssemblyFileVersionAttribute> ().Version, queryResponse.CustomerId));
      else
        ExecuteLink (string.Format ("{0}?VER={1}", ListWare.urlFeedback, Assembly.GetExecutingAssembly ().GetCustomAttribute <AssemblyFileVersionAttribute> ().Version));
    }

    /// <summary>
    /// The "don't show" choice is saved only when Next is pressed, not when the box is ticked.
    /// </summary>
    private void bnWelNext_Click (object sender, EventArgs e)
    {
      ListWareSettings.Personator.ShowIntroduction = !cbWelDontShow.Checked;
      // Saving before the tab change keeps the choice even if something later in the tab switch
      // fails.
      ListWareSettings.Save ();
      tcPersonator.SelectedTab = tpRange;
    }

    private void bnWelHelp_Click (object sender, EventArgs e)
    {
      ExecuteLink (ListWare.urlPersonatorHelp);
    }

    /// <summary>
    /// Same padding rule as the welcome panel: room for the scroll bar on the right and a fixed
    /// margin at the bottom.
    /// </summary>
    private void tpRange_InitializeControls()
    {
      pnRgText.Padding = new Padding (0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
    }

    /// <summary>
    /// Re-validates a stored range on every entry, because the workbook may have changed while the
    /// user was on another tab.
    /// </summary>
    private void tpRange_Enter (object sender, EventArgs e)
    {
      Text = ListWare.persCapTpRange;
      // A null range is allowed here and just shows "none"; only a stored range that is no longer
      // valid triggers the error and reset.
      if (inputRange != null && !ExcelDataStore.IsRangeValid (inputRange))
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.persCapErrorBadRange, ListWare.persConErrorBadRange);
        ResetRange();
      }

      SetRangeInfoControls (stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, persData);
      // CheckRangeWarning returns false together with warning text; passing an empty string on
      // success clears any earlier warning.
      if (!CheckRangeWarning (out string warning))
        SetWarningControls (pbRgError, stRgError, warning);
      else
        SetWarningControls (pbRgError, stRgError, "");

      //*** recalc the completion time and the credit cost
      UpdateCreditInformation();
    }

    /// <summary>
    /// Kept as an event target; leaving the range tab needs no work.
    /// </summary>
    private void tpRange_Leave (object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Re-checks the warning whenever the Excel selection moves, so the message tracks the current
    /// selection and not only the stored range.
    /// </summary>
    private void tpRange_SheetSelectionChange (object sender, object sheet, object range)
    {
      if (!CheckRangeWarning (out string warning))
        SetWarningControls (pbRgError, stRgError, warning);
      else
        SetWarningControls (pbRgError, stRgError, "");
    }

    /// <summary>
    /// Records the active workbook and sheet, then rejects empty, filtered, non-contiguous or
    /// too-large selections before anything about the current range changes. Only after all checks
    /// pass are inputRange and inputRangeColumns replaced, so an early return keeps the earlier
    /// range.
    /// </summary>
    private void bnRgRange_Click (object sender, EventArgs e)
    {
      // inputBook and inputSheet are overwritten before validation, so a rejected selection still
      // leaves them pointing at the active workbook and sheet.
      inputBook = excelApp.ActiveWorkbook;
      inputSheet = excelApp.ActiveSheet;
      if (inputSheet == null)
      {  // we can check such things as a valid select at this point
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapNoWorksheet, ListWare.lwConNoWorksheet);
        return;
      }
      // Reading Selection or AutoFilter from Excel can throw; any exception in this block is
      // reported as a bad range.
      Range selection;
      try
      {
        selection = excelApp.Selection;
        // A sheet with an AutoFilter is refused outright, whatever is selected.
        if (inputSheet.AutoFilter != null)
        {  // check for filtered sheets
          ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapFilter, ListWare.lwConFilter);
          return;
        }
      }
      catch (Exception)
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRangeNonContiguous);
        return;
      }

      // True when a range was already chosen on an earlier click; it decides below whether to load
      // saved settings and guess names, or only adjust column positions.
      bool inputProcessed = inputRange != null;  // the first time this event is sent, we need to check for resumed processing

      //*** get the used range of the worksheet
      Range sheetUsedRange = inputSheet.UsedRange;
      //*** match the user selection that might contain unused areas with the actual used range
      Range usedRangeSelection = excelApp.Intersect (selection, sheetUsedRange);

      if (!ExcelDataStore.IsRangeContiguous (usedRangeSelection))
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapBadRange, ListWare.lwConBadRangeNonContiguous);
        return;
      }

      // A single-cell used selection skips the scan below, so it is never counted as empty at this
      // point.
      bool selectionIsEmpty = false;
      if (usedRangeSelection != null)
        if (usedRangeSelection.Rows.Count > 1 || usedRangeSelection.Columns.Count > 1)
        {
          // The header mode is guessed here only to know whether the first row is a heading, which
          // must not count as data in the emptiness test.
          ExcelDataStore.eFieldHeaderModes headerMode = persData.GuessFieldHeaderMode (excelApp, inputSheet, usedRangeSelection,
                                                                                       persData.InputFields,
                                                                                       ListWareSettings.Personator.FieldGuessRegexes,
                                                                                       ListWareSettings.Personator.RecentFieldNames);

          // The loops run from 1 to each dimension's length, so the array is read with 1-based
          // indices, as Excel range values are.
          object[,] values = ExcelDataStore.GetRangeValue (usedRangeSelection);
          selectionIsEmpty = true;
          // start on row two, because a possible heading row must be treated differently to the normal selection checks.
          // (does nothing if headerMode == ExcelDataStore.eFieldHeaderModes.None)
          for (int r = (headerMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow) ? 2 : 1; selectionIsEmpty && r <= values.GetLength (0); ++r)
            for (int c = 1; selectionIsEmpty && c <= values.GetLength (1); ++c)
              if (values[r, c] != null && values[r, c].ToString().Trim() != "")
                selectionIsEmpty = false;
        }

      // A selection with no overlap with the used range, or one holding only blanks or whitespace,
      // is refused.
      if (usedRangeSelection == null || selectionIsEmpty)
      {  // check for no range selected
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapNoDataSelected, ListWare.lwConNoDataSelected);
        return;
      }

      // Uses the raw selection, not the clipped one, so a single selected cell asks for
      // confirmation only while AskSingleSelection is on.
      if (selection.Rows.Count == 1 && selection.Columns.Count == 1 && ListWareSettings.AskSingleSelection)
      {
        // Inside this branch AskSingleSelection is true, so the "don't ask again" box always
        // starts unticked.
        bool userChoice = !ListWareSettings.AskSingleSelection;
        DialogResult choice = ExcelMessageBox.ShowYesNoDialog (ListWare.lwPluginName, ListWare.lwCapSingleCell, ListWare.lwConSingleCell, ListWare.lwVfySingleCell, ref userChoice);
        if (choice == DialogResult.No)
        {
          // The "don't ask again" choice is stored on either answer; No also abandons the
          // selection.
          ListWareSettings.AskSingleSelection = !userChoice;
          return;
        }
        else
          ListWareSettings.AskSingleSelection = !userChoice;
      }

      // A cap of 0 means no limit. Otherwise one extra row is allowed for a header; with a cap of
      // 1000, 1001 rows pass and 1002 are refused.
      if (ListWareSettings.PersonatorProcessingCap != 0 && usedRangeSelection.Rows.Count > ListWareSettings.PersonatorProcessingCap + 1) // we assume a header row so +1
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.lwCapTooManyRows,
                                                                string.Format (ListWare.lwConTooManyRows, ListWareSettings.PersonatorProcessingCap));
        return;
      }

      // Guess the header mode, to handle variable or partly missing headers
      persData.HeadingMode = persData.GuessFieldHeaderMode (excelApp, inputSheet, usedRangeSelection,
                                                            persData.InputFields,
                                                            ListWareSettings.Personator.FieldGuessRegexes,
                                                            ListWareSettings.Personator.RecentFieldNames);
      // resolve how to use unrecognized column names
      if (persData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation && ListWareSettings.AskUnrecognizedFields)
      {
        FieldNamingForm nameForm = new FieldNamingForm();
        nameForm.SetAlwaysUse (!ListWareSettings.AskUnrecognizedFields);  // apply the user's earlier "frequency" choice to the me
        nameForm.SetFieldHeaderMode (ListWareSettings.DefaultFieldHeaderMode);  // "default" mode for this frequency
        nameForm.SetWorksheetAndRange (inputSheet, usedRangeSelection);  // set the readonly info about this context
        // Cancel leaves the header mode as guessed and the earlier range untouched; the form is
        // disposed on both paths.
        if (nameForm.ShowDialog() == DialogResult.Cancel)
        {
          nameForm.Dispose();
          return;
        }
        // The chosen mode is used for this range and also becomes the new default for later
        // unrecognised ranges.
        persData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode = nameForm.GetFieldHeaderMode();
        ListWareSettings.AskUnrecognizedFields = !nameForm.GetAlwaysUse();  // negated double negative means +ve choice
        nameForm.Dispose();
        // Saved so the mode and "always use" choice carry over to later sessions.
        ListWareSettings.Save();
      }
      else if (persData.HeadingMode == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
        persData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;


      // The range is committed only here, after every check has passed.
      inputRange = usedRangeSelection;
      inputRangeColumns = usedRangeSelection.Columns.Count;

      //*** check for saved settings only when the user is selecting a new range
      bool loadedFromReport = false;
      // Saved settings are looked for only on the first range chosen and before the input tab has
      // been visited, so later changes do not overwrite edits the user has already made.
      if (!inputProcessed && !inputTabEntered)
        loadedFromReport = persData.LoadFromReport (inputBook, inputSheet);

      // because we now check the contents of the first row, we can't use the
      // function for the button clicks - as the second click always shows no changes
      // => use a warning popup
      if (!inputProcessed && !inputTabEntered && !loadedFromReport)
        persData.GuessFieldNames (inputSheet, inputRange, persData.HeadingMode);
      else if (persData.AdjustFieldPositions (excelApp, inputSheet, inputRange, persData.HeadingMode))
        ExcelMessageBox.ShowInformationDialog (ListWare.lwPluginName, ListWare.lwCapInputColumnsChanged, ListWare.lwConInputColumnsChanged);

      SetRangeInfoControls (stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, persData);
      // Settings loaded from a saved report must reach the option and output controls; options are
      // set first, then outputs.
      if (loadedFromReport)
      {
        // reinitialize independent control sections here. order may be of importance for dependent variable-cost functions so use the natural order
        tpOption_SetControlValues();
        tpOutput_SetControlValues();
      }
      //*** check that the new range doesn't include warnings
      if (!CheckRangeWarning (out string warning))
        SetWarningControls (pbRgError, stRgError, warning);
      else
        SetWarningControls (pbRgError, stRgError, "");

      //*** recalc the completion time and the credit cost
      UpdateCreditInformation();
    }

    /// <summary>
    /// Checks run in order: a pending special update blocks all progress, then a missing range,
    /// then a range that no longer exists.
    /// </summary>
    private void bnRgNext_Click (object sender, EventArgs e)
    {
      if (ListWareSettings.SpecialUpdatePending)
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.updtCapUpdateRequired, string.Format (ListWare.updtConUpdateRequired, ListWare.lwPluginName));
        return;
      }
      //*** if no range has been defined then display a message
      if (inputRange == null)
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.persCapErrorNoRange, ListWare.persConErrorNoRange);
        return;
      }
      //*** check that the range still exists, it may have been deleted since it was set
      if (!ExcelDataStore.IsRangeValid (inputRange))
      {
        ExcelMessageBox.ShowErrorDialog (ListWare.lwPluginName, ListWare.persCapErrorBadRange, ListWare.persConErrorBadRange);
        // A range deleted since it was set is cleared so the tab goes back to showing no range.
        ResetRange();
        return;
      }

      // Only a valid, current range lets the user move on to the options tab.
      tcPersonator.SelectedTab = tpOption;
    }

    private void bnRgHelp_Click (object sender, EventArgs e)
    {
      ExecuteLink (ListWare.urlPersonatorHelpRange);
    }

    #endregion

    #region supporting method

    /// <summary>
    /// Sets the controls in the range tab panel to their intial values.
    /// </summary>
    /// <param name="stWorkBook">The control to hold the name of the workbook in the range</param>
    /// <param name="stWorkSheet">The control to hold the name of the worksheet in the range</param>
    /// <param name="stRange">The control to hold the range</param>
    /// <param name="workBook">The object on which to find the workbook name</param>
    /// <param name="workSheet">The object on which to find the worksheet name</param>
    /// <param name="range">The object on which to find the range</param>
    /// <param name="data">The object on which to find the number of data rows</param>
    private void SetRangeInfoControls (Label stWorkBook, Label stWorkSheet, Label stRange,
                                        Workbook workBook, Worksheet workSheet, Range range, PersonatorData data)
    {
      // With no range, all three labels are cleared and the range label shows the "none" text.
      if (range != null)
      {
        // Workbook or sheet may be null even when a range exists, in which case its label shows
        // the "none" text.
        stWorkBook.Text = workBook != null ? workBook.Name : ListWare.lwCurrentRangeNone;
        stWorkSheet.Text = workSheet != null ? workSheet.Name : ListWare.lwCurrentRangeNone;
        // Start and end cells come from the range's top-left corner and size, with each column
        // reduced by one before CellString. For a range at row 2, column 1 spanning 10 rows and 3
        // columns, the calls get (2, 0) and (11, 2). The third value is the processing row count
        // from persData.
        stRange.Text = string.Format (ListWare.lwCurrentRangeFormat,
                                      ExcelDataStore.CellString (range.Row, range.Column - 1),
                                      ExcelDataStore.CellString (range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2),
                                      data.ProcessingRows (inputRange));
      }
      else
      {
        stWorkBook.Text = "";
        stWorkSheet.Text = "";
        stRange.Text = ListWare.lwCurrentRangeNone;
      }
    }

    #endregion
  }
}
