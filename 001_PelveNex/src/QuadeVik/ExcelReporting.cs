using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace QuadeVik
{
    class ExcelReporting
    {
        // Define a delegate for exception handling
        public delegate bool ExceptionHandlerFunction(Exception ex);
        private static ExceptionHandlerFunction exceptionHandler;

        // Heading levels of PutSettingTitle and separator styles of DrawStatisticBorders.
        public enum eSettingStyles { SubSection = 1, Intermediate = 2, Title = 3 }
        public enum eStatisticStyles { Plain = 0 }

        /// <summary>
        /// Set the exception handling function
        /// </summary>
        /// <param name="exHandler">exception handling function</param>
        public static void SetExceptionHandler(ExceptionHandlerFunction exHandler)
        {
            exceptionHandler = exHandler;
        }

        /// <summary>
        /// Put a setting title on the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="colSpan">number of columns to merge</param>
        /// <param name="title">text to be written to the setting cells</param>
        /// <param name="headingLevel">0=normal, 1...n heading level</param>
        /// <returns>success/failure</returns>
        public static bool PutSettingTitle(Excel.Worksheet sheet, int row, int column, int colSpan,
                                           string title, int headingLevel)
        {
            // write new setting to the sheet
            ExcelDataStore.SetCellValue(sheet, row, column, title);
            if (headingLevel == (int)eSettingStyles.Title)
            {
                ExcelDataStore.SetCellFont(sheet, row, column, "Arial", 14.0, false, System.Drawing.Color.DarkBlue);
            }
            else if (headingLevel == (int)eSettingStyles.Intermediate)
            {
                ExcelDataStore.SetCellFont(sheet, row, column, "Arial", 12.0, false, System.Drawing.Color.DarkBlue);
            }
            else
            {
                ExcelDataStore.SetCellBold(sheet, row, column, true);
            }
            // merge columns if requested
            if (colSpan > 1)
            {
                ExcelDataStore.MergeCells(sheet, column - 1, row, column + colSpan - 2, row); 
            }
            return (true);
        }

        /// <summary>
        /// Put a setting on the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="colSpan">number of columns to be merged</param>
        /// <param name="title">text to be written to the setting cells</param>
        /// <param name="value">string value of the setting</param>
        /// <returns>success/failure</returns>
        public static bool PutSettingValue(Excel.Worksheet sheet, int row, int column, int colSpan,
                                           string title, string value)
        {
            // write new setting to the sheet
            ExcelDataStore.SetCellValue(sheet, row, column, title);
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            ExcelDataStore.SetCellValue(sheet, row, column+1, value);
            ExcelDataStore.SetCellBold(sheet, row, column+1, true);
            ExcelDataStore.SetCellAlignment(sheet, row, column+1, Excel.XlHAlign.xlHAlignLeft);
            // merge columns if requested
            if (colSpan > 1)
            {
                ExcelDataStore.MergeCells(sheet, column, row, column + colSpan - 1, row);
            }
            return (true);
        }

        /// <summary>
        /// Put a setting on the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="colSpan">number of columns to be merged</param>
        /// <param name="title">text to be written to the setting cells</param>
        /// <param name="value">long value of the setting</param>
        /// <param name="format">numeric format to be applied to output cell</param>
        /// <returns>success/failure</returns>
        public static bool PutSettingValue(Excel.Worksheet sheet, int row, int column, int colSpan,
                                           string title, long value, string format = null)
        {
            // write new setting to the sheet
            ExcelDataStore.SetCellValue(sheet, row, column, title);
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            ExcelDataStore.SetCellValue(sheet, row, column+1, value.ToString());
            ExcelDataStore.SetCellBold(sheet, row, column+1, true);
            ExcelDataStore.SetCellAlignment(sheet, row, column+1, Excel.XlHAlign.xlHAlignLeft);
            // set the number format on the output cell
            if (format != null)
            {
                ExcelDataStore.SetCellNumericFormat(sheet, row, column + 1, format);
            }
            // merge columns if requested
            if (colSpan > 1)
            {
                ExcelDataStore.MergeCells(sheet, column, row, column + colSpan - 1, row);
            }
            return (true);
        }

        /// <summary>
        /// Put a setting on the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="title">text to be written to the setting cells</param>
        /// <param name="values">long value array of the setting</param>
        /// <param name="format">numeric format to be applied to output cells</param>
        /// <returns>success/failure</returns>
        public static bool PutSettingValues(Excel.Worksheet sheet, int row, int column,
                                            string title, long[] values, string format = null)
        {
            // write new setting to the sheet
            ExcelDataStore.SetCellValue(sheet, row, column, title);
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            for (int i = 0; i < values.Length; i++)
            {
                ExcelDataStore.SetCellValue(sheet, row, column+i+1, values[i].ToString());
                ExcelDataStore.SetCellBold(sheet, row, column + i + 1, true);
                ExcelDataStore.SetCellAlignment(sheet, row, column + i + 1, Excel.XlHAlign.xlHAlignLeft);
                // set the number format on the output cell
                if (format != null)
                {
                    ExcelDataStore.SetCellNumericFormat(sheet, row, column + i + 1, format);
                }
            }
            return (true);
        }

        /// <summary>
        /// Put a setting on the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="colSpan">number of columns to be merged</param>
        /// <param name="title">text to be written to the setting cells</param>
        /// <param name="label">label value of the setting</param>
        /// <param name="url">url of the setting</param>
        /// <returns>success/failure</returns>
        public static bool PutSettingLink(Excel.Worksheet sheet, int row, int column, int colSpan,
                                          string title, string label, string url)
        {
            // write new setting to the sheet
            ExcelDataStore.SetCellValue(sheet, row, column, title);
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            ExcelDataStore.SetCellHyperLink(sheet, row, column + 1, label, url);
            // merge columns if requested
            if (colSpan > 1)
            {
                ExcelDataStore.MergeCells(sheet, column, row, column + colSpan - 1, row);
            }
            return (true);
        }

        /// <summary>
        /// Draw an outlined box around the setting row for visual presentation
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="left">left column of the setting</param>
        /// <param name="top">top row of the setting</param>
        /// <param name="right">right column of the setting</param>
        /// <param name="bottom">bottom row of the setting</param>
        /// <returns>success/failure</returns>
        public static bool DrawSettingBorders(Excel.Worksheet sheet, int left, int top, int right, int bottom)
        {
            // create borders around the markup array cells
            ExcelDataStore.DrawBorders(sheet, left, top, right, bottom, Excel.XlBorderWeight.xlMedium,
                                       Excel.XlBorderWeight.xlThin);
            // create borders around the setting row
            ExcelDataStore.DrawOuterBorder(sheet, left, top, right, top, Excel.XlBorderWeight.xlMedium);
            return (true);
        }

        /// <summary>
        /// Put a statistic value with percentage of total to the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="value">the value</param>
        /// <param name="total">the sum of the values</param>
        /// <returns>success/failure</returns>
        public static bool PutStatisticValue(Excel.Worksheet sheet, int row, int column,
                                             long value, long total)
        {
            // write the value cell
            ExcelDataStore.SetCellValue(sheet, row, column, value.ToString());
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            ExcelDataStore.SetCellNumericFormat(sheet, row, column, "#,##0");
            // write the percentage
            if (total > 0L)
            {
                ExcelDataStore.SetCellValue(sheet, row, column+1, ((double)value/total).ToString());
            }
            ExcelDataStore.SetCellAlignment(sheet, row, column + 1, Excel.XlHAlign.xlHAlignRight);
            ExcelDataStore.SetCellNumericFormat(sheet, row, column + 1, "0%");
            return (true);
        }

        /// <summary>
        /// Draw an outlined box around statistic rows for visual presentation
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="left">left column of the setting</param>
        /// <param name="top">top row of the setting</param>
        /// <param name="right">right column of the setting</param>
        /// <param name="bottom">bottom row of the setting</param>
        /// <param name="separatorRow">additional first row separator</param>
        /// <returns>success/failure</returns>
        public static bool DrawStatisticBorders(Excel.Worksheet sheet, int left, int top, int right, int bottom,
                                                int separatorRow)
        {
            // create borders around the markup array cells
            ExcelDataStore.DrawBorders(sheet, left, top + 1, right, bottom, Excel.XlBorderWeight.xlMedium,
                                       Excel.XlBorderWeight.xlThin);
            // create borders around the statistic rows
            ExcelDataStore.DrawOuterBorder(sheet, left + 1, top + 1, right, bottom, Excel.XlBorderWeight.xlMedium);
            if (separatorRow > 0)
            {
                ExcelDataStore.DrawOuterBorder(sheet, left, top + 1, right, separatorRow, Excel.XlBorderWeight.xlMedium);
            }
            // create borders around the value/percentage pairs
            ExcelDataStore.DrawOuterBorder(sheet, left + 1, top, left + 2, bottom, Excel.XlBorderWeight.xlMedium);
            for (int i = left + 3; i < right; i += 2)
            {
                ExcelDataStore.DrawOuterBorder(sheet, i, top, i + 1, bottom, Excel.XlBorderWeight.xlMedium);
            }
            return (true);
        }

        /// <summary>
        /// Put a Pie chart to the sheet.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="chartRow">chart row</param>
        /// <param name="chartColumn">chart column</param>
        /// <param name="chartWidth">chart width in columns</param>
        /// <param name="chartHeight">chart height in rows</param>
        /// <param name="topRow">legend and slice table top row</param>
        /// <param name="bottomRow">legend and slice table bottom row</param>
        /// <param name="seriesColumn">legend column</param>
        /// <param name="dataColumn">slice value column</param>
        /// <param name="title">chart title</param>
        /// <param name="legendLabels">optional alternative legend labels</param>
        /// <returns>success/failure</returns>
        public static bool DrawStatisticChart(Excel.Worksheet sheet, int chartRow, int chartColumn,
                                              int chartWidth, int chartHeight, int topRow, int bottomRow,
                                              int seriesColumn, int dataColumn, string title, string[] legendLabels = null)
        {
            Excel.Range dataRange = null;
            Excel.ChartObjects chartObjects = null;
            Excel.ChartObject chartObject = null;
            Excel.Chart chart = null;
            Excel.SeriesCollection seriesCollection = null;
            Excel.Legend legend = null;
            Excel.Series series = null;
            try
            {
                // build data range
                string rangeString = $"{ExcelDataStore.CellString(seriesColumn, topRow, seriesColumn, bottomRow)},"
                                   + $"{ExcelDataStore.CellString(dataColumn, topRow, dataColumn, bottomRow)}";
                // get range object
                dataRange = sheet.Range[rangeString];
                // build chart at position
                chartObjects = sheet.ChartObjects();
                double chartPixelWidth = ExcelDataStore.CellRangeToPixelWidth(sheet, 2, 1 + chartWidth)
                                         + ExcelDataStore.CellRangeToPixelWidth(sheet, 2, 2) * 0.9;
                chartObject = chartObjects.Add(
                    ExcelDataStore.CellRangeToPixelWidth(sheet, 1, chartColumn - 1),
                    ExcelDataStore.CellRangeToPixelHeight(sheet, 1, chartRow),
                    chartPixelWidth,
                    ExcelDataStore.CellRangeToPixelHeight(sheet, 1, chartHeight));
                chart = chartObject.Chart;
                // create the pie chart from the data range
                chart.ChartWizard(dataRange, Excel.XlChartType.xlPie, Type.Missing, Excel.XlRowCol.xlColumns,
                                  1, Type.Missing, Type.Missing, title, Type.Missing, Type.Missing, Type.Missing);
                // set legend parameters
                legend = chart.Legend;
                legend.Left -= legend.Width * 0.4;
                legend.Width = legend.Width * 1.4;
                // put category name to each slice
                if (legendLabels != null)
                {
                    seriesCollection = chart.SeriesCollection();
                    series = seriesCollection.Item(1);
                    series.XValues = legendLabels;
                }
                return (true);
            }
            catch (Exception ex)
            {
                // sheet invalid or missing the expected structures
                if (exceptionHandler != null)
                {
                    exceptionHandler(ex);
                }
            }
            finally
            {
                // release the COM objects
                if (series != null)
                {
                    ExcelDataStore.ReleaseComObject(series);
                }
                if (seriesCollection != null)
                {
                    ExcelDataStore.ReleaseComObject(seriesCollection);
                }
                if (legend != null)
                {
                    ExcelDataStore.ReleaseComObject(legend);
                }
                if (chart != null)
                {
                    ExcelDataStore.ReleaseComObject(chart);
                }
                if (chartObject != null)
                {
                    ExcelDataStore.ReleaseComObject(chartObject);
                }
                if (chartObjects != null)
                {
                    ExcelDataStore.ReleaseComObject(chartObjects);
                }
                if (dataRange != null)
                {
                    ExcelDataStore.ReleaseComObject(dataRange);
                }
            }
            return (false);
        }

        /// <summary>
        /// Put a value and a standard description to the specified sheet and cell.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="row">output row</param>
        /// <param name="column">output column</param>
        /// <param name="colSpan">number of columns to be merged</param>
        /// <param name="value">the value</param>
        /// <param name="stdDescription">the standard description</param>
        /// <param name="noMacroDescription">alternative description for documents without macros</param>
        /// <returns>success/failure</returns>
        public static bool PutResultValue(Excel.Worksheet sheet, int row, int column, int colSpan,
                                          long value, string stdDescription, string noMacroDescription)
        {
            // write new value to the cell
            ExcelDataStore.SetCellValue(sheet, row, column, value.ToString());
            ExcelDataStore.SetCellNumericFormat(sheet, row, column, "#,##0");
            ExcelDataStore.SetCellAlignment(sheet, row, column, Excel.XlHAlign.xlHAlignRight);
            if (noMacroDescription != "")
            {
                ExcelDataStore.SetCellValue(sheet, row, column + 1, noMacroDescription);
            }
            else
            {
                ExcelDataStore.SetCellValue(sheet, row, column + 1, stdDescription);
            }
            // merge columns if requested
            if (colSpan > 1)
            {
                ExcelDataStore.MergeCells(sheet, column, row, column + colSpan - 1, row);
            }
            return (true);
        }

        /// <summary>
        /// Draw an outlined box around the result row for visual presentation
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="left">left column of the values</param>
        /// <param name="top">top row of the values</param>
        /// <param name="right">right column of the values</param>
        /// <param name="bottom">bottom row of the values</param>
        /// <returns>success/failure</returns>
        public static bool DrawResultBorders(Excel.Worksheet sheet, int left, int top, int right, int bottom)
        {
            // create borders around the recommendation array cells
            ExcelDataStore.DrawBorders(sheet, left, top, right, bottom, Excel.XlBorderWeight.xlMedium,
                                       Excel.XlBorderWeight.xlThin);
            // create borders around the result row
            ExcelDataStore.DrawOuterBorder(sheet, left, top, right, top, Excel.XlBorderWeight.xlMedium);
            return (true);
        }

        /// <summary>
        /// Scan the specified worksheet for a row containing a specific heading in the first column.
        /// </summary>
        /// <param name="sheet">worksheet object</param>
        /// <param name="top">first row to examine</param>
        /// <param name="heading">heading text to search for</param>
        /// <param name="outRow">output Row found</param>
        /// <returns>true/false</returns>
        public static bool ScanForHeading(Excel.Worksheet sheet, int top, string heading, out int outRow)
        {
            outRow = 0;
            Excel.Range usedRange = null;
            try
            {
                // read the first column of each used row
                usedRange = sheet.UsedRange;
                for (int row = top; row < usedRange.Row + usedRange.Rows.Count; row++)
                {
                    string value = ExcelDataStore.GetCellValue(sheet, row, 1);
                    if (string.Compare(value, heading, true) == 0)
                    {
                        outRow = row;
                        return (true);
                    }
                }
            }
            catch (Exception ex)
            {
                // sheet invalid or missing the expected structures
                if (exceptionHandler != null)
                {
                    exceptionHandler(ex);
                }
            }
            finally
            {
                if (usedRange != null)
                {
                    ExcelDataStore.ReleaseComObject(usedRange);
                }
            }
            return (false);
        }
    }
}
