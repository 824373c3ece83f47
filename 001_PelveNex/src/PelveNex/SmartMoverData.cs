/*
 * Runs a batch change-of-address lookup over a selected Excel range, writes the service results
 * into output columns added beside the range, and can then build a summary report sheet. Process
 * binds the run to the range, and ProcessData cuts the rows into chunks; ProcessRange starts one
 * thread per chunk, up to a set limit. Each thread reads its rows under the shared Excel lock,
 * sends each record by DetermineCountry to the US or Canadian service, and hands the merged output
 * to the add-in module by window message. The worker threads share the statistics, the result-code
 * counts, the per-state tallies, the job IDs and webServiceException; the first error stops all
 * progress and is rethrown on the calling thread. CreateReportSheet relies on the run state that
 * Process sets, and LoadFromReport reads a report's settings back in the layout that the report
 * writer uses.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using AddinExpress.MSO;
using EW = PelveNex.Resources.ListWare;


namespace PelveNex
{
	// Batch change-of-address update.  US records go to the NCOA service (weldeTra proxy, SmartMoverNCOAURL), Canadian
	// records to the CCOA service (mivoVioCCOA proxy, SmartMoverCCOAURL).  The two proxies are the same generated client
	// for two endpoints, so one code path serves both: requests and services through dynamic, the reply as weldeTra.Response,
	// which both return.
	public class SmartMoverData : ExcelDataStore
	{
		// Same order as ListWareSettings.SmartMover.eFieldGuessType.
		public enum eInputFields
		{
			/// <summary>
			/// Each value indexes InputFields. The report labels each mapped column with the
			/// resource "smRptSettings" plus the value's name, and LoadFromReport matches those
			/// labels back, so renaming a value also changes the resource key it needs.
			/// </summary>
			InFullName,
			InPrefix,
			InFirstName,
			InMiddleName,
			InLastName,
			InSuffix,
			InCompany,
			InAddress1,
			InAddress2,
			InCity,
			InState,
			InZipCode,
			InCountry
		}

		public enum eOutputFields
		{
			/// <summary>
			/// Each value indexes OutputFields, and CreateOutputColumns adds the columns in this
			/// array order. OutResults must stay last, because UpdateLastOutputFields and
			/// CreateOutputFieldsSection loop only over the values below it.
			/// </summary>
			OutFullName,
			OutPrefix,
			OutFirstName,
			OutMiddleName,
			OutLastName,
			OutSuffix,
			OutCompany,
			OutAddress1,
			OutAddress2,
			OutCity,
			OutState,
			OutZipCode,
			OutCountry,
			OutAddressKey,
			OutMoveDate,
			OutMoveStatus,
			OutMoveType,
			OutExtraAddress,
			OutSuite,
			OutPrivateMailbox,
			OutUrbanization,
			OutCityAbbreviation,
			OutCountryCode,
			OutCarrierRoute,
			OutDeliveryPoint,
			OutHouseNumber,
			OutStreetPreDirectional,
			OutStreetName,
			OutStreetSuffix,
			OutStreetPostDirectional,
			OutSuiteName,
			OutSuiteNumber,
			OutPrivateMailboxName,
			OutPrivateMailboxNumber,
			OutRouteService,
			OutDeliveryInstallation,
			OutLockBox,
			OutResults
		}

		public enum eProcessingTypes
		{
			/// <summary>
			/// The value's name goes into the request Options text unchanged, and the report shows
			/// the resource "smProcessingType" plus that name. LoadFromReport parses it back from
			/// the same resource, so a rename affects the service call and the report round trip.
			/// </summary>
			Standard,
			Individual,
			IndividualAndBusiness,
			Business,
			Residential
		}

		// Statistics are kept per service; the workers are in the same order.
		public enum eStatOperations
		{
			/// <summary>
			/// ReportedOperations casts eWorkers to this type, and ProcessingStatistics and
			/// stateStats are indexed by either enum, so the two enums must keep the same order and
			/// length.
			/// </summary>
			SmartMoverNCOA,
			SmartMoverCCOA
		}

		public enum eWorkers
		{
			/// <summary>
			/// Indexes workerModes, workerPackages, jobIds, ProcessingStatistics and stateStats for
			/// the service that handles a record.
			/// </summary>
			USWorker,
			CanadaWorker
		}

		// Same order as the rows of the statistics grid.  OutputEmpty is the grid's Corrected row.
		public enum eStatResults
		{
			/// <summary>
			/// The second index of ProcessingStatistics. CreateProcessingCharts charts only the
			/// first four rows. A record with neither AE nor AS/AC codes adds to neither OutputGood
			/// nor OutputBad, so those two rows need not sum to the record count.
			/// </summary>
			OutputGood,
			OutputBad,
			InputEmpty,
			OutputEmpty,
			IndividualMove,
			FamilyMove,
			BusinessMove
		}

		public enum eResultColors
		{
			/// <summary>
			/// The index into annotationColors, so both must keep the same order and length. Shrink
			/// maps to Transparent, which is used for tooltip-only annotations.
			/// </summary>
			Shrink,
			Warning,
			Corrected,
			IndividualMove,
			FamilyMove,
			BusinessMove
		}

		[Flags]
		public enum eReportingOptions
		{
			/// <summary>
			/// CreateReport gates the whole report. OverwriteExisting deletes the earlier report
			/// sheet, and SuppressZeroResultCounts hides zero rows among the result codes.
			/// ProcessingResultCharts has effect only together with ProcessingResults, and
			/// CreditConsumption adds a block inside the settings section. Each remaining flag
			/// enables one section.
			/// </summary>
			CreateReport                = 0x00000001,
			OverwriteExisting           = 0x00000002,
			ProcessingSettings          = 0x00000004,
			InputOutputFields           = 0x00000008,
			ProcessingResults           = 0x00000010,
			ProcessingResultCharts      = 0x00000020,
			CoverageMap                 = 0x00000040,
			ResultCodeCounts            = 0x00000080,
			SuppressZeroResultCounts    = 0x00000100,
			CreditConsumption           = 0x00000200,
		}

		/// <summary>
		/// Passed boxed in DoWorkEventArgs.Argument. Process unboxes it and copies the fields into
		/// this instance, where they stay for the rest of the run.
		/// </summary>
		public struct ProcessParameters
		{
			public Microsoft.Office.Interop.Excel._Application excelApp;		// Excel Application object
			public Microsoft.Office.Interop.Excel.Workbook book;			// Workbook Containing worksheet containinjg range being processed
			public Microsoft.Office.Interop.Excel.Worksheet sheet;			// Worksheet containing range being processed
			public Microsoft.Office.Interop.Excel.Range range;				// Range to be processed
			public string token;											// Security token
			public SmartMoverTaskPane form;									// Form requesting processing
			public BackgroundWorker worker;									// Background worker
			public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;	// Customer info response

			public ProcessParameters(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Workbook bk, Microsoft.Office.Interop.Excel.Worksheet sht, Microsoft.Office.Interop.Excel.Range rg, string tok, SmartMoverTaskPane frm, BackgroundWorker wkr, QueryCustomerInfo.QueryCustomerInfoResp qryResp)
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
		/// Holds the resource message of one result code and the number of codes seen in the
		/// current run. ProcessData zeroes Count, AccumulateStatistics increments it, and
		/// CreateResultCodeSection prints it.
		/// </summary>
		private class ResultCodeMessages
		{
			public string StandardMessage;
			public long Count;

			public ResultCodeMessages(string standard)
			{
				this.StandardMessage = standard;
				this.Count = 0;
			}
		}

		/// <summary>
		/// If the user cancels after more than 500 records and after more than half of all records,
		/// ProcessData clears the cancel. For example, 1,200 of 2,000 records clears it, so the run
		/// ends as complete and Process consumes credits.
		/// </summary>
		private const long CHEATER_THRESHOLD_RECORDS = 500;
		private const double CHEATER_THRESHOLD_PERCENT = 0.50;
		/// <summary>
		/// Also the window used by ProcessRequestArray to space requests after a 429 throttle
		/// reply.
		/// </summary>
		private const int THREAD_POLL_INTERVAL = 1000;  // thread polling interval in milliseconds

		/// <summary>
		/// Two parallel lists: the handle at index i is set when the thread at index i finishes its
		/// chunk. ProcessRange overwrites a slot whose handle has fired, so neither list grows past
		/// SmartMoverSimultaneousRequests. WaitAll and WaitAny accept at most 64 handles, which
		/// caps that setting.
		/// </summary>
		private List<WaitHandle> waitHandles = new List<WaitHandle>();
		private List<Thread> threads = new List<Thread>();
		/// <summary>
		/// The first failure from any chunk thread. CheckProgress returns false while it is set, so
		/// every loop stops, and ProcessData rethrows it on the background worker's thread.
		/// </summary>
		private Exception webServiceException = null;

		/// <summary>
		/// A US postal code read with only four digits, for example 2134, matches here and is
		/// padded to 02134 in CreateRequestArray.
		/// </summary>
		private static Regex shortZipRegEx = new Regex(@"^\d{4}$", RegexOptions.Compiled); // matches 4 digit postal codes
		private static Regex canadianPostalCodeRegEx = new Regex(@"^[A-Z]\d[A-Z] ?\d[A-Z]\d$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private static string[] canadianProvinces = { "AB", "BC", "MB", "NB", "NL", "NS", "NT", "NU", "ON", "PE", "QC", "SK", "YT" };
		/// <summary>
		/// These two arrays are indexed by eWorkers: the mode that enables each service and the
		/// credit package charged for each move found.
		/// </summary>
		private static TokenServer.eProcessingModes[] workerModes = { TokenServer.eProcessingModes.SmartMoverNCOA, TokenServer.eProcessingModes.SmartMoverCCOA };
		private static TokenServer.eCustomerInfoPackages[] workerPackages = { TokenServer.eCustomerInfoPackages.SmartMoverNCOA, TokenServer.eCustomerInfoPackages.SmartMoverCCOA };

		// handles for the current run during Process()
		private Microsoft.Office.Interop.Excel._Application excelApp = null;
		private Microsoft.Office.Interop.Excel.Workbook inputBook = null;
		private Microsoft.Office.Interop.Excel.Worksheet inputSheet = null;
		private Microsoft.Office.Interop.Excel.Range inputRange = null;
		private SmartMoverTaskPane clientForm = null;
		private string bookName;
		private int sheetIndex;
		private BackgroundWorker worker = null;
		private DoWorkEventArgs events = null;
		private long processedRecords;
		private long totalRecords;
		private decimal creditsConsumed;
		private decimal creditsRemaining;
		private TokenServer.ProcessingCount[] creditStatistics;
		/// <summary>
		/// One job ID per service for the current run. An empty string means that service has sent
		/// no request yet. CreateRequestArray fills it lazily, and the report lists only the filled
		/// IDs.
		/// </summary>
		private string[] jobIds = new string[Enum.GetValues(typeof(eWorkers)).Length];
		/// <summary>
		/// Counts records per returned state or province code, one dictionary per service. The
		/// sorted keys give the coverage map its alphabetical order.
		/// </summary>
		private SortedDictionary<string, long>[] stateStats = { new SortedDictionary<string, long>(), new SortedDictionary<string, long>() };

		public ExcelDataStore.eFieldHeaderModes HeadingMode;
		public InputField[] InputFields;
		public OutputField[] OutputFields;
		/// <summary>
		/// The starting value before Reset, which the constructor calls, replaces it with the last
		/// used mode.
		/// </summary>
		public TokenServer.eProcessingModes ProcessingMode = TokenServer.eProcessingModes.SmartMoverCheck | TokenServer.eProcessingModes.SmartMoverNCOA;
		public eProcessingTypes ProcessingType = eProcessingTypes.Standard;
		public int MailingFrequency = 1;
		public int MonthsRequested = 48;
		public string ListName = "";
		public string NCOAReportLink = "";
		public string CASSReportLink = "";
		public eReportingOptions ReportingOptions;
		/// <summary>
		/// Indexed [service][eStatResults]. The constructor allocates the inner arrays, and the
		/// chunk threads add to them, under the ProcessingStatistics lock or with Interlocked.
		/// </summary>
		public long[][] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatOperations)).Length][];

		/// <summary>
		/// Indexed by eResultColors; WriteRange passes this array with the annotations.
		/// </summary>
		public static Color[] annotationColors = new Color[] { Color.Transparent, Color.LightPink, Color.Plum, Color.LightSkyBlue, Color.LightGreen, Color.Khaki };
		/// <summary>
		/// Keeps each chunk's annotation list sorted, so AddAnnotation can use BinarySearch to find
		/// an annotation for the same cell.
		/// </summary>
		private static ExcelDataStore.AnnotationComparer Comparer = new ExcelDataStore.AnnotationComparer();

		/// <summary>
		/// Every code listed here gets a message from the resource "smRslt" plus the code. A
		/// returned code missing from this list is neither counted nor annotated.
		/// </summary>
		private static string[] resultCodeList =
			{
				"AC01", "AC02", "AC03", "AC04", "AC05", "AC06", "AC07", "AC08", "AC09", "AC10", "AC11", "AC12", "AC13", "AC14", "AC20",
				"AE01", "AE02", "AE03", "AE04", "AE05", "AE06", "AE07", "AE08", "AE09", "AE10", "AE11", "AE12", "AE13", "AE14", "AE17",
				"AS01", "AS02", "AS03", "AS09", "AS10", "AS13", "AS14", "AS15", "AS16", "AS17", "AS20", "AS23",
				"CM01", "CM02", "CM03", "CM04", "CM05", "CM06", "CM07", "CM08", "CM09", "CM10", "CM11", "CM12",
				"CM13", "CM14", "CM15", "CM16", "CM17", "CM18", "CM19", "CM20", "CM21", "CM22", "CM23",
				"CS01", "CS02", "CS03", "CS04", "CS10", "CS11", "CS12", "CS13"
			};
		private Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>();

		/// <summary>
		/// Builds the field arrays and the result-code table before Reset, because Reset walks both
		/// field arrays.
		/// </summary>
		public SmartMoverData() : base()
		{
			InputFields = CreateInputFields();
			OutputFields = CreateOutputFields();
			for (int i=0; i<ProcessingStatistics.Length; i++)
				ProcessingStatistics[i] = new long[Enum.GetValues(typeof(eStatResults)).Length];
			foreach (string code in resultCodeList)
				resultCodes.Add(code, new ResultCodeMessages(GetResourceString(typeof(EW), "smRslt" + code)));
			Reset();
		}

		private InputField[] CreateInputFields()
		{
			// Builds one InputField per eInputFields value, each created with its own index.
			InputField[] result = new InputField[Enum.GetValues(typeof(eInputFields)).Length];
			for (int i=0; i<result.Length; i++)
				result[i] = new InputField(i);
			return result;
		}

		private OutputField[] CreateOutputFields()
		{
			// Each slot is assigned by its enum value, so every value needs its own line here, or
			// its slot stays null.
			OutputField[] result = new OutputField[Enum.GetValues(typeof(eOutputFields)).Length];

			result[(int)eOutputFields.OutFullName]				= new OutputField("md_FullName",			30, false);
			result[(int)eOutputFields.OutPrefix]				= new OutputField("md_Prefix",				 8, false);
			result[(int)eOutputFields.OutFirstName]				= new OutputField("md_FirstName",			15, false);
			result[(int)eOutputFields.OutMiddleName]			= new OutputField("md_MiddleName",			15, false);
			result[(int)eOutputFields.OutLastName]				= new OutputField("md_LastName",			20, false);
			result[(int)eOutputFields.OutSuffix]				= new OutputField("md_Suffix",				 8, false);
			result[(int)eOutputFields.OutCompany]				= new OutputField("md_Company",				30, false);
			result[(int)eOutputFields.OutAddress1]				= new OutputField("md_Address1",			30, true);
			result[(int)eOutputFields.OutAddress2]				= new OutputField("md_Address2",			30, true);
			result[(int)eOutputFields.OutCity]					= new OutputField("md_City",				20, true);
			result[(int)eOutputFields.OutState]					= new OutputField("md_State",				10, true);
			result[(int)eOutputFields.OutZipCode]				= new OutputField("md_ZipCode",				12, true);
			result[(int)eOutputFields.OutCountry]				= new OutputField("md_Country",				20, true);
			result[(int)eOutputFields.OutAddressKey]			= new OutputField("md_AddressKey",			12, false);
			result[(int)eOutputFields.OutMoveDate]				= new OutputField("md_MoveDate",			10, true);
			result[(int)eOutputFields.OutMoveStatus]			= new OutputField("md_MoveStatus",			20, true);
			result[(int)eOutputFields.OutMoveType]				= new OutputField("md_MoveType",			15, true);
			result[(int)eOutputFields.OutExtraAddress]			= new OutputField("md_ExtraAddress",		20, false);
			result[(int)eOutputFields.OutSuite]					= new OutputField("md_Suite",				10, false);
			result[(int)eOutputFields.OutPrivateMailbox]		= new OutputField("md_PrivateMailbox",		10, false);
			result[(int)eOutputFields.OutUrbanization]			= new OutputField("md_Urbanization",		20, false);
			result[(int)eOutputFields.OutCityAbbreviation]		= new OutputField("md_CityAbbreviation",	13, false);
			result[(int)eOutputFields.OutCountryCode]			= new OutputField("md_CountryCode",			 4, false);
			result[(int)eOutputFields.OutCarrierRoute]			= new OutputField("md_CarrierRoute",		 6, false);
			result[(int)eOutputFields.OutDeliveryPoint]			= new OutputField("md_DeliveryPoint",		 4, false);
			result[(int)eOutputFields.OutHouseNumber]			= new OutputField("md_HouseNumber",			10, false);
			result[(int)eOutputFields.OutStreetPreDirectional]	= new OutputField("md_PreDirectional",		 4, false);
			result[(int)eOutputFields.OutStreetName]			= new OutputField("md_StreetName",			20, false);
			result[(int)eOutputFields.OutStreetSuffix]			= new OutputField("md_StreetSuffix",		 6, false);
			result[(int)eOutputFields.OutStreetPostDirectional]	= new OutputField("md_PostDirectional",		 4, false);
			result[(int)eOutputFields.OutSuiteName]				= new OutputField("md_SuiteName",			 6, false);
			result[(int)eOutputFields.OutSuiteNumber]			= new OutputField("md_SuiteNumber",			 6, false);
			result[(int)eOutputFields.OutPrivateMailboxName]	= new OutputField("md_PrivateMailboxName",	 6, false);
			result[(int)eOutputFields.OutPrivateMailboxNumber]	= new OutputField("md_PrivateMailboxNumber", 6, false);
			result[(int)eOutputFields.OutRouteService]			= new OutputField("md_RouteService",		 6, false);
			result[(int)eOutputFields.OutDeliveryInstallation]	= new OutputField("md_DeliveryInstallation", 20, false);
			result[(int)eOutputFields.OutLockBox]				= new OutputField("md_LockBox",				 6, false);
			result[(int)eOutputFields.OutResults]				= new OutputField("md_Results",				20, true);

			return result;
		}

		#region Settings

		public void Reset()
		{
			// Resets each field to its own defaults first. The saved output selection below then
			// replaces the default Output flags only when one was saved.
			foreach (InputField field in InputFields)
				field.Reset();
			foreach (OutputField field in OutputFields)
				field.Reset();

			// restore the last used settings
			ProcessingMode = ListWareSettings.SmartMover.LastProcessingMode;
			ProcessingType = ListWareSettings.SmartMover.LastProcessingType;
			MailingFrequency = ListWareSettings.SmartMover.LastMailingFrequency;
			MonthsRequested = ListWareSettings.SmartMover.LastMonthsRequested;
			ReportingOptions = ListWareSettings.SmartMover.LastReportingOptions;

			// An empty saved list keeps the per-field defaults. Otherwise only the listed fields
			// are output, for example [OutAddress1, OutCity] leaves exactly two output columns,
			// plus OutResults if CreateOutputColumns turns it on.
			if (ListWareSettings.SmartMover.LastOutputFields.Length != 0)
			{
				foreach (OutputField field in OutputFields)
					field.Output = false;
				for (int i=0; i<ListWareSettings.SmartMover.LastOutputFields.Length; i++)
					OutputFields[(int)ListWareSettings.SmartMover.LastOutputFields[i]].Output = true;
			}
		}

		public void ResetProcessingStatistics()
		{
			// Clears the counts of every service. It does not touch the result-code counts, the
			// state tallies or the credit counts, which ProcessData resets at the start of a run.
			totalRecords = 0;
			processedRecords = 0;
			foreach (long[] operation in ProcessingStatistics)
				for (int i=0; i<operation.Length; i++)
					operation[i] = 0;
		}

		public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range)
		{
			return ExcelDataStore.ProcessingRows(HeadingMode, range);
		}

		public void GuessFieldNames(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, ExcelDataStore.eFieldHeaderModes headerMode)
		{
			// Matches headings against the settings' regexes and the recently used names, which
			// UpdateRecentFieldNames keeps current.
			GuessFieldNames(workSheet, range, headerMode, InputFields, ListWareSettings.SmartMover.FieldGuessRegexes, ListWareSettings.SmartMover.RecentFieldNames);
		}

		public bool AdjustFieldPositions(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, ExcelDataStore.eFieldHeaderModes headerMode)
		{
			return AdjustFieldPositions(InputFields, app, workSheet, range, headerMode);
		}

		public bool AdjustForInsertedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range insertRange)
		{
			// A null range means nothing was inserted, so the mapping stays valid and the result
			// is true.
			return insertRange == null || AdjustForInsertedColumn(InputFields, insertRange.Column, insertRange.Columns.Count, range, HeadingMode);
		}

		public bool AdjustForDeletedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range deleteRange)
		{
			return deleteRange == null || AdjustForDeletedColumn(InputFields, deleteRange.Column, deleteRange.Columns.Count, range, HeadingMode);
		}

		public bool RefreshChangedHeadings(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range)
		{
			return RefreshChangedHeadings(InputFields, workSheet, range, HeadingMode);
		}

		public void UpdateRecentFieldNames()
		{
			foreach (InputField field in InputFields)
			{
				// Only fields with a guess type and a non-blank column name are remembered.
				if (field.GuessFieldType >= 0 && field.FieldName.Trim() != "")
					ListWareSettings.UpdateRecentFieldName((ListWareSettings.SmartMover.eFieldGuessType)field.GuessFieldType, field.FieldName.Trim());
			}
			ListWareSettings.Save();
		}

		public void UpdateLastOutputFields()
		{
			List<eOutputFields> fields = new List<eOutputFields>();
			// Stops below OutResults, whose flag CreateOutputColumns derives from the
			// MultipleResultFields setting instead.
			for (int i=0; i<(int)eOutputFields.OutResults; i++)
			{
				if (OutputFields[i].Output)
					fields.Add((eOutputFields)i);
			}
			ListWareSettings.SmartMover.LastOutputFields = fields.ToArray();
			ListWareSettings.Save();
		}

		public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode)
		{
			ListWareSettings.SmartMover.LastProcessingMode = mode;
			ListWareSettings.Save();
		}

		public void UpdateLastProcessingSettings(eProcessingTypes processingType, int mailingFrequency, int monthsRequested)
		{
			ListWareSettings.SmartMover.LastProcessingType = processingType;
			ListWareSettings.SmartMover.LastMailingFrequency = mailingFrequency;
			ListWareSettings.SmartMover.LastMonthsRequested = monthsRequested;
			ListWareSettings.Save();
		}

		public void UpdateLastReportingOptions(eReportingOptions reportingOptions)
		{
			ListWareSettings.SmartMover.LastReportingOptions = reportingOptions;
			ListWareSettings.Save();
		}
		#endregion

		public bool LoadFromReport(Microsoft.Office.Interop.Excel.Workbook workBook, Microsoft.Office.Interop.Excel.Worksheet workSheet)
		{
			// The report must be the sheet right after the given sheet, so the last sheet in the
			// workbook can't have one.
			if (workSheet.Index == workBook.Worksheets.Count)		// cannot have a range at the rightmost end
				return false;

			Microsoft.Office.Interop.Excel.Worksheet sheet = null;
			try
			{
				// Worksheets is indexed from one, the same as Worksheet.Index, so Index + 1 is the
				// next sheet.
				sheet = workBook.Worksheets[workSheet.Index + 1];

				// see if the sheet has the right name
				string sheetName = sheet.Name;
				int tempCount;
				// The name must be the report name followed only by an integer, as in the name
				// plus "2". A bare report name fails the length check, and a non-numeric suffix
				// fails TryParse.
				if (sheetName.Length <= EW.smRptSheetName.Length ||
					String.Compare(sheetName.Substring(0, EW.smRptSheetName.Length), EW.smRptSheetName, true) != 0 ||
					!Int32.TryParse(sheetName.Substring(EW.smRptSheetName.Length), out tempCount))
					return false;

				// check the report title and processing settings heading
				if (String.Compare(GetCellValue(sheet, 1, 1), EW.smRptTitle, true) != 0 ||
					String.Compare(GetCellValue(sheet, 3, 1), EW.smRptProcessingSettings, true) != 0)
					return false;

				// All values are read into temporaries and copied over only at the end, so a
				// mismatch or an exception leaves the current settings unchanged.
				InputField[] tempInputFields = CreateInputFields();
				OutputField[] tempOutputFields = CreateOutputFields();
				foreach (OutputField field in tempOutputFields)
					field.Output = false;

				// ScanForHeading searches downward from rowCount and returns the heading's row in
				// rowCount.
				int rowCount = 1;
				if (!ExcelReporting.ScanForHeading(sheet, rowCount, EW.smRptSettingsOperations, out rowCount))
					return false;

				// the operations, in the order CreateProcessingSettingsSection writes them
				rowCount++;
				// The rows below the Operations heading are positional: NCOA, CCOA, type,
				// frequency, months and list name. Each read advances rowCount by one.
				TokenServer.eProcessingModes mode = TokenServer.eProcessingModes.SmartMoverCheck;
				if (String.Compare(GetCellValue(sheet, rowCount++, 2), EW.smRptSettingsYes, true) == 0)
					mode |= TokenServer.eProcessingModes.SmartMoverNCOA;
				if (String.Compare(GetCellValue(sheet, rowCount++, 2), EW.smRptSettingsYes, true) == 0)
					mode |= TokenServer.eProcessingModes.SmartMoverCCOA;
				eProcessingTypes processingType = eProcessingTypes.Standard;
				ParseEnumeratorFromResource(GetCellValue(sheet, rowCount++, 2), typeof(EW), "smProcessingType", ref processingType);
				int mailingFrequency, monthsRequested;
				// A frequency or month count that is not a number keeps the current value.
				if (!Int32.TryParse(GetCellValue(sheet, rowCount++, 2), out mailingFrequency))
					mailingFrequency = MailingFrequency;
				if (!Int32.TryParse(GetCellValue(sheet, rowCount++, 2), out monthsRequested))
					monthsRequested = MonthsRequested;
				string listName = GetCellValue(sheet, rowCount++, 2);

				// read the input columns if they exist
				bool resetInputFields = ExcelReporting.ScanForHeading(sheet, rowCount, EW.smRptSettingsInputColumns, out rowCount);
				// Rows are read until column A is blank. Labels are matched against the same
				// resource names that CreateInputFieldsSection writes, once their trailing colon
				// is stripped, and unknown labels are skipped.
				if (resetInputFields)
				{
					string[] names = GetResourceStrings(typeof(EW), typeof(eInputFields), "smRptSettings");
					for (rowCount++; GetCellValue(sheet, rowCount, 1).Trim() != ""; rowCount++)
					{
						eInputFields field = eInputFields.InFullName;
						if (ParseEnumeratorFromArray(StripTrailingColon(GetCellValue(sheet, rowCount, 1)), names, ref field))
							tempInputFields[(int)field].FieldName = GetCellValue(sheet, rowCount, 2).Trim();
					}
				}

				// read the output columns if they exist
				bool resetOutputFields = ExcelReporting.ScanForHeading(sheet, rowCount, EW.smRptSettingsOutputColumns, out rowCount);
				// The output section lists only chosen fields, so a listed label turns its field
				// on, and every other field stays off from the reset above.
				if (resetOutputFields)
				{
					string[] names = GetResourceStrings(typeof(EW), typeof(eOutputFields), "smRptSettings");
					for (rowCount++; GetCellValue(sheet, rowCount, 1).Trim() != ""; rowCount++)
					{
						eOutputFields field = eOutputFields.OutFullName;
						if (ParseEnumeratorFromArray(StripTrailingColon(GetCellValue(sheet, rowCount, 1)), names, ref field))
							tempOutputFields[(int)field].Output = true;
					}
				}

				// The field arrays are replaced only if their section was found, so a report
				// without those sections keeps the current column mapping.
				ProcessingMode = mode;
				ProcessingType = processingType;
				MailingFrequency = mailingFrequency;
				MonthsRequested = monthsRequested;
				ListName = listName;
				if (resetInputFields)
					InputFields = tempInputFields;
				if (resetOutputFields)
					OutputFields = tempOutputFields;
				return true;
			}
			catch (Exception e)
			{
				AddinModule.excelLogger.WriteToLog(e);
			}
			finally
			{
				if (sheet != null)
					QuadeVik.ExcelDataStore.ReleaseComObject(sheet);
			}
			return false;
		}

		/// <summary>
		/// Tells which service a record belongs to: Canadian records (by country, else by province or postal code) go to CCOA,
		/// all others to NCOA.
		/// </summary>
		public static eWorkers DetermineCountry(string state, string zipCode, string country)
		{
			// The country decides alone when given, after dots are removed and the text is
			// upper-cased, so "Can." and "canada" both route to Canada and "USA" routes to the US.
			// A blank country falls back to a province abbreviation such as "on", or a postal code
			// shaped like "A1B 2C3" or "A1B2C3". Any other record goes to the US service. A null
			// argument throws.
			string ctry = country.Trim().ToUpper().Replace(".", "");
			if (ctry != "")
				return (ctry == "CA" || ctry == "CAN" || ctry == "CANADA") ? eWorkers.CanadaWorker : eWorkers.USWorker;
			if (Array.IndexOf(canadianProvinces, state.Trim().ToUpper()) >= 0 || canadianPostalCodeRegEx.IsMatch(zipCode.Trim()))
				return eWorkers.CanadaWorker;
			return eWorkers.USWorker;
		}

		#region Job entry point

		public bool Process(DoWorkEventArgs e)
		{
			// The fields copied here are what every later step reads, including the chunk threads
			// and CreateReportSheet, so Process must run before a report is made.
			ProcessParameters parameters = (ProcessParameters)e.Argument;

			// stash the parameters in the private variables
			excelApp = parameters.excelApp;
			inputBook = parameters.book;
			inputSheet = parameters.sheet;
			inputRange = parameters.range;
			clientForm = parameters.form;
			worker = parameters.worker;
			events = e;
			// The workbook name and sheet index are kept because WriteRange sends them to the
			// listener thread instead of the COM objects.
			bookName = inputSheet.Parent.Name;
			sheetIndex = inputSheet.Index;

			webServiceException = null;

			// go process the data
			if (ProcessData(parameters.token, parameters.queryResponse))
			{
				// restore re-enable screen updating and autosize the processed range
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);
				// The output columns start right after the input range and are as wide as the
				// count of chosen output fields.
				ExcelDataStore.AutoSizeColumns(inputSheet, inputRange.Column + ExcelDataStore.ColumnCount(inputRange), DetermineOutputRangeSize());
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);

				// go consume credits
				TokenServer tokenRequest = new TokenServer();
				// Credits are consumed only for a run that ProcessData reports as finished, using
				// the per-package counts gathered during processing.
				if (tokenRequest.ConsumeCredits(ListWareSettings.License, this.creditStatistics, out ConsumeCredits.ConsumeCreditsExResponse response, out bool failNotEnough))
				{
					creditsConsumed = (decimal)response.ConsumedCredits;
					creditsRemaining = (decimal)response.CreditBalance;
				}
				else
				{
					// The value -1 marks the consumption as failed;
					// CreateProcessingSettingsSection then omits the credit block.
					creditsConsumed = creditsRemaining = -1;
				}
			}
			// Always true; a failure reaches the caller as the exception that ProcessData
			// rethrows, and a cancel shows in the event arguments.
			return true;
		}

		public long ProcessedRecords()
		{
			return processedRecords;
		}

		public long TotalRecords()
		{
			return totalRecords;
		}

		public decimal CreditsConsumed()
		{
			return creditsConsumed;
		}

		public decimal CreditsRemaining()
		{
			return creditsRemaining;
		}

		public TokenServer.ProcessingCount[] ProcessingCounts()
		{
			return creditStatistics;
		}
		#endregion

		#region Initialize output columns

		public override bool CreateOutputColumns(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet inputSheet,
																	Microsoft.Office.Interop.Excel.Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange, System.Windows.Forms.Form form)
		{
			// Output columns are inserted after the last input column, and offset counts the
			// columns already added, so each new column lands to the right of the previous one.
			bool success = true;
			int offset = 0;

			// restore disable screen updating while we process
			SetExcelScreenUpdates(app, inputSheet, form, false);

			// determine whether the single and many response output fields are set
			OutputFields[(int)eOutputFields.OutResults].Output = (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single ||
																 ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many);

			// The last column of the input range; Column plus the column count minus one.
			int insertColumn = inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1;
			HeaderCellStyle cellStyle = DetermineHeaderCellStyle(app, inputSheet, inputRange, this.HeadingMode);
			// Every field is attempted even after one fails, and the result is false if any field
			// failed.
			foreach (OutputField field in OutputFields)
				success &= CreateOutputColumn(field, insertColumn, ref offset, this.HeadingMode, inputSheet, null, inputRange, cellStyle, ListWareSettings.FormatAddedCells);

			SetExcelScreenUpdates(app, inputSheet, form, true);
			return success;
		}
		#endregion

		#region Processing section

		private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
		{
			// rows counts the heading row too, and processedRows starts at one when the heading is
			// skipped, so the chunk loop covers only data rows.
			int row = inputRange.Row;
			long rows = ExcelDataStore.RowCount(inputRange);
			long processedRows = 0;

			// reset all processing counts and stats; one job per service and run
			creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
			// Per-run state is cleared here, so a second Process on the same instance starts
			// fresh. ProcessingStatistics is not cleared here and is left to
			// ResetProcessingStatistics.
			foreach (ResultCodeMessages code in resultCodes.Values)
				code.Count = 0;
			foreach (SortedDictionary<string, long> states in stateStats)
				states.Clear();
			for (int i=0; i<jobIds.Length; i++)
				jobIds[i] = "";
			NCOAReportLink = CASSReportLink = "";

			processedRecords = 0;
			// Example: a 1,001-row range with a heading row gives 1,000 records; with a request
			// size of 100, the loop below starts ten chunks, at sheet rows Row+1, Row+101 and so
			// on.
			totalRecords = ExcelDataStore.RowCount(inputRange);
			creditsConsumed = 0;
			creditsRemaining = 0;

			if (HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow)
			{
				row++;
				processedRows++;
				totalRecords--;
			}

			// Go process all rows in the target range, sending off job request in chunks
			waitHandles.Clear();
			threads.Clear();
			// ProcessRange may block until a thread slot frees up, so this loop also enforces the
			// concurrency limit.
			while (CheckProgress() && processedRows < rows)
			{
				int rowCount = (int)Math.Min(ListWareSettings.SmartMoverRequestSize, rows-processedRows);
				ProcessRange(token, row, rowCount);

				row += rowCount;
				processedRows += rowCount;
			}

			// wait for all the local thread to finish their jobs
			bool exit = false;
			// WaitAll returns true once every handle is set; the one-second timeout lets the loop
			// notice a cancel or a thread error in between.
			while (CheckProgress() && waitHandles.Count > 0 && exit == false)
				exit = WaitHandle.WaitAll(waitHandles.ToArray(), THREAD_POLL_INTERVAL);

			// if the user cancelled, then kill all the threads asap
			if (events.Cancel)
			{
				// Only a cancel stops the threads that are still running; after an error the other
				// threads are left to finish.
				foreach (Thread thread in threads)
					thread.Abort();
			}

			// done, restore re-enable screen updating
			SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);

			// rethrow exception, if any
			if (webServiceException != null)
				throw webServiceException;

			// check to see if process was cancelled but most records were processed
			if (events.Cancel && processedRecords > CHEATER_THRESHOLD_RECORDS && processedRecords > (CHEATER_THRESHOLD_PERCENT * totalRecords))
				events.Cancel = false;

			// A cancel cleared by the threshold above counts as success.
			return (events.Cancel == false);
		}

		private bool CheckProgress()
		{
			// The worker's cancel request is copied into events.Cancel, where the chunk threads
			// and the retry loop check it too.
			if (worker.CancellationPending == true)
				events.Cancel = true;
			return (events.Cancel == false && webServiceException == null);
		}

		private bool ReportProgress(string message = null)
		{
			if (CheckProgress())
			{
				// The percentage comes from the shared record counter; Math.Max avoids division by
				// zero. Example: 250 of 1,000 records reports 25.
				worker.ReportProgress((int)(processedRecords*100/Math.Max(totalRecords, 1)), message);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs on main thread. Launches separate threads that process a chunk of rows in
		/// the selected Excel range. Ensures that the maximum number of threads is not exceeded.
		/// </summary>
		private bool ProcessRange(string token, int row, int transmissionSize)
		{
			// while there are too many threads available, wait for processing to finish
			int waitResult = WaitHandle.WaitTimeout;
			// waitResult is the slot index for the new thread. Below the limit it is the next
			// append position. At the limit, WaitAny blocks up to a second at a time until some
			// thread's handle fires and returns that index. A cancel leaves it at WaitTimeout and
			// starts no thread.
			while (CheckProgress() && waitResult == WaitHandle.WaitTimeout)
			{
				if (waitHandles.Count < ListWareSettings.SmartMoverSimultaneousRequests)
					waitResult = waitHandles.Count;
				else
					waitResult = WaitHandle.WaitAny(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
			}

			// spawn off a thread to process those rows
			if (CheckProgress())
			{
				// A manual-reset event stays set after its thread ends, so ProcessData's WaitAll
				// sees chunks that finished earlier.
				EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
				// The handle is set even when the chunk fails, so waits never hang on a failed
				// thread; an exception thrown inside the chunk would skip the Set.
				Thread processRangeThread = new Thread(() => { this.ProcessRangeThread(token, row, transmissionSize); waitHandle.Set(); } );
				// The count is checked again because the wait loop chose between appending and
				// replacing by the same test.
				if (waitHandles.Count < ListWareSettings.SmartMoverSimultaneousRequests)
				{
					waitHandles.Add(waitHandle);
					threads.Add(processRangeThread);
				}
				else
				{
					waitHandles[waitResult] = waitHandle;
					threads[waitResult] = processRangeThread;
				}
				processRangeThread.Start();
			}
			return true;
		}

		/// <summary>
		/// Runs on process thread. Reads a block of rows, sends each record to the service of its country and writes the results back.
		/// </summary>
		private bool ProcessRangeThread(string token, int row, int transmissionSize)
		{
			object[,] data;
			// SendRange runs only if the read succeeded and no cancel or error came in between.
			return ReadRange(row, transmissionSize, out data) && SendRange(token, data, row);
		}

		private bool ReadRange(int row, int transmissionSize, out object[,] data)
		{
			data = null;

			// copy the columns out of Excel
			lock (AddinModule.criticalThreadSection)
			{
				// The address covers the chunk's rows across every column of the input range; both
				// column arguments use the same offset from Range.Column.
				string topLeft = ExcelDataStore.CellString(row, inputRange.Column-1), bottomRight = ExcelDataStore.CellString(row + transmissionSize - 1, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 2);

				// The Excel lock is held across the progress checks too, so one thread at a time
				// reads from or writes to the sheet.
				if (ReportProgress(EW.lwProgReadRange))
				{
					Range rangeData = inputSheet.get_Range(String.Format("{0}:{1}", topLeft, bottomRight));
					data = GetRangeValue(rangeData);
					QuadeVik.ExcelDataStore.ReleaseComObject(rangeData);
					return ReportProgress();
				}
				return false;
			}
		}

		private bool SendRange(string token, object[,] input, int row)
		{
			if (!ReportProgress(EW.lwProgWaitRange))
				return false;

			// One output row per input row, with one column per chosen output field. Rows of a
			// service that is not selected stay null in the array that is written back.
			object[,] output = new object[input.GetLength(0), DetermineOutputRangeSize()];
			List<ExcelDataStore.CellAnnotation> annotations = new List<ExcelDataStore.CellAnnotation>();

			// each record goes to the worker of its country, if that service was chosen
			eWorkers[] rowCountries = new eWorkers[input.GetLength(0)];
			// Each row's service is decided once, from the mapped state, postal code and country
			// columns.
			for (int i=0; i<rowCountries.Length; i++)
				rowCountries[i] = DetermineCountry(GetInputData(input, i, InputFields[(int)eInputFields.InState]), GetInputData(input, i, InputFields[(int)eInputFields.InZipCode]), GetInputData(input, i, InputFields[(int)eInputFields.InCountry]));

			foreach (eWorkers country in Enum.GetValues(typeof(eWorkers)))
			{
				// A service that is not in ProcessingMode is skipped, so its records are neither
				// sent nor counted for it.
				if ((ProcessingMode & workerModes[(int)country]) == 0)
					continue;

				List<int> records = new List<int>();
				for (int i=0; i<rowCountries.Length; i++)
				{
					if (rowCountries[i] == country)
						records.Add(i);
				}
				if (records.Count == 0)
					continue;

				// records holds the chunk-relative indexes of this service's rows and is passed
				// through, so the output lands back on the same rows. Example: countries [US, CA,
				// US] give US records [0, 2] and CA records [1].
				weldeTra.Response response = ProcessRequestArray(country, CreateRequestArray(country, token, input, records), row);
				if (response == null)
					return false;

				// A fault while mapping the reply is stored, so every other thread stops too.
				try
				{
					CreateOutputArray(country, response, records, output, annotations);
				}
				catch (Exception e)
				{
					webServiceException = e;
					return false;
				}
			}

			try
			{
				// The output is written even when a service wrote nothing into it; a write failure
				// is stored as the run's error.
				lock (AddinModule.criticalThreadSection)
				{
					WriteRange(output, annotations, row, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1);
				}
			}
			catch (Exception e)
			{
				AddinModule.excelLogger.WriteToLog(e);
				webServiceException = e;
			}

			// Counts every row of the chunk, including those of skipped services. Interlocked is
			// needed because chunk threads add at the same time.
			Interlocked.Add(ref processedRecords, output.GetLength(0));
			return ReportProgress();
		}

		private System.Web.Services.Protocols.SoapHttpClientProtocol CreateSmartMoverService(eWorkers country)
		{
			System.Web.Services.Protocols.SoapHttpClientProtocol service;
			// Each service has its own generated client type and its own endpoint setting; the
			// base type lets the proxy and timeout setup below serve both.
			if (country == eWorkers.CanadaWorker)
				service = new mivoVioCCOA.SmartMoverSOAP() { Url = ListWareSettings.SmartMoverCCOAURL };
			else
				service = new weldeTra.SmartMoverSOAP() { Url = ListWareSettings.SmartMoverNCOAURL };

			if (ListWareSettings.Proxy)
			{
				// The second argument bypasses the proxy for local addresses. Credentials are set
				// only when a user or a password is configured.
				service.Proxy = new System.Net.WebProxy(ListWareSettings.ProxyURL, true);
				if (ListWareSettings.ProxyUser != "" || ListWareSettings.ProxyPassword != "")
					service.Proxy.Credentials = new System.Net.NetworkCredential(ListWareSettings.ProxyUser, ListWareSettings.ProxyPassword);
			}
			// Decompression and the timeout come from the shared settings, which are read each
			// time a client is made.
			service.EnableDecompression = ListWareSettings.Compression;
			service.Timeout = ListWareSettings.Timeout;
			return service;
		}

		private dynamic CreateRequestArray(eWorkers country, string token, object[,] input, List<int> records)
		{
			bool canada = (country == eWorkers.CanadaWorker);
			// Both proxies are driven through dynamic, so the property names set below must exist
			// on both generated request types.
			dynamic request = canada ? (object)new mivoVioCCOA.Request() : new weldeTra.Request();

			// The lock lets only one of the concurrent chunk threads create a service's job ID, so
			// all chunks of a run share one job. The "N" format gives 32 hex digits with no
			// hyphens.
			lock (jobIds)
			{
				if (jobIds[(int)country] == "")
					jobIds[(int)country] = Guid.NewGuid().ToString("N");
			}
			request.CustomerID = token;
			request.JobID = jobIds[(int)country];
			request.TransmissionReference = TransmissionReference.GetString();
			request.OptSmartMoverListName = ListName;
			// Example with the default settings:
			// "ProcessingType:Standard,MailingFrequency:1,MonthsRequested:48".
			request.Options = String.Format("ProcessingType:{0},MailingFrequency:{1},MonthsRequested:{2}", ProcessingType, MailingFrequency, MonthsRequested);

			// The array is created with the element type of the matching proxy, so assigning it to
			// Records through dynamic binds to that proxy's typed array property.
			Array requestRecords = Array.CreateInstance(canada ? typeof(mivoVioCCOA.RequestRecord) : typeof(weldeTra.RequestRecord), records.Count);
			for (int i=0; i<records.Count; i++)
			{
				int row = records[i];
				dynamic record = Activator.CreateInstance(requestRecords.GetType().GetElementType());
				// The record ID is the row's one-based index within the chunk, not its sheet row.
				record.RecordID = (row + 1).ToString();
				record.NameFull = GetInputData(input, row, InputFields[(int)eInputFields.InFullName]);
				record.NamePrefix = GetInputData(input, row, InputFields[(int)eInputFields.InPrefix]);
				record.NameFirst = GetInputData(input, row, InputFields[(int)eInputFields.InFirstName]);
				record.NameMiddle = GetInputData(input, row, InputFields[(int)eInputFields.InMiddleName]);
				record.NameLast = GetInputData(input, row, InputFields[(int)eInputFields.InLastName]);
				record.NameSuffix = GetInputData(input, row, InputFields[(int)eInputFields.InSuffix]);
				record.Company = GetInputData(input, row, InputFields[(int)eInputFields.InCompany]);
				record.AddressLine1 = GetInputData(input, row, InputFields[(int)eInputFields.InAddress1]);
				record.AddressLine2 = GetInputData(input, row, InputFields[(int)eInputFields.InAddress2]);
				record.City = GetInputData(input, row, InputFields[(int)eInputFields.InCity]);
				record.State = GetInputData(input, row, InputFields[(int)eInputFields.InState]);
				string postalCode = GetInputData(input, row, InputFields[(int)eInputFields.InZipCode]);
				// Only US records are padded. A Canadian code never matches four digits, and a
				// five-digit code is left as it is.
				record.PostalCode = (!canada && shortZipRegEx.IsMatch(postalCode)) ? postalCode.PadLeft(5, '0') : postalCode;
				record.Country = GetInputData(input, row, InputFields[(int)eInputFields.InCountry]);
				requestRecords.SetValue(record, i);

				// a record with no input at all
				bool empty = true;
				// A record with every mapped field blank is still sent, but it is counted as
				// InputEmpty for its service; Interlocked is used because chunk threads update the
				// same array.
				for (int field=0; field<InputFields.Length; field++)
					empty &= GetInputData(input, row, InputFields[field]).Trim() == "";
				if (empty)
					Interlocked.Increment(ref ProcessingStatistics[(int)country][(int)eStatResults.InputEmpty]);
			}
			request.Records = (dynamic)requestRecords;
			return request;
		}

		// Calls the service of the country with retries; returns its response, or null after an error (kept in webServiceException).
		private weldeTra.Response ProcessRequestArray(eWorkers country, dynamic request, int topRow)
		{
			// requestException keeps the last non-throttle error, so the final message reports it
			// once the retries run out.
			weldeTra.Response response = null;
			Exception requestException = null;

			if (!CheckProgress())
				return null;

			// A fresh client per request; dynamic dispatch calls doSmartMover on whichever proxy
			// was made.
			dynamic service = CreateSmartMoverService(country);
			int retryCount;
			// The loop also stops as soon as another thread stores an error or the user cancels.
			for (retryCount = 0; events.Cancel == false && webServiceException == null && retryCount < ListWareSettings.Retries; retryCount++)
			{
				try
				{
					// Success breaks out of the loop. An SE01 reply loops again and uses up a
					// retry without recording an exception.
					response = service.doSmartMover(request);

					// an SE01 transmission result is unexpected, log it and retry the request
					if (response != null && response.TransmissionResults == "SE01")
					{
						AddinModule.excelLogger.WriteToLog(String.Format("SmartMoverData.ProcessRequestArray assertion: Unexpected response.TransmissionResults(\"{0}\")\r\n{1}", response.TransmissionResults, Environment.StackTrace));
						continue;
					}
				}
				catch (System.Net.WebException e)
				{
					// An HTTP 429 reply is the service throttling the client.
					if (e.Response is System.Net.HttpWebResponse && ((System.Net.HttpWebResponse)e.Response).StatusCode == (System.Net.HttpStatusCode)429)
					{
						// a throttle error does not count as a retry, but it waits
						retryCount--;
						// Waits out the rest of a one-second window since the last throttle.
						// Example: the last throttle was 400 ms ago, so it sleeps 600 ms; 1,500 ms
						// ago gives -500, so it sleeps 300. The shared timestamp then moves to
						// now.
						int delayDelta = THREAD_POLL_INTERVAL - (int)(DateTime.Now - Utility.throttleLastGood).TotalMilliseconds;
						Thread.Sleep((delayDelta > 0 && delayDelta <= THREAD_POLL_INTERVAL) ? delayDelta : 300);
						Utility.throttleLastGood = DateTime.Now;
					}
					else
					{
						AddinModule.excelLogger.WriteToLog(e);
						requestException = e;
					}
					continue;
				}
				catch (Exception e)
				{
					AddinModule.excelLogger.WriteToLog(e);
					requestException = e;
					continue;
				}

				// retry only if there was an exception thrown
				break;
			}

			if (events.Cancel || webServiceException != null)
				return null;

			// Used only to give the row range in error messages. Example: topRow 101 with 50
			// records reports rows 101 to 150.
			int records = request.Records.Length;
			// Retries used up after an exception rethrow that exception. Retries used up by SE01
			// replies, or a Retries setting of zero, give the generic message. A reply whose
			// TransmissionResults is neither blank nor GW01 is a service error.
			if (retryCount >= ListWareSettings.Retries && requestException != null)
				webServiceException = requestException;
			else if (retryCount >= ListWareSettings.Retries)
				webServiceException = new Exception(String.Format("SmartMover exceeded retry count: Row range {0} to {1}", topRow, topRow + records - 1));
			else if ((response.TransmissionResults ?? "").Trim() != "" && response.TransmissionResults.Trim() != "GW01")
				webServiceException = new Exception(String.Format("SmartMover web service error ({0}): Row range {1} to {2}", WSErrorMessage(response.TransmissionResults), topRow, topRow + records - 1));

			// A null return tells SendRange to stop; the cause is already stored in
			// webServiceException.
			return (webServiceException == null) ? response : null;
		}

		private bool WriteRange(object[,] data, List<ExcelDataStore.CellAnnotation> annotations, int row, int column)
		{
			if (ReportProgress(EW.lwProgWriteRange))
			{
				// A cell being edited in Excel cancels the whole run instead of waiting for the
				// edit to end.
				if (EditWarningForm.CheckForCellEditing(excelApp, true))
				{
					events.Cancel = true;
					return false;
				}

				// sending results to listener thread, including arrays of colors for annotation
				AddinModule.PutRangeData rangeData = new AddinModule.PutRangeData(bookName, sheetIndex, row, column, data, annotations.ToArray(), annotationColors, clientForm, worker);
				// The data goes to the add-in module's window as a GCHandle pointer, so this
				// method does not touch the sheet itself; the receiver must free the handle.
				IntPtr pResults = GCHandle.ToIntPtr(GCHandle.Alloc(rangeData));
				ADXAddinModule.CurrentInstance.SendMessage(AddinModule.WM_PUTRANGE, IntPtr.Zero, pResults);
			}
			return ReportProgress();
		}

		#endregion

		#region Create return arrays

		// Fills the output rows of one country's records from its response, with annotations and statistics.
		private void CreateOutputArray(eWorkers country, weldeTra.Response response, List<int> records, object[,] result, List<ExcelDataStore.CellAnnotation> annotations)
		{
			// The arrays for this service are shared with other chunk threads, which is why
			// updates below are locked.
			long[] statistics = ProcessingStatistics[(int)country];
			for (int i=0; i<records.Count; i++)
			{
				// The response must return its records in request order, because the i-th response
				// record is written to the row of the i-th request record.
				weldeTra.ResponseRecord record = response.Records[i];
				int row = records[i];
				string results = record.Results ?? "";
				// A record with no results yields one empty code, which matches no prefix and no
				// listed code.
				string[] codes = results.Split(',');

				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutFullName], record.NameFull);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutPrefix], record.NamePrefix);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutFirstName], record.NameFirst);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutMiddleName], record.NameMiddle);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutLastName], record.NameLast);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutSuffix], record.NameSuffix);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCompany], record.CompanyName);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutAddress1], record.AddressLine1);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutAddress2], record.AddressLine2);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCity], record.City);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutState], record.State);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutZipCode], BuildPostalCode(GetNullableString(record.PostalCode), GetNullableString(record.Plus4)), true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCountry], record.CountryName);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutAddressKey], record.AddressKey, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutMoveDate], record.MoveEffectiveDate, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutMoveStatus], CodeText(codes, "smMoveStatus"));
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutMoveType], CodeText(codes, "smMoveType"));
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutExtraAddress], record.AddressExtras);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutSuite], record.Suite);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutPrivateMailbox], record.PrivateMailbox);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutUrbanization], record.Urbanization);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCityAbbreviation], record.CityAbbreviation);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCountryCode], record.CountryCode);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutCarrierRoute], record.CarrierRoute);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutDeliveryPoint], record.DeliveryPointCode, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutHouseNumber], record.AddressHouseNumber, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutStreetPreDirectional], record.AddressPreDirection);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutStreetName], record.AddressStreetName);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutStreetSuffix], record.AddressStreetSuffix);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutStreetPostDirectional], record.AddressPostDirection);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutSuiteName], record.AddressSuiteName);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutSuiteNumber], record.AddressSuiteNumber, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutPrivateMailboxName], record.AddressPrivateMailboxName);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutPrivateMailboxNumber], record.AddressPrivateMailboxRange, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutRouteService], record.AddressRouteService);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutDeliveryInstallation], record.AddressDeliveryInstallation);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutLockBox], record.AddressLockBox);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.OutResults], results);

				// Annotations and statistics are updated under one lock, because the result-code
				// counts, state tallies and credit counts are shared by every chunk thread.
				lock (ProcessingStatistics)
				{
					AddAnnotations(annotations, row, codes, result);
					AccumulateStatistics(country, statistics, codes, GetNullableString(record.State).Trim().ToUpper());
				}
			}

			// the US job's certification reports
			if (country == eWorkers.USWorker)
			{
				// Each US chunk overwrites these links, so the report shows those from the last US
				// reply processed.
				NCOAReportLink = GetNullableString(response.NCOAReportLink);
				CASSReportLink = GetNullableString(response.CASSReportLink);
			}
		}

		private void AccumulateStatistics(eWorkers country, long[] statistics, string[] codes, string state)
		{
			// Any AE code makes the record bad. Otherwise an AS or AC code makes it good. An AC
			// code without AE also counts as Corrected, the OutputEmpty row. Example: "AS01,CS10"
			// counts as good plus one individual move.
			bool bad = Array.Exists(codes, c => c.StartsWith("AE"));
			if (bad)
				statistics[(int)eStatResults.OutputBad]++;
			else if (Array.Exists(codes, c => c.StartsWith("AS") || c.StartsWith("AC")))
				statistics[(int)eStatResults.OutputGood]++;
			if (!bad && Array.Exists(codes, c => c.StartsWith("AC")))
				statistics[(int)eStatResults.OutputEmpty]++;

			// a move found is charged by the service of its country
			eStatResults[] moves = { eStatResults.IndividualMove, eStatResults.FamilyMove, eStatResults.BusinessMove };
			// CS10, CS11 and CS12 map by position to individual, family and business moves. Each
			// one found adds one credit to the move package of the record's service.
			for (int i=0; i<moves.Length; i++)
			{
				if (Array.IndexOf(codes, "CS1" + i) >= 0)
				{
					statistics[(int)moves[i]]++;
					creditStatistics[(int)workerPackages[(int)country]].count++;
				}
			}
			// Every returned record adds one credit to the check package, whether or not a move
			// was found.
			creditStatistics[(int)TokenServer.eCustomerInfoPackages.SmartMoverCheck].count++;

			foreach (string code in codes)
			{
				if (resultCodes.ContainsKey(code))
					resultCodes[code].Count++;
			}
			// Records with a blank returned state are left out of the coverage map.
			if (state != "")
				stateStats[(int)country][state] = (stateStats[(int)country].ContainsKey(state) ? stateStats[(int)country][state] : 0) + 1;
		}

		private void AddAnnotations(List<ExcelDataStore.CellAnnotation> annotations, int row, string[] codes, object[,] output)
		{
			foreach (string code in codes)
			{
				if (!resultCodes.ContainsKey(code))
					continue;

				// the cell a code is about, and its colour
				eOutputFields field = eOutputFields.OutAddress1;
				// Codes are matched to the cell they concern: AC01 and AC08 to the postal code,
				// AC02 to the state, AC03 to the city, CS0x codes to the move status. Every other
				// code goes to Address1.
				if (code == "AC01" || code == "AC08")
					field = eOutputFields.OutZipCode;
				else if (code == "AC02")
					field = eOutputFields.OutState;
				else if (code == "AC03")
					field = eOutputFields.OutCity;
				else if (code.StartsWith("CS0"))
					field = eOutputFields.OutMoveStatus;

				// AE codes are warnings, AC codes corrections, and CS10 to CS12 the move kinds;
				// any other code stays Shrink.
				eResultColors color = eResultColors.Shrink;
				if (code.StartsWith("AE"))
					color = eResultColors.Warning;
				else if (code.StartsWith("AC"))
					color = eResultColors.Corrected;
				else if (code == "CS10")
					color = eResultColors.IndividualMove;
				else if (code == "CS11")
					color = eResultColors.FamilyMove;
				else if (code == "CS12")
					color = eResultColors.BusinessMove;

				// A Shrink code is placed on its field only for CS0x codes. Example: AS01 gets
				// only the Results tooltip, AC02 colours the State cell, and CS01 adds a plain
				// note to the move status cell.
				if (color != eResultColors.Shrink || code.StartsWith("CS0"))
					AddAnnotation(annotations, row, OutputFields[(int)field], output, color, resultCodes[code].StandardMessage);

				// result code mouseovers
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.OutResults], output, eResultColors.Shrink, resultCodes[code].StandardMessage);
			}
		}

		private void AddAnnotation(List<ExcelDataStore.CellAnnotation> annotations, int row, OutputField outputField, object[,] data, eResultColors colorIndex, string message)
		{
			// Fields that are not output (negative Position) and empty cells get no annotation.
			// The column stored is Position plus one.
			if (outputField.Position >= 0 && data[row, outputField.Position] != null && data[row, outputField.Position].ToString().Trim() != "")
			{
				ExcelDataStore.CellAnnotation newCell = new ExcelDataStore.CellAnnotation(row, outputField.Position + 1, (int)colorIndex, message);
				// A second code for the same cell is merged into its annotation; otherwise the
				// complement of the BinarySearch result is the insertion point that keeps the list
				// sorted.
				int index = annotations.BinarySearch(newCell, Comparer);
				if (index >= 0)
					annotations[index].MergeAnnotation(newCell);
				else
					annotations.Insert(~index, newCell);
			}
		}

		// The text of the first code that has one under the given resource prefix.
		private static string CodeText(string[] codes, string prefix)
		{
			foreach (string code in codes)
			{
				// Looks up the resource prefix plus each trimmed code in turn. Blank codes and
				// codes without a text are skipped, and no match returns an empty string.
				string text = code.Trim() == "" ? null : GetResourceString(typeof(EW), prefix + code.Trim());
				if (!String.IsNullOrEmpty(text))
					return text;
			}
			return "";
		}

		private static string BuildPostalCode(string zip, string plus4)
		{
			// A hyphen is added only when both parts are present: "12345" with "6789" gives
			// "12345-6789", and "12345" with "" gives "12345". A null argument throws, which is
			// why the callers pass GetNullableString results.
			if ((zip.Trim() != "") && (plus4.Trim() != ""))
				return String.Format("{0}-{1}", zip, plus4);
			return String.Format("{0}{1}", zip, plus4);
		}

		public int DetermineOutputRangeSize()
		{
			int count = 0;
			foreach (OutputField field in OutputFields)
				count += field.Output ? 1 : 0;
			return count;
		}
		#endregion

		#region Report
		public bool CreateReportSheet()
		{
			// No report is wanted, which is not a failure, so the result is true.
			if ((ReportingOptions & eReportingOptions.CreateReport) == 0)
				return true;

			Microsoft.Office.Interop.Excel.Worksheet resultSheet = null;
			try
			{
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);

				// Delete existing reports associated with this sheet if the user has chosen to overwrite existing reports
				if ((this.ReportingOptions & eReportingOptions.OverwriteExisting) != 0)
				{
					Microsoft.Office.Interop.Excel.Worksheet reportSheet = null;
					try
					{
						// Only the sheet right after the input sheet is checked, and it is deleted
						// only if its name starts with the report name.
						reportSheet = inputBook.Worksheets[inputSheet.Index + 1];
						string name = reportSheet.Name;
						if (name.Length >= EW.smRptSheetName.Length && String.Compare(name.Substring(0, EW.smRptSheetName.Length), EW.smRptSheetName, true) == 0)
						{
							// Alerts are turned off so that Excel deletes the sheet without asking
							// for confirmation, and the setting is restored afterwards.
							bool displayAlerts = excelApp.DisplayAlerts;
							excelApp.DisplayAlerts = false;
							reportSheet.Delete();
							excelApp.DisplayAlerts = displayAlerts;
						}
					}
					catch (Exception e)
					{
						AddinModule.excelLogger.WriteToLog(e);
					}
					finally
					{
						if (reportSheet != null)
							QuadeVik.ExcelDataStore.ReleaseComObject(reportSheet);
					}
				}

				// A unique name keeps earlier reports when they are not overwritten;
				// LoadFromReport accepts such a name only when a number follows the report name.
				string sheetName = ExcelDataStore.DetermineUniqueSheetName(inputBook, EW.smRptSheetName);
				resultSheet = ExcelDataStore.CreateWorksheet(inputBook, sheetName, inputSheet);
				if (resultSheet == null)
					return false;

				int row = 1;
				ExcelReporting.PutSettingTitle(resultSheet, row++, 1, 6, EW.smRptTitle, (int)ExcelReporting.eSettingStyles.Title);
				row++;

				if ((ReportingOptions & eReportingOptions.ProcessingSettings) != 0)
					CreateProcessingSettingsSection(resultSheet, ref row);

				if ((ReportingOptions & eReportingOptions.InputOutputFields) != 0)
				{
					CreateInputFieldsSection(resultSheet, ref row);
					CreateOutputFieldsSection(resultSheet, ref row);
					ExcelDataStore.InsertHorizontalPageBreak(resultSheet, row);
				}

				// The result row is remembered because the charts read their data from the rows
				// that this section writes.
				if ((ReportingOptions & eReportingOptions.ProcessingResults) != 0)
				{
					int resultRow = row;
					CreateProcessingResultsSection(resultSheet, ref row);
					if ((ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
						CreateProcessingCharts(resultSheet, resultRow, ref row);
					ExcelDataStore.InsertHorizontalPageBreak(resultSheet, row);
				}

				if ((ReportingOptions & eReportingOptions.CoverageMap) != 0)
					CreateDistributionSection(resultSheet, ref row);

				if ((ReportingOptions & eReportingOptions.ResultCodeCounts) != 0)
					CreateResultCodeSection(resultSheet, ref row);

				// auto size the control column and pad all the stat columns
				ExcelDataStore.AutoSizeColumns(resultSheet, 1, 1);
				// Columns 2 to 11 are the statistic and result-code columns that the sections
				// above fill.
				for (int col=2; col<=11; col++)
					ExcelDataStore.SetCellWidth(resultSheet, col, 6);

				BusinessCoderData.CreateAboutSection(resultSheet, ref row, clientForm.GetCustomerId());
				return true;
			}
			catch (Exception e)
			{
				AddinModule.excelLogger.WriteToLog(e);
			}
			finally
			{
				if (resultSheet != null)
					QuadeVik.ExcelDataStore.ReleaseComObject(resultSheet, true);

				// Screen updating is restored and the input sheet is made active again on both
				// success and failure.
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);
				inputSheet.Activate();
			}
			return false;
		}

		private bool CreateProcessingSettingsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.smRptProcessingSettings, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.smRptSettingsGeneral, (int)ExcelReporting.eSettingStyles.SubSection);
			// The "g" format uses the current culture's short date and short time.
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsDateTime, DateTime.Now.ToString("g"));
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsWorkbook, inputBook.Name);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsWorksheet, inputSheet.Name);
			// The range address uses the same column offset as ReadRange.
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsRange, ExcelDataStore.CellString(inputRange.Column - 1, inputRange.Row, inputRange.Column + inputRange.Columns.Count - 2, inputRange.Row + inputRange.Rows.Count - 1));
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsRowCount, ProcessedRecords(), "#,##0");
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			// the operations: LoadFromReport reads their first six rows back in this order
			topRow = ++row;
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.smRptSettingsOperations, (int)ExcelReporting.eSettingStyles.SubSection);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwLblSmartMoverNCOA + ":", (ProcessingMode & TokenServer.eProcessingModes.SmartMoverNCOA) != 0 ? EW.smRptSettingsYes : EW.smRptSettingsNo);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwLblSmartMoverCCOA + ":", (ProcessingMode & TokenServer.eProcessingModes.SmartMoverCCOA) != 0 ? EW.smRptSettingsYes : EW.smRptSettingsNo);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsProcessingType, GetResourceString(typeof(EW), "smProcessingType" + ProcessingType.ToString()));
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsMailingFrequency, MailingFrequency);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsMonthsRequested, MonthsRequested);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsListName, ListName);
			// Job IDs are listed only for services that sent at least one request in the run.
			if (jobIds[(int)eWorkers.USWorker] != "")
				ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsJobIdUS, jobIds[(int)eWorkers.USWorker]);
			if (jobIds[(int)eWorkers.CanadaWorker] != "")
				ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.smRptSettingsJobIdCanada, jobIds[(int)eWorkers.CanadaWorker]);
			if (NCOAReportLink != "")
				ExcelReporting.PutSettingLink(sheet, row++, 1, 1, EW.smRptSettingsNCOAReportLink, EW.smRptSettingsNCOAReportLink, NCOAReportLink);
			if (CASSReportLink != "")
				ExcelReporting.PutSettingLink(sheet, row++, 1, 1, EW.smRptSettingsCASSReportLink, EW.smRptSettingsCASSReportLink, CASSReportLink);
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			// Left out when credit consumption failed, which Process marks with -1.
			if ((ReportingOptions & eReportingOptions.CreditConsumption) != 0 && creditsConsumed >= 0)
			{
				topRow = ++row;
				ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.smRptSettingsCreditUsage, (int)ExcelReporting.eSettingStyles.Intermediate);
				ExcelReporting.PutSettingTitle(sheet, row, 2, 1, EW.smRptSettingsCreditRecords, (int)ExcelReporting.eSettingStyles.SubSection);
				ExcelReporting.PutSettingTitle(sheet, row, 3, 1, EW.smRptSettingsCreditCost, (int)ExcelReporting.eSettingStyles.SubSection);
				ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, EW.smRptSettingsCreditCredits, (int)ExcelReporting.eSettingStyles.SubSection);
				long total = 0;
				for (int i=0; i<creditStatistics.Length; i++)
				{
					if ((creditStatistics[i].processingMode & ProcessingMode) != 0)
					{
						// Only packages whose mode overlaps the selected ProcessingMode are
						// listed, one row each for record count, unit cost and their product.
						// Example: 120 records at cost 2 give 240.
						ExcelReporting.PutSettingValues(sheet, row++, 1, TokenServer.ProcessDescription(creditStatistics[i].processingMode, true), new long[] {creditStatistics[i].count, (long)creditStatistics[i].cost, (long)creditStatistics[i].cost * creditStatistics[i].count}, "#,##0");
						total += (long)creditStatistics[i].cost * creditStatistics[i].count;
					}
				}
				ExcelDataStore.DrawBorders(sheet, 2, topRow+1, 4, topRow+1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
				ExcelDataStore.DrawBorders(sheet, 1, topRow+2, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
				ExcelDataStore.SetCellValue(sheet, row, 1, EW.smRptSettingsCreditTotal);
				ExcelDataStore.SetCellAlignment(sheet, row, 1, XlHAlign.xlHAlignRight);
				ExcelDataStore.SetCellBold(sheet, row, 1);
				ExcelDataStore.SetCellValue(sheet, row, 4, total.ToString());
				ExcelDataStore.SetCellAlignment(sheet, row, 4, XlHAlign.xlHAlignLeft);
				ExcelDataStore.SetCellBold(sheet, row, 4);
				ExcelDataStore.SetCellNumericFormat(sheet, row++, 4, "#,##0");
			}

			row++;
			ExcelDataStore.InsertHorizontalPageBreak(sheet, row);
			return true;
		}

		private bool CreateInputFieldsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.smRptSettingsInputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			string[] names = Enum.GetNames(typeof(eInputFields));
			for (int i=0; i<names.Length; i++)
			{
				// Only mapped input columns are listed; each label is the resource name plus a
				// colon, which LoadFromReport strips again.
				if (InputFields[i].FieldName != "")
					ExcelReporting.PutSettingValue(sheet, row++, 1, 3, GetResourceString(typeof(EW), "smRptSettings" + names[i]) + ":", InputFields[i].FieldName);
			}
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
			row++;
			return true;
		}

		private bool CreateOutputFieldsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 5, EW.smRptSettingsOutputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			string[] names = Enum.GetNames(typeof(eOutputFields));
			// OutResults is left out of the list, so a settings load never turns it on.
			for (int i=0; i<(int)eOutputFields.OutResults; i++)
			{
				if (OutputFields[i].Output)
					ExcelReporting.PutSettingValue(sheet, row++, 1, 4, GetResourceString(typeof(EW), "smRptSettings" + names[i]) + ":", OutputFields[i].FieldName);
			}
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 5, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
			row++;
			return true;
		}

		// One value/percentage column pair per chosen service, one row per statistic (the rows of the pane's grid).
		private bool CreateProcessingResultsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, EW.smRptProcessingResults, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			// Labels follow the order of eStatResults, because row i shows
			// ProcessingStatistics[op][i].
			string[] labels = { EW.smLblRowGood, EW.smLblRowBad, EW.smLblRowEmpty, EW.smLblRowCorrected, EW.smLblRowIndividualMove, EW.smLblRowFamilyMove, EW.smLblRowBusinessMove };
			eStatOperations[] operations = ReportedOperations();
			// Each service takes two columns: with both services selected, NCOA starts at column 2
			// and CCOA at column 4.
			for (int op=0; op<operations.Length; op++)
				ExcelReporting.PutSettingTitle(sheet, row, 2 + op * 2, 2, GetResourceString(typeof(EW), "smLblCol" + operations[op].ToString()), (int)ExcelReporting.eSettingStyles.SubSection);
			row++;
			for (int i=0; i<labels.Length; i++)
			{
				ExcelReporting.PutSettingTitle(sheet, row + i, 1, 1, labels[i], (int)ExcelReporting.eSettingStyles.SubSection);
				for (int op=0; op<operations.Length; op++)
					ExcelReporting.PutStatisticValue(sheet, row + i, 2 + op * 2, ProcessingStatistics[(int)operations[op]][i], ProcessedRecords());
			}
			// Covers the header row and one row per label.
			ExcelReporting.DrawStatisticBorders(sheet, 1, topRow, 1 + operations.Length * 2, topRow + labels.Length, 0);
			row += labels.Length;
			return true;
		}

		private bool CreateProcessingCharts(Microsoft.Office.Interop.Excel.Worksheet sheet, int chartRow, ref int row)
		{
			eStatOperations[] operations = ReportedOperations();
			row++;
			for (int op=0; op<operations.Length; op++)
				ExcelReporting.DrawStatisticChart(sheet, row, 2 + op * 7, 5, 7, chartRow + 2, chartRow + 5, 0, 1 + op * 2, GetResourceString(typeof(EW), "smLblCol" + operations[op].ToString()), null);
			// Leaves room for the chart height before the next section starts.
			row += 8;
			return true;
		}

		private eStatOperations[] ReportedOperations()
		{
			List<eStatOperations> operations = new List<eStatOperations>();
			foreach (eWorkers country in Enum.GetValues(typeof(eWorkers)))
			{
				// The service order follows eWorkers, so NCOA comes first whenever both are
				// selected.
				if ((ProcessingMode & workerModes[(int)country]) != 0)
					operations.Add((eStatOperations)country);
			}
			return operations.ToArray();
		}

		// Records per state or province of the chosen services.
		private bool CreateDistributionSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			eStatOperations[] operations = ReportedOperations();
			if (operations.Length == 0)
				return true;
			// The title names both countries, or only the US or only Canada, depending on the
			// services selected.
			string title = operations.Length > 1 ? EW.smRptUSCanadaStateProvinceDistribution : (operations[0] == eStatOperations.SmartMoverNCOA ? EW.smRptUSStateDistribution : EW.smRptCanadaProvinceDistribution);
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, title, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			foreach (eStatOperations op in operations)
			{
				// Keys are listed in sorted order for each service; a code without a resource name
				// is shown as it is.
				foreach (KeyValuePair<string, long> state in stateStats[(int)op])
				{
					string name = GetResourceString(typeof(EW), "lwState" + state.Key);
					ExcelReporting.PutSettingValue(sheet, row++, 1, 1, String.IsNullOrEmpty(name) ? state.Key : name, state.Value, "#,##0");
				}
			}
			if (row > topRow)
				ExcelDataStore.DrawBorders(sheet, 1, topRow, 2, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
			row++;
			ExcelDataStore.InsertHorizontalPageBreak(sheet, row);
			return true;
		}

		private bool CreateResultCodeSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, EW.smRptResultCodes, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			ExcelReporting.PutSettingTitle(sheet, row, 1, 1, EW.smRptResultCount, (int)ExcelReporting.eSettingStyles.SubSection);
			ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, EW.smRptResultCode, (int)ExcelReporting.eSettingStyles.SubSection);
			foreach (ResultCodeMessages code in resultCodes.Values)
			{
				// Zero counts are hidden only when the suppress option is set.
				if (code.Count > 0 || (ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0)
					ExcelReporting.PutResultValue(sheet, row++, 1, 10, code.Count, code.StandardMessage, "");
			}
			ExcelReporting.DrawResultBorders(sheet, 1, topRow, 11, row-1);
			return true;
		}
		#endregion
	}
}
