/*
 * Outcome dialog shown after a run. Before it loads, the caller makes one Set*Settings call to
 * choose the result and counts, and may also set the customer ID, sheet name and checkbox state.
 * The Load handler then fills in the icon, title and message for that result, and only the credits
 * result builds the cost table. After the dialog closes, GetDontShow returns the checkbox state
 * captured by the Close button.
 */
using QuadeVik;
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;

namespace PelveNex
{
	public partial class ProcessingCompleteForm : ExcelForm
	{
		public enum eResult {SuccessCredits, SuccessWebService, Cancel, Error};

		private enum eStatisticGridColumns {Operation, Records, Cost, Total};
		/// <summary>
		/// Header texts in the same order as the grid's four columns. CreateStatisticGrid indexes
		/// this array by column position, so a fifth column would run past its end.
		/// </summary>
		private static string[] statisticGridColLabels = new string[] 
		{
			Resources.ListWare.procLblColOperation,
			Resources.ListWare.procLblColRecords,
			Resources.ListWare.procLblColCost,
			Resources.ListWare.procLblColTotal,
		};

		/// <summary>
		/// Holds the outcome from the last Set*Settings call. Before any call it is SuccessCredits,
		/// the first enum value, which needs processingCounts to be set, so a Set*Settings call
		/// must come before the form is shown.
		/// </summary>
		private eResult result;
		private long processed;
		private string errorMessage;
		private decimal creditsConsumed;
		private decimal creditBalance;
		private TokenServer.eProcessingModes processingModes;
		private TokenServer.ProcessingCount[] processingCounts;
		private string customerId = "";
		private string sheetName = "";
		private bool dontShowChecked = false;
		private bool dontShowVisible = true;
		private bool showZeroCreditRows = false;

		public ProcessingCompleteForm()
		{
			InitializeComponent();
		}

		public void SetCustomerId(string custId)
		{
			customerId = custId;
		}

		public void SetSheetName(string sheet)
		{
			sheetName = sheet;
		}

		public void SetDontShow(bool isChecked, bool isVisible)
		{
			dontShowChecked = isChecked;
			dontShowVisible = isVisible;
		}

		public bool GetDontShow()
		{
			return dontShowChecked;
		}

		public void SetSuccessCreditsSettings( 
			long proc, long consumed, long balance, 
			TokenServer.eProcessingModes modes, 
			TokenServer.ProcessingCount[] procCounts,
			bool showZeroCredits = false)
		{
			result = eResult.SuccessCredits;
			processed = proc;
			creditsConsumed = consumed;
			creditBalance = balance;
			processingModes = modes;
			processingCounts = procCounts;
			showZeroCreditRows = showZeroCredits;
		}

		public void SetSuccessWebServiceSettings(long proc)
		{
			result = eResult.SuccessWebService;
			processed = proc;
		}

		public void SetCancelSettings(long proc)
		{
			result = eResult.Cancel;
			processed = proc;
		}

		public void SetErrorSettings(long proc, string message)
		{
			result = eResult.Error;
			processed = proc;
			errorMessage = message;
		}

		private void ProcessingCompleteForm_Load(object sender, EventArgs e)
		{
			this.Text = Resources.ListWare.lwPluginName;

			switch ( result )
			{
				case eResult.SuccessCredits:
					pbIcon.Image = SystemIcons.Information.ToBitmap();
					// stTitle's designer text is a format string: {0} takes the sheet name and {1}
					// the action word. The placeholders are gone once they are replaced.
					stTitle.Text = String.Format(stTitle.Text, sheetName, Resources.ListWare.procSuccessAction);
					llMessage.Text = String.Format(Resources.ListWare.procSuccessFormat, RecordsProcessed());
					stMessage.Visible = true;
					stMessage.Text = String.Format(stMessage.Text, creditsConsumed, creditBalance);
					dgStatistics.Visible = true;
					CreateStatisticGrid();
					break;

				case eResult.SuccessWebService:
					pbIcon.Image = SystemIcons.Information.ToBitmap();
					stTitle.Text = String.Format(stTitle.Text, sheetName, Resources.ListWare.procSuccessAction);
					llMessage.Text = String.Format(Resources.ListWare.procSuccessFormat, RecordsProcessed());
					stMessage.Visible = false;
					dgStatistics.Visible = false;
					break;

				case eResult.Cancel:
					pbIcon.Image = SystemIcons.Warning.ToBitmap();
					stTitle.Text = String.Format(stTitle.Text, sheetName, Resources.ListWare.procCancelAction);
					llMessage.Text = String.Format(Resources.ListWare.procCancelFormat, RecordsProcessed());
					stMessage.Visible = false;
					dgStatistics.Visible = false;
					break;

				case eResult.Error:
					pbIcon.Image = SystemIcons.Error.ToBitmap();
					stTitle.Text = String.Format(stTitle.Text, sheetName, Resources.ListWare.procErrorAction);
					llMessage.Text = String.Format(Resources.ListWare.procErrorFormat, RecordsProcessed(), errorMessage, Resources.ListWare.lwEmailSupport);
					// Makes only the support address clickable by finding it in the formatted
					// message. IndexOf returns the first match, so the link starts wherever that
					// text first appears.
					llMessage.Links.Add(new LinkLabel.Link(llMessage.Text.IndexOf(Resources.ListWare.lwEmailSupport), Resources.ListWare.lwEmailSupport.Length));
					stMessage.Visible = false;
					dgStatistics.Visible = false;
					break;
			}

			cbDontShow.Visible = dontShowVisible;
			cbDontShow.Checked = dontShowChecked;

			Utility.SetLinkArea(llFeedback);
		}

		/// <summary>
		/// Fills the cost table and sizes the grid to fit its rows. The height is the header height
		/// plus an allowance for a horizontal scroll bar plus the height of each added row.
		/// </summary>
		private void CreateStatisticGrid()
		{
			// Calculate the height of the grid

			int height = dgStatistics.ColumnHeadersHeight
				+ SystemInformation.HorizontalScrollBarHeight;

			// Populate the grid

			string[] columnNames = Enum.GetNames(typeof(eStatisticGridColumns));

			for ( int n = 0; n < dgStatistics.Columns.Count; n++ )
			{
				dgStatistics.Columns[n].HeaderText = statisticGridColLabels[n];
			}

			long total = 0;
			int i = 0;
			// n walks every count while i tracks the grid row, because skipped counts add no row.
			// For example, if the second count is filtered out, the third count lands in row 1.
			for ( int n = 0; n < processingCounts.Length; n++ )
			{
				if ( (processingCounts[n].processingMode & processingModes) != 0 )
				{
					if( processingCounts[n].cost > 0 || showZeroCreditRows)
					{
						DataGridViewRow dgr = new DataGridViewRow();
						for ( int j = 0; j < columnNames.Length; j++ )
						{
							dgr.Cells.Add(new DataGridViewTextBoxCell());
						}
						dgStatistics.Rows.Add(dgr);

						dgStatistics.Rows[i].Cells[0].Value = TokenServer.ProcessDescription(processingCounts[n].processingMode, true);
						dgStatistics.Rows[i].Cells[1].Value = processingCounts[n].count;
						dgStatistics.Rows[i].Cells[2].Value = FormatDecimal(processingCounts[n].cost);
						dgStatistics.Rows[i].Cells[3].Value = FormatDecimal(processingCounts[n].cost * processingCounts[n].count);
						// Each row's total is cast to long before it is added, which drops any
						// fraction: a cost of 0.5 times 3 records adds 1, not 1.5.
						total += (long)(processingCounts[n].cost * processingCounts[n].count);
						i++;

						height += dgr.Height;
					}
				}
			}

			if ( i > 0 )
			{
				// Highlight the last row before the totals row

				dgStatistics.Rows[i-1].DividerHeight = 2;
			}

			// Add the totals row

			DataGridViewRow tr = new DataGridViewRow();
			for ( int j = 0; j < columnNames.Length; j++ )
			{
				tr.Cells.Add(new DataGridViewTextBoxCell());
			}
			dgStatistics.Rows.Add(tr);

			// The totals row goes at index i, right after the data rows, or at row 0 when no
			// operation qualified. Only its first and last cells are filled.
			dgStatistics.Rows[i].Cells[0].Value = Resources.ListWare.lwLblTotal;
			dgStatistics.Rows[i].Cells[3].Value = String.Format("{0:#,##0}", total);
			height += tr.Height;

			// Set the size of the grid

			dgStatistics.Height = height;
		}

		/// <summary>
		/// Whole amounts show no decimals and one-decimal amounts show one. Finer amounts fall back
		/// to the whole-number pattern, which rounds, so 2.5 gives "2.5" and 0.75 gives "1".
		/// </summary>
		private string FormatDecimal(decimal amount)
		{
			if ( Math.Round(amount) == amount )
				return String.Format("{0:#,##0}", amount);
			else
				if ( Math.Round(amount, 1) == amount )
					return String.Format("{0:#,##0.0}", amount);
				else
					return String.Format("{0:#,##0}", amount);
		}

		private void llError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Cuts the clicked link's span from the message text, which for the error result is
			// the support address, and passes it to ExecuteLink.
			ExecuteLink(llMessage.Text.Substring(e.Link.Start, e.Link.Length));
		}

		private void llFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The query always carries the add-in's file version as VER. ID is appended only when
			// a customer ID was set.
			if ( customerId != "" )
				ExecuteLink(String.Format("{0}?VER={1}&ID={2}", Resources.ListWare.urlFeedback, Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>().Version, customerId));
			else
				ExecuteLink(String.Format("{0}?VER={1}", Resources.ListWare.urlFeedback, Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>().Version));
		}

		private void bnClose_Click(object sender, EventArgs e)
		{
			// The checkbox is read back only here. Assigning DialogResult closes the form when it
			// is shown modally.
			dontShowChecked = cbDontShow.Checked;
			DialogResult = DialogResult.OK;
		}

		private string RecordsProcessed()
		{
			// Picks the wording for zero, one or many rows. Only the many case formats the count,
			// for example 42 into procRecordsFormat.
			if ( processed == 0L )
				return Resources.ListWare.procRecordsNoRows;
			else
				if ( processed == 1L )
					return Resources.ListWare.procRecordsOneRow;
				else
					return String.Format(Resources.ListWare.procRecordsFormat, processed);
		}
	}
}
