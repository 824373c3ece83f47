using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;
using AddinExpress.XL;
using QuadeVik;
using PelveNex.Resources;
using OutputField = PelveNex.GlobalVerifyData.OutputField;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {

        #region Macro code

        private void bnAnPrevious_Click(object sender, EventArgs e)
        {
            // Get the top row of the current selection. (The current selection is ultimately what we want to grab
            // but we don't know that yet, necessarily.)
            if (excelApp.ActiveSheet != inputSheet) return;
            int iInputRowStart = inputRange.Row;
            int iInputColFirst = inputRange.Column + inputRange.Columns.Count;
            int iInputColLast = inputRange.Column + inputRange.Columns.Count - 1 + gvData.DetermineOutputRangeSize();
            iInputColLast -= ((gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Results]).Output ? 1 : 0); // skip the error column but handle the case in which it's not an output
            int iInputCol = iInputColLast;
            int iSelRow;
            try { iSelRow = Math.Min(((Excel.Range)(excelApp.Selection)).Row, inputRange.Row + inputRange.Rows.Count) - 1; } catch { return; } // cell address error when closing
            for (; iSelRow >= iInputRowStart; --iSelRow, iInputCol = iInputColLast)
            {
                for (; iInputCol >= iInputColFirst; --iInputCol)
                    if (IsErrorCell(inputSheet, iSelRow, iInputCol)) return; // got it, go there now; also stop looking
            }
            // If we get here, we didn't finish in the above loop and didn't go anywhere.
            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapNoPrevious, ListWare.lwConNoPrevious);
        }
        private void bnAnNext_Click(object sender, EventArgs e)
        {
            // Get the bottom row of the current selection. (The current selection is ultimately what we want to grab
            // but we don't know that yet, necessarily.)
            if (excelApp.ActiveSheet != inputSheet) return;
            int iInputColFirst = inputRange.Column + inputRange.Columns.Count;
            int iInputColLast = inputRange.Column + inputRange.Columns.Count - 1 + gvData.DetermineOutputRangeSize();
            iInputColLast -= ((gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Results]).Output ? 1 : 0); // skip the error column but handle the case in which it's not an output
            int iInputCol = iInputColFirst;
            int iSelRow = 0;
            try { iSelRow = Math.Max(((Excel.Range)(excelApp.Selection)).Row, inputRange.Row) + 1; } catch { return; } // cell address error when closing
            for (int iInputRowEnd = inputRange.Row + inputRange.Rows.Count;
                iSelRow < iInputRowEnd; ++iSelRow, iInputCol = iInputColFirst)
            {
                for (; iInputCol <= iInputColLast; ++iInputCol)
                    if (IsErrorCell(inputSheet, iSelRow, iInputCol)) return; // got it, go there now; also stop looking
            }
            // If we get here, we didn't finish in the above loop and didn't go anywhere.
            ExcelMessageBox.ShowInformationDialog(ListWare.lwPluginName, ListWare.lwCapNoNext, ListWare.lwConNoNext);
        }

        private void bnAnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int r = ((Excel.Range)(excelApp.Selection)).Row;
                int c = inputRange.Column + inputRange.Columns.Count - 1;
                savingEdit = true;
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization], tbAnOrganization.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress], CRLFtoLF(tbAnFormattedAddress.Text), false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1], tbAnAddress1.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2], tbAnAddress2.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3], tbAnAddress3.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4], tbAnAddress4.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5], tbAnAddress5.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6], tbAnAddress6.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7], tbAnAddress7.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8], tbAnAddress8.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality], tbAnDoubleDependentLocality.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality], tbAnDependentLocality.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality], tbAnLocality.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea], tbAnSubAdministrativeArea.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea], tbAnAdministrativeArea.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode], tbAnPostalCode.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea], tbAnSubNationalArea.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country], tbAnCountry.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode], tbAnCountryCode.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude], tbAnLatitude.Text, false);
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude], tbAnLongitude.Text, false);
                // Clear this edit error
                PutResultCell(inputSheet, r, c, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Results], "", false);

                savingEdit = false;
                DisplayError(inputSheet, r);
                DisplayRecord(inputSheet, r);
            }
            catch { /* ignore cell address exceptions */ }
        }

        private void bnAnRescan_Click(object sender, EventArgs e)
        {
            // Make sure we're looking at the right aggregation.
            if (excelApp.ActiveSheet != inputSheet) return;

            int iFirstRow = inputRange.Row + ((gvData.HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow) ? 1 : 0);
            int iLastRow = inputRange.Row + inputRange.Rows.Count - 1;
            int iCellRow, iCellRows;
            try { iCellRow = ((Excel.Range)(excelApp.Selection)).Row; iCellRows = ((Excel.Range)(excelApp.Selection)).Rows.Count; } catch { return; }
            // Make sure it's legitimate.
            if ((iCellRow < iFirstRow) || (iCellRow > iLastRow))
            {
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapNoRescan, ListWare.lwConNoRescan);
                return;
            }
            else if (iCellRows > 1)  // Warn if they select more than one row to rescan.
                ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.lwCapMultiCellRescan, ListWare.lwConMultiCellRescan);

            // RescanGetData gathers the record to send again.
            GlobalVerifyData.sRescanRecord rRescan;
            RescanGetData(out rRescan);
            rRescan.Token = lastToken;  // Include the token so those results can be aggregated with those from the original transmission - just in case.

            rescanWorker = new BackgroundWorker();
            rescanWorker.DoWork += new DoWorkEventHandler(tpRescanWorker_DoWork);
            rescanWorker.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(tpRescanWorker_RunWorkerCompleted);
            rescanWorker.WorkerReportsProgress = false;
            rescanWorker.WorkerSupportsCancellation = false;
            rescanWorker.RunWorkerAsync(rRescan);
            bnAnRescan.Enabled = false;
            pbAnRescan.Visible = true;
        }
        private void bnAnHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(ListWare.urlGlobalVerifyHelpAnalyze);
        }

        private void tpAnalyze_SheetSelectionChange(object sender, object sheet, object range)
        {
            try
            {
                if (excelApp.ActiveSheet != inputSheet) return;
                int r = ((Excel.Range)(excelApp.Selection)).Row;
                DisplayRecord(inputSheet, r);
                DisplayError(inputSheet, r);
            }
            catch { /* ignore cell address errors when closing */ }
        }
        private void tpAnalyze_SheetChange(object sender, object sheet, object range)
        {
            try
            {
                if (excelApp.ActiveSheet != inputSheet) return;
                DisplayRecord(inputSheet, ((Excel.Range)(excelApp.Selection)).Row);
            }
            catch { /* ignore */ }
        }

        private bool tpAnalyze_ToolTip(Control control, out string title, out string text)
        {
            title = text = "";
            if (reviewTips != null)
            {
                for(int i=0; i < reviewTips.Length; i++)
                    if (reviewTips[i].control == control)
                    {
                        text = reviewTips[i].text;
                        return true;
                    }
            }
            return false;
        }
        #endregion

    } // partial
} // ListWare namespace
