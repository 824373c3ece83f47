/*
 * Handles the reporting tab. bnRptNext_Click turns the check boxes and radio button into
 * PersonatorData.eReportingOptions flags, stores them as the last used options and moves to the
 * review tab. pnRptText_Resize recomputes the table row heights so wrapped option text fits the
 * panel width.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;

namespace PelveNex
{
	public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
	{
		private void bnRptNext_Click(object sender, EventArgs e)
		{
			// Starting from 0 drops flags left from an earlier visit. rbRptInsertNew has no flag
			// of its own, so insert mode is simply the absence of OverwriteExisting.
			persData.ReportingOptions = 0;
			persData.ReportingOptions |= (cbRptCreateReport.Checked ? PersonatorData.eReportingOptions.CreateReport : 0);
			persData.ReportingOptions |= (rbRptOverwriteExisting.Checked ? PersonatorData.eReportingOptions.OverwriteExisting : 0);
			persData.ReportingOptions |= (cbRptSettings.Checked ? PersonatorData.eReportingOptions.ProcessingSettings : 0);
			persData.ReportingOptions |= (cbRptCreditConsumption.Checked ? PersonatorData.eReportingOptions.CreditConsumption : 0);
			persData.ReportingOptions |= (cbRptInputOutputFields.Checked ? PersonatorData.eReportingOptions.InputOutputFields : 0);
			persData.ReportingOptions |= (cbRptProcessingStatistics.Checked ? PersonatorData.eReportingOptions.ProcessingResults : 0);
			persData.ReportingOptions |= (cbRptPieCharts.Checked ? PersonatorData.eReportingOptions.ProcessingResultCharts : 0);
			persData.ReportingOptions |= (cbRptUSMap.Checked ? PersonatorData.eReportingOptions.CoverageMap : 0);
			persData.ReportingOptions |= (cbRptResultCodes.Checked ? PersonatorData.eReportingOptions.ResultCodeCounts : 0);
			persData.ReportingOptions |= (cbRptSuppressZeros.Checked ? PersonatorData.eReportingOptions.SuppressZeroResultCounts : 0);
			persData.UpdateLastReportingOptions(persData.ReportingOptions);
			tcPersonator.SelectedTab = tpReview;
		}

		private void bnRptHelp_Click(object sender, EventArgs e)
		{
			ExecuteLink(Resources.ListWare.urlPersonatorHelpReporting);
		}

		/// <summary>
		/// Each row height is the measured wrapped text plus the control's top and bottom margins.
		/// The wrap width is the panel width minus the glyph width and the panel's side margins,
		/// and two leading spaces allow for the gap after the glyph.
		/// </summary>
		private void pnRptText_Resize(object sender, EventArgs e)
		{
			Control[] tabRptControls = new Control[] {
				cbRptCreateReport, rbRptOverwriteExisting, rbRptInsertNew, cbRptSettings, cbRptCreditConsumption,
				cbRptInputOutputFields, cbRptProcessingStatistics, cbRptPieCharts, cbRptUSMap, cbRptResultCodes,
				cbRptSuppressZeros,
				};
			using (Graphics g = CreateGraphics())
			{
				Size rbsz = RadioButtonRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal);
				Size cbsz = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
				foreach (Control ttc in tabRptControls)
				{
					SizeF szf;
					// The type match is exact, so controls of derived types are skipped. A control
					// not placed in the table (row -1) keeps its height.
					if (ttc.GetType() == typeof(CheckBox))
						szf = g.MeasureString("  " + ttc.Text, Font, pnRptText.Width - cbsz.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
					else if (ttc.GetType() == typeof(RadioButton))
						szf = g.MeasureString("  " + ttc.Text, Font, pnRptText.Width - rbsz.Width - (pnRptText.Margin.Left + pnRptText.Margin.Right));
					else
						continue;
					int tRow = pnRptText.GetRow(ttc);
					if (tRow >= 0)
						pnRptText.RowStyles[tRow].Height = szf.Height + ttc.Margin.Top + ttc.Margin.Bottom;
				}
			}
		}
	}
}
