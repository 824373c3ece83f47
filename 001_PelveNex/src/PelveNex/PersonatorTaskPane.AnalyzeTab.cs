/*
 * Runs the Analyze tab of the Personator task pane, where processed rows of the input sheet are
 * reviewed and edited one record at a time. Entering the tab checks the input range, shows only
 * the labels and text boxes whose output fields are enabled, builds review tips for the result
 * text boxes and refreshes the pane from the current selection. Previous and Next scan the output
 * columns to the right of the input range, row by row, and stop at the first cell that IsErrorCell
 * accepts. Save writes the edited text boxes back into the selected row's result cells and then
 * redraws that row's error and record display.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace PelveNex
{
public partial class PersonatorTaskPane:QuadeVik.ExcelTaskPane
{
/// <summary>
/// Prepares the Analyze tab every time it gains focus, so changes made on earlier tabs to the range
/// or the chosen output fields show up here.
/// </summary>
private void tpAnalyze_Enter(object sender,EventArgs e)
{
Text=PelveNex.Resources.ListWare.persCapTpAnalyze;
// An invalid range sends the user back to the Range tab. The early return keeps the rest of this
// method from using inputRange.
if(!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
{
QuadeVik.ExcelMessageBox.ShowErrorDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.persCapErrorBadRange,PelveNex.Resources.ListWare.persConErrorBadRange);
ResetRange();
tcPersonator.SelectedTab=tpRange;
return;
}
// The Name heading is shown if at least one of the name, gender or salutation fields is chosen for
// output, even though most of those boxes are hidden below.
stAnName.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation].Output;
stAnFullName1.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output;
tbAnFullName1.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output;
// Prefix, first, middle, last, suffix and gender boxes for both names, and salutation, are hidden
// whatever their Output flag is. Only the two full names follow the user's choice.
stAnPrefix1.Visible=false;
tbAnPrefix1.Visible=false;
stAnFirstName1.Visible=false;
tbAnFirstName1.Visible=false;
stAnMiddleName1.Visible=false;
tbAnMiddleName1.Visible=false;
stAnLastName1.Visible=false;
tbAnLastName1.Visible=false;
stAnSuffix1.Visible=false;
tbAnSuffix1.Visible=false;
stAnGender1.Visible=false;
tbAnGender1.Visible=false;
stAnFullName2.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2].Output;
tbAnFullName2.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2].Output;
stAnPrefix2.Visible=false;
tbAnPrefix2.Visible=false;
stAnFirstName2.Visible=false;
tbAnFirstName2.Visible=false;
stAnMiddleName2.Visible=false;
tbAnMiddleName2.Visible=false;
stAnLastName2.Visible=false;
tbAnLastName2.Visible=false;
stAnSuffix2.Visible=false;
tbAnSuffix2.Visible=false;
stAnGender2.Visible=false;
tbAnGender2.Visible=false;
stAnSalutation.Visible=false;
tbAnSalutation.Visible=false;
stAnCompany.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Company].Output;
tbAnCompany.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Company].Output;
// The Address heading is shown if any one of the listed address fields is output.
stAnAddress.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.City].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.State].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.Country].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey].Output||persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey].Output;
tbAnAddress1.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output;
tbAnAddress2.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output;
stAnCity.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.City].Output;
tbAnCity.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.City].Output;
stAnState.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.State].Output;
tbAnState.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.State].Output;
stAnPostalCode.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode].Output;
tbAnPostalCode.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode].Output;
stAnCountry.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Country].Output;
tbAnCountry.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Country].Output;
stAnAddressKey.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey].Output;
tbAnAddressKey.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey].Output;
stAnNorviraAddressKey.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey].Output;
tbAnNorviraAddressKey.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey].Output;
stAnNorviraAddressKeyBase.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase].Output;
tbAnNorviraAddressKeyBase.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase].Output;
// The geolocation heading and the latitude and longitude boxes are hidden whatever the field
// settings are.
stAnGeoLocation.Visible=false;
stAnLatitude.Visible=false;
tbAnLatitude.Visible=false;
stAnLongitude.Visible=false;
tbAnLongitude.Visible=false;
stAnPhone.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output;
tbAnPhone.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output;
stAnEmail.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output;
tbAnEmail.Visible=persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output;
// Forces the panel to lay out again after all the visibility changes, so the visible rows close
// up.
pnAnText.PerformLayout();
// Rebuilt on each entry and holds one tip for each of the 29 result text boxes, hidden ones
// included, in the same field order that Save uses.
reviewTips=new ReviewTip[]
	{
	new ReviewTip(tbAnFullName1),
	new ReviewTip(tbAnPrefix1),
	new ReviewTip(tbAnFirstName1),
	new ReviewTip(tbAnMiddleName1),
	new ReviewTip(tbAnLastName1),
	new ReviewTip(tbAnSuffix1),
	new ReviewTip(tbAnGender1),
	new ReviewTip(tbAnFullName2),
	new ReviewTip(tbAnPrefix2),
	new ReviewTip(tbAnFirstName2),
	new ReviewTip(tbAnMiddleName2),
	new ReviewTip(tbAnLastName2),
	new ReviewTip(tbAnSuffix2),
	new ReviewTip(tbAnGender2),
	new ReviewTip(tbAnSalutation),
	new ReviewTip(tbAnCompany),
	new ReviewTip(tbAnAddress1),
	new ReviewTip(tbAnAddress2),
	new ReviewTip(tbAnCity),
	new ReviewTip(tbAnState),
	new ReviewTip(tbAnPostalCode),
	new ReviewTip(tbAnCountry),
	new ReviewTip(tbAnAddressKey),
	new ReviewTip(tbAnNorviraAddressKey),
	new ReviewTip(tbAnNorviraAddressKeyBase),
	new ReviewTip(tbAnLatitude),
	new ReviewTip(tbAnLongitude),
	new ReviewTip(tbAnPhone),
	new ReviewTip(tbAnEmail)
	};
// Calls the selection handler with null arguments to fill the pane from whatever is selected now.
tpAnalyze_SheetSelectionChange(null,null,null);
if(excelApp.ActiveSheet==inputSheet)
{
// When the selection sits on the heading row (row 1 in FirstRow mode, or the range's first row in
// FirstRangeRow mode), it moves down one row in the same column. For example, a range that starts
// at row 5 in FirstRangeRow mode with row 5 selected moves the selection to row 6, so a data
// record is shown instead of headings.
if(persData.HeadingMode==QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRow&&((Excel.Range)excelApp.Selection).Row==1||persData.HeadingMode==QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRangeRow&&((Excel.Range)excelApp.Selection).Row==inputRange.Row)
{
Excel.Range cell=inputSheet.Cells[((Excel.Range)excelApp.Selection).Row+1,((Excel.Range)excelApp.Selection).Column];
cell.Select();
}
}
// At most one warning is shown. The first branch covers both settings being off, and each later
// branch covers one of them.
if(!ListWareSettings.AddResultColors&&!ListWareSettings.AddResultComments)
{
QuadeVik.ExcelMessageBox.ShowWarningDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapReviewColorCommentWarning,PelveNex.Resources.ListWare.lwConReviewColorCommentWarning);
}
else if(!ListWareSettings.AddResultColors)
{
QuadeVik.ExcelMessageBox.ShowWarningDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapReviewColorWarning,PelveNex.Resources.ListWare.lwConReviewColorWarning);
}
else if(!ListWareSettings.AddResultComments)
{
QuadeVik.ExcelMessageBox.ShowWarningDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapReviewCommentWarning,PelveNex.Resources.ListWare.lwConReviewCommentWarning);
}
}
private void tpAnalyze_Leave(object sender,EventArgs e)
{
}
/// <summary>
/// Returns to the Process tab without changing the sheet.
/// </summary>
private void bnAnBack_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpProcess;
}
/// <summary>
/// Resets the pane to the Welcome tab before hiding it, so the pane opens on Welcome the next time
/// it is shown.
/// </summary>
private void bnAnClose_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpWelcome;
Hide();
}
/// <summary>
/// Sends the user to the Range tab to choose a new input range.
/// </summary>
private void bnAnReset_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpRange;
}
/// <summary>
/// Searches backward from the row above the selection for the nearest row holding an error cell in
/// the output columns. The search does nothing unless the input sheet is active.
/// </summary>
private void bnAnPrevious_Click(object sender,EventArgs e)
{
if(excelApp.ActiveSheet!=inputSheet)
return;
int startRow=inputRange.Row;
// Output columns begin immediately to the right of the input range.
int startColumn=inputRange.Column+inputRange.Columns.Count;
// Last output column, before trimming. For example, an input range in columns 1 to 3 with an
// output size of 6 gives 3 + 6 = 9.
int outputEndColumn=inputRange.Column+inputRange.Columns.Count-1+persData.DetermineOutputRangeSize();
// Each enabled result-code field takes one column off the end of the scan. With two of them
// enabled, the example above scans columns 4 to 7.
if(persData.OutputFields[(int)PersonatorData.eOutputFields.AllResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.CheckResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.VerifyResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.MoveResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.AppendResults].Output)
{
outputEndColumn--;
}
int currentColumn=outputEndColumn;
int currentRow;
// Casting Selection to a Range throws when something other than cells is selected. In that case
// the search ends quietly.
try
{
// Starts one row above the selection, but no lower than the last input row. For example, with
// input rows 2 to 11, selecting row 5 starts at row 4, and selecting row 40 starts at row 11.
currentRow=Math.Min(((Excel.Range)excelApp.Selection).Row,inputRange.Row+inputRange.Rows.Count)-1;
}
catch
{
return;
}
// The scan runs up to startRow, which is the range's first row, and inside each row it goes from
// right to left. The first cell that IsErrorCell reports ends the search.
for(int row=currentRow;row>=startRow;row--)
{
for(int column=currentColumn;column>=startColumn;column--)
{
if(IsErrorCell(inputSheet,row,column))
{
return;
}
}
// Later rows are scanned from the last output column again.
currentColumn=outputEndColumn;
}
// Reached only when no error cell was found from the start row up to the top of the range.
QuadeVik.ExcelMessageBox.ShowInformationDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapNoPrevious,PelveNex.Resources.ListWare.lwConNoPrevious);
}
/// <summary>
/// Mirrors Previous, but searches forward from the row below the selection to the last input row.
/// </summary>
private void bnAnNext_Click(object sender,EventArgs e)
{
if(excelApp.ActiveSheet!=inputSheet)
return;
// Exclusive bound: the first row after the input range.
int endRow=inputRange.Row+inputRange.Rows.Count;
int startColumn=inputRange.Column+inputRange.Columns.Count;
int outputEndColumn=inputRange.Column+inputRange.Columns.Count-1+persData.DetermineOutputRangeSize();
if(persData.OutputFields[(int)PersonatorData.eOutputFields.AllResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.CheckResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.VerifyResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.MoveResults].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[(int)PersonatorData.eOutputFields.AppendResults].Output)
{
outputEndColumn--;
}
int currentColumn=startColumn;
int currentRow;
try
{
// Starts one row below the selection, or below the range's first row if the selection is above the
// range. For example, with the range starting at row 2, selecting row 1 starts the scan at row 3.
currentRow=Math.Max(((Excel.Range)excelApp.Selection).Row,inputRange.Row)+1;
}
catch
{
return;
}
// Rows are scanned top to bottom and columns left to right, from the first output column to the
// trimmed last output column.
for(int row=currentRow;row<endRow;row++)
{
for(int column=currentColumn;column<=outputEndColumn;column++)
{
if(IsErrorCell(inputSheet,row,column))
{
return;
}
}
currentColumn=startColumn;
}
// Reached only when no later row in the range has an error cell.
QuadeVik.ExcelMessageBox.ShowInformationDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapNoNext,PelveNex.Resources.ListWare.lwConNoNext);
}
/// <summary>
/// Writes the text box values for the selected row back into its result cells. Any exception ends
/// the save without a message.
/// </summary>
private void bnAnSave_Click(object sender,EventArgs e)
{
try
{
// Only the row of the selection is used. The column plays no part.
int stateRow=((Excel.Range)excelApp.Selection).Row;
// Last input column, which PutResultCell uses as its reference point for each field's output
// column.
int inputEndColumn=inputRange.Column+inputRange.Columns.Count-1;
// Set while the cells are being written, so other code in the class can tell that an edit is being
// saved.
savingEdit=true;
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1],tbAnFullName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1],tbAnPrefix1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1],tbAnFirstName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1],tbAnMiddleName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1],tbAnLastName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1],tbAnSuffix1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1],tbAnGender1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2],tbAnFullName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2],tbAnPrefix2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2],tbAnFirstName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2],tbAnMiddleName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2],tbAnLastName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2],tbAnSuffix2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2],tbAnGender2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation],tbAnSalutation.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Company],tbAnCompany.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Address1],tbAnAddress1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Address2],tbAnAddress2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.City],tbAnCity.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.State],tbAnState.Text,false);
// The final argument is true only for postal code, address key and the two Norvira address key
// fields. All other fields pass false.
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode],tbAnPostalCode.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Country],tbAnCountry.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey],tbAnAddressKey.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey],tbAnNorviraAddressKey.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase],tbAnNorviraAddressKeyBase.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude],tbAnLatitude.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude],tbAnLongitude.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Phone],tbAnPhone.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.Email],tbAnEmail.Text,false);
// The five result-code fields have no text box, so they are written with an empty string.
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.AllResults],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.CheckResults],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.VerifyResults],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.MoveResults],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[(int)PersonatorData.eOutputFields.AppendResults],"",false);
savingEdit=false;
// Refreshes the pane from the row just written, first its error display and then its record.
DisplayError(inputSheet,stateRow);
DisplayRecord(inputSheet,stateRow);
}
catch
{
}
}
}
}
