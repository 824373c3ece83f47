/*
 * Drives the Range, Option and Input tabs of a wizard-style Excel task pane that gathers what a
 * verification run needs. The Range tab reduces the current selection to the part inside the
 * sheet's used range and checks that part. It then fixes how headings are found and stores the
 * result in inputBook, inputSheet and inputRange. The Option tab mirrors and saves the processing
 * mode and the country and script choices in gvData, and the Input tab maps columns to address
 * fields. Every later tab checks inputRange again on entry and calls ResetRange to send the user
 * back to the Range tab when it is no longer valid. Moving forward always goes Range, Option,
 * Input, then Output.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Policy;
using Excel = Microsoft.Office.Interop.Excel;

namespace PelveNex
{
    //==========================================================================================
    //==========================================================================================

    public partial class GlobalVerifyTaskPane : QuadeVik.ExcelTaskPane
    {
        //==========================================================================================

        #region RANGE INPUT TAB CONTROL EVENT HANDLERS
        
        private void bnRgRange_Click(object sender, System.EventArgs e)
        {
            //Get the current workbook/sheet/range settings.

            inputBook = excelApp.ActiveWorkbook;
            // Both fields are set before any check below, so a rejected selection still leaves
            // them pointing at the active workbook and sheet while inputRange keeps its earlier
            // value.
            inputSheet = (Excel.Worksheet) excelApp.ActiveSheet;

            // With no worksheet active, the handler stops here and inputRange and the tab controls
            // are left unchanged.
            if (inputSheet == null)
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapNoWorksheet,
                    PelveNex.Resources.ListWare.lwConNoWorksheet);
                return;
            }

            Excel.Range selectedRange;

            // The cast is inside the try because Selection returns an object that need not be a
            // cell range, for example when a shape is selected; any failure here, including
            // reading AutoFilter, ends in the bad-range dialog.
            try
            {
                selectedRange = (Excel.Range) excelApp.Selection;

                // A sheet that has an AutoFilter is refused as a whole, whatever cells are
                // selected.
                if (inputSheet.AutoFilter != null)
                {
                    QuadeVik.ExcelMessageBox.ShowErrorDialog(
                        PelveNex.Resources.ListWare.lwPluginName,
                        PelveNex.Resources.ListWare.lwCapFilter,
                        PelveNex.Resources.ListWare.lwConFilter);
                    return;
                }
            }
            catch
            { 
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapBadRange,
                    PelveNex.Resources.ListWare.lwConBadRange);
                return;
            }

            // This is captured before inputRange is overwritten further down, because it later
            // decides between loading a saved report or guessing field names on one side and
            // adjusting existing field positions on the other.
            bool priorRangeSelected = ( inputRange != null );

            // Intersecting with the used range trims whole-column or whole-sheet selections to
            // cells that can hold data: selecting column A when data fills A1:C50 gives A1:A50,
            // and a selection entirely outside the used range gives null.
            Excel.Range usedRange = inputSheet.UsedRange;
            Excel.Range validRange = excelApp.Intersect(selectedRange, usedRange);

            // Multi-area selections are refused here, before the empty-data check, so the user
            // gets the more specific non-contiguous message.
            if (!QuadeVik.ExcelDataStore.IsRangeContiguous(validRange))
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapBadRange,
                    PelveNex.Resources.ListWare.lwConBadRangeNonContiguous);
                return;
            }

            //Reject a selection that holds no data.

            bool rangeIsNull = false;

            // Only multi-cell ranges are scanned; a single cell skips the scan, so rangeIsNull
            // stays false and a blank single cell is not rejected here.
            if (validRange != null)
            {
                if (validRange.Rows.Count > 1 || validRange.Columns.Count > 1)
                {
                    // The heading mode is guessed first so that a heading row can be left out of
                    // the emptiness scan; otherwise a sheet with headings and no data would count
                    // as filled.
                    QuadeVik.ExcelDataStore.eFieldHeaderModes previewHeaderMode = gvData.GuessFieldHeaderMode(
                        excelApp, inputSheet, validRange, gvData.InputFields,
                        ListWareSettings.GlobalVerify.FieldGuessRegexes,
                        ListWareSettings.GlobalVerify.RecentFieldNames);

                    // The loops below index this array from 1 up to GetLength inclusive, so they
                    // treat it as 1-based in both dimensions.
                    object[,] previewValues = QuadeVik.ExcelDataStore.GetRangeValue(validRange);

                    // The range is assumed empty until some cell proves otherwise; each loop
                    // condition also tests this flag, so scanning stops at the first non-blank
                    // cell.
                    rangeIsNull = true;

                    // Scanning starts at row 2 when the first row is taken as headings: for A1:C3
                    // with names in row 1 and blank rows 2 and 3, no cell clears the flag and the
                    // no-data dialog follows.
                    for (int previewRow = (previewHeaderMode==QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRangeRow ? 2 : 1);
                            rangeIsNull && previewRow <= previewValues.GetLength(0);
                            ++previewRow)
                    {
                        for (int previewColumn = 1;
                                rangeIsNull && previewColumn <= previewValues.GetLength(1);
                                ++previewColumn)
                        {
                            // A cell counts as data only if it is non-null and its text is not
                            // empty after trimming, so cells that hold only spaces count as blank.
                            if (previewValues[previewRow, previewColumn] != null &&
                                    previewValues[previewRow, previewColumn].ToString().Trim() != "")
                            {
                                rangeIsNull = false;
                            }
                        }
                    }
                }
            }

            // A null validRange means the selection did not touch the used range at all.
            if (validRange == null || rangeIsNull)
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapNoDataSelected,
                    PelveNex.Resources.ListWare.lwConNoDataSelected);
                return;
            }

            // This tests the raw selection, not the trimmed range, and the question is asked only
            // while the AskSingleSelection setting is on.
            if (selectedRange.Rows.Count == 1 && selectedRange.Columns.Count == 1 && ListWareSettings.AskSingleSelection)
            {
                // Inside this branch AskSingleSelection is true, so the checkbox always starts
                // unticked.
                bool dontAskAgain = ! ListWareSettings.AskSingleSelection;

                // The checkbox result is stored whether the user answers Yes or No; on No the
                // selection is dropped.
                DialogResult response = QuadeVik.ExcelMessageBox.ShowYesNoDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapSingleCell,
                    PelveNex.Resources.ListWare.lwConSingleCell,
                    PelveNex.Resources.ListWare.lwVfySingleCell,
                    ref dontAskAgain);

                if (response == System.Windows.Forms.DialogResult.No)
                {
                    ListWareSettings.AskSingleSelection = ! dontAskAgain;
                    return;
                }

                ListWareSettings.AskSingleSelection = ! dontAskAgain;
            }

            // A cap of zero means no limit. The extra row allows for a heading row: with a cap of
            // 1000, a 1001-row range passes and a 1002-row range is refused, whether or not row 1
            // really holds headings.
            if (ListWareSettings.GlobalVerifyProcessingCap != 0 &&
                    validRange.Rows.Count > ListWareSettings.GlobalVerifyProcessingCap + 1)
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapTooManyRows,
                    string.Format(PelveNex.Resources.ListWare.lwConTooManyRows,
                        ListWareSettings.GlobalVerifyProcessingCap));
                return;
            }

            //Modify the valid range so that row 1 contains field headings, if necessary/possible.

            gvData.HeadingMode = gvData.GuessFieldHeaderMode(
                excelApp, inputSheet, validRange, gvData.InputFields,
                ListWareSettings.GlobalVerify.FieldGuessRegexes,
                ListWareSettings.GlobalVerify.RecentFieldNames);

            //Prompt the user to name the fields if no headers were recognized.

            if ((gvData.HeadingMode == QuadeVik.ExcelDataStore.eFieldHeaderModes.ExcelNotation) &&
                    ListWareSettings.AskUnrecognizedFields)
            {
                // Reaching here means the guess found no recognizable headings and the user still
                // wants to be asked, so the form lets them pick a heading mode and optionally stop
                // being asked.
                FieldNamingForm fieldNamingForm;

                fieldNamingForm = new FieldNamingForm();

                // In this branch AskUnrecognizedFields is true, so the always-use option starts
                // unchecked; the form opens on the saved default mode.
                fieldNamingForm.SetAlwaysUse( ! ListWareSettings.AskUnrecognizedFields );
                fieldNamingForm.SetFieldHeaderMode( ListWareSettings.DefaultFieldHeaderMode );
                fieldNamingForm.SetWorksheetAndRange( inputSheet, validRange );

                // Cancel drops the whole selection before inputRange is replaced; the form is
                // disposed on both paths.
                if (fieldNamingForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    fieldNamingForm.Dispose();
                    return;
                }

                // The chosen mode becomes both the mode for this range and the new default, and
                // the settings are saved so the choice lasts beyond this session.
                gvData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode =
                    fieldNamingForm.GetFieldHeaderMode();
                ListWareSettings.AskUnrecognizedFields = ! fieldNamingForm.GetAlwaysUse();
                fieldNamingForm.Dispose();
                ListWareSettings.Save();
            }
            else
            if (gvData.HeadingMode == QuadeVik.ExcelDataStore.eFieldHeaderModes.ExcelNotation)
            {
                // With prompting turned off, unrecognized headings fall back to the saved default
                // mode and no dialog appears.
                gvData.HeadingMode = ListWareSettings.DefaultFieldHeaderMode;
            }

            //Set the working range and related properties.

            inputRange = validRange;
            // The column count is recorded together with the range at the moment the range is
            // accepted.
            inputRangeColumns = validRange.Columns.Count;

            //Load saved report settings for a newly selected range, otherwise guess or adjust
            //the field positions.

            bool reportLoaded = false;

            // A saved report is looked for only on a first selection and only before the Input tab
            // has been visited, so later reselections never overwrite field choices the user has
            // made.
            if (!priorRangeSelected && !inputTabEntered)
            {
                reportLoaded = gvData.LoadFromReport(inputBook, inputSheet);
            }

            // Field names are guessed from scratch only when this is a first selection and no
            // report was found. In every other case, including right after a report loads, the
            // stored field positions are adjusted to the new range, and the user is told when that
            // changed any input columns.
            if (!priorRangeSelected && !inputTabEntered && ! reportLoaded)
            {
                gvData.GuessFieldNames(inputSheet, inputRange, gvData.HeadingMode);
            }
            else
            if (gvData.AdjustFieldPositions(excelApp, inputSheet, inputRange, gvData.HeadingMode))
            {
                QuadeVik.ExcelMessageBox.ShowInformationDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.lwCapInputColumnsChanged,
                    PelveNex.Resources.ListWare.lwConInputColumnsChanged);
            }

            // The labels always describe the range just accepted.
            SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, gvData);

            // A loaded report replaces settings in gvData, so the Option and Output tab controls
            // are refreshed to show them.
            if (reportLoaded)
            {
                tpOption_SetControlValues();
                tpOutput_SetControlValues();
            }

            //Warn the user if a different range was chosen than that currently being worked.
        
            string message;

            // An empty message clears any warning left from an earlier selection.
            if ( ! CheckRangeWarning(out message) )
            {
                SetWarningControls(pbRgError, stRgError, message);
            }
            else
            {
                SetWarningControls(pbRgError, stRgError, "");
            }

            //Update the token server balance.

            UpdateCreditInformation();
        }

        /// <summary>
        /// Moving on from the Range tab is blocked by a pending required update, by a missing
        /// range, or by a stored range that is no longer valid; the last case also clears the
        /// stored range and its labels.
        /// </summary>
        private void bnRgNext_Click(object sender, System.EventArgs e)
        {
            if (ListWareSettings.SpecialUpdatePending)
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.updtCapUpdateRequired,
                    string.Format(PelveNex.Resources.ListWare.updtConUpdateRequired,
                        PelveNex.Resources.ListWare.lwPluginName));
                return;
            }

            if (inputRange == null)
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorNoRange,
                    PelveNex.Resources.ListWare.gvConErrorNoRange);
                return;
            }

            if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorBadRange,
                    PelveNex.Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                return;
            }

            tcGlobalVerify.SelectedTab = tpOption;
        }

        private void bnRgHelp_Click(object sender, System.EventArgs e)
        {
            ExecuteLink( PelveNex.Resources.ListWare.urlGlobalVerifyHelpRange );
        }

        /// <summary>
        /// Fills the three labels describing a range. For a null range the workbook and sheet
        /// labels are blanked and the range label shows the resource text for no range. The row
        /// count shown comes from gvData using the field inputRange, not the range parameter.
        /// </summary>
        private void SetRangeInfoControls(Label stWorkBook, Label stWorkSheet, Label stRange,
                Excel.Workbook workBook, Excel.Worksheet workSheet, Excel.Range range, GlobalVerifyData data)
        {
            if (range != null)
            {
                stWorkBook.Text = workBook != null ? workBook.Name :
                    PelveNex.Resources.ListWare.lwCurrentRangeNone;
                stWorkSheet.Text = workSheet != null ? workSheet.Name :
                    PelveNex.Resources.ListWare.lwCurrentRangeNone;
                // Both corner cells are passed with the column minus one and the row unchanged:
                // for B2:D10 the calls are CellString(2, 1) and CellString(10, 3), the
                // bottom-right corner being Row + Rows.Count - 1 and Column + Columns.Count - 2.
                stRange.Text = string.Format(PelveNex.Resources.ListWare.lwCurrentRangeFormat,
                    QuadeVik.ExcelDataStore.CellString( range.Row, range.Column-1 ),
                    QuadeVik.ExcelDataStore.CellString( 
                        range.Row + range.Rows.Count - 1, range.Column + range.Columns.Count - 2 ),
                    data.ProcessingRows(inputRange) );
            }
            else
            {
                stWorkBook.Text = "";
                stWorkSheet.Text = "";
                stRange.Text = PelveNex.Resources.ListWare.lwCurrentRangeNone;
            }
        }

        /// <summary>
        /// Returns true when no warning is needed, and otherwise sets message to the
        /// different-range warning. It only judges multi-cell selections when a worksheet is active
        /// and a sheet and range are already stored, so a single-cell selection never causes a
        /// warning.
        /// </summary>
        private bool CheckRangeWarning(out string message)
        {
            bool mismatchedWorkbooks = false;

            message = "";

            if (excelApp.ActiveSheet as Excel.Worksheet != null && inputSheet != null && inputRange != null)
            {
                Excel.Range selectedRange;

                try
                {
                    // When Selection is not a cell range, the method returns false but leaves
                    // message empty, so callers show nothing, the same as clearing the warning.
                    selectedRange = (Excel.Range) excelApp.Selection;
                }
                catch
                {
                    return false;
                }

                // A multi-cell selection on any sheet other than the stored one counts as a
                // mismatch at once, without comparing cells.
                if (excelApp.ActiveSheet as Excel.Worksheet != inputSheet)
                {
                    if (selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1)
                    {
                        mismatchedWorkbooks = true;
                    }
                }

                if (!mismatchedWorkbooks && selectedRange != null)
                {
                    if (selectedRange.Rows.Count > 1 || selectedRange.Columns.Count > 1)
                    {
                        // On the stored sheet the selection is trimmed to the used range first, in
                        // the same way as a new selection: with A1:D100 stored, selecting A1:D50
                        // gives a different row count and so a warning, while selecting all of
                        // columns A through D trims back to A1:D100 and gives none.
                        Excel.Range intersectRange = excelApp.Intersect(selectedRange, inputSheet.UsedRange);

                        if (intersectRange != null)
                        {
                            if (intersectRange.Row != inputRange.Row ||
                                    intersectRange.Rows.Count != inputRange.Rows.Count ||
                                    intersectRange.Column != inputRange.Column ||
                                    intersectRange.Columns.Count != inputRange.Columns.Count)
                            {
                                mismatchedWorkbooks = true;
                            }
                        }
                    }
                }
            }
            
            if (mismatchedWorkbooks)
            {
                message = PelveNex.Resources.ListWare.gvNtyWarningDifferentRange;
            }

            return ! mismatchedWorkbooks;
        }

        /// <summary>
        /// Clears the stored workbook, sheet and range, and also inputTabEntered, so the next
        /// selection is treated as a first one again and may load a saved report or guess field
        /// names. gvData and inputRangeColumns are not touched.
        /// </summary>
        private void ResetRange()
        {
            inputBook = null;
            inputSheet = null;
            inputRange = null;
            inputTabEntered = false;

            SetRangeInfoControls(stRgWorkbook2, stRgWorksheet2, stRgRange2, inputBook, inputSheet, inputRange, gvData);
        }

        #endregion

        //==========================================================================================

        #region OPTION TAB CONTROL EVENT HANDLERS

        private void tpOption_InitializeControls()
        {
            // The right padding leaves room for a vertical scroll bar so text does not run under
            // it.
            pnOptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // The combo boxes are filled from resource entries whose keys start with the given
            // prefix, one item per enum value. This must happen before tpOption_SetControlValues,
            // which selects items by searching these lists.
            QuadeVik.ExcelTaskPane.PopulateComboBoxFromResource<GlobalVerifyData.eCountries>(
                cbOptCountryOfOrigin, typeof(PelveNex.Resources.ListWare), "ctry");
            QuadeVik.ExcelTaskPane.PopulateComboBoxFromResource<GlobalVerifyData.eOutputScriptTypes>(
                cbOptOutputScript, typeof(PelveNex.Resources.ListWare), "gvOutputScript");
            QuadeVik.ExcelTaskPane.PopulateComboBoxFromResource<GlobalVerifyData.eCountries>(
                cbOptDefaultCountry, typeof(PelveNex.Resources.ListWare), "ctry");

            tpOption_SetControlValues();
            Utility.SetLinkArea(llOpCreditApproximation);
        }

        /// <summary>
        /// Copies gvData into the Option tab controls; it is called at start-up and again after a
        /// saved report loads.
        /// </summary>
        private void tpOption_SetControlValues()
        {
            // The flag is set around the programmatic Checked change so the change handler does
            // not rebuild the processing mode from the checkbox while it is being loaded.
            cbOptOperation_Checking = true;

            cbOptCheck.Checked = (gvData.ProcessingMode & (TokenServer.eProcessingModes.IntCheck)) != 0;

            cbOptOperation_Checking = false;

            // A negative index, meaning the stored value is not in the list, falls back to the
            // first entry, so each combo always has an item selected.
            cbOptCountryOfOrigin.SelectedIndex = Math.Max(0, QuadeVik.TagItem<GlobalVerifyData.eCountries>.IndexOf(
                cbOptCountryOfOrigin.Items, gvData.CountryOfOrigin));
            cbOptOutputScript.SelectedIndex = Math.Max(0, QuadeVik.TagItem<GlobalVerifyData.eOutputScriptTypes>.IndexOf(
                cbOptOutputScript.Items, gvData.OutputScript));
            cbOptDefaultCountry.SelectedIndex = Math.Max(0, QuadeVik.TagItem<GlobalVerifyData.eCountries>.IndexOf(
                cbOptDefaultCountry.Items, gvData.DefaultCountry));
        }

        /// <summary>
        /// Entering the tab checks the stored range again because the workbook may have changed
        /// since it was chosen; an invalid range clears the stored state and switches back to the
        /// Range tab.
        /// </summary>
        private void tpOption_Enter(object sender, System.EventArgs e)
        {
            Text = PelveNex.Resources.ListWare.gvCapTpOption;

            if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorBadRange,
                    PelveNex.Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                tcGlobalVerify.SelectedTab = tpRange;
            }

            // The refresh animation timer runs only while this tab is active; the Leave handler
            // stops it.
            tiRefreshAnimation.Start();
        }

        private void tpOption_Leave(object sender, System.EventArgs e)
        {
            tiRefreshAnimation.Stop();
        }

        /// <summary>
        /// Any user change forces the single operation checkbox back on, so it cannot be cleared,
        /// and rebuilds ProcessingMode from None. Setting Checked raises this handler again; that
        /// nested call skips the guarded block but still updates the error text and credit
        /// information.
        /// </summary>
        private void cbOptOperation_CheckChanged(object sender, System.EventArgs e)
        {
            if (!cbOptOperation_Checking)
            {
                cbOptOperation_Checking = true;

                cbOptCheck.Checked = true;

                gvData.ProcessingMode = TokenServer.eProcessingModes.None;
                gvData.ProcessingMode |= 
                    (cbOptCheck.Checked ? TokenServer.eProcessingModes.IntCheck : 0);
                
                cbOptOperation_Checking = false;
            }

            // With the box forced on this normally clears the error, but the check is kept so the
            // error text follows whatever MinimalOperationsSelected reports.
            if (!MinimalOperationsSelected())
            {
                SetErrorControls(pbOptError, stOptError, PelveNex.Resources.ListWare.gvNtyErrorNoOperation);
            }
            else
            {
                SetErrorControls(pbOptError, stOptError, "");
            }

            //Update the token server balance.

            UpdateCreditInformation();
        }

        private void llOpCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExecuteLink( PelveNex.Resources.ListWare.urlCreditSystem );
        }

        /// <summary>
        /// Dispatches on the enum stored in the clicked link's data. NoBalance opens the purchase
        /// page, NoLicense and InvalidLicense open the settings pane, NotSignedUp opens the sign-up
        /// page, and any other value does nothing.
        /// </summary>
        private void llOptCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance &&
                    queryResponse != null && QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
            {
                // These hold the estimated credit use for the current mode and row count.
                long expectedVerifications;
                long correspondingVerifications;

                TokenServer.EstimateCreditUsage(gvData.ProcessingMode, queryResponse,
                    gvData.ProcessingRows(inputRange), out expectedVerifications, out correspondingVerifications);

                // When the balance falls short, the purchase link also carries the shortfall as Q:
                // an estimate of 1500 against 1000 credits gives Q=500. Otherwise only the
                // customer ID and product IDs are passed.
                if (queryResponse.TotalCredits < expectedVerifications)
                {
                    ExecuteLink( string.Format(@"{0}?ID={1}&P={2}&Q={3}",
                        PelveNex.Resources.ListWare.urlBuyRecords,
                        queryResponse.CustomerId,
                        TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode),
                        expectedVerifications - queryResponse.TotalCredits) );
                }
                else
                {
                    ExecuteLink( string.Format(@"{0}?ID={1}&P={2}",
                        PelveNex.Resources.ListWare.urlBuyRecords,
                        queryResponse.CustomerId,
                        TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode)) );
                }
            }
            else
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink( PelveNex.Resources.ListWare.urlBuyRecords );
            }
            else
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) &&
                    ((eBalanceLinks) e.Link.LinkData == eBalanceLinks.NoLicense ||
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.InvalidLicense))
            {
                addInModule.ShowSettingsTaskPane();
            }
            else
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) &&
                    (eBalanceLinks) e.Link.LinkData == eBalanceLinks.NotSignedUp)
            {
                ExecuteLink( PelveNex.Resources.ListWare.urlNewUser );
            }
        }

        /// <summary>
        /// Clicks within REFRESH_BUTTON_LIMIT seconds of the last accepted refresh are ignored. The
        /// previous server result is marked unknown before credit information is updated, and the
        /// timestamp is taken after both updates, so the wait counts from when the refresh
        /// finished.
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

        private void bnOptPrevious_Click(object sender, System.EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpRange;
        }

        /// <summary>
        /// Combo choices are copied into gvData only here, when the user moves on, and not as they
        /// change. They must be stored before UpdateLastProcessingSettings, which is passed the
        /// values just stored.
        /// </summary>
        private void bnOptNext_Click(object sender, System.EventArgs e)
        {
            if (!MinimalOperationsSelected())
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorNoOperation,
                    PelveNex.Resources.ListWare.gvConErrorNoOperation);
                return;
            }

            // The casts rely on each combo holding TagItem entries with one selected, which
            // tpOption_InitializeControls and tpOption_SetControlValues arrange.
            gvData.CountryOfOrigin = ((QuadeVik.TagItem<GlobalVerifyData.eCountries>)
                cbOptCountryOfOrigin.SelectedItem).Value();
            
            gvData.OutputScript = ((QuadeVik.TagItem<GlobalVerifyData.eOutputScriptTypes>)
                cbOptOutputScript.SelectedItem).Value();

            gvData.DefaultCountry =  ((QuadeVik.TagItem<GlobalVerifyData.eCountries>)
                cbOptDefaultCountry.SelectedItem).Value();

            gvData.UpdateLastProcessingMode(gvData.ProcessingMode);

            gvData.UpdateLastProcessingSettings(gvData.OutputScript, gvData.CountryOfOrigin, gvData.DefaultCountry);

            tcGlobalVerify.SelectedTab = tpInput;
        }

        private void bnOptHelp_Click(object sender, System.EventArgs e)
        {
            ExecuteLink( PelveNex.Resources.ListWare.urlGlobalVerifyHelpOption );
        }

        /// <summary>
        /// Only one operation exists, so this is true exactly when its checkbox is ticked.
        /// </summary>
        private bool MinimalOperationsSelected()
        {
            return (cbOptCheck.Checked);
        }
        
        #endregion

        //==========================================================================================

        #region INPUT TAB CONTROL EVENT HANDLERS

        private void tpInput_InitializeControls()
        {
            // The same scroll-bar allowance as on the Option tab.
            pnInText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
        }

        /// <summary>
        /// Entering the tab checks the range again, like the Option tab, but returns after
        /// switching back so the combo boxes are never filled from a cleared range.
        /// </summary>
        private void tpInput_Enter(object sender, System.EventArgs e)
        {
            Text = PelveNex.Resources.ListWare.gvCapTpInput;

            if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorBadRange,
                    PelveNex.Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                tcGlobalVerify.SelectedTab = tpRange;
                return;
            }

            // Once set, later reselections on the Range tab adjust field positions instead of
            // loading a report or guessing names.
            inputTabEntered = true;
            
            //Populate the combo box fields.

            PopulateInputComboboxes();

            //Run change methods if necessary.

            cbInField_SelectedIndexChanged(null, null);
        }

        private void tpInput_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows only the first problem found, in order: missing input fields, then missing
        /// country, then duplicate fields. Duplicates produce a warning rather than an error and do
        /// not block the Next button.
        /// </summary>
        private void cbInField_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!MinimalInputFieldsSelected())
            {
                SetErrorControls(pbInError, stInError, PelveNex.Resources.ListWare.gvNtyErrorNoInput);
                return;
            }

            if (!MinimalCountryFieldsSelected())
            {
                SetErrorControls(pbInError, stInError, PelveNex.Resources.ListWare.gvNtyErrorNoCountry);
                return;
            }

            if (!UniqueInputFieldsSelected())
            {
                SetWarningControls(pbInError, stInError, PelveNex.Resources.ListWare.gvNtyWarningDuplicateInput);
                return;
            }

            SetErrorControls(pbInError, stInError, "");
        }

        private void bnInPrevious_Click(object sender, System.EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpOption;
        }

        /// <summary>
        /// Next is blocked only by the two error conditions checked first; duplicate field choices
        /// are allowed through.
        /// </summary>
        private void bnInNext_Click(object sender, System.EventArgs e)
        {
            if (!MinimalInputFieldsSelected())
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorNoInput,
                    PelveNex.Resources.ListWare.gvConErrorNoInput);
                return;
            }

            if (!MinimalCountryFieldsSelected())
            {
                QuadeVik.ExcelMessageBox.ShowErrorDialog(
                    PelveNex.Resources.ListWare.lwPluginName,
                    PelveNex.Resources.ListWare.gvCapErrorNoCountry,
                    PelveNex.Resources.ListWare.gvConErrorNoCountry);
                return;
            }

            // Each combo is paired with the InputField at its eInputFields index, and the pairs
            // must match the ones in PopulateInputComboboxes.
            UpdateField(cbInOrganization, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Organization]);
            UpdateField(cbInAddress1, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address1]);
            UpdateField(cbInAddress2, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address2]);
            UpdateField(cbInAddress3, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address3]);
            UpdateField(cbInAddress4, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address4]);
            UpdateField(cbInAddress5, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address5]);
            UpdateField(cbInAddress6, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address6]);
            UpdateField(cbInAddress7, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address7]);
            UpdateField(cbInAddress8, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address8]);
            UpdateField(cbInDoubleDependentLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.DoubleDependentLocality]);
            UpdateField(cbInDependentLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.DependentLocality]);
            UpdateField(cbInLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Locality]);
            UpdateField(cbInSubAdministrativeArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.SubAdministrativeArea]);
            UpdateField(cbInAdministrativeArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.AdministrativeArea]);
            UpdateField(cbInPostalCode, gvData.InputFields[(int)GlobalVerifyData.eInputFields.PostalCode]);
            UpdateField(cbInSubNationalArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.SubNationalArea]);
            UpdateField(cbInCountry, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Country]);

            // The names saved here are passed as RecentFieldNames when later selections guess
            // heading modes on the Range tab.
            gvData.UpdateRecentFieldNames();
            
            tcGlobalVerify.SelectedTab = tpOutput;            
        }

        private void bnInHelp_Click(object sender, System.EventArgs e)
        {
            ExecuteLink( PelveNex.Resources.ListWare.urlGlobalVerifyHelpInput );
        }

        /// <summary>
        /// Refreshes every input combo from the stored range, each paired with the same InputField
        /// that bnInNext_Click writes back to.
        /// </summary>
        private void PopulateInputComboboxes()
        {
            PopulateInputCombobox(cbInOrganization, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Organization]);
            PopulateInputCombobox(cbInAddress1, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address1]);
            PopulateInputCombobox(cbInAddress2, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address2]);
            PopulateInputCombobox(cbInAddress3, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address3]);
            PopulateInputCombobox(cbInAddress4, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address4]);
            PopulateInputCombobox(cbInAddress5, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address5]);
            PopulateInputCombobox(cbInAddress6, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address6]);
            PopulateInputCombobox(cbInAddress7, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address7]);
            PopulateInputCombobox(cbInAddress8, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Address8]);
            PopulateInputCombobox(cbInDoubleDependentLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.DoubleDependentLocality]);
            PopulateInputCombobox(cbInDependentLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.DependentLocality]);
            PopulateInputCombobox(cbInLocality, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Locality]);
            PopulateInputCombobox(cbInSubAdministrativeArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.SubAdministrativeArea]);
            PopulateInputCombobox(cbInAdministrativeArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.AdministrativeArea]);
            PopulateInputCombobox(cbInPostalCode, gvData.InputFields[(int)GlobalVerifyData.eInputFields.PostalCode]);
            PopulateInputCombobox(cbInSubNationalArea, gvData.InputFields[(int)GlobalVerifyData.eInputFields.SubNationalArea]);
            PopulateInputCombobox(cbInCountry, gvData.InputFields[(int)GlobalVerifyData.eInputFields.Country]);
        }

        /// <summary>
        /// Does nothing without a stored sheet. The list is rebuilt from the range under the
        /// current heading mode, with the no-input entry added.
        /// </summary>
        private void PopulateInputCombobox(QuadeVik.ExcelFieldCombobox combo, QuadeVik.ExcelDataStore.InputField field)
        {
            if (inputSheet != null)
            {
                // These are read before the list is rebuilt: whether the combo was empty, and what
                // text it showed.
                bool reload = combo.Items.Count == 0;
                string initSelection = combo.Text;

                combo.SetFieldList(excelApp, inputSheet, inputRange, gvData.HeadingMode);
                combo.AddSpecialField(PelveNex.Resources.ListWare.gvNoInput, true);

                // The stored field name is placed in the combo on first fill or when the old text
                // is still in the new list; otherwise the text is left as it is after the rebuild.
                if (reload || combo.Items.Contains(initSelection))
                {
                    combo.Text = field.FieldName;
                }
            }
        }

        /// <summary>
        /// Passes the same byPosition flag to UpdateInputCombobox for each of the address-field
        /// combo boxes in turn.
        /// </summary>
        private void UpdateInputComboboxes(bool byPosition)
        {
            UpdateInputCombobox(cbInOrganization, byPosition);
            UpdateInputCombobox(cbInAddress1, byPosition);
            UpdateInputCombobox(cbInAddress2, byPosition);
            UpdateInputCombobox(cbInAddress3, byPosition);
            UpdateInputCombobox(cbInAddress4, byPosition);
            UpdateInputCombobox(cbInAddress5, byPosition);
            UpdateInputCombobox(cbInAddress6, byPosition);
            UpdateInputCombobox(cbInAddress7, byPosition);
            UpdateInputCombobox(cbInAddress8, byPosition);
            UpdateInputCombobox(cbInDoubleDependentLocality, byPosition);
            UpdateInputCombobox(cbInDependentLocality, byPosition);
            UpdateInputCombobox(cbInLocality, byPosition);
            UpdateInputCombobox(cbInSubAdministrativeArea, byPosition);
            UpdateInputCombobox(cbInAdministrativeArea, byPosition);
            UpdateInputCombobox(cbInPostalCode, byPosition);
            UpdateInputCombobox(cbInSubNationalArea, byPosition);
            UpdateInputCombobox(cbInCountry, byPosition);
        }

        #endregion
    }
}
