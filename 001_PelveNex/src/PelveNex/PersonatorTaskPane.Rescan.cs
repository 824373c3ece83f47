/*
 * Rescans one spreadsheet row from the task pane and writes the results back into the sheet.
 * RescanGetData builds a record from the pane's text boxes and the selected row. The worker's
 * DoWork handler runs persData.ProcessOneRecord on such a record off the UI thread.
 * RunWorkerCompleted restores the rescan button and progress bar, then passes the record to
 * RescanPutData. RescanPutData refreshes the pane, writes each output field through PutResultCell
 * into columns counted from the right edge of inputRange, applies annotations, and redisplays the
 * row. The members share inputSheet, inputRange, persData and the savingEdit flag.
 */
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
			// A cell is read only when the field is marked for output and has a non-negative
			// Position. Any other field returns "" without touching Excel.
			if (outputField.Output && outputField.Position >= 0)
				for (int pass = 0; pass < EXCEL_COM_RETRIES; pass++)
				{
					try
					{
						// The target column is leftColumn plus the field's Position, and
						// CellString turns row and column into the address. For example, row 5,
						// leftColumn 6 and Position 3 address row 5, column 9.
						Excel.Range cell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
						if (cell.Comment != null)
							return cell.Comment.Text();
						// A cell without a comment ends the retries at once and falls through to
						// the empty result.
						break;
					}
					catch
					{
						// A failed COM call waits EXCEL_COM_SLEEP_RETRY and tries again. After
						// EXCEL_COM_RETRIES failed passes the loop ends and "" is returned.
						Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
					}
				}
			// The same "" comes back for a skipped field, a cell without a comment, and exhausted
			// retries, so callers cannot tell these cases apart.
			return "";
		}

		/// <summary>
		/// Writes one output value into the result row, using the same Output/Position test,
		/// addressing and retry scheme as GetResultCellComment. If every pass fails, the cell is
		/// left as it was and no error reaches the caller.
		/// </summary>
		private void PutResultCell(Excel.Worksheet sheet, int row, int leftColumn, QuadeVik.ExcelDataStore.OutputField outputField,
                                   string value, bool stringify)
		{
			if (outputField.Output && outputField.Position >= 0)
				for (int pass = 0; pass < EXCEL_COM_RETRIES; pass++)
				{
					try
					{
						Excel.Range cell = sheet.Range[ExcelDataStore.CellString(row, leftColumn + outputField.Position)];
						// A leading apostrophe makes Excel store the value as text. With stringify
						// true, "01234" stays "01234" instead of becoming the number 1234.
						cell.Value2 = (stringify ? "'" : "") + value;
                        // When FormatAddedCells is set, the cell is shaded and given a border.
                        // Otherwise its interior ColorIndex is set to 0.
                        if (ListWareSettings.FormatAddedCells)
						{
							// ColorTranslator.ToOle converts the .NET colour into the OLE colour
							// integer that Excel's Interior.Color takes.
							cell.Interior.Color = ColorTranslator.ToOle(Color.Beige);
							cell.Borders.ColorIndex = 15;
						}
						else
							cell.Interior.ColorIndex = 0;
						// Any old comment is removed here because RescanPutData adds the new
						// annotation comments under the same AddResultComments setting after all
						// cells are written. Without this step a stale comment could remain on a
						// cell that gets no new annotation.
						if (ListWareSettings.AddResultComments)
							cell.ClearComments();
						// The loop stops after the first successful pass, so a value is written at
						// most once per call.
						break;
					}
					catch
					{
						// Same retry pause as the read path. A write that fails on every pass is
						// dropped without a message.
						Thread.Sleep(EXCEL_COM_SLEEP_RETRY);
					}
				}
		}

		// operation control

		private struct OperationControl
		{
			/// <summary>
			/// Links a processing mode to its check box, a caption text and an enable flag. The
			/// constructor only copies its four arguments.
			/// </summary>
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
			// Runs on the worker thread. The argument must be a PersonatorData.sRescanRecord, or
			// the cast throws and the exception arrives in RunWorkerCompleted as e.Error.
			PersonatorData.sRescanRecord rec = (PersonatorData.sRescanRecord)e.Argument;

			// All service work for the row happens here, off the UI thread, so the pane stays
			// responsive during the call.
			persData.ProcessOneRecord(rec);

			// The argument object is handed back as the result, so RunWorkerCompleted casts
			// e.Result to the same record type.
			e.Result = e.Argument;
		}

		private void tpRescanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The progress bar and button are restored before the error check, so the pane
			// recovers even when processing failed.
			Invoke(new MethodInvoker(delegate { pbAnRescan.Visible = false; })); // paranoid Invoke
			Invoke(new MethodInvoker(delegate { bnAnRescan.Enabled = true; }));

			// BackgroundWorker throws when e.Result is read after DoWork raised an exception.
			// Returning here avoids that and writes nothing to the sheet.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
				return;
			}

			// Only a successful run reaches the write-back.
			RescanPutData((PersonatorData.sRescanRecord)e.Result);
		}

		// information grid

		private struct ReviewTip
		{
			/// <summary>
			/// Pairs a control with its tip text. The constructor starts the text as "" so a tip is
			/// never null before it is filled.
			/// </summary>
			public Control control;
			public string text;

			public ReviewTip(Control ctrl)
			{
				control = ctrl;
				text = "";
			}
		}

		/// <summary>
		/// Seven row captions for the information grid, read from the resource class once, when the
		/// class's static fields are first initialized.
		/// </summary>
		private static string[] processingGridRowLabels =
            {ListWare.persLblRowGood, ListWare.persLblRowBad, ListWare.persLblRowEmpty, ListWare.persLblRowCorrected,
             ListWare.persLblRowVerified, ListWare.persLblRowMoved, ListWare.persLblRowAppended};
		/// <summary>
		/// Six column captions. The first heads the statistic column and the other five head the
		/// name, company, address, phone and email columns.
		/// </summary>
		private static string[] processingGridColLabels =
            {ListWare.persLblColStatistic, ListWare.persLblColName, ListWare.persLblColCompany, ListWare.persLblColAddress,
             ListWare.persLblColPhone, ListWare.persLblColEmail};

		/// <summary>
		/// Builds the input record for a rescan from the pane's current text boxes. Fields without
		/// a text box here keep the value a new record starts with.
		/// </summary>
		private void RescanGetData(out PersonatorData.sRescanRecord record)
		{
            PersonatorData.sRescanRecord rec = new PersonatorData.sRescanRecord();
            // The Excel selection must be a Range, or the cast throws. Row gives the top row of
            // the selection, and that row receives the results later.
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

            // The out parameter is assigned only after every field is copied, so the caller never
            // sees a half-filled record.
            record = rec;
		}

		/// <summary>
		/// Process.Start with a URL passes it to the shell, which opens it in the default browser.
		/// </summary>
		private void lnkResultCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://wiki.vendor.example/index.php?title=Result_Code_Details#Personator_Consumer"); // open the browser
		}

		/// <summary>
		/// Must be able to reach the UI thread, because every text box update goes through Invoke.
		/// Writes only to record.Row of inputSheet, placing results relative to inputRange.
		/// </summary>
		private void RescanPutData(PersonatorData.sRescanRecord record)
		{
            // Only ten text boxes are refreshed from the processed record: full name 1, company,
            // both address lines, city, state, postal code, country, phone and email.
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


            // This is the last column of the input range, and each output field's Position counts
            // from it. For example, an input range starting at column 2 with 5 columns gives 2 + 5
            // - 1 = 6.
            int firstCol = inputRange.Column + inputRange.Columns.Count - 1;

			// The flag stays set while the result cells are written and is cleared before any
			// annotations are applied.
			savingEdit = true;
			
			// Each output slot is found by casting its eOutputFields value to an index into
			// persData.OutputFields. Fields that can hold digit strings with leading zeros, such
			// as codes, keys, numbers and dates, are written with stringify true.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1], record.FullName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1], record.Prefix1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1], record.FirstName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1], record.MiddleName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1], record.LastName1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1], record.Suffix1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1], record.Gender1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2], record.FullName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2], record.Prefix2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2], record.FirstName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2], record.MiddleName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2], record.LastName2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2], record.Suffix2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2], record.Gender2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation], record.Salutation, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Company], record.Company, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Address1], record.Address1, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Address2], record.Address2, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.City], record.City, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.State], record.State, false);
			// The postal code goes in as text, so a code such as "01234" keeps its leading zero.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode], record.ZipCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Country], record.Country, false);
			// The three address key fields are also written as text, so Excel does not reformat
			// long digit strings.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey], record.AddressKey, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey], record.NorviraAddressKey, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase], record.NorviraAddressKeyBase, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude], record.Latitude, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude], record.Longitude, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Phone], record.Phone, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Email], record.Email, false);
			// RescanGetData does not fill AddressType and the fields after it. Their values are
			// whatever the record holds after processing.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressType], record.AddressType, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryIndicator], record.DeliveryIndicator, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.ExtraAddress], record.ExtraAddress, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Suite], record.Suite, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailbox], record.PrivateMailbox, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Urbanization], record.Urbanization, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CityAbbreviation], record.CityAbbreviation, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.StateName], record.StateName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CountryCode], record.CountryCode, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CarrierRoute], record.CarrierRoute, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryPoint], record.DeliveryPoint, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.UniversalTimeCode], record.UniversalTimeCode, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CBSACode], record.CBSACode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CBSATitle], record.CBSATitle, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CBSALevel], record.CBSALevel, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSACode], record.DivisionalCBSACode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSATitle], record.DivisionalCBSATitle, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSALevel], record.DivisionalCBSALevel, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CountyName], record.CountyName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CountyFIPS], record.CountyFIPS, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CensusBlock], record.CensusBlock, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CensusTract], record.CensusTract, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PlaceName], record.PlaceName, false);
			// The FIPSPlaceCode output slot is filled from record.PlaceCode. The enum member and
			// the record field have different names here.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FIPSPlaceCode], record.PlaceCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CongressionalDistrict], record.CongressionalDistrict, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DateOfBirth], record.DateOfBirth, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DateOfDeath], record.DateOfDeath, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.HouseholdIncome], record.HouseholdIncome, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.ResidenceType], record.ResidenceType, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.LengthOfResidence], record.LengthOfResidence, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Occupation], record.Occupation, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MaritalStatus], record.MaritalStatus, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Children], record.Children, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Education], record.Education, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.HouseholdSize], record.HouseholdSize, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PoliticalParty], record.PoliticalParty, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PresenceOfSenior], record.PresenceOfSenior, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CreditCardUser], record.CreditCardUser, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.EthnicCode], record.EthnicCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.EthnicGroup], record.EthnicGroup, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.ChildrenAgeRange], record.ChildrenAgeRange, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.FormattedAPN], record.FormattedAPN, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerName], record.OwnerName, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerAddress], record.OwnerAddress, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerCity], record.OwnerCity, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerState], record.OwnerState, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerZipCode], record.OwnerZipCode, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CalculatedImprovementValue], record.CalculatedImprovementValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.EstimatedHomeValue], record.EstimatedHomeValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.AssessedTotalValue], record.AssessedTotalValue, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.TaxAmount], record.TaxAmount, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.SaleDate], record.SaleDate, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.SalePrice], record.SalePrice, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Acreage], record.Acreage, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.SquareFootage], record.SquareFootage, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.BuildingArea], record.BuildingArea, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.YearBuilt], record.YearBuilt, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.TotalRooms], record.TotalRooms, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.Bedrooms], record.Bedrooms, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.TotalBaths], record.TotalBaths, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageTerm], record.MortgageTerm, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageDueDate], record.MortgageDueDate, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageAmount], record.MortgageAmount, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.HouseNumber], record.HouseNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.StreetPreDirectional], record.StreetPreDirectional, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.StreetName], record.StreetName, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.StreetSuffix], record.StreetSuffix, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.StreetPostDirectional], record.StreetPostDirectional, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.SuiteName], record.SuiteName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.SuiteNumber], record.SuiteNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailboxName], record.PrivateMailboxName, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailboxNumber], record.PrivateMailboxNumber, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.RouteService], record.RouteService, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryInstallation], record.DeliveryInstallation, true);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.LockBox], record.LockBox, true);
			// The result-code fields are written last and as plain values. Their cells are the
			// ones the annotation pass below usually works on.
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.AllResults], record.AllResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.CheckResults], record.CheckResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.VerifyResults], record.VerifyResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.MoveResults], record.MoveResults, false);
			PutResultCell(inputSheet, record.Row, firstCol, persData.OutputFields[(int)PersonatorData.eOutputFields.AppendResults], record.AppendResults, false);

			// Cleared before the annotation pass, so colour and comment changes happen with
			// savingEdit false.
			savingEdit = false;
			
			// Each annotation gets its own try, so one failing Excel call skips only that
			// annotation. An empty cell gets no colour or comment.
			foreach (ExcelDataStore.CellAnnotation ann in record.Annotations)
				if (ExcelDataStore.GetCellValue(inputSheet, record.Row, firstCol + ann.Column) != "") // paranoid test because sometimes a wild Excel hangs
					try // should not happen, but paranoid try-catch against Excel errors
					{
						// A ColorIndex of 0 leaves the cell's colour alone. Any other value
						// selects an entry in PersonatorData.annotationColors.
						if (ListWareSettings.AddResultColors && ann.ColorIndex != 0)
							ExcelDataStore.SetCellColor(inputSheet, ann.Row, firstCol + ann.Column, PersonatorData.annotationColors[ann.ColorIndex]);
						// New comments are added only after PutResultCell has cleared the old ones
						// under the same setting, so each annotated cell ends up with only its
						// current messages.
						if (ListWareSettings.AddResultComments)
							ExcelDataStore.AddCellComment(inputSheet, ann.Row, firstCol + ann.Column, ann.Message, ListWareSettings.FormatComments);
					}
					catch { }
		
			// Both displays are refreshed last, so the pane shows the row as the sheet now holds
			// it.
			DisplayError(inputSheet, record.Row);
			DisplayRecord(inputSheet, record.Row);
		}

		/// <summary>
		/// Frees the designer's component container only on an explicit Dispose, when disposing is
		/// true. Managed objects are left alone on the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class disposes the form's own resources on both paths.
			base.Dispose(disposing);
		}
	}
}
