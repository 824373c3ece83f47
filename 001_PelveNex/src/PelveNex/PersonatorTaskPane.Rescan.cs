using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using QuadeVik;
using System.ComponentModel;
using PelveNex.Resources;

namespace PelveNex
{
	public partial class PersonatorTaskPane
	{
		// Excel handling

		private string GetResultCellComment(Excel.Worksheet sheet, int row, int leftColumn, QuadeVik.ExcelDataStore.OutputField outputField)
		{
			if (outputField.Output && outputField.Position >= 0)
				for (int pass = 0; pass < EXCEL_COM_RETRIES; pass++)
				{
					try
					{
						Excel.Range cell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
						if (cell.Comment != null)
							return cell.Comment.Text();
						break;
					}
					catch
					{
						Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
					}
				}
			return "";
		}

		private void PutResultCell(Excel.Worksheet sheet, int row, int leftColumn, QuadeVik.ExcelDataStore.OutputField outputField,
                                   string value, bool stringify)
		{
			if (outputField.Output && outputField.Position >= 0)
				for (int pass = 0; pass < EXCEL_COM_RETRIES; pass++)
				{
					try
					{
						Excel.Range cell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
						cell.Value2 = (stringify ? "'" : "") + value;
                        if (ListWareSettings.FormatAddedCells)
						{
							cell.Interior.Color = ColorTranslator.ToOle(Color.Beige);
							cell.Borders.ColorIndex = 15;
						}
						else
							cell.Interior.ColorIndex = 0;
						if (ListWareSettings.AddResultComments)
							cell.ClearComments();
						break;
					}
					catch
					{
						Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
					}
				}
		}

		// operation control

		private struct OperationControl
		{
			public TokenServer.eProcessingModes processingMode;
			public CheckBox control;
			public string text;
			public bool enable;

			public OperationControl(TokenServer.eProcessingModes procMode, CheckBox ctrl, string txt, bool enbl)
			{
				processingMode = procMode;
				control = ctrl;
				text = txt;
				enable = enbl;
			}
		}

		// processing and review workers

		private void tpRescanWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			PersonatorData.sRescanRecord rec = (PersonatorData.sRescanRecord)e.Argument;

			persData.ProcessOneRecord(rec);

			e.Result = e.Argument;
		}

		private void tpRescanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Invoke(new MethodInvoker(delegate { pbAnRescan.Visible = false; })); // paranoid Invoke
			Invoke(new MethodInvoker(delegate { bnAnRescan.Enabled = true; }));

			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
				return;
			}

			RescanPutData((PersonatorData.sRescanRecord)e.Result);
		}

		// information grid

		private struct ReviewTip
		{
			public Control control;
			public string text;

			public ReviewTip(Control ctrl)
			{
				control = ctrl;
				text = "";
			}
		}

		private static string[] processingGridRowLabels =
            {ListWare.persLblRowGood, ListWare.persLblRowBad, ListWare.persLblRowEmpty, ListWare.persLblRowCorrected,
             ListWare.persLblRowVerified, ListWare.persLblRowMoved, ListWare.persLblRowAppended};
		private static string[] processingGridColLabels =
            {ListWare.persLblColStatistic, ListWare.persLblColName, ListWare.persLblColCompany, ListWare.persLblColAddress,
             ListWare.persLblColPhone, ListWare.persLblColEmail};

		private void RescanGetData(out PersonatorData.sRescanRecord record)
		{
            PersonatorData.sRescanRecord rec = new PersonatorData.sRescanRecord();
            rec.Row = ((Excel.Range)excelApp.Selection).Row;
            rec.FullName1 = tbAnFullName1.Text;
            rec.Prefix1 = tbAnPrefix1.Text;
            rec.FirstName1 = tbAnFirstName1.Text;
            rec.MiddleName1 = tbAnMiddleName1.Text;
            rec.LastName1 = tbAnLastName1.Text;
            rec.Suffix1 = tbAnSuffix1.Text;
            rec.Gender1 = tbAnGender1.Text;
            rec.FullName2 = tbAnFullName2.Text;
            rec.Prefix2 = tbAnPrefix2.Text;
            rec.FirstName2 = tbAnFirstName2.Text;
            rec.MiddleName2 = tbAnMiddleName2.Text;
            rec.LastName2 = tbAnLastName2.Text;
            rec.Suffix2 = tbAnSuffix2.Text;
            rec.Gender2 = tbAnGender2.Text;
            rec.Salutation = tbAnSalutation.Text;
            rec.Company = tbAnCompany.Text;
            rec.Address1 = tbAnAddress1.Text;
            rec.Address2 = tbAnAddress2.Text;
            rec.City = tbAnCity.Text;
            rec.State = tbAnState.Text;
            rec.ZipCode = tbAnPostalCode.Text;
            rec.Country = tbAnCountry.Text;
            rec.AddressKey = tbAnAddressKey.Text;
            rec.NorviraAddressKey = tbAnNorviraAddressKey.Text;
            rec.NorviraAddressKeyBase = tbAnNorviraAddressKeyBase.Text;
            rec.Latitude = tbAnLatitude.Text;
            rec.Longitude = tbAnLongitude.Text;
            rec.Phone = tbAnPhone.Text;
            rec.Email = tbAnEmail.Text;

            record = rec;
		}

		private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://wiki.vendor.example/index.php?title=Result_Code_Details#Personator_Consumer"); // open the browser
		}

		private void RescanPutData(PersonatorData.sRescanRecord record)
		{
            Invoke(new MethodInvoker(delegate { tbAnFullName1.Text = record.FullName1; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnCompany.Text = record.Company; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnAddress1.Text = record.Address1; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnAddress2.Text = record.Address2; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnCity.Text = record.City; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnState.Text = record.State; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnPostalCode.Text = record.ZipCode; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnCountry.Text = record.Country; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnPhone.Text = record.Phone; })); // paranoid Invoke
            Invoke(new MethodInvoker(delegate { tbAnEmail.Text = record.Email; })); // paranoid Invoke


            int firstCol = inputRange.Column + inputRange.Columns.Count - 1;

			savingEdit = true;
			
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[0], record.FullName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[1], record.Prefix1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[2], record.FirstName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[3], record.MiddleName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[4], record.LastName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[5], record.Suffix1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[6], record.Gender1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[7], record.FullName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[8], record.Prefix2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[9], record.FirstName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[10], record.MiddleName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[11], record.LastName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[12], record.Suffix2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[13], record.Gender2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[14], record.Salutation, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[15], record.Company, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[16], record.Address1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[17], record.Address2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[18], record.City, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[19], record.State, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[20], record.ZipCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[21], record.Country, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[22], record.AddressKey, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[23], record.NorviraAddressKey, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[24], record.NorviraAddressKeyBase, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[25], record.Latitude, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[26], record.Longitude, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[28], record.Phone, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[29], record.Email, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[30], record.AddressType, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[31], record.DeliveryIndicator, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[32], record.ExtraAddress, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[33], record.Suite, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[34], record.PrivateMailbox, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[35], record.Urbanization, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[36], record.CityAbbreviation, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[37], record.StateName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[38], record.CountryCode, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[39], record.CarrierRoute, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[40], record.DeliveryPoint, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[41], record.UniversalTimeCode, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[42], record.CBSACode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[43], record.CBSATitle, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[44], record.CBSALevel, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[45], record.DivisionalCBSACode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[46], record.DivisionalCBSATitle, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[47], record.DivisionalCBSALevel, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[48], record.CountyName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[49], record.CountyFIPS, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[50], record.CensusBlock, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[51], record.CensusTract, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[52], record.PlaceName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[53], record.PlaceCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[54], record.CongressionalDistrict, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[66], record.DateOfBirth, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[67], record.DateOfDeath, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[68], record.HouseholdIncome, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[69], record.ResidenceType, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[70], record.LengthOfResidence, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[71], record.Occupation, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[72], record.MaritalStatus, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[73], record.Children, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[74], record.Education, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[75], record.HouseholdSize, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[76], record.PoliticalParty, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[77], record.PresenceOfSenior, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[78], record.CreditCardUser, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[79], record.EthnicCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[80], record.EthnicGroup, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[81], record.ChildrenAgeRange, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[82], record.FormattedAPN, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[83], record.OwnerName, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[84], record.OwnerAddress, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[85], record.OwnerCity, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[86], record.OwnerState, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[87], record.OwnerZipCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[88], record.CalculatedImprovementValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[89], record.EstimatedHomeValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[90], record.AssessedTotalValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[91], record.TaxAmount, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[92], record.SaleDate, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[93], record.SalePrice, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[94], record.Acreage, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[95], record.SquareFootage, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[96], record.BuildingArea, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[97], record.YearBuilt, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[98], record.TotalRooms, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[99], record.Bedrooms, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[100], record.TotalBaths, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[101], record.MortgageTerm, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[102], record.MortgageDueDate, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[103], record.MortgageAmount, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[104], record.HouseNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[105], record.StreetPreDirectional, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[106], record.StreetName, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[107], record.StreetSuffix, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[108], record.StreetPostDirectional, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[109], record.SuiteName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[110], record.SuiteNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[111], record.PrivateMailboxName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[112], record.PrivateMailboxNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[113], record.RouteService, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[114], record.DeliveryInstallation, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[115], record.LockBox, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[116], record.AllResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[117], record.CheckResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[118], record.VerifyResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[119], record.MoveResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[120], record.AppendResults, false);

			savingEdit = false;
			
			foreach (ExcelDataStore.CellAnnotation ann in record.Annotations)
				if (ExcelDataStore.GetCellValue(inputSheet, record.Row, firstCol + ann.Column) != "") // paranoid test because sometimes a wild Excel hangs
					try // should not happen, but paranoid try-catch against Excel errors
					{
						if (ListWareSettings.AddResultColors && ann.ColorIndex != 0)
							ExcelDataStore.SetCellColor(inputSheet, ann.Row, firstCol + ann.Column, PersonatorData.annotationColors[ann.ColorIndex]);
						if (ListWareSettings.AddResultComments)
							ExcelDataStore.AddCellComment(inputSheet, ann.Row, firstCol + ann.Column, ann.Message, ListWareSettings.FormatComments);
					}
					catch { }
		
			DisplayError(inputSheet, record.Row);
			DisplayRecord(inputSheet, record.Row);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
