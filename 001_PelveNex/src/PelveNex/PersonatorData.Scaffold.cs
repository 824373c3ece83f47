using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using QuadeVik;

namespace PelveNex
{
  // SCAFFOLD (compile only): declarations the Personator pieces use; replaced by the Personator job's PersonatorData.
  public class PersonatorData : ExcelDataStore
  {
    public enum eInputField { Address1, Address2, City, Company, Country, Email, FirstName, FullName, LastName, Phone, State, ZipCode }
    public enum eOutputFields { Acreage, AddrErrorMessage, Address1, Address2, AddressKey, AddressType, AssessedTotalValue, Bedrooms, BuildingArea, CBSACode, CBSALevel, CBSATitle, CalculatedImprovementValue, CarrierRoute, CensusKey, Children, ChildrenAgeRange, City, CityAbbreviation, Company, CongressionalDistrict, Country, CountryCode, CountyName, CreditCardUser, DateOfBirth, DateOfDeath, DeliveryIndicator, DeliveryInstallation, DeliveryPoint, DivisionalCBSACode, DivisionalCBSALevel, DivisionalCBSATitle, Education, ElementarySchoolDistrictCode, ElementarySchoolDistrictName, Email, EstimatedHomeValue, EthnicCode, EthnicGroup, ExpressError, ExtraAddress, FIPSCountySubdivisionCode, FIPSCountySubdivisionName, FIPSPlaceCode, FirstName1, FirstName2, FormattedAPN, FullName1, FullName2, Gender1, Gender2, GeoLatitude, GeoLink, GeoLongitude, HouseNumber, HouseholdIncome, HouseholdSize, LastName1, LastName2, Latitude, LengthOfResidence, LockBox, Longitude, MaritalStatus, MiddleName1, MiddleName2, MortgageAmount, MortgageDueDate, MortgageTerm, Name1FirstName, Name1Gender, Name1LastName, Name1MiddleName, Name1Prefix, Name1Suffix, Name2FirstName, Name2Gender, Name2LastName, Name2MiddleName, Name2Prefix, Name2Suffix, NorviraAddressKey, NorviraAddressKeyBase, Occupation, OpErrorMessage, OwnerAddress, OwnerCity, OwnerName, OwnerState, OwnerZipCode, Phone, PlaceName, PoliticalParty, PostalCode, Prefix1, Prefix2, PresenceOfSenior, PrivateMailbox, PrivateMailboxName, PrivateMailboxNo, ResidenceType, RouteService, SaleDate, SalePrice, Salutation, SecondarySchoolDistrictCode, SecondarySchoolDistrictName, SquareFootage, State, StateLegislativeDistrictLower, StateLegislativeDistrictUpper, StateName, StreetName, StreetPostDirectional, StreetPreDirectional, StreetSuffix, Suffix1, Suffix2, Suite, SuiteName, SuiteNo, TaxAmount, TotalBaths, TotalRooms, UnifiedSchoolDistrictCode, UnifiedSchoolDistrictName, UniversalTimeCode, Urbanization, YearBuilt, ZipCode }
    [Flags] public enum eReportingOptions { None = 0, CoverageMap = 0x1, CreateReport = 0x2, CreditConsumption = 0x4, InputOutputFields = 0x8, OverwriteExisting = 0x10, ProcessingResultCharts = 0x20, ProcessingResults = 0x40, ProcessingSettings = 0x80, ResultCodeCounts = 0x100, ShowCreditConsumption = 0x200, ShowInputOutputFields = 0x400, ShowPieCharts = 0x800, ShowProcessingMap = 0x1000, ShowProcessingStatistics = 0x2000, ShowResultCodes = 0x4000, ShowSettingsUsed = 0x8000, SuppressZeroResultCounts = 0x10000, SuppressZeros = 0x20000 }
    [Flags] public enum eProcessingTypes { None = 0, Name = 1, Company = 2, Address = 4, Phone = 8, Email = 16 }
    public enum eStatOperations { Name, Company, Address, Phone, Email }
    public enum eFIPSTypes { None, FIPS, FIPS_Tract, FIPS_Tract_Block }
    public enum eGeoLinkTypes { Google }
    public enum ePhoneFormats { ParensAndDashes }
    public class sRescanRecord
    {
      public int Row;
      public string Token;
      public List<ExcelDataStore.CellAnnotation> Annotations;
      public string FullName1, Prefix1, FirstName1, MiddleName1, LastName1, Suffix1, Gender1, FullName2, Prefix2, FirstName2, MiddleName2, LastName2, Suffix2, Gender2, Salutation, Company, Address1, Address2, City, State, ZipCode, Country, AddressKey, NorviraAddressKey, NorviraAddressKeyBase, Latitude, Longitude, Phone, Email, AddressType, DeliveryIndicator, ExtraAddress, Suite, PrivateMailbox, Urbanization, CityAbbreviation, StateName, CountryCode, CarrierRoute, DeliveryPoint, UniversalTimeCode, CBSACode, CBSATitle, CBSALevel, DivisionalCBSACode, DivisionalCBSATitle, DivisionalCBSALevel, CountyName, CountyFIPS, CensusBlock, CensusTract, PlaceName, PlaceCode, CongressionalDistrict, DateOfBirth, DateOfDeath, HouseholdIncome, ResidenceType, LengthOfResidence, Occupation, MaritalStatus, Children, Education, HouseholdSize, PoliticalParty, PresenceOfSenior, CreditCardUser, EthnicCode, EthnicGroup, ChildrenAgeRange, FormattedAPN, OwnerName, OwnerAddress, OwnerCity, OwnerState, OwnerZipCode, CalculatedImprovementValue, EstimatedHomeValue, AssessedTotalValue, TaxAmount, SaleDate, SalePrice, Acreage, SquareFootage, BuildingArea, YearBuilt, TotalRooms, Bedrooms, TotalBaths, MortgageTerm, MortgageDueDate, MortgageAmount, HouseNumber, StreetPreDirectional, StreetName, StreetSuffix, StreetPostDirectional, SuiteName, SuiteNumber, PrivateMailboxName, PrivateMailboxNumber, RouteService, DeliveryInstallation, LockBox, AllResults, CheckResults, VerifyResults, MoveResults, AppendResults;
    }
    public static Color[] annotationColors = new Color[32];
    public eFieldHeaderModes HeadingMode;
    public InputField[] InputFields;
    public OutputField[] OutputFields;
    public TokenServer.eProcessingModes ProcessingMode;
    public eReportingOptions ReportingOptions;
    public eGeoLinkTypes GeoLinkType;
    public ePhoneFormats PhoneFormat;
    public eFIPSTypes FIPSType;
    public long[][] ProcessingStatistics;
    public string htmlMapFile;
    public void Reset() { throw new NotImplementedException(); }
    public void ResetProcessingStatistics() { throw new NotImplementedException(); }
    public void UpdateRecentFieldNames() { throw new NotImplementedException(); }
    public void UpdateLastOutputFields() { throw new NotImplementedException(); }
    public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode) { throw new NotImplementedException(); }
    public void UpdateLastReportingOptions(eReportingOptions options) { throw new NotImplementedException(); }
    public bool LoadFromReport(Microsoft.Office.Interop.Excel.Workbook workBook, Microsoft.Office.Interop.Excel.Worksheet workSheet) { throw new NotImplementedException(); }
    public bool Process(DoWorkEventArgs e) { throw new NotImplementedException(); }
    public long ProcessedRecords() { throw new NotImplementedException(); }
    public long TotalRecords() { throw new NotImplementedException(); }
    public decimal CreditsConsumed() { throw new NotImplementedException(); }
    public decimal CreditsRemaining() { throw new NotImplementedException(); }
    public TokenServer.ProcessingCount[] ProcessingCounts() { throw new NotImplementedException(); }
    public bool CreateReportSheet() { throw new NotImplementedException(); }
    public eProcessingTypes SpecifiedInputFields() { throw new NotImplementedException(); }
    public int DetermineOutputRangeSize() { throw new NotImplementedException(); }
    public bool ProcessOneRecord(sRescanRecord record) { throw new NotImplementedException(); }
    public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range) { throw new NotImplementedException(); }
    public void GuessFieldNames(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode) { throw new NotImplementedException(); }
    public bool AdjustFieldPositions(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode) { throw new NotImplementedException(); }
    public bool AdjustForInsertedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range insertRange) { throw new NotImplementedException(); }
    public bool AdjustForDeletedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range deleteRange) { throw new NotImplementedException(); }
    public bool RefreshChangedHeadings(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range) { throw new NotImplementedException(); }
  }
}
