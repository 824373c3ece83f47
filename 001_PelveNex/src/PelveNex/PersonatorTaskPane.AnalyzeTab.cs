using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace PelveNex
{
public partial class PersonatorTaskPane:QuadeVik.ExcelTaskPane
{
private void tpAnalyze_Enter(object sender,EventArgs e)
{
Text=PelveNex.Resources.ListWare.persCapTpAnalyze;
if(!QuadeVik.ExcelDataStore.IsRangeValid(inputRange))
{
QuadeVik.ExcelMessageBox.ShowErrorDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.persCapErrorBadRange,PelveNex.Resources.ListWare.persConErrorBadRange);
ResetRange();
tcPersonator.SelectedTab=tpRange;
return;
}
stAnName.Visible=persData.OutputFields[0].Output||persData.OutputFields[1].Output||persData.OutputFields[2].Output||persData.OutputFields[3].Output||persData.OutputFields[4].Output||persData.OutputFields[5].Output||persData.OutputFields[6].Output||persData.OutputFields[7].Output||persData.OutputFields[8].Output||persData.OutputFields[9].Output||persData.OutputFields[10].Output||persData.OutputFields[11].Output||persData.OutputFields[12].Output||persData.OutputFields[13].Output||persData.OutputFields[14].Output;
stAnFullName1.Visible=persData.OutputFields[0].Output;
tbAnFullName1.Visible=persData.OutputFields[0].Output;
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
stAnFullName2.Visible=persData.OutputFields[7].Output;
tbAnFullName2.Visible=persData.OutputFields[7].Output;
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
stAnCompany.Visible=persData.OutputFields[15].Output;
tbAnCompany.Visible=persData.OutputFields[15].Output;
stAnAddress.Visible=persData.OutputFields[16].Output||persData.OutputFields[17].Output||persData.OutputFields[18].Output||persData.OutputFields[19].Output||persData.OutputFields[20].Output||persData.OutputFields[21].Output||persData.OutputFields[22].Output||persData.OutputFields[23].Output;
tbAnAddress1.Visible=persData.OutputFields[16].Output;
tbAnAddress2.Visible=persData.OutputFields[17].Output;
stAnCity.Visible=persData.OutputFields[18].Output;
tbAnCity.Visible=persData.OutputFields[18].Output;
stAnState.Visible=persData.OutputFields[19].Output;
tbAnState.Visible=persData.OutputFields[19].Output;
stAnPostalCode.Visible=persData.OutputFields[20].Output;
tbAnPostalCode.Visible=persData.OutputFields[20].Output;
stAnCountry.Visible=persData.OutputFields[21].Output;
tbAnCountry.Visible=persData.OutputFields[21].Output;
stAnAddressKey.Visible=persData.OutputFields[22].Output;
tbAnAddressKey.Visible=persData.OutputFields[22].Output;
stAnNorviraAddressKey.Visible=persData.OutputFields[23].Output;
tbAnNorviraAddressKey.Visible=persData.OutputFields[23].Output;
stAnNorviraAddressKeyBase.Visible=persData.OutputFields[24].Output;
tbAnNorviraAddressKeyBase.Visible=persData.OutputFields[24].Output;
stAnGeoLocation.Visible=false;
stAnLatitude.Visible=false;
tbAnLatitude.Visible=false;
stAnLongitude.Visible=false;
tbAnLongitude.Visible=false;
stAnPhone.Visible=persData.OutputFields[28].Output;
tbAnPhone.Visible=persData.OutputFields[28].Output;
stAnEmail.Visible=persData.OutputFields[29].Output;
tbAnEmail.Visible=persData.OutputFields[29].Output;
pnAnText.PerformLayout();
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
tpAnalyze_SheetSelectionChange(null,null,null);
if(excelApp.ActiveSheet==inputSheet)
{
if(persData.HeadingMode==QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRow&&((Excel.Range)excelApp.Selection).Row==1||persData.HeadingMode==QuadeVik.ExcelDataStore.eFieldHeaderModes.FirstRangeRow&&((Excel.Range)excelApp.Selection).Row==inputRange.Row)
{
Excel.Range cell=inputSheet.Cells[((Excel.Range)excelApp.Selection).Row+1,((Excel.Range)excelApp.Selection).Column];
cell.Select();
}
}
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
private void bnAnBack_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpProcess;
}
private void bnAnClose_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpWelcome;
Hide();
}
private void bnAnReset_Click(object sender,EventArgs e)
{
tcPersonator.SelectedTab=tpRange;
}
private void bnAnPrevious_Click(object sender,EventArgs e)
{
if(excelApp.ActiveSheet!=inputSheet)
return;
int startRow=inputRange.Row;
int startColumn=inputRange.Column+inputRange.Columns.Count;
int outputEndColumn=inputRange.Column+inputRange.Columns.Count-1+persData.DetermineOutputRangeSize();
if(persData.OutputFields[116].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[117].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[118].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[119].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[120].Output)
{
outputEndColumn--;
}
int currentColumn=outputEndColumn;
int currentRow;
try
{
currentRow=Math.Min(((Excel.Range)excelApp.Selection).Row,inputRange.Row+inputRange.Rows.Count)-1;
}
catch
{
return;
}
for(int row=currentRow;row>=startRow;row--)
{
for(int column=currentColumn;column>=startColumn;column--)
{
if(IsErrorCell(inputSheet,row,column))
{
return;
}
}
currentColumn=outputEndColumn;
}
QuadeVik.ExcelMessageBox.ShowInformationDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapNoPrevious,PelveNex.Resources.ListWare.lwConNoPrevious);
}
private void bnAnNext_Click(object sender,EventArgs e)
{
if(excelApp.ActiveSheet!=inputSheet)
return;
int endRow=inputRange.Row+inputRange.Rows.Count;
int startColumn=inputRange.Column+inputRange.Columns.Count;
int outputEndColumn=inputRange.Column+inputRange.Columns.Count-1+persData.DetermineOutputRangeSize();
if(persData.OutputFields[116].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[117].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[118].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[119].Output)
{
outputEndColumn--;
}
if(persData.OutputFields[120].Output)
{
outputEndColumn--;
}
int currentColumn=startColumn;
int currentRow;
try
{
currentRow=Math.Max(((Excel.Range)excelApp.Selection).Row,inputRange.Row)+1;
}
catch
{
return;
}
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
QuadeVik.ExcelMessageBox.ShowInformationDialog(PelveNex.Resources.ListWare.lwPluginName,PelveNex.Resources.ListWare.lwCapNoNext,PelveNex.Resources.ListWare.lwConNoNext);
}
private void bnAnSave_Click(object sender,EventArgs e)
{
try
{
int stateRow=((Excel.Range)excelApp.Selection).Row;
int inputEndColumn=inputRange.Column+inputRange.Columns.Count-1;
savingEdit=true;
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[0],tbAnFullName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[1],tbAnPrefix1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[2],tbAnFirstName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[3],tbAnMiddleName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[4],tbAnLastName1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[5],tbAnSuffix1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[6],tbAnGender1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[7],tbAnFullName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[8],tbAnPrefix2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[9],tbAnFirstName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[10],tbAnMiddleName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[11],tbAnLastName2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[12],tbAnSuffix2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[13],tbAnGender2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[14],tbAnSalutation.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[15],tbAnCompany.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[16],tbAnAddress1.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[17],tbAnAddress2.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[18],tbAnCity.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[19],tbAnState.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[20],tbAnPostalCode.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[21],tbAnCountry.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[22],tbAnAddressKey.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[23],tbAnNorviraAddressKey.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[24],tbAnNorviraAddressKeyBase.Text,true);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[25],tbAnLatitude.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[26],tbAnLongitude.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[28],tbAnPhone.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[29],tbAnEmail.Text,false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[116],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[117],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[118],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[119],"",false);
PutResultCell(inputSheet,stateRow,inputEndColumn,persData.OutputFields[120],"",false);
savingEdit=false;
DisplayError(inputSheet,stateRow);
DisplayRecord(inputSheet,stateRow);
}
catch
{
}
}
}
}
