/*
 * Shows a modal choice of how the data columns get names and returns that choice through the
 * getters. The caller must set the worksheet, input range, header mode and always-use flag before
 * showing the form, because the Load handler reads them to fill each option's label with example
 * names and to preselect the saved mode. Only the OK handler writes the user's choice back into
 * the fields, so after Cancel the getters return what the caller set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static QuadeVik.ExcelDataStore;
using PelveNex.Resources;

namespace PelveNex
{
    public partial class FieldNamingForm : QuadeVik.ExcelForm
    {
        private bool alwaysUse;
        private Microsoft.Office.Interop.Excel.Worksheet workSheet;
        private Microsoft.Office.Interop.Excel.Range inputRange;
        private eFieldHeaderModes fieldHeaderMode = eFieldHeaderModes.FirstRangeRow;

        public FieldNamingForm()
        {
            InitializeComponent();
        }

        public void SetAlwaysUse(bool aUse)
        {
            alwaysUse = aUse;
        }

        public bool GetAlwaysUse()
        {
            return alwaysUse;
        }

        public void SetWorksheetAndRange(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Range range)
        {
            workSheet = sheet;
            inputRange = range;
        }

        public void SetFieldHeaderMode(eFieldHeaderModes headerMode)
        {
            fieldHeaderMode = headerMode;
        }

        public eFieldHeaderModes GetFieldHeaderMode()
        {
            return fieldHeaderMode;
        }

        private void FieldNamingForm_Load(object sender, EventArgs e)
        {
            Text = ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Question.ToBitmap();
            cbAlwaysUse.Checked = alwaysUse;
            // When the range starts on row 1, the sheet's first row is the range's first row, so
            // that option is hidden.
            rbFirstSheetRow.Visible = inputRange.Row > 1;
            // Each option's resource text is a format string whose {0} and {1} take the example
            // names of the first two columns.
            rbFirstRangeRow.Text = string.Format(rbFirstRangeRow.Text, GetFieldName(1, eFieldHeaderModes.FirstRangeRow), GetFieldName(2, eFieldHeaderModes.FirstRangeRow));
            rbFirstSheetRow.Text = string.Format(rbFirstSheetRow.Text, GetFieldName(1, eFieldHeaderModes.FirstRow), GetFieldName(2, eFieldHeaderModes.FirstRow));
            rbColumnHeadings.Text = string.Format(rbColumnHeadings.Text, GetFieldName(1, eFieldHeaderModes.ExcelNotation), GetFieldName(2, eFieldHeaderModes.ExcelNotation));
            rbFirstSheetRow.Checked = fieldHeaderMode == eFieldHeaderModes.FirstRow;
            // A saved FirstRow mode with its option hidden falls back to the range's first row.
            rbFirstRangeRow.Checked = fieldHeaderMode == eFieldHeaderModes.FirstRangeRow || (rbFirstSheetRow.Checked && inputRange.Row <= 1);
            rbColumnHeadings.Checked = fieldHeaderMode == eFieldHeaderModes.ExcelNotation;
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            if (rbFirstSheetRow.Checked) fieldHeaderMode = eFieldHeaderModes.FirstRow;
            else if (rbFirstRangeRow.Checked) fieldHeaderMode = eFieldHeaderModes.FirstRangeRow;
            else fieldHeaderMode = eFieldHeaderModes.ExcelNotation;
            alwaysUse = cbAlwaysUse.Checked;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private string GetFieldName(int column, eFieldHeaderModes headerMode)
        {
            Microsoft.Office.Interop.Excel.Range range;
            // For a range starting at column 3, column 1 gives 2 and column 2 gives 3, the value
            // handed to CellString.
            int thisCol = inputRange.Column + column - 2;
            if (headerMode == eFieldHeaderModes.FirstRow)
            {
                range = workSheet.Range[CellString(1, thisCol), Type.Missing];
                // An empty or whitespace-only header cell falls through to the notation below.
                if (range.Value2 != null && range.Value2.ToString().Trim() != "") return range.Value2.ToString().Trim();
            }
            else if (headerMode == eFieldHeaderModes.FirstRangeRow)
            {
                range = workSheet.Range[CellString(inputRange.Row, thisCol), Type.Missing];
                if (range.Value2 != null && range.Value2.ToString().Trim() != "") return range.Value2.ToString().Trim();
            }
            // The notation spans this column from the range's first row to its last row.
            return string.Format("{0}:{1}", CellString(inputRange.Row, thisCol), CellString(inputRange.Row + inputRange.Rows.Count - 1, thisCol));
        }
    }
}
