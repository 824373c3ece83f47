using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using System.Threading;
using System.Drawing;

namespace PelveNex
{
    /// <summary>
    /// Personator task pane
    /// </summary>
    public partial class PersonatorTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Checks whether the cell is counted as an error cell
        /// </summary>
        /// <param name="sheet">Excel worksheet</param>
        /// <param name="row">Row of cell</param>
        /// <param name="column">Column of cell</param>
        /// <returns>
        /// 'true' if the cell is counted as an error cell, and 'false' if it is not
        /// </returns>
        private bool IsErrorCell(Worksheet sheet, int row, int column)
        {
            Range currentCell = sheet.Range[ExcelDataStore.CellString(row, column - 1)];
            dynamic currentCellValue = currentCell.Value2;

            if ((currentCellValue != null) && (currentCellValue.ToString().Trim() != "") && (currentCell.Comment != null))
            {
                int currentCellInteriorColor = (int)currentCell.Interior.Color;
                if ((currentCellInteriorColor == ColorTranslator.ToOle(PersonatorData.annotationColors[1])) ||
                    (currentCellInteriorColor == ColorTranslator.ToOle(PersonatorData.annotationColors[5])) ||
                    (currentCellInteriorColor == ColorTranslator.ToOle(PersonatorData.annotationColors[11])) ||
                    (currentCellInteriorColor == ColorTranslator.ToOle(PersonatorData.annotationColors[14])))
                {
                    currentCell.Select();
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Gets the text of the result cell in a given row
        /// </summary>
        /// <param name="sheet">Excel worksheet</param>
        /// <param name="row">Row of the result cell</param>
        /// <param name="leftColumn">Left boundary column of source data</param>
        /// <param name="outputField">Description of output field</param>
        /// <returns>
        /// The text of the result cell
        /// </returns>
        private string GetResultCell(Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            if (outputField.Output && (outputField.Position >= 0))
            {
                for (int i = 0; i < EXCEL_COM_RETRIES; i++)
                {
                    try
                    {
                        Range resultCell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
                        if (resultCell.Value2 != null)
                            return resultCell.Value2.ToString().Trim();
                        else
                            return "";
                    }
                    catch
                    {
                        Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                        continue;
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Gets the color of the result cell in a given row
        /// </summary>
        /// <param name="sheet">Excel worksheet</param>
        /// <param name="row">Row of the result cell</param>
        /// <param name="leftColumn">Left boundary column of source data</param>
        /// <param name="outputField">Description of output field</param>
        /// <returns>
        /// The color of the result cell
        /// </returns>
        private Color GetResultCellColor(Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            Color cellColor;

            if (outputField.Output && (outputField.Position >= 0))
            {
                for (int i = 0; i < EXCEL_COM_RETRIES; i++)
                {
                    try
                    {
                        Range resultCell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
                        if (resultCell.Interior != null && resultCell.Interior.Color != null)
                        {
                            cellColor = ColorTranslator.FromOle((int)resultCell.Interior.Color);
                            
                            if (cellColor != Color.Beige)
                                return cellColor;
                        }
                        break;
                    }
                    catch
                    {
                    }
                    Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                }
            }

            return Color.White;
        }
        /// <summary>
        /// Gets the text box color of the result cell in a given row
        /// </summary>
        /// <param name="sheet">Excel worksheet</param>
        /// <param name="row">Row of the result cell</param>
        /// <param name="leftColumn">Left boundary column of source data</param>
        /// <param name="outputField">Description of output field</param>
        /// <returns>
        /// The text box color of the result cell
        /// </returns>
        private Color GetTextBoxColor(Worksheet sheet, int row, int leftColumn, ExcelDataStore.OutputField outputField)
        {
            int color;

            if (outputField.Output && (outputField.Position >= 0))
            {
                for (int i = 0; i < EXCEL_COM_RETRIES; i++)
                {
                    try
                    {
                        Range resultCell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
                        if (resultCell.Interior != null && resultCell.Interior.Color != null)
                        {
                            color = (int)resultCell.Interior.Color;
                            if ((color == ColorTranslator.ToOle(PersonatorData.annotationColors[1])) ||
                                (color == ColorTranslator.ToOle(PersonatorData.annotationColors[5])) ||
                                (color == ColorTranslator.ToOle(PersonatorData.annotationColors[11])) ||
                                (color == ColorTranslator.ToOle(PersonatorData.annotationColors[14])))
                                return Color.LightCoral;
                            else
                                return Color.White;
                        }
                        break;
                    }
                    catch
                    {
                    }
                    Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
                }
            }

            return Color.White;
        }
    }
}
