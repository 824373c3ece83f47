/*
 * Runs a business-record lookup over a selected Excel range. It reads the input columns in chunks,
 * posts each chunk as JSON to a web service, and writes the returned values and cell annotations
 * into output columns beside the range. Process is the entry point on a BackgroundWorker thread:
 * it calls ProcessData, which starts one thread per chunk through ProcessRange, and each thread
 * runs ReadRange, CreateBusinessCoderRequestArray, ProcessRequestArray, CreateOutputArray and
 * WriteRange in turn. The chunk threads share the Excel handles, the cancel flag in events, the
 * first error in webServiceException and the statistics collections, and their Excel reads, output
 * building and writes all take the AddinModule.criticalThreadSection lock. After a run the caller
 * can build a report sheet with CreateReportSheet, and LoadFromReport reads the processing
 * settings back from such a sheet into this object.
 */
using System;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Web;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using velneZa;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using QuadeVik;
using AddinExpress.MSO;
using EW = PelveNex.Resources.ListWare;
using System.Web.Script.Serialization;
using System.Drawing;



namespace PelveNex
{
	/// <summary>
	/// Extends ExcelDataStore and passes its own InputFields and OutputFields arrays to that base
	/// class's field-guessing, column-adjusting and column-creating helpers. One instance keeps its
	/// settings across runs, and the per-run state is refilled each time Process is called.
	/// </summary>
	public class BusinessCoderData : ExcelDataStore
	{
		/// <summary>
		/// Names the input columns a user can map. Each value is also the index of its entry in
		/// InputFields. LoadFromReport and CreateInputFieldsSection both build resource keys from
		/// these member names, so renaming a member changes which report label it writes and
		/// matches.
		/// </summary>
		public enum eInputFields
		{
			Company,
			Address1,
			Address2,
			City,
			State,
			ZipCode,
			Country,
			Phone,
			Url,
			StockTicker,
			/// <summary>
			/// The value mapped to Mak is copied into both the mkey and the mak field of each
			/// request record.
			/// </summary>
			Mak
		}

		/// <summary>
		/// Output columns in the same order as their slots in OutputFields. Results must stay last:
		/// UpdateLastOutputFields and CreateOutputFieldsSection loop only up to it, and
		/// CreateOutputColumns sets Results itself from the MultipleResultFields setting on every
		/// run.
		/// </summary>
		public enum eOutputFields
		{
			Company,
			Address1,
			Address2,
			City,
			State,
			ZipCode,
			DeliveryIndicator,
			Phone,
			Url,
			StockTicker,
			LocationType,
			Employees,
			Sales,
			Sic1,
			SicDesc1,
			Naics1,
			NaicsDesc1,
			Sic2,
			SicDesc2,
			Naics2,
			NaicsDesc2,
			Sic3,
			SicDesc3,
			Naics3,
			NaicsDesc3,
			Latitude,
			Longitude,
			GeoLink,
			CountyName,
			CountyFips,
			CensusBlock,
			CensusTract,
			PlaceName,
			PlaceCode,
			Mak,
			BaseMak,
			Mek,
			Results
		}

		/// <summary>
		/// Indexes into ProcessingStatistics. The member names also form the bcLblRow resource keys
		/// for the row labels in the results section, and that section writes the values in exactly
		/// this order.
		/// </summary>
		public enum eStatNumbers
		{
			Good,
			Bad,
			Empty,
			Corrected,
			Match,
			MultipleMatch,
			NoMatch
		}

		/// <summary>
		/// Pairs a result code's message text with the number of times the code appeared in the
		/// current run. resultCodes holds one instance per known code.
		/// </summary>
		private class ResultCodeMessages
		{
			public string StandardMessage;
			/// <summary>
			/// Set to zero by ResetResultCodeCounts at the start of each ProcessData call and
			/// raised by AddToResultCodeCount.
			/// </summary>
			public long Count;
            

			public ResultCodeMessages(string standard)
			{
				this.StandardMessage = standard;
				this.Count = 0;
			}
		}

		/// <summary>
		/// Holds a state's display name and its record count for the current run.
		/// CreateUSMapSection uses the count to shade the coverage map.
		/// </summary>
		private class StateData
		{
			public string StateName;
			/// <summary>
			/// Set to zero by ResetStateCounts at the start of each run.
			/// </summary>
			public int Count;

			public StateData(string stateName)
			{
				this.StateName = stateName;
				this.Count = 0;
			}
		}

		/// <summary>
		/// Each member is an index into annotationColors. Both palettes in SetColorPalette must
		/// therefore keep exactly one entry per member, in this order.
		/// </summary>
		public enum eAnnotationColors
		{
			NoColor,
			Bad,
			Corrected,
			Match,
			MultipleMatch,
			GeoCode,
			GeoCodeRooftop,
		}

		/// <summary>
		/// Kept in FIPSType and saved and restored with the other last-used settings.
		/// </summary>
		public enum eFIPSTypes
		{
			None,
			FIPS,
			FIPS_Tract,
			FIPS_Tract_Block,
		}

		/// <summary>
		/// Chooses how BuildPhone punctuates a 10-digit or 7-digit number. The member names also
		/// form the bcPhone resource keys that the report writes and that LoadFromReport parses
		/// back.
		/// </summary>
		public enum ePhoneFormats
		{
			ParensAndDashes,
			ParensAndSpaces,
			Dashes,
			Spaces,
			Periods,
			None
		}

		/// <summary>
		/// Chooses the map site for which BuildMapLink builds its hyperlink formula.
		/// </summary>
		public enum eGeoLinkTypes
		{
			Bing,
			Google,
		}

		/// <summary>
		/// Bit flags that are combined with | and tested with &amp;. CreateReport controls whether
		/// any report is made at all. Each other bit switches one report section or behaviour on in
		/// CreateReportSheet.
		/// </summary>
		[Flags]
		public enum eReportingOptions
		{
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
		/// Bundles everything a run needs so that it can travel as the single
		/// DoWorkEventArgs.Argument object. Process unboxes it and copies each member into the
		/// matching private field for the chunk threads to use.
		/// </summary>
		public struct ProcessParameters
		{
			public Microsoft.Office.Interop.Excel._Application excelApp;		// Excel Application object
			public Microsoft.Office.Interop.Excel.Workbook book;			// Workbook Containing worksheet containinjg range being processed
			public Microsoft.Office.Interop.Excel.Worksheet sheet;			// Worksheet containing range being processed
			public Microsoft.Office.Interop.Excel.Range range;				// Range to be processed
			public string token;											// Security token
			public BusinessCoderTaskPane form;								// Form requesting processing
			public BackgroundWorker worker;									// Background worker
			public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;	// Customer info response

			public ProcessParameters(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Workbook bk, Microsoft.Office.Interop.Excel.Worksheet sht, Microsoft.Office.Interop.Excel.Range rg, string tok, BusinessCoderTaskPane frm, BackgroundWorker wkr, QueryCustomerInfo.QueryCustomerInfoResp qryResp)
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
		/// When a cancelled run has already processed more than this many records and more than
		/// this fraction of the total, ProcessData clears the cancel flag so the run counts as
		/// finished. For example, cancelling after 600 of 1000 records clears it because 600 &gt;
		/// 500 and 600 &gt; 500. Cancelling after 400 of 1000, or after 450 of 500, leaves the run
		/// cancelled.
		/// </summary>
		private const long CHEATER_THRESHOLD_RECORDS = 500;
		private const double CHEATER_THRESHOLD_PERCENT = 0.50;

		/// <summary>
		/// These two lists run in parallel: the wait handle and the thread at the same index belong
		/// to one chunk job. ProcessRange reuses a slot once its handle has been set.
		/// </summary>
		private System.Collections.Generic.List<WaitHandle> waitHandles = new List<WaitHandle>();
		private System.Collections.Generic.List<Thread> threads = new List<Thread>();
		/// <summary>
		/// Holds the first failure from any chunk thread. Once it is set, CheckProgress and
		/// ReportProgress stop further work, and ProcessData rethrows it on the worker thread.
		/// </summary>
		private Exception webServiceException = null;

		private Regex shortZipRegEx = new Regex(@"^\d{4}$", RegexOptions.Compiled); // matches 4 digit postal codes
		private const int THREAD_POLL_INTERVAL = 1000;  // thread polling interval in milliseconds

		// handles for the current run during Process()
		private Microsoft.Office.Interop.Excel._Application excelApp = null;					// Excel Application object
		private Microsoft.Office.Interop.Excel.Workbook inputBook = null;						// Workbook Containing worksheet containing selected range
		private Microsoft.Office.Interop.Excel.Worksheet inputSheet = null;						// Worksheet containing selected range
		private Microsoft.Office.Interop.Excel.Range inputRange = null;							// Range of data being processed
		private BusinessCoderTaskPane clientForm = null;										// Form requesting processing
		/// <summary>
		/// The workbook name and the sheet index of the processed sheet. Process captures them, and
		/// WriteRange passes them with every block of results it posts.
		/// </summary>
		private string bookName;
		private int sheetIndex;
		private BackgroundWorker worker = null;					// The background worker
		/// <summary>
		/// Shared with the chunk threads. Its Cancel flag is the run's stop signal and is set on a
		/// worker cancel request or when WriteRange finds a cell being edited.
		/// </summary>
		private DoWorkEventArgs events = null;					// Work event arguments
		/// <summary>
		/// Chunk threads add to it with Interlocked.Add. The progress percentage and the report's
		/// row count are read from it.
		/// </summary>
		private long processedRecords;					// number of records processed                        
		private long totalRecords;						// total number of records to process

		/// <summary>
		/// Process sets both credit figures to -1 when the credit call fails.
		/// CreateProcessingSettingsSection then leaves the credit panel out of the report.
		/// </summary>
		private decimal creditsConsumed;				// credits consumed
		private decimal creditsRemaining;				// credits remaining

        /// <summary>
        /// Holds one counter per customer package. ProcessData builds it from the query response at
        /// the start of a run, and AccumulateCreditStatistics raises the counts record by record.
        /// Process then sends it to ConsumeCredits, and the report lists it.
        /// </summary>
        private TokenServer.ProcessingCount[] creditStatistics;     // credit statistics

        // for generating the geo points map
        private GeoMapper geoMapper;

		public eFIPSTypes FIPSType;
		public ExcelDataStore.eFieldHeaderModes HeadingMode;
		public InputField[] InputFields;
		public OutputField[] OutputFields;
		public ePhoneFormats PhoneFormat;
        /// <summary>
        /// Set after a successful run. While it is not null, the report adds a hyperlink to this
        /// file in its options panel.
        /// </summary>
        public string htmlMapFile;

		/// <summary>
		/// Every request sends this as the ReturnDominantBusiness option, set to Yes or No.
		/// </summary>
		public bool UseDominant = true;
		public eGeoLinkTypes GeoLinkType = eGeoLinkTypes.Google;
		/// <summary>
		/// These defaults last only until the constructor's call to Reset, which replaces them with
		/// the last saved reporting options.
		/// </summary>
		public eReportingOptions ReportingOptions = (eReportingOptions.CreateReport |
													 eReportingOptions.ProcessingSettings |
													 eReportingOptions.InputOutputFields |
													 eReportingOptions.ProcessingResults | 
													 eReportingOptions.ProcessingResultCharts |
													 eReportingOptions.CoverageMap |
													 eReportingOptions.ResultCodeCounts |
                                                     eReportingOptions.CreditConsumption);
		/// <summary>
		/// Sized from eStatNumbers so that it holds exactly one slot per member. It is not cleared
		/// by ProcessData; ResetProcessingStatistics zeroes it.
		/// </summary>
		public long[] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatNumbers)).Length];
		/// <summary>
		/// AccumulateCreditStatistics tests this value as flags to decide which credit counters a
		/// record may raise.
		/// </summary>
		public TokenServer.eProcessingModes ProcessingMode = TokenServer.eProcessingModes.BusinessCoder_Listware;

		/// <summary>
		/// Static, so all instances share it. Each constructor call replaces it through
		/// SetColorPalette. WriteRange sends it with every block, together with the annotations
		/// whose color indexes point into it.
		/// </summary>
		public static System.Drawing.Color[] annotationColors = null;
		/// <summary>
		/// Sets the order that AddAnnotation needs for its binary search over the annotation list.
		/// </summary>
		private static ExcelDataStore.AnnotationComparer Comparer = new ExcelDataStore.AnnotationComparer();

		// state codes in the order of the shapes in the US map picture
		private static string[] mapStates = new string[]
			{
				"", "HI", "AK", "FL", "NH", "", "MI", "MI", "VT", "ME", "RI", "NY", "PA", "NJ", "DE", "MD", "VA", "WV", "OH", "IN", "IL", "CT", "WI",
				"NC", "DC", "MA", "TN", "AR", "MO", "GA", "SC", "KY", "AL", "LA", "MS", "IA", "MN", "OK", "TX", "NM", "KS", "NE", "SD", "ND", "WY",
				"MT", "CO", "ID", "UT", "AZ", "NV", "OR", "WA", "CA"
			};

		/// <summary>
		/// Ten shading colors used for state counts, from lowest to highest. CreateUSMapSection
		/// picks the index count*(Length-1)/maxCount, so a state gets the last entry only when its
		/// count equals the maximum.
		/// </summary>
		private static System.Drawing.Color[] stateColorRamp = new System.Drawing.Color[]
			{
				Color.FromArgb(5093631),
				Color.FromArgb(3386879),
				Color.FromArgb(1680383),
				Color.FromArgb(39423),
				Color.FromArgb(35558),
				Color.FromArgb(31436),
				Color.FromArgb(27570),
				Color.FromArgb(23705),
				Color.FromArgb(19584),
				Color.FromArgb(15718)
			};

		/// <summary>
		/// The field arrays are built before Reset because Reset walks them and applies the saved
		/// settings to them. SetColorPalette fills the shared annotation palette before any results
		/// can be written.
		/// </summary>
		public BusinessCoderData() : base()
		{
			InputFields = CreateInputFields();
			OutputFields = CreateOutputFields();
            SetColorPalette();
			Reset();
		}
  
		/// <summary>
		/// Fills each slot by its enum index, so InputFields[(int)eInputFields.X] is always the
		/// field for X. A new enum member needs its own line here; otherwise its slot stays null
		/// and Reset fails when it reaches that slot.
		/// </summary>
		private InputField[] CreateInputFields()
		{			
			InputField[] result = new InputField[Enum.GetValues(typeof(eInputFields)).Length];
			result[(int)eInputFields.Company] = new InputField((int)eInputFields.Company);
			result[(int)eInputFields.Address1] = new InputField((int)eInputFields.Address1);
			result[(int)eInputFields.Address2] = new InputField((int)eInputFields.Address2);
			result[(int)eInputFields.City] = new InputField((int)eInputFields.City);
			result[(int)eInputFields.State] = new InputField((int)eInputFields.State);
			result[(int)eInputFields.ZipCode] = new InputField((int)eInputFields.ZipCode);
			result[(int)eInputFields.Country] = new InputField((int)eInputFields.Country);
			result[(int)eInputFields.Phone] = new InputField((int)eInputFields.Phone);
			result[(int)eInputFields.Url] = new InputField((int)eInputFields.Url);
			result[(int)eInputFields.StockTicker] = new InputField((int)eInputFields.StockTicker);
			result[(int)eInputFields.Mak] = new InputField((int)eInputFields.Mak);
			return result;
		}

		/// <summary>
		/// Fills each slot by its enum index, like CreateInputFields. Every eOutputFields member
		/// needs a line here because Reset, DetermineOutputRangeSize and CreateOutputColumns all
		/// walk the whole array and would hit a null slot.
		/// </summary>
		private OutputField[] CreateOutputFields()
		{			
			OutputField[] result = new OutputField[Enum.GetValues(typeof(eOutputFields)).Length];

			result[(int)eOutputFields.Company]				= new OutputField("md_Company",				30, true);
			result[(int)eOutputFields.Address1]				= new OutputField("md_Address1",			30, true);
			result[(int)eOutputFields.Address2]				= new OutputField("md_Address2",			30, true);
			result[(int)eOutputFields.City]					= new OutputField("md_City",				20, true);
			result[(int)eOutputFields.State]				= new OutputField("md_State",				10, true);
			result[(int)eOutputFields.ZipCode]				= new OutputField("md_ZipCode",				12, true);
			result[(int)eOutputFields.DeliveryIndicator]	= new OutputField("md_DeliveryIndicator",	 6, false);
			result[(int)eOutputFields.Phone]				= new OutputField("md_Phone",				15, true);
			result[(int)eOutputFields.Url]					= new OutputField("md_WebSite",				30, true);
			result[(int)eOutputFields.StockTicker]			= new OutputField("md_StockTicker",			 6, true);
			result[(int)eOutputFields.LocationType]			= new OutputField("md_LocationType",		10, false);
			result[(int)eOutputFields.Employees]			= new OutputField("md_Employees",			10, false);
			result[(int)eOutputFields.Sales]				= new OutputField("md_Sales",			    10, false);
			result[(int)eOutputFields.Sic1]					= new OutputField("md_PrimarySIC",			 8, false);
			result[(int)eOutputFields.SicDesc1]				= new OutputField("md_PrimarySICDesc",		30, false);
			result[(int)eOutputFields.Naics1]				= new OutputField("md_PrimaryNAICS",		 8, false);
			result[(int)eOutputFields.NaicsDesc1]			= new OutputField("md_PrimaryNAICSDesc",	30, false);
			result[(int)eOutputFields.Sic2]					= new OutputField("md_SecondarySIC",		 8, false);
			result[(int)eOutputFields.SicDesc2]				= new OutputField("md_SecondarySICDesc",	30, false);
			result[(int)eOutputFields.Naics2]				= new OutputField("md_SecondaryNAICS",		 8, false);
			result[(int)eOutputFields.NaicsDesc2]			= new OutputField("md_SecondaryNAICSDesc",	30, false);
			result[(int)eOutputFields.Sic3]					= new OutputField("md_TertiarySIC",		 	 8, false);
			result[(int)eOutputFields.SicDesc3]				= new OutputField("md_TertiarySICDesc",		30, false);
			result[(int)eOutputFields.Naics3]				= new OutputField("md_TertiaryNAICS",		 8, false);
			result[(int)eOutputFields.NaicsDesc3]			= new OutputField("md_TertiaryNAICSDesc",	30, false);
			result[(int)eOutputFields.Latitude]				= new OutputField("md_Latitude",			13, false);
			result[(int)eOutputFields.Longitude]			= new OutputField("md_Longitude",			13, false);
			result[(int)eOutputFields.GeoLink]				= new OutputField("md_MapLink",				20, false);
			result[(int)eOutputFields.CountyName]			= new OutputField("md_County",				25, false);
			result[(int)eOutputFields.CountyFips]			= new OutputField("md_CountyFIPS",			 5, false);
			result[(int)eOutputFields.CensusBlock]			= new OutputField("md_CensusBlock",			 4, false);
			result[(int)eOutputFields.CensusTract]			= new OutputField("md_CensusTract",			 6, false);
			result[(int)eOutputFields.PlaceName]			= new OutputField("md_PlaceName",			60, false);
			result[(int)eOutputFields.PlaceCode]			= new OutputField("md_PlaceCode",			 7, false);
			result[(int)eOutputFields.Mak]					= new OutputField("md_MAK", 				10, false);
			result[(int)eOutputFields.BaseMak]				= new OutputField("md_BaseMAK", 			10, false);
			result[(int)eOutputFields.Mek]					= new OutputField("md_MEK", 				50, false);
			result[(int)eOutputFields.Results]				= new OutputField("md_Results", 			20, true);

			return result;
		}

		/// <summary>
		/// The result codes this class knows, each with its message. Codes the service returns that
		/// are not listed here are neither counted nor given a tooltip. AddAnnotations looks up
		/// several codes by direct index, so removing one of those keys would throw on the first
		/// record that carries that code.
		/// </summary>
		private Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>
			{
				{"AC01", new ResultCodeMessages(EW.bcRsltAC01)},
                {"AC02", new ResultCodeMessages(EW.bcRsltAC02)},
                {"AC03", new ResultCodeMessages(EW.bcRsltAC03)},
                {"AC04", new ResultCodeMessages(EW.bcRsltAC04)},
                {"AC05", new ResultCodeMessages(EW.bcRsltAC05)},
                {"AC06", new ResultCodeMessages(EW.bcRsltAC06)},
                {"AC07", new ResultCodeMessages(EW.bcRsltAC07)},
                {"AC08", new ResultCodeMessages(EW.bcRsltAC08)},
                {"AC09", new ResultCodeMessages(EW.bcRsltAC09)},
                {"AC10", new ResultCodeMessages(EW.bcRsltAC10)},
                {"AC11", new ResultCodeMessages(EW.bcRsltAC11)},
                {"AC12", new ResultCodeMessages(EW.bcRsltAC12)},
                {"AC13", new ResultCodeMessages(EW.bcRsltAC13)},
                {"AC14", new ResultCodeMessages(EW.bcRsltAC14)},
                {"AC20", new ResultCodeMessages(EW.bcRsltAC20)},
                {"AE01", new ResultCodeMessages(EW.bcRsltAE01)},
                {"AE02", new ResultCodeMessages(EW.bcRsltAE02)},
                {"AE03", new ResultCodeMessages(EW.bcRsltAE03)},
                {"AE05", new ResultCodeMessages(EW.bcRsltAE05)},
                {"AE08", new ResultCodeMessages(EW.bcRsltAE08)},
                {"AE09", new ResultCodeMessages(EW.bcRsltAE09)},
                {"AE10", new ResultCodeMessages(EW.bcRsltAE10)},
                {"AE11", new ResultCodeMessages(EW.bcRsltAE11)},
                {"AE12", new ResultCodeMessages(EW.bcRsltAE12)},
                {"AE13", new ResultCodeMessages(EW.bcRsltAE13)},
                {"AE14", new ResultCodeMessages(EW.bcRsltAE14)},
                {"AE17", new ResultCodeMessages(EW.bcRsltAE17)},
                {"AS01", new ResultCodeMessages(EW.bcRsltAS01)},
                {"AS02", new ResultCodeMessages(EW.bcRsltAS02)},
                {"AS03", new ResultCodeMessages(EW.bcRsltAS03)},
                {"AS09", new ResultCodeMessages(EW.bcRsltAS09)},
                {"AS10", new ResultCodeMessages(EW.bcRsltAS10)},
                {"AS13", new ResultCodeMessages(EW.bcRsltAS13)},
                {"AS14", new ResultCodeMessages(EW.bcRsltAS14)},
                {"AS15", new ResultCodeMessages(EW.bcRsltAS15)},
                {"AS16", new ResultCodeMessages(EW.bcRsltAS16)},
                {"AS17", new ResultCodeMessages(EW.bcRsltAS17)},
                {"AS20", new ResultCodeMessages(EW.bcRsltAS20)},
                {"AS23", new ResultCodeMessages(EW.bcRsltAS23)},
                {"DA00", new ResultCodeMessages(EW.bcRsltDA00)},
                {"DA20", new ResultCodeMessages(EW.bcRsltDA20)},
                {"DA30", new ResultCodeMessages(EW.bcRsltDA30)},
                {"DA40", new ResultCodeMessages(EW.bcRsltDA40)},
                {"DA50", new ResultCodeMessages(EW.bcRsltDA50)},
                {"DA60", new ResultCodeMessages(EW.bcRsltDA60)},
                {"FE01", new ResultCodeMessages(EW.bcRsltFE01)},
                {"FE02", new ResultCodeMessages(EW.bcRsltFE02)},
                {"FE03", new ResultCodeMessages(EW.bcRsltFE03)},
                {"FS01", new ResultCodeMessages(EW.bcRsltFS01)},
                {"FS02", new ResultCodeMessages(EW.bcRsltFS02)},
                {"FS03", new ResultCodeMessages(EW.bcRsltFS03)},
                {"FS04", new ResultCodeMessages(EW.bcRsltFS04)},
                {"FS05", new ResultCodeMessages(EW.bcRsltFS05)},
                {"FS06", new ResultCodeMessages(EW.bcRsltFS06)},
                {"FS07", new ResultCodeMessages(EW.bcRsltFS07)},
                {"GE01", new ResultCodeMessages(EW.bcRsltGE01)},
                {"GE02", new ResultCodeMessages(EW.bcRsltGE02)},
                {"GS01", new ResultCodeMessages(EW.bcRsltGS01)},
                {"GS02", new ResultCodeMessages(EW.bcRsltGS02)},
                {"GS03", new ResultCodeMessages(EW.bcRsltGS03)},
                {"GS05", new ResultCodeMessages(EW.bcRsltGS05)},
                {"GS06", new ResultCodeMessages(EW.bcRsltGS06)},
                {"PE01", new ResultCodeMessages(EW.bcRsltPE01)},
                {"PE03", new ResultCodeMessages(EW.bcRsltPE03)},
                {"PE04", new ResultCodeMessages(EW.bcRsltPE04)},
                {"PE05", new ResultCodeMessages(EW.bcRsltPE05)},
                {"PS01", new ResultCodeMessages(EW.bcRsltPS01)},
                {"PS02", new ResultCodeMessages(EW.bcRsltPS02)},
                {"PS03", new ResultCodeMessages(EW.bcRsltPS03)},
                {"PS06", new ResultCodeMessages(EW.bcRsltPS06)},
                {"PS07", new ResultCodeMessages(EW.bcRsltPS07)},
                {"PS08", new ResultCodeMessages(EW.bcRsltPS08)},
                {"PS09", new ResultCodeMessages(EW.bcRsltPS09)},
                {"PS10", new ResultCodeMessages(EW.bcRsltPS10)},
                {"PS11", new ResultCodeMessages(EW.bcRsltPS11)},
                { "PS12", new ResultCodeMessages(EW.bcRsltPS12)},
            };

		/// <summary>
		/// Keyed by the values expected in the response's State field. AddToStateCount ignores any
		/// other value. Only keys that also appear in mapStates can color a shape on the coverage
		/// map.
		/// </summary>
		private Dictionary<string, StateData> stateStats = new Dictionary<string, StateData> 
			{
				{"AA", new StateData(EW.lwStateAA)},
				{"AB", new StateData(EW.lwStateAB)},
				{"AE", new StateData(EW.lwStateAE)},
				{"AK", new StateData(EW.lwStateAK)},
				{"AL", new StateData(EW.lwStateAL)},
				{"AP", new StateData(EW.lwStateAP)},
				{"AR", new StateData(EW.lwStateAR)},
				{"AS", new StateData(EW.lwStateAS)},
				{"AZ", new StateData(EW.lwStateAZ)},
				{"BC", new StateData(EW.lwStateBC)},
				{"CA", new StateData(EW.lwStateCA)},
				{"CO", new StateData(EW.lwStateCO)},
				{"CT", new StateData(EW.lwStateCT)},
				{"DC", new StateData(EW.lwStateDC)},
				{"DE", new StateData(EW.lwStateDE)},
				{"FL", new StateData(EW.lwStateFL)},
				{"FM", new StateData(EW.lwStateFM)},
				{"GA", new StateData(EW.lwStateGA)},
				{"GU", new StateData(EW.lwStateGU)},
				{"HI", new StateData(EW.lwStateHI)},
				{"IA", new StateData(EW.lwStateIA)},
				{"ID", new StateData(EW.lwStateID)},
				{"IL", new StateData(EW.lwStateIL)},
				{"IN", new StateData(EW.lwStateIN)},
				{"KS", new StateData(EW.lwStateKS)},
				{"KY", new StateData(EW.lwStateKY)},
				{"LA", new StateData(EW.lwStateLA)},
				{"MA", new StateData(EW.lwStateMA)},
				{"MB", new StateData(EW.lwStateMB)},
				{"MD", new StateData(EW.lwStateMD)},
				{"ME", new StateData(EW.lwStateME)},
				{"MH", new StateData(EW.lwStateMH)},
				{"MI", new StateData(EW.lwStateMI)},
				{"MN", new StateData(EW.lwStateMN)},
				{"MO", new StateData(EW.lwStateMO)},
				{"MP", new StateData(EW.lwStateMP)},
				{"MS", new StateData(EW.lwStateMS)},
				{"MT", new StateData(EW.lwStateMT)},
				{"NB", new StateData(EW.lwStateNB)},
				{"NC", new StateData(EW.lwStateNC)},
				{"ND", new StateData(EW.lwStateND)},
				{"NE", new StateData(EW.lwStateNE)},
				{"NH", new StateData(EW.lwStateNH)},
				{"NJ", new StateData(EW.lwStateNJ)},
				{"NL", new StateData(EW.lwStateNL)},
				{"NM", new StateData(EW.lwStateNM)},
				{"NS", new StateData(EW.lwStateNS)},
				{"NV", new StateData(EW.lwStateNV)},
				{"NY", new StateData(EW.lwStateNY)},
				{"OH", new StateData(EW.lwStateOH)},
				{"OK", new StateData(EW.lwStateOK)},
				{"ON", new StateData(EW.lwStateON)},
				{"OR", new StateData(EW.lwStateOR)},
				{"PA", new StateData(EW.lwStatePA)},
				{"PE", new StateData(EW.lwStatePE)},
				{"PR", new StateData(EW.lwStatePR)},
				{"PW", new StateData(EW.lwStatePW)},
				{"QC", new StateData(EW.lwStateQC)},
				{"RI", new StateData(EW.lwStateRI)},
				{"SC", new StateData(EW.lwStateSC)},
				{"SD", new StateData(EW.lwStateSD)},
				{"SK", new StateData(EW.lwStateSK)},
				{"TN", new StateData(EW.lwStateTN)},
				{"TX", new StateData(EW.lwStateTX)},
				{"UT", new StateData(EW.lwStateUT)},
				{"VA", new StateData(EW.lwStateVA)},
				{"VI", new StateData(EW.lwStateVI)},
				{"VT", new StateData(EW.lwStateVT)},
				{"WA", new StateData(EW.lwStateWA)},
				{"WI", new StateData(EW.lwStateWI)},
				{"WV", new StateData(EW.lwStateWV)},
				{"WY", new StateData(EW.lwStateWY)}
			};

		#region Settings

		/// <summary>
		/// Returns every field to its defaults and then applies the last saved processing options
		/// on top. Runs from the constructor and can be called again to discard changes made in the
		/// UI.
		/// </summary>
		public void Reset()
		{
			foreach (InputField field in InputFields)
				field.Reset();
			foreach (OutputField field in OutputFields)
				field.Reset();

			// restore the last used settings
			ProcessingMode = ListWareSettings.BusinessCoder.LastProcessingMode;
			UseDominant = ListWareSettings.BusinessCoder.LastUseDominant;
			PhoneFormat = ListWareSettings.BusinessCoder.LastPhoneFormat;
			ReportingOptions = ListWareSettings.BusinessCoder.LastReportingOptions;
			FIPSType = ListWareSettings.BusinessCoder.LastFIPSType;

			// An empty saved list keeps the defaults from OutputField.Reset. Otherwise every
			// output is switched off and only the saved ones are switched back on; a saved list of
			// {Latitude, Longitude} leaves just those two selected. Results is also switched off
			// here, and CreateOutputColumns sets it again later.
			if (ListWareSettings.BusinessCoder.LastOutputFields.Length != 0)
			{
				foreach (OutputField field in OutputFields)
					field.Output = false;
				for (int i=0; ListWareSettings.BusinessCoder.LastOutputFields != null && i<ListWareSettings.BusinessCoder.LastOutputFields.Length; i++)
					OutputFields[(int)ListWareSettings.BusinessCoder.LastOutputFields[i]].Output = true;
			}
		}

		/// <summary>
		/// Zeroes the record counters and every statistic slot. ProcessData resets only the
		/// result-code and state counts, so a caller that wants fresh totals in
		/// ProcessingStatistics must call this before a run.
		/// </summary>
		public void ResetProcessingStatistics()
		{
			totalRecords = 0;
			processedRecords = 0;
			for (int i=0; i<ProcessingStatistics.Length; i++)
				ProcessingStatistics[i] = 0;
		}

		/// <summary>
		/// Counts the range's data rows under the current HeadingMode by calling the static helper
		/// of the same name.
		/// </summary>
		public long ProcessingRows(Microsoft.Office.Interop.Excel.Range range)
		{
			return ExcelDataStore.ProcessingRows(HeadingMode, range);
		}

		/// <summary>
		/// Guesses which column feeds each input field, using the configured field-name regexes and
		/// the recently used field names from settings.
		/// </summary>
		public void GuessFieldNames(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, ExcelDataStore.eFieldHeaderModes headerMode)
		{
			GuessFieldNames(workSheet, range, headerMode, InputFields, ListWareSettings.BusinessCoder.FieldGuessRegexes, ListWareSettings.BusinessCoder.RecentFieldNames);
		}

		public bool AdjustFieldPositions(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, ExcelDataStore.eFieldHeaderModes headerMode)
		{
			return AdjustFieldPositions(InputFields, app, workSheet, range, headerMode);
		}

		/// <summary>
		/// A null insertRange means there is nothing to adjust, and the method reports success.
		/// </summary>
		public bool AdjustForInsertedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range insertRange)
		{
			return insertRange == null || AdjustForInsertedColumn(InputFields, insertRange.Column, insertRange.Columns.Count, range, HeadingMode);
		}

		/// <summary>
		/// A null deleteRange is treated the same way, as success with nothing changed.
		/// </summary>
		public bool AdjustForDeletedColumn(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range deleteRange)
		{
			return deleteRange == null || AdjustForDeletedColumn(InputFields, deleteRange.Column, deleteRange.Columns.Count, range, HeadingMode);
		}

		public bool RefreshChangedHeadings(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range)
		{
			return RefreshChangedHeadings(InputFields, workSheet, range, HeadingMode);
		}

		/// <summary>
		/// Stores the trimmed column name of each field whose guess type is known (GuessFieldType
		/// &gt;= 0) and whose name is not blank as a recent name for that type. Settings are saved
		/// once, after the loop.
		/// </summary>
		public void UpdateRecentFieldNames()
		{
			foreach (InputField field in InputFields)
			{
				if (field.GuessFieldType >= 0 && field.FieldName.Trim() != "")
					ListWareSettings.UpdateRecentFieldName((ListWareSettings.BusinessCoder.eFieldGuessType)field.GuessFieldType, field.FieldName.Trim());
			}
			ListWareSettings.Save();
		}

		/// <summary>
		/// The first pass counts the selected outputs so the saved array has exactly that size; the
		/// second pass fills it in enum order. With Phone and Latitude selected, it stores {Phone,
		/// Latitude}. Results is left out on purpose because CreateOutputColumns derives it on
		/// every run.
		/// </summary>
		public void UpdateLastOutputFields()
		{
			int count = 0;
			for (int i=0; i<(int)eOutputFields.Results; i++)
				count += OutputFields[i].Output ? 1 : 0;

			ListWareSettings.BusinessCoder.LastOutputFields = new eOutputFields[count];
			int index = 0;
			for (int i=0; i<(int)eOutputFields.Results; i++)
			{
				if (OutputFields[i].Output)
					ListWareSettings.BusinessCoder.LastOutputFields[index++] = (eOutputFields)i;
			}
			ListWareSettings.BusinessCoder.LastGeoLinkType = GeoLinkType;
			ListWareSettings.BusinessCoder.LastPhoneFormat = PhoneFormat;
			ListWareSettings.BusinessCoder.LastFIPSType = FIPSType;
			ListWareSettings.Save();
		}

		/// <summary>
		/// This setter and the two below each write one remembered option and save the settings
		/// file right away.
		/// </summary>
		public void UpdateLastUseDominant(bool useDominant)
		{
			ListWareSettings.BusinessCoder.LastUseDominant = useDominant;
			ListWareSettings.Save();
		}

		public void UpdateLastReportingOptions(eReportingOptions reportingOptions)
		{
			ListWareSettings.BusinessCoder.LastReportingOptions = reportingOptions;
			ListWareSettings.Save();
		}

		public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode)
		{
			ListWareSettings.BusinessCoder.LastProcessingMode = mode;
			ListWareSettings.Save();
		}
		#endregion

		/// <summary>
		/// Reads the processing settings back from a report sheet that sits directly after
		/// workSheet. On success it replaces UseDominant and, when their sections are present,
		/// InputFields, OutputFields and PhoneFormat. It returns false and changes nothing when the
		/// next sheet is not a report, when its title or settings heading does not match, or when
		/// the options section is missing.
		/// </summary>
		public bool LoadFromReport(Microsoft.Office.Interop.Excel.Workbook workBook, Microsoft.Office.Interop.Excel.Worksheet workSheet)
		{
			if (workSheet.Index == workBook.Worksheets.Count)		// cannot have a range at the rightmost end
				return false;

			Microsoft.Office.Interop.Excel.Worksheet sheet = null;
			try
			{
				// Worksheets is indexed from 1, so Index + 1 is the sheet immediately to the right
				// of workSheet.
				sheet = workBook.Worksheets[workSheet.Index + 1];

				// see if the sheet has the right name
				string sheetName = sheet.Name;
				int tempCount;
				// The name must be the report prefix, compared without regard to case, followed by
				// text that Int32.TryParse accepts. For a prefix P, the name P2 passes, while P
				// alone or Px fails.
				if (sheetName.Length <= EW.bcRptSheetName.Length ||
					String.Compare(sheetName.Substring(0, EW.bcRptSheetName.Length), EW.bcRptSheetName, true) != 0 ||
					!Int32.TryParse(sheetName.Substring(EW.bcRptSheetName.Length), out tempCount))
					return false;

				// looks good try and retrieve the settings, first check the report title and processing settings heading
				string title = GetCellValue(sheet, 1, 1);
				// Row 1 and row 3 of the first column hold the report title and the
				// processing-settings heading. CreateReportSheet writes both there when its
				// ProcessingSettings option is on, so reports made without that option are not
				// recognised.
				string proc = GetCellValue(sheet, 3, 1);
				if (String.Compare(title, EW.bcRptTitle, true) != 0 ||
					String.Compare(proc, EW.bcRptProcessingSettings, true) != 0)
					return false;

				// The settings are read into fresh arrays, so a failure partway through leaves the
				// live fields untouched.
				InputField[] tempInputFields = CreateInputFields();
				OutputField[] tempOutputFields = CreateOutputFields();

				// clear out the output state
				foreach (OutputField field in tempOutputFields)
					field.Output = false;

				// assume everything is good at this point, prepare to read the settings
				bool useDominant = true;
				// These values are used when the sheet lacks the matching rows.
				ePhoneFormats phoneFormat = ePhoneFormats.ParensAndDashes;
				bool resetUseDominant = false;
				bool resetInputFields = false;
				bool resetOutputFields = false;
				// ScanForHeading hands back the row where it found a heading in rowCount, so each
				// later scan starts from where the previous section was found.
				int rowCount = 1;

				// read the processing settings if they exist
				if (ExcelReporting.ScanForHeading(sheet, rowCount, EW.bcRptSettingsOptions, out rowCount))
				{
					// Moves past the heading to the first value row, which
					// CreateProcessingSettingsSection fills with the use-dominant setting.
					rowCount++;

					// retrieve any options that are there
					string stringValue = GetCellValue(sheet, rowCount++, 2);
					// Only a case-insensitive match of the Yes text turns the option on. Any other
					// text, including a blank cell, reads as No.
					useDominant = (String.Compare(stringValue, EW.bcRptSettingsYes, true) == 0);

					resetUseDominant = true;
				}

				// read the input columns if they exist
				if (ExcelReporting.ScanForHeading(sheet, rowCount, EW.bcRptSettingsInputColumns, out rowCount))
				{
					rowCount++;

					// process all input fields present
					string[] names = GetResourceStrings(typeof(EW), typeof(eInputFields), "bcRptSettingsIn");
					// Reads label rows until the first blank label. Each label has its trailing
					// colon removed, the one that CreateInputFieldsSection adds, and is matched
					// against the bcRptSettingsIn resource names. Labels that match nothing are
					// skipped.
					for (; ; rowCount++)
					{
						eInputFields field = eInputFields.Company;
						string label = GetCellValue(sheet, rowCount, 1);

						// A blank label marks the end of the section, because the writer leaves a
						// blank row after the last field.
						if (label.Trim() == "")
							break;
						if (ParseEnumeratorFromArray(StripTrailingColon(label), names, ref field))
							tempInputFields[(int)field].FieldName = GetCellValue(sheet, rowCount, 2).Trim();
					}
					resetInputFields = true;
				}

				// read the output columns if they exist
				if (ExcelReporting.ScanForHeading(sheet, rowCount, EW.bcRptSettingsOutputColumns, out rowCount))
				{
					rowCount++;

					// process all output fields present
					string[] names = GetResourceStrings(typeof(EW), typeof(eOutputFields), "bcRptSettingsOut");
					// Works like the input loop, except that a matching label switches that output
					// on. The phone-format row is matched with its colon still attached, and its
					// value is parsed against the bcPhone resource names.
					for (; ; rowCount++)
					{
						eOutputFields field = eOutputFields.Company;
						string label = GetCellValue(sheet, rowCount, 1);

						if (label.Trim() == "")
							break;
						if (ParseEnumeratorFromArray(StripTrailingColon(label), names, ref field))
							tempOutputFields[(int)field].Output = true;
						else if (String.Compare(label, EW.bcRptSettingsOutPhoneFormat + ":", true) == 0)
							ParseEnumeratorFromResource(GetCellValue(sheet, rowCount, 2), typeof(EW), "bcPhone", ref phoneFormat);
					}
					resetOutputFields = true;
				}

				// set the states from the data loaded
				if (resetUseDominant == false)
					return false;

				// This point is reached only when the options section was found; without that
				// section the method has already returned false.
				this.UseDominant = useDominant;
				if (resetInputFields == true)
					this.InputFields = tempInputFields;
				if (resetOutputFields == true)
				{
					// The phone format is applied only together with the output columns, because
					// it is read from that section.
					this.OutputFields = tempOutputFields;
					this.PhoneFormat = phoneFormat;
				}

				return true;
			}
			catch (Exception e) 
			{
	            // Any COM error or parsing failure is logged, and the method returns false with
	            // the live settings unchanged.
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
		/// Chooses one of two seven-entry palettes by Excel version; the entries are indexed by
		/// eAnnotationColors. NoColor and MultipleMatch map to transparent in both palettes.
		/// </summary>
		private void SetColorPalette()
		{
            // Excel 2007, 2010, and 2013 and share color palette, Excel 2003 has one of its own
            if (ExcelVersion() >= ExcelDataStore.eExcelVersions.Excel2007)
            {

                annotationColors = new System.Drawing.Color[]
			    {
				    Color.Transparent,
				    Color.Crimson,
				    Color.PaleVioletRed,
				    Color.Orange,
				    Color.Transparent,
				    Color.Thistle,
				    Color.Plum
			    };
			}
			else
			{
				annotationColors = new System.Drawing.Color[]
			    {
				    Color.Transparent,	
				    Color.FromArgb(255, 0, 0),
				    Color.FromArgb(255, 128, 128),
				    Color.FromArgb(255, 153, 0),
				    Color.Transparent,
				    Color.FromArgb(204, 153, 255),
				    Color.FromArgb(204, 204, 255),
				};
			}
		}

		#region Job entry point

		/// <summary>
		/// Runs on the BackgroundWorker thread. It returns true whenever no exception escapes, so a
		/// cancelled run is reported only through e.Cancel. The formatting, credit and map steps
		/// run only when ProcessData reports that the run was not cancelled.
		/// </summary>
		public bool Process(DoWorkEventArgs e)
		{
			ProcessParameters parameters = (ProcessParameters)e.Argument;

			// stash the parameters in the private variables
			excelApp = parameters.excelApp;
			inputBook = parameters.book;
			inputSheet = parameters.sheet;
			inputRange = parameters.range;
			clientForm = parameters.form;
			worker = parameters.worker;
			events = e;
			// The workbook name and sheet index are captured here for WriteRange, which sends them
			// with each block of results.
			bookName = inputSheet.Parent.Name;
			sheetIndex = inputSheet.Index;

			// Cleared so that an error stored by an earlier run on this instance does not stop the
			// new run at once.
			webServiceException = null;

            geoMapper = new GeoMapper(this.bookName, this.inputSheet.Name, parameters.token);

            // go process the data
            if (ProcessData(parameters.token, parameters.queryResponse))
			{
				// restore re-enable screen updating and autosize the processed range
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);
				AutoSizeOutputColumns();

				// trim precision on outputted coordinate columns
				if (OutputFields[(int)eOutputFields.Latitude].Position >= 0)
					ExcelDataStore.SetNumericPrecision(inputSheet, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1 + OutputFields[(int)eOutputFields.Latitude].Position, 6, EW.Culture);
				// A negative Position means the column was not created in this run. Each
				// coordinate column that exists is trimmed to six decimals, using the culture from
				// EW.Culture.
				if (OutputFields[(int)eOutputFields.Longitude].Position >= 0)
					ExcelDataStore.SetNumericPrecision(inputSheet, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1 + OutputFields[(int)eOutputFields.Longitude].Position, 6, EW.Culture);
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);

                // go consume credits
                TokenServer tokenRequest = new TokenServer();

                // When the call fails, both credit figures become -1, and the report then omits
                // the credit panel.
                if (tokenRequest.ConsumeCredits(ListWareSettings.License, this.creditStatistics, out ConsumeCredits.ConsumeCreditsExResponse response, out bool failNotEnough))
                {
                    creditsConsumed = (decimal)response.ConsumedCredits;
                    creditsRemaining = (decimal)response.CreditBalance;
                }
                else
                {
                    creditsConsumed = creditsRemaining = -1;
                }

                // go write the map file
                geoMapper.CreateMapFile(TokenServer.eProcessingModes.BUSINESSCODERALL);
				// The map file is written only for runs that succeeded, so htmlMapFile keeps its
				// earlier value after a cancelled run.
				this.htmlMapFile = geoMapper.GetHtmlFileName();
			}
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

		/// <summary>
		/// Adds one column for each selected output just after the input range, with screen
		/// updating off while it works. offset is shared by reference across the calls so that each
		/// new column lands after the previous one. The result is true only if every call
		/// succeeded.
		/// </summary>
		public override bool CreateOutputColumns(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet inputSheet,
																	Microsoft.Office.Interop.Excel.Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange, System.Windows.Forms.Form form)
		{
			// Results gets a column only when the MultipleResultFields setting is Single or Many.
			bool success = true;
			int offset = 0;

			// restore disable screen updating while we process
			SetExcelScreenUpdates(app, inputSheet, form, false);

			// determine whether the single and many response output fields are set
			OutputFields[(int)eOutputFields.Results].Output = (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single || 
															  ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many);

			// setup for processing
			int insertColumn = inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1;
            // One heading style is worked out here and applied to every column added below.
            HeaderCellStyle cellStyle = DetermineHeaderCellStyle(app, inputSheet, inputRange, this.HeadingMode);

			foreach (OutputField field in OutputFields)
				success &= CreateOutputColumn(field, insertColumn, ref offset, this.HeadingMode, inputSheet, null, inputRange, cellStyle, ListWareSettings.FormatAddedCells);
            
			SetExcelScreenUpdates(app, inputSheet, form, true);
			return success;
		}
		#endregion

		#region Processing section

		/// <summary>
		/// Splits the range into chunks of ListWareSettings.BusinessCoderRequestSize rows, hands
		/// each chunk to ProcessRange and then waits for all chunk threads to finish. For example,
		/// a 1001-row range with a heading row and a request size of 250 skips the heading and
		/// sends four chunks of 250 rows. It returns true unless the run ends cancelled, and it
		/// rethrows the first chunk error.
		/// </summary>
		private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
		{
			int row = inputRange.Row;
			long rows = ExcelDataStore.RowCount(inputRange);
			long processedRows = 0;

			// reset all processing counts and stats
            creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
            ResetResultCodeCounts();
			ResetStateCounts();

			// prepare for processing
			processedRecords = 0;
			// totalRecords leaves out the heading row, which the branch below subtracts.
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
			// Stops queuing chunks as soon as a cancel is requested or a chunk thread has stored
			// an error.
			while (CheckProgress() && processedRows < rows)
			{
				if (worker.CancellationPending == true)
				{
					events.Cancel = true;
					break;
				}

				// The last chunk takes whatever rows remain, for example 80 rows when 80 are left
				// and the request size is 250.
				int rowCount = (int)Math.Min(ListWareSettings.BusinessCoderRequestSize, rows-processedRows);
				ProcessRange(token, row, rowCount);

				row += rowCount;
				processedRows += rowCount;
			}

			// wait for all the local thread to finish their jobs
			bool exit = false;
			// WaitAll returns true once every handle has been set, or false after each poll
			// interval. This lets the loop check for cancellation and errors about once a second.
			while (CheckProgress() && waitHandles.Count > 0 && exit == false)
			{
				exit = WaitHandle.WaitAll(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
			}

			// if the user cancelled, then kill all the threads asap
			if (events.Cancel)
			{
				// Only a cancelled run aborts its chunk threads. After an error the wait above
				// ends early, and threads still running are not aborted; they return at their next
				// progress check.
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

			// return false if process was cancelled.  
			return (events.Cancel == false);
		}

		/// <summary>
		/// Copies a pending worker cancel into events.Cancel and reports whether work may go on. It
		/// is called from both the worker thread and the chunk threads.
		/// </summary>
		private bool CheckProgress()
		{
			if (worker.CancellationPending == true)
				events.Cancel = true;
			return (events.Cancel == false && webServiceException == null);
		}

		/// <summary>
		/// Makes the same checks as CheckProgress and also reports progress with a status message.
		/// The percentage is processedRecords*100/totalRecords, so 250 records out of 1000 gives
		/// 25.
		/// </summary>
		private bool ReportProgress(string message)
		{
			if (worker.CancellationPending == true)
				events.Cancel = true;
			if (events.Cancel == false && webServiceException == null)
			{
				worker.ReportProgress((int)(processedRecords*100/totalRecords), message);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The same as the overload above, but without a status message; chunk threads call it
		/// after a step has finished.
		/// </summary>
		private bool ReportProgress()
		{
			if (worker.CancellationPending == true)						// if the cancel button was pressed, set our cancel flag here
				events.Cancel = true;
			if (events.Cancel == false && webServiceException == null)	// we check for webServiceException here
			{
				worker.ReportProgress((int)(processedRecords*100/totalRecords));							// don't call into the client GUI with webServiceException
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
			// While the number of jobs is below the limit, the free slot is the next index, equal
			// to the current count. At the limit, WaitAny returns the index of a job that has
			// finished, or WaitTimeout after one poll interval, in which case the loop waits
			// again.
			while (CheckProgress() && waitResult == WaitHandle.WaitTimeout)
			{
				if (waitHandles.Count < ListWareSettings.BusinessCoderSimultaneousRequests)
					waitResult = waitHandles.Count;
				else
					waitResult = WaitHandle.WaitAny(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
			}

			// spawn off a thread to process those rows
			if (CheckProgress())
			{
                // this calls the ProcessRangeThread function
                EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
				// The handle is set when the thread body returns, whether it returned true or
				// false, which frees the slot for the next chunk.
				Thread processRangeThread = new Thread(() => { this.ProcessRangeThread(token, row, transmissionSize); waitHandle.Set(); } );
				// Below the limit the job is appended; at the limit it replaces the finished job
				// that WaitAny reported.
				if (waitHandles.Count < ListWareSettings.BusinessCoderSimultaneousRequests)
				{
					waitHandles.Add(waitHandle);
					threads.Add(processRangeThread);
				}
				else
				{
					waitHandles[waitResult] = waitHandle;
					threads[waitResult] = processRangeThread;
				}
				// The job is registered in both lists before the thread starts, so later waits
				// already include it.
				processRangeThread.Start();
			}
			return true;
		}


		/// <summary>
		/// Runs on process thread. Reads a block of cell data from the Excel worksheet.
		/// </summary>
		private bool ProcessRangeThread(string token, int row, int transmissionSize)
		{
			object[,] data;
			// SendRange runs only when the read succeeded and the progress checks allowed work to
			// go on.
			bool result = ReadRange(row, transmissionSize, out data) && SendRange(token, data, row);

			// need to release the data object
			GC.Collect();

			return result;
		}


		/// <summary>
		/// Copies transmissionSize rows of the input columns, starting at row, into a
		/// two-dimensional array while holding the shared lock, so no other chunk thread touches
		/// Excel during the read. data stays null when a cancel or an error is seen before the
		/// read.
		/// </summary>
		private bool ReadRange(int row, int transmissionSize, out object[,] data)
		{
			data = null;
            
			// copy the columns out of Excel
			lock (AddinModule.criticalThreadSection)
			{
				// The block runs from row through row + transmissionSize - 1; for example, row 2
				// with a size of 250 covers rows 2 to 251 across the input columns.
				string topLeft = ExcelDataStore.CellString(row, inputRange.Column-1), bottomRight = ExcelDataStore.CellString(row + transmissionSize - 1, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 2);

				if (ReportProgress(EW.lwProgReadRange))
				{
					Range rangeData = inputSheet.get_Range(String.Format("{0}:{1}", topLeft, bottomRight));
					data = GetRangeValue(rangeData);
					// The COM range object is released as soon as its values have been read.
					QuadeVik.ExcelDataStore.ReleaseComObject(rangeData);
					return ReportProgress();
				}
				return false;
			}
		}

		/// <summary>
		/// Builds the request for the block that was read and sends it. It returns false on cancel,
		/// on error, or when the request failed.
		/// </summary>
		private bool SendRange(string token, object[,] input, int row)
		{
			if (ReportProgress(EW.lwProgWaitRange))
			{
				velneZa.Request bcRequest = this.CreateBusinessCoderRequestArray(token, input, row);
				if (ProcessRequestArray(bcRequest, row))
					return ReportProgress(EW.lwProgWaitRange);
			}
			return false;
		}

		/// <summary>
		/// Turns one block into a single request made of the token, a transmission reference, a
		/// comma-separated list of the column groups the selected outputs need, the
		/// dominant-business option, and one record per input row. It also counts rows whose inputs
		/// are entirely blank.
		/// </summary>
		private velneZa.Request CreateBusinessCoderRequestArray(string token, object[,] input, int topRow)
		{
            velneZa.Request bcRequest = new Request();

            // The token is sent as the request id, and each request gets a new transmission
            // reference.
            bcRequest.id = token;
			bcRequest.t = TransmissionReference.GetString();
			// cols starts empty, and each selected group or attribute appends its name followed by
			// a comma. With only Latitude and Phone selected, it ends as GrpGeoCode,Phone once the
			// trailing comma is trimmed below.
			bcRequest.cols = "";

			// identify which object will be returned based on output fields specified
			// group aAddressDetails
			if (OutputFields[(int)eOutputFields.Mak].Output == true || OutputFields[(int)eOutputFields.BaseMak].Output == true || OutputFields[(int)eOutputFields.DeliveryIndicator].Output == true || OutputFields[(int)eOutputFields.ZipCode].Output == true)
				bcRequest.cols += "GrpAddressDetails,";

			// group Business Codes
			if (OutputFields[(int)eOutputFields.Sic1].Output == true || OutputFields[(int)eOutputFields.Naics1].Output == true ||
				OutputFields[(int)eOutputFields.Sic2].Output == true || OutputFields[(int)eOutputFields.Naics2].Output == true ||
				OutputFields[(int)eOutputFields.Sic3].Output == true || OutputFields[(int)eOutputFields.Naics3].Output == true)

				bcRequest.cols += "GrpBusinessCodes,";

			// group Business Descriptions
			if (OutputFields[(int)eOutputFields.SicDesc1].Output == true || OutputFields[(int)eOutputFields.NaicsDesc1].Output == true ||
				OutputFields[(int)eOutputFields.SicDesc2].Output == true || OutputFields[(int)eOutputFields.NaicsDesc2].Output == true ||
				OutputFields[(int)eOutputFields.SicDesc3].Output == true || OutputFields[(int)eOutputFields.NaicsDesc3].Output == true)

				bcRequest.cols += "GrpBusinessDescription,";

            // group Geo
            if (OutputFields[(int)eOutputFields.Latitude].Output == true || OutputFields[(int)eOutputFields.Longitude].Output == true)
                bcRequest.cols += "GrpGeoCode,";

			// group Census
			if (OutputFields[(int)eOutputFields.CountyName].Output == true || OutputFields[(int)eOutputFields.CountyFips].Output == true ||
				OutputFields[(int)eOutputFields.CensusBlock].Output == true || OutputFields[(int)eOutputFields.CensusTract].Output == true ||
				OutputFields[(int)eOutputFields.PlaceName].Output == true || OutputFields[(int)eOutputFields.PlaceCode].Output == true)

				bcRequest.cols += "GrpCensus,";

            // individual attributes
            bcRequest.cols += OutputFields[(int)eOutputFields.Phone].Output == true ? "Phone," : "";
            bcRequest.cols += OutputFields[(int)eOutputFields.Url].Output == true ? "WebAddress," : "";
            bcRequest.cols += OutputFields[(int)eOutputFields.StockTicker].Output == true ? "StockTicker," : "";
            bcRequest.cols += OutputFields[(int)eOutputFields.LocationType].Output == true ? "LocationType," : "";
            bcRequest.cols += OutputFields[(int)eOutputFields.Employees].Output == true ? "EmployeesEstimate," : "";
            bcRequest.cols += OutputFields[(int)eOutputFields.Sales].Output == true ? "SalesEstimate," : "";
            
            // trim trailing ","
            if (bcRequest.cols != "")
				bcRequest.cols = bcRequest.cols.Substring(0, bcRequest.cols.Length-1);

			// deal with useDominant option
			bcRequest.opt = UseDominant ? "ReturnDominantBusiness:Yes" : "ReturnDominantBusiness:No";
            
			// create the bcRequest body
			bcRequest.Records = new RequestRecord[input.GetLength(0)];
			// Records follow the input row order. CreateOutputArray relies on this when it pairs
			// response record i with request record i.
			for (int i=0; i<bcRequest.Records.Length; ++i)
			{
				bcRequest.Records[i] = new RequestRecord();
				bcRequest.Records[i].comp = GetInputData(input, i, InputFields[(int)eInputFields.Company]);
				bcRequest.Records[i].a1 = GetInputData(input, i, InputFields[(int)eInputFields.Address1]);
				bcRequest.Records[i].a2 = GetInputData(input, i, InputFields[(int)eInputFields.Address2]);
				bcRequest.Records[i].city = GetInputData(input, i, InputFields[(int)eInputFields.City]);
				bcRequest.Records[i].state = GetInputData(input, i, InputFields[(int)eInputFields.State]);
				// A postal code of exactly four digits gets a leading zero, so 2134 becomes 02134.
				// Other values are sent as given.
				bcRequest.Records[i].postal = FixShortZipCode(GetInputData(input, i, InputFields[(int)eInputFields.ZipCode]));
				bcRequest.Records[i].ctry = GetInputData(input, i, InputFields[(int)eInputFields.Country]);
				bcRequest.Records[i].phone = GetInputData(input, i, InputFields[(int)eInputFields.Phone]);
				bcRequest.Records[i].mkey = GetInputData(input, i, InputFields[(int)eInputFields.Mak]);
				bcRequest.Records[i].mak = GetInputData(input, i, InputFields[(int)eInputFields.Mak]);  // one or the other, prefer mkey since it is auto-identified
				bcRequest.Records[i].stock = GetInputData(input, i, InputFields[(int)eInputFields.StockTicker]);
				bcRequest.Records[i].web = GetInputData(input, i, InputFields[(int)eInputFields.Url]);

				// A row counts as Empty only when all eleven values trim to blank.
				AccumulateInputFieldStatistics(bcRequest.Records[i].comp,
											   bcRequest.Records[i].a1,
											   bcRequest.Records[i].a2,
											   bcRequest.Records[i].city,
											   bcRequest.Records[i].state,
											   bcRequest.Records[i].postal,
											   bcRequest.Records[i].ctry,
											   bcRequest.Records[i].phone,
											   bcRequest.Records[i].mkey,
											   bcRequest.Records[i].stock,
											   bcRequest.Records[i].web);
			}
			return bcRequest;
		}

		/// <summary>
		/// Posts the request as JSON, with retries, and turns the response into an output array and
		/// annotations under the shared lock. It then writes them and adds the block's row count to
		/// processedRecords. A final failure is stored in webServiceException, which stops the
		/// other threads, and the method returns false.
		/// </summary>
		private bool ProcessRequestArray(velneZa.Request bcRequest, int topRow)
		{
			velneZa.Response bcResponse = null;
			Exception requestException = null;
			
			if (CheckProgress())
			{
				JavaScriptSerializer serializer = new JavaScriptSerializer();
				// The request is serialized once and the same text is reused for every attempt.
				string requestJson = serializer.Serialize(bcRequest);

				int retryCount;
				// Allows at most ListWareSettings.Retries counted attempts, and stops early on
				// cancel or when another thread has stored an error.
				for (retryCount = 0; events.Cancel == false && webServiceException == null && retryCount < ListWareSettings.Retries; retryCount++)
				{
					try
					{
						// A new HttpWebRequest is created for each attempt because one request
						// object can be sent only once.
						var httpWebRequest = (HttpWebRequest)WebRequest.Create(
							ListWareSettings.BusinessCoderURL);
						httpWebRequest.ContentType = "application/json";
						httpWebRequest.Method = "POST";

						using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
						{
							streamWriter.Write(requestJson);
							streamWriter.Flush();
						}

						// GetResponse throws a WebException for error status codes, and the
						// handlers below treat that as a failed attempt.
						var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
						using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
						{
							var responseText = streamReader.ReadToEnd();
							bcResponse = serializer.Deserialize<velneZa.Response>(responseText);
						}

						// an SE01 transmission result is unexpected, log it and retry the request
						if (bcResponse != null && bcResponse.TransmissionResults == "SE01")
						{
							// An SE01 response is logged and retried without setting
							// requestException. If every attempt returns SE01, the run therefore
							// fails with the retry-count error rather than an exception.
							AddinModule.excelLogger.WriteToLog(String.Format("BusinessCoderData.ProcessRequestArray assertion: Unexpected bcResponse.TransmissionResults(\"{0}\")\r\n{1}", bcResponse.TransmissionResults, Environment.StackTrace));
							continue;
						}
					}
					catch (WebException e)
					{
                        // An HTTP 429 response does not use up an attempt, because retryCount is
                        // lowered here before the loop raises it again.
                        if (e.Response is HttpWebResponse && ((HttpWebResponse)e.Response).StatusCode == (HttpStatusCode)429)
                        {
                            // if it's a throttle error we don't bump the set of retries, so as to be more robust to burst throttle limits, and retry quickly
                            // we DO need a delay though, especially in the case of bearing repeated!
                            retryCount--; 
                            
                            DateTime now = DateTime.Now;

                            // Sleeps until one poll interval has passed since the shared
                            // throttleLastGood time. If that time was 400 ms ago, the sleep is 600
                            // ms. If it was 1500 ms ago, the difference is negative and a fixed
                            // 300 ms sleep is used.
                            int delayDelta = THREAD_POLL_INTERVAL - (int) (now - Utility.throttleLastGood).TotalMilliseconds;

                            if ( delayDelta > 0 && delayDelta <= THREAD_POLL_INTERVAL )
                                System.Threading.Thread.Sleep( delayDelta );
                            else
                                System.Threading.Thread.Sleep( 300 ); // backoff if we haven't said anything good for a while
                            
                            // The time is stored in the shared Utility field, so every chunk
                            // thread spaces its retries from the most recent throttle response.
                            Utility.throttleLastGood = DateTime.Now;
                        }
						else
						{
							AddinModule.excelLogger.WriteToLog(e);
							// Only the last failure is kept, and it becomes the run's error only
							// when the attempts run out.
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

				// A cancel, or an error from another thread, discards this response without
				// writing it.
				if (events.Cancel || webServiceException != null)
					return false;

				// Chooses the error for this block. If the attempts ran out and any attempt threw,
				// the last exception is used. If they ran out without an exception, for example
				// because Retries is 3 and every reply was SE01, a retry-count error is made.
				// Otherwise a service error is made when TransmissionResults is neither blank nor
				// GW01. The messages give rows topRow to topRow plus the record count minus one.
				if (retryCount >= ListWareSettings.Retries && requestException != null)
					webServiceException = requestException;
                else if (retryCount >= ListWareSettings.Retries)
					webServiceException = new Exception(String.Format("BusinessCoder exceeded retry count: Row range {0} to {1}", topRow, topRow + bcRequest.Records.Length - 1));
                else if (bcResponse.TransmissionResults.Trim() != "" && bcResponse.TransmissionResults.Trim() != "GW01")
                    webServiceException = new Exception(String.Format("BusinessCoder web service error ({0}): Row range {1} to {2}", WSErrorMessage(bcResponse.TransmissionResults), topRow, topRow + bcRequest.Records.Length - 1));


                if (webServiceException != null)
					return false;

				List<ExcelDataStore.CellAnnotation> annotations = new List<ExcelDataStore.CellAnnotation>();
				object[,] output;
                try
				{    
					lock (AddinModule.criticalThreadSection)
					{
						// Building the output also updates the shared statistics and credit
						// counters, so it runs inside the lock.
						output = this.CreateOutputArray(bcResponse, annotations, bcRequest);
					}
				}
				catch (Exception e)
				{
					webServiceException = e;
					return false;
				}

				try
				{
					// lock the excel interaction here, although this might not be necessary
					lock (AddinModule.criticalThreadSection)
					{
						WriteRange(output, annotations, topRow, inputRange.Column + ExcelDataStore.ColumnCount(inputRange) - 1);
					}
				}
				catch (Exception e)
				{
					AddinModule.excelLogger.WriteToLog(e);
					webServiceException = e;					
				}

				// Interlocked keeps the shared count exact when several chunk threads finish at
				// the same moment.
				Interlocked.Add(ref processedRecords, output.GetLength(0));

				return ReportProgress();
			}

			return false;
		}

		/// <summary>
		/// Hands the output block to the add-in through the WM_PUTRANGE message instead of writing
		/// cells from this thread. It sends the block with the workbook name, the sheet index, the
		/// starting row and column, and the annotations and palette.
		/// </summary>
		private bool WriteRange(object[,] data, List<ExcelDataStore.CellAnnotation> annotations, int row, int column)
		{
			// write to Excel here
			if (ReportProgress(EW.lwProgWriteRange))
			{
				// Thread exception are hard to catch, so stop while a cell is being edited.
				if (EditWarningForm.CheckForCellEditing(excelApp, true))
				{
					// If Excel is editing a cell at the first check, the whole run is cancelled.
					// Otherwise the loop below checks again up to four times and sleeps 500 ms
					// each time editing is found, which adds at most two seconds.
					events.Cancel = true;
					return false;
				}

				// add a buffer of some time - so that we can wait for edit to happen, once editing mode is detected
				int NUMBUF = 4;
				for (int i=0;i<NUMBUF;++i)
				{
					if (EditWarningForm.CheckForCellEditing(excelApp, true))
						Thread.Sleep(500);
					else
						break;
				}

				// sending results to listener thread, including arrays of colors for annotation
				AddinModule.PutRangeData rangeData = new AddinModule.PutRangeData(bookName, sheetIndex, row, column, data, annotations.ToArray(), annotationColors, clientForm, worker);
				// The GCHandle keeps rangeData reachable while only its pointer travels with the
				// message.
				IntPtr pResults = GCHandle.ToIntPtr(GCHandle.Alloc(rangeData));

				ADXAddinModule.CurrentInstance.SendMessage(AddinModule.WM_PUTRANGE, IntPtr.Zero, pResults);                
			}
			return ReportProgress();
		}

		#endregion
		
		#region Create return arrays

		/// <summary>
		/// Builds one output row per response record, with DetermineOutputRangeSize columns, and
		/// PutOutputData places each value at its field's Position. For each record it also adds
		/// annotations and updates the credit, result-code and state counts, so it must run exactly
		/// once per response.
		/// </summary>
		private object[,] CreateOutputArray(velneZa.Response bcResponse, List<ExcelDataStore.CellAnnotation> cellAnnotations, Request bcRequest)
		{
			object[,] result = new object[bcResponse.Records.Length, DetermineOutputRangeSize()];
			for (int row=0; row<bcResponse.Records.Length; row++)
			{
				// build the composite values as these outputs are partially controlled via output options
				string address1, address2;
				// The suite becomes the second address line, or it is merged into a single line
				// when only one address output is selected.
				BuildAddressLines(GetNullableString(bcResponse.Records[row].AddressLine1), GetNullableString(bcResponse.Records[row].Suite), out address1, out address2);
				string postalCode = BuildPostalCode(GetNullableString(bcResponse.Records[row].PostalCode), GetNullableString(bcResponse.Records[row].Plus4));

				PutOutputData(result, row, OutputFields[(int)eOutputFields.Company], bcResponse.Records[row].CompanyName, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Address1], address1, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Address2], address2, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.City], bcResponse.Records[row].City, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.State], bcResponse.Records[row].State, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.ZipCode], postalCode, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.DeliveryIndicator], bcResponse.Records[row].DeliveryIndicator, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Phone], BuildPhone(GetNullableString(bcResponse.Records[row].Phone)), true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Url], BuildWebSite(GetNullableString(bcResponse.Records[row].WebAddress)), false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.StockTicker], bcResponse.Records[row].StockTicker, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.LocationType], LocationType(GetNullableString(bcResponse.Records[row].LocationType)), false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Employees], bcResponse.Records[row].EmployeesEstimate, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Sales], bcResponse.Records[row].SalesEstimate, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Sic1], bcResponse.Records[row].SICCode1, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.SicDesc1], bcResponse.Records[row].SICDescription1, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Naics1], bcResponse.Records[row].NAICSCode1, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.NaicsDesc1], bcResponse.Records[row].NAICSDescription1, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Sic2], bcResponse.Records[row].SICCode2, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.SicDesc2], bcResponse.Records[row].SICDescription2, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Naics2], bcResponse.Records[row].NAICSCode2, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.NaicsDesc2], bcResponse.Records[row].NAICSDescription2, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Sic3], bcResponse.Records[row].SICCode3, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.SicDesc3], bcResponse.Records[row].SICDescription3, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Naics3], bcResponse.Records[row].NAICSCode3, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.NaicsDesc3], bcResponse.Records[row].NAICSDescription3, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Latitude], LocalizeDecimalSeparator(bcResponse.Records[row].Latitude, EW.Culture), false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Longitude], LocalizeDecimalSeparator(bcResponse.Records[row].Longitude, EW.Culture), false);
				// BuildMapLink is called for every record, even when GeoLink is not selected,
				// because it is also where map points are collected.
				PutOutputData(result, row, OutputFields[(int)eOutputFields.GeoLink], BuildMapLink(bcResponse.Records[row]), false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.CountyName], bcResponse.Records[row].CountyName, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.CountyFips], bcResponse.Records[row].CountyFIPS, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.CensusBlock], bcResponse.Records[row].CensusBlock, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.CensusTract], bcResponse.Records[row].CensusTract, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.PlaceName], bcResponse.Records[row].PlaceName, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.PlaceCode], bcResponse.Records[row].PlaceCode, true);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Mak], bcResponse.Records[row].NorviraAddressKey, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.BaseMak], bcResponse.Records[row].NorviraAddressKeyBase, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Mek], bcResponse.Records[row].NorviraEnterpriseKey, false);
				PutOutputData(result, row, OutputFields[(int)eOutputFields.Results], bcResponse.Records[row].Results, false);

				// add any cell annotations
				this.AddAnnotations(cellAnnotations, row, bcResponse.Records[row], result);

                // accumulate credit stats
                this.AccumulateCreditStatistics(bcResponse.Records[row], bcRequest.Records[row]);

				// accumulate result code stats
				this.AccumulateResultCodeStatistics(bcResponse.Records[row].Results);

				// accumulate state stats
				AddToStateCount(bcResponse.Records[row].State);
			}

			return result;
		}
		#endregion

		#region Post-processing Excel workbook

		/// <summary>
		/// Autosizes as many columns as there are selected outputs, starting just after the last
		/// input column.
		/// </summary>
		private void AutoSizeOutputColumns()
		{
			ExcelDataStore.AutoSizeColumns(inputSheet, inputRange.Column + ExcelDataStore.ColumnCount(inputRange), DetermineOutputRangeSize());
		}
		#endregion

		#region Helper methods
		/// <summary>
		/// Counts the selected outputs, including Results once CreateOutputColumns has switched it
		/// on. This count is the width of every output array.
		/// </summary>
		public int DetermineOutputRangeSize()
		{
			int count = 0;
			for (int i=0; i<OutputFields.Length; ++i)
			{
				if (OutputFields[i].Output)
					count ++;
			}
			return count;
		}

		/// <summary>
		/// Pad out a short postal code (4 digits) with a leading zero.
		/// </summary>
		private string FixShortZipCode(string zipCode)
		{
			// Five-digit codes, codes with a plus-four part, and non-numeric text do not match and
			// pass through unchanged.
			if (shortZipRegEx.Match(zipCode).Success)
				return zipCode.PadLeft(5, '0');
			return zipCode;
		}

		/// <summary>
		/// With both address outputs selected, the two lines pass through as they are. With only
		/// Address1 selected, the line and the suite are joined by a space into Address1, so A and
		/// B give "A B". In every other case, including when neither output is selected, they are
		/// joined into Address2.
		/// </summary>
		private void BuildAddressLines(string inAddress1, string inAddress2, out string outAddress1, out string outAddress2)
		{
			if (OutputFields[(int)eOutputFields.Address1].Output && OutputFields[(int)eOutputFields.Address2].Output)
			{
				outAddress1 = inAddress1;
				outAddress2 = inAddress2;
			}
			else if (OutputFields[(int)eOutputFields.Address1].Output)
			{
				outAddress1 = String.Format("{0} {1}", inAddress1, inAddress2);
				outAddress2 = "";
			}
			else
			{
				outAddress2 = String.Format("{0} {1}", inAddress1, inAddress2);
				outAddress1 = "";
			}
		}

		/// <summary>
		/// A zip of 12345 and a plus-four of 6789 give 12345-6789. When either part is blank the
		/// hyphen is dropped, so 12345 with an empty plus-four gives 12345.
		/// </summary>
		private string BuildPostalCode(string zip, string plus4)
		{
            if ((zip.Trim() != "") && (plus4.Trim() != ""))
                return String.Format("{0}-{1}", zip, plus4);

            return String.Format("{0}{1}", zip, plus4);
		}

		private string BuildMapLink(ResponseRecord response)
		{
			if (response != null)
			{
				// location becomes the map point's label, in the form "line suite, city, state",
				// and each part is added only when it is not blank.
				string location = String.Format("{0} {1}", (response.AddressLine1 ?? ""), (response.Suite ?? "")).Trim();
				if (!String.IsNullOrWhiteSpace(response.City))
					location += String.Format(", {0}", response.City).Trim();
				if (!String.IsNullOrWhiteSpace(response.State))
					location += String.Format(", {0}", response.State).Trim();

				// A map point is added for every record that has both coordinates, whichever link
				// type is chosen.
				if (!String.IsNullOrWhiteSpace(response.Latitude) && !String.IsNullOrWhiteSpace(response.Longitude))
					geoMapper.AddMapPoint(response.Latitude, response.Longitude, location);

                switch (GeoLinkType)
				{
					case eGeoLinkTypes.Bing:
						if (!String.IsNullOrWhiteSpace(response.Results))
						{
							// handle condition where we have lat/long from BusinessCoder
							if (response.Results.Contains("GS05") || response.Results.Contains("GS06"))
							{
								if (!String.IsNullOrWhiteSpace(response.Latitude) && !String.IsNullOrWhiteSpace(response.Longitude))
								{
									return String.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1}&tt={2}&lvl=17\",\"{3}\")",
															response.Latitude, response.Longitude, location, EW.bcRptSettingsMap);
								}
							}
						}
						if (!String.IsNullOrWhiteSpace(response.AddressLine1) || !String.IsNullOrWhiteSpace(response.Suite))
						{
						// handle condition for street address
						return String.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1},{2} {3} {4}&tt={0} {1}&lvl=17\",\"{5}\")",
													response.AddressLine1 ?? "", response.Suite ?? "", response.City ?? "", response.State ?? "", response.PostalCode ?? "", EW.bcRptSettingsMap);
						}
						break;

					case eGeoLinkTypes.Google:
						if (!String.IsNullOrWhiteSpace(response.Results))
						{
							if (response.Results.Contains("GS05") || response.Results.Contains("GS06"))
							{
								if (!String.IsNullOrWhiteSpace(response.Latitude) && !String.IsNullOrWhiteSpace(response.Longitude))
								{
									return String.Format("=HYPERLINK(\"https://www.google.com/maps/place/{0},{1}/@{0},{1},16.5z\",\"{2}\")",
															response.Latitude, response.Longitude, EW.bcRptSettingsMap);
								}
							}
						}
	
						if (!String.IsNullOrWhiteSpace(response.AddressLine1) || !String.IsNullOrWhiteSpace(response.Suite))
						{
							return String.Format("=HYPERLINK(\"https://www.google.com/maps?q={0},{1},{2} {3} {4}\",\"{5}\")",
													response.AddressLine1 ?? "", response.Suite ?? "", response.City ?? "", response.State ?? "", response.PostalCode ?? "", EW.bcRptSettingsMap);
						}
						break;
				}
			}

			return "";
		}

		/// <summary>
		/// Formats only 10-digit and 7-digit values. With ParensAndDashes, 8005551234 becomes (800)
		/// 555-1234, while 5551234 becomes 555-1234 because a 7-digit number has no area code to
		/// put in parentheses. Values of any other length are returned unchanged.
		/// </summary>
		private string BuildPhone(string phone)
		{
			if (phone.Length == 10)
			{
				switch (PhoneFormat)
				{
					case ePhoneFormats.ParensAndDashes:
						return String.Format("({0}) {1}-{2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
					case ePhoneFormats.ParensAndSpaces:
						return String.Format("({0}) {1} {2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
					case ePhoneFormats.Dashes:
						return String.Format("{0}-{1}-{2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
					case ePhoneFormats.Spaces:
						return String.Format("{0} {1} {2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
					case ePhoneFormats.Periods:
						return String.Format("{0}.{1}.{2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
					case ePhoneFormats.None:
						return String.Format("{0}{1}{2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
				}
			}
			else if (phone.Length == 7)
			{
				switch (PhoneFormat)
				{
					case ePhoneFormats.ParensAndDashes:
						return String.Format("{0}-{1}", phone.Substring(0, 3), phone.Substring(3, 4));
					case ePhoneFormats.ParensAndSpaces:
						return String.Format("{0} {1}", phone.Substring(0, 3), phone.Substring(3, 4));
					case ePhoneFormats.Dashes:
						return String.Format("{0}-{1}", phone.Substring(0, 3), phone.Substring(3, 4));
					case ePhoneFormats.Spaces:
						return String.Format("{0} {1}", phone.Substring(0, 3), phone.Substring(3, 4));
					case ePhoneFormats.Periods:
						return String.Format("{0}.{1}", phone.Substring(0, 3), phone.Substring(3, 4));
					case ePhoneFormats.None:
						return String.Format("{0}{1}", phone.Substring(0, 3), phone.Substring(3, 4));
				}
			}
			return phone;
		}

		private string BuildWebSite(string webSite)
		{
			if (!String.IsNullOrWhiteSpace(webSite))
			{
				// The pattern requires exactly one dot with a label on each side, and each label
				// may contain only lower-case letters, digits and hyphens. An upper-case name
				// therefore fails to match and gets no prefix.
				Regex protocolRegEx = new Regex(@"^(?<PROTOCOL>[a-z0-9][a-z0-9\-]*\.)[a-z0-9][a-z0-9\-]*$", RegexOptions.Compiled);		// only match for protocol https and www
				Match protocolMatch = protocolRegEx.Match(webSite);
				if (protocolMatch.Success && String.Compare(protocolMatch.Groups["PROTOCOL"].Value, "www.") != 0)								// add www if none is specified
					webSite = "www." + webSite;
				return String.Format("=HYPERLINK(\"http://{0}\",\"{0}\")", webSite);
			}
			return "";
		}

		/// <summary>
		/// Maps codes 1 to 4 to text after trimming them. Other codes and a null value give an
		/// empty string.
		/// </summary>
		private string LocationType(string locationType)
		{
			if (locationType != null)
			{
				Dictionary<string, string> messages = new Dictionary<string, string>
				{
					{"1", "Headquarters"},
					{"2", "Branch"},
					{"3", "Subsidiary Headquarters"},
					{"4", "Single Location"}
				};

				if (messages.ContainsKey(locationType.Trim()))
					return messages[locationType.Trim()];
			}
			return "";
		}


		/// <summary>
		/// Every argument is trimmed, so none of them may be null.
		/// </summary>
		private void AccumulateInputFieldStatistics(string company, string addressLine1, string addressLine2, string city, string state, string postalCode, string country, string phone, string mak, string stockTicker, string url)
		{
			if (company.Trim() == "" &&
				addressLine1.Trim() == "" &&
				addressLine2.Trim() == "" &&
				city.Trim() == "" &&
				state.Trim() == "" &&
				postalCode.Trim() == "" &&
				country.Trim() == "" &&
				phone.Trim() == "" &&
				mak.Trim() == "" &&
				stockTicker.Trim() == "" &&
				url.Trim() == "")
				this.ProcessingStatistics[(int)eStatNumbers.Empty]++;

		}

        /// <summary>
        /// Counts billable items per record into creditStatistics. FS01 adds a Geopoint item, and
        /// FE01 or FE03 together with AS01, AS02 or AS03 adds a Listware item. In GeoPoint mode,
        /// any selected geographic or census output that came back non-empty adds a Geopoint item.
        /// In FirmgraphicsAppend mode, any selected business output that came back adds a
        /// FirmgraphicsAppend item. A single record can add to the Geopoint count through both the
        /// FS01 check and the GeoPoint-mode check.
        /// </summary>
        private void AccumulateCreditStatistics(
            velneZa.ResponseRecord responseRecord, 
            velneZa.RequestRecord requestRecord)
        {
            if (responseRecord.Results != null)
            {
                // Lat/Long requested and returned
                if (responseRecord.Results.Contains("FS01"))
                    creditStatistics[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_Geopoint].count++;

                // MatchCode was requested and returned
                if (responseRecord.Results.Contains("FE01") || responseRecord.Results.Contains("FE03"))   // FE01: Match code included, FE03: Match code not included - not enough info
                {
                    if (responseRecord.Results.Contains("AS01") || responseRecord.Results.Contains("AS02") || responseRecord.Results.Contains("AS03"))
                    {
                        // When the input records are matched to a large business listing, we return one FIPS and one MatchCode
                        // for each location in the listing
                        creditStatistics[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_Listware].count++;
                    }
                }
            }

            // Census info requested and returned
            if ((ProcessingMode & TokenServer.eProcessingModes.BusinessCoder_GeoPoint) != 0)
            {
                // && binds more tightly than ||, so each line is one test: the field came back
                // non-empty and its output is selected.
                if (!String.IsNullOrEmpty(responseRecord.CensusBlock) && this.OutputFields[(int)eOutputFields.CensusBlock].Output ||
                    !String.IsNullOrEmpty(responseRecord.CensusTract) && this.OutputFields[(int)eOutputFields.CensusTract].Output ||
                    !String.IsNullOrEmpty(responseRecord.CountyFIPS) && this.OutputFields[(int)eOutputFields.CountyFips].Output ||
                    !String.IsNullOrEmpty(responseRecord.CountyName) && this.OutputFields[(int)eOutputFields.CountyName].Output ||
                    !String.IsNullOrEmpty(responseRecord.Latitude) && this.OutputFields[(int)eOutputFields.Latitude].Output ||
                    !String.IsNullOrEmpty(responseRecord.Longitude) && this.OutputFields[(int)eOutputFields.Longitude].Output ||
                    !String.IsNullOrEmpty(responseRecord.PlaceCode) && this.OutputFields[(int)eOutputFields.PlaceCode].Output ||
                    !String.IsNullOrEmpty(responseRecord.PlaceName) && this.OutputFields[(int)eOutputFields.PlaceName].Output)
                {
                    this.creditStatistics[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_Geopoint].count++;
                }
            }

            // Business info requested and returned
            if ((ProcessingMode & TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend) != 0)
            {
                if (!String.IsNullOrEmpty(responseRecord.SICCode1) && this.OutputFields[(int)eOutputFields.Sic1].Output ||
                    !String.IsNullOrEmpty(responseRecord.SICDescription1) && this.OutputFields[(int)eOutputFields.SicDesc1].Output ||
                    !String.IsNullOrEmpty(responseRecord.SICCode2) && this.OutputFields[(int)eOutputFields.Sic2].Output ||
                    !String.IsNullOrEmpty(responseRecord.SICDescription2) && this.OutputFields[(int)eOutputFields.SicDesc2].Output ||
                    !String.IsNullOrEmpty(responseRecord.SICCode3) && this.OutputFields[(int)eOutputFields.Sic3].Output ||
                    !String.IsNullOrEmpty(responseRecord.SICDescription3) && this.OutputFields[(int)eOutputFields.SicDesc3].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSCode1) && this.OutputFields[(int)eOutputFields.Naics1].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSDescription1) && this.OutputFields[(int)eOutputFields.NaicsDesc1].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSCode2) && this.OutputFields[(int)eOutputFields.Naics2].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSDescription2) && this.OutputFields[(int)eOutputFields.NaicsDesc2].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSCode3) && this.OutputFields[(int)eOutputFields.Naics3].Output ||
                    !String.IsNullOrEmpty(responseRecord.NAICSDescription3) && this.OutputFields[(int)eOutputFields.NaicsDesc3].Output ||
                    !String.IsNullOrEmpty(responseRecord.EmployeesEstimate) && this.OutputFields[(int)eOutputFields.Employees].Output ||
                    !String.IsNullOrEmpty(responseRecord.SalesEstimate) && this.OutputFields[(int)eOutputFields.Sales].Output)
                {
                    this.creditStatistics[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_FirmgraphicsAppend].count++;
                }
            }
        } // AccumulateCreditStatistics

		/// <summary>
		/// Classifies a record from its comma-separated codes by substring search. Any AE makes it
		/// Bad; otherwise any AC makes it both Good and Corrected; otherwise any AS makes it Good.
		/// Separately, any FS makes it a Match, otherwise FE03 makes it a MultipleMatch, and
		/// otherwise it is a NoMatch. For example, AS01,FS01 counts as Good and Match, while a
		/// record with no codes counts only as NoMatch.
		/// </summary>
		private void AccumulateResultCodeStatistics(string results)
		{
			// for processing statistics we only count those records containing non-FS codes
			if (results != null)
			{
				// accumulate the overall totals for numGood and numBad
				if (results.Contains("AE"))
					this.ProcessingStatistics[(int)eStatNumbers.Bad]++;
				else if (results.Contains("AC"))
				{
					this.ProcessingStatistics[(int)eStatNumbers.Good]++;
					this.ProcessingStatistics[(int)eStatNumbers.Corrected]++;
				}
				else if (results.Contains("AS"))
					this.ProcessingStatistics[(int)eStatNumbers.Good]++;

				// accumulate the overall totals for match, multi-match and no-match
				if (results.Contains("FS"))
					this.ProcessingStatistics[(int)eStatNumbers.Match]++;
				else if (results.Contains("FE03"))
					this.ProcessingStatistics[(int)eStatNumbers.MultipleMatch]++;
				else
					this.ProcessingStatistics[(int)eStatNumbers.NoMatch]++;

				// accumulate global counts by Result string
				string[] resultCodes = results.Split(',');
				// Each code in the list is counted on its own, and codes not found in resultCodes
				// are ignored.
				for (int i=0; i<resultCodes.Length; i++)
					this.AddToResultCodeCount(resultCodes[i]);
			}
		}

		private void ResetResultCodeCounts()
		{
			foreach (KeyValuePair<string, ResultCodeMessages> item in resultCodes)
				item.Value.Count = 0;
		}

		private void AddToResultCodeCount(string code)
		{
			// Counts only known codes, so an unlisted code or an empty piece left by splitting
			// changes nothing.
			if (resultCodes.ContainsKey(code))
				resultCodes[code].Count++;
		}

		private void ResetStateCounts()
		{
			foreach (KeyValuePair<string, StateData> item in stateStats)
				item.Value.Count = 0;
		}

		private void AddToStateCount(string state)
		{
			// States not present in stateStats are ignored.
			if (stateStats.ContainsKey(state))
				stateStats[state].Count++;
		}

		/// <summary>
		/// Maps each flagged code to the output cell it concerns and to a highlight color. AE codes
		/// mark the address or postal cell as Bad, AC codes mark the corrected cell, FS codes mark
		/// the matched field, and GS codes mark both coordinate cells. Finally, every known code in
		/// the record adds an uncolored message to the Results cell.
		/// </summary>
		private void AddAnnotations(List<ExcelDataStore.CellAnnotation> annotations, int row, ResponseRecord record, object[,] output)
		{
			// highlight flags
			string result = record.Results ?? "";
			if (result.Contains("AE01"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.ZipCode], output, eAnnotationColors.Bad, resultCodes["AE01"].StandardMessage);
			if (result.Contains("AE02"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE02"].StandardMessage);
			if (result.Contains("AE03"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE03"].StandardMessage);
			if (result.Contains("AE05"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE05"].StandardMessage);
			if (result.Contains("AE08"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE08"].StandardMessage);
			if (result.Contains("AE09"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE09"].StandardMessage);
			if (result.Contains("AE10"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE10"].StandardMessage);
			if (result.Contains("AE11"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE11"].StandardMessage);
			if (result.Contains("AE12"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE12"].StandardMessage);
			if (result.Contains("AE13"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE13"].StandardMessage);
			if (result.Contains("AE14"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE14"].StandardMessage);
			if (result.Contains("AE17"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Bad, resultCodes["AE17"].StandardMessage);
			if (result.Contains("AC01"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.ZipCode], output, eAnnotationColors.Corrected, resultCodes["AC01"].StandardMessage);
			if (result.Contains("AC02"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.State], output, eAnnotationColors.Corrected, resultCodes["AC02"].StandardMessage);
			if (result.Contains("AC03"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.City], output, eAnnotationColors.Corrected, resultCodes["AC03"].StandardMessage);
			if (result.Contains("AC04"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC04"].StandardMessage);
			if (result.Contains("AC05"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC05"].StandardMessage);
			if (result.Contains("AC06"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC06"].StandardMessage);
			if (result.Contains("AC07"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC07"].StandardMessage);
			if (result.Contains("AC08"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.ZipCode], output, eAnnotationColors.Corrected, resultCodes["AC08"].StandardMessage);
			if (result.Contains("AC09"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC09"].StandardMessage);
			if (result.Contains("AC10"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC10"].StandardMessage);
			if (result.Contains("AC11"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC11"].StandardMessage);
			if (result.Contains("AC12"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC12"].StandardMessage);
			if (result.Contains("AC13"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC13"].StandardMessage);
			if (result.Contains("AC14"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC14"].StandardMessage);
			if (result.Contains("AC20"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Corrected, resultCodes["AC20"].StandardMessage);
			if (result.Contains("FS02"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Company], output, eAnnotationColors.Match, resultCodes["FS02"].StandardMessage);
			if (result.Contains("FS03"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Mak], output, eAnnotationColors.Match, resultCodes["FS03"].StandardMessage);
			if (result.Contains("FS04"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Address1], output, eAnnotationColors.Match, resultCodes["FS04"].StandardMessage);
			if (result.Contains("FS05"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Phone], output, eAnnotationColors.Match, resultCodes["FS05"].StandardMessage);
			if (result.Contains("FS06"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.StockTicker], output, eAnnotationColors.Match, resultCodes["FS06"].StandardMessage);
			if (result.Contains("FS07"))
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Url], output, eAnnotationColors.Match, resultCodes["FS07"].StandardMessage);

			// highlight GeoCode flags, GS01 and GS05/GS06 can't appear together in same record, but GS01 can occur with any other flag
			// coloration for GS01 gets lost if other flags are present
			if (result.Contains("GS01"))
			{
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], output, eAnnotationColors.GeoCode, resultCodes["GS01"].StandardMessage);
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], output, eAnnotationColors.GeoCode, resultCodes["GS01"].StandardMessage);
			}
			if (result.Contains("GS05"))
			{
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], output, eAnnotationColors.GeoCodeRooftop, resultCodes["GS05"].StandardMessage);
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], output, eAnnotationColors.GeoCodeRooftop, resultCodes["GS05"].StandardMessage);
			}
			if (result.Contains("GS06"))
			{
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Latitude], output, eAnnotationColors.GeoCodeRooftop, resultCodes["GS06"].StandardMessage);
				AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Longitude], output, eAnnotationColors.GeoCodeRooftop, resultCodes["GS06"].StandardMessage);
			}

			// add result code mouseovers
			string[] codes = result.Split(',');
			for (int i=0; i<codes.Length; i++)
			{
				if (this.resultCodes.ContainsKey(codes[i]))
					AddAnnotation(annotations, row, OutputFields[(int)eOutputFields.Results], output, eAnnotationColors.NoColor, this.resultCodes[codes[i]].StandardMessage);
			}
		}

		/// <summary>
		/// Keeps the annotation list sorted by Comparer and merges entries for the same cell, so
		/// several codes on one cell end up in a single annotation. Nothing is added when the field
		/// has no output column or when its value in the block is blank.
		/// </summary>
		private void AddAnnotation(List<ExcelDataStore.CellAnnotation> annotations, int row, OutputField outputField, object[,] data, eAnnotationColors colorIndex, string message)
		{
			// When data is null, only the Position test applies.
			if (outputField.Position >= 0 && (data == null || data[row, outputField.Position] != null && data[row, outputField.Position].ToString().Trim() != ""))
			{
				// The annotation's column is the field's Position plus one, and its row is the row
				// in the output array.
				ExcelDataStore.CellAnnotation newCell = new ExcelDataStore.CellAnnotation(row, outputField.Position + 1, (int)colorIndex, message);
				// BinarySearch returns the bitwise complement of the insertion point when no equal
				// entry exists, so inserting at ~index keeps the list sorted.
				int index = annotations.BinarySearch(newCell, Comparer);
				if (index >= 0)
					annotations[index].MergeAnnotation(newCell);
				else
					annotations.Insert(~index, newCell);
			}
		}
		#endregion

		#region Report
		/// <summary>
		/// Adds a report sheet after the input sheet when CreateReport is set, laying out its
		/// sections from the top with one shared row counter. It returns true when the option is
		/// off or the sheet was built, and false on failure. Screen updating is restored and the
		/// input sheet is activated again however the method ends.
		/// </summary>
		public bool CreateReportSheet()
		{
			if ((ReportingOptions & eReportingOptions.CreateReport) == 0)
				return true;

			Microsoft.Office.Interop.Excel.Worksheet resultSheet = null;
			try
			{
				// restore disable screen updating while we process
				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);

				// Delete existing reports associated with this sheet if the user has chosen to overwrite existing reports
				if ((this.ReportingOptions & eReportingOptions.OverwriteExisting) != 0)
				{
					Microsoft.Office.Interop.Excel.Worksheet reportSheet = null;
					try
					{
						// Only the sheet immediately after the input sheet is checked, and it is
						// deleted when its name starts with the report prefix. If there is no next
						// sheet, the indexer throws, and the error is logged without stopping the
						// report.
						reportSheet = inputBook.Worksheets[inputSheet.Index + 1];

						string name = reportSheet.Name;
						if (name.Length >= EW.bcRptSheetName.Length && String.Compare(name.Substring(0, EW.bcRptSheetName.Length), EW.bcRptSheetName, true) == 0)
						{
							// Alerts are turned off around the delete so that Excel does not ask
							// for confirmation, and the user's previous alert setting is put back
							// afterwards.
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

				// A unique name is chosen so that an existing report kept when OverwriteExisting
				// is off does not clash with the new one.
				string sheetName = ExcelDataStore.DetermineUniqueSheetName(inputBook, EW.bcRptSheetName);
				resultSheet = ExcelDataStore.CreateWorksheet(inputBook, sheetName, inputSheet);
				if (resultSheet == null)
					return false;

				// The title goes on row 1 and row 2 stays blank, so the settings section starts on
				// row 3, where LoadFromReport looks for it.
				int row = 1;
				ExcelReporting.PutSettingTitle(resultSheet, row++, 1, 6, EW.bcRptTitle, (int)ExcelReporting.eSettingStyles.Title);
				row++;

				if ((ReportingOptions & eReportingOptions.ProcessingSettings) != 0)
					CreateProcessingSettingsSection(resultSheet, ref row);

				if ((ReportingOptions & eReportingOptions.InputOutputFields) != 0)
				{
					CreateInputFieldsSection(resultSheet, ref row);
					CreateOutputFieldsSection(resultSheet, ref row);
					ExcelDataStore.InsertHorizontalPageBreak(resultSheet, row);
				}

				int row2 = row;		// keep record of row start to generate the charts
				if ((ReportingOptions & eReportingOptions.ProcessingResults) != 0)
				{
					// When charts are on, nine extra rows are left below the results;
					// CreateProcessingCharts later draws the chart there, using row2 as its
					// reference row.
					CreateProcessingResultsSection(resultSheet, ref row);
					if ((ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
						row += 9;
					ExcelDataStore.InsertHorizontalPageBreak(resultSheet, row);
				}
				
				// auto size the control column and pad all the stat columns
				ExcelDataStore.AutoSizeColumns(resultSheet, 1, 1);
				for (int col=2; col<=11;col++)
					ExcelDataStore.SetCellWidth(resultSheet, col, 6);

				// create map of unique visitors with zip codes
				if ((ReportingOptions & eReportingOptions.CoverageMap) != 0)
					CreateUSMapSection(resultSheet, ref row);

				// create charts last, since they involve modifying data on hidden cells on bottom of existing worksheet, screen updating must be disabled
				if ((ReportingOptions & eReportingOptions.ProcessingResults) != 0 && (ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
					CreateProcessingCharts(resultSheet, row2);

				// insert result message counts if the user has selected this option
				if ((ReportingOptions & eReportingOptions.ResultCodeCounts) != 0)
					CreateResultCodeSection(resultSheet, ref row);

				// include about information
				CreateAboutSection(resultSheet, ref row, clientForm.GetCustomerId());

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

				SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);
				// The user is returned to the input sheet after the report sheet has been added.
				inputSheet.Activate();
			}
			return false;
		}

		/// <summary>
		/// Writes a general panel, an options panel and, when enabled and the credit call
		/// succeeded, a credit panel. Each panel is boxed with borders and advances row. The first
		/// value row of the options panel is the use-dominant setting that LoadFromReport reads
		/// back.
		/// </summary>
		bool CreateProcessingSettingsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.bcRptProcessingSettings, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.bcRptSettingsGeneral, (int)ExcelReporting.eSettingStyles.SubSection);
			// The date and time use the current culture's general short pattern.
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsDateTime, DateTime.Now.ToString("g"));
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsWorkbook, inputBook.Name);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsWorksheet, inputSheet.Name);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsRange, ExcelDataStore.CellString(inputRange.Column - 1, inputRange.Row, inputRange.Column + inputRange.Columns.Count - 2, inputRange.Row + inputRange.Rows.Count - 1));
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsRowCount, ProcessedRecords(), "#,##0");
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			topRow = ++row;	// leave a row and record top row of the options panel
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.bcRptSettingsOptions, (int)ExcelReporting.eSettingStyles.SubSection);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.bcRptSettingsUseDominant, UseDominant ? EW.bcRptSettingsYes : EW.bcRptSettingsNo);

            if (htmlMapFile != null)
				ExcelReporting.PutSettingValue(sheet, row++, 1, 2, EW.bcRptSettingsHeatMap, String.Format("=HYPERLINK(\"{0}\",\"{1}\")", htmlMapFile, EW.bcRptSettingsMap));
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			// creditsConsumed is -1 after a failed credit call, and that hides this panel.
			if ((ReportingOptions & eReportingOptions.CreditConsumption) != 0 && creditsConsumed >= 0)
			{
				topRow = ++row;	// leave a row and record top row of the license panel
				ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.bcRptSettingsCreditUsage, (int)ExcelReporting.eSettingStyles.Intermediate);
				ExcelReporting.PutSettingTitle(sheet, row, 2, 1, EW.bcRptSettingsCreditRecords, (int)ExcelReporting.eSettingStyles.SubSection);
				ExcelReporting.PutSettingTitle(sheet, row, 3, 1, EW.bcRptSettingsCreditCost, (int)ExcelReporting.eSettingStyles.SubSection);
				ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, EW.bcRptSettingsCreditCredits, (int)ExcelReporting.eSettingStyles.SubSection);
				// Each listed package adds cost times count to the total; for example, 200 records
				// at a cost of 2 add 400.
				long total = 0;
				for (int i=0; i<creditStatistics.Length; i++)
				{
					// Only packages whose processing mode is in the BUSINESSCODERALL set are
					// listed.
					if ((creditStatistics[i].processingMode & TokenServer.eProcessingModes.BUSINESSCODERALL) != 0)
					{
						ExcelReporting.PutSettingValues(sheet, row++, 1, TokenServer.ProcessDescription(creditStatistics[i].processingMode, true), new long[] {creditStatistics[i].count, (long)creditStatistics[i].cost, (long)creditStatistics[i].cost * creditStatistics[i].count}, "#,##0");
						total += (long)creditStatistics[i].cost * creditStatistics[i].count;
					}
				}

				// The first border boxes the column-heading row, and the second boxes the package
				// rows beneath it.
				ExcelDataStore.DrawBorders(sheet, 2, topRow+1, 4, topRow+1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
				ExcelDataStore.DrawBorders(sheet, 1, topRow+2, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
				// The total row goes right after the last package row, in bold, with the number in
				// the credits column.
				ExcelDataStore.SetCellValue(sheet, row, 1, EW.bcRptSettingsCreditTotal);
				ExcelDataStore.SetCellAlignment(sheet, row, 1, XlHAlign.xlHAlignRight);
				ExcelDataStore.SetCellBold(sheet, row, 1, true);
				ExcelDataStore.SetCellValue(sheet, row, 4, total.ToString());
				ExcelDataStore.SetCellAlignment(sheet, row, 4, XlHAlign.xlHAlignLeft);
				ExcelDataStore.SetCellBold(sheet, row, 4, true);
				ExcelDataStore.SetCellNumericFormat(sheet, row++, 4, "#,##0");
			}

			// leave a row and insert a page break
			row++;
			ExcelDataStore.InsertHorizontalPageBreak(sheet, row);
			return true;
		}

		/// <summary>
		/// Lists each mapped input as a label with a trailing colon, followed by its column name.
		/// LoadFromReport parses these rows back and stops at the first blank label, so unmapped
		/// fields are left out rather than written as blank rows.
		/// </summary>
		private bool CreateInputFieldsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.bcRptSettingsInputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);
			
			int topRow = row;
			string[] names = Enum.GetNames(typeof(eInputFields));
			for (int i=0; i<names.Length; i++)
			{
				if (InputFields[i].FieldName != "")
					ExcelReporting.PutSettingValue(sheet, row++, 1, 3, GetResourceString(typeof(EW), "bcRptSettingsIn" + names[i]) + ":", InputFields[i].FieldName);
			}
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			// leave a row
			row++;
			return true;
		}

		/// <summary>
		/// Lists the selected outputs, excluding Results, and inserts the phone-format row right
		/// after Phone. LoadFromReport recognises both kinds of row.
		/// </summary>
		private bool CreateOutputFieldsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 5, EW.bcRptSettingsOutputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);
			
			int topRow = row;
			string[] names = Enum.GetNames(typeof(eOutputFields));
			for (int i=0; i<(int)eOutputFields.Results; i++)
			{
				if (OutputFields[i].Output)
				{
					ExcelReporting.PutSettingValue(sheet, row++, 1, 4, GetResourceString(typeof(EW), "bcRptSettingsOut" + names[i]) + ":", OutputFields[i].FieldName);
					if (i == (int)eOutputFields.Phone)
						ExcelReporting.PutSettingValue(sheet, row++, 1, 4, EW.bcRptSettingsOutPhoneFormat + ":", GetResourceString(typeof(EW), "bcPhone" + PhoneFormat.ToString()));
				}
			}
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 5, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			// leave a row
			row++;
			return true;
		}

		/// <summary>
		/// Writes a title row and a heading row, then seven statistic rows in eStatNumbers order,
		/// each value written with ProcessedRecords() beside it. On return, row points just past
		/// the NoMatch row.
		/// </summary>
		private bool CreateProcessingResultsSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, EW.bcRptProcessingResults, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			ExcelReporting.PutSettingTitle(sheet, row++, 2, 2, EW.bcLblColAddress, (int)ExcelReporting.eSettingStyles.SubSection);
			string[] names = Enum.GetNames(typeof(eStatNumbers));
			for (int i=0; i<names.Length; i++)
				ExcelReporting.PutSettingTitle(sheet, row+i, 1, 1, GetResourceString(typeof(EW), "bcLblRow" + names[i]), (int)ExcelReporting.eSettingStyles.SubSection);

			// Each count goes in column 2 of its row, in the same order as the labels above, which
			// come from the eStatNumbers names.
			ExcelReporting.PutStatisticValue(sheet, row, 2, ProcessingStatistics[(int)eStatNumbers.Good], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+1, 2, ProcessingStatistics[(int)eStatNumbers.Bad], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+2, 2, ProcessingStatistics[(int)eStatNumbers.Empty], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+3, 2, ProcessingStatistics[(int)eStatNumbers.Corrected], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+4, 2, ProcessingStatistics[(int)eStatNumbers.Match], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+5, 2, ProcessingStatistics[(int)eStatNumbers.MultipleMatch], ProcessedRecords());
			ExcelReporting.PutStatisticValue(sheet, row+6, 2, ProcessingStatistics[(int)eStatNumbers.NoMatch], ProcessedRecords());
			// The borders run from the heading row down to the NoMatch row, which is seven rows
			// below it.
			ExcelReporting.DrawStatisticBorders(sheet, 1, topRow, 3, topRow+7, 0);
			row += 7;

			return true;
		}

		/// <summary>
		/// Draws a state-shaded map. An embedded picture is copied to a temporary file, inserted at
		/// the current row, scaled to the width of columns 1 to 8 and ungrouped, so each state
		/// shape can be filled by its count. A legend goes in columns 9 and 10, and row moves below
		/// the picture. If the picture cannot be extracted, the whole section is skipped.
		/// </summary>
		private bool CreateUSMapSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			// save the US Map state vector file off into temp directory
			string usMapFileName = "";
			double pictureHeight = 0;

			try
			{
				// GetTempFileName creates an empty file, and File.Create below overwrites it with
				// the embedded picture.
				usMapFileName = Path.GetTempFileName();

				var assembly = Assembly.GetExecutingAssembly();
				Stream resource = assembly.GetManifestResourceStream("PelveNex.Resources.USStates.emf");

				FileStream newMapFile = File.Create(usMapFileName);
				resource.CopyTo(newMapFile);
				newMapFile.Close();
				resource.Close();
			}
			catch (Exception e)
			{
				AddinModule.excelLogger.WriteToLog(e);
				usMapFileName = "";
			}

			if (usMapFileName != "")
			{
				ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, EW.bcRptStateDistribution, (int)ExcelReporting.eSettingStyles.Intermediate);

				// The highest count over all states sets the top of the color scale.
				long maxCount = 0;
				foreach (KeyValuePair<string, StateData> item in stateStats)
				{
					if (item.Value.Count > maxCount)
						maxCount = item.Value.Count;
				}

				Microsoft.Office.Interop.Excel.Shapes shapes = null;
				Microsoft.Office.Interop.Excel.Shape shape = null;
				Microsoft.Office.Interop.Excel.ShapeRange group = null;
				Microsoft.Office.Interop.Excel.ShapeRange subGroup = null;
                try
				{
					// The picture's top edge is placed at the pixel height of the rows above the
					// current row.
					float shapeTop = (float)ExcelDataStore.CellRangeToPixelHeight(sheet, 1, row);
					float shapeLeft = 0;
					float sheetWidthPixels = (float)ExcelDataStore.CellRangeToPixelWidth(sheet, 1, 8);

					// import the group of shapes
					shapes = sheet.Shapes;
					// A width and height of -1 keep the picture's own size; it is scaled just
					// below.
					shape = shapes.AddPicture(usMapFileName, MsoTriState.msoFalse, MsoTriState.msoTrue, shapeLeft, shapeTop, -1, -1);

					// scale and get the new height
					float scaleFactor =	sheetWidthPixels / shape.Width;
					// pictureHeight is read after scaling, so the rows skipped below match the
					// size shown on the sheet.
					shape.ScaleWidth(scaleFactor, MsoTriState.msoTrue, MsoScaleFrom.msoScaleFromTopLeft);
					pictureHeight = shape.Height;

					// break down the group into sub-shapes so we can adjust the colors
					group = shape.Ungroup();
					subGroup = group.Ungroup();

					// apply the color loop
					if (maxCount > 0)
					{
						// Coloring runs only when some state has a count, which also keeps
						// maxCount from being zero in the division below.
						int index = 0;
						// Shapes are visited in collection order and matched to mapStates by
						// position. Blank entries and codes not found in stateStats are skipped,
						// but the index still advances.
						foreach (Microsoft.Office.Interop.Excel.Shape item in shapes)
						{
							if (index < mapStates.Length && mapStates[index] != "" && stateStats.ContainsKey(mapStates[index]))
							{
								Microsoft.Office.Interop.Excel.FillFormat fill = null;
								{
									try
									{
										fill = item.Fill;
										// A state with 30 records when the maximum is 100 gets
										// index 30*9/100 = 2 under long integer division.
										int palette = (int)((stateStats[mapStates[index]].Count * (stateColorRamp.Length - 1)) / maxCount);
										fill.Visible = MsoTriState.msoTrue;
										fill.Transparency = 0;
										fill.ForeColor.RGB = System.Drawing.ColorTranslator.ToOle(stateColorRamp[palette]);
										fill.Solid();
									}
									catch (Exception e)
									{
										AddinModule.excelLogger.WriteToLog(e);
									}
									finally
									{
										// Each shape that is colored, and its fill, are released
										// right away.
										if (item != null)
											QuadeVik.ExcelDataStore.ReleaseComObject(item);
										if (fill != null)
											QuadeVik.ExcelDataStore.ReleaseComObject(fill);
									}
								}
							}
							index++;
						}
					}
				}
				catch (Exception e)
				{
					AddinModule.excelLogger.WriteToLog(e);
					usMapFileName = "";
				}
				finally
				{
					// clean up now
					if (subGroup != null)
						QuadeVik.ExcelDataStore.ReleaseComObject(subGroup);
					if (group != null)
						QuadeVik.ExcelDataStore.ReleaseComObject(group);
					if (shape != null)
						QuadeVik.ExcelDataStore.ReleaseComObject(shape);
					if (shapes != null)
						QuadeVik.ExcelDataStore.ReleaseComObject(shapes);
				}

				// create a legend
				double colorSpan = Math.Max(maxCount/stateColorRamp.Length, 1);
				// Legend bands step by maxCount divided by the ramp length, in integer arithmetic
				// and never below 1. A maximum of 100 gives the pairs 0 and 10, 10 and 20, and so
				// on up to 90 and 100.
				for (int i=0; i<stateColorRamp.Length; ++i)
				{
					// The legend uses rows row+2 through row+11, with the color swatch in column 9
					// and its range text in column 10.
					ExcelDataStore.SetCellColor(sheet, row + 2 + i, 9, stateColorRamp[i]);
					ExcelDataStore.SetCellValue(sheet, row + 2 + i, 10, String.Format(EW.bcRptStateLegend, (int)(i*colorSpan), (int)((i+1)*colorSpan)));
				}

				// force everything down a few rows to allow for image and legend
				row += ExcelDataStore.PixelHeightToRowRange(sheet, pictureHeight) + 6;
				ExcelDataStore.InsertHorizontalPageBreak(sheet, row);
			}

			// clean up the temp file
			if (usMapFileName != "")
			{
				try
				{
					// A failure to delete the temporary file is ignored.
					File.Delete(usMapFileName);
				}
				catch
				{
				}
			}
			return true;
		}

		/// <summary>
		/// The offsets passed here are relative to chartRow, the title row of the results section;
		/// that section's statistic rows start at chartRow+2.
		/// </summary>
		private bool CreateProcessingCharts(Microsoft.Office.Interop.Excel.Worksheet sheet, int chartRow)
		{
			ExcelReporting.DrawStatisticChart(sheet, chartRow+9, 2, 5, 7, chartRow + 2, chartRow + 5, 0, 1, EW.bcLblColAddress, null);
			return true;
		}

		/// <summary>
		/// Lists each known code's count and message in dictionary order. With
		/// SuppressZeroResultCounts set, codes that never appeared are left out.
		/// </summary>
		bool CreateResultCodeSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row)
		{
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, EW.bcRptResultCodes, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			ExcelReporting.PutSettingTitle(sheet, row, 1, 1, EW.bcRptResultCount, (int)ExcelReporting.eSettingStyles.SubSection);
			ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, EW.bcRptResultCode, (int)ExcelReporting.eSettingStyles.SubSection);

			foreach (KeyValuePair<string, ResultCodeMessages> item in resultCodes)
			{
				if (resultCodes[item.Key].Count > 0 || (ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0)
					ExcelReporting.PutResultValue(sheet, row++, 1, 10, resultCodes[item.Key].Count, resultCodes[item.Key].StandardMessage, resultCodes[item.Key].StandardMessage);
			}
			ExcelReporting.DrawResultBorders(sheet, 1, topRow, 11, row-1);

			return true;
		}

		/// <summary>
		/// Static and independent of any instance state. Writes the add-in's file version, the
		/// customer id, the Excel version and the current culture inside a bordered panel.
		/// </summary>
		public static bool CreateAboutSection(Microsoft.Office.Interop.Excel.Worksheet sheet, ref int row, string customerId)
		{
			// leave a row
			row++;
			ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, EW.lwRptAbout, (int)ExcelReporting.eSettingStyles.Intermediate);

			int topRow = row;
			// The version comes from the executing assembly's AssemblyFileVersionAttribute.
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwRptAddInVersion, (Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute).Version);
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.customerId, customerId);
			Microsoft.Office.Interop.Excel._Application excelApp = (Microsoft.Office.Interop.Excel._Application)ADXAddinModule.CurrentInstance.HostApplication;
			ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwRptExcelVersion, excelApp.Version);
			// When a localization override is set, it is shown in brackets after the current
			// culture name.
			if (ListWareSettings.LocalizationOverride != "")
				ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwRptCulture, System.Threading.Thread.CurrentThread.CurrentCulture.Name + " [" + ListWareSettings.LocalizationOverride + "]");
			else
				ExcelReporting.PutSettingValue(sheet, row++, 1, 3, EW.lwRptCulture, System.Threading.Thread.CurrentThread.CurrentCulture.Name);
			ExcelDataStore.DrawBorders(sheet, 1, topRow, 4, row-1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

			return true;
		}
		#endregion
	}
}
