/*
 * Fills the Global Verify task pane's review controls from one worksheet row and reports that
 * row's errors. DisplayRecord reads 21 output fields into their text boxes. When reviewTips
 * exists, it copies each field's cell comment into the matching tip and colors that box's
 * indicator. It then sets each box's background. DisplayError builds one error message, either
 * from the Results field's comment or from the distinct comments of the first 43 output fields,
 * depending on ListWareSettings.MultipleResultFields. IsErrorCell tests one cell for a nonblank
 * value, a comment and one particular fill color, and selects the cell on a match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QuadeVik;
using Excel = Microsoft.Office.Interop.Excel;

using PelveNex.Resources;

namespace PelveNex
{
  public partial class GlobalVerifyTaskPane : ExcelTaskPane
  {
    // GlobalVerifyTaskPane


    private void DisplayRecord(Excel.Worksheet sheet, int row)
    {
      // When savingEdit is set, the whole method is skipped, so no text, tip, indicator or
      // background changes on this call, and the caller gets no sign that the display was not
      // refreshed.
      if (!savingEdit)                  // Prevent interference when SaveInput is running
      {
        // This is the number of the last column of inputRange: its first column plus its column
        // count minus one. For an input range that starts at column 3 and spans 4 columns, this is
        // 3 + 4 - 1 = 6. Every helper call below receives this value together with an OutputFields
        // entry, and DisplayError computes it the same way.
        var outputFirstColumn = inputRange.Column + inputRange.Columns.Count - 1;

        // Display address information
        Invoke((Action) (() => { tbAnOrganization.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization]); }));
        // Each Invoke runs its lambda synchronously on the pane's UI thread, so the worksheet read
        // inside GetResultCell also happens there, and the next line starts only after this one
        // finishes. Only the formatted address is passed through LFtoCRLF before it reaches its
        // text box.
        Invoke((Action) (() => { tbAnFormattedAddress.Text = LFtoCRLF(GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress])); }));
        // Address1 through Address8 map one to one onto tbAnAddress1 through tbAnAddress8. The
        // lambdas capture sheet, row and outputFirstColumn, none of which change during the
        // method.
        Invoke((Action) (() => { tbAnAddress1.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1]); }));
        Invoke((Action) (() => { tbAnAddress2.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2]); }));
        Invoke((Action) (() => { tbAnAddress3.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3]); }));
        Invoke((Action) (() => { tbAnAddress4.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4]); }));
        Invoke((Action) (() => { tbAnAddress5.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5]); }));
        Invoke((Action) (() => { tbAnAddress6.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6]); }));
        Invoke((Action) (() => { tbAnAddress7.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7]); }));
        Invoke((Action) (() => { tbAnAddress8.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8]); }));
        Invoke((Action) (() => { tbAnDoubleDependentLocality.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality]); }));
        Invoke((Action) (() => { tbAnDependentLocality.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality]); }));
        Invoke((Action) (() => { tbAnLocality.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality]); }));
        Invoke((Action) (() => { tbAnSubAdministrativeArea.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea]); }));
        Invoke((Action) (() => { tbAnAdministrativeArea.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea]); }));
        Invoke((Action) (() => { tbAnPostalCode.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode]); }));
        Invoke((Action) (() => { tbAnSubNationalArea.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea]); }));
        Invoke((Action) (() => { tbAnCountry.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country]); }));
        Invoke((Action) (() => { tbAnCountryCode.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode]); }));
        Invoke((Action) (() => { tbAnLatitude.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude]); }));
        Invoke((Action) (() => { tbAnLongitude.Text = GetResultCell(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude]); }));

        // Tips are filled only when reviewTips exists. Indexes 0 to 20 follow the same field order
        // as the text boxes above, Organization first and Longitude last. Adding a field in the
        // middle therefore means shifting every later index here and in the indicator block.
        if (reviewTips != null)
        {
          // Each tip receives the comment text of its field's result cell from
          // GetResultCellComment. The indicator block below reads these texts back, so they must
          // be set before it runs.
          reviewTips[0].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization]);
          reviewTips[1].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress]);
          reviewTips[2].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1]);
          reviewTips[3].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2]);
          reviewTips[4].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3]);
          reviewTips[5].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4]);
          reviewTips[6].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5]);
          reviewTips[7].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6]);
          reviewTips[8].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7]);
          reviewTips[9].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8]);
          reviewTips[10].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality]);
          reviewTips[11].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality]);
          reviewTips[12].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality]);
          reviewTips[13].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea]);
          reviewTips[14].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea]);
          reviewTips[15].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode]);
          reviewTips[16].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea]);
          reviewTips[17].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country]);
          reviewTips[18].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode]);
          reviewTips[19].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude]);
          reviewTips[20].text = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude]);

          // Set the color of the status bars
          tbAnOrganization.SetIndicatorColor(reviewTips[0].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization]));
          // An empty tip means the result cell gave no comment text, and the indicator is made
          // transparent; otherwise it takes GetResultCellColor for the same cell. For example,
          // Organization with tip text "" gets Color.Transparent even if its cell is filled. The
          // test compares with "" only, so any other tip text, including whitespace, picks up the
          // cell color.
          tbAnFormattedAddress.SetIndicatorColor(reviewTips[1].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress]));
          tbAnAddress1.SetIndicatorColor(reviewTips[2].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1]));
          tbAnAddress2.SetIndicatorColor(reviewTips[3].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2]));
          tbAnAddress3.SetIndicatorColor(reviewTips[4].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3]));
          tbAnAddress4.SetIndicatorColor(reviewTips[5].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4]));
          tbAnAddress5.SetIndicatorColor(reviewTips[6].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5]));
          tbAnAddress6.SetIndicatorColor(reviewTips[7].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6]));
          tbAnAddress7.SetIndicatorColor(reviewTips[8].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7]));
          tbAnAddress8.SetIndicatorColor(reviewTips[9].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8]));
          tbAnDoubleDependentLocality.SetIndicatorColor(reviewTips[10].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality]));
          tbAnDependentLocality.SetIndicatorColor(reviewTips[11].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality]));
          tbAnLocality.SetIndicatorColor(reviewTips[12].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality]));
          tbAnSubAdministrativeArea.SetIndicatorColor(reviewTips[13].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea]));
          tbAnAdministrativeArea.SetIndicatorColor(reviewTips[14].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea]));
          tbAnPostalCode.SetIndicatorColor(reviewTips[15].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode]));
          tbAnSubNationalArea.SetIndicatorColor(reviewTips[16].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea]));
          tbAnCountry.SetIndicatorColor(reviewTips[17].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country]));
          tbAnCountryCode.SetIndicatorColor(reviewTips[18].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode]));
          tbAnLatitude.SetIndicatorColor(reviewTips[19].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude]));
          tbAnLongitude.SetIndicatorColor(reviewTips[20].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude]));
        }

        // Set the edit box background colors
        Invoke((Action) (() => { tbAnOrganization.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization]); }));
        // Background colors come from GetTextBoxColor. They are set for all 21 boxes whether or
        // not reviewTips exists, after the text and the indicators have been set.
        Invoke((Action) (() => { tbAnFormattedAddress.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress]); }));
        Invoke((Action) (() => { tbAnAddress1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1]); }));
        Invoke((Action) (() => { tbAnAddress2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2]); }));
        Invoke((Action) (() => { tbAnAddress3.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3]); }));
        Invoke((Action) (() => { tbAnAddress4.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4]); }));
        Invoke((Action) (() => { tbAnAddress5.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5]); }));
        Invoke((Action) (() => { tbAnAddress6.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6]); }));
        Invoke((Action) (() => { tbAnAddress7.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7]); }));
        Invoke((Action) (() => { tbAnAddress8.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8]); }));
        Invoke((Action) (() => { tbAnDoubleDependentLocality.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality]); }));
        Invoke((Action) (() => { tbAnDependentLocality.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality]); }));
        Invoke((Action) (() => { tbAnLocality.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality]); }));
        Invoke((Action) (() => { tbAnSubAdministrativeArea.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea]); }));
        Invoke((Action) (() => { tbAnAdministrativeArea.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea]); }));
        Invoke((Action) (() => { tbAnPostalCode.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode]); }));
        Invoke((Action) (() => { tbAnSubNationalArea.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea]); }));
        Invoke((Action) (() => { tbAnCountry.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country]); }));
        Invoke((Action) (() => { tbAnCountryCode.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode]); }));
        Invoke((Action) (() => { tbAnLatitude.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude]); }));
        Invoke((Action) (() => { tbAnLongitude.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude]); }));
      }
    }

    /// <summary>
    /// Builds the error text for one row and shows it in stAnError2, falling back to
    /// ListWare.gvLblNoError when no text was found.
    /// </summary>
    private void DisplayError(Excel.Worksheet sheet, int row)
    {
      // This is the same base column that DisplayRecord uses, so both methods look up output
      // fields from the same place.
      var outputFirstColumn = inputRange.Column + inputRange.Columns.Count - 1;
      // The text starts empty, and if it is still empty at the end, the no-error label is shown
      // instead.
      var errorText = "";

      // Any MultipleResultFields value other than Single or Many takes the per-field branch below.
      if (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single ||
          ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many)
      {
        // For Single & Many Results fields we get the error text from
        // the Result field.
        errorText = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Results]);       // Result field
      }
      else
      {
        // For multiple Results fields the error text is the
        // sum of the errors in the individual fields.

        // errorFields => already processed error strings
        var errorFields = new List<string>();

        // The loop scans OutputFields indexes 0 through 42 in order, so OutputFields must hold at
        // least 43 entries or the indexer fails. The order of the fields decides the order of the
        // messages.
        for (var col = 0; col < 43; col++)
        {
          // Each pass reads the comment for the output field at index col, relative to the same
          // base column as the single-field branch.
          var error = GetResultCellComment(sheet, row, outputFirstColumn, gvData.OutputFields[col]);
          // Blank comments are skipped, and a comment already seen is not repeated; comments are
          // compared as exact strings. For example, comments "A", "", "B", "A" give "A\nB".
          if (error != "" && !errorFields.Contains(error))
          {
            // A newline goes before every message except the first, so the combined text never
            // starts or ends with one.
            errorText += string.Format("{0}{1}", (errorText == "" ? "" : "\n"), error);
            errorFields.Add(error);
          }
        }
      }

      if (errorText != "")
      {
        // The text, which may span several lines joined by \n, is set through Invoke so the label
        // is updated on the UI thread.
        Invoke((Action)(() => { stAnError2.Text = errorText; }));
      }
      else
      {
        // The label is written even when no error was found, so a previous row's error text does
        // not stay visible.
        Invoke((Action)(() => { stAnError2.Text = ListWare.gvLblNoError; }));
      }
    }

    // Returns true (and selects the cell) if a cell is an error for MoveToErrorCell
    private bool IsErrorCell (Excel.Worksheet sheet, int row, int column)
    {
      // The cell is read one column to the left of the column argument, with the address built by
      // ExcelDataStore.CellString from row and column - 1, so callers must pass the column with
      // that offset in mind.
      var cell = sheet.Range[ExcelDataStore.CellString(row, column - 1)];
      // Because && short-circuits, empty or whitespace-only values fail before the comment is
      // checked, and a cell that has a value but no comment is never treated as an error.
      if (cell.Value2 != null && cell.Value2.ToString().Trim() != "" && cell.Comment != null)
      {
        // Interior.Color, cast to int, is compared with the OLE value of the third entry of
        // GlobalVerifyData.annotationColors. Any other fill color returns false even when the cell
        // has a comment.
        if ((int) cell.Interior.Color == ColorTranslator.ToOle(GlobalVerifyData.annotationColors[2]))
        {
          // Selecting the cell is a side effect of a true result and moves the Excel selection to
          // the matched cell, which is what MoveToErrorCell relies on.
          cell.Select();
          return true;
        }
      }
      // A false result leaves the current selection as it was.
      return false;
    }

    // GlobalVerifyTaskPane
  }
}
