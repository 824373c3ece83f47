/*
 * Runs the review tab, the last step before processing: it checks the input range, summarizes
 * range, options and report choice, and shows credit information. bnRvProcess_Click passes a chain
 * of guards, then loops over record reservation until it has a usable token. That loop handles
 * missing customer IDs, lacking credits or packages, and connectivity failures. Afterwards the
 * output columns are created and a BackgroundWorker is started with the reserved token. GetGeoMode
 * offers a reduced geo mode for a retry, and the link handlers build purchase or account links
 * from the last customer query.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelveNex
{
	public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
	{
		/// <summary>
		/// Leaves room for a vertical scroll bar and sets the link areas of the four link labels.
		/// </summary>
		private void tpReview_InitializeControls()
		{
			pnRvText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			Utility.SetLinkArea(llRvCreditApproximation);
			Utility.SetLinkArea(llRvCredits);
			Utility.SetLinkArea(llRvOptions);
			Utility.SetLinkArea(llRvRange);
		}

		private void tpReview_Enter(object sender, EventArgs e)
		{
			this.Text = Resources.ListWare.persCapTpReview;
			// If the stored range is no longer valid, the range is reset and the user is sent back
			// to the range tab before any summary is built.
			if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
			{
				QuadeVik.ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.persCapErrorBadRange, Resources.ListWare.persConErrorBadRange);
				ResetRange();
				tcPersonator.SelectedTab = tpRange;
				return;
			}
			SetRangeInfoControls(stRvWorkbook2, stRvWorksheet2, stRvRange2, inputBook, inputSheet, inputRange, persData);
			stRvOptions2.Text = TokenServer.AllProcessDescriptions(persData.ProcessingMode, ", ", true);
			// Overwrite wording needs both CreateReport and OverwriteExisting. CreateReport alone
			// means a new report is inserted, and no CreateReport means no report.
			if (((persData.ReportingOptions & PersonatorData.eReportingOptions.CreateReport) != 0)
				&& ((persData.ReportingOptions & PersonatorData.eReportingOptions.OverwriteExisting) != 0))
				stRvReports2.Text = Resources.ListWare.persLblReportOverwrite;
			else if ((persData.ReportingOptions & PersonatorData.eReportingOptions.CreateReport) != 0)
				stRvReports2.Text = Resources.ListWare.persLblReportInsert;
			else
				stRvReports2.Text = Resources.ListWare.persLblNoReport;
			UpdateCreditInformation();
			// The animation timer runs only while this tab is active; tpReview_Leave stops it.
			tiRefreshAnimation.Start();
		}

		private void tpReview_Leave(object sender, EventArgs e)
		{
			tiRefreshAnimation.Stop();
		}

		private void bnRvRefresh_Click(object sender, EventArgs e)
		{
			// Ignores clicks that come within REFRESH_BUTTON_LIMIT seconds of the last accepted
			// one. queryResult is set back to Unknown before credit and license information are
			// fetched again.
			if ((DateTime.Now - lastRefreshClick).TotalSeconds > REFRESH_BUTTON_LIMIT)
			{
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
			tcPersonator.SelectedTab = tpReport;
		}

		/// <summary>
		/// The checks run in order and the first one that fails ends the click: pending update,
		/// invalid range, an AutoFilter on the input sheet, a cell still being edited, and the save
		/// prompt.
		/// </summary>
		private void bnRvProcess_Click(object sender, EventArgs e)
		{
			if (ListWareSettings.SpecialUpdatePending)
			{
				QuadeVik.ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.updtCapUpdateRequired, string.Format(Resources.ListWare.updtConUpdateRequired, Resources.ListWare.lwPluginName));
			}
			else if (!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
			{
				QuadeVik.ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.persCapErrorBadRange, Resources.ListWare.persConErrorBadRange);
				ResetRange();
				tcPersonator.SelectedTab = tpRange;
			}
			else if (inputSheet.AutoFilter != null)
			{
				QuadeVik.ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapFilter, Resources.ListWare.lwConFilter);
			}
			else if (EditWarningForm.CheckForCellEditing(excelApp, false) == true)
			{
				// a cell is still being edited; don't continue
			}
			else if (!ProcessingSaveForm.ProcessingSaveDialog(excelApp, inputBook))
			{
				// Don't continue if user chose "Cancel"
			}
			else
			{
				// Warns about large ranges using the row count before any reservation is
				// attempted.
				Utility.WarnForLargeRangePlusAnnotations(inputRange.Rows.Count);
				string newToken;
				// Each pass shows a fresh reservation dialog for the current mode and row count.
				// The loop ends by break only when the result is none of the handled error codes,
				// or by return on a cancel or a missing or invalid customer ID.
				while (true)
				{
					ReserveRecordsForm ReserveRecords = new ReserveRecordsForm(persData.ProcessingMode, persData.ProcessingRows(inputRange));
					if (ReserveRecords.ShowDialog() == DialogResult.Cancel)
					{
						return;
					}
					else
					{
						TokenServer.eTokenServerResult tsr = ReserveRecords.GetResult();
						// On an unauthorized package, GetGeoMode may drop one of the two geo
						// modes, and if it does a second reservation is made with the reduced
						// mode. That mode goes only to the new form; persData.ProcessingMode keeps
						// its value. If the mode is unchanged, the result stays
						// UnauthorizedPackage and leads to the purchase dialog below.
						if (tsr == TokenServer.eTokenServerResult.UnauthorizedPackage)
						{
							TokenServer.eProcessingModes newMode = GetGeoMode(persData.ProcessingMode);
							if (newMode != persData.ProcessingMode)
							{
								ReserveRecords.Close();
								ReserveRecords.Dispose();
								ReserveRecords = new ReserveRecordsForm(newMode, persData.ProcessingRows(inputRange));
								if (ReserveRecords.ShowDialog() == DialogResult.Cancel)
								{
									return;
								}
							}
						}
						// The result is read again because the form may have been replaced above.
						tsr = ReserveRecords.GetResult();
						newToken = ReserveRecords.GetToken();
						if ((tsr == TokenServer.eTokenServerResult.MissingCustomerId) || (tsr == TokenServer.eTokenServerResult.InvalidCustomerId))
						{
							// Custom dialog to provide retry and direct to Settings
							CustomerNotFoundForm cnfForm = new CustomerNotFoundForm();
							cnfForm.SetLicense(ListWareSettings.License);
							cnfForm.ShowDialog();
							addInModule.ShowSettingsTaskPane();
							return;
						}
						else if ((tsr == TokenServer.eTokenServerResult.CustomerNotFound) || (tsr == TokenServer.eTokenServerResult.UnauthorizedPackage) || (tsr == TokenServer.eTokenServerResult.NoRemainingRecords))
						{
							// NotEnoughCreditsDialog returns true on cancel. Otherwise the license
							// information is refreshed and the loop reserves again.
							if (NotEnoughCreditsDialog(tsr, queryResponse, persData.ProcessingRows(inputRange)) == true)
								return;		// user chose to cancel
							RefreshLicenseInformation(ListWareSettings.License, true);
							// else drop through to next iteration of loop
						}
						else if (tsr == TokenServer.eTokenServerResult.Connectivity)
						{
							// Shows the token server's last error. Only Retry goes on to another
							// pass.
							ServiceTimeoutForm stf = new ServiceTimeoutForm(TokenServer.GetLastErrorMessage());
							if (stf.ShowDialog() != DialogResult.Retry)
								return;		// user chose to cancel
							// else drop through to next iteration of loop
						}
						else
						{
							// newToken has been set in the pass that breaks, and the code after
							// the loop uses it.
							break;		// treat as no error; exit outer loop
						}
					}
				}	// end of reservation loop

				// The token is stored before the column dialog, so it is kept even if that dialog
				// is cancelled.
				lastToken = newToken;
				CreateColumnsForm ccForm = new CreateColumnsForm(persData, excelApp, inputSheet, null, inputRange, this);
				if (ccForm.ShowDialog() == DialogResult.Cancel)
					return;

				// Statistics are reset and the process tab is prepared before the worker starts,
				// so its counters and timers begin with this run.
				persData.ResetProcessingStatistics();
				tcPersonator.SelectedTab = tpProcess;
				tpProcess_ResetControls();
				// A new worker is created for each run. Cancellation support is needed because
				// bnPrCancel_Click and tiProcessWait_Tick call CancelAsync. The worker itself is
				// passed to DoWork in the parameters, along with the token and the query response.
				processWorker = new BackgroundWorker();
				processWorker.DoWork += new DoWorkEventHandler(tpProcessWorker_DoWork);
				processWorker.ProgressChanged += new ProgressChangedEventHandler(tpProcessWorker_ProgressChanged);
				processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpProcessWorker_RunWorkerCompleted);
				processWorker.WorkerReportsProgress = true;
				processWorker.WorkerSupportsCancellation = true;
				processWorker.RunWorkerAsync(new PersonatorData.ProcessParameters(excelApp, inputBook, inputSheet, inputRange, newToken, this, processWorker, queryResponse));
			}
		}

		/// <summary>
		/// Acts only when both USGeoCode and USGeoPoint are requested. It looks up the two package
		/// records named below, and when one has status "TS01" and the other "TE04", it clears the
		/// mode flag of the second. Example: a geo-code record at "TS01" and a geo-point record at
		/// "TE04" gives the mode without USGeoPoint. In every other case, including a missing
		/// record, the mode comes back unchanged.
		/// </summary>
		private TokenServer.eProcessingModes GetGeoMode(TokenServer.eProcessingModes processingMode)
		{
			TokenServer.eProcessingModes retVal = processingMode;
			if (((processingMode & TokenServer.eProcessingModes.USGeoCode) != 0) && ((processingMode & TokenServer.eProcessingModes.USGeoPoint) != 0))
			{
				QueryCustomerInfo.Packagerecord gc = Array.Find(queryResponse.PackageRecord, delegate(QueryCustomerInfo.Packagerecord item) { return item.Package == "pkgBorgGeoCode"; });
				QueryCustomerInfo.Packagerecord gp = Array.Find(queryResponse.PackageRecord, delegate(QueryCustomerInfo.Packagerecord item) { return item.Package == "pkgBorgGeoPoint"; });
				if ((gc != null) && (gp != null))
				{
					if ((gc.Status == "TS01") && (gp.Status == "TE04"))
						retVal &= ~(TokenServer.eProcessingModes.USGeoPoint);
					if ((gp.Status == "TS01") && (gc.Status == "TE04"))
						retVal &= ~(TokenServer.eProcessingModes.USGeoCode);
				}
			}
			return retVal;
		}

		private void bnRvHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(Resources.ListWare.urlPersonatorHelpReview);
		}

		private void llRvRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tcPersonator.SelectedTab = tpRange;
		}

		private void llRvOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tcPersonator.SelectedTab = tpOption;
		}

		/// <summary>
		/// With a customer query and a valid range, builds the purchase link from the low credit
		/// estimate. If TotalCredits is below that estimate, the shortfall is added as Q; for
		/// example, 300 credits against an estimate of 1000 gives Q=700. Otherwise Q is left out.
		/// Without a query or a valid range, only a NoBalance link opens the account page.
		/// </summary>
		private void llRvCredits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (queryResponse != null && QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
			{
				long expectLow, expectHigh;
				TokenServer.EstimateCreditUsage(persData.ProcessingMode, queryResponse, persData.ProcessingRows(inputRange), out expectLow, out expectHigh);
				if (queryResponse.TotalCredits < (expectLow))
					ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(persData.ProcessingMode), expectLow - queryResponse.TotalCredits));
				else
					ExecuteLink(string.Format("{0}?ID={1}&P={2}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(persData.ProcessingMode)));
			}
            else if (e.Link.LinkData is eBalanceLinks && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance))
            {
				ExecuteLink(Resources.ListWare.urlManageAccount);
            }
		}

		/// <summary>
		/// Acts on the eBalanceLinks value in LinkData. NoBalance with query data and a valid range
		/// builds the same purchase link as llRvCredits_LinkClicked, and NoBalance alone opens the
		/// plain purchase page. A missing or invalid license opens the settings pane, and
		/// NotSignedUp opens the new-user page.
		/// </summary>
		private void llRvCreditBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance) && queryResponse != null && QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
			{
				long expectLow, expectHigh;
				TokenServer.EstimateCreditUsage(persData.ProcessingMode, queryResponse, persData.ProcessingRows(inputRange), out expectLow, out expectHigh);
				if (queryResponse.TotalCredits < (expectLow))
					ExecuteLink(string.Format("{0}?ID={1}&P={2}&Q={3}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(persData.ProcessingMode), expectLow - queryResponse.TotalCredits));
				else
					ExecuteLink(string.Format("{0}?ID={1}&P={2}", Resources.ListWare.urlBuyRecords, queryResponse.CustomerId, TokenServer.ProcessingModeToProductIds(persData.ProcessingMode)));
			}
			else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoBalance))
            {
				ExecuteLink(Resources.ListWare.urlBuyRecords);
            }
			else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && (((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NoLicenseNumber) || ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.InvalidLicense)))
			{
				addInModule.ShowSettingsTaskPane();
			}
			else if (e.Link.LinkData.GetType() == typeof(eBalanceLinks) && ((eBalanceLinks)e.Link.LinkData == eBalanceLinks.NotSignedUp))
			{
				ExecuteLink(Resources.ListWare.urlNewUser);
			}
		}

		/// <summary>
		/// Sets up the purchase form for the given result and returns true when the user cancels
		/// it. For lacking credits, the amount needed is the credit estimate minus TotalCredits,
		/// for example 1000 - 300 = 700. Without a query response, every figure is zero and the
		/// customer ID is empty.
		/// </summary>
		private bool NotEnoughCreditsDialog(TokenServer.eTokenServerResult result, QueryCustomerInfo.QueryCustomerInfoResp qryResponse, long procRecords)
		{
			PurchaseOptionsForm purchaseForm = new PurchaseOptionsForm();
			if (result == TokenServer.eTokenServerResult.CustomerNotFound)
			{
				purchaseForm.SetNotSignedUpSettings();
			}
			else if (result == TokenServer.eTokenServerResult.UnauthorizedPackage)
			{
				purchaseForm.SetNotSubscribedSettings(persData.ProcessingMode, TokenServer.UsesWebServices(queryResponse));
			}
			else if (qryResponse != null)
			{
				purchaseForm.SetNotEnoughCreditsSettings(qryResponse.CustomerId, persData.ProcessingMode
					, (long)qryResponse.TotalCredits
					, (long)(TokenServer.EstimateCredits(persData.ProcessingMode, qryResponse, procRecords)) - qryResponse.TotalCredits
					, (long)procRecords);
			}
			else
			{
				purchaseForm.SetNotEnoughCreditsSettings("", persData.ProcessingMode, 0L, 0L, 0L);
			}
			return (purchaseForm.ShowDialog() == DialogResult.Cancel);
		}

	}
}
