/*
 * Sends the rows of an Excel range to the Personator contact-verification SOAP service and writes
 * the returned fields, result codes and coloured cell comments into columns right of the range.
 * Process runs on a BackgroundWorker and splits the range into requests of PersonatorRequestSize
 * rows. Each request runs on its own thread, with at most PersonatorSimultaneousRequests running
 * at once. A thread reads its rows under AddinModule.criticalThreadSection, calls the service with
 * retries, builds an output array and hands it to the add-in in a WM_PUTRANGE message. The threads
 * share statistics, result code counts and credit counters, updated under lock(this), and all stop
 * once the worker is cancelled or any thread stores a failure in webServiceException. After a run,
 * Process charges credits and builds a map file; CreateReportSheet writes a report sheet whose
 * settings LoadFromReport reads back later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PelveNex.Resources;

namespace PelveNex
{
  /// <summary>
  /// Holds one sheet's field mapping and options as well as the state of the run in progress; the
  /// constructor restores the last used settings.
  /// </summary>
  public class PersonatorData : QuadeVik.ExcelDataStore
  {
    /// <summary>
    /// Bundle handed to the BackgroundWorker as DoWorkEventArgs.Argument; Process unboxes it and
    /// copies its Excel objects, pane and worker into fields the request threads read.
    /// </summary>
    public struct ProcessParameters
    {
      public _Application excelApp;
      public Workbook book;
      public Worksheet sheet;
      public Microsoft.Office.Interop.Excel.Range range;
      public string token;
      public PersonatorTaskPane form;
      public BackgroundWorker worker;
      /// <summary>
      /// Customer info from which ProcessData builds the per-package credit counters through
      /// TokenServer.CreateProcessingCountArray.
      /// </summary>
      public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

      public ProcessParameters(_Application app, Workbook bk, Worksheet sht, Microsoft.Office.Interop.Excel.Range rg, string tok, PersonatorTaskPane frm, BackgroundWorker wkr, QueryCustomerInfo.QueryCustomerInfoResp qryResp)
      {
        this.excelApp = app;
        this.book = bk;
        this.sheet = sht;
        this.range = rg;
        this.token = tok;
        this.form = frm;
        this.worker = wkr;
        this.queryResponse = qryResp;
      }
    }

    /// <summary>
    /// A result code's resource text and how many records of the current run returned it;
    /// ProcessData zeroes the counts and the report's result code section prints them.
    /// </summary>
    private class ResultCodeMessages
    {
      public string StandardMessage;
      public long Count;

      public ResultCodeMessages(string standard)
      {
        StandardMessage = standard;
      }
    }

    /// <summary>
    /// One record of a rescan. Inputs go in, and ProcessOneRecord writes the outputs back by
    /// reflection into the members whose names equal eOutputFields names (PostalCode goes to
    /// ZipCode, FIPSPlaceCode to PlaceCode), so renaming a member quietly stops it being filled.
    /// </summary>
    public class sRescanRecord
    {
      /// <summary>
      /// Row index given to the annotations built for this record.
      /// </summary>
      public int Row;
      public List<QuadeVik.ExcelDataStore.CellAnnotation> Annotations;
      /// <summary>
      /// Sent as the request's CustomerID.
      /// </summary>
      public string Token = "";
      public string FullName1 = "", Prefix1 = "", FirstName1 = "", MiddleName1 = "", LastName1 = "", Suffix1 = "", Gender1 = "";
      public string FullName2 = "", Prefix2 = "", FirstName2 = "", MiddleName2 = "", LastName2 = "", Suffix2 = "", Gender2 = "";
      public string Salutation = "", Company = "", Address1 = "", Address2 = "", City = "", State = "", ZipCode = "", Country = "";
      public string AddressKey = "", NorviraAddressKey = "", NorviraAddressKeyBase = "", Latitude = "", Longitude = "", Phone = "", Email = "";
      public string AddressType = "", DeliveryIndicator = "", ExtraAddress = "", Suite = "", PrivateMailbox = "", Urbanization = "";
      public string CityAbbreviation = "", StateName = "", CountryCode = "", CarrierRoute = "", DeliveryPoint = "", UniversalTimeCode = "";
      public string CBSACode = "", CBSATitle = "", CBSALevel = "", DivisionalCBSACode = "", DivisionalCBSATitle = "", DivisionalCBSALevel = "";
      public string CountyName = "", CountyFIPS = "", CensusBlock = "", CensusTract = "", PlaceName = "", PlaceCode = "", CongressionalDistrict = "";
      public string DateOfBirth = "", DateOfDeath = "", HouseholdIncome = "", ResidenceType = "", LengthOfResidence = "", Occupation = "";
      public string MaritalStatus = "", Children = "", Education = "", HouseholdSize = "", PoliticalParty = "", PresenceOfSenior = "";
      public string CreditCardUser = "", EthnicCode = "", EthnicGroup = "", ChildrenAgeRange = "";
      public string FormattedAPN = "", OwnerName = "", OwnerAddress = "", OwnerCity = "", OwnerState = "", OwnerZipCode = "";
      public string CalculatedImprovementValue = "", EstimatedHomeValue = "", AssessedTotalValue = "", TaxAmount = "", SaleDate = "", SalePrice = "";
      public string Acreage = "", SquareFootage = "", BuildingArea = "", YearBuilt = "", TotalRooms = "", Bedrooms = "", TotalBaths = "";
      public string MortgageTerm = "", MortgageDueDate = "", MortgageAmount = "";
      public string HouseNumber = "", StreetPreDirectional = "", StreetName = "", StreetSuffix = "", StreetPostDirectional = "", SuiteName = "", SuiteNumber = "";
      public string PrivateMailboxName = "", PrivateMailboxNumber = "", RouteService = "", DeliveryInstallation = "", LockBox = "";
      public string AllResults = "", CheckResults = "", VerifyResults = "", MoveResults = "", AppendResults = "";
    }

    // Input fields, in the order of ListWareSettings.Personator.eFieldGuessType
    public enum eInputField { FullName, FirstName, LastName, Company, Address1, Address2, City, State, ZipCode, Country, Phone, Email };

    // Output fields; the pane reaches several of them by position (e.g. PersonatorTaskPane.Rescan.cs RescanPutData)
    public enum eOutputFields
    {
      /// <summary>
      /// Declaration order is the index into OutputFields and into the array OutputValues returns;
      /// DateOfBirth..MortgageAmount and everything from AllResults on are also used as ranges, so
      /// a new field has to go inside the right span.
      /// </summary>
      FullName1, Prefix1, FirstName1, MiddleName1, LastName1, Suffix1, Gender1,
      FullName2, Prefix2, FirstName2, MiddleName2, LastName2, Suffix2, Gender2,
      Salutation, Company, Address1, Address2, City, State, PostalCode, Country, AddressKey, NorviraAddressKey, NorviraAddressKeyBase,
      Latitude, Longitude, GeoLink, Phone, Email,
      AddressType, DeliveryIndicator, ExtraAddress, Suite, PrivateMailbox, Urbanization, CityAbbreviation, StateName, CountryCode,
      CarrierRoute, DeliveryPoint, UniversalTimeCode,
      CBSACode, CBSATitle, CBSALevel, DivisionalCBSACode, DivisionalCBSATitle, DivisionalCBSALevel, CountyName, CountyFIPS, CensusBlock, CensusTract,
      PlaceName, FIPSPlaceCode, CongressionalDistrict, CensusKey, CountySubdivisionCode, CountySubdivisionName,
      StateLegislativeDistrictUpper, StateLegislativeDistrictLower, ElementarySchoolDistrictCode, ElementarySchoolDistrictName,
      SecondarySchoolDistrictCode, SecondarySchoolDistrictName, UnifiedSchoolDistrictCode, UnifiedSchoolDistrictName,
      DateOfBirth, DateOfDeath, HouseholdIncome, ResidenceType, LengthOfResidence, Occupation, MaritalStatus, Children, Education,
      HouseholdSize, PoliticalParty, PresenceOfSenior, CreditCardUser, EthnicCode, EthnicGroup, ChildrenAgeRange,
      FormattedAPN, OwnerName, OwnerAddress, OwnerCity, OwnerState, OwnerZipCode, CalculatedImprovementValue, EstimatedHomeValue,
      AssessedTotalValue, TaxAmount, SaleDate, SalePrice, Acreage, SquareFootage, BuildingArea, YearBuilt, TotalRooms, Bedrooms,
      TotalBaths, MortgageTerm, MortgageDueDate, MortgageAmount,
      HouseNumber, StreetPreDirectional, StreetName, StreetSuffix, StreetPostDirectional, SuiteName, SuiteNumber,
      PrivateMailboxName, PrivateMailboxNumber, RouteService, DeliveryInstallation, LockBox,
      /// <summary>
      /// The result columns stay last: loops treat every field below AllResults as a data field and
      /// leave the results out of the report and the saved selection.
      /// </summary>
      AllResults, CheckResults, VerifyResults, MoveResults, AppendResults
    };
    /// <summary>
    /// Order here is the column index of statisticCodes, the first index of ProcessingStatistics,
    /// the order of the input groups in the statistics code and the bit position in
    /// eProcessingTypes.
    /// </summary>
    public enum eStatOperations { Name, Company, Address, Phone, Email };
    /// <summary>
    /// Second index of ProcessingStatistics and row index of statisticCodes; Empty and Moved have
    /// no result code family.
    /// </summary>
    public enum eStatNumbers { Good, Bad, Empty, Corrected, Verified, Moved, Appended };
    /// <summary>
    /// Index into annotationColors; both palettes in SetColorPalette hold one colour per value, 17
    /// in all, with NoColor transparent.
    /// </summary>
    public enum eAnnotationColors
    {
      NoColor, NameProblem, NameCorrected, NameAppended, CompanyAppended, AddressProblem, AddressCorrected, AddressMoved, AddressAppended,
      GeoCode, GeoCodeRooftop, PhoneProblem, PhoneCorrected, PhoneAppended, EmailProblem, EmailCorrected, EmailAppended
    };
    /// <summary>
    /// LoadFromReport derives this from which census output fields are selected, the finest one
    /// winning.
    /// </summary>
    public enum eFIPSTypes { None, FIPS, FIPS_Tract, FIPS_Tract_Block };
    public enum eGeoLinkTypes { Bing, Google };
    public enum ePhoneFormats { ParensAndDashes, ParensAndSpaces, Dashes, Spaces, Periods, None };

    /// <summary>
    /// Bit n stands for eStatOperations value n, which SpecifiedInputFields and
    /// CreateProcessingCharts rely on when they shift 1 by the operation index.
    /// </summary>
    [Flags]
    public enum eProcessingTypes { None = 0, Name = (1 << 0), Company = (1 << 1), Address = (1 << 2), Phone = (1 << 3), Email = (1 << 4) };

    /// <summary>
    /// Report switches; CreateReportSheet does nothing unless CreateReport is set.
    /// </summary>
    [Flags]
    public enum eReportingOptions
    {
      CreateReport = (1 << 0),
      OverwriteExisting = (1 << 1),
      ProcessingSettings = (1 << 2),
      InputOutputFields = (1 << 3),
      ProcessingResults = (1 << 4),
      ProcessingResultCharts = (1 << 5),
      CoverageMap = (1 << 6),
      ResultCodeCounts = (1 << 7),
      SuppressZeroResultCounts = (1 << 8),
      CreditConsumption = (1 << 9),
    }

    /// <summary>
    /// These defaults are replaced by Reset, from the saved settings, as soon as the object is
    /// constructed.
    /// </summary>
    public TokenServer.eProcessingModes ProcessingMode = TokenServer.eProcessingModes.USCheck;
    public eReportingOptions ReportingOptions;
    public eGeoLinkTypes GeoLinkType = eGeoLinkTypes.Google;
    public ePhoneFormats PhoneFormat = ePhoneFormats.ParensAndDashes;
    public eFIPSTypes FIPSType = eFIPSTypes.None;
    public QuadeVik.ExcelDataStore.eFieldHeaderModes HeadingMode;
    /// <summary>
    /// Indexed by eInputField; a blank FieldName means the input is not mapped to a column.
    /// </summary>
    public QuadeVik.ExcelDataStore.InputField[] InputFields;
    /// <summary>
    /// Indexed by eOutputFields; a field with Output set gets a column, and its Position is its
    /// index in the output array, negative when it has no column.
    /// </summary>
    public QuadeVik.ExcelDataStore.OutputField[] OutputFields;
    /// <summary>
    /// Map file of the last finished run, null until then; the report links to it only when set.
    /// </summary>
    public string htmlMapFile;

    /// <summary>
    /// Static, and reassigned by every constructor through SetColorPalette; passed with each write
    /// so the add-in colours annotations by their eAnnotationColors index.
    /// </summary>
    public static System.Drawing.Color[] annotationColors = null;

    /// <summary>
    /// Parallel lists: slot i holds a request thread and the manual-reset handle it sets when done;
    /// neither list grows beyond PersonatorSimultaneousRequests.
    /// </summary>
    private List<WaitHandle> waitHandles = new List<WaitHandle>();
    private List<System.Threading.Thread> threads = new List<System.Threading.Thread>();

    /// <summary>
    /// A cancelled run that has already written more than this many records and more than this
    /// share of all records still counts as finished in ProcessData.
    /// </summary>
    private const long CHEATER_THRESHOLD_RECORDS = 500;
    private const double CHEATER_THRESHOLD_PERCENT = 0.5;
    /// <summary>
    /// Milliseconds between cancellation checks while waiting for threads, and the spacing window
    /// for retries after HTTP 429.
    /// </summary>
    private const int THREAD_POLL_INTERVAL = 1000;

    /// <summary>
    /// First failure from any request thread; once set, CheckProgress stops all work and
    /// ProcessData rethrows it on the worker thread.
    /// </summary>
    private System.Exception webServiceException;

    /// <summary>
    /// Orders annotation lists so AddAnnotation can binary-search them.
    /// </summary>
    private static QuadeVik.ExcelDataStore.AnnotationComparer Comparer = new QuadeVik.ExcelDataStore.AnnotationComparer();

    // Result codes the report counts and the cell comments explain (texts: persRslt<code>)
    private Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>();
    /// <summary>
    /// Each code becomes a resultCodes entry in the constructor; a code missing from this list
    /// still appears in result columns but is not counted and is annotated with the bare code.
    /// </summary>
    private static readonly string[] resultCodeList = (
      "AS01,AS02,AS03,AS09,AS10,AS13,AS14,AS15,AS16,AS17,AS20,AS23,AE01,AE02,AE03,AE05,AE08,AE09,AE10,AE11,AE12,AE13,AE14,AE17," +
      "AC01,AC02,AC03,AC04,AC05,AC06,AC07,AC08,AC09,AC10,AC11,AC12,AC13,AC14,AC20,GS01,GS02,GS03,GS05,GS06,GE01,GE02," +
      "PS01,PS02,PS03,PS06,PS07,PS08,PS09,PS10,PS11,PS12,PE01,PE03,PE04,PE05,DA00,DA20,DA30,DA40," +
      "VS02,VS12,VS13,VS22,VS30,VS31,VS40,VS41").Split(',');

    // Result code families behind the processing statistics, by statistic and operation (Name, Company, Address, Phone, Email):
    // verify codes (VS) and append codes (DA) carry the operation in their third character; no family marks a move.
    private static readonly string[][] statisticCodes = new string[][]
    {
      new string[] { null, null, "AS", "PS", null },                  // Good
      new string[] { null, null, "AE", "PE", null },                  // Bad
      null,                                                           // Empty (from the input)
      new string[] { null, null, "AC", null, null },                  // Corrected
      new string[] { "VS0", "VS1", "VS2", "VS3", "VS4" },             // Verified
      null,                                                           // Moved
      new string[] { "DA0", "DA1", "DA2", "DA3", "DA4" },             // Appended
    };

    /// <summary>
    /// Cells annotated when a name is appended (DA0 codes).
    /// </summary>
    private static readonly eOutputFields[] nameFields = { eOutputFields.FullName1, eOutputFields.Prefix1, eOutputFields.FirstName1, eOutputFields.MiddleName1,
      eOutputFields.LastName1, eOutputFields.Suffix1, eOutputFields.FullName2, eOutputFields.Prefix2, eOutputFields.FirstName2, eOutputFields.MiddleName2,
      eOutputFields.LastName2, eOutputFields.Suffix2, eOutputFields.Salutation };
    /// <summary>
    /// Cells annotated by the address rules AE, AC and AS and by address appends (DA2).
    /// </summary>
    private static readonly eOutputFields[] addressFields = { eOutputFields.Address1, eOutputFields.Address2, eOutputFields.City, eOutputFields.State, eOutputFields.PostalCode };
    /// <summary>
    /// Annotated by the geocode rules, set to six decimals after a run and given a width of 13.
    /// </summary>
    private static readonly eOutputFields[] geoFields = { eOutputFields.Latitude, eOutputFields.Longitude };

    // Cell colours and comments for the result code families (a NoColor rule only comments)
    private static readonly object[][] annotationRules = new object[][]
    {
      new object[] { "AE", eAnnotationColors.AddressProblem, addressFields },
      new object[] { "AC", eAnnotationColors.AddressCorrected, addressFields },
      new object[] { "AS", eAnnotationColors.NoColor, addressFields },
      new object[] { "GS01", eAnnotationColors.GeoCode, geoFields },
      new object[] { "GS05", eAnnotationColors.GeoCodeRooftop, geoFields },
      new object[] { "GS06", eAnnotationColors.GeoCodeRooftop, geoFields },
      new object[] { "PE", eAnnotationColors.PhoneProblem, new[] { eOutputFields.Phone } },
      new object[] { "DA0", eAnnotationColors.NameAppended, nameFields },
      new object[] { "DA1", eAnnotationColors.CompanyAppended, new[] { eOutputFields.Company } },
      new object[] { "DA2", eAnnotationColors.AddressAppended, addressFields },
      new object[] { "DA3", eAnnotationColors.PhoneAppended, new[] { eOutputFields.Phone } },
      new object[] { "DA4", eAnnotationColors.EmailAppended, new[] { eOutputFields.Email } },
    };

    // Output fields written as text (leading apostrophe), as the rescan writes them
    private static readonly HashSet<eOutputFields> textFields = new HashSet<eOutputFields>
    {
      eOutputFields.PostalCode, eOutputFields.AddressKey, eOutputFields.NorviraAddressKey, eOutputFields.NorviraAddressKeyBase, eOutputFields.Phone,
      eOutputFields.Suite, eOutputFields.PrivateMailbox, eOutputFields.DeliveryPoint, eOutputFields.CBSACode, eOutputFields.DivisionalCBSACode,
      eOutputFields.CountyFIPS, eOutputFields.CensusBlock, eOutputFields.CensusTract, eOutputFields.FIPSPlaceCode, eOutputFields.CongressionalDistrict,
      eOutputFields.HouseNumber, eOutputFields.StreetName, eOutputFields.SuiteNumber, eOutputFields.PrivateMailboxNumber, eOutputFields.RouteService,
      eOutputFields.DeliveryInstallation, eOutputFields.LockBox,
    };

    /// <summary>
    /// Runs before any instance exists, so textFields is complete before any output array is built.
    /// </summary>
    static PersonatorData()
    {
      // the demographic and property fields, DateOfBirth through MortgageAmount, are text in the rescan too
      for (eOutputFields field = eOutputFields.DateOfBirth; field <= eOutputFields.MortgageAmount; field++)
        textFields.Add(field);
    }

    #region Excel Object Processing

    /// <summary>
    /// State of the run in progress: Process sets it, and the request threads read it.
    /// </summary>
    private Microsoft.Office.Interop.Excel._Application excelApp;
    private Workbook inputBook;
    private Worksheet inputSheet;
    private Microsoft.Office.Interop.Excel.Range inputRange;
    private PersonatorTaskPane clientForm;
    /// <summary>
    /// The book name and sheet index, not COM objects, identify the target sheet in each
    /// WM_PUTRANGE message.
    /// </summary>
    private string bookName;
    private int sheetIndex;
    private BackgroundWorker worker;
    /// <summary>
    /// Its Cancel flag is the run's stop flag, set on worker cancellation or cell editing and read
    /// by every thread through CheckProgress.
    /// </summary>
    private DoWorkEventArgs events;
    /// <summary>
    /// Request threads add to it with Interlocked after each chunk; the progress percentage is
    /// computed from it.
    /// </summary>
    private long processedRecords;
    private long totalRecords;
    /// <summary>
    /// Set from ConsumeCredits after a run; both become -1 when that call fails, which leaves the
    /// credit section out of the report.
    /// </summary>
    private decimal creditsConsumed;
    private decimal creditsRemaining;
    /// <summary>
    /// One counter per eCustomerInfoPackages value, indexed by package number, holding the mode,
    /// the cost and the number of charged records.
    /// </summary>
    private TokenServer.ProcessingCount[] creditStatistics;
    private GeoMapper geoMapper;

    /// <summary>
    /// Restores processing mode, input column names and output selection from the report sheet that
    /// directly follows workSheet. Returns false, leaving every setting as it was, when there is no
    /// such sheet or it does not look like a report. The sheet name must be persRptSheetName
    /// followed by an integer, A1 must hold the report title and A3 the settings heading, and an
    /// operations section is required; absent input or output sections keep the current fields.
    /// </summary>
    public bool LoadFromReport(Workbook workBook, Worksheet workSheet)
    {
      // The last sheet has no following sheet to read.
      if (workSheet.Index == workBook.Worksheets.Count)
        return (false);

      Worksheet reportSheet = null;
      try
      {
        reportSheet = workBook.Worksheets[workSheet.Index + 1];

        string sheetName = reportSheet.Name;
        // With prefix P, a name like P12 passes; P alone, Px or a name with another prefix is
        // rejected.
        if (sheetName.Length <= ListWare.persRptSheetName.Length ||
            String.Compare(sheetName.Substring(0, ListWare.persRptSheetName.Length), ListWare.persRptSheetName, true) != 0 ||
            !int.TryParse(sheetName.Substring(ListWare.persRptSheetName.Length), out int _))
          return (false);

        if (String.Compare(GetCellValue(reportSheet, 1, 1), ListWare.persRptTitle, true) != 0 ||
            String.Compare(GetCellValue(reportSheet, 3, 1), ListWare.persRptProcessingSettings, true) != 0)
          return (false);

        TokenServer.eProcessingModes newProcessingMode = TokenServer.eProcessingModes.None;
        // Fresh arrays are filled and only assigned at the end, so a sheet that fails part way
        // changes nothing; output flags start cleared so only the listed fields come back on.
        InputField[] newInputFields = CreateInputFields();
        OutputField[] newOutputFields = CreateOutputFields();
        bool foundInputFields = false;
        bool foundOutputFields = false;
        foreach (OutputField fld in newOutputFields)
          fld.Output = false;

        int rptRow = 1;
        // Each heading search starts at the row the previous step reached and leaves rptRow on the
        // heading.
        if (!QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, ListWare.persRptSettingsOperations, out rptRow))
          return (false);
        rptRow += 1;
        // One row per operation in Operations() order, the order CreateProcessingSettingsSection
        // writes them in; persRptSettingsYes in column B turns the mode on.
        foreach (KeyValuePair<TokenServer.eProcessingModes, string> operation in Operations())
        {
          if (String.Compare(GetCellValue(reportSheet, rptRow++, 2), ListWare.persRptSettingsYes, true) == 0)
            newProcessingMode |= operation.Key;
        }
        if (QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, ListWare.persRptSettingsInputColumns, out rptRow))
        {
          // Labels are the persRptSettingsIn resource texts, written with a trailing colon; rows
          // run to the first blank cell in column A, and a label matching no field is skipped.
          string[] names = GetResourceStrings(typeof(ListWare), typeof(eInputField), "persRptSettingsIn");
          for (rptRow++; GetCellValue(reportSheet, rptRow, 1).Trim() != ""; rptRow++)
          {
            eInputField inputField = eInputField.FullName;
            if (ParseEnumeratorFromArray(StripTrailingColon(GetCellValue(reportSheet, rptRow, 1)), names, ref inputField))
              newInputFields[(int)inputField].FieldName = GetCellValue(reportSheet, rptRow, 2).Trim();
          }
          foundInputFields = true;
        }
        if (QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, ListWare.persRptSettingsOutputColumns, out rptRow))
        {
          // Result columns are never written to the report, so they stay off here until
          // CreateOutputColumns sets them from the settings.
          string[] names = GetResourceStrings(typeof(ListWare), typeof(eOutputFields), "persRptSettingsOut");
          for (rptRow++; GetCellValue(reportSheet, rptRow, 1).Trim() != ""; rptRow++)
          {
            eOutputFields outputField = eOutputFields.FullName1;
            if (ParseEnumeratorFromArray(StripTrailingColon(GetCellValue(reportSheet, rptRow, 1)), names, ref outputField))
              newOutputFields[(int)outputField].Output = true;
          }
          foundOutputFields = true;
        }

        ProcessingMode = newProcessingMode;
        if (foundInputFields)
          InputFields = newInputFields;
        if (foundOutputFields)
        {
          OutputFields = newOutputFields;
          // For example CensusTract and CountyFIPS on with CensusBlock off gives FIPS_Tract.
          FIPSType = OutputFields[(int)eOutputFields.CensusBlock].Output ? eFIPSTypes.FIPS_Tract_Block :
                     OutputFields[(int)eOutputFields.CensusTract].Output ? eFIPSTypes.FIPS_Tract :
                     OutputFields[(int)eOutputFields.CountyFIPS].Output ? eFIPSTypes.FIPS : eFIPSTypes.None;
        }
        return (true);
      }
      catch (Exception e)
      {
        // A COM or parsing failure is logged and the sheet treated as no report.
        AddinModule.excelLogger.WriteToLog(e);
      }
      finally
      {
        if (reportSheet != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(reportSheet);
      }
      return (false);
    }

    /// <summary>
    /// Picks a palette by Excel version; entry i colours eAnnotationColors value i.
    /// </summary>
    private void SetColorPalette()
    {
      if (QuadeVik.ExcelDataStore.ExcelVersion() >= QuadeVik.ExcelDataStore.eExcelVersions.Excel2007)
      {
        annotationColors = new System.Drawing.Color[]
        {
          Color.Transparent, Color.LightPink, Color.LemonChiffon, Color.PaleGreen, Color.Aquamarine, Color.LightSalmon, Color.Khaki, Color.LightSkyBlue,
          Color.LightGreen, Color.Thistle, Color.Plum, Color.Pink, Color.PaleGoldenrod, Color.DarkSeaGreen, Color.Salmon, Color.Wheat, Color.SpringGreen,
        };
      }
      else
      {
        // colours of the 56-colour palette of older Excel versions
        annotationColors = new System.Drawing.Color[]
        {
          Color.Transparent, Color.FromArgb(0xFF, 0x99, 0xCC), Color.FromArgb(0xFF, 0xFF, 0x99), Color.FromArgb(0xCC, 0xFF, 0xCC), Color.FromArgb(0xCC, 0xFF, 0xFF),
          Color.FromArgb(0xFF, 0x80, 0x80), Color.FromArgb(0xFF, 0xCC, 0x99), Color.FromArgb(0x99, 0xCC, 0xFF), Color.FromArgb(0x00, 0xFF, 0x00),
          Color.FromArgb(0xCC, 0x99, 0xFF), Color.FromArgb(0xCC, 0xCC, 0xFF), Color.FromArgb(0xFF, 0x00, 0xFF), Color.FromArgb(0xFF, 0xFF, 0x00),
          Color.FromArgb(0x33, 0xCC, 0xCC), Color.FromArgb(0xFF, 0x66, 0x00), Color.FromArgb(0xFF, 0xCC, 0x00), Color.FromArgb(0x00, 0xFF, 0xFF),
        };
      }
    }

    /// <summary>
    /// Runs on the BackgroundWorker thread with a ProcessParameters argument and returns true when
    /// the run counts as finished. Only then are output columns sized, latitude and longitude set
    /// to six decimals, credits charged for the counted packages and the map file written. A
    /// service failure reaches the caller as the exception ProcessData rethrows.
    /// </summary>
    public bool Process(DoWorkEventArgs e)
    {
      ProcessParameters ppt = (ProcessParameters)e.Argument;
      this.excelApp = ppt.excelApp;
      this.inputBook = ppt.book;
      this.inputSheet = ppt.sheet;
      this.inputRange = ppt.range;
      this.clientForm = ppt.form;
      this.worker = ppt.worker;
      this.events = e;

      this.bookName = this.inputSheet.Parent.Name;
      this.sheetIndex = this.inputSheet.Index;
      // Clearing the last failure and map file lets the same object run again.
      this.webServiceException = null;
      this.htmlMapFile = null;
      this.geoMapper = new GeoMapper(this.bookName, this.inputSheet.Name, ppt.token);
      bool ret = ProcessData(ppt.token, ppt.queryResponse);
      if (ret)
      {
        // Screen updating is off only around the column formatting.
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, false);
        AutoSizeOutputColumns();
        foreach (eOutputFields field in geoFields)
          if (this.OutputFields[(int)field].Position >= 0)
            QuadeVik.ExcelDataStore.SetNumericPrecision(this.inputSheet, this.inputRange.Column + ColumnCount(this.inputRange) - 1 + this.OutputFields[(int)field].Position, 6, ListWare.Culture);
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);

        TokenServer ts = new TokenServer();
        ConsumeCredits.ConsumeCreditsExResponse crResponse;
        bool remaining;
        // Charges from the per-record package counts; when the call fails both credit values
        // become -1, which the report reads as unknown.
        if (ts.ConsumeCredits(ListWareSettings.License, this.creditStatistics, out crResponse, out remaining))
        {
          this.creditsConsumed = (decimal)crResponse.ConsumedCredits;
          this.creditsRemaining = (decimal)crResponse.CreditBalance;
        }
        else
        {
          this.creditsConsumed = this.creditsRemaining = -1;
        }
        // Built from the points the request threads added during the run.
        this.geoMapper.CreateMapFile(this.ProcessingMode);
        this.htmlMapFile = this.geoMapper.GetHtmlFileName();
      }
      return (ret);
    }
    /// <summary>
    /// Counters of the last run; processedRecords can still rise while threads are running.
    /// </summary>
    public long ProcessedRecords()
    {
      return (this.processedRecords);
    }
    public long TotalRecords()
    {
      return (this.totalRecords);
    }
    public decimal CreditsConsumed()
    {
      return (this.creditsConsumed);
    }
    public decimal CreditsRemaining()
    {
      return (this.creditsRemaining);
    }
    public TokenServer.ProcessingCount[] ProcessingCounts()
    {
      return (this.creditStatistics);
    }

    #endregion
    #region User Interface Controls

    /// <summary>
    /// Chooses the result columns from MultipleResultFields and the mode, then adds a headed column
    /// after the input range for every output field, fldOff counting those placed so far. With Many
    /// and a mode of Check plus Verify, CheckResults and VerifyResults are on and AllResults,
    /// MoveResults and AppendResults off; with Single only AllResults is on. The &amp;= still runs
    /// every CreateOutputColumn call after a failure and returns false at the end.
    /// </summary>
    public override bool CreateOutputColumns(_Application app, Worksheet inputSheet, Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange, System.Windows.Forms.Form form)
    {
      bool success = true;
      int fldOff = 0;       // Relative position of the current output field

      SetExcelScreenUpdates(app, inputSheet, form, false);
      bool many = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many;
      this.OutputFields[(int)eOutputFields.AllResults].Output = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single;
      this.OutputFields[(int)eOutputFields.CheckResults].Output = many;
      this.OutputFields[(int)eOutputFields.VerifyResults].Output = many && (this.ProcessingMode & TokenServer.eProcessingModes.USVerify) != 0;
      this.OutputFields[(int)eOutputFields.MoveResults].Output = many && (this.ProcessingMode & TokenServer.eProcessingModes.USMove) != 0;
      this.OutputFields[(int)eOutputFields.AppendResults].Output = many && (this.ProcessingMode & TokenServer.eProcessingModes.USAPPEND) != 0;

      int columnNumber = inputRange.Column + ColumnCount(inputRange) - 1;
      QuadeVik.ExcelDataStore.HeaderCellStyle headerXF = DetermineHeaderCellStyle(app, inputSheet, inputRange, this.HeadingMode);
      foreach (OutputField outputField in this.OutputFields)
        success &= CreateOutputColumn(outputField, columnNumber, ref fldOff, this.HeadingMode, inputSheet, null, inputRange, headerXF, ListWareSettings.FormatAddedCells);
      SetExcelScreenUpdates(app, inputSheet, form, true);

      return (success);
    }

    #endregion
    #region Internal Processing

    /// <summary>
    /// Walks the range in chunks of PersonatorRequestSize rows, one request thread per chunk, then
    /// waits for the rest, polling so cancellation is noticed within THREAD_POLL_INTERVAL. Example:
    /// 1,001 rows with a heading and a request size of 250 give four chunks of 250 data rows, the
    /// first starting one row below the range's top. Returns false when cancelled and throws a
    /// stored service failure.
    /// </summary>
    private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
    {
      int row = inputRange.Row;
      long rowCount = RowCount(inputRange);                                                // total number of rows to process
      long localRow = 0;                                                                   // relative row within the provided range
      // Per-run counters start over here; ProcessingStatistics are cleared separately by
      // ResetProcessingStatistics.
      this.creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
      foreach (ResultCodeMessages code in this.resultCodes.Values)
        code.Count = 0;

      this.processedRecords = 0;
      this.totalRecords = RowCount(inputRange);
      this.creditsConsumed = 0;
      this.creditsRemaining = 0;
      // The heading row is neither sent nor counted.
      if (this.HeadingMode == eFieldHeaderModes.FirstRangeRow)
      {
        row++;                                                                      // skip heading row
        localRow++;
        this.totalRecords--;
      }

      this.waitHandles.Clear();
      this.threads.Clear();
      // ProcessRange blocks until a thread slot is free, so no more than
      // PersonatorSimultaneousRequests requests are in flight.
      while (CheckProgress() && localRow < rowCount)
      {
        if (this.worker.CancellationPending)
        {
          this.events.Cancel = true;
          break;
        }
        int transmissionSize = (int)Math.Min((long)ListWareSettings.PersonatorRequestSize, rowCount - localRow);
        ProcessRange(token, row, transmissionSize);

        row += transmissionSize;
        localRow += transmissionSize;
      }
      // Wait for any leftover threads to complete
      bool waited = false;
      // WaitAll with a timeout returns false until every thread has finished, letting each pass
      // re-check cancellation and failures.
      while (CheckProgress() && this.waitHandles.Count > 0 && !waited)
      {
        waited = WaitHandle.WaitAll(this.waitHandles.ToArray(), THREAD_POLL_INTERVAL);
      }
      if (this.events.Cancel)
      {
        // Abort request threads in case they're stuffed up
        foreach (System.Threading.Thread thread in this.threads)
          thread.Abort();
      }

      // Screen updating is restored before a failure is rethrown.
      SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);
      if (this.webServiceException != null)
        throw this.webServiceException;
      // Example: with 2,000 records cancelled after 1,200 were written, 1,200 > 500 and 1,200 >
      // 1,000, so the run counts as finished; after 400 it stays cancelled.
      if (this.events.Cancel && this.processedRecords > CHEATER_THRESHOLD_RECORDS && (double)this.processedRecords > CHEATER_THRESHOLD_PERCENT * this.totalRecords)
        this.events.Cancel = false;                                   // Finished data except for a few stragglers; don't abort
      return (!this.events.Cancel);
    }

    /// <summary>
    /// Folds a pending worker cancellation into events.Cancel and returns false once the run is
    /// cancelled or any thread has failed; every long step calls it so all threads wind down
    /// together.
    /// </summary>
    private bool CheckProgress()
    {
      if (this.worker.CancellationPending)
      {
        this.events.Cancel = true;
      }
      return (!this.events.Cancel && this.webServiceException == null);
    }

    /// <summary>
    /// Example: 250 of 1,000 records reports 25 percent; Math.Max keeps a zero total from dividing
    /// by zero.
    /// </summary>
    private bool ReportProgress(string message = null)
    {
      if (!CheckProgress())
        return (false);
      this.worker.ReportProgress((int)(this.processedRecords * 100 / Math.Max(this.totalRecords, 1)), message);
      return (true);
    }

    /// <summary>
    /// Takes a free thread slot, waiting if all are busy, and starts a thread that reads, sends and
    /// writes one chunk.
    /// </summary>
    private bool ProcessRange(string token, int row, int transmissionSize)
    {
      // Wait for one of the threads to become available
      int threadOffset = WaitHandle.WaitTimeout;
      while (CheckProgress() && threadOffset == WaitHandle.WaitTimeout)
      {
        // While the lists are not full the next slot is simply their count.
        if (this.waitHandles.Count < ListWareSettings.PersonatorSimultaneousRequests)
          threadOffset = this.waitHandles.Count;
        else
          threadOffset = WaitHandle.WaitAny(this.waitHandles.ToArray(), THREAD_POLL_INTERVAL);
      }
      // Spin up new thread to handle the request
      if (CheckProgress())
      {
        // Manual reset: the handle stays signalled after its thread ends, so a finished slot keeps
        // satisfying WaitAny and WaitAll until it is replaced below.
        EventWaitHandle handle = new EventWaitHandle(false, EventResetMode.ManualReset);
        // The lambda captures this call's token, row and size, so each thread works on its own
        // chunk.
        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
          this.ProcessRangeThread(token, row, transmissionSize);
          handle.Set();
        });
        // Appends when a slot was free, otherwise reuses the finished slot WaitAny returned.
        if (this.waitHandles.Count < ListWareSettings.PersonatorSimultaneousRequests)
        {
          this.waitHandles.Add(handle);
          this.threads.Add(thread);
        }
        else
        {
          this.waitHandles[threadOffset] = handle;
          this.threads[threadOffset] = thread;
        }
        thread.Start();
      }
      return (true);
    }

    /// <summary>
    /// Sets the thread's culture from LocalizationOverride when given, else from Excel's UI
    /// language, so texts it reads come in the user's language; then reads and sends its chunk.
    /// </summary>
    private bool ProcessRangeThread(string token, int row, int transmissionSize)
    {
      if (ListWareSettings.LocalizationOverride != "")
      {
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ListWareSettings.LocalizationOverride);
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(ListWareSettings.LocalizationOverride);
      }
      else
      {
        int langid = this.excelApp.LanguageSettings.get_LanguageID(MsoAppLanguageID.msoLanguageIDUI);
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(langid);
      }

      object[,] rangeContents;
      // Sending only happens after a successful read.
      return (ReadRange(row, transmissionSize, out rangeContents) &&
              SendRange(token, rangeContents, row));
    }

    /// <summary>
    /// Reads transmissionSize rows of the input columns into one 2-D array; the critical section
    /// keeps request threads from using the worksheet's COM objects at the same time.
    /// </summary>
    private bool ReadRange(int row, int transmissionSize, out object[,] data)
    {
      data = null;
      lock (AddinModule.criticalThreadSection)
      {
        // Column arguments are the range's first and last columns less one, the same offset the
        // report's range setting uses.
        string topCell = CellString(row, inputRange.Column - 1);
        string bottomCell = CellString(row + transmissionSize - 1, inputRange.Column + ColumnCount(inputRange) - 2);

        if (this.ReportProgress(ListWare.lwProgReadRange))
        {
          Microsoft.Office.Interop.Excel.Range instance = this.inputSheet.Range[string.Format("{0}:{1}", topCell, bottomCell)];
          data = GetRangeValue(instance);
          QuadeVik.ExcelDataStore.ReleaseComObject(instance);
          return ReportProgress();
        }
        return false;
      }
    }

    /// <summary>
    /// Builds the request from the rows read and processes it, reporting progress before and after.
    /// </summary>
    private bool SendRange(string token, object[,] input, int row)
    {
      if (this.ReportProgress(ListWare.lwProgWaitRange))
      {
        mdPersonator.Request request = CreateRequestArray(token, input);
        if (ProcessRequestArray(request, row) && this.ReportProgress(ListWare.lwProgWaitRange))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Builds a request header with room for the given number of records. Actions comes from
    /// PersonatorActionsOverride or, when that is empty, from the mode bits: Check plus Move gives
    /// "Check,Move". Columns and Options come only from their overrides.
    /// </summary>
    private mdPersonator.Request CreateRequest(string token, int records)
    {
      mdPersonator.Request request = new mdPersonator.Request();
      request.CustomerID = token;
      request.TransmissionReference = TransmissionReference.GetString();
      request.Actions = ListWareSettings.PersonatorActionsOverride;
      if (request.Actions == "")
      {
        List<string> actions = new List<string>();
        foreach (KeyValuePair<TokenServer.eProcessingModes, string> action in new Dictionary<TokenServer.eProcessingModes, string>
          { { TokenServer.eProcessingModes.USCheck, "Check" }, { TokenServer.eProcessingModes.USVerify, "Verify" },
            { TokenServer.eProcessingModes.USMove, "Move" }, { TokenServer.eProcessingModes.USAPPEND, "Append" } })
        {
          if ((this.ProcessingMode & action.Key) != 0)
            actions.Add(action.Value);
        }
        request.Actions = String.Join(",", actions);
      }
      request.Columns = ListWareSettings.PersonatorColumnsOverride;
      request.Options = ListWareSettings.PersonatorOptionsOverride;
      // Left empty for the caller to fill.
      request.Records = new mdPersonator.RequestRecord[records];
      return (request);
    }

    /// <summary>
    /// One request record per row of input, with RecordID counting from 1; GetInputData picks each
    /// value using the InputFields mapping, and empty-input statistics are counted as records are
    /// built.
    /// </summary>
    private mdPersonator.Request CreateRequestArray(string token, object[,] input)
    {
      mdPersonator.Request request = CreateRequest(token, input.GetLength(0));
      for (int record = 0; record < request.Records.Length; record++)
      {
        mdPersonator.RequestRecord rec = request.Records[record] = new mdPersonator.RequestRecord();
        rec.RecordID = (record + 1).ToString();
        rec.FullName = GetInputData(input, record, this.InputFields[(int)eInputField.FullName]);
        rec.FirstName = GetInputData(input, record, this.InputFields[(int)eInputField.FirstName]);
        rec.LastName = GetInputData(input, record, this.InputFields[(int)eInputField.LastName]);
        rec.CompanyName = GetInputData(input, record, this.InputFields[(int)eInputField.Company]);
        rec.AddressLine1 = GetInputData(input, record, this.InputFields[(int)eInputField.Address1]);
        rec.AddressLine2 = GetInputData(input, record, this.InputFields[(int)eInputField.Address2]);
        rec.City = GetInputData(input, record, this.InputFields[(int)eInputField.City]);
        rec.State = GetInputData(input, record, this.InputFields[(int)eInputField.State]);
        rec.PostalCode = GetInputData(input, record, this.InputFields[(int)eInputField.ZipCode]);
        rec.Country = GetInputData(input, record, this.InputFields[(int)eInputField.Country]);
        rec.PhoneNumber = GetInputData(input, record, this.InputFields[(int)eInputField.Phone]);
        rec.EmailAddress = GetInputData(input, record, this.InputFields[(int)eInputField.Email]);
        AccumulateInputFieldStatistics(rec);
      }
      return request;
    }

    /// <summary>
    /// Sends one request with up to ListWareSettings.Retries tries, then writes its results. A
    /// response with transmission result SE01 is logged and tried again, HTTP 429 sleeps and
    /// retries without using up a try, and other exceptions are logged, kept and retried. After the
    /// loop, index equals Retries only when no try succeeded; that, or a transmission result other
    /// than blank or GW01, fails the chunk.
    /// </summary>
    private bool ProcessRequestArray(mdPersonator.Request request, int topRow)
    {
      mdPersonator.Response response = null;
      System.Exception webException = null;
      if (!this.CheckProgress())
        return (false);

      mdPersonator.ServicemdContactVerifySOAP service = ExpressEntryData.CreatePersonatorService();
      // With no service the loop never runs and the failure stops the whole run.
      if (service == null)
        this.webServiceException = new System.Exception("Communications Error");
      int index;
      // Stops early once cancelled or another thread has failed.
      for (index = 0; !this.events.Cancel && this.webServiceException == null && index < ListWareSettings.Retries; ++index)
      {
        try
        {
          response = service.doContactVerify(request);
          if (response.TransmissionResults == "SE01")
          {
            AddinModule.excelLogger.WriteToLog(string.Format("PersonatorData.ProcessRequestArray assertion: Unexpected response.TransmissionResults(\"{0}\")\r\n{1}", response.TransmissionResults, Environment.StackTrace));
            continue;
          }
        }
        catch (System.Net.WebException ex)
        {
          // 429 (too many requests): index is stepped back so throttling does not count as a
          // failed try.
          if (ex.Response is System.Net.HttpWebResponse && ((System.Net.HttpWebResponse)ex.Response).StatusCode == (System.Net.HttpStatusCode)429)
          {
            index--;
            // Sleeps out the rest of a one-second window since the last throttled request: 400 ms
            // ago gives 600 ms; a value outside 1..1000 falls back to 300 ms.
            int wait = THREAD_POLL_INTERVAL - (int)(DateTime.Now - Utility.throttleLastGood).TotalMilliseconds;
            if (wait <= 0 || wait > THREAD_POLL_INTERVAL)
              System.Threading.Thread.Sleep(300);
            else
              System.Threading.Thread.Sleep(wait);
            // Shared by all threads, so parallel requests space their retries from the latest
            // throttled one.
            Utility.throttleLastGood = DateTime.Now;
            continue;
          }
          AddinModule.excelLogger.WriteToLog(ex);
          webException = ex;
          continue;
        }
        catch (System.Exception ex)
        {
          AddinModule.excelLogger.WriteToLog(ex);
          webException = ex;
          continue;
        }
        // A usable response ends the retries.
        break;
      }
      // Another thread's failure or a cancellation drops this chunk without recording a new
      // failure.
      if (this.events.Cancel || this.webServiceException != null)
        return false;

      if (index >= ListWareSettings.Retries && webException != null)
        this.webServiceException = webException;
      else if (index >= ListWareSettings.Retries)
        this.webServiceException = new System.Exception(String.Format("Exceeded retry count: Row range {0} to {1}", topRow, topRow + request.Records.Length - 1));
      else if (response.TransmissionResults.Trim() != "" && response.TransmissionResults.Trim() != "GW01")
        this.webServiceException = new System.Exception(String.Format("Web service error ({0}): Row range {1} to {2}", WSErrorMessage(response.TransmissionResults), topRow, topRow + request.Records.Length - 1));
      if (this.webServiceException != null)
        return false;

      // Kept sorted by AddAnnotation and sent with the data in one write.
      List<QuadeVik.ExcelDataStore.CellAnnotation> cellAnnotations = new List<QuadeVik.ExcelDataStore.CellAnnotation>();
      object[,] rangeContents;
      try
      {
        rangeContents = CreateOutputArray(response, cellAnnotations);
      }
      catch (System.Exception ex)
      {
        this.webServiceException = ex;
        return false;
      }
      try
      {
        // Writes are made one thread at a time under the same lock the reads use.
        lock (AddinModule.criticalThreadSection)
          WriteRange(rangeContents, cellAnnotations, topRow, this.inputRange.Column + ColumnCount(this.inputRange) - 1);
      }
      catch (System.Exception ex)
      {
        AddinModule.excelLogger.WriteToLog(ex);
        this.webServiceException = ex;
      }
      // Atomic because several request threads add to the counter at once.
      Interlocked.Add(ref this.processedRecords, (long)rangeContents.GetLength(0));
      return (ReportProgress());
    }

    /// <summary>
    /// Turns response records, in order, into rows of an array sized by DetermineOutputRangeSize,
    /// so row i is written to topRow + i. PutOutputData puts each selected field in its column,
    /// marking textFields as text. Records with both coordinates add a map point labelled with the
    /// address line and city.
    /// </summary>
    private object[,] CreateOutputArray(mdPersonator.Response response, List<QuadeVik.ExcelDataStore.CellAnnotation> cellAnnotations)
    {
      object[,] rangeContents = new object[response.Records.Length, DetermineOutputRangeSize()];
      for (int record = 0; record < response.Records.Length; record++)
      {
        mdPersonator.ResponseRecord rec = response.Records[record];
        string[] values = OutputValues(rec);
        for (int field = 0; field < values.Length; field++)
          PutOutputData(rangeContents, record, OutputFields[field], values[field], textFields.Contains((eOutputFields)field));
        if (!string.IsNullOrWhiteSpace(rec.Latitude) && !string.IsNullOrWhiteSpace(rec.Longitude))
          this.geoMapper.AddMapPoint(rec.Latitude, rec.Longitude, String.Format("{0} {1}", rec.AddressLine1, rec.City).Trim());

        /// <summary>
        /// The annotation messages, credit counters and result statistics read or update state
        /// shared by all request threads.
        /// </summary>
        lock (this)
        {
          AddAnnotations(cellAnnotations, record, values[(int)eOutputFields.AllResults], rangeContents);
          AccumulateCreditStatistics(rec);
          AccumulateResultCodeStatistics(GetNullableString(rec.Results));
        }
      }
      return (rangeContents);
    }

    // The value of every output field for one response record
    private string[] OutputValues(mdPersonator.ResponseRecord rec)
    {
      string[] values = new string[Enum.GetValues(typeof(eOutputFields)).Length];
      // The demographic gender replaces the plain one only when that mode is on and the service
      // returned a value.
      bool demographicGender = (this.ProcessingMode & TokenServer.eProcessingModes.USDemographicGender) != 0 && !string.IsNullOrWhiteSpace(rec.DemographicsGender);
      string results = GetNullableString(rec.Results);
      values[(int)eOutputFields.FullName1] = rec.NameFull;
      values[(int)eOutputFields.Prefix1] = rec.NamePrefix;
      values[(int)eOutputFields.FirstName1] = rec.NameFirst;
      values[(int)eOutputFields.MiddleName1] = rec.NameMiddle;
      values[(int)eOutputFields.LastName1] = rec.NameLast;
      values[(int)eOutputFields.Suffix1] = rec.NameSuffix;
      values[(int)eOutputFields.Gender1] = demographicGender ? rec.DemographicsGender : rec.Gender;
      // Joins the non-blank parts with single spaces: prefix "Dr", blank first name and last name
      // "Lee" give "Dr Lee".
      values[(int)eOutputFields.FullName2] = String.Join(" ", new string[] { rec.NamePrefix2, rec.NameFirst2, rec.NameMiddle2, rec.NameLast2, rec.NameSuffix2 }.Where(part => !string.IsNullOrWhiteSpace(part)));
      values[(int)eOutputFields.Prefix2] = rec.NamePrefix2;
      values[(int)eOutputFields.FirstName2] = rec.NameFirst2;
      values[(int)eOutputFields.MiddleName2] = rec.NameMiddle2;
      values[(int)eOutputFields.LastName2] = rec.NameLast2;
      values[(int)eOutputFields.Suffix2] = rec.NameSuffix2;
      values[(int)eOutputFields.Gender2] = rec.Gender2;
      values[(int)eOutputFields.Salutation] = rec.Salutation;
      values[(int)eOutputFields.Company] = rec.CompanyName;
      values[(int)eOutputFields.Address1] = rec.AddressLine1;
      values[(int)eOutputFields.Address2] = rec.AddressLine2;
      values[(int)eOutputFields.City] = rec.City;
      values[(int)eOutputFields.State] = rec.State;
      values[(int)eOutputFields.PostalCode] = rec.PostalCode;
      values[(int)eOutputFields.Country] = rec.CountryName;
      values[(int)eOutputFields.AddressKey] = rec.AddressKey;
      values[(int)eOutputFields.NorviraAddressKey] = rec.NorviraAddressKey;
      values[(int)eOutputFields.NorviraAddressKeyBase] = rec.NorviraAddressKeyBase;
      // The coordinates use the decimal separator of ListWare.Culture.
      values[(int)eOutputFields.Latitude] = LocalizeDecimalSeparator(rec.Latitude, ListWare.Culture);
      values[(int)eOutputFields.Longitude] = LocalizeDecimalSeparator(rec.Longitude, ListWare.Culture);
      values[(int)eOutputFields.GeoLink] = BuildMapLink(rec);
      values[(int)eOutputFields.Phone] = BuildPhone(GetNullableString(rec.PhoneNumber));
      values[(int)eOutputFields.Email] = rec.EmailAddress;
      values[(int)eOutputFields.AddressType] = rec.AddressTypeCode;
      values[(int)eOutputFields.DeliveryIndicator] = rec.DeliveryIndicator;
      values[(int)eOutputFields.ExtraAddress] = rec.AddressExtras;
      values[(int)eOutputFields.Suite] = rec.Suite;
      values[(int)eOutputFields.PrivateMailbox] = rec.PrivateMailBox;
      values[(int)eOutputFields.Urbanization] = rec.UrbanizationName;
      values[(int)eOutputFields.CityAbbreviation] = rec.CityAbbreviation;
      values[(int)eOutputFields.StateName] = rec.StateName;
      values[(int)eOutputFields.CountryCode] = rec.CountryCode;
      values[(int)eOutputFields.CarrierRoute] = rec.CarrierRoute;
      // Code and check digit are joined: "12" and "3" give "123".
      values[(int)eOutputFields.DeliveryPoint] = GetNullableString(rec.DeliveryPointCode) + GetNullableString(rec.DeliveryPointCheckDigit);
      values[(int)eOutputFields.UniversalTimeCode] = rec.UTC;
      values[(int)eOutputFields.CBSACode] = rec.CBSACode;
      values[(int)eOutputFields.CBSATitle] = rec.CBSATitle;
      values[(int)eOutputFields.CBSALevel] = rec.CBSALevel;
      values[(int)eOutputFields.DivisionalCBSACode] = rec.CBSADivisionCode;
      values[(int)eOutputFields.DivisionalCBSATitle] = rec.CBSADivisionTitle;
      values[(int)eOutputFields.DivisionalCBSALevel] = rec.CBSADivisionLevel;
      values[(int)eOutputFields.CountyName] = rec.CountyName;
      values[(int)eOutputFields.CountyFIPS] = rec.CountyFIPS;
      values[(int)eOutputFields.CensusBlock] = rec.CensusBlock;
      values[(int)eOutputFields.CensusTract] = rec.CensusTract;
      values[(int)eOutputFields.PlaceName] = rec.PlaceName;
      values[(int)eOutputFields.FIPSPlaceCode] = rec.PlaceCode;
      values[(int)eOutputFields.CongressionalDistrict] = rec.CongressionalDistrict;
      values[(int)eOutputFields.CensusKey] = rec.CensusKey;
      values[(int)eOutputFields.CountySubdivisionCode] = rec.CountySubdivisionCode;
      values[(int)eOutputFields.CountySubdivisionName] = rec.CountySubdivisionName;
      values[(int)eOutputFields.StateLegislativeDistrictUpper] = rec.StateDistrictUpper;
      values[(int)eOutputFields.StateLegislativeDistrictLower] = rec.StateDistrictLower;
      values[(int)eOutputFields.ElementarySchoolDistrictCode] = rec.ElementarySchoolDistrictCode;
      values[(int)eOutputFields.ElementarySchoolDistrictName] = rec.ElementarySchoolDistrictName;
      values[(int)eOutputFields.SecondarySchoolDistrictCode] = rec.SecondarySchoolDistrictCode;
      values[(int)eOutputFields.SecondarySchoolDistrictName] = rec.SecondarySchoolDistrictName;
      values[(int)eOutputFields.UnifiedSchoolDistrictCode] = rec.UnifiedSchoolDistrictCode;
      values[(int)eOutputFields.UnifiedSchoolDistrictName] = rec.UnifiedSchoolDistrictName;
      values[(int)eOutputFields.DateOfBirth] = rec.DateOfBirth;
      values[(int)eOutputFields.DateOfDeath] = rec.DateOfDeath;
      values[(int)eOutputFields.HouseholdIncome] = rec.HouseholdIncome;
      values[(int)eOutputFields.ResidenceType] = rec.OwnRent;
      values[(int)eOutputFields.LengthOfResidence] = rec.LengthOfResidence;
      values[(int)eOutputFields.Occupation] = rec.Occupation;
      values[(int)eOutputFields.MaritalStatus] = rec.MaritalStatus;
      values[(int)eOutputFields.Children] = rec.PresenceOfChildren;
      values[(int)eOutputFields.Education] = rec.Education;
      values[(int)eOutputFields.HouseholdSize] = rec.HouseholdSize;
      values[(int)eOutputFields.PoliticalParty] = rec.PoliticalParty;
      values[(int)eOutputFields.PresenceOfSenior] = rec.PresenceOfSenior;
      values[(int)eOutputFields.CreditCardUser] = rec.CreditCardUser;
      values[(int)eOutputFields.EthnicCode] = rec.EthnicCode;
      values[(int)eOutputFields.EthnicGroup] = rec.EthnicGroup;
      values[(int)eOutputFields.ChildrenAgeRange] = rec.ChildrenAgeRange;
      values[(int)eOutputFields.HouseNumber] = rec.AddressHouseNumber;
      values[(int)eOutputFields.StreetPreDirectional] = rec.AddressPreDirection;
      values[(int)eOutputFields.StreetName] = rec.AddressStreetName;
      values[(int)eOutputFields.StreetSuffix] = rec.AddressStreetSuffix;
      values[(int)eOutputFields.StreetPostDirectional] = rec.AddressPostDirection;
      values[(int)eOutputFields.SuiteName] = rec.AddressSuiteName;
      values[(int)eOutputFields.SuiteNumber] = rec.AddressSuiteNumber;
      values[(int)eOutputFields.PrivateMailboxName] = rec.AddressPrivateMailboxName;
      values[(int)eOutputFields.PrivateMailboxNumber] = rec.AddressPrivateMailboxRange;
      values[(int)eOutputFields.RouteService] = rec.AddressRouteService;
      values[(int)eOutputFields.DeliveryInstallation] = rec.AddressDeliveryInstallation;
      values[(int)eOutputFields.LockBox] = rec.AddressLockBox;
      // Result codes go into AllResults, the VS and DA family columns and CheckResults for all
      // other families; MoveResults stays blank.
      values[(int)eOutputFields.AllResults] = FilterResults(results, null);
      values[(int)eOutputFields.VerifyResults] = FilterResults(results, "VS");
      values[(int)eOutputFields.AppendResults] = FilterResults(results, "DA");
      values[(int)eOutputFields.CheckResults] = FilterResults(results, "");
      values[(int)eOutputFields.MoveResults] = "";
      // Every value goes through GetNullableString before use.
      for (int i = 0; i < values.Length; i++)
        values[i] = GetNullableString(values[i]);
      return (values);
    }

    /// <summary>
    /// Hands the output array and its annotations to the add-in through WM_PUTRANGE, naming the
    /// sheet by book name and index.
    /// </summary>
    private bool WriteRange(object[,] data, List<QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, int column)
    {
      if (!this.ReportProgress(ListWare.lwProgWriteRange))
        return (false);

      // If the user is editing a cell, the whole run is cancelled instead of writing.
      if (EditWarningForm.CheckForCellEditing(this.excelApp, true))
      {
        this.events.Cancel = true;
        return (false);
      }

      AddinModule.PutRangeData putRange;
      putRange.workBook = this.bookName;
      putRange.workSheet = this.sheetIndex;
      putRange.top = row;
      putRange.left = column;
      putRange.data = data;
      putRange.annotations = annotations.ToArray();
      putRange.annotationColors = annotationColors;
      putRange.taskPane = this.clientForm;
      putRange.worker = this.worker;
      // GCHandle.Alloc boxes the struct and keeps it reachable so its pointer can travel as the
      // message's lParam.
      IntPtr pStruct = GCHandle.ToIntPtr(GCHandle.Alloc(putRange));
      AddinModule.CurrentInstance.SendMessage(AddinModule.WM_PUTRANGE, IntPtr.Zero, pStruct);

      return (ReportProgress());
    }

    // The result codes of one family ("VS", "DA"), of all other families (""), or all of them (null), less those the settings strip
    private string FilterResults(string results, string family)
    {
      List<string> filtered = new List<string>();
      // Example: results "AS01,AC02,VS02,DA00" with only StripChangeResults set give
      // "AS01,VS02,DA00" for all, "AS01" for "", "VS02" for "VS" and "DA00" for "DA"; with
      // StripGoodResults also set AS01 goes too.
      bool goodAddress = ListWareSettings.StripGoodResults && results.Contains("AS");
      foreach (string code in results.Split(','))
      {
        string trimmed = code.Trim();
        if (trimmed == "" || (goodAddress && trimmed.StartsWith("AS")) || (ListWareSettings.StripChangeResults && trimmed.StartsWith("AC")))
          continue;
        bool other = !trimmed.StartsWith("VS") && !trimmed.StartsWith("DA");
        // A null family keeps every code, "" keeps those outside the VS and DA families, and
        // anything else keeps codes with that prefix.
        if (family == null || (family == "" ? other : trimmed.StartsWith(family)))
          filtered.Add(trimmed);
      }
      return (String.Join(",", filtered));
    }

    // results: the record's result codes as filtered for the AllResults column
    private void AddAnnotations(List<QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, string results, object[,] data)
    {
      // Example: "AC02" puts an AddressCorrected comment on Address1 through PostalCode, and plain
      // comments on AllResults and CheckResults; "GS05" colours Latitude and Longitude as rooftop.
      foreach (string code in results.Split(','))
      {
        if (code == "")
          continue;
        // Codes outside resultCodes use the bare code as their message.
        string message = this.resultCodes.ContainsKey(code) ? this.resultCodes[code].StandardMessage : code;
        foreach (object[] rule in annotationRules)
        {
          if (code.StartsWith((string)rule[0]))
            foreach (eOutputFields field in (eOutputFields[])rule[2])
              AddAnnotation(annotations, row, OutputFields[(int)field], data, (eAnnotationColors)rule[1], message);
        }
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.AllResults], data, eAnnotationColors.NoColor, message);
        // VS codes go to VerifyResults, DA to AppendResults and the rest to CheckResults;
        // AddAnnotation skips whichever column is not shown.
        eOutputFields column = code.StartsWith("VS") ? eOutputFields.VerifyResults : code.StartsWith("DA") ? eOutputFields.AppendResults : eOutputFields.CheckResults;
        AddAnnotation(annotations, row, OutputFields[(int)column], data, eAnnotationColors.NoColor, message);
      }
    }

    /// <summary>
    /// Adds or merges one annotation; skipped for fields without a column and, when data is given,
    /// for cells left empty.
    /// </summary>
    private void AddAnnotation(List<QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, OutputField outputField, object[,] data, eAnnotationColors colorIndex, string message)
    {
      if (outputField.Position < 0)
        return;                                                                                             // nothing to annotate

      if (data != null && (data[row, outputField.Position] == null ||
          data[row, outputField.Position].ToString().Trim() == ""))
        return;                                                                                             // field still empty; no point annotating it

      // The annotation's column is one past the field's array index.
      QuadeVik.ExcelDataStore.CellAnnotation annotation = new QuadeVik.ExcelDataStore.CellAnnotation(row, outputField.Position + 1, (int)colorIndex, message);
      // An annotation for a cell already listed is merged into it; otherwise it is inserted at the
      // complement of the search result, keeping the list sorted.
      int insertHere = annotations.BinarySearch(annotation, Comparer);
      if (insertHere >= 0)
        annotations[insertHere].MergeAnnotation(annotation);
      else
        annotations.Insert(~insertHere, annotation);
    }

    /// <summary>
    /// Counts one record against each package of the current mode under that package's charge rule:
    /// Check and Move always, Verify on any VS code, geocodes and appends on their codes, Property
    /// never. Every other package in the range is a demographic one charged when its value is
    /// non-blank.
    /// </summary>
    private void AccumulateCreditStatistics(mdPersonator.ResponseRecord record)
    {
      string results = GetNullableString(record.Results);
      string[] demographics = { record.DateOfBirth, record.DateOfDeath, record.DemographicsGender, record.HouseholdIncome, record.OwnRent,
        record.LengthOfResidence, record.Occupation, record.MaritalStatus, record.PresenceOfChildren, record.Education, record.HouseholdSize,
        record.PoliticalParty, record.PresenceOfSenior, record.CreditCardUser, record.EthnicCode, record.EthnicGroup, record.ChildrenAgeRange };
      // The US packages stand in eCustomerInfoPackages in the bit order of their processing modes
      for (int package = (int)TokenServer.eCustomerInfoPackages.USCheck; package <= (int)TokenServer.eCustomerInfoPackages.USProperty; package++)
      {
        // Packages outside the mode are not charged.
        if ((this.ProcessingMode & this.creditStatistics[package].processingMode) == 0)
          continue;
        bool charge;
        switch ((TokenServer.eCustomerInfoPackages)package)
        {
          case TokenServer.eCustomerInfoPackages.USCheck:
          case TokenServer.eCustomerInfoPackages.USMove: charge = true; break;
          case TokenServer.eCustomerInfoPackages.USVerify: charge = results.Contains("VS"); break;
          case TokenServer.eCustomerInfoPackages.USGeoCode: charge = results.Contains("GS01"); break;
          case TokenServer.eCustomerInfoPackages.USGeoPoint: charge = results.Contains("GS05") || results.Contains("GS06"); break;
          case TokenServer.eCustomerInfoPackages.USAppendName: charge = results.Contains("DA0") || results.Contains("DA1"); break;
          case TokenServer.eCustomerInfoPackages.USAppendAddress: charge = results.Contains("DA2"); break;
          case TokenServer.eCustomerInfoPackages.USAppendPhone: charge = results.Contains("DA3"); break;
          case TokenServer.eCustomerInfoPackages.USAppendEmail: charge = results.Contains("DA4"); break;
          case TokenServer.eCustomerInfoPackages.USProperty: charge = false; break;
          // The demographic package's offset from USDemographicDateOfBirth indexes demographics,
          // so that array has to follow the enum's package order.
          default: charge = !string.IsNullOrWhiteSpace(demographics[package - (int)TokenServer.eCustomerInfoPackages.USDemographicDateOfBirth]); break;
        }
        if (charge)
          this.creditStatistics[package].count++;
      }
    }

    /// <summary>
    /// Counts each listed result code, then each statistic of each operation whose code family
    /// occurs in the results.
    /// </summary>
    private void AccumulateResultCodeStatistics(string results)
    {
      foreach (string code in results.Split(','))
      {
        if (this.resultCodes.ContainsKey(code.Trim()))
          this.resultCodes[code.Trim()].Count++;
      }
      for (int op = 0; op < this.ProcessingStatistics.Length; op++)
      {
        for (int stat = 0; stat < statisticCodes.Length; stat++)
        {
          // A record with both an address success and an address error, say "AS01,AE05", counts as
          // Bad only; "VS22" counts as Verified for Address.
          if (HasFamily(results, stat, op) && !(stat == (int)eStatNumbers.Good && HasFamily(results, (int)eStatNumbers.Bad, op)))
            this.ProcessingStatistics[op][stat]++;
        }
      }
    }

    /// <summary>
    /// False for statistics with no family (Empty, Moved) and operations without one, so those are
    /// never counted from results.
    /// </summary>
    private static bool HasFamily(string results, int stat, int op)
    {
      return (statisticCodes[stat] != null && statisticCodes[stat][op] != null && results.Contains(statisticCodes[stat][op]));
    }

    /// <summary>
    /// Counts an operation as Empty when every one of its inputs in the record is blank; request
    /// records are built on several threads, hence the lock.
    /// </summary>
    private void AccumulateInputFieldStatistics(mdPersonator.RequestRecord record)
    {
      string[][] inputs =
      {
        new[] { record.FullName, record.FirstName, record.LastName },
        new[] { record.CompanyName },
        new[] { record.AddressLine1, record.AddressLine2, record.City, record.State, record.PostalCode },
        new[] { record.PhoneNumber },
        new[] { record.EmailAddress },
      };
      lock (this)
      {
        for (int op = 0; op < inputs.Length; op++)
        {
          if (Array.TrueForAll(inputs[op], value => value.Trim() == ""))
            this.ProcessingStatistics[op][(int)eStatNumbers.Empty]++;
        }
      }
    }
    #endregion
    #region Utilities

    /// <summary>
    /// Output columns start right after the last input column.
    /// </summary>
    private void AutoSizeOutputColumns()
    {
      QuadeVik.ExcelDataStore.AutoSizeColumns(this.inputSheet, this.inputRange.Column + QuadeVik.ExcelDataStore.ColumnCount(this.inputRange), this.DetermineOutputRangeSize());
    }

    /// <summary>
    /// Number of selected output fields, which is the column count of each output array.
    /// </summary>
    public int DetermineOutputRangeSize()
    {
      int outputRangeSize = 0;
      for (int outputField = 0; outputField < this.OutputFields.Length; outputField++)
      {
        if (this.OutputFields[outputField].Output)
          outputRangeSize++;
      }
      return (outputRangeSize);
    }

    /// <summary>
    /// Only rooftop geocodes (GS05, GS06) with both coordinates get a link: a Bing or Google Maps
    /// HYPERLINK formula labelled with persRptSettingsMap; other records get "".
    /// </summary>
    private string BuildMapLink(mdPersonator.ResponseRecord response)
    {
      string results = GetNullableString(response.Results);
      if ((results.Contains("GS05") || results.Contains("GS06")) && !string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
      {
        if (this.GeoLinkType == eGeoLinkTypes.Bing)
          return (string.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1}&tt={2}&lvl=17\",\"{3}\")", response.Latitude, response.Longitude, (response.AddressLine1 ?? ""), ListWare.persRptSettingsMap));
        return (string.Format("=HYPERLINK(\"https://www.google.com/maps/place/{0},{1}/@{0},{1},16.5z\",\"{2}\")", response.Latitude, response.Longitude, ListWare.persRptSettingsMap));
      }
      return ("");
    }

    /// <summary>
    /// Ten digits become area code, exchange and number: "8005551234" with ParensAndDashes gives
    /// "(800) 555-1234". Seven digits use the second format: "5551234" gives "555-1234". Any other
    /// length is returned unchanged.
    /// </summary>
    private string BuildPhone(string phone)
    {
      string[] formats;
      switch (this.PhoneFormat)
      {
        case ePhoneFormats.ParensAndDashes: formats = new[] { "({0}) {1}-{2}", "{1}-{2}" }; break;
        case ePhoneFormats.ParensAndSpaces: formats = new[] { "({0}) {1} {2}", "{1} {2}" }; break;
        case ePhoneFormats.Dashes: formats = new[] { "{0}-{1}-{2}", "{1}-{2}" }; break;
        case ePhoneFormats.Spaces: formats = new[] { "{0} {1} {2}", "{1} {2}" }; break;
        case ePhoneFormats.Periods: formats = new[] { "{0}.{1}.{2}", "{1}.{2}" }; break;
        default: formats = new[] { "{0}{1}{2}", "{1}{2}" }; break;
      }
      if (phone.Length == 10)
        return (String.Format(formats[0], phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4)));
      if (phone.Length == 7)
        return (String.Format(formats[1], "", phone.Substring(0, 3), phone.Substring(3, 4)));
      return (phone);
    }

    /// <summary>
    /// Sends one record for a rescan and copies the results into it by reflection, returning false
    /// when no try gives a usable response.
    /// </summary>
    public bool ProcessOneRecord(sRescanRecord record)
    {
      mdPersonator.Request request = CreateRequest(record.Token, 1);
      request.Records[0] = new mdPersonator.RequestRecord()
      {
        RecordID = "1", FullName = record.FullName1, FirstName = record.FirstName1, LastName = record.LastName1, CompanyName = record.Company,
        AddressLine1 = record.Address1, AddressLine2 = record.Address2, City = record.City, State = record.State, PostalCode = record.ZipCode,
        Country = record.Country, PhoneNumber = record.Phone, EmailAddress = record.Email,
      };

      mdPersonator.Response response = null;
      mdPersonator.ServicemdContactVerifySOAP service = ExpressEntryData.CreatePersonatorService();
      for (int retry = 0; service != null && retry < ListWareSettings.Retries && response == null; retry++)
      {
        try
        {
          response = service.doContactVerify(request);
          // A response counts only with a blank transmission result and exactly one record;
          // anything else tries again.
          if (response.TransmissionResults.Trim() != "" || response.Records == null || response.Records.Length != 1)
            response = null;
        }
        catch (Exception e)
        {
          AddinModule.excelLogger.WriteToLog(e);
        }
      }
      if (response == null)
        return (false);

      // The rescan record holds the output fields under their names (the postal code as ZipCode, the place code as PlaceCode)
      string[] values = OutputValues(response.Records[0]);
      foreach (eOutputFields field in Enum.GetValues(typeof(eOutputFields)))
      {
        // Output fields with no member of that name, such as GeoLink or CensusKey, are skipped.
        FieldInfo member = typeof(sRescanRecord).GetField(field == eOutputFields.PostalCode ? "ZipCode" : field == eOutputFields.FIPSPlaceCode ? "PlaceCode" : field.ToString());
        if (member != null)
          member.SetValue(record, values[(int)field]);
      }
      record.Annotations = new List<QuadeVik.ExcelDataStore.CellAnnotation>();
      // With no data array every code is annotated, even on empty cells.
      AddAnnotations(record.Annotations, record.Row, values[(int)eOutputFields.AllResults], null);
      return (true);
    }
    #endregion
    #region Reporting

    /// <summary>
    /// Writes the report sheet when CreateReport is set, one section per selected option, then the
    /// about section; returns false when the sheet can't be created or a step throws. Screen
    /// updating and the input sheet's activation are restored in every case.
    /// </summary>
    public bool CreateReportSheet()
    {
      Worksheet rptSheet = null;

      if ((this.ReportingOptions & eReportingOptions.CreateReport) == 0)
        return (true);

      try
      {
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, false);

        // LoadFromReport and this step look for the report directly after the input sheet.
        if ((this.ReportingOptions & eReportingOptions.OverwriteExisting) != 0)
        {
          // Delete any pre-existing report worksheet with matching naming convention
          Worksheet worksheet = null;
          try
          {
            // On the last sheet this index is out of range; the exception is logged and the new
            // report is created anyway.
            worksheet = inputBook.Worksheets[this.inputSheet.Index + 1];
            string name = worksheet.Name;
            // Only the name prefix is checked here, not the number after it.
            if (name.Length >= ListWare.persRptSheetName.Length && String.Compare(name.Substring(0, ListWare.persRptSheetName.Length), ListWare.persRptSheetName, true) == 0)
            {
              // Alerts are switched off so Delete does not ask for confirmation, then restored.
              bool saveAlert = this.excelApp.DisplayAlerts;
              this.excelApp.DisplayAlerts = false;
              worksheet.Delete();
              this.excelApp.DisplayAlerts = saveAlert;
            }
          }
          catch (Exception e)
          {
            AddinModule.excelLogger.WriteToLog(e);
          }
          finally
          {
            if (worksheet != null)
              QuadeVik.ExcelDataStore.ReleaseComObject(worksheet);
          }
        }

        string sheetName = QuadeVik.ExcelDataStore.DetermineUniqueSheetName(this.inputBook, ListWare.persRptSheetName);
        rptSheet = QuadeVik.ExcelDataStore.CreateWorksheet(this.inputBook, sheetName, this.inputSheet);
        if (rptSheet == null)
          return (false);

        int rptRow = 1;
        QuadeVik.ExcelReporting.PutSettingTitle(rptSheet, rptRow++, 1, 6, ListWare.persRptTitle, (int)QuadeVik.ExcelReporting.eSettingStyles.Title);
        rptRow += 1;
        if ((this.ReportingOptions & eReportingOptions.ProcessingSettings) != 0)
          CreateProcessingSettingsSection(rptSheet, ref rptRow);
        if ((this.ReportingOptions & eReportingOptions.InputOutputFields) != 0)
        {
          CreateInputFieldsSection(rptSheet, ref rptRow);
          CreateOutputFieldsSection(rptSheet, ref rptRow);
          QuadeVik.ExcelDataStore.InsertHorizontalPageBreak(rptSheet, rptRow);
        }
        if ((this.ReportingOptions & eReportingOptions.ProcessingResults) != 0)
        {
          // Charts take their data from the statistics grid that starts at this row.
          int resultRow = rptRow;
          CreateProcessingResultsSection(rptSheet, ref rptRow);
          if ((this.ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
            CreateProcessingCharts(rptSheet, resultRow, ref rptRow);
          QuadeVik.ExcelDataStore.InsertHorizontalPageBreak(rptSheet, rptRow);
        }
        if ((this.ReportingOptions & eReportingOptions.ResultCodeCounts) != 0)
          CreateResultCodeSection(rptSheet, ref rptRow);

        QuadeVik.ExcelDataStore.AutoSizeColumns(rptSheet, 1, 1);
        // Columns 2 to 11 hold the statistics and result code grids.
        for (int off = 2; off <= 11; off++)
          QuadeVik.ExcelDataStore.SetCellWidth(rptSheet, off, 6);

        GlobalVerifyData.CreateAboutSection(rptSheet, ref rptRow, this.clientForm.GetCustomerId());
        return (true);
      }
      catch (Exception e)
      {
        AddinModule.excelLogger.WriteToLog(e);
        return (false);
      }
      finally
      {
        if (rptSheet != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(rptSheet, true);
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);
        this.inputSheet.Activate();
      }
    }

    // The operations the report lists, in the order LoadFromReport reads them back
    private static Dictionary<TokenServer.eProcessingModes, string> Operations()
    {
      // A new dictionary per call; the order is used both when writing and reading the report, so
      // adding an operation shifts the rows LoadFromReport reads for later ones.
      return (new Dictionary<TokenServer.eProcessingModes, string>
      {
        { TokenServer.eProcessingModes.USCheck, ListWare.lwLblCheck }, { TokenServer.eProcessingModes.USVerify, ListWare.lwLblVerify },
        { TokenServer.eProcessingModes.USMove, ListWare.lwLblMove }, { TokenServer.eProcessingModes.USAppendName, ListWare.lwLblAppendName },
        { TokenServer.eProcessingModes.USAppendAddress, ListWare.lwLblAppendAddress }, { TokenServer.eProcessingModes.USAppendPhone, ListWare.lwLblAppendPhone },
        { TokenServer.eProcessingModes.USAppendEmail, ListWare.lwLblAppendEmail }, { TokenServer.eProcessingModes.USDemographicGender, ListWare.persRptSettingsDemoGender },
      });
    }

    /// <summary>
    /// Writes the general settings and the operations as Yes/No rows, plus the map link and the
    /// credit table when asked for, each block framed with borders.
    /// </summary>
    private bool CreateProcessingSettingsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.persRptProcessingSettings, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.persRptSettingsGeneral, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.persRptSettingsDateTime, DateTime.Now.ToString("g"));
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.persRptSettingsWorkbook, this.inputBook.Name);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.persRptSettingsWorksheet, this.inputSheet.Name);
      // The range as a cell address, using the same offset columns as ReadRange.
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.persRptSettingsRange, QuadeVik.ExcelDataStore.CellString(inputRange.Column - 1, inputRange.Row, inputRange.Column + inputRange.Columns.Count - 2, inputRange.Row + inputRange.Rows.Count - 1));
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.persRptSettingsRowCount, ProcessedRecords(), "#,##0");
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      firstRow = ++row;
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.persRptSettingsOperations, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      foreach (KeyValuePair<TokenServer.eProcessingModes, string> operation in Operations())
        QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, operation.Value + ":", (this.ProcessingMode & operation.Key) != 0 ? ListWare.persRptSettingsYes : ListWare.persRptSettingsNo);
      // Only after a finished run that made a map file.
      if (this.htmlMapFile != null && (this.ReportingOptions & eReportingOptions.CoverageMap) != 0)
        QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 2, ListWare.persRptSettingsHeatMap, String.Format("=HYPERLINK(\"{0}\",\"{1}\")", htmlMapFile, ListWare.persRptSettingsMap));
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      // Add a spreadsheet-friendly section of credit usage for each package type
      if ((this.ReportingOptions & eReportingOptions.CreditConsumption) != 0 && this.creditsConsumed >= 0)
      {
        firstRow = ++row;
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.persRptSettingsCreditUsage, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 2, 1, ListWare.persRptSettingsCreditRecords, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 3, 1, ListWare.persRptSettingsCreditCost, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, ListWare.persRptSettingsCreditCredits, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        long creditsCalculated = 0;
        for (int i = 0; i < this.creditStatistics.Length; i++)
        {
          if ((this.creditStatistics[i].processingMode & ProcessingMode) != 0)
          {
            // Each row gives records, cost and their product: 1,000 records at cost 2 give 2,000,
            // which is also added to the total.
            QuadeVik.ExcelReporting.PutSettingValues(sheet, row++, 1, TokenServer.ProcessDescription(this.creditStatistics[i].processingMode, true), new long[3] { this.creditStatistics[i].count, (long)this.creditStatistics[i].cost, (long)this.creditStatistics[i].cost * this.creditStatistics[i].count }, "#,##0");
            creditsCalculated += (long)this.creditStatistics[i].cost * this.creditStatistics[i].count;
          }
        }
        QuadeVik.ExcelDataStore.DrawBorders(sheet, 2, firstRow + 1, 4, firstRow + 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow + 2, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        QuadeVik.ExcelDataStore.SetCellValue(sheet, row, 1, ListWare.persRptSettingsCreditTotal);
        QuadeVik.ExcelDataStore.SetCellAlignment(sheet, row, 1, XlHAlign.xlHAlignRight);
        QuadeVik.ExcelDataStore.SetCellBold(sheet, row, 1);
        QuadeVik.ExcelDataStore.SetCellValue(sheet, row, 4, creditsCalculated.ToString());
        QuadeVik.ExcelDataStore.SetCellAlignment(sheet, row, 4, XlHAlign.xlHAlignLeft);
        QuadeVik.ExcelDataStore.SetCellBold(sheet, row, 4);
        QuadeVik.ExcelDataStore.SetCellNumericFormat(sheet, row++, 4, "#,##0");
      }

      row += 1;
      QuadeVik.ExcelDataStore.InsertHorizontalPageBreak(sheet, row);
      return (true);
    }

    /// <summary>
    /// Lists only mapped inputs, labelled with the persRptSettingsIn text and a colon, the format
    /// LoadFromReport strips and parses.
    /// </summary>
    private bool CreateInputFieldsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.persRptSettingsInputColumns, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      string[] names = Enum.GetNames(typeof(eInputField));
      for (int inputFld = 0; inputFld < names.Length; inputFld++)
      {
        if (this.InputFields[inputFld].FieldName != "")
          QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persRptSettingsIn" + names[inputFld]) + ":", this.InputFields[inputFld].FieldName);
      }
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      row += 1;
      return (true);
    }

    /// <summary>
    /// Lists the selected data fields; result fields below AllResults are never listed.
    /// </summary>
    private bool CreateOutputFieldsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 7, ListWare.persRptSettingsOutputColumns, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      string[] names = Enum.GetNames(typeof(eOutputFields));
      for (int outputFld = 0; outputFld < (int)eOutputFields.AllResults; outputFld++)
      {
        if (this.OutputFields[outputFld].Output)
          QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 6, QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persRptSettingsOut" + names[outputFld]) + ":", this.OutputFields[outputFld].FieldName);
      }
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 7, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      row += 1;
      return (true);
    }

    /// <summary>
    /// Writes a grid with the operations as column pairs from column 2 (2, 4, 6, 8, 10) and one row
    /// per statistic.
    /// </summary>
    private bool CreateProcessingResultsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, ListWare.persRptProcessingResults, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      string[] statOps = Enum.GetNames(typeof(eStatOperations));
      for (int op = 0; op < statOps.Length; op++)
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 2 + op * 2, 2, QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persLblCol" + statOps[op]), (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);

      row++;
      string[] statNumbers = Enum.GetNames(typeof(eStatNumbers));
      for (int statNum = 0; statNum < statNumbers.Length; statNum++)
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row + statNum, 1, 1, QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persLblRow" + statNumbers[statNum]), (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      for (int op = 0; op < statOps.Length; op++)
      {
        for (int num = 0; num < statNumbers.Length; num++)
          QuadeVik.ExcelReporting.PutStatisticValue(sheet, row + num, 2 + op * 2, ProcessingStatistics[op][num], this.ProcessedRecords());
      }
      QuadeVik.ExcelReporting.DrawStatisticBorders(sheet, 1, firstRow, 1 + statOps.Length * 2, firstRow + statNumbers.Length, 0);

      row += statNumbers.Length;
      return (true);
    }

    /// <summary>
    /// Draws a chart only for operations with mapped inputs, two per row band: the first at offset
    /// 2, the next at 9, then the row moves down 8. With three operations: 2, 9, new band, 2, then
    /// one row plus a final 8 rows after the loop.
    /// </summary>
    private bool CreateProcessingCharts(Worksheet sheet, int chartRow, ref int row)
    {
      int chartTitleOffset = 2;
      eProcessingTypes inputTypes = SpecifiedInputFields();
      string[] statOps = Enum.GetNames(typeof(eStatOperations));
      for (int op = 0; op < statOps.Length; op++)
      {
        if ((inputTypes & (eProcessingTypes)(1 << op)) == 0)
          continue;
        QuadeVik.ExcelReporting.DrawStatisticChart(sheet, row, chartTitleOffset, 5, 7, chartRow + 2, chartRow + 8, 0, 1 + op * 2, QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persLblCol" + statOps[op]), null);
        row = (chartTitleOffset > 2) ? row + 8 : row;
        chartTitleOffset = (chartTitleOffset > 2) ? 2 : (chartTitleOffset + 7);
      }
      row += 1;
      row = (chartTitleOffset > 2) ? row + 8 : row;
      return (true);
    }

    /// <summary>
    /// Lists every result code with its count and message, leaving out zero counts when
    /// SuppressZeroResultCounts is set.
    /// </summary>
    private bool CreateResultCodeSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, ListWare.persRptResultCodes, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 1, 1, ListWare.persRptResultCount, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, ListWare.persRptResultCode, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      foreach (ResultCodeMessages code in this.resultCodes.Values)
      {
        if (code.Count > 0 || (this.ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0)
          QuadeVik.ExcelReporting.PutResultValue(sheet, row++, 1, 10, code.Count, code.StandardMessage, "");
      }

      QuadeVik.ExcelReporting.DrawResultBorders(sheet, 1, firstRow, 11, row - 1);
      return (true);
    }
    #endregion
    #region Internal Data
    #region Setup Data

    /// <summary>
    /// Builds the statistics rows and result code table, then the fields, which Reset needs before
    /// it restores the saved settings.
    /// </summary>
    public PersonatorData()
    {
      for (int op = 0; op < this.ProcessingStatistics.Length; op++)
        this.ProcessingStatistics[op] = new long[Enum.GetValues(typeof(eStatNumbers)).Length];
      foreach (string code in resultCodeList)
        this.resultCodes[code] = new ResultCodeMessages(QuadeVik.ExcelDataStore.GetResourceString(typeof(ListWare), "persRslt" + code));
      this.InputFields = CreateInputFields();
      this.OutputFields = CreateOutputFields();
      SetColorPalette();
      Reset();
    }

    private QuadeVik.ExcelDataStore.InputField[] CreateInputFields()
    {
      QuadeVik.ExcelDataStore.InputField[] fields = new QuadeVik.ExcelDataStore.InputField[Enum.GetValues(typeof(eInputField)).Length];
      for (int field = 0; field < fields.Length; field++)
        fields[field] = new QuadeVik.ExcelDataStore.InputField(field);
      return (fields);
    }

    private QuadeVik.ExcelDataStore.OutputField[] CreateOutputFields()
    {
      // Column heading md_<field>; width by kind of field; shown by default: the contact and address lines and the results
      HashSet<eOutputFields> shown = new HashSet<eOutputFields> { eOutputFields.FullName1, eOutputFields.Company, eOutputFields.Address1, eOutputFields.Address2,
        eOutputFields.City, eOutputFields.State, eOutputFields.PostalCode, eOutputFields.Phone, eOutputFields.Email };
      string[] names = Enum.GetNames(typeof(eOutputFields));
      QuadeVik.ExcelDataStore.OutputField[] fields = new QuadeVik.ExcelDataStore.OutputField[names.Length];
      for (int field = 0; field < fields.Length; field++)
      {
        // Latitude and Longitude get 13, other data fields 30 and result fields 20; the result
        // fields are always shown by default.
        int size = Array.IndexOf(geoFields, (eOutputFields)field) >= 0 ? 13 : field < (int)eOutputFields.AllResults ? 30 : 20;
        fields[field] = new QuadeVik.ExcelDataStore.OutputField("md_" + names[field], size, shown.Contains((eOutputFields)field) || field >= (int)eOutputFields.AllResults);
      }
      return (fields);
    }

    /// <summary>
    /// Clears field mappings and restores mode, link, phone and FIPS formats, reporting options and
    /// output selection from the saved settings.
    /// </summary>
    public void Reset()
    {
      foreach (QuadeVik.ExcelDataStore.InputField field in this.InputFields)
        field.Reset();
      foreach (QuadeVik.ExcelDataStore.OutputField field in this.OutputFields)
        field.Reset();

      this.ProcessingMode = ListWareSettings.Personator.LastProcessingMode;
      this.GeoLinkType = ListWareSettings.Personator.LastGeoLinkType;
      this.PhoneFormat = ListWareSettings.Personator.LastPhoneFormat;
      this.FIPSType = ListWareSettings.Personator.LastFIPSType;
      this.ReportingOptions = ListWareSettings.Personator.LastReportingOptions;
      // An empty saved selection keeps the defaults from CreateOutputFields.
      if (ListWareSettings.Personator.LastOutputFields.Length != 0)
      {
        foreach (QuadeVik.ExcelDataStore.OutputField field in this.OutputFields)
          field.Output = false;
        foreach (eOutputFields field in ListWareSettings.Personator.LastOutputFields)
          this.OutputFields[(int)field].Output = true;
      }
    }
    #endregion
    #region Processing Data

    /// <summary>
    /// First index is eStatOperations, second eStatNumbers; the constructor allocates the inner
    /// arrays.
    /// </summary>
    public long[][] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatOperations)).Length][];

    /// <summary>
    /// Zeroes the totals and every statistic before a new run.
    /// </summary>
    public void ResetProcessingStatistics()
    {
      this.totalRecords = 0;
      this.processedRecords = 0;
      for (int op = 0; op < this.ProcessingStatistics.Length; op++)
      {
        for (int stat = 0; stat < this.ProcessingStatistics[op].Length; stat++)
          this.ProcessingStatistics[op][stat] = 0;
      }
    }

    #endregion
    #endregion
    #region Processing Utilities

    /// <summary>
    /// Sets an operation's bit when any of its input fields is mapped: only Address1 and Email
    /// mapped gives Address | Email, that is 20.
    /// </summary>
    public eProcessingTypes SpecifiedInputFields()
    {
      eInputField[][] inputs =
      {
        new[] { eInputField.FullName, eInputField.FirstName, eInputField.LastName },
        new[] { eInputField.Company },
        new[] { eInputField.Address1, eInputField.Address2, eInputField.City, eInputField.State, eInputField.ZipCode, eInputField.Country },
        new[] { eInputField.Phone },
        new[] { eInputField.Email },
      };
      eProcessingTypes specified = eProcessingTypes.None;
      for (int op = 0; op < inputs.Length; op++)
      {
        if (!Array.TrueForAll(inputs[op], field => this.InputFields[(int)field].FieldName.Trim() == ""))
          specified |= (eProcessingTypes)(1 << op);
      }
      return (specified);
    }

    public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range)
    {
      return (QuadeVik.ExcelDataStore.ProcessingRows(this.HeadingMode, range));
    }

    public void GuessFieldNames(Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
    {
      GuessFieldNames(workSheet, range, headerMode, this.InputFields, ListWareSettings.Personator.FieldGuessRegexes, ListWareSettings.Personator.RecentFieldNames);
    }

    public bool AdjustFieldPositions(_Application app, Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
    {
      return (AdjustFieldPositions(this.InputFields, app, workSheet, range, headerMode));
    }

    /// <summary>
    /// No inserted range means nothing to adjust.
    /// </summary>
    public bool AdjustForInsertedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range insertRange)
    {
      if (insertRange == null)
        return (true);
      return (AdjustForInsertedColumn(this.InputFields, insertRange.Column, insertRange.Columns.Count, range, this.HeadingMode));
    }

    public bool AdjustForDeletedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range deleteRange)
    {
      if (deleteRange == null)
        return (true);
      return (AdjustForDeletedColumn(this.InputFields, deleteRange.Column, deleteRange.Columns.Count, range, this.HeadingMode));
    }

    public bool RefreshChangedHeadings(Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range)
    {
      return (RefreshChangedHeadings(this.InputFields, workSheet, range, this.HeadingMode));
    }

    /// <summary>
    /// Remembers mapped column names for field guessing, only for fields with a guess type, then
    /// saves the settings.
    /// </summary>
    public void UpdateRecentFieldNames()
    {
      foreach (QuadeVik.ExcelDataStore.InputField field in this.InputFields)
      {
        if (field.GuessFieldType >= 0 && field.FieldName.Trim() != "")
          ListWareSettings.UpdateRecentFieldName((ListWareSettings.Personator.eFieldGuessType)field.GuessFieldType, field.FieldName.Trim());
      }
      ListWareSettings.Save();
    }

    /// <summary>
    /// Saves the selected data fields, result fields excluded, with the link, phone and FIPS
    /// formats; Reset reads them back.
    /// </summary>
    public void UpdateLastOutputFields()
    {
      List<eOutputFields> outputs = new List<eOutputFields>();
      for (int index = 0; index < (int)eOutputFields.AllResults; index++)
      {
        if (this.OutputFields[index].Output)
          outputs.Add((eOutputFields)index);
      }
      ListWareSettings.Personator.LastOutputFields = outputs.ToArray();
      ListWareSettings.Personator.LastGeoLinkType = this.GeoLinkType;
      ListWareSettings.Personator.LastPhoneFormat = this.PhoneFormat;
      ListWareSettings.Personator.LastFIPSType = this.FIPSType;
      ListWareSettings.Save();
    }

    public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode)
    {
      ListWareSettings.Personator.LastProcessingMode = mode;
      ListWareSettings.Save();
    }

    public void UpdateLastReportingOptions(eReportingOptions reportingOptions)
    {
      ListWareSettings.Personator.LastReportingOptions = reportingOptions;
      ListWareSettings.Save();
    }

    #endregion
  }
}
