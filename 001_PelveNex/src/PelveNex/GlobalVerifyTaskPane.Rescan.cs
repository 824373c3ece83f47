/*
 * Reads and writes single output cells of an Excel worksheet for a global verification record, and
 * re-runs verification on one record edited in the task pane. Each cell helper acts only when the
 * field is marked for output and has a non-negative position. The helpers address the column
 * leftColumn + Position and wrap their COM calls in a loop that sleeps and retries up to
 * EXCEL_COM_RETRIES times, returning a default once the retries run out. A rescan starts in
 * RescanGetData, which gathers the text boxes into a record. The worker's DoWork then processes
 * that record through gvData, and the completed handler restores the controls and passes the
 * result to RescanPutData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;
using Microsoft.Office.Interop.Excel;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : ExcelTaskPane
    {
        //------------------------------------------------------------------------
        //  Output GV record
        string GetResultCell(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            // A field that is not output or has a negative position yields "". For example,
            // leftColumn 3 and Position 2 read column 5. An empty cell (null Value2) also gives
            // "", as does a run where every retry throws.
            if (outputField.Output && (outputField.Position >= 0))
            {
                for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range cell = sheet.get_Range(ExcelDataStore.CellString(row, leftColumn + outputField.Position), Type.Missing);
                        if (cell.Value2 != null)
                            return cell.Value2.ToString().Trim();
                        else
                            return "";
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Beige is the fill that PutResultCell gives to added cells, so a beige cell counts as not
        /// highlighted and returns White. The break ends the loop after any read that did not
        /// throw, so an unfilled cell is read only once.
        /// </summary>
        Color GetResultCellColor(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            if (outputField.Output && (outputField.Position >= 0))
                for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range cell = sheet.get_Range(ExcelDataStore.CellString(row, leftColumn + outputField.Position), Type.Missing);
                        if (cell.Interior != null && cell.Interior.Color != null)  //.Color is an OLE Color that translates to .NET Color, which by its very nature does not include beige
                        {
                            System.Drawing.Color c = System.Drawing.ColorTranslator.FromOle((int)cell.Interior.Color);
                            if (c != System.Drawing.Color.Beige)
                                return c;
                        }
                        break;
                    }
                    catch 
                    { 
                        System.Threading.Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                    }
                }
            return Color.White;
        }

        /// <summary>
        /// Only a fill equal to the third annotation colour (index 2) maps to LightCoral, and every
        /// other fill maps to White. The break is reached only when Interior or its Color is null.
        /// </summary>
        Color GetTextBoxColor(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            if (outputField.Output && (outputField.Position >= 0))
                for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range cell = sheet.get_Range(ExcelDataStore.CellString(row, leftColumn + outputField.Position), Type.Missing);
                        if (cell.Interior != null && cell.Interior.Color != null)
                            if ((int)cell.Interior.Color == ColorTranslator.ToOle(GlobalVerifyData.annotationColors[2]))
                                return Color.LightCoral;
                            else
                                return Color.White;
                        break;
                    }
                    catch 
                    { 
                        System.Threading.Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                    }
                }
            return Color.White;
        }

        /// <summary>
        /// Returns the cell's comment text, or "" when the cell has no comment or every retry
        /// failed.
        /// </summary>
        string GetResultCellComment(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            if (outputField.Output && (outputField.Position >= 0))
                for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range cell = sheet.get_Range(ExcelDataStore.CellString(row, leftColumn + outputField.Position), Type.Missing);
                        if (cell.Comment != null)
                            return cell.Comment.Text(Type.Missing, Type.Missing, Type.Missing);
                        break;
                    }
                    catch 
                    { 
                        System.Threading.Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                    }
                }
            return "";

        }

        /// <summary>
        /// If the value write succeeds but a later formatting call throws, the loop repeats the
        /// whole write. Nothing reports a final failure once the retries are used up.
        /// </summary>
        void PutResultCell(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField, string value, bool stringify = false)
        {
            if (outputField.Output && (outputField.Position >= 0))
                for (int retry = 0; retry < EXCEL_COM_RETRIES; retry++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range cell = sheet.get_Range(ExcelDataStore.CellString(row, leftColumn + outputField.Position), Type.Missing);
                        // With stringify, a leading apostrophe makes Excel keep the value as text,
                        // so "01234" stays "01234" instead of becoming the number 1234.
                        cell.Value2 = (stringify ? "'" : "") + value;  //doing this because TryToConvert for ZIP was converting Str to numeric
                        if (ListWareSettings.FormatAddedCells)
                        {
                            // The beige fill marks the cells written here, and GetResultCellColor
                            // later ignores beige for that reason.
                            cell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Beige);
                            cell.Borders.ColorIndex = 15;
                        }
                        else
                            cell.Interior.ColorIndex = 0;

                        // Any existing comment on the cell is removed when the comment setting is
                        // on, so an earlier note does not stay beside a new value.
                        if (ListWareSettings.AddResultComments)
                            cell.ClearComments();
                        break;
                    }
                    catch 
                    { 
                        System.Threading.Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                    }
                }
        }

        /// <summary>
        /// Turns "a\r\nb" into "a\nb". A lone "\r" is left unchanged.
        /// </summary>
        static string CRLFtoLF(string value)
        {
            return value.Replace("\r\n", "\n");
        }

        /// <summary>
        /// This is not idempotent: text that already holds "\r\n" becomes "\r\r\n", so it should
        /// only be given LF-only text.
        /// </summary>
        static string LFtoCRLF(string value)
        {
            return value.Replace("\n", "\r\n");
        }

        #region RESCAN

        /// <summary>
        /// Runs on the worker thread. The record is handed back as the Result so that the completed
        /// handler can write out the processed values.
        /// </summary>
        void tpRescanWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            gvData.ProcessOneRecord((GlobalVerifyData.sRescanRecord)e.Argument);
            e.Result = e.Argument;
        }

        void tpRescanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress bar and button are restored before the error check, so the pane becomes
            // usable again even when processing threw. On an error, only its message is shown and
            // nothing is written back.
            this.Invoke(new System.Action(() => pbAnRescan.Visible = false));
            this.Invoke(new System.Action(() => bnAnRescan.Enabled = true));
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            RescanPutData((GlobalVerifyData.sRescanRecord)e.Result);
        }

        /// <summary>
        /// Reads the WinForms controls, which belong to the UI thread, so it runs before the record
        /// is passed to the worker. Row is the first row of the current Excel selection, and each
        /// field is copied from its text box exactly as typed.
        /// </summary>
        void RescanGetData(out GlobalVerifyData.sRescanRecord record)
        {
            GlobalVerifyData.sRescanRecord rec = new GlobalVerifyData.sRescanRecord();
            rec.Row = (excelApp.Selection as Microsoft.Office.Interop.Excel.Range).Row;

            rec.Organization = tbAnOrganization.Text;
            rec.FormattedAddress = tbAnFormattedAddress.Text;

            rec.Address1 = tbAnAddress1.Text;
            rec.Address2 = tbAnAddress2.Text;
            rec.Address3 = tbAnAddress3.Text;
            rec.Address4 = tbAnAddress4.Text;
            rec.Address5 = tbAnAddress5.Text;
            rec.Address6 = tbAnAddress6.Text;
            rec.Address7 = tbAnAddress7.Text;
            rec.Address8 = tbAnAddress8.Text;

            rec.DoubleDependentLocality = tbAnDoubleDependentLocality.Text;
            rec.DependentLocality = tbAnDependentLocality.Text;
            rec.Locality = tbAnLocality.Text;
            rec.SubAdministrativeArea = tbAnSubAdministrativeArea.Text;
            rec.AdministrativeArea = tbAnAdministrativeArea.Text;
            rec.PostalCode = tbAnPostalCode.Text;
            rec.SubNationalArea = tbAnSubNationalArea.Text;
            rec.Country = tbAnCountry.Text;
            rec.CountryCode = tbAnCountryCode.Text;
            rec.Latitude = tbAnLatitude.Text;
            rec.Longitude = tbAnLongitude.Text;


            record = rec;
        }

        /// <summary>
        /// Opens the result-code help page with the system's default handler for the address.
        /// </summary>
        void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://docs.example/index.php?title=Result_Code_Details#Global_Address_Verification");
        }
        #endregion
    }
}
