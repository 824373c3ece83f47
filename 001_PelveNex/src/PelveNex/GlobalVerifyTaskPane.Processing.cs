/*
 * Runs a background job over gvData and shows its progress, then lets the user review results on
 * the sheet. The DoWork handler calls gvData.Process on the worker thread. ProgressChanged pushes
 * progress, elapsed time and per-status counts into the progress bar, labels and statistics grid.
 * RunWorkerCompleted picks an error, cancel or success layout, builds the report sheet only on
 * success, and may show a summary dialog. Entering the review tab checks inputRange, shows only
 * the fields that gvData marks for output, and rebuilds reviewTips. These steps share gvData,
 * startTime, serviceTimeoutForm and the sheet and range fields of the class.
 */
using System;

using System.Windows.Forms;

using System.Diagnostics;

using System.ComponentModel;

using Microsoft.Win32;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

using AddinExpress.MSO;

using QuadeVik;

using Action = System.Action;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Writes one column of the statistics grid from
        /// gvData.ProcessingStatistics[operation][statistic]. A row is written only when its
        /// Display predicate returns true; otherwise that cell keeps whatever value it already had.
        /// The grid's row and column order must match the eProcessingGridRows and
        /// eProcessingGridColumns values, because they are cast straight to indexes.
        /// </summary>
        private void UpdateProcessingGrid(DataGridView grid, GlobalVerifyData.eStatOperations operation, eProcessingGridColumns column)
        {
            long totalProcessed = gvData.ProcessedRecords();
            GlobalVerifyData.eProcessingTypes specifiedFields = gvData.SpecifiedInputFields();

            // The four predicates are checked one by one, so in a mode without IntCheck only the
            // Empty row can still change.
            if (DisplayFullyVerifiedStatistic(column, gvData.ProcessingMode, specifiedFields))
            {
                grid.Rows[(int)eProcessingGridRows.FullyVerified].Cells[(int)column].Value = ProcessingValue(gvData.ProcessingStatistics[(int)operation][(int)GlobalVerifyData.eStatNumbers.FullyVerified], totalProcessed);
            }

            if (DisplayPartiallyVerifiedStatistic(column, gvData.ProcessingMode, specifiedFields))
            {
                grid.Rows[(int)eProcessingGridRows.PartiallyVerified].Cells[(int)column].Value = ProcessingValue(gvData.ProcessingStatistics[(int)operation][(int)GlobalVerifyData.eStatNumbers.PartiallyVerified], totalProcessed);
            }

            if (DisplayBadStatistic(column, gvData.ProcessingMode, specifiedFields))
            {
                grid.Rows[(int)eProcessingGridRows.Bad].Cells[(int)column].Value = ProcessingValue(gvData.ProcessingStatistics[(int)operation][(int)GlobalVerifyData.eStatNumbers.Bad], totalProcessed);
            }

            if (DisplayEmptyStatistic(column, gvData.ProcessingMode, specifiedFields))
            {
                grid.Rows[(int)eProcessingGridRows.Empty].Cells[(int)column].Value = ProcessingValue(gvData.ProcessingStatistics[(int)operation][(int)GlobalVerifyData.eStatNumbers.Empty], totalProcessed);
            }
        }

        /// <summary>
        /// True only when all three hold: the mode has the IntCheck flag, the column is Address,
        /// and the specified input fields include Address. For example, with Address inputs but a
        /// mode without IntCheck, this returns false and the fully verified cell is left as it was.
        /// </summary>
        private bool DisplayFullyVerifiedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, GlobalVerifyData.eProcessingTypes inputTypes)
        {
            return ( ((mode & TokenServer.eProcessingModes.IntCheck) != 0) && (column == eProcessingGridColumns.Address) && 
                     ((inputTypes & GlobalVerifyData.eProcessingTypes.Address) != 0) );
        }

        /// <summary>
        /// Uses the same three-part test as the fully verified row, so both rows always appear or
        /// stay blank together.
        /// </summary>
        private bool DisplayPartiallyVerifiedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, GlobalVerifyData.eProcessingTypes inputTypes)
        {
            return ( ((mode & TokenServer.eProcessingModes.IntCheck) != 0) && (column == eProcessingGridColumns.Address) && 
                     ((inputTypes & GlobalVerifyData.eProcessingTypes.Address) != 0) );
        }

        /// <summary>
        /// Same test again, so the bad row follows the other two verified rows.
        /// </summary>
        private bool DisplayBadStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, GlobalVerifyData.eProcessingTypes inputTypes)
        {
            return ( ((mode & TokenServer.eProcessingModes.IntCheck) != 0) && (column == eProcessingGridColumns.Address) && 
                     ((inputTypes & GlobalVerifyData.eProcessingTypes.Address) != 0) );
        }

        /// <summary>
        /// Unlike the other three rows, this does not require IntCheck: the empty count is shown in
        /// any mode once Address is the column and Address fields are among the inputs.
        /// </summary>
        private bool DisplayEmptyStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, GlobalVerifyData.eProcessingTypes inputTypes)
        {
            return ( (column == eProcessingGridColumns.Address) && 
                     ((inputTypes & GlobalVerifyData.eProcessingTypes.Address) != 0) );
        }

        /// <summary>
        /// Formats the count with group separators and no decimals, using the current culture. For
        /// example, 1234567 becomes "1,234,567" under a comma-grouping culture, and 0 still prints
        /// as "0" because of the final 0 placeholder.
        /// </summary>
        private string ProcessingValue(long value, long total)
        {
            return String.Format("{0:#,##0}", value);
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. An exception thrown by Process reaches
        /// RunWorkerCompleted as e.Error, and a cancellation set on e shows up there as
        /// e.Cancelled.
        /// </summary>
        private void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            gvData.Process(e);
        }

        /// <summary>
        /// Called for each progress report. Any report closes an open timeout dialog and stamps
        /// lastReceivedResponse, so the pane treats every report as a sign that work is still
        /// moving.
        /// </summary>
        private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (serviceTimeoutForm != null)
            {
                serviceTimeoutForm.AbortDialog();
            }

            // Maximum is set before Value, because a ProgressBar throws if Value exceeds Maximum.
            // The floor of 10 keeps a usable range for tiny or zero totals: with 3 records,
            // Maximum is 10 and 3 processed records fill 30 percent of the bar.
            Invoke(new Action(() => { pbPrProcess.Maximum = Math.Max((int)gvData.TotalRecords(), 10); }));
            Invoke(new Action(() => { pbPrProcess.Value = (int)gvData.ProcessedRecords(); }));
            Invoke(new Action(() => { pbPrProcess.Update(); }));

            // The format receives the elapsed TimeSpan since startTime, then the processed and
            // total record counts.
            Invoke(new Action(() => { stPrProcess.Text = String.Format(PelveNex.Resources.ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), gvData.ProcessedRecords(), gvData.TotalRecords()); }));
            Invoke(new Action(() => { stPrProcess.Update(); }));

            // UserState carries optional action text. When a report has none, the action label is
            // hidden rather than left showing stale text.
            if (e.UserState != null)
            {
                Invoke(new Action(() => { stPrAction.Visible = true; }));
                Invoke(new Action(() => { stPrAction.Text = e.UserState.ToString(); }));
            }
            else
            {
                Invoke(new Action(() => { stPrAction.Visible = false; }));
            }

            // Only the Address column of the statistics grid is refreshed, using the Address row
            // of the statistics table.
            UpdateProcessingGrid(dgPrStatistics, GlobalVerifyData.eStatOperations.Address, eProcessingGridColumns.Address);

            lastReceivedResponse = DateTime.Now;
        }

        /// <summary>
        /// Ends a run. It stops the wait timer, closes any timeout dialog, and then builds exactly
        /// one of three layouts (error, cancelled or success). After that it shows the close and
        /// restart controls in every case and may open the summary dialog.
        /// </summary>
        private void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tiProcessWait.Stop();

            if (serviceTimeoutForm != null)
            {
                serviceTimeoutForm.AbortDialog();
            }

            // The report sheet is built only for a run that finished with no error and no
            // cancellation.
            if (e.Error == null && e.Cancelled == false)
            {
                gvData.CreateReportSheet();
            }

            Invoke(new Action(() => { pbPrProgress.Visible = false; }));

            ProcessingCompleteForm processingCompleteForm = new ProcessingCompleteForm();

            if (queryResponse != null)
            {
                processingCompleteForm.SetCustomerId(queryResponse.CustomerId);
            }

            // When no input sheet is set, the dialog gets the "none" resource text instead of a
            // sheet name.
            processingCompleteForm.SetSheetName(inputSheet != null ? inputSheet.Name : PelveNex.Resources.ListWare.lwCurrentRangeNone);

            if (e.Error != null)
            {
                Invoke(new Action(() => { Text = Resources.ListWare.gvCapTpProcessError; }));
                Invoke(new Action(() => { SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Error); }));
                // Raises the bar to at least a quarter of its range so the error colour stays
                // visible. For example, with Maximum 200 and Value 20 it becomes 50, while a Value
                // of 120 stays unchanged.
                Invoke(new Action(() => { pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value); }));
                Invoke(new Action(() => { stPrProcess.Text = String.Format(Resources.ListWare.lwErrorFormat, (DateTime.Now - startTime), gvData.ProcessedRecords(), gvData.TotalRecords()); }));

                Invoke(new Action(() => { stPrError.Text = e.Error.Message; }));
                Invoke(new Action(() => { stPrError.Visible = true; }));

                processingCompleteForm.SetErrorSettings(gvData.ProcessedRecords(), e.Error.Message);
            }
            else if (e.Cancelled)
            {
                Invoke(new Action(() => { Text = Resources.ListWare.gvCapTpProcessCanceled; }));
                Invoke(new Action(() => { stPrAction.Visible = false; }));

                Invoke(new Action(() => { SetProgressBarState(pbPrProcess, ExcelTaskPane.eProgressBarState.Warning); }));
                // Applies the same quarter-range floor so the warning colour is visible after an
                // early cancel.
                Invoke(new Action(() => { pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value); }));
                Invoke(new Action(() => { stPrProcess.Text = String.Format(Resources.ListWare.lwCancelFormat, (DateTime.Now - startTime), gvData.ProcessedRecords(), gvData.TotalRecords()); }));

                processingCompleteForm.SetCancelSettings(gvData.ProcessedRecords());
            }
            else
            {
                Invoke(new Action(() => { Text = Resources.ListWare.gvCapTpProcessDone; }));
                Invoke(new Action(() => { stPrAction.Visible = false; }));

                // On success the bar is filled, and the text reports only the total count because
                // every record was processed.
                Invoke(new Action(() => { pbPrProcess.Value = pbPrProcess.Maximum; }));
                Invoke(new Action(() => { stPrProcess.Text = String.Format(Resources.ListWare.lwSuccessFormat, (DateTime.Now - startTime), gvData.TotalRecords()); }));

                Invoke(new Action(() => { stPrRestart.Visible = true; }));
                Invoke(new Action(() => { stPrReview.Visible = true; }));
                Invoke(new Action(() => { bnPrReview.Visible = true; }));

                // A consumed-credits value of zero or more selects the credits summary with
                // remaining credits and per-mode counts. A negative value selects the plain
                // web-service summary instead.
                if (gvData.CreditsConsumed() >= 0)
                {
                    processingCompleteForm.SetSuccessCreditsSettings(gvData.ProcessedRecords(), (long)gvData.CreditsConsumed(), (long)gvData.CreditsRemaining(), gvData.ProcessingMode, gvData.ProcessingCounts(), false);
                }
                else
                {
                    processingCompleteForm.SetSuccessWebServiceSettings(gvData.ProcessedRecords());
                }

                // The map controls appear only when processing produced an HTML map file.
                if (gvData.htmlMapFile != null)
                {
                    Invoke(new Action(() => { stPrMap.Visible = true; }));
                    Invoke(new Action(() => { bnPrMap.Visible = true; }));
                }
            }

            // Setting the marquee speed to 0 stops any marquee animation before the final repaint.
            Invoke(new Action(() => { pbPrProcess.MarqueeAnimationSpeed = 0; }));
            Invoke(new Action(() => { stPrProcess.Update(); }));
            Invoke(new Action(() => { pbPrProcess.Update(); }));

            Invoke(new Action(() => { bnPrCancel.Visible = false; }));
            Invoke(new Action(() => { bnPrClose.Visible = true; }));
            Invoke(new Action(() => { bnPrRestart.Visible = true; }));

            Invoke(new Action(() => { lnkResultCodes.Visible = true; }));

            // The summary opens when the user has not opted out, and always after an error. For
            // example, with ShowSummary false and an error, the dialog still opens with its "don't
            // show" box pre-checked. The box's state is saved back into ShowSummary when the
            // dialog closes.
            if (ListWareSettings.ShowSummary || e.Error != null)
            {
                processingCompleteForm.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
                processingCompleteForm.ShowDialog();

                ListWareSettings.ShowSummary = !processingCompleteForm.GetDontShow();
                ListWareSettings.Save();
            }

            // License details are refreshed after every run, whatever the outcome.
            RefreshLicenseInformation(ListWareSettings.License, true);
        }

        /// <summary>
        /// Reserves right padding equal to the system vertical scroll bar width, so the panel's
        /// scroll bar does not cover the text boxes.
        /// </summary>
        private void tpAnalyze_InitializeControls()
        {
            pnAnText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
        }

        /// <summary>
        /// Prepares the review tab each time it is entered. An invalid input range shows an error,
        /// resets the range and sends the user back to the range tab before any review setup runs.
        /// </summary>
        private void tpAnalyze_Enter(object sender, EventArgs e)
        {
            Text = PelveNex.Resources.ListWare.gvCapTpAnalyze;

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.gvCapErrorBadRange, Resources.ListWare.gvConErrorBadRange);

                ResetRange();

                tcGlobalVerify.SelectedTab = tpRange;

                return;
            }

            // Each label and text box pair follows the Output flag of its output field, so only
            // fields written by processing are shown for review.
            stAnOrganization.Visible      = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization].Output;
            tbAnOrganization.Visible      = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization].Output;

            stAnFormattedAddress.Visible  = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress].Output;
            tbAnFormattedAddress.Visible  = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress].Output;

            // The address heading is shown if any address line is output, while each line's box
            // follows its own flag.
            stAnAddress.Visible           = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4].Output ||
                                            gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7].Output ||
                                            gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8].Output;
            tbAnAddress1.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1].Output;
            tbAnAddress2.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2].Output;
            tbAnAddress3.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3].Output;
            tbAnAddress4.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4].Output;
            tbAnAddress5.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5].Output;
            tbAnAddress6.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6].Output;
            tbAnAddress7.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7].Output;
            tbAnAddress8.Visible          = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8].Output;

            // The region heading is shown when at least one locality, area or postal field is
            // output.
            stAnRegionLevels.Visible      = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality].Output ||
                                            gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea].Output;
            stAnDoubleDependentLocality.Visible = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality].Output;
            tbAnDoubleDependentLocality.Visible = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality].Output;
            stAnDependentLocality.Visible       = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality].Output;
            tbAnDependentLocality.Visible       = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality].Output;
            stAnLocality.Visible                = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality].Output;
            tbAnLocality.Visible                = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality].Output;
            stAnSubAdministrativeArea.Visible   = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea].Output;
            tbAnSubAdministrativeArea.Visible   = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea].Output;
            stAnAdministrativeArea.Visible      = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea].Output;
            tbAnAdministrativeArea.Visible      = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea].Output;
            stAnPostalCode.Visible              = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode].Output;
            tbAnPostalCode.Visible              = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode].Output;
            stAnSubNationalArea.Visible         = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea].Output;
            tbAnSubNationalArea.Visible         = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea].Output;

            // The country heading covers both the country name and the country code, so it stays
            // visible when only the code is output.
            stAnCountry.Visible           = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country].Output || gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode].Output;
            tbAnCountry.Visible           = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country].Output;
            stAnCountryCode.Visible       = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode].Output;
            tbAnCountryCode.Visible       = gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode].Output;

            // Geolocation controls are always hidden on this tab, regardless of output settings.
            stAnGeoLocation.Visible       = false;
            stAnLatitude.Visible          = false;
            tbAnLatitude.Visible          = false;
            stAnLongitude.Visible         = false;
            tbAnLongitude.Visible         = false;

            // Forces the panel to lay out again after the many visibility changes, so hidden boxes
            // leave no gaps.
            pnAnText.PerformLayout();

            // Rebuilt on every entry, with one ReviewTip per text box in the order listed here.
            // The latitude and longitude boxes are included even though they are hidden above.
            reviewTips = new ReviewTip[] { new ReviewTip(tbAnOrganization),            new ReviewTip(tbAnFormattedAddress), 
                                           new ReviewTip(tbAnAddress1),                new ReviewTip(tbAnAddress2), 
                                           new ReviewTip(tbAnAddress3),                new ReviewTip(tbAnAddress4),
                                           new ReviewTip(tbAnAddress5),                new ReviewTip(tbAnAddress6), 
                                           new ReviewTip(tbAnAddress7),                new ReviewTip(tbAnAddress8), 
                                           new ReviewTip(tbAnDoubleDependentLocality), new ReviewTip(tbAnDependentLocality), new ReviewTip(tbAnLocality), new ReviewTip(tbAnSubAdministrativeArea), new ReviewTip(tbAnAdministrativeArea), 
                                           new ReviewTip(tbAnPostalCode),              new ReviewTip(tbAnSubNationalArea),
                                           new ReviewTip(tbAnCountry),                 new ReviewTip(tbAnCountryCode),       
                                           new ReviewTip(tbAnLatitude),                new ReviewTip(tbAnLongitude) };

            // Runs the selection handler once with null arguments so the boxes reflect the current
            // selection without waiting for an Excel event.
            tpAnalyze_SheetSelectionChange(null, null, null);

            // The && terms bind tighter than ||, so this tests for the header row in either
            // heading mode: row 1 in FirstRow mode, or the first row of inputRange in
            // FirstRangeRow mode. For example, with the range starting at row 5 and D5 selected,
            // the selection moves to D6 in the same column.
            if (excelApp.ActiveSheet == inputSheet && (gvData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRow && ((Range)excelApp.Selection).Row == 1 || gvData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow && ((Range)excelApp.Selection).Row == inputRange.Row))
            {
                ((Range)inputSheet.Cells[((Range)excelApp.Selection).Row + 1, ((Range)excelApp.Selection).Column]).Select();
            }

            // When both result colours and comments are off, one combined warning is shown; when
            // only one is off, its own warning is shown. These warnings are repeated on every
            // entry to the tab.
            if (!ListWareSettings.AddResultColors && !ListWareSettings.AddResultComments)
            {
                ExcelMessageBox.ShowWarningDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapReviewColorCommentWarning, Resources.ListWare.lwConReviewColorCommentWarning);
            }
            else if (!ListWareSettings.AddResultColors)
            {
                ExcelMessageBox.ShowWarningDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapReviewColorWarning, Resources.ListWare.lwConReviewColorWarning);
            }
            else if (!ListWareSettings.AddResultComments)
            {
                ExcelMessageBox.ShowWarningDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapReviewCommentWarning, Resources.ListWare.lwConReviewCommentWarning);
            }
        }

        private void tpAnalyze_Leave(object sender, EventArgs e)
        {
        }

        private void bnAnBack_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpProcess;
        }

        /// <summary>
        /// Returns to the welcome tab before hiding the pane, so the next time it is shown it opens
        /// there.
        /// </summary>
        private void bnAnClose_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpWelcome;
            Hide();
        }

        /// <summary>
        /// Sends the user to the range tab; tpAnalyze_Enter is not rerun until the review tab is
        /// entered again.
        /// </summary>
        private void bnAnReset_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpRange;
        }
    }
}
