/*
 * Drives the processing tab of the task pane: it builds the statistics grid once, resets labels,
 * buttons, progress bar and grid colours when a run starts, and watches the running background
 * worker through a timer. tpProcess_ResetControls records the start and last-response times, and
 * tiProcessWait_Tick compares them against RESPONSE_WAIT_TIMEOUT to offer cancelling a stalled
 * run. The mouse handlers share toolTip and dgPrStatistics_TipRow, so a help balloon for the
 * hovered label row is built only when the row changes. The buttons shown after a run move to
 * other tabs, open the map file or close the pane.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;

namespace PelveNex
{
	public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
	{
		/// <summary>
		/// Builds the statistics grid once, with one row per eProcessingGridRows name and one text
		/// cell per eProcessingGridColumns name, puts the row label in cell 0, and sizes the
		/// control to fit every row.
		/// </summary>
		private void tpProcess_InitializeControls()
		{
			// Leaves room on the right for a vertical scroll bar and adds
			// ARBITRARY_VERTICAL_PADDING at the bottom of the text panel.
			pnPrText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			// Starts from the header height plus a horizontal scroll bar, and each row's height is
			// added in the loop below, so the grid can show all rows without a vertical scroll
			// bar.
			int dgPrStatisticsHeight = dgPrStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
			string[] rowNames = Enum.GetNames(typeof(eProcessingGridRows));
			string[] columnNames = Enum.GetNames(typeof(eProcessingGridColumns));
			// Header labels come from processingGridColLabels by column index, so that array needs
			// at least as many entries as the grid has columns.
			for (int j = 0; j < dgPrStatistics.Columns.Count; ++j)
				dgPrStatistics.Columns[j].HeaderText = processingGridColLabels[j];
			for (int i= 0; i < rowNames.Length; ++i)
			{
				DataGridViewRow row = new DataGridViewRow();
				for (int j = 0; j < columnNames.Length; ++j)
					row.Cells.Add(new DataGridViewTextBoxCell());
				// A thicker divider under the Empty row sets it apart from the rows that follow.
				if (i == (int)eProcessingGridRows.Empty)
					row.DividerHeight = 2;
				dgPrStatistics.Rows.Add(row);
				// Rows are added in order, so index i in the grid matches index i in
				// processingGridRowLabels and in the row enum names.
				dgPrStatistics.Rows[i].Cells[0].Value = processingGridRowLabels[i];
				dgPrStatisticsHeight += row.Height;
			}
			dgPrStatistics.Height = dgPrStatisticsHeight;
		}

		/// <summary>
		/// Prepares the tab for a new run. bnRvProcess_Click calls it after switching to this tab
		/// and before starting the worker.
		/// </summary>
		private void tpProcess_ResetControls()
		{
			this.Text = Resources.ListWare.persCapTpProcessRunning;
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
			pbPrProcess.Maximum = 4;
			pbPrProcess.MarqueeAnimationSpeed = ANIMATION_INTERVAL;
			SetProgressBarState(pbPrProcess, QuadeVik.ExcelTaskPane.eProgressBarState.Normal);
			// Blanks and colours the grid first, then calls UpdateProcessingGrid once per field
			// column with that column's matching statistic operation.
			ResetProcessingGrid();
			UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Name, eProcessingGridColumns.Name);
			UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Company, eProcessingGridColumns.Company);
			UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Address, eProcessingGridColumns.Address);
			UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Phone, eProcessingGridColumns.Phone);
			UpdateProcessingGrid(dgPrStatistics, PersonatorData.eStatOperations.Email, eProcessingGridColumns.Email);
			// The timer starts here, and both times are taken now, so the elapsed time and the
			// response timeout in tiProcessWait_Tick count from the start of this run.
			tiProcessWait.Start();
			startTime = DateTime.Now;
			lastReceivedResponse = DateTime.Now;
		}

		private void tpProcess_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Stops the polling timer when the tab loses focus.
		/// </summary>
		private void tpProcess_Leave(object sender, EventArgs e)
		{
			tiProcessWait.Stop();
		}

		private void bnPrCancel_Click(object sender, EventArgs e)
		{
			// Asks for confirmation only while the worker is busy. CancelAsync only sets a
			// cancellation request that the worker has to notice.
			if (processWorker.IsBusy && QuadeVik.ExcelMessageBox.ShowYesNoDialog(Resources.ListWare.lwPluginName, Resources.ListWare.lwCapCancel, Resources.ListWare.lwConCancel) == DialogResult.Yes)
				processWorker.CancelAsync();
		}

		private void bnPrClose_Click(object sender, EventArgs e)
		{
			tcPersonator.SelectedTab = tpWelcome;
			this.Hide();
		}

		private void bnPrMap_Click(object sender, EventArgs e)
		{
			ExecuteLink(persData.htmlMapFile);
		}

		private void bnPrRestart_Click(object sender, EventArgs e)
		{
			tcPersonator.SelectedTab = tpRange;
		}

		private void bnPrReview_Click(object sender, EventArgs e)
		{
			tcPersonator.SelectedTab = tpAnalyze;
		}

		/// <summary>
		/// Shows the elapsed time and the processed and total record counts, then checks whether
		/// the service has gone quiet for too long.
		/// </summary>
		private void tiProcessWait_Tick(object sender, EventArgs e)
		{
			stPrProcess.Text = string.Format(Resources.ListWare.lwLblProcessingFormat, DateTime.Now - startTime, persData.ProcessedRecords(), persData.TotalRecords());
			// The timer is stopped first so no ticks arrive while the modal timeout dialog is
			// open. It is restarted at the end only if the worker is still busy.
			tiProcessWait.Stop();
			if (processWorker != null && processWorker.IsBusy == true)
			{
				// Example: if RESPONSE_WAIT_TIMEOUT were 30000, a gap of 31 seconds since
				// lastReceivedResponse would open the dialog.
				if ((DateTime.Now - lastReceivedResponse).TotalMilliseconds > RESPONSE_WAIT_TIMEOUT)
				{
					serviceTimeoutForm = new ServiceTimeoutForm("");
					// Cancel stops the run. Any other answer resets lastReceivedResponse, so a
					// full timeout has to pass before the next prompt.
					if (serviceTimeoutForm.ShowDialog() == DialogResult.Cancel)
						processWorker.CancelAsync();
					else
						lastReceivedResponse = DateTime.Now;
					serviceTimeoutForm.Dispose();
					serviceTimeoutForm = null;
				}
			}
			if (processWorker != null && processWorker.IsBusy)
				tiProcessWait.Start();
		}

		/// <summary>
		/// Removes any existing balloon. When the pointer enters over a label cell in column 0,
		/// shows the help text for that row.
		/// </summary>
		private void dgPrStatistics_MouseEnter(object sender, EventArgs e)
		{
			if (toolTip != null)
				toolTip.Dispose();
			Point p = dgPrStatistics.PointToClient(Control.MousePosition);
			DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(p.X, p.Y);
			if ((hti.ColumnIndex == 0) && (hti.RowIndex >= 0))
			{
				// The row index is turned into its eProcessingGridRows name and appended to the
				// caption and content key prefixes, so each row needs both resource strings.
				string tableRowName = Enum.GetName(typeof(PersonatorTaskPane.eProcessingGridRows), hti.RowIndex);
				toolTipControl = dgPrStatistics;
				toolTip = new QuadeVik.ExcelToolTip(toolTipControl,
					QuadeVik.ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "persTcaDgPrStatistics" + tableRowName),
					QuadeVik.ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "persTcoDgPrStatistics" + tableRowName));
				Point rowStart = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
				// Anchors the balloon at the bottom-right corner of the hovered label cell, in
				// screen coordinates.
				toolTip.SetBalloonPosition(rowStart.X + dgPrStatistics.Columns[hti.ColumnIndex].Width, rowStart.Y + dgPrStatistics.Rows[hti.RowIndex].Height);
				// Remembering the row lets MouseMove skip rebuilding the balloon while the pointer
				// stays on it.
				dgPrStatistics_TipRow = hti.RowIndex;
			}
		}

		/// <summary>
		/// Rebuilds the balloon only when the pointer reaches a different label row. Outside column
		/// 0 it removes the balloon and sets dgPrStatistics_TipRow to -1, so moving back onto any
		/// row shows the balloon again.
		/// </summary>
		private void dgPrStatistics_MouseMove(object sender, MouseEventArgs e)
		{
			Point p = dgPrStatistics.PointToClient(Control.MousePosition);
			DataGridView.HitTestInfo hti = dgPrStatistics.HitTest(p.X, p.Y);
			if (hti.ColumnIndex == 0)
			{
				if ((hti.RowIndex >= 0) && (hti.RowIndex != dgPrStatistics_TipRow))
				{
					if (toolTip != null)
						toolTip.Dispose();
					string tableRowName = Enum.GetName(typeof(PersonatorTaskPane.eProcessingGridRows), hti.RowIndex);
					toolTipControl = dgPrStatistics;
					toolTip = new QuadeVik.ExcelToolTip(toolTipControl,
						QuadeVik.ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "persTcaDgPrStatistics" + tableRowName),
						QuadeVik.ExcelTaskPane.GetResourceString(typeof(Resources.ListWare), "persTcoDgPrStatistics" + tableRowName));
					Point rowStart = dgPrStatistics.PointToScreen(new Point(hti.ColumnX, hti.RowY));
					toolTip.SetBalloonPosition(rowStart.X + dgPrStatistics.Columns[hti.ColumnIndex].Width, rowStart.Y + dgPrStatistics.Rows[hti.RowIndex].Height);
					dgPrStatistics_TipRow = hti.RowIndex;
				}
			}
			else
			{
				if (toolTip != null)
					toolTip.Dispose();
				dgPrStatistics_TipRow = -1;
			}
		}

		/// <summary>
		/// Disposes the balloon and clears the reference when the pointer leaves the grid.
		/// </summary>
		private void dgPrStatistics_MouseLeave(object sender, EventArgs e)
		{
			if (toolTip != null)
				toolTip.Dispose();
			toolTip = null;
		}

		/// <summary>
		/// Clears every cell except the row labels and sets each cell's background. A cell turns
		/// white where the matching Display*Statistic test says it is unused for the current
		/// processing mode and input fields; otherwise it takes its colour from the table below.
		/// </summary>
		private void ResetProcessingGrid()
		{
			// Indices 9 and 10 of annotationColors are not used in this grid.
			Color noColor = PersonatorData.annotationColors[0];
			Color probNameColor = PersonatorData.annotationColors[1];
			Color corrNameColor = PersonatorData.annotationColors[2];
			Color apndNameColor = PersonatorData.annotationColors[3];
			Color apndCompanyColor = PersonatorData.annotationColors[4];
			Color probAddressColor = PersonatorData.annotationColors[5];
			Color corrAddressColor = PersonatorData.annotationColors[6];
			Color movedAddressColor = PersonatorData.annotationColors[7];
			Color apndAddressColor = PersonatorData.annotationColors[8];
			Color probPhoneColor = PersonatorData.annotationColors[11];
			Color corrPhoneColor = PersonatorData.annotationColors[12];
			Color apndPhoneColor = PersonatorData.annotationColors[13];
			Color probEmailColor = PersonatorData.annotationColors[14];
			Color corrEmailColor = PersonatorData.annotationColors[15];
			Color apndEmailColor = PersonatorData.annotationColors[16];
			// Indexed as [grid row, grid column], so it needs at least as many rows and columns as
			// the grid. Column 0 is the label column and stays noColor.
			Color[,] annotationColors = new Color[,]
			{
// Options	Name				Company				Address				Phone				Email
{noColor	,noColor			,noColor			,noColor			,noColor			,noColor			},
{noColor	,probNameColor		,noColor			,probAddressColor	,probPhoneColor		,probEmailColor		},
{noColor	,noColor			,noColor			,noColor			,noColor			,noColor			},
{noColor	,corrNameColor		,noColor			,corrAddressColor	,corrPhoneColor		,corrEmailColor		},
{noColor	,noColor			,noColor			,noColor			,noColor			,noColor			},
{noColor	,noColor			,noColor			,movedAddressColor	,noColor			,noColor			},
{noColor	,apndNameColor		,apndCompanyColor	,apndAddressColor	,apndPhoneColor		,apndEmailColor		}
			};
			// Read once so every Display*Statistic call sees the same set of input fields.
			PersonatorData.eProcessingTypes inputFields = persData.SpecifiedInputFields();
			for (int i = 0; i < dgPrStatistics.Rows.Count; ++i)
			{
				for (int j = 0; j < dgPrStatistics.Columns.Count; ++j)
				{
					if (j != (int)eProcessingGridColumns.Options) // (the Options column holds the row labels; keep them.)
						dgPrStatistics.Rows[i].Cells[j].Value = "";
					// The Moved and Appended tests depend only on the processing mode. If no test
					// blanks the cell, it takes the table colour unless that entry is
					// Color.Transparent, in which case the cell's current back colour stays as it
					// is.
					if ((i == (int)eProcessingGridRows.Good) && !DisplayGoodStatistic((eProcessingGridColumns)j, persData.ProcessingMode, inputFields))			// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Bad) && !DisplayBadStatistic((eProcessingGridColumns)j, persData.ProcessingMode, inputFields))		// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Empty) && !DisplayEmptyStatistic((eProcessingGridColumns)j, persData.ProcessingMode, inputFields))		// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Corrected) && !DisplayCorrectedStatistic((eProcessingGridColumns)j, persData.ProcessingMode, inputFields))	// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Verified) && !DisplayVerifiedStatistic((eProcessingGridColumns)j, persData.ProcessingMode, inputFields))	// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Moved) && !DisplayMovedStatistic((eProcessingGridColumns)j, persData.ProcessingMode))			// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if ((i == (int)eProcessingGridRows.Appended) && !DisplayAppendedStatistic((eProcessingGridColumns)j, persData.ProcessingMode))			// keep this row blank/white to show cells are not used
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = Color.White;
					else if (annotationColors[i,j] != Color.Transparent)
						dgPrStatistics.Rows[i].Cells[j].Style.BackColor = annotationColors[i,j];
				}
			}
		}

	}
}
