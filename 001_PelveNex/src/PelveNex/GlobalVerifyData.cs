/*
 * Checks addresses from a worksheet range against a SOAP service, in batches on parallel threads,
 * and writes the returned fields into output columns beside the range. It also annotates cells by
 * result code and lays out a report sheet. Process copies its ProcessParameters into fields.
 * ProcessData then splits the range into chunks; each thread reads its rows, sends a request with
 * retries, converts the response and hands the block to the add-in module for writing. Threads
 * share processedRecords, webServiceException and the statistics, and take turns on Excel through
 * AddinModule.criticalThreadSection. CreateReportSheet writes settings that LoadFromReport can
 * later read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Text.RegularExpressions;
using AddinExpress.MSO;
using PelveNex.Resources;

namespace PelveNex
{
  /// <summary>
  /// One instance holds the user's processing settings, the input and output field maps and the
  /// per-run counters. The base class supplies the cell, column, range and annotation helpers
  /// called throughout.
  /// </summary>
  public class GlobalVerifyData : QuadeVik.ExcelDataStore
  {
    /// <summary>
    /// Bundles what Process needs from the calling thread. It travels as the
    /// DoWorkEventArgs.Argument of the BackgroundWorker, and Process unpacks it into instance
    /// fields so the request threads can reach them.
    /// </summary>
    public struct ProcessParameters
    {
      public _Application excelApp;
      public Workbook book;
      public Worksheet sheet;
      public Microsoft.Office.Interop.Excel.Range range;
      public string token;
      public GlobalVerifyTaskPane form;
      public BackgroundWorker worker;
      /// <summary>
      /// Account query result from which ProcessData builds the per-package credit counters.
      /// </summary>
      public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

      public ProcessParameters(_Application app, Workbook bk, Worksheet sht, Microsoft.Office.Interop.Excel.Range rg, string tok, GlobalVerifyTaskPane frm, BackgroundWorker wkr, QueryCustomerInfo.QueryCustomerInfoResp qryResp)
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
    /// Annotation text and tally for one result code. StandardMessage may hold %Name% placeholders
    /// that SubstituteMacros fills in. NoMacroMessage is the fallback when a placeholder has no
    /// value; it is empty for codes built with the one-argument constructor. Count is cleared at
    /// the start of each run and raised by AddToResultCodeCounts.
    /// </summary>
    private class ResultCodeMessages
    {
      public string StandardMessage;
      public string NoMacroMessage;
      public long Count;

      public ResultCodeMessages(string standard, string noMacro)
      {
        StandardMessage = standard;
        NoMacroMessage = noMacro;
      }
      public ResultCodeMessages(string standard)
      {
        StandardMessage = standard;
        NoMacroMessage = "";
      }
    }

    /// <summary>
    /// Rule for when a record counts against a credit package. A null charge list means every
    /// record charges unless it carries a no-charge code. Otherwise at least one charge code must
    /// appear and no no-charge code may appear.
    /// </summary>
    private struct CreditReportingInfo
    {
      public TokenServer.eCustomerInfoPackages infoPackage;
      public TokenServer.eProcessingModes processingMode;
      public string[] chargeResultCodes;
      public string[] noChargeResultCodes;

      public CreditReportingInfo(TokenServer.eCustomerInfoPackages pkg, TokenServer.eProcessingModes mode, string[] chargeCodes, string[] noChargeCodes)
      {
        infoPackage = pkg;
        processingMode = mode;
        chargeResultCodes = chargeCodes;
        noChargeResultCodes = noChargeCodes;
      }
    }

    /// <summary>
    /// Carrier for a single-record recheck. ProcessOneRecord sends its input fields, overwrites
    /// them with the response, and replaces Annotations with a fresh list for Row. Every string
    /// starts empty, so a field the caller never set goes out as an empty string rather than null.
    /// </summary>
    public class sRescanRecord
    {
      public int Row;
      public List<QuadeVik.ExcelDataStore.CellAnnotation> Annotations;
      public string Token = "";
      public string Organization = "";
      public string FormattedAddress = "";
      public string Address1 = "";
      public string Address2 = "";
      public string Address3 = "";
      public string Address4 = "";
      public string Address5 = "";
      public string Address6 = "";
      public string Address7 = "";
      public string Address8 = "";
      public string Country = "";
      public string CountryCode = "";
      public string AddressType = "";
      public string AddressKey = "";
      public string DoubleDependentLocality = "";
      public string DependentLocality = "";
      public string Locality = "";
      public string SubAdministrativeArea = "";
      public string AdministrativeArea = "";
      public string PostalCode = "";
      public string SubNationalArea = "";
      public string Thoroughfare = "";
      public string ThoroughfarePreDirection = "";
      public string ThoroughfareLeadingType = "";
      public string ThoroughfareName = "";
      public string ThoroughfareTrailingType = "";
      public string ThoroughfarePostDirection = "";
      public string DependentThoroughfare = "";
      public string DependentThoroughfarePreDirection = "";
      public string DependentThoroughfareLeadingType = "";
      public string DependentThoroughfareName = "";
      public string DependentThoroughfareTrailingType = "";
      public string DependentThoroughfarePostDirection = "";
      public string SubPremises = "";
      public string Building = "";
      public string PremisesType = "";
      public string PremisesNumber = "";
      public string SubPremisesType = "";
      public string SubPremisesNumber = "";
      public string PostBox = "";
      public string Latitude = "";
      public string Longitude = "";
      public string AllResults = "";
    }

    /// <summary>
    /// Parallel slot lists. A thread and the handle it sets on completion share one index, and
    /// ProcessRange reuses a slot by overwriting both entries together. Their length never exceeds
    /// ListWareSettings.GlobalVerifySimultaneousRequests, because ProcessRange only appends below
    /// that limit.
    /// </summary>
    private List<WaitHandle> waitHandles = new List<WaitHandle>();
    private List<System.Threading.Thread> threads = new List<System.Threading.Thread>();

    /// <summary>
    /// ProcessData uses this threshold: a cancelled run still counts as finished when more than
    /// this many records were written and they are over half the total.
    /// </summary>
    private const long CHEATER_THRESHOLD_RECORDS = 500;
    private const double CHEATER_THRESHOLD_PERCENT = 0.5;
    /// <summary>
    /// Timeout in milliseconds for each wait on the slot handles, so cancellation and thread errors
    /// are rechecked about once a second. ProcessRequestArray also uses it as the throttling window
    /// after an HTTP 429 reply.
    /// </summary>
    private const int THREAD_POLL_INTERVAL = 1000;

    /// <summary>
    /// First failure stored by any request thread. CheckProgress treats a non-null value as a stop
    /// signal for every thread, and ProcessData rethrows it on the worker thread once the threads
    /// are done.
    /// </summary>
    private System.Exception webServiceException;

    /// <summary>
    /// Fill colours indexed by eAnnotationColors. Each constructor rebuilds the array through
    /// SetColorPalette, and WriteRange passes it along with every block.
    /// </summary>
    public static System.Drawing.Color[] annotationColors = null;

    /// <summary>
    /// Message table keyed by result code. Only codes present here are tallied, annotated or listed
    /// in the report; other codes such as AE04 or AS01 are passed over by the ContainsKey checks.
    /// The counts live on these static entries, so they are shared by all instances and cleared per
    /// run by ResetResultCodeCounts.
    /// </summary>
    private static Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>()
    {
      { "AC01", new ResultCodeMessages(Resources.ListWare.gvRsltAC01, Resources.ListWare.gvRsltAC01nm) },
      { "AC02", new ResultCodeMessages(Resources.ListWare.gvRsltAC02, Resources.ListWare.gvRsltAC02nm) },
      { "AC03", new ResultCodeMessages(Resources.ListWare.gvRsltAC03, Resources.ListWare.gvRsltAC03nm) },
      { "AC09", new ResultCodeMessages(Resources.ListWare.gvRsltAC09, Resources.ListWare.gvRsltAC09nm) },
      { "AC10", new ResultCodeMessages(Resources.ListWare.gvRsltAC10, Resources.ListWare.gvRsltAC10nm) },
      { "AC11", new ResultCodeMessages(Resources.ListWare.gvRsltAC11, Resources.ListWare.gvRsltAC11nm) },
      { "AC12", new ResultCodeMessages(Resources.ListWare.gvRsltAC12, Resources.ListWare.gvRsltAC12nm) },
      { "AC13", new ResultCodeMessages(Resources.ListWare.gvRsltAC13, Resources.ListWare.gvRsltAC13nm) },
      { "AC14", new ResultCodeMessages(Resources.ListWare.gvRsltAC14, Resources.ListWare.gvRsltAC14nm) },
      { "AC15", new ResultCodeMessages(Resources.ListWare.gvRsltAC15, Resources.ListWare.gvRsltAC15nm) },
      { "AC16", new ResultCodeMessages(Resources.ListWare.gvRsltAC16, Resources.ListWare.gvRsltAC16nm) },
      { "AC17", new ResultCodeMessages(Resources.ListWare.gvRsltAC17, Resources.ListWare.gvRsltAC17nm) },
      { "AE01", new ResultCodeMessages(Resources.ListWare.gvRsltAE01) },
      { "AE02", new ResultCodeMessages(Resources.ListWare.gvRsltAE02) },
      { "AE03", new ResultCodeMessages(Resources.ListWare.gvRsltAE03) },
      { "AE05", new ResultCodeMessages(Resources.ListWare.gvRsltAE05) },
      { "AE08", new ResultCodeMessages(Resources.ListWare.gvRsltAE08) },
      { "AE09", new ResultCodeMessages(Resources.ListWare.gvRsltAE09) },
      { "AE10", new ResultCodeMessages(Resources.ListWare.gvRsltAE10) },
      { "AE11", new ResultCodeMessages(Resources.ListWare.gvRsltAE11) },
      { "AE12", new ResultCodeMessages(Resources.ListWare.gvRsltAE12) },
      { "AE13", new ResultCodeMessages(Resources.ListWare.gvRsltAE13) },
      { "AE14", new ResultCodeMessages(Resources.ListWare.gvRsltAE14) },
      { "AE17", new ResultCodeMessages(Resources.ListWare.gvRsltAE17) },
      { "AV11", new ResultCodeMessages(Resources.ListWare.gvRsltAV11) },
      { "AV12", new ResultCodeMessages(Resources.ListWare.gvRsltAV12) },
      { "AV13", new ResultCodeMessages(Resources.ListWare.gvRsltAV13) },
      { "AV14", new ResultCodeMessages(Resources.ListWare.gvRsltAV14) },
      { "AV15", new ResultCodeMessages(Resources.ListWare.gvRsltAV15) },
      { "AV21", new ResultCodeMessages(Resources.ListWare.gvRsltAV21) },
      { "AV22", new ResultCodeMessages(Resources.ListWare.gvRsltAV22) },
      { "AV23", new ResultCodeMessages(Resources.ListWare.gvRsltAV23) },
      { "AV24", new ResultCodeMessages(Resources.ListWare.gvRsltAV24) },
      { "AV25", new ResultCodeMessages(Resources.ListWare.gvRsltAV25) },
      { "GE01", new ResultCodeMessages(Resources.ListWare.gvRsltGE01, Resources.ListWare.gvRsltGE01nm) },
      { "GE02", new ResultCodeMessages(Resources.ListWare.gvRsltGE02) },
      { "GS01", new ResultCodeMessages(Resources.ListWare.gvRsltGS01) },
      { "GS02", new ResultCodeMessages(Resources.ListWare.gvRsltGS02) },
      { "GS03", new ResultCodeMessages(Resources.ListWare.gvRsltGS03) },
      { "GS05", new ResultCodeMessages(Resources.ListWare.gvRsltGS05) },
      { "GS06", new ResultCodeMessages(Resources.ListWare.gvRsltGS06) },
    };

    /// <summary>
    /// Ordering for AddAnnotation's binary search. An annotation list must stay sorted by this
    /// comparer for BinarySearch to find an existing entry for the same cell.
    /// </summary>
    private static QuadeVik.ExcelDataStore.AnnotationComparer Comparer = new QuadeVik.ExcelDataStore.AnnotationComparer();

    /// <summary>
    /// Credit rules applied to every record by AccumulateCreditStatistics when the entry's mode is
    /// set in ProcessingMode. IntCheck charges unless AE07 appears, IntGeoCode charges only on
    /// GS01, and IntGeoPoint charges on GS05 or GS06.
    /// </summary>
    private static readonly CreditReportingInfo[] creditReportingInfo = new CreditReportingInfo[]
    {
      new CreditReportingInfo(TokenServer.eCustomerInfoPackages.IntCheck, TokenServer.eProcessingModes.IntCheck, null, new string[] { "AE07" }),
      new CreditReportingInfo(TokenServer.eCustomerInfoPackages.IntGeoCode, TokenServer.eProcessingModes.IntGeoCode, new string[] { "GS01" }, null),
      new CreditReportingInfo(TokenServer.eCustomerInfoPackages.IntGeoPoint, TokenServer.eProcessingModes.IntGeoPoint, new string[] { "GS05", "GS06" }, null),
    };

    /// <summary>
    /// The enum names go to the service through ToString and also act as resource key suffixes
    /// after "ctry". None has value zero and means there is no default country, so
    /// CreateRequestArray leaves blank countries alone.
    /// </summary>
    public enum eCountries
    {
      None,
      AFG, ALB, DZA, ASM, AND, ATG, AGO, AIA, ATA, ARG, ARM, ABW, AUS, AUT, AZE, BHS, BHR, BGD, BRB, BLR, BEL,
      BLZ, BEN, BMU, BTN, BOL, BIH, BWA, BRA, IOT, VGB, BRN, BGR, BFA, BDI, KHM, CMR, CAN, CPV, CYM, CAF, TCD,
      CHL, CHN, CXR, CCK, COL, COM, COG, COK, CRI, HRV, CUB, CYP, CZE, COD, DNK, DJI, DMA, DOM, ECU, EGY, SLV,
      GNQ, ERI, EST, ETH, FLK, FRO, FJI, FIN, FRA, GUF, PYF, ATF, GAB, GMB, GEO, DEU, GHA, GIB, GRC, GRL, GRD,
      GLP, GUM, GTM, GGY, GIN, GNB, GUY, HTI, VAT, HND, HKG, HUN, ISL, IND, IDN, IRN, IRQ, IRL, IMN, ISR, ITA,
      CIV, JAM, JPN, JEY, JOR, KAZ, KEN, KIR, PRK, KOR, KWT, KGZ, LAO, LBN, LVA, LSO, LBR, LBY, LIE, LTU, LUX,
      MAC, MKD, MDG, MWI, MYS, MDV, MLI, MLT, MHL, MTQ, MRT, MUS, MYT, MEX, FSM, MDA, MCO, MNG, MNE, MSR, MAR,
      MOZ, MMR, NAM, NRU, NPL, NLD, ANT, NCL, NZL, NIC, NER, NGA, NIU, NFK, MNP, NOR, OMN, PAK, PLW, PSE, PAN,
      PNG, PRY, PER, PHL, PCN, POL, PRT, PRI, QAT, REU, ROU, RUS, RWA, BLM, SHN, KNA, LCA, MAF, SPM, VCT, WSM,
      SMR, STP, SAU, SEN, SCG, SYC, SLE, SGP, SVK, SVN, SLB, SOM, ZAF, SGS, ESP, LKA, SDN, SUR, SJM, SWZ, SWE,
      CHE, SYR, TWN, TJK, TZA, THA, TLS, TGO, TKL, TON, TTO, TUN, TUR, TKM, TCA, TUV, UGA, UKR, ARE, GBR, USA,
      UMI, VIR, URY, UZB, VUT, VEN, VNM, WLF, ESH, YEM, ZMB, ZWE
    };
    /// <summary>
    /// Chooses which country code CreateOutputArray and ProcessOneRecord copy from the response:
    /// the two-letter, three-letter or numeric form.
    /// </summary>
    public enum eCountryCodeFormats { ISO3166_2, ISO3166_3, ISO3166_N };
    /// <summary>
    /// Index order of InputFields. The enum names also form the resource keys "gvRptSettingsIn" +
    /// name that label the report's input section, and LoadFromReport matches those labels to find
    /// each field.
    /// </summary>
    public enum eInputFields
    {
      Organization,
      Address1, Address2, Address3, Address4, Address5, Address6, Address7, Address8,
      DoubleDependentLocality, DependentLocality, Locality, SubAdministrativeArea, AdministrativeArea, PostalCode, SubNationalArea, Country
    };
    /// <summary>
    /// Index order of OutputFields, with names used as resource key suffixes after
    /// "gvRptSettingsOut". Results must stay last: UpdateLastOutputFields and
    /// CreateOutputFieldsSection use it as the loop bound to leave the result column out.
    /// </summary>
    public enum eOutputFields
    {
      Organization,
      FormattedAddress,
      Address1, Address2, Address3, Address4, Address5, Address6, Address7, Address8,
      DoubleDependentLocality, DependentLocality, Locality, SubAdministrativeArea, AdministrativeArea, PostalCode, SubNationalArea, Country, CountryCode, AddressType, AddressKey,
      Thoroughfare, ThoroughfarePreDirection, ThoroughfareLeadingType, ThoroughfareName, ThoroughfareTrailingType, ThoroughfarePostDirection,
      DependentThoroughfare, DependentThoroughfarePreDirection, DependentThoroughfareLeadingType, DependentThoroughfareName, DependentThoroughfareTrailingType, DependentThoroughfarePostDirection,
      SubPremises, Building, PremisesType, PremisesNumber, SubPremisesType, SubPremisesNumber, PostBox,
      Latitude, Longitude, GeoLink, Results
    };
    public enum eOutputScriptTypes { NoChange, Latn, Native };
    public enum eAddressStyles { Freeform, Delivery };
    public enum eGeoLinkTypes { Bing, Google };
    public enum eAnnotationColors { NoColor, AddressPartiallyVerified, AddressError, GeoCode, GeoCodeRooftop };
    /// <summary>
    /// Column order of each ProcessingStatistics row. The constructor sizes the rows by this enum's
    /// count, and the report labels its rows with these names.
    /// </summary>
    public enum eStatNumbers { FullyVerified, PartiallyVerified, Bad, Empty };
    public enum eStatOperations { Address, GeoCode };

    /// <summary>
    /// Return type of SpecifiedInputFields and RequestedOutputFields. The bits combine, so Address
    /// | Geo means both address and coordinate output are asked for.
    /// </summary>
    [Flags]
    public enum eProcessingTypes { None = 0, Address = (1 << 0), Geo = (1 << 1) };

    /// <summary>
    /// Most of these starting values are overwritten by Reset, which the constructor calls, from
    /// the saved settings. GeoLinkType and HeadingMode are not touched by Reset and keep whatever
    /// was set here or by a caller.
    /// </summary>
    public TokenServer.eProcessingModes ProcessingMode = TokenServer.eProcessingModes.IntCheck;
    public eCountries CountryOfOrigin = eCountries.USA;
    public eCountries DefaultCountry = eCountries.USA;
    public eCountryCodeFormats CountryCodeFormat = eCountryCodeFormats.ISO3166_3;
    public eGeoLinkTypes GeoLinkType = eGeoLinkTypes.Google;
    public string Template = "";
    public QuadeVik.ExcelDataStore.eFieldHeaderModes HeadingMode;
    public QuadeVik.ExcelDataStore.InputField[] InputFields;
    public QuadeVik.ExcelDataStore.OutputField[] OutputFields;
    public eOutputScriptTypes OutputScript = eOutputScriptTypes.NoChange;
    public eAddressStyles AddressStyle = eAddressStyles.Freeform;
    /// <summary>
    /// Path of the map page written after a successful run. When it is non-null, the settings
    /// section of the report adds a hyperlink to it.
    /// </summary>
    public string htmlMapFile;

    /// <summary>
    /// Bits tested by CreateReportSheet and its sections. With CreateReport off, CreateReportSheet
    /// returns true without writing anything.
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
      ResultCodeCounts = (1 << 7),
      SuppressZeroResultCounts = (1 << 8),
      CreditConsumption = (1 << 9),
    }
    public eReportingOptions ReportingOptions = eReportingOptions.CreateReport |
                                                eReportingOptions.ProcessingSettings |
                                                eReportingOptions.InputOutputFields |
                                                eReportingOptions.ProcessingResults |
                                                eReportingOptions.ProcessingResultCharts |
                                                eReportingOptions.ResultCodeCounts |
                                                eReportingOptions.CreditConsumption;

    #region Excel Object Processing

    /// <summary>
    /// Run state copied from ProcessParameters by Process and read by the request threads. bookName
    /// and sheetIndex identify the target sheet inside the WM_PUTRANGE message.
    /// </summary>
    private Microsoft.Office.Interop.Excel._Application excelApp;
    private Workbook inputBook;
    private Worksheet inputSheet;
    private Microsoft.Office.Interop.Excel.Range inputRange;
    private GlobalVerifyTaskPane clientForm;
    private string bookName;
    private int sheetIndex;
    private BackgroundWorker worker;
    private DoWorkEventArgs events;
    /// <summary>
    /// processedRecords is raised with Interlocked.Add from the request threads. totalRecords
    /// excludes the heading row when the range has one.
    /// </summary>
    private long processedRecords;
    private long totalRecords;
    /// <summary>
    /// Set to -1 when consuming credits fails, which makes CreateProcessingSettingsSection skip the
    /// credit table.
    /// </summary>
    private decimal creditsConsumed;
    private decimal creditsRemaining;
    private TokenServer.ProcessingCount[] creditStatistics;
    private GeoMapper geoMapper;

    /// <summary>
    /// Restores settings from a report sheet placed directly after workSheet. It returns false if
    /// there is no such sheet, it is not a report, or its operations block is missing. Values are
    /// first gathered into locals and copied to the instance only after the operations block was
    /// found, so a failed read changes nothing. The input and output maps are replaced only if
    /// their own sections were found.
    /// </summary>
    public bool LoadFromReport(Workbook workBook, Worksheet workSheet)
    {
      // The sheet is the last one, so there is no following sheet to read.
      if (workSheet.Index == workBook.Worksheets.Count)
        return (false);

      Worksheet reportSheet = null;
      try
      {
        // Worksheets is one-based, so Index + 1 is the sheet right after workSheet.
        reportSheet = workBook.Worksheets[workSheet.Index + 1];

        string sheetName = reportSheet.Name;
        // Accepts only names made of the report prefix followed by a whole number, compared
        // without regard to case. The bare prefix fails the length test, and a prefix followed by
        // letters fails the integer parse.
        if (sheetName.Length <= Resources.ListWare.gvRptSheetName.Length ||
            String.Compare(sheetName.Substring(0, Resources.ListWare.gvRptSheetName.Length), Resources.ListWare.gvRptSheetName, true) != 0 ||
            !int.TryParse(sheetName.Substring(Resources.ListWare.gvRptSheetName.Length), out int _))
          return (false);

        string title = GetCellValue(reportSheet, 1, 1);
        string heading = GetCellValue(reportSheet, 3, 1);

        // Row one must carry the report title and row three the processing-settings heading, as
        // CreateReportSheet writes them when the settings section is enabled.
        if (String.Compare(title, Resources.ListWare.gvRptTitle, true) != 0 ||
            String.Compare(heading, Resources.ListWare.gvRptProcessingSettings, true) != 0)
          return (false);

        TokenServer.eProcessingModes newProcessingMode = TokenServer.eProcessingModes.None;
        InputField[] newInputFields = CreateInputFields();
        OutputField[] newOutputFields = CreateOutputFields();
        eOutputScriptTypes newOutputScript;
        eCountries newCountryOfOrigin;
        eCountries newDefaultCountry;
        eCountryCodeFormats newCountryCodeFormat;
        string newTemplate;
        bool foundSettings;
        bool foundInputFields;
        bool foundOutputFields;

        // All outputs start off, so only the columns listed in the report end up enabled.
        foreach (OutputField fld in newOutputFields)
          fld.Output = false;
        newOutputScript = eOutputScriptTypes.NoChange;
        newCountryOfOrigin = eCountries.USA;
        newDefaultCountry = eCountries.USA;
        newCountryCodeFormat = eCountryCodeFormats.ISO3166_3;
        newTemplate = "";
        foundSettings = false;
        foundInputFields = false;
        foundOutputFields = false;

        int rptRow = 1;
        // Each scan starts from the row the previous section left in rptRow, so the sections are
        // expected in the order CreateReportSheet writes them.
        if (QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, Resources.ListWare.gvRptSettingsOperations, out rptRow))
        {
          rptRow += 1;
          // The four rows under the operations heading are read by position, in the order
          // CreateProcessingSettingsSection writes them: check yes or no, country of origin,
          // output script, default country. Only the check flag feeds the mode. Any value other
          // than the yes text leaves the mode at None.
          newProcessingMode |= (String.Compare(GetCellValue(reportSheet, rptRow++, 2), Resources.ListWare.gvRptSettingsYes, true) == 0) ?
                                TokenServer.eProcessingModes.IntCheck : 0;
          ParseEnumeratorFromResource(GetCellValue(reportSheet, rptRow++, 2), typeof(Resources.ListWare), "ctry", ref newCountryOfOrigin);
          ParseEnumeratorFromResource(GetCellValue(reportSheet, rptRow++, 2), typeof(Resources.ListWare), "gvOutputScript", ref newOutputScript);
          ParseEnumeratorFromResource(GetCellValue(reportSheet, rptRow++, 2), typeof(Resources.ListWare), "ctry", ref newDefaultCountry);
          foundSettings = true;
        }
        if (QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, Resources.ListWare.gvRptSettingsInputColumns, out rptRow))
        {
          rptRow += 1;
          // Labels are the localized names of the eInputFields members. Each row's label, minus
          // its trailing colon, is matched against them, and its column B value becomes that
          // field's column heading. Reading stops at the first row with a blank label.
          string[] names = GetResourceStrings(typeof(Resources.ListWare), typeof(GlobalVerifyData.eInputFields), "gvRptSettingsIn");
          while (true)
          {
            GlobalVerifyData.eInputFields inputField = GlobalVerifyData.eInputFields.Organization;
            var heading1 = GetCellValue(reportSheet, rptRow, 1);
            if (heading1.Trim() == "")
              break;
            if (ParseEnumeratorFromArray(StripTrailingColon(heading1), names, ref inputField))
            {
              newInputFields[(int)inputField].FieldName = GetCellValue(reportSheet, rptRow, 2).Trim();
            }
            rptRow++;
          }
          foundInputFields = true;
        }
        if (QuadeVik.ExcelReporting.ScanForHeading(reportSheet, rptRow, Resources.ListWare.gvRptSettingsOutputColumns, out rptRow))
        {
          rptRow += 1;
          // An output label that matches marks its field for output. The address-style row,
          // written without an added colon, restores Template. The country-code-format row,
          // written with a colon, restores the code format.
          string[] names = GetResourceStrings(typeof(Resources.ListWare), typeof(GlobalVerifyData.eOutputFields), "gvRptSettingsOut");
          while (true)
          {
            GlobalVerifyData.eOutputFields outputField = GlobalVerifyData.eOutputFields.Organization;
            var heading1 = GetCellValue(reportSheet, rptRow, 1);
            if (heading1.Trim() == "")
              break;
            if (ParseEnumeratorFromArray(StripTrailingColon(heading1), names, ref outputField))
            {
              newOutputFields[(int)outputField].Output = true;
            }
            else if (String.Compare(heading1, Resources.ListWare.gvRptSettingsOutAddressStyle, true) == 0)
            {
              newTemplate = GetCellValue(reportSheet, rptRow, 2);
            }
            else if (String.Compare(heading1, Resources.ListWare.gvRptSettingsOutCountryCodeFormat + ":", true) == 0)
            {
              ParseEnumeratorFromResource(GetCellValue(reportSheet, rptRow, 2), typeof(Resources.ListWare), "gvCountryCodeFormat", ref newCountryCodeFormat);
            }
            rptRow++;
          }
          foundOutputFields = true;
        }

        // Without the operations block nothing read from the sheet is applied.
        if (!foundSettings)
          return (false);

        ProcessingMode = newProcessingMode;
        OutputScript = newOutputScript;
        CountryOfOrigin = newCountryOfOrigin;
        DefaultCountry = newDefaultCountry;
        if (foundInputFields)
          InputFields = newInputFields;
        if (foundOutputFields)
        {
          OutputFields = newOutputFields;
          CountryCodeFormat = newCountryCodeFormat;
          Template = newTemplate;
        }
        return (true);
      }
      catch(Exception e)
      {
        // A COM or parsing failure is logged and treated as if no report were found.
        AddinModule.excelLogger.WriteToLog(e);
      }
      finally
      {
        // The report sheet holds a COM reference taken from the Worksheets collection and is
        // released on every exit path.
        if (reportSheet != null)
          QuadeVik.ExcelDataStore.ReleaseComObject(reportSheet);
      }
      return (false);
    }

    /// <summary>
    /// Fills annotationColors in eAnnotationColors order, so (int)colorIndex selects the fill.
    /// Entry zero is transparent for NoColor, followed by partially verified, error, geocode and
    /// rooftop geocode. Excel 2007 and later get named System.Drawing colours; older versions get
    /// fixed RGB values.
    /// </summary>
    private void SetColorPalette()
    {
      if (QuadeVik.ExcelDataStore.ExcelVersion() >= QuadeVik.ExcelDataStore.eExcelVersions.Excel2007)
      {
        annotationColors = new System.Drawing.Color[]
        {
          System.Drawing.Color.Transparent,
          System.Drawing.Color.LightPink,
          System.Drawing.Color.PaleVioletRed,
          System.Drawing.Color.Thistle,
          System.Drawing.Color.Plum,
        };
      }
      else
      {
        annotationColors = new System.Drawing.Color[]
        {
          System.Drawing.Color.Transparent,
          Color.FromArgb((int)0xFF, (int)0x80, (int)0x80),
          Color.FromArgb((int)0x99, (int)0x33, (int)0x66),
          Color.FromArgb((int)0xCC, (int)0x99, (int)0xFF),
          Color.FromArgb((int)0xCC, (int)0xCC, (int)0xFF),
        };
      }
    }
    /// <summary>
    /// Entry point on the BackgroundWorker thread. It stores the run state from e.Argument and
    /// processes all rows. Only when that succeeds does it format the output, consume credits and
    /// write the map file. A thread error rethrown by ProcessData propagates out of this method.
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

      // The workbook is reached through the sheet's Parent. The name and index are what the
      // WM_PUTRANGE receiver uses to find the sheet again.
      this.bookName = this.inputSheet.Parent.Name;
      this.sheetIndex = this.inputSheet.Index;
      // Cleared per run, so an error left from a previous run does not stop this one.
      this.webServiceException = null;
      // Created before ProcessData because BuildMapLink adds points to it while responses are
      // converted.
      this.geoMapper = new GeoMapper(this.bookName, this.inputSheet.Name, ppt.token);
      bool ret = ProcessData(ppt.token, ppt.queryResponse);
      if (ret)
      {
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, false);
        // Output columns are sized while screen updating is off.
        AutoSizeOutputColumns();
        // Latitude and longitude columns get six decimals. The column is the last input column
        // plus the field's Position, the same base WriteRange uses. A field with negative Position
        // is skipped here, as AddAnnotation also skips it.
        if (this.OutputFields[(int)eOutputFields.Latitude].Position >= 0)
          QuadeVik.ExcelDataStore.SetNumericPrecision(this.inputSheet, this.inputRange.Column + ColumnCount(this.inputRange) - 1 + this.OutputFields[(int)eOutputFields.Latitude].Position, 6, Resources.ListWare.Culture);
        if (this.OutputFields[(int)eOutputFields.Longitude].Position >= 0)
          QuadeVik.ExcelDataStore.SetNumericPrecision(this.inputSheet, this.inputRange.Column + ColumnCount(this.inputRange) - 1 + this.OutputFields[(int)eOutputFields.Longitude].Position, 6, Resources.ListWare.Culture);
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);

        TokenServer ts = new TokenServer();
        ConsumeCredits.ConsumeCreditsExResponse crResponse;
        bool remaining;
        // Reports the per-package counts gathered during processing. The reply's consumed credits
        // and balance feed the report; on failure both become -1.
        if (ts.ConsumeCredits(ListWareSettings.License, this.creditStatistics, out crResponse, out remaining))
        {
          this.creditsConsumed = (decimal)crResponse.ConsumedCredits;
          this.creditsRemaining = (decimal)crResponse.CreditBalance;
        }
        else
        {
          this.creditsConsumed = this.creditsRemaining = -1;
        }
        // Written after every thread has finished, so the map includes all points BuildMapLink
        // collected.
        this.geoMapper.CreateMapFile(this.ProcessingMode);
        this.htmlMapFile = this.geoMapper.GetHtmlFileName();
      }
      return (ret);
    }
    /// <summary>
    /// Counters read after a run. ProcessedRecords counts rows that reached the write step, which
    /// can be fewer than TotalRecords after cancellation.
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
    #region Web Services

    /// <summary>
    /// Builds a fresh SOAP client from the current settings on each call, so changes to the URL,
    /// proxy, compression or timeout apply to the next request. On failure it logs and returns
    /// null. ProcessRequestArray turns null into a communications error, while SendAddressRequest
    /// simply returns false.
    /// </summary>
    private ixlaVia.soapEndpointGlobalAddressCheck CreateGlobalVerifyService()
    {
      try
      {
        ixlaVia.soapEndpointGlobalAddressCheck service = new ixlaVia.soapEndpointGlobalAddressCheck();
        service.Url = ListWareSettings.GlobalVerifyURL;
        if (ListWareSettings.Proxy)
        {
          service.Proxy = new System.Net.WebProxy(ListWareSettings.ProxyURL, true);
          // Proxy credentials are attached only when a user or password is set; otherwise the
          // proxy is used without them.
          if (ListWareSettings.ProxyUser != "" || ListWareSettings.ProxyPassword != "")
            service.Proxy.Credentials = new System.Net.NetworkCredential(ListWareSettings.ProxyUser, ListWareSettings.ProxyPassword);
        }
        service.EnableDecompression = ListWareSettings.Compression;
        service.Timeout = ListWareSettings.Timeout;
        return (service);
      }
      catch(Exception e)
      {
        AddinModule.excelLogger.WriteToLog(e);
        return (null);
      }
    }

    #endregion
    #region User Interface Controls

    /// <summary>
    /// Adds a heading cell for each output field to the right of the input range, with screen
    /// updating off. fldOff advances for each created column, so later fields land after earlier
    /// ones. success is ANDed, so one failure still lets the remaining columns be created but makes
    /// the result false.
    /// </summary>
    public override bool CreateOutputColumns(_Application app, Worksheet inputSheet, Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange, Form form)
    {
      bool success = true;
      int fldOff = 0;       // Relative position of the current output field

      SetExcelScreenUpdates(app, inputSheet, form, false);
      // The Results column is produced only for the Single and Many result-field settings. This
      // overrides Reset, because saved output lists never include Results.
      this.OutputFields[(int)eOutputFields.Results].Output = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single ||
                                                             ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many;

      // Last column of the input range; the output columns are placed relative to it.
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
    /// Splits the range into chunks of GlobalVerifyRequestSize rows and passes each to
    /// ProcessRange, which blocks until a thread slot is free. For example, 251 rows with a heading
    /// and a request size of 100 start at the second row and go out as 100, 100 and 50 rows, with
    /// totalRecords 250. Returns true unless cancelled; a stored thread error is thrown instead.
    /// </summary>
    private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
    {
      int row = inputRange.Row;
      long rowCount = RowCount(inputRange);                                                // total number of rows to process
      long localRow = 0;                                                                   // relative row within the provided range
      // The credit counters and result-code counts start fresh for every run. The result-code
      // counts are static, so they are cleared here rather than in the constructor.
      this.creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
      ResetResultCodeCounts();

      this.processedRecords = 0;
      this.totalRecords = RowCount(inputRange);
      this.creditsConsumed = 0;
      this.creditsRemaining = 0;
      // With a heading row in the range, the first row is skipped and not counted.
      if (this.HeadingMode == eFieldHeaderModes.FirstRangeRow)
      {
        row++;                                                                      // skip heading row
        localRow++;
        this.totalRecords--;
      }

      this.waitHandles.Clear();
      this.threads.Clear();
      while (CheckProgress() && localRow < rowCount)
      {
        if (this.worker.CancellationPending)
        {
          this.events.Cancel = true;
          break;
        }
        // The last chunk is cut down to the rows that remain.
        int transmissionSize = (int)Math.Min((long)ListWareSettings.GlobalVerifyRequestSize, rowCount - localRow);
        ProcessRange(token, row, transmissionSize);

        row += transmissionSize;
        localRow += transmissionSize;
      }
      // Wait for any leftover threads to complete
      bool waited = false;
      // Waits for outstanding threads in one-second slices, so a cancel or an error seen by
      // CheckProgress ends the wait early.
      while (CheckProgress() && this.waitHandles.Count > 0 && !waited)
      {
        waited = WaitHandle.WaitAll(this.waitHandles.ToArray(), THREAD_POLL_INTERVAL);
      }
      // On cancel, the threads in the slot lists are aborted so the run can end without waiting
      // for them.
      if (this.events.Cancel)
      {
        // Abort request threads in case they're stuffed up
        foreach (System.Threading.Thread thread in this.threads)
          thread.Abort();
      }

      // Screen updating is switched back on before a stored error is rethrown, so it is restored
      // on both exit paths.
      SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);
      if (this.webServiceException != null)
        throw this.webServiceException;
      // A cancel late in a large run counts as completion: over 500 records written and more than
      // half the total. For example, 600 of 1000 written returns true, while 400 of 1000 or 300 of
      // 500 does not.
      if (this.events.Cancel && this.processedRecords > CHEATER_THRESHOLD_RECORDS && (double)this.processedRecords > 0.5 * this.totalRecords)
        this.events.Cancel = false;                                   // Finished data except for a few stragglers; don't abort
      return (!this.events.Cancel);
    }

    /// <summary>
    /// Latches a pending cancel into events.Cancel and returns whether work may go on, which also
    /// requires that no thread has stored an error. Every loop in the batch path calls it, so one
    /// failing thread stops the others at their next check.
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
    /// Same stop test as CheckProgress, then reports the integer percentage processed; 250 of 1000
    /// records gives 25. Returns false when the run should stop, and callers pass that upward to
    /// end their work.
    /// </summary>
    private bool ReportProgress(string message)
    {
      if (this.worker.CancellationPending)
      {
        this.events.Cancel = true;
      }
      if (!this.events.Cancel && this.webServiceException == null)
      {
        this.worker.ReportProgress((int)(this.processedRecords * 100 / this.totalRecords), message);
        return (true);
      }
      return (false);
    }

    /// <summary>
    /// Variant without a status message, called after a step completes.
    /// </summary>
    private bool ReportProgress()
    {
      if (this.worker.CancellationPending)
      {
        this.events.Cancel = true;
      }
      if (!this.events.Cancel && this.webServiceException == null)
      {
        this.worker.ReportProgress((int)(this.processedRecords * 100 / this.totalRecords));
        return (true);
      }
      return (false);
    }

    /// <summary>
    /// Finds a thread slot and starts a thread for one chunk. While there are fewer slots than
    /// GlobalVerifySimultaneousRequests, the next new index is used. Once the slots are full,
    /// WaitAny waits in one-second slices for a handle to be set. The handles are manual-reset and
    /// stay set, so a finished slot stays selectable until this method replaces its handle and
    /// thread.
    /// </summary>
    private bool ProcessRange(string token, int row, int transmissionSize)
    {
      // Wait for one of the threads to become available
      int threadOffset = WaitHandle.WaitTimeout;
      while (CheckProgress() && threadOffset == WaitHandle.WaitTimeout)
      {
        if (this.waitHandles.Count < ListWareSettings.GlobalVerifySimultaneousRequests)
          threadOffset = this.waitHandles.Count;
        else
        {
          threadOffset = WaitHandle.WaitAny(this.waitHandles.ToArray(), THREAD_POLL_INTERVAL);
        }
      }
      // Spin up new thread to handle the request
      if (CheckProgress())
      {
        // The thread sets its handle once ProcessRangeThread returns, whatever it returned, so the
        // slot becomes free for the next chunk.
        EventWaitHandle handle = new EventWaitHandle(false, EventResetMode.ManualReset);
        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
          this.ProcessRangeThread(token, row, transmissionSize);
          handle.Set();
        });
        // A count below the limit means threadOffset is the next new index, so the slot is
        // appended; otherwise the signalled slot is overwritten in both lists.
        if (this.waitHandles.Count < ListWareSettings.GlobalVerifySimultaneousRequests)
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
      // Always returns true; stopping is signalled through events.Cancel and webServiceException.
      return (true);
    }

    /// <summary>
    /// Body of each request thread. A new thread starts with default culture settings rather than
    /// the caller's. So it applies the override culture to both cultures, or else Excel's UI
    /// language to the UI culture only, before resource strings are read. It then reads the chunk
    /// and sends it, stopping at the first step that returns false.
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
      return (ReadRange(row, transmissionSize, out rangeContents) &&
              SendRange(token, rangeContents, row));
    }

    /// <summary>
    /// Reads the chunk's input cells as one value array while holding the shared lock, so only one
    /// thread talks to Excel at a time. Both corner columns are offset by one in the same way, so
    /// the address covers the range's columns for rows row through row + transmissionSize - 1.
    /// Returns false with data null if the run is stopping.
    /// </summary>
    private bool ReadRange(int row, int transmissionSize, out object[,] data)
    {
      data = null;
      lock (AddinModule.criticalThreadSection)
      {
        string topCell = CellString(row, inputRange.Column - 1);
        string bottomCell = CellString(row + transmissionSize - 1, inputRange.Column + ColumnCount(inputRange) - 2);

        if (this.ReportProgress(Resources.ListWare.lwProgReadRange))
        {
          Microsoft.Office.Interop.Excel.Range instance = this.inputSheet.Range[string.Format("{0}:{1}", topCell, bottomCell)];
          data = GetRangeValue(instance);
          // The temporary Range is released right after its values are read.
          QuadeVik.ExcelDataStore.ReleaseComObject(instance);
          return ReportProgress();
        }
        return false;
      }
    }

    /// <summary>
    /// Builds the request and processes the reply, reporting the wait status before and after. Any
    /// false along the way ends the chunk.
    /// </summary>
    private bool SendRange(string token, object[,] input, int row)
    {
      if (this.ReportProgress(Resources.ListWare.lwProgWaitRange))
      {
        ixlaVia.Request request = CreateRequestArray(token, input, row);
        if (ProcessRequestArray(request, row) && this.ReportProgress(Resources.ListWare.lwProgWaitRange))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Turns each row of the value array into one request record, taking each field from the column
    /// its InputField maps to. The options string names the output script and country of origin by
    /// enum name; Latn and USA give "LineSeparator:LF,OutputScript:Latn,CountryOfOrigin:USA".
    /// ",DeliveryLines:On" is appended for the Delivery style.
    /// </summary>
    private ixlaVia.Request CreateRequestArray(string token, object[,] input, int topRow)
    {
      ixlaVia.Request request = new ixlaVia.Request();

      request.CustomerID = token;
      request.TransmissionReference = TransmissionReference.GetString();
      request.Options = String.Format("LineSeparator:LF,OutputScript:{0},CountryOfOrigin:{1}", this.OutputScript.ToString(), this.CountryOfOrigin.ToString());
      if (this.AddressStyle == eAddressStyles.Delivery)
        request.Options += ",DeliveryLines:On";

      request.Records = new ixlaVia.RequestRecord[input.GetLength(0)];
      for (int record = 0; record < request.Records.Length; record++)
      {
        request.Records[record] = new ixlaVia.RequestRecord();

        request.Records[record].Organization = GetInputData(input, record, this.InputFields[(int)eInputFields.Organization]);
        request.Records[record].AddressLine1 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address1]);
        request.Records[record].AddressLine2 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address2]);
        request.Records[record].AddressLine3 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address3]);
        request.Records[record].AddressLine4 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address4]);
        request.Records[record].AddressLine5 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address5]);
        request.Records[record].AddressLine6 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address6]);
        request.Records[record].AddressLine7 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address7]);
        request.Records[record].AddressLine8 = GetInputData(input, record, this.InputFields[(int)eInputFields.Address8]);
        request.Records[record].DoubleDependentLocality = GetInputData(input, record, this.InputFields[(int)eInputFields.DoubleDependentLocality]);
        request.Records[record].DependentLocality = GetInputData(input, record, this.InputFields[(int)eInputFields.DependentLocality]);
        request.Records[record].Locality = GetInputData(input, record, this.InputFields[(int)eInputFields.Locality]);
        request.Records[record].SubAdministrativeArea = GetInputData(input, record, this.InputFields[(int)eInputFields.SubAdministrativeArea]);
        request.Records[record].AdministrativeArea = GetInputData(input, record, this.InputFields[(int)eInputFields.AdministrativeArea]);
        request.Records[record].PostalCode = GetInputData(input, record, this.InputFields[(int)eInputFields.PostalCode]);
        request.Records[record].SubNationalArea = GetInputData(input, record, this.InputFields[(int)eInputFields.SubNationalArea]);
        request.Records[record].Country = GetInputData(input, record, this.InputFields[(int)eInputFields.Country]);
        /// <summary>
        /// A blank country takes DefaultCountry's enum name, for example GBR; None leaves it blank.
        /// </summary>
        if (request.Records[record].Country.Trim() == "" && this.DefaultCountry != eCountries.None)
          request.Records[record].Country = this.DefaultCountry.ToString();

        /// <summary>
        /// Statistics see the record after the default country is filled in, so with a default
        /// country set, a row of blank cells is not counted as empty.
        /// </summary>
        AccumulateInputFieldStatistics(
          request.Records[record].Organization,
          request.Records[record].AddressLine1, request.Records[record].AddressLine2, request.Records[record].AddressLine3, request.Records[record].AddressLine4,
          request.Records[record].AddressLine5, request.Records[record].AddressLine6, request.Records[record].AddressLine7, request.Records[record].AddressLine8,
          request.Records[record].DoubleDependentLocality, request.Records[record].DependentLocality, request.Records[record].Locality, request.Records[record].SubAdministrativeArea,
          request.Records[record].AdministrativeArea, request.Records[record].PostalCode, request.Records[record].SubNationalArea, request.Records[record].Country);
      }
      return request;
    }

    /// <summary>
    /// Sends one chunk with retries, converts the reply and writes it. A failure is stored in
    /// webServiceException, which stops every thread. The chunk's row count is added to
    /// processedRecords after the write attempt.
    /// </summary>
    private bool ProcessRequestArray(ixlaVia.Request request, int topRow)
    {
      ixlaVia.Response response = null;
      System.Exception webException = null;
      if (!this.CheckProgress())
        return (false);

      // A client that could not be built becomes a stored error, so the retry loop below does not
      // run.
      ixlaVia.soapEndpointGlobalAddressCheck gv = CreateGlobalVerifyService();
      if (gv == null)
        this.webServiceException = new System.Exception("Communications Error");
      int index;
      // index counts attempts up to ListWareSettings.Retries and stays below it only when a call
      // succeeded and broke out. SE01 replies and exceptions use up an attempt. HTTP 429 replies
      // do not, because index is stepped back before continuing.
      for (index = 0; !this.events.Cancel && this.webServiceException == null && index < ListWareSettings.Retries; ++index)
      {
        try
        {
          response = gv.doGlobalAddress(request);
          if (response.TransmissionResults == "SE01")
          {
            AddinModule.excelLogger.WriteToLog(string.Format("GlobalVerifyData.ProcessRequestArray assertion: Unexpected response.TransmissionResults(\"{0}\")\r\n{1}", response.TransmissionResults, Environment.StackTrace));
            continue;
          }
        }
        catch (System.Net.WebException ex)
        {
          // Other HTTP errors and plain web errors are logged and retried. The latest exception is
          // kept for the check after the loop.
          if (ex.Response is System.Net.HttpWebResponse)
          {
            if (((System.Net.HttpWebResponse)ex.Response).StatusCode == (System.Net.HttpStatusCode)429)
            {
              index--;
              DateTime now = DateTime.Now;
              // Throttle pause: wait out the rest of a one-second window measured from
              // Utility.throttleLastGood, which all threads share. With 200 ms elapsed the thread
              // sleeps 800 ms. If the window has already passed, or the stamp lies in the future,
              // it sleeps 300 ms instead.
              int wait = THREAD_POLL_INTERVAL - (int)(now - Utility.throttleLastGood).TotalMilliseconds;
              if (wait <= 0 || wait > THREAD_POLL_INTERVAL)
                System.Threading.Thread.Sleep(300);
              else
                System.Threading.Thread.Sleep(wait);
              // Stamped after the sleep, so the next throttled thread measures from now.
              Utility.throttleLastGood = DateTime.Now;
              continue;
            }
            AddinModule.excelLogger.WriteToLog(ex);
            webException = ex;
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
        break;
      }
      // Stop quietly if the run was cancelled or another thread failed meanwhile, leaving the
      // stored error as it is.
      if (this.events.Cancel || this.webServiceException != null)
        return false;

      // After the loop, exhausted attempts with an exception store that exception. Exhausted
      // attempts without any exception, as when every reply was SE01, store a retry message naming
      // the rows, for example 101 to 200 for a 100-record chunk at row 101. Otherwise a
      // transmission result other than blank or GW01 becomes a service error.
      if (index >= ListWareSettings.Retries && webException != null)
      {
        this.webServiceException = webException;
      }
      else if (index >= ListWareSettings.Retries)
      {
        this.webServiceException = new System.Exception(String.Format("Exceeded retry count: Row range {0} to {1}", topRow, topRow + request.Records.Length - 1));
      }
      else if (response.TransmissionResults.Trim() != "" && response.TransmissionResults.Trim() != "GW01")
      {
        this.webServiceException = new System.Exception(String.Format("Web service error ({0}): Row range {1} to {2}", WSErrorMessage(response.TransmissionResults), topRow, topRow + request.Records.Length - 1));
      }
      if (this.webServiceException != null)
        return false;

      // Conversion happens outside the lock; only the sheet write below takes the shared lock.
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
        lock (AddinModule.criticalThreadSection)
          WriteRange(rangeContents, cellAnnotations, topRow, this.inputRange.Column + ColumnCount(this.inputRange) - 1);
      }
      catch (System.Exception ex)
      {
        AddinModule.excelLogger.WriteToLog(ex);
        this.webServiceException = ex;
      }
      // Interlocked, because several threads add their counts at once.
      Interlocked.Add(ref this.processedRecords, (long)rangeContents.GetLength(0));
      return (ReportProgress());
    }

    /// <summary>
    /// Builds one row per response record, with a column for each output-enabled field, then adds
    /// annotations and updates the credit and result-code statistics for that record. Values sit at
    /// each field's Position, the same index AddAnnotation reads back, so disabled fields take no
    /// column.
    /// </summary>
    private object[,] CreateOutputArray(ixlaVia.Response response, List<QuadeVik.ExcelDataStore.CellAnnotation> cellAnnotations)
    {
      object[,] rangeContents;

      rangeContents = new object[response.Records.Length, DetermineOutputRangeSize()];
      for (int record = 0; record < response.Records.Length; record++)
      {
        /// <summary>
        /// A record with no formatted address is marked AE07 if it is not already. Results "AV11"
        /// becomes "AV11,AE07", and an empty Results becomes "AE07". The credit and statistics
        /// steps below then see the added code.
        /// </summary>
        if (!response.Records[record].Results.Contains("AE07") && string.IsNullOrWhiteSpace(response.Records[record].FormattedAddress))
          response.Records[record].Results = response.Records[record].Results.Trim() + (string.IsNullOrWhiteSpace(response.Records[record].Results) ? "AE07" : ",AE07");

        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Organization], response.Records[record].Organization);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.FormattedAddress], response.Records[record].FormattedAddress);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address1], response.Records[record].AddressLine1);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address2], response.Records[record].AddressLine2);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address3], response.Records[record].AddressLine3);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address4], response.Records[record].AddressLine4);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address5], response.Records[record].AddressLine5);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address6], response.Records[record].AddressLine6);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address7], response.Records[record].AddressLine7);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Address8], response.Records[record].AddressLine8);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DoubleDependentLocality], response.Records[record].DoubleDependentLocality);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentLocality], response.Records[record].DependentLocality);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Locality], response.Records[record].Locality);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.SubAdministrativeArea], response.Records[record].SubAdministrativeArea);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.AdministrativeArea], response.Records[record].AdministrativeArea);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.PostalCode], response.Records[record].PostalCode);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.SubNationalArea], response.Records[record].SubNationalArea);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Country], response.Records[record].CountryName);
        /// <summary>
        /// The country code column gets one of the three code forms, chosen by CountryCodeFormat.
        /// </summary>
        if (this.CountryCodeFormat == eCountryCodeFormats.ISO3166_2)
          PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.CountryCode], response.Records[record].CountryISO3166_1_Alpha2, false);
        else if (this.CountryCodeFormat == eCountryCodeFormats.ISO3166_3)
          PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.CountryCode], response.Records[record].CountryISO3166_1_Alpha3, false);
        else
          PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.CountryCode], response.Records[record].CountryISO3166_1_Numeric);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.AddressType], response.Records[record].AddressType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.AddressKey], response.Records[record].AddressKey);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Thoroughfare], response.Records[record].Thoroughfare);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.ThoroughfarePreDirection], response.Records[record].ThoroughfarePreDirection);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.ThoroughfareLeadingType], response.Records[record].ThoroughfareLeadingType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.ThoroughfareName], response.Records[record].ThoroughfareName);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.ThoroughfareTrailingType], response.Records[record].ThoroughfareTrailingType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.ThoroughfarePostDirection], response.Records[record].ThoroughfarePostDirection);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfare], response.Records[record].DependentThoroughfare);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfarePreDirection], response.Records[record].DependentThoroughfarePreDirection);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfareLeadingType], response.Records[record].DependentThoroughfareLeadingType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfareName], response.Records[record].DependentThoroughfareName);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfareTrailingType], response.Records[record].DependentThoroughfareTrailingType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.DependentThoroughfarePostDirection], response.Records[record].DependentThoroughfarePostDirection);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.SubPremises], response.Records[record].SubPremises);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Building], response.Records[record].Building);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.PremisesType], response.Records[record].PremisesType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.PremisesNumber], response.Records[record].PremisesNumber);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.SubPremisesType], response.Records[record].SubPremisesType);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.SubPremisesNumber], response.Records[record].SubPremisesNumber);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.PostBox], response.Records[record].PostBox);
        /// <summary>
        /// Coordinates are rewritten with the culture's decimal separator before being placed.
        /// </summary>
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Latitude], LocalizeDecimalSeparator(response.Records[record].Latitude, Resources.ListWare.Culture), false);
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Longitude], LocalizeDecimalSeparator(response.Records[record].Longitude, Resources.ListWare.Culture), false);
        /// <summary>
        /// BuildMapLink also records the point for the map file.
        /// </summary>
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.GeoLink], BuildMapLink(response.Records[record]), false);
        /// <summary>
        /// The Results column shows the codes after the strip settings are applied, while the
        /// statistics below still see the full list.
        /// </summary>
        PutOutputData(rangeContents, record, OutputFields[(int)eOutputFields.Results], GetAllResults(response.Records[record].Results), false);

        AddAnnotations(cellAnnotations, record, response.Records[record], rangeContents);

        AccumulateCreditStatistics(response.Records[record].Results);
        AccumulateResultCodeStatistics(response.Records[record].Results);
      }
      return (rangeContents);
    }

    /// <summary>
    /// Hands a block to the add-in module for writing at the given top-left cell. The struct is
    /// wrapped in a GCHandle and its pointer is sent with WM_PUTRANGE. The receiving side can turn
    /// the pointer back into the data, annotations, palette, task pane and worker.
    /// </summary>
    private bool WriteRange(object[,] data, List <QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, int column)
    {
      if (!this.ReportProgress(Resources.ListWare.lwProgWriteRange))
        return (false);

      // When CheckForCellEditing reports an edit in progress, the whole run is cancelled and this
      // block is not written.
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
      IntPtr pStruct = GCHandle.ToIntPtr(GCHandle.Alloc(putRange));
      AddinModule.CurrentInstance.SendMessage(AddinModule.WM_PUTRANGE, IntPtr.Zero, pStruct);

      return (ReportProgress());
    }

    /// <summary>
    /// Filters the comma-separated code list for display. When StripGoodResults is on and any of
    /// AV21 to AV25 is present, AS codes and those AV codes are dropped. StripGoodResults alone
    /// drops GS05 and GS06, and StripChangeResults drops AC codes. "AS01,AV24,AC02,GS05" becomes
    /// empty with both settings on and stays unchanged with both off. Null gives an empty string.
    /// </summary>
    private string GetAllResults(string results)
    {
      string filtered = "";
      bool goodCodes = false;
      bool changeCodes;

      if (results == null)
        return("");

      if (ListWareSettings.StripGoodResults)
      {
        goodCodes = results.Contains("AV21") || results.Contains("AV22") || results.Contains("AV23") || results.Contains("AV24") || results.Contains("AV25");
      }
      changeCodes = ListWareSettings.StripChangeResults;
      foreach (string code in results.Split(','))
      {
        if (goodCodes && code.Length > 1 && code[0] == 'A' && code[1] == 'S')
          continue;
        if (changeCodes && code.Length > 1 && code[0] == 'A' && code[1] == 'C')
          continue;
        if (goodCodes && (code == "AV21" || code == "AV22" || code == "AV23" || code == "AV24" || code == "AV25"))
          continue;
        if (ListWareSettings.StripGoodResults && (code == "GS05" || code == "GS06"))
          continue;
        filtered += code + ",";
      }
      // Removes the comma added after the last kept code.
      if (filtered.Length > 0)
        filtered = filtered.Substring(0, filtered.Length - 1);
      return(filtered);
    }

    /// <summary>
    /// Zeroes the static per-code counters before a run.
    /// </summary>
    private void ResetResultCodeCounts()
    {
      foreach (KeyValuePair<string, ResultCodeMessages> code in resultCodes)
      {
        code.Value.Count = 0;
      }
    }
    /// <summary>
    /// Raises the count of each listed code that appears in results and exists in the table. The
    /// test is a substring match on the whole list, so "AV2" style prefixes are not used here, only
    /// full codes.
    /// </summary>
    private void AddToResultCodeCounts(string results, string[] codes)
    {
      foreach (string code in codes)
      {
        if (results.Contains(code) && resultCodes.ContainsKey(code))
          resultCodes[code].Count++;
      }
    }
    /// <summary>
    /// Builds cell notes for one record from its codes. Error codes colour the address fields as
    /// errors, partial codes as partially verified, and full codes get no colour unless
    /// StripGoodResults hides them. Geocode codes colour latitude and longitude. FormattedAddress
    /// and Address1 carry the message text; Address2 to Address8 only get the colour, because a
    /// null message yields empty text. Codes that hit the same cell are merged by AddAnnotation.
    /// </summary>
    private void AddAnnotations(List<QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, ixlaVia.ResponseRecord record, object[,] data)
    {
      // A record with no codes gets no annotations.
      if (record.Results == null || record.Results.Trim() == "")
        return;

      bool goodCodes = false;
      // goodCodes follows the same rule as GetAllResults, so the fully verified notes are hidden
      // exactly when those codes are stripped from the Results column.
      if (ListWareSettings.StripGoodResults)
        goodCodes = record.Results.Contains("AV21") || record.Results.Contains("AV22") || record.Results.Contains("AV23") || record.Results.Contains("AV24") || record.Results.Contains("AV25");

      foreach (string code in new string[] { "AE01", "AE02", "AE03", "AE05", "AE08", "AE09", "AE10", "AE11", "AE12", "AE13", "AE14", "AE17" })
      {
        if (record.Results.Contains(code))
        {
          AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.FormattedAddress], data, eAnnotationColors.AddressError, resultCodes[code], record);
          AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], data, eAnnotationColors.AddressError, resultCodes[code], record);
          for (int field = (int)eOutputFields.Address2; field <= (int)eOutputFields.Address8; field++)
            AddAnnotation(annotations, row, OutputFields[field], data, eAnnotationColors.AddressError, null, record);
        }
      }

      foreach (string code in new string[] { "AV11", "AV12", "AV13", "AV14", "AV15" })
      {
        if (record.Results.Contains(code))
        {
          AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.FormattedAddress], data, eAnnotationColors.AddressPartiallyVerified, resultCodes[code], record);
          AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], data, eAnnotationColors.AddressPartiallyVerified, resultCodes[code], record);
          for (int field = (int)eOutputFields.Address2; field <= (int)eOutputFields.Address8; field++)
            AddAnnotation(annotations, row, OutputFields[field], data, eAnnotationColors.AddressPartiallyVerified, null, record);
        }
      }

      if (!goodCodes)
      {
        foreach (string code in new string[] { "AV21", "AV22", "AV23", "AV24", "AV25" })
        {
          if (record.Results.Contains(code))
          {
            AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.FormattedAddress], data, eAnnotationColors.NoColor, resultCodes[code], record);
            AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], data, eAnnotationColors.NoColor, resultCodes[code], record);
            for (int field = (int)eOutputFields.Address2; field <= (int)eOutputFields.Address8; field++)
              AddAnnotation(annotations, row, OutputFields[field], data, eAnnotationColors.NoColor, null, record);
          }
        }
      }

      if (record.Results.Contains("GS01"))
      {
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], data, eAnnotationColors.GeoCode, resultCodes["GS01"], record);
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], data, eAnnotationColors.GeoCode, resultCodes["GS01"], record);
      }
      if (record.Results.Contains("GS05"))
      {
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], data, eAnnotationColors.GeoCodeRooftop, resultCodes["GS05"], record);
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], data, eAnnotationColors.GeoCodeRooftop, resultCodes["GS05"], record);
      }
      if (record.Results.Contains("GS06"))
      {
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], data, eAnnotationColors.GeoCodeRooftop, resultCodes["GS06"], record);
        AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], data, eAnnotationColors.GeoCodeRooftop, resultCodes["GS06"], record);
      }

      // Only codes that survive the strip settings and exist in the message table get a Results
      // annotation.
      string filteredResults = GetAllResults(record.Results);
      foreach(string resultCode in filteredResults.Split(','))
      {
        if (resultCodes.ContainsKey(resultCode))
          AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Results], data, eAnnotationColors.NoColor, resultCodes[resultCode], record);
      }
    }

    /// <summary>
    /// Inserts or merges one annotation while keeping the list sorted by Comparer. Fields that are
    /// not output, with negative Position, are skipped. When data is given, empty cells are skipped
    /// as well. The annotation's column is Position + 1.
    /// </summary>
    private void AddAnnotation(List<QuadeVik.ExcelDataStore.CellAnnotation> annotations, int row, OutputField outputField, object[,] data, eAnnotationColors colorIndex, ResultCodeMessages message, ixlaVia.ResponseRecord record)
    {
      if (outputField.Position < 0)
        return;                                                                                             // nothing to annotate

      // data is null for single-record rechecks, so those annotations are kept even when the cell
      // value is unknown here.
      if (data != null && (data[row, outputField.Position] == null ||
          data[row, outputField.Position].ToString().Trim() == ""))
        return;                                                                                             // field still empty; no point annotating it

      // A BinarySearch hit merges into the existing entry for that cell. A miss returns the
      // complement of the insertion point, which ~ turns back into the index, keeping the list
      // sorted.
      QuadeVik.ExcelDataStore.CellAnnotation annotation = new QuadeVik.ExcelDataStore.CellAnnotation(row, outputField.Position + 1, (int)colorIndex, SubstituteMacros(message, record));
      int insertHere = annotations.BinarySearch(annotation, Comparer);
      if (insertHere >= 0)
      {
        annotations[insertHere].MergeAnnotation(annotation);
      }
      else
      {
        insertHere = ~insertHere;
        annotations.Insert(insertHere, annotation);
      }
    }

    /// <summary>
    /// Fills %Name% placeholders in the standard message from the response record. If any
    /// placeholder is unknown or its value blank, the whole NoMacroMessage is returned instead.
    /// With Locality "Springfield", "%Locality% not found" becomes "Springfield not found"; with
    /// Locality blank, the no-placeholder text comes back. A null message gives an empty string.
    /// </summary>
    private string SubstituteMacros(ResultCodeMessages message, ixlaVia.ResponseRecord record)
    {
      if (message == null)
        return ("");

      // Direction falls back from pre-direction to post-direction, and type from trailing to
      // leading, so one placeholder covers either position.
      string direction = GetNullableString(record.ThoroughfarePreDirection).Trim();
      if (direction == "")
        direction = GetNullableString(record.ThoroughfarePostDirection).Trim();
      string thoroughfareType = GetNullableString(record.ThoroughfareTrailingType).Trim();
      if (thoroughfareType == "")
        thoroughfareType = GetNullableString(record.ThoroughfareLeadingType).Trim();

      Dictionary<string, string> macros = new Dictionary<string, string>()
      {
        { "%PostalCode%", record.PostalCode },
        { "%AdministrativeArea%", record.AdministrativeArea },
        { "%Locality%", record.Locality },
        { "%DependentLocality%", record.DependentLocality },
        { "%ThoroughfareName%", record.ThoroughfareName },
        { "%ThoroughfareType%", thoroughfareType },
        { "%ThoroughfareDirection%", direction },
        { "%SubPremisesType%", record.SubPremisesType },
        { "%SubPremisesNumber%", record.SubPremisesNumber },
        { "%DoubleDependentLocality%", record.DoubleDependentLocality },
        { "%SubAdministrativeArea%", record.SubAdministrativeArea },
        { "%SubNationalArea%", record.SubNationalArea },
      };
      // The non-greedy pattern takes the shortest %...% pair. Each pass replaces every occurrence
      // of that placeholder, so the loop ends once none remain.
      Regex regex = new Regex(@"(?<MACRO>%.*?%)", RegexOptions.Compiled);
      string substitutedMessage = message.StandardMessage;
      Match match;
      while((match = regex.Match(substitutedMessage)).Success)
      {
        string macro = match.Groups["MACRO"].Value;
        if (macros.ContainsKey(macro) && macros[macro] != null && macros[macro].Trim() != "")
          substitutedMessage = substitutedMessage.Replace(macro, macros[macro].Trim());
        else
          return (message.NoMacroMessage);
      }
      return (substitutedMessage);
    }

    /// <summary>
    /// For each package whose mode is set in ProcessingMode, decides whether this record charges
    /// and raises that package's counter. In IntCheck mode a record with "AV24" counts and one with
    /// "AE07" does not. In IntGeoCode mode only records containing GS01 count.
    /// </summary>
    private void AccumulateCreditStatistics(string results)
    {
      for (int index = 0; index < creditReportingInfo.Length; index++)
      {
        if ((this.ProcessingMode & creditReportingInfo[index].processingMode) != 0)
        {
          // With neither list set, every record in the mode counts.
          if (creditReportingInfo[index].chargeResultCodes == null && creditReportingInfo[index].noChargeResultCodes == null)
          {
            // no charge or no-charge codes; simply increment counter
            this.creditStatistics[(int)creditReportingInfo[index].infoPackage].count++;
          }
          else
          {
            // A null charge list makes charge start true, so only the no-charge codes can stop the
            // count.
            bool charge = creditReportingInfo[index].chargeResultCodes == null;
            bool nocharge = false;
            // The !charge test ends the loop before a null list is read and as soon as a charge
            // code is found.
            for (int i = 0; !charge && i < creditReportingInfo[index].chargeResultCodes.Length; i++)
            {
              if (results.Contains(creditReportingInfo[index].chargeResultCodes[i]))
                charge = true;
            }
            for (int i = 0; !nocharge && creditReportingInfo[index].noChargeResultCodes != null && i < creditReportingInfo[index].noChargeResultCodes.Length; i++)
            {
              if (results.Contains(creditReportingInfo[index].noChargeResultCodes[i]))
                nocharge = true;
            }
            if (charge && !nocharge)
              this.creditStatistics[(int)creditReportingInfo[index].infoPackage].count++;
          }
        }
      }
    }

    /// <summary>
    /// Puts the record into one address bucket by precedence: any AE code is bad, otherwise any
    /// AV1x is partial, otherwise any AV2x is fully verified. "AV24,AE02" is bad, and a record with
    /// none of these codes is left out of all address buckets. For geocodes, GS05 or GS06 counts as
    /// full and any other GS code as partial. Per-code counts follow; codes missing from the
    /// message table are ignored.
    /// </summary>
    private void AccumulateResultCodeStatistics(string results)
    {
      if (results == null)
        return;

      if (results.Contains("AE"))
      {
        ProcessingStatistics[(int)eStatOperations.Address][(int)eStatNumbers.Bad]++;
      }
      else if (results.Contains("AV1"))
      {
        ProcessingStatistics[(int)eStatOperations.Address][(int)eStatNumbers.PartiallyVerified]++;
      }
      else if (results.Contains("AV2"))
      {
        ProcessingStatistics[(int)eStatOperations.Address][(int)eStatNumbers.FullyVerified]++;
      }

      AddToResultCodeCounts(results, new string[]
        {
          "AS01", "AS02", "AS03", "AS09", "AS10", "AS13", "AS14", "AS15", "AS16", "AS17", "AS20", "AS23",
          "AE01", "AE02", "AE03", "AE04", "AE05", "AE06", "AE07", "AE08", "AE09", "AE10", "AE11", "AE12", "AE13", "AE14", "AE17",
          "AC01", "AC02", "AC03", "AC04", "AC05", "AC06", "AC07", "AC08", "AC09", "AC10", "AC11", "AC12", "AC13", "AC14", "AC15", "AC16", "AC17", "AC20",
        });
      AddToResultCodeCounts(results, new string[]
        {
          "AV11", "AV12", "AV13", "AV14", "AV15", "AV21", "AV22", "AV23", "AV24", "AV25",
        });

      if (results.Contains("GS05") || results.Contains("GS06"))
      {
        ProcessingStatistics[(int)eStatOperations.GeoCode][(int)eStatNumbers.FullyVerified]++;
      }
      else if (results.Contains("GS"))
      {
        ProcessingStatistics[(int)eStatOperations.GeoCode][(int)eStatNumbers.PartiallyVerified]++;
      }
      AddToResultCodeCounts(results, new string[]
        {
          "GS01", "GS02", "GS03", "GS05", "GS06", "GS10",
          "GE01", "GE02",
      });
    }

    /// <summary>
    /// Counts a record as empty when every address line, locality level, area, postal code and
    /// country is blank; the organization is not considered.
    /// </summary>
    private void AccumulateInputFieldStatistics(string organization,
      string addressLine1, string addressLine2, string addressLine3, string addressLine4, string addressLine5, string addressLine6, string addressLine7, string addressLine8,
      string doubleDependentLocality, string dependentLocality, string locality, string subAdministrativeArea,
      string administrativeArea, string postalCode, string subNationalArea, string country)
    {
      bool empty = true;
      empty &= addressLine1.Trim() == "" && addressLine2.Trim() == "" && addressLine3.Trim() == "" && addressLine4.Trim() == "" && addressLine5.Trim() == "" && addressLine6.Trim() == "" && addressLine7.Trim() == "" && addressLine8.Trim() == "";
      empty &= doubleDependentLocality.Trim() == "" && dependentLocality.Trim() == "" && locality.Trim() == "" && subAdministrativeArea.Trim() == "";
      empty &= administrativeArea.Trim() == "" && postalCode.Trim() == "" && subNationalArea.Trim() == "" && country.Trim() == "";

      if (empty)
        ProcessingStatistics[(int)eStatOperations.Address][(int)eStatNumbers.Empty]++;
    }
    #endregion
    #region Utilities

    /// <summary>
    /// Auto-sizes as many columns as are output, starting at the column after the input range.
    /// </summary>
    private void AutoSizeOutputColumns()
    {
      QuadeVik.ExcelDataStore.AutoSizeColumns(this.inputSheet, this.inputRange.Column + QuadeVik.ExcelDataStore.ColumnCount(this.inputRange), this.DetermineOutputRangeSize());
    }

    /// <summary>
    /// Number of output-enabled fields. This is the width of each converted block and of the
    /// auto-sized area.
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
    /// Adds any record with both coordinates to the map, whatever its codes. It returns a HYPERLINK
    /// formula only for records that carry GS05 or GS06 and both coordinates, and an empty string
    /// otherwise. The Bing link also passes the formatted address; the Google link uses only the
    /// coordinates.
    /// </summary>
    private string BuildMapLink(ixlaVia.ResponseRecord response)
    {
      if (response != null)
      {
        if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
        {
          this.geoMapper.AddMapPoint(response.Latitude, response.Longitude, response.FormattedAddress??"");
        }
        switch (this.GeoLinkType)
        {
        case eGeoLinkTypes.Bing:
          if (!string.IsNullOrWhiteSpace(response.Results))
          {
            if (response.Results.Contains("GS05") || response.Results.Contains("GS06"))
            {
              if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
              {
                return (string.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1}&tt={2}&lvl=17\",\"{3}\")", response.Latitude, response.Longitude, (response.FormattedAddress ?? ""), Resources.ListWare.gvRptSettingsMap));
              }
            }
          }
          break;
        case eGeoLinkTypes.Google:
          if (!string.IsNullOrWhiteSpace(response.Results))
          {
            if (response.Results.Contains("GS05") || response.Results.Contains("GS06"))
            {
              if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
              {
                return (string.Format("=HYPERLINK(\"https://www.google.com/maps/place/{0},{1}/@{0},{1},16.5z\",\"{2}\")", response.Latitude, response.Longitude, Resources.ListWare.gvRptSettingsMap));
              }
            }
          }
          break;
        }
      }
      return ("");
    }

    /// <summary>
    /// Rechecks one record. It sends the record's fields, copies every response field back with
    /// nulls turned into empty strings, and rebuilds its annotations for Row. Returns false without
    /// touching the record if the request fails.
    /// </summary>
    public bool ProcessOneRecord(sRescanRecord record)
    {
      ixlaVia.Request request = CreateAddressRequest(record);
      ixlaVia.Response response;

      if (!SendAddressRequest(request, out response))
        return (false);

      record.Organization = GetNullableString(response.Records[0].Organization);
      record.FormattedAddress = GetNullableString(response.Records[0].FormattedAddress);
      record.Address1 = GetNullableString(response.Records[0].AddressLine1);
      record.Address2 = GetNullableString(response.Records[0].AddressLine2);
      record.Address3 = GetNullableString(response.Records[0].AddressLine3);
      record.Address4 = GetNullableString(response.Records[0].AddressLine4);
      record.Address5 = GetNullableString(response.Records[0].AddressLine5);
      record.Address6 = GetNullableString(response.Records[0].AddressLine6);
      record.Address7 = GetNullableString(response.Records[0].AddressLine7);
      record.Address8 = GetNullableString(response.Records[0].AddressLine8);
      record.DoubleDependentLocality = GetNullableString(response.Records[0].DoubleDependentLocality);
      record.DependentLocality = GetNullableString(response.Records[0].DependentLocality);
      record.Locality = GetNullableString(response.Records[0].Locality);
      record.SubAdministrativeArea = GetNullableString(response.Records[0].SubAdministrativeArea);
      record.AdministrativeArea = GetNullableString(response.Records[0].AdministrativeArea);
      record.PostalCode = GetNullableString(response.Records[0].PostalCode);
      record.SubNationalArea = GetNullableString(response.Records[0].SubNationalArea);
      record.Country = GetNullableString(response.Records[0].CountryName);
      if (this.CountryCodeFormat == eCountryCodeFormats.ISO3166_2)
        record.CountryCode = GetNullableString(response.Records[0].CountryISO3166_1_Alpha2);
      else if (this.CountryCodeFormat == eCountryCodeFormats.ISO3166_3)
        record.CountryCode = GetNullableString(response.Records[0].CountryISO3166_1_Alpha3);
      else
        record.CountryCode = GetNullableString(response.Records[0].CountryISO3166_1_Numeric);
      record.AddressType = GetNullableString(response.Records[0].AddressType);
      record.AddressKey = GetNullableString(response.Records[0].AddressKey);
      record.Thoroughfare = GetNullableString(response.Records[0].Thoroughfare);
      record.ThoroughfarePreDirection = GetNullableString(response.Records[0].ThoroughfarePreDirection);
      record.ThoroughfareLeadingType = GetNullableString(response.Records[0].ThoroughfareLeadingType);
      record.ThoroughfareName = GetNullableString(response.Records[0].ThoroughfareName);
      record.ThoroughfareTrailingType = GetNullableString(response.Records[0].ThoroughfareTrailingType);
      record.ThoroughfarePostDirection = GetNullableString(response.Records[0].ThoroughfarePostDirection);
      record.DependentThoroughfare = GetNullableString(response.Records[0].DependentThoroughfare);
      record.DependentThoroughfarePreDirection = GetNullableString(response.Records[0].DependentThoroughfarePreDirection);
      record.DependentThoroughfareLeadingType = GetNullableString(response.Records[0].DependentThoroughfareLeadingType);
      record.DependentThoroughfareName = GetNullableString(response.Records[0].DependentThoroughfareName);
      record.DependentThoroughfareTrailingType = GetNullableString(response.Records[0].DependentThoroughfareTrailingType);
      record.DependentThoroughfarePostDirection = GetNullableString(response.Records[0].DependentThoroughfarePostDirection);
      record.SubPremises = GetNullableString(response.Records[0].SubPremises);
      record.Building = GetNullableString(response.Records[0].Building);
      record.PremisesType = GetNullableString(response.Records[0].PremisesType);
      record.PremisesNumber = GetNullableString(response.Records[0].PremisesNumber);
      record.SubPremisesType = GetNullableString(response.Records[0].SubPremisesType);
      record.SubPremisesNumber = GetNullableString(response.Records[0].SubPremisesNumber);
      record.PostBox = GetNullableString(response.Records[0].PostBox);
      record.Latitude = GetNullableString(response.Records[0].Latitude);
      record.Longitude = GetNullableString(response.Records[0].Longitude);
      record.AllResults = GetNullableString(response.Records[0].Results);

      record.Annotations = new List<QuadeVik.ExcelDataStore.CellAnnotation>();
      // data is null, so AddAnnotation does not skip fields whose cells look empty.
      AddAnnotations(record.Annotations, record.Row, response.Records[0], null);

      return (true);
    }

    /// <summary>
    /// Single-record form of CreateRequestArray with the same options string. No transmission
    /// reference is set, no default country is applied and no statistics are kept.
    /// </summary>
    private ixlaVia.Request CreateAddressRequest(sRescanRecord record)
    {
      ixlaVia.Request request = new ixlaVia.Request();

      request.CustomerID = record.Token;
      request.Options = String.Format("LineSeparator:LF,OutputScript:{0},CountryOfOrigin:{1}", this.OutputScript.ToString(), this.CountryOfOrigin.ToString());
      if (this.AddressStyle == eAddressStyles.Delivery)
        request.Options += ",DeliveryLines:On";
      request.Records = new ixlaVia.RequestRecord[1];
      request.Records[0] = new ixlaVia.RequestRecord();

      request.Records[0].Organization = record.Organization;
      request.Records[0].AddressLine1 = record.Address1;
      request.Records[0].AddressLine2 = record.Address2;
      request.Records[0].AddressLine3 = record.Address3;
      request.Records[0].AddressLine4 = record.Address4;
      request.Records[0].AddressLine5 = record.Address5;
      request.Records[0].AddressLine6 = record.Address6;
      request.Records[0].AddressLine7 = record.Address7;
      request.Records[0].AddressLine8 = record.Address8;
      request.Records[0].DoubleDependentLocality = record.DoubleDependentLocality;
      request.Records[0].DependentLocality = record.DependentLocality;
      request.Records[0].Locality = record.Locality;
      request.Records[0].SubAdministrativeArea = record.SubAdministrativeArea;
      request.Records[0].AdministrativeArea = record.AdministrativeArea;
      request.Records[0].PostalCode = record.PostalCode;
      request.Records[0].SubNationalArea = record.SubNationalArea;
      // A blank country falls back to the record's country code.
      request.Records[0].Country = record.Country != "" ? record.Country : record.CountryCode;
      
      return (request);
    }

    /// <summary>
    /// Tries up to Retries times and succeeds only on a blank transmission result; the batch path
    /// also accepts GW01. Exceptions are swallowed and the loop retries. On failure, response may
    /// still hold the last reply received.
    /// </summary>
    private bool SendAddressRequest(ixlaVia.Request request, out ixlaVia.Response response)
    {
      response = null;
      ixlaVia.soapEndpointGlobalAddressCheck gv = CreateGlobalVerifyService();

      for (int retry = 0; gv != null && retry < ListWareSettings.Retries; retry++)
      {
        try
        {
          response = gv.doGlobalAddress(request);
          if (response.TransmissionResults.Trim() == "")
            return (true);
        }
        catch
        {
        }
      }
      return (false);
    }
    #endregion
    #region Reporting

    /// <summary>
    /// Inserts a report sheet after the input sheet and fills the sections chosen in
    /// ReportingOptions; each writer moves rptRow past what it wrote. Screen updating stays off
    /// throughout and is restored in finally, which also releases the sheet and reactivates the
    /// input sheet. Returns true with no sheet when CreateReport is off, and false if the sheet
    /// cannot be made or anything throws.
    /// </summary>
    public bool CreateReportSheet()
    {
      Worksheet rptSheet = null;

      if ((this.ReportingOptions & eReportingOptions.CreateReport) == 0)
        return (true);

      try
      {
        SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, false);

        // The overwrite check looks only at the sheet right after the input sheet. It accepts any
        // name that starts with the report prefix, including the bare prefix.
        if ((this.ReportingOptions & eReportingOptions.OverwriteExisting) != 0)
        {
          // Delete any pre-existing report worksheet with matching naming convention
          Worksheet worksheet = null;
          try
          {
            worksheet = inputBook.Worksheets[this.inputSheet.Index + 1];
            string name = worksheet.Name;
            if (name.Length >= Resources.ListWare.gvRptSheetName.Length && String.Compare(name.Substring(0, Resources.ListWare.gvRptSheetName.Length), Resources.ListWare.gvRptSheetName, true) == 0)
            {
                // Alerts are turned off around Delete so Excel does not ask for confirmation, then
                // restored to their earlier state.
                bool saveAlert = this.excelApp.DisplayAlerts;
                this.excelApp.DisplayAlerts = false;
                worksheet.Delete();
                this.excelApp.DisplayAlerts = saveAlert;
            }
          }
          catch(Exception e)
          {
            AddinModule.excelLogger.WriteToLog(e);
          }
          finally
          {
            if (worksheet != null)
              QuadeVik.ExcelDataStore.ReleaseComObject(worksheet);
          }
        }

        // A sheet name not yet used in the workbook, built from the report prefix.
        string sheetName = QuadeVik.ExcelDataStore.DetermineUniqueSheetName(this.inputBook, Resources.ListWare.gvRptSheetName);
        rptSheet = QuadeVik.ExcelDataStore.CreateWorksheet(this.inputBook, sheetName, this.inputSheet);
        if (rptSheet == null)
          return (false);

        int rptRow = 1;
        QuadeVik.ExcelReporting.PutSettingTitle(rptSheet, rptRow++, 1, 6, Resources.ListWare.gvRptTitle, (int)QuadeVik.ExcelReporting.eSettingStyles.Title);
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
          // resultRow remembers where the statistics grid starts, so the chart can point at its
          // rows.
          int resultRow = rptRow;
          CreateProcessingResultsSection(rptSheet, ref rptRow);
          if ((this.ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
            CreateProcessingCharts(rptSheet, resultRow, ref rptRow);
          QuadeVik.ExcelDataStore.InsertHorizontalPageBreak(rptSheet, rptRow);
        }
        if ((this.ReportingOptions & eReportingOptions.ResultCodeCounts) != 0)
        {
          CreateResultCodeSection(rptSheet, ref rptRow);
        }

        // Column A is fitted to its labels, and columns B to K get a fixed narrow width for the
        // grids.
        QuadeVik.ExcelDataStore.AutoSizeColumns(rptSheet, 1, 1);
        for (int off = 2; off <= 11; off++)
          QuadeVik.ExcelDataStore.SetCellWidth(rptSheet, off, 6);

        // The about block always comes last, whatever options are set.
        CreateAboutSection(rptSheet, ref rptRow, this.clientForm.GetCustomerId());
        return (true);
      }
      catch(Exception e)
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

    /// <summary>
    /// Writes the general block (time, workbook, sheet, range and record count) and the operations
    /// block, then the credit table when it is enabled and credits were consumed. The operations
    /// rows must keep this order, because LoadFromReport reads the four rows under that heading by
    /// position.
    /// </summary>
    private bool CreateProcessingSettingsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.gvRptProcessingSettings, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.gvRptSettingsGeneral, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsDateTime, DateTime.Now.ToString("g"));
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsWorkbook, this.inputBook.Name);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsWorksheet, this.inputSheet.Name);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsRange, QuadeVik.ExcelDataStore.CellString(inputRange.Column - 1, inputRange.Row, inputRange.Column + inputRange.Columns.Count - 2, inputRange.Row + inputRange.Rows.Count - 1));
      // Shows processed records rather than the range size, so a cancelled run shows what was
      // written.
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsRowCount, ProcessedRecords(), "#,##0");
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      firstRow = ++row;
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.gvRptSettingsOperations, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      // Yes or no, taken from the IntCheck flag; LoadFromReport turns the yes text back into
      // IntCheck.
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.lwLblCheck + ":", this.ProcessingMode.HasFlag(TokenServer.eProcessingModes.IntCheck) ? Resources.ListWare.gvRptSettingsYes : Resources.ListWare.gvRptSettingsNo);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsCountryOfOrigin, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "ctry" + this.CountryOfOrigin.ToString()));
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsOutputScript, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvOutputScript" + this.OutputScript.ToString()));
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.gvRptSettingsDefaultCountry, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "ctry" + this.DefaultCountry.ToString()));
      // The map link row follows the four settings rows, so LoadFromReport's fixed read of four
      // rows does not reach it.
      if (this.htmlMapFile != null)
      {
        QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 2, Resources.ListWare.gvRptSettingsHeatMap, String.Format("=HYPERLINK(\"{0}\",\"{1}\")", htmlMapFile, Resources.ListWare.gvRptSettingsMap));
      }

      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      // Add a spreadsheet-friendly section of credit usage for each package type
      if ((this.ReportingOptions & eReportingOptions.CreditConsumption) != 0 && this.creditsConsumed >= 0)
      {
        // Packages whose mode overlaps ProcessingMode each get records, cost, and records times
        // cost; 120 records at cost 2 show 240. The total row sums these computed figures rather
        // than the service's consumed-credit value. The table is skipped when consuming credits
        // failed and creditsConsumed is -1.
        firstRow = ++row;
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.gvRptSettingsCreditUsage, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 2, 1, Resources.ListWare.gvRptSettingsCreditRecords, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 3, 1, Resources.ListWare.gvRptSettingsCreditCost, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, Resources.ListWare.gvRptSettingsCreditCredits, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
        long creditsCalculated = 0;
        for (int i = 0; i < this.creditStatistics.Length; i++)
        {
          if ((this.creditStatistics[i].processingMode & ProcessingMode) != 0)
          {
            QuadeVik.ExcelReporting.PutSettingValues(sheet, row++, 1, TokenServer.ProcessDescription(this.creditStatistics[i].processingMode, true), new long[3] { this.creditStatistics[i].count, (long)this.creditStatistics[i].cost, (long)this.creditStatistics[i].cost * this.creditStatistics[i].count }, "#,##0");
            creditsCalculated += (long)this.creditStatistics[i].cost * this.creditStatistics[i].count;
          }
        }
        // The heading row gets its own border starting in column B, and the data rows are bordered
        // from the row below it.
        QuadeVik.ExcelDataStore.DrawBorders(sheet, 2, firstRow + 1, 4, firstRow + 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow + 2, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
        QuadeVik.ExcelDataStore.SetCellValue(sheet, row, 1, Resources.ListWare.gvRptSettingsCreditTotal);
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
    /// Lists each mapped input field with its column heading; fields with an empty FieldName are
    /// left out. The labels end in a colon, which LoadFromReport strips before matching.
    /// </summary>
    private bool CreateInputFieldsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.gvRptSettingsInputColumns, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      string[] names = Enum.GetNames(typeof(eInputFields));
      for (int inputFld = 0; inputFld < names.Length; inputFld++)
      {
        if (this.InputFields[inputFld].FieldName != "")
          QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvRptSettingsIn" + names[inputFld]) + ":", this.InputFields[inputFld].FieldName);
      }
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      row += 1;
      return (true);
    }
    /// <summary>
    /// Lists the address style template and each output field except Results. The label spellings
    /// and colons written here are what LoadFromReport compares against.
    /// </summary>
    private bool CreateOutputFieldsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 7, Resources.ListWare.gvRptSettingsOutputColumns, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 6, Resources.ListWare.gvRptSettingsOutAddressStyle, this.Template);
      string[] names = Enum.GetNames(typeof(eOutputFields));
      for (int outputFld = 0; outputFld < (int)eOutputFields.Results; outputFld++)
      {
        if (this.OutputFields[outputFld].Output)
        {
          QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 6, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvRptSettingsOut" + names[outputFld]) + ":", this.OutputFields[outputFld].FieldName);
          // The country-code format goes right after the country code row, so it appears only when
          // that column is output.
          if (outputFld == (int)eOutputFields.CountryCode)
            QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 6, Resources.ListWare.gvRptSettingsOutCountryCodeFormat + ":", QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvCountryCodeFormat" + this.CountryCodeFormat.ToString()));
        }
      }
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 7, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

      row += 1;
      return (true);
    }

    /// <summary>
    /// Writes a grid of the address statistics: one row per eStatNumbers value and one column pair
    /// per operation, with each count passed along with ProcessedRecords. Only the address
    /// operation is listed, so the geocode counts gathered during processing do not appear in this
    /// grid.
    /// </summary>
    private bool CreateProcessingResultsSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, Resources.ListWare.gvRptProcessingResults, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      SpecifiedInputFields();

      eStatOperations[] statOps = { eStatOperations.Address };
      for (int op = 0; op < statOps.Length; op++)
      {
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 2 + op * 2, 2, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvLblCol" + statOps[op].ToString()), (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      }

      row++;
      string[] statNumbers = Enum.GetNames(typeof(eStatNumbers));
      for (int statNum = 0; statNum < statNumbers.Length; statNum++)
      {
        QuadeVik.ExcelReporting.PutSettingTitle(sheet, row + statNum, 1, 1, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvLblRow" + statNumbers[statNum]), (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      }
      for (int op = 0; op < statOps.Length; op++)
      {
        for (int num = 0; num < statNumbers.Length; num++)
        {
          QuadeVik.ExcelReporting.PutStatisticValue(sheet, row + num, 2 + op * 2, ProcessingStatistics[(int)statOps[op]][num], this.ProcessedRecords());
        }
      }
      // The borders cover the heading row plus one row per statistic, across columns A to C.
      QuadeVik.ExcelReporting.DrawStatisticBorders(sheet, 1, firstRow, 3, firstRow + statNumbers.Length, 0);

      row += statNumbers.Length;
      return (true);
    }

    /// <summary>
    /// Places one chart per operation beside the results grid, alternating between column offsets 2
    /// and 9 and moving eight rows down after each pair. With the single address operation starting
    /// at row 30, the chart goes at offset 2 and the offset becomes 9. The closing steps then move
    /// row to 31 and on to 39, below the chart.
    /// </summary>
    private bool CreateProcessingCharts(Worksheet sheet, int chartRow, ref int row)
    {
      int chartTitleOffset = 2;
      SpecifiedInputFields();

      eStatOperations[] statOps = { eStatOperations.Address };
      for (int op = 0; op < statOps.Length; op++)
      {
        // The data rows chartRow + 2 to chartRow + 5 are the four statistic rows that
        // CreateProcessingResultsSection wrote below its two heading rows.
        QuadeVik.ExcelReporting.DrawStatisticChart(sheet, row, chartTitleOffset, 5, 7, chartRow + 2, chartRow + 5, 0, 1 + op * 2, QuadeVik.ExcelDataStore.GetResourceString(typeof(Resources.ListWare), "gvLblCol" + statOps[op].ToString()), null);
        row = (chartTitleOffset > 2) ? row + 8 : row;
        chartTitleOffset = (chartTitleOffset > 2) ? 2 : (chartTitleOffset + 7);
      }
      row += 1;
      row = (chartTitleOffset > 2) ? row + 8 : row;
      return (true);
    }

    /// <summary>
    /// Lists each code in the message table with its count and both messages.
    /// </summary>
    private bool CreateResultCodeSection(Worksheet sheet, ref int row)
    {
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, Resources.ListWare.gvRptResultCodes, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row, 1, 1, Resources.ListWare.gvRptResultCount, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, Resources.ListWare.gvRptResultCode, (int)QuadeVik.ExcelReporting.eSettingStyles.SubSection);
      foreach (KeyValuePair<string, ResultCodeMessages> code in resultCodes)
      {
        // With SuppressZeroResultCounts set, codes that never occurred in this run are skipped.
        if (resultCodes[code.Key].Count > 0 || (this.ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0)
          QuadeVik.ExcelReporting.PutResultValue(sheet, row++, 1, 10, resultCodes[code.Key].Count, resultCodes[code.Key].StandardMessage, resultCodes[code.Key].NoMacroMessage);
      }

      QuadeVik.ExcelReporting.DrawResultBorders(sheet, 1, firstRow, 11, row - 1);
      return (true);
    }

    /// <summary>
    /// Appends the add-in file version, customer ID, Excel version and culture after a blank row.
    /// The host application comes from ADXAddinModule.CurrentInstance. The culture shown is the
    /// calling thread's, with the override in brackets when one is set.
    /// </summary>
    public static bool CreateAboutSection(Worksheet sheet, ref int row, string customerId)
    {
      row += 1;
      QuadeVik.ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, Resources.ListWare.lwRptAbout, (int)QuadeVik.ExcelReporting.eSettingStyles.Intermediate);
      int firstRow = row;

      // The version is read from the executing assembly's AssemblyFileVersion attribute.
      string version = ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version;
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.lwRptAddInVersion, version);
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.customerId, customerId);
      _Application app = (_Application)ADXAddinModule.CurrentInstance.HostApplication;
      QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.lwRptExcelVersion, app.Version);
      if (ListWareSettings.LocalizationOverride != "")
        QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.lwRptCulture, String.Format("{0} [{1}]", System.Threading.Thread.CurrentThread.CurrentCulture.Name, ListWareSettings.LocalizationOverride));
      else
        QuadeVik.ExcelReporting.PutSettingValue(sheet, row++, 1, 3, Resources.ListWare.lwRptCulture, System.Threading.Thread.CurrentThread.CurrentCulture.Name);
      QuadeVik.ExcelDataStore.DrawBorders(sheet, 1, firstRow, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
      return (true);
    }
    #endregion
    #region Internal Data
    #region Setup Data

    /// <summary>
    /// Sizes each ProcessingStatistics row to the eStatNumbers count before anything records
    /// statistics. It then builds fresh field maps and sets the palette. Reset runs last because it
    /// needs the field arrays to exist.
    /// </summary>
    public GlobalVerifyData()
    {
      for (int op = 0; op < this.ProcessingStatistics.Length; op++)
        this.ProcessingStatistics[op] = new long[Enum.GetValues(typeof(eStatNumbers)).Length];
      this.InputFields = CreateInputFields();
      this.OutputFields = CreateOutputFields();
      SetColorPalette();
      Reset();
    }

    /// <summary>
    /// One InputField per eInputFields member, built with its index so array position and enum
    /// value agree.
    /// </summary>
    private QuadeVik.ExcelDataStore.InputField[] CreateInputFields()
    {
      QuadeVik.ExcelDataStore.InputField[] fields = new QuadeVik.ExcelDataStore.InputField[Enum.GetValues(typeof(eInputFields)).Length];
      for (int field = 0; field < fields.Length; field++)
        fields[field] = new QuadeVik.ExcelDataStore.InputField(field);
      return (fields);
    }

    /// <summary>
    /// One OutputField per eOutputFields member, each stored at its enum index. Every slot must be
    /// filled, because later code indexes this array by enum value and reads the entry.
    /// </summary>
    private QuadeVik.ExcelDataStore.OutputField[] CreateOutputFields()
    {
      QuadeVik.ExcelDataStore.OutputField[] fields = new QuadeVik.ExcelDataStore.OutputField[Enum.GetValues(typeof(eOutputFields)).Length];
      fields[(int)eOutputFields.Organization] = new QuadeVik.ExcelDataStore.OutputField("md_Organization", 30, true);
      fields[(int)eOutputFields.FormattedAddress] = new QuadeVik.ExcelDataStore.OutputField("md_FormattedAddress", 50, false);
      fields[(int)eOutputFields.Address1] = new QuadeVik.ExcelDataStore.OutputField("md_Address1", 30, true);
      fields[(int)eOutputFields.Address2] = new QuadeVik.ExcelDataStore.OutputField("md_Address2", 30, true);
      fields[(int)eOutputFields.Address3] = new QuadeVik.ExcelDataStore.OutputField("md_Address3", 30, true);
      fields[(int)eOutputFields.Address4] = new QuadeVik.ExcelDataStore.OutputField("md_Address4", 30, true);
      fields[(int)eOutputFields.Address5] = new QuadeVik.ExcelDataStore.OutputField("md_Address5", 30, true);
      fields[(int)eOutputFields.Address6] = new QuadeVik.ExcelDataStore.OutputField("md_Address6", 30, true);
      fields[(int)eOutputFields.Address7] = new QuadeVik.ExcelDataStore.OutputField("md_Address7", 30, true);
      fields[(int)eOutputFields.Address8] = new QuadeVik.ExcelDataStore.OutputField("md_Address8", 30, true);
      fields[(int)eOutputFields.DoubleDependentLocality] = new QuadeVik.ExcelDataStore.OutputField("md_DoubleDepdendentLocality", 30, false);
      fields[(int)eOutputFields.DependentLocality] = new QuadeVik.ExcelDataStore.OutputField("md_DependentLocality", 30, false);
      fields[(int)eOutputFields.Locality] = new QuadeVik.ExcelDataStore.OutputField("md_Locality", 30, false);
      fields[(int)eOutputFields.SubAdministrativeArea] = new QuadeVik.ExcelDataStore.OutputField("md_SubAdministrativeArea", 30, false);
      fields[(int)eOutputFields.AdministrativeArea] = new QuadeVik.ExcelDataStore.OutputField("md_AdministrativeArea", 30, false);
      fields[(int)eOutputFields.PostalCode] = new QuadeVik.ExcelDataStore.OutputField("md_PostalCode", 30, false);
      fields[(int)eOutputFields.SubNationalArea] = new QuadeVik.ExcelDataStore.OutputField("md_SubNationalArea", 30, false);
      fields[(int)eOutputFields.Country] = new QuadeVik.ExcelDataStore.OutputField("md_Country", 30, false);
      fields[(int)eOutputFields.CountryCode] = new QuadeVik.ExcelDataStore.OutputField("md_CountryCode", 3, false);
      fields[(int)eOutputFields.AddressType] = new QuadeVik.ExcelDataStore.OutputField("md_AddressType", 1, false);
      fields[(int)eOutputFields.AddressKey] = new QuadeVik.ExcelDataStore.OutputField("md_AddressKey", 11, false);
      fields[(int)eOutputFields.Thoroughfare] = new QuadeVik.ExcelDataStore.OutputField("md_Thoroughfare", 30, false);
      fields[(int)eOutputFields.ThoroughfarePreDirection] = new QuadeVik.ExcelDataStore.OutputField("md_ThoroughfarePreDirection", 5, false);
      fields[(int)eOutputFields.ThoroughfareLeadingType] = new QuadeVik.ExcelDataStore.OutputField("md_ThoroughfareLeadingType", 10, false);
      fields[(int)eOutputFields.ThoroughfareName] = new QuadeVik.ExcelDataStore.OutputField("md_ThoroughfareName", 20, false);
      fields[(int)eOutputFields.ThoroughfareTrailingType] = new QuadeVik.ExcelDataStore.OutputField("md_ThoroughfareTrailingType", 10, false);
      fields[(int)eOutputFields.ThoroughfarePostDirection] = new QuadeVik.ExcelDataStore.OutputField("md_ThoroughfarePostDireciton", 5, false);
      fields[(int)eOutputFields.DependentThoroughfare] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfare", 30, false);
      fields[(int)eOutputFields.DependentThoroughfarePreDirection] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfarePreDirection", 5, false);
      fields[(int)eOutputFields.DependentThoroughfareLeadingType] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfareLeadingType", 10, false);
      fields[(int)eOutputFields.DependentThoroughfareName] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfareName", 20, false);
      fields[(int)eOutputFields.DependentThoroughfareTrailingType] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfareTrailingType", 10, false);
      fields[(int)eOutputFields.DependentThoroughfarePostDirection] = new QuadeVik.ExcelDataStore.OutputField("md_DependentThoroughfarePostDirection", 5, false);
      fields[(int)eOutputFields.SubPremises] = new QuadeVik.ExcelDataStore.OutputField("md_SubPremises", 30, false);
      fields[(int)eOutputFields.Building] = new QuadeVik.ExcelDataStore.OutputField("md_Building", 20, false);
      fields[(int)eOutputFields.PremisesType] = new QuadeVik.ExcelDataStore.OutputField("md_PremisesType", 1, false);
      fields[(int)eOutputFields.PremisesNumber] = new QuadeVik.ExcelDataStore.OutputField("md_PremisesNumber", 5, false);
      fields[(int)eOutputFields.SubPremisesType] = new QuadeVik.ExcelDataStore.OutputField("md_SubPremisesType", 10, false);
      fields[(int)eOutputFields.SubPremisesNumber] = new QuadeVik.ExcelDataStore.OutputField("md_SubPremisesNumber", 5, false);
      fields[(int)eOutputFields.PostBox] = new QuadeVik.ExcelDataStore.OutputField("md_PostBox", 10, false);
      fields[(int)eOutputFields.Latitude] = new QuadeVik.ExcelDataStore.OutputField("md_Latitude", 13, false);
      fields[(int)eOutputFields.Longitude] = new QuadeVik.ExcelDataStore.OutputField("md_Longitude", 13, false);
      fields[(int)eOutputFields.GeoLink] = new QuadeVik.ExcelDataStore.OutputField("md_MapLink", 20, false);
      fields[(int)eOutputFields.Results] = new QuadeVik.ExcelDataStore.OutputField("md_Results", 20, true);
      return (fields);
    }

    /// <summary>
    /// Resets every field, then restores the last used settings. A non-empty saved output list
    /// replaces the enabled outputs: all are cleared and only the saved ones are switched on.
    /// AddressStyle always returns to Freeform.
    /// </summary>
    public void Reset()
    {
      foreach (QuadeVik.ExcelDataStore.InputField field in this.InputFields)
        field.Reset();
      foreach (QuadeVik.ExcelDataStore.OutputField field in this.OutputFields)
        field.Reset();

      this.ProcessingMode = ListWareSettings.GlobalVerify.LastProcessingMode;
      this.OutputScript = ListWareSettings.GlobalVerify.LastOutputScript;
      this.CountryOfOrigin = ListWareSettings.GlobalVerify.LastCountryOfOrigin;
      this.DefaultCountry = ListWareSettings.GlobalVerify.LastDefaultCountry;
      this.CountryCodeFormat = ListWareSettings.GlobalVerify.LastCountryCodeFormat;
      this.Template = ListWareSettings.GlobalVerify.LastTemplate;
      this.AddressStyle = eAddressStyles.Freeform;
      this.ReportingOptions = ListWareSettings.GlobalVerify.LastReportingOptions;
      if (ListWareSettings.GlobalVerify.LastOutputFields.Length != 0)
      {
        foreach (QuadeVik.ExcelDataStore.OutputField field in this.OutputFields)
          field.Output = false;
        for (int off = 0; ListWareSettings.GlobalVerify.LastOutputFields != null && off < ListWareSettings.GlobalVerify.LastOutputFields.Length; off++)
        {
          this.OutputFields[(int)ListWareSettings.GlobalVerify.LastOutputFields[off]].Output = true;
        }
      }
    }
    #endregion
    #region Processing Data

    /// <summary>
    /// Counters indexed [eStatOperations][eStatNumbers]. The constructor creates the inner rows;
    /// the request threads write them and the report reads them.
    /// </summary>
    public long[][] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatOperations)).Length][];

    /// <summary>
    /// Clears the record totals and every statistics cell. Result-code and credit counters are
    /// reset separately at the start of ProcessData.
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
    /// Always reports address input.
    /// </summary>
    public eProcessingTypes SpecifiedInputFields()
    {
      return (eProcessingTypes.Address);
    }
    /// <summary>
    /// Address output is always requested, and Geo is added when latitude or longitude is output.
    /// </summary>
    public eProcessingTypes RequestedOutputFields()
    {
      eProcessingTypes requestedFields;
      requestedFields = (eProcessingTypes.Address) | ((this.OutputFields[(int)eOutputFields.Latitude].Output || this.OutputFields[(int)eOutputFields.Longitude].Output) ? eProcessingTypes.Geo : eProcessingTypes.None);
      return (requestedFields);
    }
    public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range)
    {
      return (QuadeVik.ExcelDataStore.ProcessingRows(this.HeadingMode, range));
    }

    /// <summary>
    /// Guesses input columns from the saved patterns and the recently used headings.
    /// </summary>
    public void GuessFieldNames(Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
    {
      GuessFieldNames(workSheet, range, headerMode, this.InputFields, ListWareSettings.GlobalVerify.FieldGuessRegexes, ListWareSettings.GlobalVerify.RecentFieldNames);
    }

    public bool AdjustFieldPositions(_Application app, Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
    {
      return (AdjustFieldPositions(this.InputFields, app, workSheet, range, headerMode));
    }

    /// <summary>
    /// A null inserted range means no column changed, so the call reports success; the
    /// deleted-column variant below does the same.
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
    /// Each update method stores its values and saves the settings immediately.
    /// </summary>
    public void UpdateLastTemplate(string template)
    {
      ListWareSettings.GlobalVerify.LastTemplate = template;
      ListWareSettings.Save();
    }

    /// <summary>
    /// Remembers each mapped field's trimmed heading under its guess type. Fields with a negative
    /// guess type or no name are skipped.
    /// </summary>
    public void UpdateRecentFieldNames()
    {
      foreach (QuadeVik.ExcelDataStore.InputField field in this.InputFields)
      {
        if (field.GuessFieldType >= 0 && field.FieldName.Trim() != "")
          ListWareSettings.UpdateRecentFieldName((ListWareSettings.GlobalVerify.eFieldGuessType)field.GuessFieldType, field.FieldName.Trim());
      }
      ListWareSettings.Save();
    }

    /// <summary>
    /// Saves the enabled output fields, except Results, in two passes: first a count, then an
    /// exact-size array filled in enum order. With Address1, Locality and Latitude enabled, the
    /// list has three entries in that order. Also saves the country code format and the map link
    /// type.
    /// </summary>
    public void UpdateLastOutputFields()
    {
      int outputs = 0;
      for (int index = 0; index < (int)eOutputFields.Results; index++)
        outputs += this.OutputFields[index].Output ? 1 : 0;
      ListWareSettings.GlobalVerify.LastOutputFields = new eOutputFields[outputs];
      int off = 0;
      for (int index = 0; index < (int)eOutputFields.Results; index++)
      {
        if (this.OutputFields[index].Output)
          ListWareSettings.GlobalVerify.LastOutputFields[off++] = (eOutputFields)index;
      }
      ListWareSettings.GlobalVerify.LastCountryCodeFormat = this.CountryCodeFormat;
      ListWareSettings.GlobalVerify.LastGeoLinkType = this.GeoLinkType;
      ListWareSettings.Save();
    }

    public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode)
    {
      ListWareSettings.GlobalVerify.LastProcessingMode = mode;
      ListWareSettings.Save();
    }

    public void UpdateLastProcessingSettings(eOutputScriptTypes outputScript, eCountries countryOfOrigin, eCountries defaultCountry)
    {
      ListWareSettings.GlobalVerify.LastOutputScript = outputScript;
      ListWareSettings.GlobalVerify.LastCountryOfOrigin = countryOfOrigin;
      ListWareSettings.GlobalVerify.LastDefaultCountry = defaultCountry;
      ListWareSettings.Save();
    }

    public void UpdateLastReportingOptions(eReportingOptions reportingOptions)
    {
      ListWareSettings.GlobalVerify.LastReportingOptions = reportingOptions;
      ListWareSettings.Save();
    }

    #endregion
  }
}
