/*
 * Handles the Analyze tab of a task pane: rescanning a row, opening help, following sheet
 * selection and edits, and supplying tooltips. A rescan first checks that the input sheet is
 * active and the selection starts inside the input range's data rows. It then gathers the row's
 * record, attaches lastToken and passes the record to a background worker. While the worker runs,
 * the button is disabled and a progress bar is shown. Selection changes redisplay the record and
 * its error for the selected row, while edits redisplay only the record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using QuadeVik;

using Excel = Microsoft.Office.Interop.Excel;

namespace PelveNex
{
	public partial class PersonatorTaskPane : ExcelTaskPane
	{
		private void bnAnRescan_Click(object sender, EventArgs e)
		{
			if (excelApp.ActiveSheet != inputSheet) return; // current behavior: no rescan from other sheet
			// When headings take the first range row, data starts one row lower; a range at row 5
			// with headings gives first data row 6.
			int firstDataRow = inputRange.Row + (persData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow ? 1 : 0);
			// A 10-row range starting at row 5 ends at row 14.
			int lastDataRow = inputRange.Row + inputRange.Rows.Count - 1;
			int cellRow, cellRows;
			try
			{
				cellRow = (excelApp.Selection as Excel.Range).Row;
				cellRows = (excelApp.Selection as Excel.Range).Rows.Count;
			}
			catch //eg multiple sheet selection
			{
				return;
			}
			// Only the top row of the selection is checked against these bounds.
			if (cellRow < firstDataRow || cellRow > lastDataRow)
			{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,Resources.ListWare.lwCapNoRescan,Resources.ListWare.lwConNoRescan);
				return;
			}
			if (cellRows > 1)
			{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName,Resources.ListWare.lwCapMultiCellRescan,Resources.ListWare.lwConMultiCellRescan);
			}

			PersonatorData.sRescanRecord rescanRecord		;
			RescanGetData(out rescanRecord);
			rescanRecord.Token = lastToken;

			rescanWorker = new BackgroundWorker();
			rescanWorker.DoWork += new DoWorkEventHandler(tpRescanWorker_DoWork);
			rescanWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tpRescanWorker_RunWorkerCompleted);
			rescanWorker.WorkerReportsProgress = false; // no progress indicator
			rescanWorker.WorkerSupportsCancellation = false; //no cancel button
			rescanWorker.RunWorkerAsync(rescanRecord);

			// Disabling the button stops another click from starting a second worker while this
			// one runs.
			bnAnRescan.Enabled = false;
			pbAnRescan.Visible = true;
		}

		private void bnAnHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(Resources.ListWare.urlPersonatorHelpAnalyze);
		}

		private void tpAnalyze_SheetSelectionChange(object sender, object sheet, object range)
		{
			try
			{
				if (excelApp.ActiveSheet==inputSheet)	// only if PluginInfo-scanned sheet is still active
				{
					// Only the first row of a multi-row selection is displayed.
					int Row = (excelApp.Selection as Excel.Range).Row;

					DisplayRecord(inputSheet, Row);
					DisplayError(inputSheet, Row);
				}
			}
			catch
			{
				//Do Nothing
			}
		}

		private void tpAnalyze_SheetChange(object sender, object sheet, object range)
		{
			try
			{
				if (excelApp.ActiveSheet == inputSheet) // only if PluginInfo-scanned sheet is still active
				{
					int Row = (excelApp.Selection as Excel.Range).Row;
					DisplayRecord(inputSheet, Row);
				}
			}
			catch
			{
				//Do Nothing
			}
		}

		/// <summary>
		/// Returns true with the text of the first tip bound to this control, and title is always
		/// left empty.
		/// </summary>
		private bool tpAnalyze_ToolTip(Control control, out string title, out string text)
		{
			title = text = "";
			if (reviewTips != null)
				foreach (ReviewTip tip in reviewTips)
				{
					if (tip.control == control)
					{
						text = tip.text;
						return true;
					}
				}
			return false;
		}
	}
}
