/*
 * Drives the option tab, where checkboxes select the Personator operations and the credit display
 * follows the choice. The checkboxes and persData.ProcessingMode are kept in step both ways:
 * tpOption_SetControlValues copies the flags into the boxes, and cbOptOperation_CheckChanged
 * rebuilds the flags from the boxes. That handler is guarded by cbOptOperation_Checking, so its
 * own programmatic checkbox changes do not recurse. Balance links route to purchase pages or
 * settings, Refresh is rate-limited, and Next stores the chosen mode before moving to the input
 * tab. ResetRange here is also called from the input tab.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using static PelveNex.QueryCustomerInfo;
using PelveNex.Resources;
using _Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace PelveNex
{
 public partial class PersonatorTaskPane : ExcelTaskPane
 {
  #region Check Range

  /// <summary>
  /// Returns true when the current selection matches the stored input range. It returns false, with
  /// a message, for a multi-cell selection on another sheet, or for one whose intersection with the
  /// input sheet's used range differs in start row, start column, row count or column count. For
  /// example, with input B2:D10 and used range A1:D10, selecting B2:D20 intersects to B2:D10 and
  /// passes. A single cell never warns, and a selection that cannot be read as a Range returns
  /// false without a message.
  /// </summary>
  private bool CheckRangeWarning(out string message)
  {
   bool warning = false;
   message = "";

   // Check that the activesheet is valid
   if (excelApp.ActiveSheet as Worksheet != null && inputSheet != null && inputRange != null)
   {
    // Check that there is a selection on a valid sheet
    Range selectedRange;
    try { selectedRange = (Range)excelApp.Selection; }
    catch { return false; }

    // Check for worksheet differences
    if ((excelApp.ActiveSheet as Worksheet) != inputSheet)
     if (selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1) warning = true;

    // Check for range differences
    if (!warning && selectedRange != null)
     if (selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1)
     {
      Range unionRange = excelApp.Intersect(selectedRange, inputSheet.UsedRange);
      if (unionRange != null)
       if (unionRange.Row != inputRange.Row || unionRange.Rows.Count != inputRange.Rows.Count
        || unionRange.Column != inputRange.Column || unionRange.Columns.Count != inputRange.Columns.Count)
        warning = true;
     }
   }

   if (warning) message = ListWare.persNtyWarningDifferentRange;
   return !warning;
  }

  /// <summary>
  /// Clears the stored workbook, sheet and range and the input-tab flag, then refreshes the range
  /// labels from the cleared values.
  /// </summary>
  private void ResetRange()
  {
   inputBook = null;
   inputSheet = null;
   inputRange = null;

   inputTabEntered = false;

   SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, persData);
  }

  #endregion

  #region Event Handlers for TabOption

  private void tpOption_InitializeControls()
  {
   // Deal with a vertical scroll bar appearing
   pnOptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth,
    ARBITRARY_VERTICAL_PADDING);

   tpOption_SetControlValues();
   Utility.SetLinkArea(llOpCreditApproximation);
  }

  private void tpOption_SetControlValues()
  {
   // The guard flag stops cbOptOperation_CheckChanged from rebuilding ProcessingMode while each
   // box is set from it. The final call runs the handler once unguarded, which forces Check on,
   // rebuilds the flags and refreshes the credit information.
   cbOptOperation_Checking = true;

   cbOptCheck.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USCheck) != 0);
   cbOptVerify.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USVerify) != 0);

   cbOptMove.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USMove) != 0);

   cbOptAppendName.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendName) != 0);
   cbOptAppendAddress.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendAddress) != 0);
   cbOptAppendPhone.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendPhone) != 0);
   cbOptAppendEmail.Checked = ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendEmail) != 0);

   cbOptOperation_Checking = false;
   cbOptOperation_CheckChanged(null, null); // Init credit information
  }

  private void tpOption_Enter(object sender, EventArgs e)
  {
   Text = ListWare.persCapTpOption;

   if (!ExcelDataStore.IsRangeValid(inputRange))
   {
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorBadRange,
     ListWare.persConErrorBadRange);
    ResetRange();
    tcPersonator.SelectedTab = tpRange;
   }

   // The refresh animation timer is started on entering this tab and stopped in tpOption_Leave.
   tiRefreshAnimation.Start();
  }

  private void tpOption_Leave(object sender, EventArgs e) { tiRefreshAnimation.Stop(); }

  #endregion

  #region Event Handlers for TabOption Controls

  private void cbOptOperation_CheckChanged(object sender, EventArgs e)
  {
   // Insure all operations have a bit set. Do not produce warning messages, yet.
   if (!cbOptOperation_Checking)
   {
    // Set before touching any checkbox, so the CheckedChanged events raised below return through
    // the guarded branch.
    cbOptOperation_Checking = true;

    // Check is now compulsory for all operations
    cbOptCheck.Checked = true;

    // Regenerate the processing flags based not checkbox values, preserving demographic flags
    persData.ProcessingMode = persData.ProcessingMode & TokenServer.eProcessingModes.USDemographicGender;

    // Only the USDemographicGender bits survive from the previous mode; every operation bit is
    // rebuilt from its checkbox.
    persData.ProcessingMode  |= (cbOptCheck.Checked ? TokenServer.eProcessingModes.USCheck : 0);
    persData.ProcessingMode  |= (cbOptVerify.Checked ? TokenServer.eProcessingModes.USVerify : 0);

    persData.ProcessingMode  |= (cbOptMove.Checked ? TokenServer.eProcessingModes.USMove : 0);

    persData.ProcessingMode  |= (cbOptAppendName.Checked ? TokenServer.eProcessingModes.USAppendName : 0);
    persData.ProcessingMode  |= (cbOptAppendAddress.Checked ? TokenServer.eProcessingModes.USAppendAddress : 0);
    persData.ProcessingMode  |= (cbOptAppendPhone.Checked ? TokenServer.eProcessingModes.USAppendPhone : 0);
    persData.ProcessingMode  |= (cbOptAppendEmail.Checked ? TokenServer.eProcessingModes.USAppendEmail : 0);

    // Move or any append option needs both Check and Verify. For example, Move checked with Verify
    // unchecked shows the dialog and sets both flags and both boxes.
    if ((persData.ProcessingMode & (TokenServer.eProcessingModes.USMove | TokenServer.eProcessingModes.USAppendName
     | TokenServer.eProcessingModes.USAppendAddress | TokenServer.eProcessingModes.USAppendPhone
     | TokenServer.eProcessingModes.USAppendEmail)) != 0)
     if ((persData.ProcessingMode & TokenServer.eProcessingModes.USCheck) == 0 ||
      (persData.ProcessingMode & TokenServer.eProcessingModes.USVerify) == 0)
     {
      ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.persCapCheckVerifyAdded,
       ListWare.persConCheckVerifyAdded);

      persData.ProcessingMode |= (TokenServer.eProcessingModes.USCheck | TokenServer.eProcessingModes.USVerify);
      cbOptCheck.Checked = true;
      cbOptVerify.Checked = true;
     }

    cbOptOperation_Checking = false;
   }

   // Check for error conditions
   if (!MinimalOperationsSelected())
    SetErrorControls(pbOptError, stOptError, ListWare.persNtyErrorNoOperation);
   else SetErrorControls(pbOptError, stOptError, "");

   // Runs even when the guard skipped the rebuild, so the error strip and credit estimate follow
   // every checkbox event.
   UpdateCreditInformation();
  }

  private void llOpCreditApproximation_LinkClicked(object sender,
                                                   LinkLabelLinkClickedEventArgs e)
  {
   ExecuteLink(ListWare.urlCreditSystem);
  }

  private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
   // With NoBalance, a query response and a valid range, the purchase link carries the customer id
   // and product ids. When credits are too few it also carries Q as the shortfall: an estimate of
   // 5000 with 1200 credits gives Q=3800.
   if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance
    && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
   {
    long estimatedTokenLimit, proposedTokenLimit;
    TokenServer.EstimateCreditUsage(persData.ProcessingMode, queryResponse, persData.ProcessingRows(inputRange),
     out estimatedTokenLimit, out proposedTokenLimit);


    if (queryResponse.TotalCredits < estimatedTokenLimit) // more to buy
     ExecuteLink(ListWare.urlBuyRecords + "?" + "ID=" + queryResponse.CustomerId + "&" + "P="
      + TokenServer.ProcessingModeToProductIds(persData.ProcessingMode)
      + "&" + "Q=" + (estimatedTokenLimit - queryResponse.TotalCredits));
    else // no more than enough
     ExecuteLink(ListWare.urlBuyRecords + "?" + "ID=" + queryResponse.CustomerId + "&" + "P="
      + TokenServer.ProcessingModeToProductIds(persData.ProcessingMode));
   }
   else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
    ExecuteLink(ListWare.urlBuyRecords); // recipient is not logged in
   else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks)
    && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicenseNumber
    || (eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense))
    addInModule.ShowSettingsTaskPane();
   else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
    ExecuteLink(ListWare.urlNewUser);
  }

  #endregion

  #region Other TabOption Controls

  /// <summary>
  /// Ignored unless more than REFRESH_BUTTON_LIMIT seconds have passed since the last accepted
  /// click. The result is reset to Unknown and shown before the license refresh, and only accepted
  /// clicks move lastRefreshClick.
  /// </summary>
  private void bnOptRefresh_Click(object sender, EventArgs e)
  {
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
   tcPersonator.SelectedTab = tpRange;
  }

  private void bnOptNext_Click(object sender, EventArgs e)
  {
   if (!MinimalOperationsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOperation,
     ListWare.persConErrorNoOperation);
   else
   {
    // The chosen mode is recorded only when at least one operation is selected.
    persData.UpdateLastProcessingMode(persData.ProcessingMode);

    tcPersonator.SelectedTab = tpInput;
   }
  }

  private void bnOptHelp_Click(object sender, EventArgs e)
  {
   ExecuteLink(ListWare.urlPersonatorHelpOption);
  }

  #endregion

  #region Other Private Function Declarations

  private bool MinimalOperationsSelected()
  {
   return (cbOptCheck.Checked == true || cbOptVerify.Checked == true || cbOptMove.Checked == true
    || cbOptAppendName.Checked == true || cbOptAppendAddress.Checked == true || cbOptAppendPhone.Checked == true
    || cbOptAppendEmail.Checked == true);
  }

  #endregion
 }
}
