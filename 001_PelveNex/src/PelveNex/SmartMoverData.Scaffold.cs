using System;
using System.ComponentModel;
using System.Drawing;
using QuadeVik;

namespace PelveNex
{
  // SCAFFOLD (compile only): declarations SmartMoverTaskPane uses; replaced by the SmartMover job's SmartMoverData.
  public class SmartMoverData : ExcelDataStore
  {
    public enum eInputFields { InAddress1, InAddress2, InCity, InCompany, InCountry, InFirstName, InFullName, InLastName, InMiddleName, InPrefix, InState, InSuffix, InZipCode }
    public enum eOutputFields { OutAddress1, OutAddress2, OutAddressKey, OutCarrierRoute, OutCity, OutCityAbbreviation, OutCompany, OutCountry, OutCountryCode, OutDeliveryInstallation, OutDeliveryPoint, OutExtraAddress, OutFirstName, OutFullName, OutHouseNumber, OutLastName, OutLockBox, OutMiddleName, OutMoveDate, OutMoveStatus, OutMoveType, OutPrefix, OutPrivateMailbox, OutPrivateMailboxName, OutPrivateMailboxNumber, OutRouteService, OutState, OutStreetName, OutStreetPostDirectional, OutStreetPreDirectional, OutStreetSuffix, OutSuffix, OutSuite, OutSuiteName, OutSuiteNumber, OutUrbanization, OutZipCode }
    [Flags] public enum eReportingOptions { None = 0, CoverageMap = 0x1, CreateReport = 0x2, CreditConsumption = 0x4, InputOutputFields = 0x8, OverwriteExisting = 0x10, ProcessingResultCharts = 0x20, ProcessingResults = 0x40, ProcessingSettings = 0x80, ResultCodeCounts = 0x100, SuppressZeroResultCounts = 0x200 }
    public enum eProcessingTypes { Standard }
    public enum eStatOperations { SmartMoverNCOA, SmartMoverCCOA }
    public enum eStatResults { BusinessMove, FamilyMove, IndividualMove, InputEmpty, OutputBad, OutputEmpty, OutputGood }
    public enum eResultColors { BusinessMove, Corrected, FamilyMove, IndividualMove, Shrink, Warning }
    public enum eWorkers { USWorker, CanadaWorker }
    public static Color[] annotationColors = new Color[32];
    public eFieldHeaderModes HeadingMode;
    public InputField[] InputFields;
    public OutputField[] OutputFields;
    public TokenServer.eProcessingModes ProcessingMode;
    public eReportingOptions ReportingOptions;
    public eProcessingTypes ProcessingType;
    public int MailingFrequency;
    public int MonthsRequested;
    public string ListName;
    public string NCOAReportLink;
    public string CASSReportLink;
    public long[][] ProcessingStatistics;
    public static eWorkers DetermineCountry(string state, string zipCode, string country) { throw new NotImplementedException(); }
    public void Reset() { throw new NotImplementedException(); }
    public void ResetProcessingStatistics() { throw new NotImplementedException(); }
    public void UpdateRecentFieldNames() { throw new NotImplementedException(); }
    public void UpdateLastOutputFields() { throw new NotImplementedException(); }
    public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode) { throw new NotImplementedException(); }
    public void UpdateLastProcessingSettings(eProcessingTypes type, int frequency, int months) { throw new NotImplementedException(); }
    public void UpdateLastReportingOptions(eReportingOptions options) { throw new NotImplementedException(); }
    public bool LoadFromReport(Microsoft.Office.Interop.Excel.Workbook workBook, Microsoft.Office.Interop.Excel.Worksheet workSheet) { throw new NotImplementedException(); }
    public bool Process(DoWorkEventArgs e) { throw new NotImplementedException(); }
    public long ProcessedRecords() { throw new NotImplementedException(); }
    public long TotalRecords() { throw new NotImplementedException(); }
    public decimal CreditsConsumed() { throw new NotImplementedException(); }
    public decimal CreditsRemaining() { throw new NotImplementedException(); }
    public TokenServer.ProcessingCount[] ProcessingCounts() { throw new NotImplementedException(); }
    public bool CreateReportSheet() { throw new NotImplementedException(); }
    public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range) { throw new NotImplementedException(); }
    public void GuessFieldNames(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode) { throw new NotImplementedException(); }
    public bool AdjustFieldPositions(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode) { throw new NotImplementedException(); }
    public bool AdjustForInsertedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range insertRange) { throw new NotImplementedException(); }
    public bool AdjustForDeletedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range deleteRange) { throw new NotImplementedException(); }
    public bool RefreshChangedHeadings(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range) { throw new NotImplementedException(); }
  }
}
