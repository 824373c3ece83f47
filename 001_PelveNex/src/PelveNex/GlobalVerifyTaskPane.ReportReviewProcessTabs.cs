/*
 * Runs the report, review and process pages of a tabbed verification wizard. The Report tab maps
 * the bit flags in gvData.ReportingOptions onto check boxes, with dependent boxes enabled only
 * when their parents are checked, and writes them back on Next. The Review tab checks that
 * inputRange is still valid and summarises the settings. Its Process button runs a series of
 * guards, reserves a token through a retry loop, lets the user create output columns, and then
 * starts a new BackgroundWorker. The Process tab polls progress on a timer, watches for a response
 * timeout and shows per-row tooltips on the statistics grid. These handlers share the pane's
 * fields: gvData, inputRange, queryResponse, processWorker, toolTip and the timestamps.
 */
using AddinExpress.MSO;
using AddinExpress.XL;
using QuadeVik;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using PelveNex.Resources;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Loads each control from its flag in ReportingOptions. Both radio buttons come from the
        /// single OverwriteExisting bit, so exactly one is checked: flags holding only CreateReport
        /// give Insert New.
        /// </summary>
        private void tpReport_SetControlValues()
        {
            cbRptCreateReport.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.CreateReport) != 0;
            rbRptOverwriteExisting.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.OverwriteExisting) != 0;
            rbRptInsertNew.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.OverwriteExisting) == 0;
            cbRptSettings.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.ProcessingSettings) != 0;
            cbRptCreditConsumption.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.CreditConsumption) != 0;
            cbRptInputOutputFields.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.InputOutputFields) != 0;
            cbRptProcessingStatistics.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.ProcessingResults) != 0;
            cbRptPieCharts.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.ProcessingResultCharts) != 0;
            cbRptResultCodes.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.ResultCodeCounts) != 0;
            cbRptSuppressZeros.Checked = (gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.SuppressZeroResultCounts) != 0;

            // Setting Checked to a value it already has raises no CheckedChanged, so the enable
            // cascade is run directly to match the loaded state.
            cbRptCreateReport_CheckedChanged(null, null);
        }

        /// <summary>
        /// Sets the pane caption. If ExcelDataStore.IsRangeValid rejects inputRange, it shows an
        /// error, calls ResetRange and sends the user back to the Range tab.
        /// </summary>
        private void tpReport_Enter(object sender, EventArgs e)
        {
            Text = Resources.ListWare.gvCapTpReport;

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.gvCapErrorBadRange, Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                tcGlobalVerify.SelectedTab = tpRange;
            }
        }

        private void tpReport_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Master switch for the report options. It enables the first-level options, then reruns
        /// the three child handlers so the second-level boxes are re-evaluated against the new
        /// master state.
        /// </summary>
        private void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
        {
            rbRptOverwriteExisting.Enabled = cbRptCreateReport.Checked;
            rbRptInsertNew.Enabled = cbRptCreateReport.Checked;
            cbRptSettings.Enabled = cbRptCreateReport.Checked;
            cbRptInputOutputFields.Enabled = cbRptCreateReport.Checked;
            cbRptProcessingStatistics.Enabled = cbRptCreateReport.Checked;
            cbRptResultCodes.Enabled = cbRptCreateReport.Checked;

            // The child handlers read the Checked values, not the Enabled values, so their order
            // here does not matter.
            cbRptSettings_CheckedChanged(null, null);
            cbRptProcessingStatistics_CheckedChanged(null, null);
            cbRptResultCodes_CheckedChanged(null, null);
        }

        private void cbRptSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Needs both boxes checked. For example, a checked Create Report with an unchecked
            // Settings box leaves credit consumption disabled.
            cbRptCreditConsumption.Enabled = cbRptCreateReport.Checked && cbRptSettings.Checked;
        }

        private void cbRptProcessingStatistics_CheckedChanged(object sender, EventArgs e)
        {
            // The pie chart option depends on both Create Report and Processing Statistics being
            // checked.
            cbRptPieCharts.Enabled = cbRptCreateReport.Checked && cbRptProcessingStatistics.Checked;
        }

        private void cbRptResultCodes_CheckedChanged(object sender, EventArgs e)
        {
            // Suppress Zeros depends on both Create Report and Result Codes being checked.
            cbRptSuppressZeros.Enabled = cbRptCreateReport.Checked && cbRptResultCodes.Checked;
        }

        /// <summary>
        /// Steps back to the Output tab without saving this page's choices.
        /// </summary>
        private void bnRptPrevious_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpOutput;
        }

        /// <summary>
        /// Rebuilds the flags from zero, so the bit of every unchecked box is cleared. Disabled
        /// controls keep their Checked value, so a checked but disabled option still sets its bit.
        /// Insert New has no bit of its own; it is the absence of OverwriteExisting.
        /// </summary>
        private void bnRptNext_Click(object sender, EventArgs e)
        {
            gvData.ReportingOptions = 0;
            gvData.ReportingOptions |= (cbRptCreateReport.Checked) ? GlobalVerifyData.eReportingOptions.CreateReport : 0;
            gvData.ReportingOptions |= (rbRptOverwriteExisting.Checked) ? GlobalVerifyData.eReportingOptions.OverwriteExisting : 0;
            gvData.ReportingOptions |= (cbRptSettings.Checked) ? GlobalVerifyData.eReportingOptions.ProcessingSettings : 0;
            gvData.ReportingOptions |= (cbRptCreditConsumption.Checked) ? GlobalVerifyData.eReportingOptions.CreditConsumption : 0;
            gvData.ReportingOptions |= (cbRptInputOutputFields.Checked) ? GlobalVerifyData.eReportingOptions.InputOutputFields : 0;
            gvData.ReportingOptions |= (cbRptProcessingStatistics.Checked) ? GlobalVerifyData.eReportingOptions.ProcessingResults : 0;
            gvData.ReportingOptions |= (cbRptPieCharts.Checked) ? GlobalVerifyData.eReportingOptions.ProcessingResultCharts : 0;
            gvData.ReportingOptions |= (cbRptResultCodes.Checked) ? GlobalVerifyData.eReportingOptions.ResultCodeCounts : 0;
            gvData.ReportingOptions |= (cbRptSuppressZeros.Checked) ? GlobalVerifyData.eReportingOptions.SuppressZeroResultCounts : 0;
            // Hands the combined value to UpdateLastReportingOptions before moving on to the
            // Review tab.
            gvData.UpdateLastReportingOptions(gvData.ReportingOptions);

            tcGlobalVerify.SelectedTab = tpReview;
        }

        private void bnRptHelp_Click(object sender, EventArgs e)
        {
            // Opens the reporting help link through ExecuteLink.
            ExecuteLink(Resources.ListWare.urlGlobalVerifyHelpReporting);
        }

        /// <summary>
        /// Sizes each option's row in the pnRptText table so that wrapped label text fits the
        /// panel's current width.
        /// </summary>
        private void pnRptText_Resize(object sender, EventArgs e)
        {
            // Only these option controls are measured; other rows keep their current height.
            Control[] controls = { cbRptCreateReport, rbRptOverwriteExisting, rbRptInsertNew, cbRptSettings,
                cbRptCreditConsumption, cbRptInputOutputFields, cbRptProcessingStatistics, cbRptPieCharts,
                cbRptResultCodes, cbRptSuppressZeros};

            // The Graphics object is taken from the pane for measuring only and is disposed by the
            // using block.
            using (Graphics graphics = CreateGraphics())
            {
                Size glyphSizeRB = RadioButtonRenderer.GetGlyphSize(graphics, RadioButtonState.CheckedNormal);
                Size glyphSizeCB = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.CheckedNormal);

                foreach (Control ctrl in controls)
                {
                    SizeF stringSize;

                    // Exact type comparison, so a subclass of CheckBox or RadioButton falls
                    // through to continue and is not measured.
                    if (ctrl.GetType() == typeof(CheckBox))
                    {
                        // Usable width is the panel width minus the glyph width and the panel's
                        // left and right margins. The two leading spaces stand for the gap between
                        // the glyph and the text.
                        stringSize = graphics.MeasureString("  " + ctrl.Text, this.Font, pnRptText.Width - glyphSizeCB.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
                    }
                    else if (ctrl.GetType() == typeof(RadioButton))
                    {
                        stringSize = graphics.MeasureString("  " + ctrl.Text, this.Font, pnRptText.Width - glyphSizeRB.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
                    }
                    else
                    {
                        continue;
                    }

                    int thisRow = pnRptText.GetRow(ctrl);
                    // GetRow returns -1 for a control that is not placed in the table, and that
                    // case is skipped.
                    if (thisRow >= 0)
                    {
                        // Row height is the wrapped text height plus the control's vertical
                        // margins. For example, 30.5 + 3 + 3 gives 36.5.
                        pnRptText.RowStyles[thisRow].Height = stringSize.Height + ctrl.Margin.Top + ctrl.Margin.Bottom;
                    }
                }
            }
        }

        private void tpReview_InitializeControls()
        {
            // Right padding equal to the scroll bar width keeps text from sitting under a vertical
            // scroll bar; ARBITRARY_VERTICAL_PADDING is added at the bottom.
            pnRvText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            Utility.SetLinkArea(llRvCreditApproximation);
            Utility.SetLinkArea(llRvCredits);
            Utility.SetLinkArea(llRvOptions);
            Utility.SetLinkArea(llRvRange);
        }

        /// <summary>
        /// Fills the review summary. It returns early on an invalid range, so no label is filled
        /// from a range that failed the check.
        /// </summary>
        private void tpReview_Enter(object sender, EventArgs e)
        {
            Text = Resources.ListWare.gvCapTpReview;

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.gvCapErrorBadRange, Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                tcGlobalVerify.SelectedTab = tpRange;
                return;
            }

            SetRangeInfoControls(stRvWorkbook2, stRvWorksheet2, stRvRange2, inputBook, inputSheet, inputRange, gvData);
            // Lists every process chosen in gvData.ProcessingMode, joined with ", ".
            stRvOptions2.Text = TokenServer.AllProcessDescriptions(gvData.ProcessingMode, ", ", true);

            // Both CreateReport and OverwriteExisting give the overwrite text, CreateReport alone
            // gives the insert text, and anything else gives no report. OverwriteExisting without
            // CreateReport also counts as no report.
            if (((gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.CreateReport) != 0) && ((gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.OverwriteExisting) != 0))
            {
                stRvReports2.Text = Resources.ListWare.gvLblReportOverwrite;
            }
            else if ((gvData.ReportingOptions & GlobalVerifyData.eReportingOptions.CreateReport) != 0)
            {
                stRvReports2.Text = Resources.ListWare.gvLblReportInsert;
            }
            else
            {
                stRvReports2.Text = Resources.ListWare.gvLblNoReport;
            }

            UpdateCreditInformation();
            // The animation timer runs only while this tab is active; tpReview_Leave stops it.
            tiRefreshAnimation.Start();
        }

        private void tpReview_Leave(object sender, EventArgs e)
        {
            tiRefreshAnimation.Stop();
        }

        /// <summary>
        /// Throttles refreshes: a click counts only if more than REFRESH_BUTTON_LIMIT seconds have
        /// passed since the last accepted click. Ignored clicks do not move lastRefreshClick, so
        /// clicking fast does not stretch the wait.
        /// </summary>
        private void bnRvRefresh_Click(object sender, EventArgs e)
        {
            if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
            {
                // queryResult is set to Unknown before UpdateCreditInformation runs, so that call
                // does not reuse the previous result.
                queryResult = TokenServer.eTokenServerResult.Unknown;
                UpdateCreditInformation();
                RefreshLicenseInformation(ListWareSettings.License, true);
                lastRefreshClick = DateTime.Now;
            }
        }

        private void llRvCreditApproximation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExecuteLink(Resources.ListWare.urlCreditSystem);
        }

        private void bnRvPrevious_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpReport;
        }

        /// <summary>
        /// Starts processing after a chain of guards, in this order: pending update, valid range,
        /// no AutoFilter, no cell being edited, and the save dialog. Any guard that fails returns
        /// before a token is requested or any column is created.
        /// </summary>
        private void bnRvProcess_Click(object sender, EventArgs e)
        {
            if (ListWareSettings.SpecialUpdatePending)
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.updtCapUpdateRequired, string.Format(Resources.ListWare.updtConUpdateRequired, Resources.ListWare.lwPluginName));
                return;
            }

            if (!ExcelDataStore.IsRangeValid(inputRange))
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.gvCapErrorBadRange, Resources.ListWare.gvConErrorBadRange);
                ResetRange();
                tcGlobalVerify.SelectedTab = tpRange;
                return;
            }

            // A sheet with an AutoFilter has a non-null AutoFilter object; processing is refused
            // until the filter is removed.
            if (inputSheet.AutoFilter != null)
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapFilter, Resources.ListWare.lwConFilter);
                return;
            }

            // CheckForCellEditing returning true means Excel is still in cell edit mode, so
            // processing stops here.
            if (EditWarningForm.CheckForCellEditing(excelApp, false))
            {
                return;
            }

            // Returns if the save dialog reports false.
            if (ProcessingSaveForm.ProcessingSaveDialog(excelApp, inputBook) == false)
            {
                return;
            }

            Utility.WarnForLargeRangePlusAnnotations(inputRange.Rows.Count);

            string token = null;
            bool tokenReserved = false;
            // Each pass opens a new reservation dialog. Customer id errors end the attempt and
            // open the settings pane. Credit and package errors show the purchase dialog and loop
            // again only on "Try again". Connectivity errors loop only on Retry. Any other result,
            // including ones not listed, counts as a reserved token.
            while (!tokenReserved)
            {
                ReserveRecordsForm reserveRecordsForm = new ReserveRecordsForm(gvData.ProcessingMode, gvData.ProcessingRows(inputRange));

                if (reserveRecordsForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                TokenServer.eTokenServerResult tokenResult = reserveRecordsForm.GetResult();
                // The token is read on every pass, but it is used only after the default case ends
                // the loop.
                token = reserveRecordsForm.GetToken();

                switch (tokenResult)
                {
                    case TokenServer.eTokenServerResult.MissingCustomerId:
                    case TokenServer.eTokenServerResult.InvalidCustomerId:
                        CustomerNotFoundForm customerNotFoundForm = new CustomerNotFoundForm();
                        customerNotFoundForm.SetLicense(ListWareSettings.License);
                        customerNotFoundForm.ShowDialog();
                        addInModule.ShowSettingsTaskPane();
                        return;

                    case TokenServer.eTokenServerResult.CustomerNotFound:
                    case TokenServer.eTokenServerResult.UnauthorizedPackage:
                    case TokenServer.eTokenServerResult.NoRemainingRecords:
                        if (NotEnoughCreditsDialog(tokenResult, queryResponse, gvData.ProcessingRows(inputRange)) == true)
                        {
                            // User canceled out of dialog, don't continue.
                            return;
                        }
                        else
                        {
                            // User hit the "Try again" button.  Check the customer id and
                            // invalidate the old queryResponse.
                            RefreshLicenseInformation(ListWareSettings.License, true);
                        }
                        break;

                    case TokenServer.eTokenServerResult.Connectivity:
                        // Shows the message text returned by TokenServer.GetLastErrorMessage; any
                        // answer other than Retry abandons processing.
                        ServiceTimeoutForm serviceTimeoutForm = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());

                        if (serviceTimeoutForm.ShowDialog() != DialogResult.Retry)
                        {
                            return;
                        }
                        break;

                    default:
                        tokenReserved = true;
                        break;
                }
            }

            // lastToken is recorded before the column dialog, so it keeps this token even if the
            // user cancels there.
            lastToken = token;
            CreateColumnsForm createColumnsForm = new CreateColumnsForm(gvData, excelApp, inputSheet, null, inputRange, this);

            if (createColumnsForm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Statistics are reset and the Process tab is prepared before the worker starts.
            // tpProcess_ResetControls also sets startTime and starts the wait timer.
            gvData.ResetProcessingStatistics();
            tcGlobalVerify.SelectedTab = tpProcess;
            tpProcess_ResetControls();

            processWorker = new BackgroundWorker(); // We use a new worker for each run
            processWorker.DoWork += new DoWorkEventHandler(tpProcessWorker_DoWork);
            processWorker.ProgressChanged += new ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
            processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);
            processWorker.WorkerReportsProgress = true;
            processWorker.WorkerSupportsCancellation = true;

            // The parameter bundle passes the worker itself, along with the workbook, sheet,
            // range, token and queryResponse, to tpProcessWorker_DoWork.
            processWorker.RunWorkerAsync(new GlobalVerifyData.ProcessParameters(excelApp, inputBook, inputSheet, inputRange, token, this, processWorker, queryResponse));
        }

        private void bnRvHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(Resources.ListWare.urlGlobalVerifyHelpReview);
        }

        /// <summary>
        /// Jumps back to the Range tab; nothing on the review page is saved first.
        /// </summary>
        private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpRange;
        }

        private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpOption;
        }

        /// <summary>
        /// With a customer response and a valid range, it estimates usage. If the balance is short,
        /// the purchase URL carries Q, the shortfall: 1500 estimated against 1000 held gives Q=500.
        /// Otherwise the URL has no quantity. With no response, only a NoBalance link opens the
        /// account page; any other case does nothing.
        /// </summary>
        private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
            {
                long creditEstimate, maximumCredits;
                TokenServer.EstimateCreditUsage(gvData.ProcessingMode, queryResponse, gvData.ProcessingRows(inputRange), out creditEstimate, out maximumCredits);
                if (queryResponse.TotalCredits < creditEstimate)
                {
                    ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode), (creditEstimate - queryResponse.TotalCredits)));
                }
                else
                {
                    ExecuteLink(String.Format("{0}?ID={1}&P={2}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode)));
                }
            }
            else if (e.Link.LinkData is eBalanceLinks && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink(Resources.ListWare.urlManageAccount);
            }
        }

        /// <summary>
        /// Chooses an action from the link's eBalanceLinks data. NoBalance with a response and a
        /// valid range opens the purchase URL, with a shortfall when the balance is short;
        /// NoBalance alone opens the plain purchase page. NoLicense or InvalidLicense open the
        /// settings pane, and NotSignedUp opens the sign-up page.
        /// </summary>
        private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance
                && queryResponse != null && ExcelDataStore.IsRangeValid(inputRange))
            {
                long creditEstimate, maximumCredits;
                TokenServer.EstimateCreditUsage(gvData.ProcessingMode, queryResponse, gvData.ProcessingRows(inputRange), out creditEstimate, out maximumCredits);
                if (queryResponse.TotalCredits < creditEstimate)
                {
                    ExecuteLink(String.Format("{0}?ID={1}&P={2}&Q={3}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode), (creditEstimate - queryResponse.TotalCredits)));
                }
                else
                {
                    ExecuteLink(String.Format("{0}?ID={1}&P={2}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(gvData.ProcessingMode)));
                }
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance)
            {
                ExecuteLink(Resources.ListWare.urlBuyRecords);
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicense) ||
                                                                            ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense)))
            {
                addInModule.ShowSettingsTaskPane();
            }
            else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp)
            {
                ExecuteLink(Resources.ListWare.urlNewUser);
            }
        }

        /// <summary>
        /// Configures the purchase form for the token error and returns true when the user cancels
        /// it. The caller treats false as "try again".
        /// </summary>
        private bool NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse, long procRecords)
        {
            PurchaseOptionsForm purchaseOptionsForm = new PurchaseOptionsForm();

            if (result == TokenServer.eTokenServerResult.CustomerNotFound)
            {
                purchaseOptionsForm.SetNotSignedUpSettings();
            }
            else if (result == TokenServer.eTokenServerResult.UnauthorizedPackage)
            {
                purchaseOptionsForm.SetNotSubscribedSettings(gvData.ProcessingMode, TokenServer.UsesWebServices(queryResponse));
            }
            else if (qryResponse != null)
            {
                // The shortfall passed to the form is the estimate minus the balance: an estimate
                // of 1200 against 200 held gives 1000.
                long estimatedCredits = TokenServer.EstimateCredits(gvData.ProcessingMode, qryResponse, procRecords);
                purchaseOptionsForm.SetNotEnoughCreditsSettings(qryResponse.CustomerId, gvData.ProcessingMode,
                    qryResponse.TotalCredits, estimatedCredits - qryResponse.TotalCredits, procRecords);
            }
            else
            {
                // With no customer response, the form is set up with an empty customer id and zero
                // amounts.
                purchaseOptionsForm.SetNotEnoughCreditsSettings("", gvData.ProcessingMode, 0, 0, 0);
            }

            return (purchaseOptionsForm.ShowDialog() == DialogResult.Cancel);
        }

        /// <summary>
        /// Builds the statistics grid once. There is one row per eProcessingGridRows name and one
        /// text cell per eProcessingGridColumns name, and cell 0 holds the row label.
        /// processingGridColLabels must cover Columns.Count entries and processingGridRowLabels
        /// must cover every row.
        /// </summary>
        private void tpProcess_InitializeControls()
        {
            pnPrText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

            // Height starts at the header height plus the horizontal scroll bar height; adding
            // each row's height shows every row without vertical scrolling. For example, 23 + 17 +
            // 4 × 22 gives 128.
            int gridHeight = dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
            string[] rowLabels = Enum.GetNames(typeof(eProcessingGridRows));
            string[] colLabels = Enum.GetNames(typeof(eProcessingGridColumns));

            for (int j = 0; j < dgPrStatistics.Columns.Count; j++)
            {
                dgPrStatistics.Columns[j].HeaderText = processingGridColLabels[j];
            }

            for (int i = 0; i < rowLabels.Length; i++)
            {
                DataGridViewRow gridRow = new DataGridViewRow();
                for (int j = 0; j < colLabels.Length; j++)
                {
                    gridRow.Cells.Add(new DataGridViewTextBoxCell());
                }

                dgPrStatistics.Rows.Add(gridRow);

                dgPrStatistics.Rows[i].Cells[0].Value = processingGridRowLabels[i];
                gridHeight += gridRow.Height;
            }

            dgPrStatistics.Height = gridHeight;
        }

        /// <summary>
        /// Puts the Process tab into its running state. The progress bar and Cancel are shown, and
        /// the result, map, review and restart controls are hidden until processing ends.
        /// </summary>
        private void tpProcess_ResetControls()
        {
            Text = Resources.ListWare.gvCapTpProcessRunning;

            pbPrProgress.Visible = true;
            stPrProcess.Text = Resources.ListWare.lwLblProcessing;
            bnPrCancel.Text = Resources.ListWare.lwLblCancel;

            stPrAction.Visible = false;
            stPrError.Visible = false;
            stPrReview.Visible = false;
            bnPrReview.Visible = false;
            stPrMap.Visible = false;
            bnPrMap.Visible = false;
            bnPrCancel.Visible = true;
            bnPrClose.Visible = false;
            stPrRestart.Visible = false;
            bnPrRestart.Visible = false;
            lnkResultCodes.Visible = false;

            pbPrProcess.Value = 0;
            // pbPrProcess counts from 0 up to a maximum of 4.
            pbPrProcess.Maximum = 4;
            pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL;
            SetProgressBarState(pbPrProcess, eProgressBarState.Normal);

            ResetProcessingGrid();
            // After the grid is cleared, UpdateProcessingGrid is called once for the Address
            // operation in the Address column.
            UpdateProcessingGrid(dgPrStatistics, GlobalVerifyData.eStatOperations.Address, eProcessingGridColumns.Address);

            tiProcessWait.Start();
            // Both timestamps are taken now, so the elapsed time and the response timeout are
            // measured from the start of this run.
            startTime = DateTime.Now;
            lastReceivedResponse = DateTime.Now;
        }

        private void tpProcess_Enter(object sender, EventArgs e)
        {
        }

        private void tpProcess_Leave(object sender, EventArgs e)
        {
            tiProcessWait.Stop();
        }

        /// <summary>
        /// Asks for confirmation only while the worker is busy. CancelAsync only requests
        /// cancellation; the work stops when DoWork checks CancellationPending.
        /// </summary>
        private void bnPrCancel_Click(object sender, EventArgs e)
        {
            if (processWorker.IsBusy && ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapCancel, Resources.ListWare.lwConCancel) == DialogResult.Yes)
            {
                processWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Returns the wizard to the Welcome tab before hiding, so the pane opens there the next
        /// time it is shown.
        /// </summary>
        private void bnPrClose_Click(object sender, EventArgs e)
        {
            this.tcGlobalVerify.SelectedTab = this.tpWelcome;
            this.Hide();
        }

        private void bnPrMap_Click(object sender, EventArgs e)
        {
            // Opens the map file named in gvData.htmlMapFile.
            ExecuteLink(gvData.htmlMapFile);
        }

        private void bnPrRestart_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpRange;
        }

        private void bnPrReview_Click(object sender, EventArgs e)
        {
            tcGlobalVerify.SelectedTab = tpAnalyze;
        }

        /// <summary>
        /// Updates the elapsed time and the processed and total counts. The timer is stopped during
        /// the body because ShowDialog pumps messages, and a running timer would tick again while
        /// the timeout dialog is open.
        /// </summary>
        private void tiProcessWait_Tick(object sender, EventArgs e)
        {
            stPrProcess.Text = string.Format(Resources.ListWare.lwLblProcessingFormat, DateTime.Now - startTime, gvData.ProcessedRecords(), gvData.TotalRecords());
            tiProcessWait.Stop();

            // Check for service timeouts
            if (processWorker != null && processWorker.IsBusy)
            {
                // No response for more than RESPONSE_WAIT_TIMEOUT milliseconds raises the prompt.
                // For example, 61000 ms against a limit of 60000 shows it. Cancel requests
                // cancellation; any other answer resets lastReceivedResponse, so the next prompt
                // waits a full timeout again.
                if ((DateTime.Now - lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT)
                {
                    serviceTimeoutForm = new ServiceTimeoutForm("");

                    if (serviceTimeoutForm.ShowDialog() == DialogResult.Cancel)
                    {
                        processWorker.CancelAsync();
                    }
                    else
                    {
                        lastReceivedResponse = DateTime.Now;
                    }

                    // We can display only one modal dialog at a time, so null out the reference
                    serviceTimeoutForm.Dispose();
                    serviceTimeoutForm = null;
                }
            }

            // Restart the timer while processing goes on.
            if (processWorker != null && processWorker.IsBusy)
                tiProcessWait.Start();
        }

        /// <summary>
        /// Replaces any existing tooltip. It shows a new one only when the pointer is over a label
        /// cell in column 0 with a data row index.
        /// </summary>
        private void dgPrStatistics_MouseEnter(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                toolTip.Dispose();
            }

            Point point = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hitTest = dgPrStatistics.HitTest(point.X, point.Y);

            if (hitTest.ColumnIndex == 0 && hitTest.RowIndex >= 0)
            {
                // The resource key is a prefix plus the enum member whose value equals the row
                // index. If no member has that value, Enum.GetName returns null and the key is the
                // bare prefix.
                string rowName = Enum.GetName(typeof(eProcessingGridRows), hitTest.RowIndex);

                toolTipControl = dgPrStatistics;
                toolTip = new ExcelToolTip(toolTipControl, GetResourceString(typeof(Resources.ListWare), "gvTcaDgPrStatistics" + rowName), GetResourceString(typeof(Resources.ListWare), "gvTcoDgPrStatistics" + rowName));

                Point cellCorner = dgPrStatistics.PointToScreen(new Point(hitTest.ColumnX, hitTest.RowY));
                // The balloon is anchored at the cell's lower-right corner in screen coordinates:
                // the cell's screen corner plus the column width and the row height.
                toolTip.SetBalloonPosition(cellCorner.X + dgPrStatistics.Columns[hitTest.ColumnIndex].Width,
                                           cellCorner.Y + dgPrStatistics.Rows[hitTest.RowIndex].Height);

                // Records the row whose tooltip is shown so that MouseMove can skip rebuilding it.
                dgPRStatisticsTipRow = hitTest.RowIndex;
            }
        }

        /// <summary>
        /// Rebuilds the tooltip only when the pointer moves to a different data row in column 0.
        /// Leaving column 0 disposes the tooltip and sets the tracked row to -1, so returning to
        /// the same row builds the tooltip again. The header row of column 0 has index -1 and
        /// changes nothing.
        /// </summary>
        private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = dgPrStatistics.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hitTest = dgPrStatistics.HitTest(point.X, point.Y);

            if (hitTest.ColumnIndex == 0)
            {
                if (hitTest.RowIndex >= 0 && hitTest.RowIndex != dgPRStatisticsTipRow)
                {
                    if (toolTip != null)
                    {
                        toolTip.Dispose();
                    }

                    string rowName = Enum.GetName(typeof(eProcessingGridRows), hitTest.RowIndex);

                    toolTipControl = dgPrStatistics;
                    toolTip = new ExcelToolTip(toolTipControl, GetResourceString(typeof(Resources.ListWare), "gvTcaDgPrStatistics" + rowName), GetResourceString(typeof(Resources.ListWare), "gvTcoDgPrStatistics" + rowName));

                    Point cellCorner = dgPrStatistics.PointToScreen(new Point(hitTest.ColumnX, hitTest.RowY));
                    toolTip.SetBalloonPosition(cellCorner.X + dgPrStatistics.Columns[hitTest.ColumnIndex].Width,
                                               cellCorner.Y + dgPrStatistics.Rows[hitTest.RowIndex].Height);

                    dgPRStatisticsTipRow = hitTest.RowIndex;
                }
            }
            else
            {
                if (toolTip != null)
                {
                    toolTip.Dispose();
                }

                dgPRStatisticsTipRow = -1;
            }
        }

        /// <summary>
        /// Disposes the tooltip and clears the field. The tracked row is left as it is; MouseEnter
        /// builds a tooltip without checking it.
        /// </summary>
        private void dgPrStatistics_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                toolTip.Dispose();
            }

            toolTip = null;
        }

        /// <summary>
        /// Clears every value cell and leaves the labels in column 0. Rows 0 to 3 are each tested
        /// with their own Display* check. A cell whose statistic does not apply is painted white;
        /// otherwise it takes the colour in bkColor, unless that entry is Color.Transparent, which
        /// leaves the cell's current colour.
        /// </summary>
        private void ResetProcessingGrid()
        {
            // Rows 1 and 2 use the partially verified and error annotation colours in their second
            // column; every other entry uses the NoColor annotation colour.
            Color[,] bkColor = new Color[,]
            {
                { GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor], GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor] },
                { GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor], GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.AddressPartiallyVerified] },
                { GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor], GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.AddressError] },
                { GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor], GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.NoColor] }
            };

            // The input fields are read once and passed to every Display* check.
            GlobalVerifyData.eProcessingTypes inputTypes = gvData.SpecifiedInputFields();

            for (int i = 0; i < dgPrStatistics.Rows.Count; i++)
            {
                for (int j = 0; j < dgPrStatistics.Columns.Count; j++)
                {
                    if (j != 0)
                    {
                        dgPrStatistics.Rows[i].Cells[j].Value = "";
                    }

                    if (i == 0 && !DisplayFullyVerifiedStatistic((eProcessingGridColumns)j, gvData.ProcessingMode, inputTypes))
                    {
                        dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                    else if (i == 1 && !DisplayPartiallyVerifiedStatistic((eProcessingGridColumns)j, gvData.ProcessingMode, inputTypes))
                    {
                        dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                    else if (i == 2 && !DisplayBadStatistic((eProcessingGridColumns)j, gvData.ProcessingMode, inputTypes))
                    {
                        dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                    else if (i == 3 && !DisplayEmptyStatistic((eProcessingGridColumns)j, gvData.ProcessingMode, inputTypes))
                    {
                        dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                    else if (bkColor[i, j] != Color.Transparent)
                    {
                        dgPrStatistics.Rows[i].Cells[j].Style.BackColor = bkColor[i, j];
                    }
                }
            }
        }
    }
}
