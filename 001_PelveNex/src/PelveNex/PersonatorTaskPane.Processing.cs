/*
 * Shows the progress and per-field statistics of a processing run in the task pane, and reports
 * how the run ended. A BackgroundWorker runs persData.Process on its worker thread. Each progress
 * report refreshes the progress bar, the status labels and the statistics grid. In that grid,
 * UpdateProcessingGrid fills up to seven rows of one field column, and each row is gated by a
 * Display*Statistic predicate built from the processing mode bits, the input fields supplied and
 * the output fields chosen. When the worker finishes, the completion handler builds the report
 * sheet on success, puts the pane into its error, canceled or done state, may show a summary
 * dialog and refreshes the license information.
 */
using PelveNex.Resources;
using QuadeVik;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelveNex
{
    public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
    {
        /// <summary>
        /// Each member's int value is used directly as a cell index in dgPrStatistics, so Options
        /// is column 0 and Name to Email are columns 1 to 5. Reordering members would move
        /// statistics into other columns. The Description text is empty only for Options.
        /// </summary>
        private enum eProcessingGridColumns : int
        {
            [Description("")]
            Options,
            [Description("Name")]
            Name,
            [Description("Company")]
            Company,
            [Description("Address")]
            Address,
            [Description("Phone")]
            Phone,
            [Description("Email")]
            Email
        }

        /// <summary>
        /// Writes one field column of the statistics grid from
        /// persData.ProcessingStatistics[operation]. Row r is filled from element r of that array,
        /// but only when that row's predicate allows it. A row whose predicate is false is not
        /// written and keeps whatever value the cell already held.
        /// </summary>
        private void UpdateProcessingGrid(System.Windows.Forms.DataGridView grid, PersonatorData.eStatOperations operation, eProcessingGridColumns column)
        {
            long total = persData.ProcessedRecords();
            PersonatorData.eProcessingTypes inputTypes = persData.SpecifiedInputFields();

            if (DisplayGoodStatistic(column, persData.ProcessingMode, inputTypes))
            {
                grid.Rows[0].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][0], total);
            }

            if (DisplayBadStatistic(column, persData.ProcessingMode, inputTypes))
            {
                grid.Rows[1].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][1], total);
            }

            if (DisplayEmptyStatistic(column, persData.ProcessingMode, inputTypes))
            {
                grid.Rows[2].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][2], total);
            }

            if (DisplayCorrectedStatistic(column, persData.ProcessingMode, inputTypes))
            {
                grid.Rows[3].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][3], total);
            }

            if (DisplayVerifiedStatistic(column, persData.ProcessingMode, inputTypes))
            {
                grid.Rows[4].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][4], total);
            }

            // The moved and appended rows are decided by the processing mode and the chosen output
            // fields only, not by which input fields were supplied.
            if (DisplayMovedStatistic(column, persData.ProcessingMode))
            {
                grid.Rows[5].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][5], total);
            }

            if (DisplayAppendedStatistic(column, persData.ProcessingMode))
            {
                grid.Rows[6].Cells[(int)column].Value = ProcessingValue(persData.ProcessingStatistics[(int)operation][6], total);
            }
        }

        /// <summary>
        /// Needs the USCheck mode bit and then the column's own input flag. Example: with USCheck
        /// and inputs Name|Phone, the Name and Phone columns return true and Company returns false.
        /// The Options column matches no case and always returns false.
        /// </summary>
        private bool DisplayGoodStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, PersonatorData.eProcessingTypes inputTypes)
        {
            if ((mode & TokenServer.eProcessingModes.USCheck) != 0)
            {
                if (column == eProcessingGridColumns.Name && (inputTypes & PersonatorData.eProcessingTypes.Name) != 0) return true;
                if (column == eProcessingGridColumns.Company && (inputTypes & PersonatorData.eProcessingTypes.Company) != 0) return true;
                if (column == eProcessingGridColumns.Address && (inputTypes & PersonatorData.eProcessingTypes.Address) != 0) return true;
                if (column == eProcessingGridColumns.Phone && (inputTypes & PersonatorData.eProcessingTypes.Phone) != 0) return true;
                if (column == eProcessingGridColumns.Email && (inputTypes & PersonatorData.eProcessingTypes.Email) != 0) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same test as DisplayGoodStatistic except there is no Company case, so the Company
        /// column's row 1 is never written.
        /// </summary>
        private bool DisplayBadStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, PersonatorData.eProcessingTypes inputTypes)
        {
            if ((mode & TokenServer.eProcessingModes.USCheck) != 0)
            {
                if (column == eProcessingGridColumns.Name && (inputTypes & PersonatorData.eProcessingTypes.Name) != 0) return true;
                if (column == eProcessingGridColumns.Address && (inputTypes & PersonatorData.eProcessingTypes.Address) != 0) return true;
                if (column == eProcessingGridColumns.Phone && (inputTypes & PersonatorData.eProcessingTypes.Phone) != 0) return true;
                if (column == eProcessingGridColumns.Email && (inputTypes & PersonatorData.eProcessingTypes.Email) != 0) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Has no mode test, so it holds in any processing mode for each column whose field was
        /// supplied as input.
        /// </summary>
        private bool DisplayEmptyStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, PersonatorData.eProcessingTypes inputTypes)
        {
            if (column == eProcessingGridColumns.Name && (inputTypes & PersonatorData.eProcessingTypes.Name) != 0) return true;
            if (column == eProcessingGridColumns.Company && (inputTypes & PersonatorData.eProcessingTypes.Company) != 0) return true;
            if (column == eProcessingGridColumns.Address && (inputTypes & PersonatorData.eProcessingTypes.Address) != 0) return true;
            if (column == eProcessingGridColumns.Phone && (inputTypes & PersonatorData.eProcessingTypes.Phone) != 0) return true;
            if (column == eProcessingGridColumns.Email && (inputTypes & PersonatorData.eProcessingTypes.Email) != 0) return true;
            return false;
        }

        /// <summary>
        /// Needs USCheck, the column's input flag and at least one matching output field marked for
        /// output. For example, Name needs FullName1, FirstName1 or LastName1 output, and Address
        /// needs Address1 or Address2. There is no Company case, so Company's row 3 stays
        /// unwritten.
        /// </summary>
        private bool DisplayCorrectedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, PersonatorData.eProcessingTypes inputTypes)
        {
            if ((mode & TokenServer.eProcessingModes.USCheck) != 0)
            {
                if (column == eProcessingGridColumns.Name && (inputTypes & PersonatorData.eProcessingTypes.Name) != 0 && (persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1].Output)) return true;
                if (column == eProcessingGridColumns.Address && (inputTypes & PersonatorData.eProcessingTypes.Address) != 0 && (persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output)) return true;
                if (column == eProcessingGridColumns.Phone && (inputTypes & PersonatorData.eProcessingTypes.Phone) != 0 && persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output) return true;
                if (column == eProcessingGridColumns.Email && (inputTypes & PersonatorData.eProcessingTypes.Email) != 0 && persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Needs USVerify. Either the input flag or a matching output field is then enough.
        /// Example: Email not supplied as input but Email chosen as output still shows row 4 for
        /// Email.
        /// </summary>
        private bool DisplayVerifiedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode, PersonatorData.eProcessingTypes inputTypes)
        {
            if ((mode & TokenServer.eProcessingModes.USVerify) != 0)
            {
                if (column == eProcessingGridColumns.Name && ((inputTypes & PersonatorData.eProcessingTypes.Name) != 0 || persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1].Output)) return true;
                if (column == eProcessingGridColumns.Company && ((inputTypes & PersonatorData.eProcessingTypes.Company) != 0 || persData.OutputFields[(int)PersonatorData.eOutputFields.Company].Output)) return true;
                if (column == eProcessingGridColumns.Address && ((inputTypes & PersonatorData.eProcessingTypes.Address) != 0 || persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output)) return true;
                if (column == eProcessingGridColumns.Phone && ((inputTypes & PersonatorData.eProcessingTypes.Phone) != 0 || persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output)) return true;
                if (column == eProcessingGridColumns.Email && ((inputTypes & PersonatorData.eProcessingTypes.Email) != 0 || persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output)) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Only the Address column qualifies, and only while the USMove bit is set.
        /// </summary>
        private bool DisplayMovedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
        {
            if ((mode & TokenServer.eProcessingModes.USMove) != 0)
            {
                if (column == eProcessingGridColumns.Address) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Each column is tied to its own append bit plus its output field, with no shared mode
        /// guard. Company also uses the USAppendName bit. So with USAppendName set and Company
        /// output chosen, Company shows row 6 even if no name output is selected.
        /// </summary>
        private bool DisplayAppendedStatistic(eProcessingGridColumns column, TokenServer.eProcessingModes mode)
        {
            if (column == eProcessingGridColumns.Name && (mode & TokenServer.eProcessingModes.USAppendName) != 0 && (persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1].Output)) return true;
            if (column == eProcessingGridColumns.Company && (mode & TokenServer.eProcessingModes.USAppendName) != 0 && persData.OutputFields[(int)PersonatorData.eOutputFields.Company].Output) return true;
            if (column == eProcessingGridColumns.Address && (mode & TokenServer.eProcessingModes.USAppendAddress) != 0 && (persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output || persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output)) return true;
            if (column == eProcessingGridColumns.Phone && (mode & TokenServer.eProcessingModes.USAppendPhone) != 0 && persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output) return true;
            if (column == eProcessingGridColumns.Email && (mode & TokenServer.eProcessingModes.USAppendEmail) != 0 && persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output) return true;
            return false;
        }

        /// <summary>
        /// Formats only value, with group separators from the current culture. For example, 1234567
        /// gives "1,234,567" under en-US and 0 gives "0"; total does not change the result.
        /// </summary>
        private string ProcessingValue(long value, long total)
        {
            return string.Format("{0:#,##0}", value);
        }

        #region Event Handlers

        /// <summary>
        /// Runs on the worker thread; the event args are handed to persData.Process, which does the
        /// processing there.
        /// </summary>
        private void tpProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            persData.Process(e);
        }

        /// <summary>
        /// Refreshes the whole progress display for each report, reading the counts directly from
        /// persData instead of from e.ProgressPercentage. Each UI change goes through Invoke, which
        /// runs it on the pane's thread and waits for it.
        /// </summary>
        private void tpProcessWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A progress report closes any service-timeout dialog that is currently open.
            if (serviceTimeoutForm != null) serviceTimeoutForm.AbortDialog();

            // The maximum is floored at 10. With 3 total records the bar gets Maximum 10, and 3
            // processed fills 30%. With 0 records the range is still 10 rather than 0.
            this.Invoke(new Action(() => pbPrProcess.Maximum = Math.Max((int)persData.TotalRecords(), 10)));
            this.Invoke(new Action(() => pbPrProcess.Value = (int)persData.ProcessedRecords()));
            this.Invoke(new Action(() => pbPrProcess.Update()));
            // The label shows elapsed time since startTime plus processed and total counts, using
            // the format string from resources.
            this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwLblProcessingFormat, (DateTime.Now - startTime), persData.ProcessedRecords(), persData.TotalRecords())));
            this.Invoke(new Action(() => stPrProcess.Update()));
            // Any UserState object is shown as text in the action label; a null UserState hides
            // the label.
            if (e.UserState != null)
            {
                this.Invoke(new Action(() => stPrAction.Visible = true));
                this.Invoke(new Action(() => stPrAction.Text = e.UserState.ToString()));
            }
            else
            {
                this.Invoke(new Action(() => stPrAction.Visible = false));
            }

            // Operation and column are paired by name, one call per field column. The Options
            // column is never refreshed here.
            UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Name, eProcessingGridColumns.Name);
            UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Company, eProcessingGridColumns.Company);
            UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Address, eProcessingGridColumns.Address);
            UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Phone, eProcessingGridColumns.Phone);
            UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Email, eProcessingGridColumns.Email);

            // Stamps the time of the latest progress report in lastReceivedResponse.
            lastReceivedResponse = DateTime.Now;
        }

        /// <summary>
        /// Puts the pane into one of three end states (error, canceled, done) and then applies the
        /// steps shared by all three.
        /// </summary>
        private void tpProcessWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tiProcessWait.Stop();
            if (serviceTimeoutForm != null) serviceTimeoutForm.AbortDialog();

            // The report sheet is built only for a run that neither failed nor was canceled.
            if (e.Error == null && !e.Cancelled)
            {
                persData.CreateReportSheet();
            }

            this.Invoke(new Action(() => pbPrProgress.Visible = false));
            ProcessingCompleteForm frm = new ProcessingCompleteForm();
            if (queryResponse != null) frm.SetCustomerId(queryResponse.CustomerId);
            // A null inputSheet is shown with the resource text for no current range.
            frm.SetSheetName(inputSheet == null ? ListWare.lwCurrentRangeNone : inputSheet.Name);

            if (e.Error != null)
            {
                this.Invoke(new Action(() => Text = ListWare.persCapTpProcessError));
                this.Invoke(new Action(() => SetProgressBarState(pbPrProcess, eProgressBarState.Error)));
                // On error or cancel the bar is set to at least a quarter of its range. Example:
                // Maximum 200 and Value 20 give Value 50; Value 120 stays at 120.
                this.Invoke(new Action(() => pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value)));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwErrorFormat, (DateTime.Now - startTime), persData.ProcessedRecords(), persData.TotalRecords())));
                this.Invoke(new Action(() => stPrError.Text = e.Error.Message));
                this.Invoke(new Action(() => stPrError.Visible = true));
                frm.SetErrorSettings(persData.ProcessedRecords(), e.Error.Message);
            }
            else if (e.Cancelled)
            {
                this.Invoke(new Action(() => Text = ListWare.persCapTpProcessCanceled));
                this.Invoke(new Action(() => stPrAction.Visible = false));
                this.Invoke(new Action(() => SetProgressBarState(pbPrProcess, QuadeVik.ExcelTaskPane.eProgressBarState.Warning)));
                this.Invoke(new Action(() => pbPrProcess.Value = Math.Max(pbPrProcess.Maximum / 4, pbPrProcess.Value)));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwCancelFormat, (DateTime.Now - startTime), persData.ProcessedRecords(), persData.TotalRecords())));
                frm.SetCancelSettings(persData.ProcessedRecords());
            }
            else
            {
                this.Invoke(new Action(() => Text = ListWare.persCapTpProcessDone));
                this.Invoke(new Action(() => stPrAction.Visible = false));
                this.Invoke(new Action(() => pbPrProcess.Value = pbPrProcess.Maximum));
                this.Invoke(new Action(() => stPrProcess.Text = string.Format(ListWare.lwSuccessFormat, (DateTime.Now - startTime), persData.TotalRecords())));
                this.Invoke(new Action(() => stPrRestart.Visible = true));
                this.Invoke(new Action(() => stPrReview.Visible = true));
                this.Invoke(new Action(() => bnPrReview.Visible = true));
                // A non-negative credit count selects the credits summary, filled with consumed
                // and remaining credits and the per-mode counts. A negative count selects the
                // web-service summary, which gets only the processed count.
                if (persData.CreditsConsumed() >= 0)
                {
                    frm.SetSuccessCreditsSettings(persData.ProcessedRecords(), (long)persData.CreditsConsumed(), (long)persData.CreditsRemaining(), persData.ProcessingMode, persData.ProcessingCounts(), false);
                }
                else
                {
                    frm.SetSuccessWebServiceSettings(persData.ProcessedRecords());
                }
                // The map label and button appear only when persData.htmlMapFile is set.
                if (persData.htmlMapFile != null)
                {
                    this.Invoke(new Action(() => stPrMap.Visible = true));
                    this.Invoke(new Action(() => bnPrMap.Visible = true));
                }
            }
            // Shared end state: the marquee stops, Cancel is swapped for Close and Restart, and
            // the result-codes link appears.
            this.Invoke(new Action(() => pbPrProcess.MarqueeAnimationSpeed = 0));
            this.Invoke(new Action(() => stPrProcess.Update()));
            this.Invoke(new Action(() => pbPrProcess.Update()));
            this.Invoke(new Action(() => bnPrCancel.Visible = false));
            this.Invoke(new Action(() => bnPrClose.Visible = true));
            this.Invoke(new Action(() => bnPrRestart.Visible = true));
            this.Invoke(new Action(() => lnkResultCodes.Visible = true));

            // An error always shows the dialog, even if the user turned the summary off. The
            // dialog's checkbox then writes ShowSummary back, and the setting is saved at once.
            if (ListWareSettings.ShowSummary || e.Error != null)
            {
                frm.SetDontShow(!ListWareSettings.ShowSummary, e.Error == null);
                frm.ShowDialog();
                ListWareSettings.ShowSummary = !frm.GetDontShow();
                ListWareSettings.Save();
            }
            // License information is refreshed after every run, whatever the outcome.
            RefreshLicenseInformation(ListWareSettings.License, true);
        }

        #endregion Event Handlers

        /// <summary>
        /// The right padding uses SystemInformation.VerticalScrollBarWidth, so it follows the
        /// system's current scroll bar width rather than a fixed number of pixels.
        /// </summary>
        private void tpAnalyze_InitializeControls()
        {
            //This prevents the text from jumping when the scroll bar appears
            pnAnText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
        }
    }
}
