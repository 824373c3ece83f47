using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

using AddinExpress.MSO;
using AddinExpress.XL;

using PelveNex.Resources;
using QuadeVik;

namespace PelveNex
{
    /// <summary>
    /// Summary description for ReverseGeoData.
    /// </summary>
    public class ReverseGeoData : ExcelDataStore
    {
        #region Constants and Enums
        /// <summary>
        /// When a run is cancelled, ProcessData clears the Cancel flag if processedRecords is above
        /// this count and also above CHEATER_THRESHOLD_PERCENT of totalRecords, so the run reports
        /// success. For example, 600 of 1000 records passes both tests (600 &gt; 500 and 600 &gt;
        /// 500), while 400 of 500 fails the count test.
        /// </summary>
        private const long CHEATER_THRESHOLD_RECORDS = 500;
        /// <summary>
        /// The fraction is multiplied by totalRecords. With 2000 records, more than 1000 must be
        /// processed before the Cancel flag is cleared.
        /// </summary>
        private const double CHEATER_THRESHOLD_PERCENT = 0.5;   // Threads must be in first half of threads to complete before being bypassed

        #endregion

        /// <summary>
        /// Holds one ManualReset EventWaitHandle per chunk thread, set when the thread's lambda
        /// finishes. Entry i belongs to threads[i], and ProcessRange reuses a signalled slot once
        /// the list has reached the concurrency cap.
        /// </summary>
        private List<WaitHandle> waitHandles = new List<WaitHandle>();
        /// <summary>
        /// Parallel to waitHandles and indexed the same way. ProcessData aborts every entry when
        /// the run is cancelled.
        /// </summary>
        private List<Thread> threads = new List<Thread>();
        /// <summary>
        /// Matches exactly four digits and nothing else. FixShortZipCode pads such a value to five
        /// characters with a leading zero, so "1234" becomes "01234", while "12345" and "1234-5678"
        /// are left as they are.
        /// </summary>
        private Regex shortZipRegEx = new Regex("^\\d{4}$", RegexOptions.Compiled);
        /// <summary>
        /// Static and replaced by SetColorPalette in every constructor call, so all instances share
        /// the palette of the last one built. Index 0 and 1 line up with eAnnotationColors, and the
        /// whole array travels with every PutRangeData.
        /// </summary>
        public static Color[] annotationColors = null;
        /// <summary>
        /// Shared ordering used by AddAnnotation. The list is kept sorted with it so that
        /// BinarySearch can find an existing annotation for the same cell and merge into it.
        /// </summary>
        private static AnnotationComparer Comparer = new AnnotationComparer();
        /// <summary>
        /// Gives the state code for each position in the report sheet's Shapes collection after the
        /// map picture is ungrouped in CreateUSMapSection. Empty entries and positions past the end
        /// of the array get no fill. "MI" appears at two positions, so both of those shapes get
        /// Michigan's color.
        /// </summary>
        private static string[] mapStates = new[]
            {
                "", "HI", "AK", "FL",
                "NH", "", "MI", "MI", "VT", "ME", "RI", "NY", "PA", "NJ", "DE", "MD", "VA", "WV", "OH", "IN", "IL", "CT",
                "WI", "NC", "DC", "MA", "TN", "AR", "MO", "GA", "SC", "KY", "AL", "LA", "MS", "IA", "MN", "OK", "TX", "NM", "KS",
                "NE", "SD", "ND", "WY", "MT", "CO", "ID", "UT", "AZ", "NV", "OR", "WA", "CA"
            };
        /// <summary>
        /// Ten fill colors. CreateUSMapSection picks index count * 9 / maxCount, so the busiest
        /// state gets index 9 and a state with no records gets index 0. The legend writes one row
        /// per entry.
        /// </summary>
        private static Color[] stateColorRamp = new[]
            {
                Color.FromArgb(0x4DB8FF),
                Color.FromArgb(0x33ADFF),
                Color.FromArgb(0x19A3FF),
                Color.FromArgb(0x0099FF),
                Color.FromArgb(0x008AE6),
                Color.FromArgb(0x007ACC),
                Color.FromArgb(0x006BB2),
                Color.FromArgb(0x005C99),
                Color.FromArgb(0x004C80),
                Color.FromArgb(0x003D66)
            };

        /// <summary>
        /// Holds the first fatal failure from any chunk thread. While it is non-null, CheckProgress
        /// and both ReportProgress overloads return false, so every thread winds down. ProcessData
        /// throws it after waiting for the threads, and Process resets it to null at the start of
        /// each run.
        /// </summary>
        private Exception webServiceException;
        
        /// <summary>
        /// Passed as DoWorkEventArgs.Argument to Process, which copies each member into the
        /// instance fields before any chunk thread starts.
        /// </summary>
        public struct ProcessParameters
        {
            public Microsoft.Office.Interop.Excel._Application excelApp;
            public Workbook book;
            public Worksheet sheet;
            public Range range;
            public string token;
            public ReverseGeoTaskPane form;
            public BackgroundWorker worker;
            public QueryCustomerInfo.QueryCustomerInfoResp queryResponse;

            public ProcessParameters(Microsoft.Office.Interop.Excel._Application app,
                                        Workbook bk,
                                        Worksheet sht,
                                        Range rg,
                                        string tok,
                                        ReverseGeoTaskPane frm,
                                        BackgroundWorker wkr,
                                        QueryCustomerInfo.QueryCustomerInfoResp qryResp)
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
        /// Each value indexes InputFields, and its name forms the resource key "rgRptSettingsIn" +
        /// name used in the report and by LoadFromReport. Reordering the values therefore changes
        /// both.
        /// </summary>
        public enum eInputFields
        {
            Latitude,
            Longitude
        };
        /// <summary>
        /// Each value indexes OutputFields, and its name forms the resource key "rgRptSettingsOut"
        /// + name. Results is last, and the loops that run i &lt; Results leave it out of the saved
        /// last-used fields and the report's output column list.
        /// </summary>
        public enum eOutputFields
        {
            Address1, SuiteName, SuiteCount, City, State, ZipCode, Distance, Latitude, Longitude, GeoLink, AddressKey, Results
        };
        /// <summary>
        /// Selects which URL format BuildMapLink writes into the GeoLink column.
        /// </summary>
        public enum eGeoLinkTypes
        {
            Bing, Google
        }
        /// <summary>
        /// Values are indexes into annotationColors and are cast to int when a CellAnnotation is
        /// built.
        /// </summary>
        public enum eAnnotationColors { NoColor, Bad };

        #region Report results - Code results
        /// <summary>
        /// Only these four codes are tallied by AddToResultCodeCount and annotated by
        /// AddAnnotations; any other code in a record's Results is ignored. The counts belong to
        /// the instance and are zeroed at the start of ProcessData.
        /// </summary>
        private Dictionary<string, ResultCodeMessages> resultCodes = new Dictionary<string, ResultCodeMessages>
            {
                { "GS07", new ResultCodeMessages(ListWare.rgRsltGS07) },
                { "GE50", new ResultCodeMessages(ListWare.rgRsltGE50) },
                { "GE51", new ResultCodeMessages(ListWare.rgRsltGE51) },
                { "GE52", new ResultCodeMessages(ListWare.rgRsltGE52) }
            };

        /// <summary>
        /// Pairs a localized message with a running count for one result code.
        /// CreateResultCodeSection writes both into the report.
        /// </summary>
        private class ResultCodeMessages
        {
            public string StandardMessage;
            /// <summary>
            /// Incremented by chunk threads inside CreateOutputArray, which runs under
            /// AddinModule.criticalThreadSection.
            /// </summary>
            public long Count;

            public ResultCodeMessages(string standard)
            {
                this.StandardMessage = standard;
                this.Count = 0;
            }
        }
        #endregion
        #region Report results - States
        /// <summary>
        /// Keyed by the two-letter code returned in each record's State field. AddToStateCount
        /// ignores any code missing from this table, so such records add nothing to the coverage
        /// map. The counts are zeroed in ProcessData.
        /// </summary>
        private Dictionary<string, StateData> stateStats = new Dictionary<string, StateData>
            {
                { "AA", new StateData(ListWare.lwStateAA) },
                { "AB", new StateData(ListWare.lwStateAB) },
                { "AE", new StateData(ListWare.lwStateAE) },
                { "AK", new StateData(ListWare.lwStateAK) },
                { "AL", new StateData(ListWare.lwStateAL) },
                { "AP", new StateData(ListWare.lwStateAP) },
                { "AR", new StateData(ListWare.lwStateAR) },
                { "AS", new StateData(ListWare.lwStateAS) },
                { "AZ", new StateData(ListWare.lwStateAZ) },
                { "BC", new StateData(ListWare.lwStateBC) },
                { "CA", new StateData(ListWare.lwStateCA) },
                { "CO", new StateData(ListWare.lwStateCO) },
                { "CT", new StateData(ListWare.lwStateCT) },
                { "DC", new StateData(ListWare.lwStateDC) },
                { "DE", new StateData(ListWare.lwStateDE) },
                { "FL", new StateData(ListWare.lwStateFL) },
                { "FM", new StateData(ListWare.lwStateFM) },
                { "GA", new StateData(ListWare.lwStateGA) },
                { "GU", new StateData(ListWare.lwStateGU) },
                { "HI", new StateData(ListWare.lwStateHI) },
                { "IA", new StateData(ListWare.lwStateIA) },
                { "ID", new StateData(ListWare.lwStateID) },
                { "IL", new StateData(ListWare.lwStateIL) },
                { "IN", new StateData(ListWare.lwStateIN) },
                { "KS", new StateData(ListWare.lwStateKS) },
                { "KY", new StateData(ListWare.lwStateKY) },
                { "LA", new StateData(ListWare.lwStateLA) },
                { "MA", new StateData(ListWare.lwStateMA) },
                { "MB", new StateData(ListWare.lwStateMB) },
                { "MD", new StateData(ListWare.lwStateMD) },
                { "ME", new StateData(ListWare.lwStateME) },
                { "MH", new StateData(ListWare.lwStateMH) },
                { "MI", new StateData(ListWare.lwStateMI) },
                { "MN", new StateData(ListWare.lwStateMN) },
                { "MO", new StateData(ListWare.lwStateMO) },
                { "MP", new StateData(ListWare.lwStateMP) },
                { "MS", new StateData(ListWare.lwStateMS) },
                { "MT", new StateData(ListWare.lwStateMT) },
                { "NB", new StateData(ListWare.lwStateNB) },
                { "NC", new StateData(ListWare.lwStateNC) },
                { "ND", new StateData(ListWare.lwStateND) },
                { "NE", new StateData(ListWare.lwStateNE) },
                { "NH", new StateData(ListWare.lwStateNH) },
                { "NJ", new StateData(ListWare.lwStateNJ) },
                { "NL", new StateData(ListWare.lwStateNL) },
                { "NM", new StateData(ListWare.lwStateNM) },
                { "NS", new StateData(ListWare.lwStateNS) },
                { "NV", new StateData(ListWare.lwStateNV) },
                { "NY", new StateData(ListWare.lwStateNY) },
                { "OH", new StateData(ListWare.lwStateOH) },
                { "OK", new StateData(ListWare.lwStateOK) },
                { "ON", new StateData(ListWare.lwStateON) },
                { "OR", new StateData(ListWare.lwStateOR) },
                { "PA", new StateData(ListWare.lwStatePA) },
                { "PE", new StateData(ListWare.lwStatePE) },
                { "PR", new StateData(ListWare.lwStatePR) },
                { "PW", new StateData(ListWare.lwStatePW) },
                { "QC", new StateData(ListWare.lwStateQC) },
                { "RI", new StateData(ListWare.lwStateRI) },
                { "SC", new StateData(ListWare.lwStateSC) },
                { "SD", new StateData(ListWare.lwStateSD) },
                { "SK", new StateData(ListWare.lwStateSK) },
                { "TN", new StateData(ListWare.lwStateTN) },
                { "TX", new StateData(ListWare.lwStateTX) },
                { "UT", new StateData(ListWare.lwStateUT) },
                { "VA", new StateData(ListWare.lwStateVA) },
                { "VI", new StateData(ListWare.lwStateVI) },
                { "VT", new StateData(ListWare.lwStateVT) },
                { "WA", new StateData(ListWare.lwStateWA) },
                { "WI", new StateData(ListWare.lwStateWI) },
                { "WV", new StateData(ListWare.lwStateWV) },
                { "WY", new StateData(ListWare.lwStateWY) }
            };

        /// <summary>
        /// Pairs a localized state name with the number of result records returned for that state.
        /// </summary>
        private class StateData
        {
            public string StateName;
            /// <summary>
            /// Read by CreateUSMapSection both to find maxCount and to pick a fill color from
            /// stateColorRamp.
            /// </summary>
            public int Count;

            public StateData(string stateName)
            {
                this.StateName = stateName;
                this.Count = 0;
            }
        }
        #endregion

        #region Report results - Social media results
        #endregion

        #region Current input and output record and field setup

        #region Report results
        #endregion

        #region Report results - Credits
        #endregion

        /// <summary>
        /// These fields are filled by Process from ProcessParameters and read by the chunk threads
        /// and the report routines. CreateReportSheet therefore depends on Process having run first
        /// on the same instance.
        /// </summary>
        private Microsoft.Office.Interop.Excel._Application excelApp;
        private Microsoft.Office.Interop.Excel.Workbook inputBook;
        private Microsoft.Office.Interop.Excel.Worksheet inputSheet;
        private Microsoft.Office.Interop.Excel.Range inputRange;
        private ReverseGeoTaskPane clientForm;
        /// <summary>
        /// WriteRange identifies the target sheet to the add-in module by workbook name and sheet
        /// index, not by the Worksheet object.
        /// </summary>
        private string bookName;
        private int sheetIndex;

        private BackgroundWorker worker;
        /// <summary>
        /// Its Cancel flag is the shared stop signal. CheckProgress, ReportProgress and WriteRange
        /// set it, and every thread and the retry loop read it.
        /// </summary>
        private DoWorkEventArgs events;
        /// <summary>
        /// Grows by whole chunks under criticalThreadSection after each write. It drives the
        /// progress percentage and the cancel override in ProcessData.
        /// </summary>
        private long processedRecords;
        /// <summary>
        /// Holds the number of rows in the range, minus one when the first row is a header. It is
        /// the divisor for the progress percentage.
        /// </summary>
        private long totalRecords;

        /// <summary>
        /// Both are set to -1 when ConsumeCredits fails, and the report's credit section is skipped
        /// whenever creditsConsumed is below zero.
        /// </summary>
        private decimal creditsConsumed;
        private decimal creditsRemaining;
        /// <summary>
        /// Built per run from the customer query response. CreateOutputArray increments the count
        /// at index 40 for each GS07 result, Process sends the array to ConsumeCredits, and the
        /// report lists the entries whose processingMode includes ReverseGeo.
        /// </summary>
        private TokenServer.ProcessingCount[] creditStatistics;

        /// <summary>
        /// Created anew by each Process call. BuildMapLink adds a point for every record that has
        /// coordinates, and Process writes the map file once processing is complete.
        /// </summary>
        GeoMapper geoMapper = null;

        #endregion

        #region Public data members used for table definition
        /// <summary>
        /// Tells the base helpers whether the first range row holds headings. ProcessData skips
        /// that row when the mode is FirstRangeRow.
        /// </summary>
        public ExcelDataStore.eFieldHeaderModes HeadingMode;
        public InputField[] InputFields;
        public OutputField[] OutputFields;

        /// <summary>
        /// These three flags are sent twice: as booleans on the RequestArray and as "On"/"Off" text
        /// in the request URL.
        /// </summary>
        public bool UseIncludeApartments = true;
        public bool UseIncludeUndeliverable = true;
        public bool UseIncludeEmptyLots = true;
        /// <summary>
        /// Formatted with the invariant culture into MaxDistance, so 1.5 always travels as "1.5"
        /// whatever the user's decimal separator.
        /// </summary>
        public float Distance = 1;
        public eGeoLinkTypes GeoLinkType = eGeoLinkTypes.Google; // Always default to Google because the Bing maps are not good
        #endregion
        #region Public data members used for reporting
        /// <summary>
        /// Each bit controls one report section on its own. CreateReportSheet returns true at once,
        /// doing nothing, when CreateReport is clear.
        /// </summary>
        [Flags]
        public enum eReportingOptions
        { CreateReport = 1,
            OverwriteExisting = 2,
            ProcessingSettings = 4,
            InputOutputFields = 8,
            ProcessingResults = 16,
            ProcessingResultCharts = 32,
            CoverageMap = 64,
            ResultCodeCounts = 128,
            SuppressZeroResultCounts = 256,
            CreditConsumption = 512
        };

        /// <summary>
        /// The default mask leaves out OverwriteExisting and SuppressZeroResultCounts. The
        /// constructor's call to Reset replaces it with the last saved options.
        /// </summary>
        public eReportingOptions ReportingOptions = eReportingOptions.CreateReport |
            eReportingOptions.ProcessingSettings |
            eReportingOptions.InputOutputFields |
            eReportingOptions.ProcessingResults |
            eReportingOptions.ProcessingResultCharts |
            eReportingOptions.CoverageMap |
            eReportingOptions.ResultCodeCounts |
            eReportingOptions.CreditConsumption;

        /// <summary>
        /// Set by Process after the map is created. CreateProcessingSettingsSection adds a
        /// hyperlink row to it only when it is non-null.
        /// </summary>
        public String htmlMapFile;

        /// <summary>
        /// Each value indexes ProcessingStatistics, and its name forms the resource key "rgLblRow"
        /// + name for the report labels.
        /// </summary>
        public enum eStatNumbers { Good, Bad, Empty };
        /// <summary>
        /// Good and Bad are counted per response record and Empty per request whose latitude and
        /// longitude are both blank. ProcessData does not clear these counts;
        /// ResetProcessingStatistics does.
        /// </summary>
        public long[] ProcessingStatistics = new long[Enum.GetValues(typeof(eStatNumbers)).Length];
        public TokenServer.eProcessingModes ProcessingMode = TokenServer.eProcessingModes.ReverseGeo;


    /// <summary>
    /// Wait timeout in milliseconds for the WaitAll and WaitAny loops, so cancellation and errors
    /// are rechecked at least once a second. It is also the window for throttle back-off after an
    /// HTTP 429.
    /// </summary>
    const int THREAD_POLL_INTERVAL = 1000;
        #endregion

    #region Construction, destruction and service routines
        /// <summary>
        /// Builds the field arrays first, because Reset iterates them and then overlays the last
        /// saved settings on top of the defaults.
        /// </summary>
        public ReverseGeoData()
        {
            InputFields = CreateInputFields();
            OutputFields = CreateOutputFields();
            SetColorPalette();

            Reset();
        }

        /// <summary>
        /// Typical InputFields array initialization
        /// </summary>
        /// <returns></returns>
        private InputField[] CreateInputFields()
        {
            // The array is sized from the enum, so every eInputFields value has a slot and the
            // constructor calls fill them by enum index.
            InputField[] fields = new InputField[Enum.GetValues(typeof(eInputFields)).Length];

            fields[(int)eInputFields.Latitude] = new InputField((int) eInputFields.Latitude);
            fields[(int)eInputFields.Longitude] = new InputField((int) eInputFields.Longitude);

            return fields;
        }

        /// <summary>
        /// Typical OutputFields array initialization
        /// </summary>
        /// <returns></returns>
        private OutputField[] CreateOutputFields()
        {
            // Slots are filled by eOutputFields value, so any change to that enum must be matched
            // here or fields end up with the wrong header names.
            OutputField[] fields = new OutputField[Enum.GetValues(typeof(eOutputFields)).Length];

            fields[(int) eOutputFields.Address1] = new OutputField("md_Address1", 30, true);
            fields[(int)eOutputFields.SuiteName] = new OutputField("md_SuiteName", 30, true);
            fields[(int)eOutputFields.SuiteCount] = new OutputField("md_SuiteCount", 30, true);
            fields[(int)eOutputFields.City] = new OutputField("md_City", 20, true);
            fields[(int)eOutputFields.State] = new OutputField("md_State", 10, true);
            fields[(int)eOutputFields.ZipCode] = new OutputField("md_ZipCode", 12, true);
            fields[(int)eOutputFields.Distance] = new OutputField("md_Distance", 6, true);
            fields[(int)eOutputFields.Latitude] = new OutputField("md_Latitude", 13, false);
            fields[(int)eOutputFields.Longitude] = new OutputField("md_Longitude", 13, false);
            fields[(int)eOutputFields.GeoLink] = new OutputField("md_MapLink", 20, false);
            fields[(int)eOutputFields.AddressKey] = new OutputField("md_AddressKey", 10, false);
            fields[(int)eOutputFields.Results] = new OutputField("md_Results", 20, true);
            return fields;
        }

        /// <summary>
        /// Reset to defaults and restore last used settings
        /// </summary>
        public void Reset()
        {
            // Each field is restored to its own defaults before the saved settings are applied
            // below.
            foreach (InputField field in InputFields)
            {
                field.Reset();
            }

            foreach (OutputField field in OutputFields)
            {
                field.Reset();
            }

            ProcessingMode = ListWareSettings.ReverseGeo.LastProcessingMode;

            this.UseIncludeApartments = ListWareSettings.ReverseGeo.LastUseIncludeApartments;
            this.UseIncludeUndeliverable = ListWareSettings.ReverseGeo.LastUseIncludeUndeliverable;
            this.UseIncludeEmptyLots = ListWareSettings.ReverseGeo.LastUseIncludeEmptyLots;
            this.Distance = ListWareSettings.ReverseGeo.LastUseDistance;
            this.ReportingOptions = ListWareSettings.ReverseGeo.LastReportingOptions;

            // Only when a saved list exists are all outputs switched off and the saved ones
            // switched back on. An empty saved list keeps each OutputField's default Output flag.
            if (ListWareSettings.ReverseGeo.LastOutputFields.Length != 0)
            {
                foreach (OutputField outputField in OutputFields)
                {
                    outputField.Output = false;
                }
                for (int i = 0;
                    ListWareSettings.ReverseGeo.LastOutputFields != null && i < ListWareSettings.ReverseGeo.LastOutputFields.Length;
                    i++)
                {
                    // Saved entries are eOutputFields values, so casting to int gives the slot
                    // directly. For example, a saved City turns on OutputFields[3].
                    this.OutputFields[((int)ListWareSettings.ReverseGeo.LastOutputFields[i])].Output = true;
                }
            }
        }

        public void ResetProcessingStatistics()
        {
            // Zeroes the record counters and the Good, Bad and Empty statistics together, ready
            // for a fresh run.
            this.totalRecords = this.processedRecords = 0;
            for (int i = 0; i < ProcessingStatistics.Length; i++)
            {
                ProcessingStatistics[i] = 0;
            }
        }

        /// <summary>
        /// Determine how many rows of data are available to be processed
        /// </summary>
        /// <param name="range">The range selected</param>
        /// <returns>The actual count of rows available to be processed</returns>
        public long ProcessingRows(Range range)
        {
            // These wrappers pass this instance's HeadingMode and InputFields to the shared
            // ExcelDataStore routines of the same name.
            return ProcessingRows(HeadingMode, range);
        }

        /// <summary>
        /// Guess the names of a subset of the standard input fields.
        /// </summary>
        /// <param name="sheet">The excel worksheet containing the range</param>
        /// <param name="range">The range selected for processing</param>
        /// <param name="mode">The heading mode for the range</param>
        public void GuessFieldNames(Worksheet workSheet, Range range, ExcelDataStore.eFieldHeaderModes headerMode)
        {
            // Supplies the ReverseGeo regex set and recent field names, so guesses are limited to
            // the two input fields defined here.
            GuessFieldNames(workSheet, range, headerMode,
                            this.InputFields,
                            ListWareSettings.ReverseGeo.FieldGuessRegexes,
                            ListWareSettings.ReverseGeo.RecentFieldNames);
        }

        /// <summary>
        /// Using default information and header information, determine an output range size and
        /// position two output ranges (one for the AddressLine/SuiteName union and one for all the
        /// other output columns) without colliding into the input range
        /// </summary>
        /// <param name="app">The application object</param>
        /// <param name="workSheet">The excel worksheet containing the range</param>
        /// <param name="range">The input range selected for processing</param>
        /// <param name="headerMode">The header mode determined for the input range</param>
        /// <returns>True if successful</returns>
        public bool AdjustFieldPositions(_Application app, Worksheet workSheet, Range range, ExcelDataStore.eFieldHeaderModes headerMode)
        {
            return AdjustFieldPositions(InputFields, app, workSheet, range, headerMode);
        }

        /// <summary>
        /// This routine is called after a column has been inserted in the range being considered for processing.  The
        /// method detects whether this new column effects the position of an input field.  If it does, then the
        /// position members for the affected fields are updated.
        /// </summary>
        /// <param name="range">The range to process</param>
        /// <param name="insertRange">The range containing the inserted column</param>
        /// <returns>Whether successful</returns>
        public bool AdjustForInsertedColumn(Range range, Range insertRange)
        {
            // A null insertRange counts as success and leaves the field positions unchanged; the
            // same holds for deleteRange below.
            return (insertRange == null) || AdjustForInsertedColumn(InputFields, insertRange.Column, insertRange.Columns.Count, range, HeadingMode);
        }

        /// <summary>
        /// This routine is called after a column has been deleted in the range being considered for processing.  The
        /// method detects whether this column deletion effects the position of an input field.  If it does, then the
        /// position members for the affected fields are updated.  If the field is the header area is affected, the
        /// field is reset.
        /// </summary>
        /// <param name="range">The range to process</param>
        /// <param name="deleteRange">The range containing the deleted column</param>
        /// <returns>Whether successful</returns>
        public bool AdjustForDeletedColumn(Range range, Range deleteRange)
        {
            return (deleteRange == null) || AdjustForDeletedColumn(InputFields, deleteRange.Column, deleteRange.Columns.Count, range, HeadingMode);
        }

        /// <summary>
        /// This routine detects whether the spreadsheet range selected for processing has changed since the time
        /// the input fields were positioned.  In some cases, the changes will require the field to be elminated or
        /// new guess field name to be provided.  These conditions are reflected in intputField.FieldName.  In any
        /// case, the update of the field ranges is then updated.  The assumption is that changes to the sizes
        /// of the ranges have already been transacted.
        /// </summary>
        /// <param name="workSheet">The excel worksheet containing the range</param>
        /// <param name="range">The range to process</param>
        /// <returns>Whether successful</returns>
        public bool RefreshChangedHeadings(Worksheet workSheet, Range range)
        {
            return RefreshChangedHeadings(InputFields, workSheet, range, HeadingMode);
        }

        public void UpdateRecentFieldNames()
        {
            // Only fields with a guess type of zero or above and a non-blank name are recorded.
            // The settings are saved once, after the loop.
            foreach (InputField field in InputFields)
            {
                if (field.GuessFieldType >= 0 && field.FieldName.Trim() != "")
                {
                    ListWareSettings.UpdateRecentFieldName((ListWareSettings.ReverseGeo.eFieldGuessType)field.GuessFieldType, field.FieldName.Trim());
                }
            }
            ListWareSettings.Save();
        }

        public void UpdateLastOutputFields()
        {
            // Counts first and fills second, so the saved array is exactly as long as the number
            // of enabled fields. With Address1, City and ZipCode on, it becomes [Address1, City,
            // ZipCode]. Results is never saved because both loops stop before it.
            int count = 0;
            for (int i = 0; i < (int)(eOutputFields.Results); i++)
            {
                count += OutputFields[i].Output ? 1 : 0;
            }
            ListWareSettings.ReverseGeo.LastOutputFields = new eOutputFields[count];
            int j = 0;
            for (int i = 0; i < (int) (eOutputFields.Results); i++)
            {
                if (OutputFields[i].Output)
                {
                    ListWareSettings.ReverseGeo.LastOutputFields[j++] = (eOutputFields)i;
                }
            }
            // The map link type is saved alongside the output fields.
            ListWareSettings.ReverseGeo.LastGeoLinkType = GeoLinkType;
            ListWareSettings.Save();
        }

        public void UpdateLastUseOptions()
        {
            // Each of these Update methods copies the current values into ListWareSettings and
            // saves at once, so Reset on a later instance picks them up.
            ListWareSettings.ReverseGeo.LastUseIncludeApartments = UseIncludeApartments;
            ListWareSettings.ReverseGeo.LastUseIncludeUndeliverable = UseIncludeUndeliverable;
            ListWareSettings.ReverseGeo.LastUseIncludeEmptyLots = UseIncludeEmptyLots;
            ListWareSettings.ReverseGeo.LastUseDistance = Distance;
            ListWareSettings.Save();
        }

        public void UpdateLastReportingOptions(eReportingOptions reportingOptions)
        {
            ListWareSettings.ReverseGeo.LastReportingOptions = reportingOptions;
            ListWareSettings.Save();
        }

        public void UpdateLastProcessingMode(TokenServer.eProcessingModes mode)
        {
            ListWareSettings.ReverseGeo.LastProcessingMode = mode;
            ListWareSettings.Save();
        }
        #endregion

        #region Load settings from report
        /// <summary>
        /// Restore the processing options and the input and output fields from the report sheet
        /// that follows the given worksheet.
        /// </summary>
        /// <param name="workBook">The workbook containing the worksheet</param>
        /// <param name="workSheet">The worksheet that was processed</param>
        /// <returns>Whether the settings were found and loaded</returns>
        public bool LoadFromReport(Workbook workBook, Worksheet workSheet)
        {
            // The report must be the sheet directly after the processed one. When the processed
            // sheet is last, there is nothing to read.
            if (workSheet.Index == workBook.Worksheets.Count)
            {
                return false;
            }

            Worksheet reportSheet = null;
            try
            {
                reportSheet = (Worksheet)workBook.Worksheets[workSheet.Index + 1];
                string reportSheetName = reportSheet.Name;
                int reportNumber;
                // The sheet name must be longer than the report prefix, start with it
                // (case-insensitively) and end in an integer, such as the prefix followed by 2.
                // DetermineUniqueSheetName is expected to produce such names.
                if (reportSheetName.Length <= ListWare.rgRptSheetName.Length
                  || String.Compare(reportSheetName.Substring(0, ListWare.rgRptSheetName.Length), ListWare.rgRptSheetName, true) != 0
                  || !int.TryParse(reportSheetName.Substring(ListWare.rgRptSheetName.Length), out reportNumber))
                {
                    return false;
                }

                // CreateReportSheet writes the title in A1, leaves row 2 blank and starts the
                // processing settings heading in A3, so both cells must match those texts before
                // anything else is read.
                string reportTitle = GetCellValue(reportSheet, 1, 1);
                string settingsTitle = GetCellValue(reportSheet, 3, 1);
                if (String.Compare(reportTitle, ListWare.rgRptTitle, true) != 0
                  || String.Compare(settingsTitle, ListWare.rgRptProcessingSettings, true) != 0)
                {
                    return false;
                }

                // Fresh arrays are filled here, so the live InputFields and OutputFields stay
                // untouched unless parsing reaches the end.
                InputField[] inputFields = CreateInputFields();
                OutputField[] outputFields = CreateOutputFields();
                foreach (OutputField outputField in outputFields)
                {
                    outputField.Output = false;
                }

                // Fallback values used when the options section is missing.
                bool includeApartments = false;
                bool includeUndeliverable = true;
                bool includeEmptyLots = false;
                float distance = 1;
                bool foundOptions = false;
                bool foundInputFields = false;
                bool foundOutputFields = false;
                int row = 1;

                // The rows after the options heading are read in the order
                // CreateProcessingSettingsSection writes them (apartments, undeliverable, empty
                // lots, distance), with each value in column 2. A failed float parse leaves
                // distance at 0.
                if (ExcelReporting.ScanForHeading(reportSheet, row, ListWare.rgRptSettingsOptions, out row))
                {
                    row++;
                    includeApartments = String.Compare(GetCellValue(reportSheet, row++, 2), ListWare.rgRptSettingsYes, true) == 0;
                    includeUndeliverable = String.Compare(GetCellValue(reportSheet, row++, 2), ListWare.rgRptSettingsYes, true) == 0;
                    includeEmptyLots = String.Compare(GetCellValue(reportSheet, row++, 2), ListWare.rgRptSettingsYes, true) == 0;
                    float.TryParse(GetCellValue(reportSheet, row++, 2), out distance);
                    foundOptions = true;
                }

                if (ExcelReporting.ScanForHeading(reportSheet, row, ListWare.rgRptSettingsInputColumns, out row))
                {
                    row++;
                    // Labels come from resources keyed by the enum names. Each cell's trailing
                    // colon is removed before matching, and the first blank cell in column 1 ends
                    // the list.
                    string[] inputLabels = GetResourceStrings(typeof(ListWare), typeof(eInputFields), "rgRptSettingsIn");
                    while (true)
                    {
                        eInputFields inputField = eInputFields.Latitude;
                        string label = GetCellValue(reportSheet, row, 1);
                        if (label.Trim() == "")
                        {
                            break;
                        }
                        if (ParseEnumeratorFromArray<eInputFields>(StripTrailingColon(label), inputLabels, ref inputField))
                        {
                            // A label that matches no enum value is skipped, and the corresponding
                            // field keeps an empty name.
                            inputFields[(int)inputField].FieldName = GetCellValue(reportSheet, row, 2).Trim();
                        }
                        row++;
                    }
                    foundInputFields = true;
                }

                if (ExcelReporting.ScanForHeading(reportSheet, row, ListWare.rgRptSettingsOutputColumns, out row))
                {
                    row++;
                    string[] outputLabels = GetResourceStrings(typeof(ListWare), typeof(eOutputFields), "rgRptSettingsOut");
                    while (true)
                    {
                        eOutputFields outputField = eOutputFields.Address1;
                        string label = GetCellValue(reportSheet, row, 1);
                        if (label.Trim() == "")
                        {
                            break;
                        }
                        if (ParseEnumeratorFromArray<eOutputFields>(StripTrailingColon(label), outputLabels, ref outputField))
                        {
                            // Every listed output is switched on; all others stay off because of
                            // the loop above.
                            outputFields[(int)outputField].Output = true;
                        }
                        row++;
                    }
                    foundOutputFields = true;
                }

                // The options section is required. The input and output sections are optional and
                // replace the live arrays only when they were found.
                if (!foundOptions)
                {
                    return false;
                }

                UseIncludeApartments = includeApartments;
                UseIncludeUndeliverable = includeUndeliverable;
                UseIncludeEmptyLots = includeEmptyLots;
                Distance = distance;
                if (foundInputFields)
                {
                    InputFields = inputFields;
                }
                if (foundOutputFields)
                {
                    OutputFields = outputFields;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any COM or parse failure is logged, and the method falls through to return
                // false.
                AddinModule.excelLogger.WriteToLog(e);
            }
            finally
            {
                if (reportSheet != null)
                {
                    // The report sheet's COM reference is released on every path, including the
                    // early returns inside the try block.
                    QuadeVik.ExcelDataStore.ReleaseComObject(reportSheet);
                }
            }
            return false;
        }
        #endregion
        
        /// <summary>
        /// Setup color palette for annotations
        /// </summary>
        private void SetColorPalette()
        {
            // Both palettes have seven entries, so indexes such as eAnnotationColors.Bad = 1 point
            // at the same slot whichever Excel version is running.
            if (ExcelVersion() >= eExcelVersions.Excel2007) // Excel 2007+
            {
                annotationColors = new Color[]
                    {
                        Color.Transparent,              // 0 NoColor
                        Color.Crimson,                  // 1 Bad
                        Color.PaleVioletRed,            // 2 ..
                        Color.Orange,                   //
                        Color.Transparent,              //
                        Color.Thistle,                  //
                        Color.Plum                      // 6
                    };
            }
            else // Excel 2003
            {
                annotationColors = new Color[]
                    {
                        Color.Transparent,              //  0
                        Color.FromArgb(255,   0,   0),  //  1    Bad result color
                        Color.FromArgb(255, 128, 128),  //
                        Color.FromArgb(255, 153,   0),  //
                        Color.Transparent,              //
                        Color.FromArgb(204, 153, 255),  //
                        Color.FromArgb(204, 204, 255)   //  6
                    };
            }
        }

    /// <summary>
    /// Organize and execute a ReverseGeo request for every row in the selected range.
    /// </summary>
        #region Processing Routines

        public bool Process(DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread. Every member of ProcessParameters is copied
            // into fields here, so that the chunk threads and later report calls can reach them.
            ProcessParameters parameters = (ProcessParameters)e.Argument;
            
            excelApp = parameters.excelApp;
            inputBook = parameters.book;
            inputSheet = parameters.sheet;
            inputRange = parameters.range;
            clientForm = parameters.form;
            worker = parameters.worker;
            events = e;
            
            // A Worksheet's Parent is its Workbook, so bookName holds the workbook name passed to
            // PutRangeData.
            bookName = inputSheet.Parent.Name;
            sheetIndex = inputSheet.Index;
            webServiceException = null;

            // Prepare geo-mapper
            geoMapper = new GeoMapper(bookName, inputSheet.Name, parameters.token);

            // ProcessData returns false when the run ends cancelled. In that case no formatting,
            // credit consumption or map file happens, and Process still returns true.
            if (ProcessData(parameters.token, parameters.queryResponse))
            {
                // Screen updating is turned off around the column formatting and turned back on
                // before the token server call.
                SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, false);
                AutoSizeOutputColumns();

                // A Position of zero or above means the column is part of the output. Its column
                // is offset by Position from inputRange.Column + ColumnCount - 1, the same base
                // column WriteRange is given, so the precision lands on the written latitude
                // column.
                if (OutputFields[(int)eOutputFields.Latitude].Position >= 0)
                {
                    // Enforce six digit precision for lat/lon
                    SetNumericPrecision(
                        inputSheet,
                        inputRange.Column + ColumnCount(inputRange) - 1 + OutputFields[(int)eOutputFields.Latitude].Position,
                        6,
                        ListWare.Culture);
                }
                // The same placement rule applies to the longitude column.
                if (OutputFields[(int)eOutputFields.Longitude].Position >= 0)
                {
                    // Enforce six digit precision for lat/lon
                    SetNumericPrecision(
                        inputSheet,
                        inputRange.Column + ColumnCount(inputRange) - 1 + OutputFields[(int)eOutputFields.Longitude].Position,
                        6,
                        ListWare.Culture);
                }

                SetExcelScreenUpdates(this.excelApp, this.inputSheet, this.clientForm, true);

                // Get the credit statistics from the token server

                TokenServer tokenServer = new TokenServer();

                // Reports this run's per-mode counts. On failure both credit fields become -1,
                // which tells the report to leave out its credit section.
                if (tokenServer.ConsumeCredits(ListWareSettings.License,
                                                this.creditStatistics,
                                                out ConsumeCredits.ConsumeCreditsExResponse response,
                                                out bool consumeStatus))
                {
                    this.creditsConsumed = response.ConsumedCredits;
                    this.creditsRemaining = response.CreditBalance;
                }
                else
                {
                    this.creditsConsumed = creditsRemaining = -1;
                }

                // Make map
                geoMapper.CreateMapFile(TokenServer.eProcessingModes.ReverseGeo);
                // Recorded so the report's settings section can link to the generated map file.
                htmlMapFile = geoMapper.GetHtmlFileName();
            }

            // Failure never shows up in the return value; it arrives either as the exception
            // thrown from ProcessData or as the Cancel flag on the event arguments.
            return true;
        }

        /// <summary>
        /// Return the number of records processed.
        /// </summary>
        /// <returns>Number of records processed</returns>
        public long ProcessedRecords()
        {
            return processedRecords;
        }

        /// <summary>
        /// Return the total number of records to be processed.
        /// </summary>
        /// <returns>The total number of records to be processed</returns>
        public long TotalRecords()
        {
            return totalRecords;
        }

        /// <summary>
        /// Return the number of credits consumed.  If -1, an error occurred and the data is
        ///  indeterminate.  The credit amount is provisional until the credits have been
        /// ingested.
        /// </summary>
        /// <returns>The number of credits consumed</returns>
        public decimal CreditsConsumed()
        {
            // Also -1 when ConsumeCredits failed. This is the value
            // CreateProcessingSettingsSection tests before writing the credit section.
            return creditsConsumed;
        }

        /// <summary>
        /// Return the number of credits remaining.  If -1, an error occurred and the data is
        ///  indeterminate.  The credit amount is provisional until the credits have been
        /// ingested.
        /// </summary>
        /// <returns>The number of credits remaining</returns>
        public decimal CreditsRemaining()
        {
            return creditsRemaining;
        }

        /// <summary>
        /// Returns the same array the chunk threads incremented, so reading it during a run gives
        /// partial counts.
        /// </summary>
        public TokenServer.ProcessingCount[] ProcessingCounts()
        {
            return creditStatistics;
        }

        #endregion

    /// <summary>
    /// Create the new output columns after the last column of the input range.  The input range should have 
    /// already added to it any columns or rows that are implied by the presence or absence of the range header.
    /// </summary>
    /// <param name="app">The spreadsheet application</param>
    /// <param name="inputSheet">The worksheet containing the input range</param>
    /// <param name="outputSheet">The worksheet to contain the output (can be the same as the inputSheet)</param>
    /// <param name="inputRange">The input range</param>
    /// <returns>Whether successful</returns>
        #region Setup spreadsheet output columns

        public override bool CreateOutputColumns(Microsoft.Office.Interop.Excel._Application app,
                                  Microsoft.Office.Interop.Excel.Worksheet inputSheet,
                                  Microsoft.Office.Interop.Excel.Worksheet outputSheet,
                                  Microsoft.Office.Interop.Excel.Range inputRange,
                                  System.Windows.Forms.Form form)
        {
            // The Results column is enabled only when MultipleResultFields is Single or Many; any
            // other setting switches it off before the columns are created.
            bool returnValue = true;
            int numAdded = 0;

            SetExcelScreenUpdates(app, inputSheet, form, false);

            OutputFields[(int)eOutputFields.Results].Output = ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single
                                                            || ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many;

            // Each call adds to numAdded through ref, so each enabled field lands after the
            // previous one. The results are ANDed together, so one failure makes the whole call
            // false while every field is still attempted.
            int outputColumn = inputRange.Column + ColumnCount(inputRange) - 1;
            HeaderCellStyle headerCellStyle = DetermineHeaderCellStyle(app, inputSheet, inputRange, this.HeadingMode);

            foreach (OutputField field in this.OutputFields)
            {
                returnValue &= CreateOutputColumn(field,
                    outputColumn,
                    ref numAdded,
                    this.HeadingMode,
                    inputSheet, null,
                    inputRange,
                    headerCellStyle,
                    ListWareSettings.FormatAddedCells);
            }
            SetExcelScreenUpdates(app, inputSheet, form, true);
            return returnValue;
        }

        #endregion
        
        #region Process the selected input range to provide Reverse Geo results
        /// <summary>
        /// Break the input range into pieces and process those pieces.
        /// </summary>
        /// <param name="row">The first row of the input range</param>
        /// <param name="transmissionSize">The number of rows in the input range</param>
        /// <returns>Whether successful</returns>
        private bool ProcessData(string token, QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
        {
            // Works out the row span and resets all per-run counters before any thread starts,
            // because the threads increment these counters as they go.
            int inputRow = inputRange.Row;
            long inputRows = RowCount(inputRange);
            long inputRowsProcessed = 0;

            this.creditStatistics = TokenServer.CreateProcessingCountArray(queryResponse);
            ResetResultCodeCounts();
            ResetStateCounts();
            this.processedRecords = 0;
            this.totalRecords = RowCount(inputRange);
            this.creditsConsumed = 0;
            this.creditsRemaining = 0;

            // The header row counts as already processed, so the loop bound stays RowCount. With a
            // 101-row range and a header, totalRecords is 100 and the first chunk starts at Row +
            // 1.
            if (HeadingMode == ExcelDataStore.eFieldHeaderModes.FirstRangeRow)
            {
                inputRow++;
                inputRowsProcessed++;
                totalRecords--;
            }

            waitHandles.Clear();
            threads.Clear();

            // Cuts the data rows into chunks. With 250 rows and a request size of 100, the chunks
            // are 100, 100 and 50 rows. CheckProgress stops the loop early on cancel or a thread
            // error.
            while (CheckProgress() && inputRowsProcessed < inputRows)
            {
                if (worker.CancellationPending)
                {
                    events.Cancel = true;
                    break;
                }

                //  Request up to ReverseGeoRequestSize rows at a time
                //
                int transmissionSize = (int)Math.Min((long)ListWareSettings.ReverseGeoRequestSize, inputRows - inputRowsProcessed);

                // May block inside ProcessRange until a thread slot is free.
                ProcessRange(token, inputRow, transmissionSize);

                inputRow += transmissionSize;
                inputRowsProcessed += transmissionSize;
            }

            // Wait for any remaining threads to finish up
            //
            bool finished = false;
            // WaitAll with a timeout returns false when it times out, so this loop rechecks
            // CheckProgress every THREAD_POLL_INTERVAL and stops waiting early on cancel or error.
            while (CheckProgress() && waitHandles.Count > 0 && !finished)
            {
                finished = WaitHandle.WaitAll(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
            }

            // Abort any threads that haven't already completed
            if (events.Cancel)
            {
                // On cancellation every thread in the list is aborted, including ones that have
                // already finished.
                foreach (Thread thread in threads)
                {
                    thread.Abort();
                }
            }

            //  Restore Excel
            //
            SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);

            // The stored failure is rethrown only after waiting, so the BackgroundWorker receives
            // it as this work item's error.
            if (webServiceException != null)
            {
                throw webServiceException;
            }

            // processedRecords grows in whole chunks, so the override is judged on completed
            // chunks only; 600 of 1000 processed clears the cancellation.
            if (events.Cancel && processedRecords > CHEATER_THRESHOLD_RECORDS 
              && processedRecords> CHEATER_THRESHOLD_PERCENT*totalRecords)
            {
                events.Cancel = false;
            }
            return !events.Cancel;
        }

        /// <summary>
        /// Check whether processing needs to stop for some reason, including a web service error or
        /// a failure to get an update to the progress bar.
        /// </summary>
        /// <returns>Whether successful</returns>
        private bool CheckProgress()
        {
            // Latches a pending worker cancellation into events.Cancel, so that threads which
            // never touch the worker still see it.
            if (worker.CancellationPending)
            {
                events.Cancel = true;
            }
            return !events.Cancel && this.webServiceException == null;
        }

        /// <summary>
        /// Check whether processing needs to stop for some reason, including a web service error or
        /// a failure to get an update to the progress bar.  Also report what is happening in Excel
        /// to the progress bar.
        /// </summary>
        /// <returns>Whether successful</returns>
        private bool ReportProgress(String message)
        {
            // The percentage uses integer division: 250 of 1000 records gives 25. The message
            // variant lets the progress bar show which Excel step is running.
            if (worker.CancellationPending)
            {
                events.Cancel = true;
            }
            if (!events.Cancel && this.webServiceException == null)
            {
                // The percentage is computed from processedRecords and totalRecords, both of which
                // ProcessData sets before any thread runs.
                worker.ReportProgress((int)(processedRecords * 100 / totalRecords), message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check whether processing needs to stop for some reason, including a web service error or
        /// a failure to get an update to the progress bar.  Also report how many records have been
        /// processed to the progress bar.
        /// </summary>
        /// <returns>Whether successful</returns>
        private bool ReportProgress()
        {
            // Same checks as the message overload, but it reports only the percentage.
            if (worker.CancellationPending)
            {
                events.Cancel = true;
            }
            if (!events.Cancel && this.webServiceException == null)
            {
                worker.ReportProgress((int)(processedRecords * 100 / totalRecords));
                return true;
            }
            return false;
        }

        /// <summary>
        /// This routine calls a function to read the input data from Excel then break it up into discrete
        /// requests to the web service.  It then calls a routine to write the results to Excel.
        /// </summary>
        /// <param name="row">First row of input range</param>
        /// <param name="transmissionSize">How many rows in the input range</param>
        /// <returns>Whether successful</returns>
        private bool ProcessRange(string token, int row, int transmissionSize)
        {
            // WaitTimeout is the "no slot yet" marker. Below the cap, the next index is the list's
            // current Count, so the new thread is appended. At the cap, WaitAny returns the index
            // of a finished handle; because the handles are ManualReset, a finished one stays
            // signalled until it is replaced. With a cap of 3, chunks one to three get slots 0, 1
            // and 2, and chunk four waits here.
            int index = WaitHandle.WaitTimeout;
            while (CheckProgress() && index == WaitHandle.WaitTimeout)
            {
                if (waitHandles.Count < ListWareSettings.ReverseGeoSimultaneousRequests)
                {
                    index = waitHandles.Count;
                }
                else
                {
                    index = WaitHandle.WaitAny(waitHandles.ToArray(), THREAD_POLL_INTERVAL);
                }
            }

            // Checked again because the loop above may have ended through cancellation or an error
            // rather than by finding a slot.
            if (CheckProgress())
            {
                // Read the data from the sheet and build a transmission request
                //
                EventWaitHandle handle = new EventWaitHandle(false, EventResetMode.ManualReset);
                // The lambda captures this call's token, row and transmissionSize, so each thread
                // works on its own chunk. The handle is set after ProcessRangeThread returns.
                Thread thread = new Thread(() => { ProcessRangeThread(token, row, transmissionSize);
                                                      handle.Set(); } );

                // Appends while below the cap; otherwise it overwrites the finished slot found by
                // WaitAny, so the two lists always stay the same length.
                if (waitHandles.Count < ListWareSettings.ReverseGeoSimultaneousRequests)
                {
                    waitHandles.Add(handle);
                    threads.Add(thread);
                }
                else
                {
                    waitHandles[index] = handle;
                    threads[index] = thread;
                }

                thread.Start();
            }
            return true;
        }

        /// <summary>
        /// This routine calls a function to read the input data from Excel then break it up into discrete
        /// requests to the web service.  It then calls a routine to write the results to Excel.
        /// </summary>
        /// <param name="token">Customer id in hexadecimal</param>
        /// <param name="row">First row of input range</param>
        /// <param name="transmissionSize">How many rows in the input range</param>
        /// <returns>Whether successful</returns>
        private bool ProcessRangeThread(string token, int row, int transmissionSize)
        {
            object[,] input;
            // SendRange runs only when ReadRange succeeded, because the && short-circuits on a
            // failed or cancelled read.
            bool returnValue = ReadRange(row, transmissionSize, out input) &&
                                SendRange(token, input, row);
            System.GC.Collect();

            return returnValue;
        }

        /// <summary>
        /// Read the input data from the Excel spreadsheet.  Please note that Excel uses index 1 to start a new
        /// range but Net prefers starting an array at index 0.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="transmissionSize"></param>
        /// <param name="data"></param>
        /// <returns>Whether successful</returns>
        private bool ReadRange(int row, int transmissionSize, out object[,] data)
        {
            // Left null on every path that returns false.
            data = null;
            
            // All Excel COM access from chunk threads goes through this shared lock, so only one
            // thread reads the sheet at a time.
            lock (AddinModule.criticalThreadSection)
            {
                // The address spans transmissionSize rows starting at row, and the input range's
                // columns. Both column arguments are one less than inputRange's 1-based column
                // numbers, the same form CellString is given in the report's range cell.
                string corner = CellString(row, inputRange.Column - 1);
                string far = CellString(row + transmissionSize - 1, inputRange.Column + ColumnCount(inputRange) - 2);

                if (ReportProgress(ListWare.lwProgReadRange))
                {
                    // The two cell strings are joined as "corner:far" to form the address of a
                    // single rectangular range.
                    Range readRange = inputSheet.get_Range(string.Format("{0}:{1}", corner, far));
                    // The rows of the returned array line up with the chunk's records, which
                    // CreateReverseGeoRequestArray indexes from 0.
                    data = GetRangeValue(readRange);
                    QuadeVik.ExcelDataStore.ReleaseComObject(readRange);
                    return ReportProgress();
                }
            }
            return false;
        }
        
        /// <summary>
        /// Create the request array from the data and send it to the web service and put results pack to the
        /// spreadsheet.
        /// </summary>
        /// <param name="data">The input data</param>
        /// <param name="row">First row of the input range</param>
        /// <returns>Whether successful</returns>
        private bool SendRange(string token, object[,] input, int row)
        {
            // Updates the progress message before the network calls, then builds one request
            // record per row read.
            if (ReportProgress(ListWare.lwProgWaitRange))
            {
                mdReverseGeo.RequestArray reverseGeoRequestArray = CreateReverseGeoRequestArray(token, input, row);

                // When the service step succeeds, the progress bar is updated again; any failure
                // returns false.
                if (ProcessRequestArray(reverseGeoRequestArray, row))
                {
                    return ReportProgress(ListWare.lwProgWaitRange);
                }
            }
            return false;
        }

        /// <summary>
        /// Create a Reverse Geo Request array from the input values
        /// </summary>
        /// <param name="input">The array of input values</param>
        /// <returns>The web service RequestArray object</returns>
        private mdReverseGeo.RequestArray CreateReverseGeoRequestArray(string token, object[,] input, int topRow)
        {
            // A new request object is built per chunk. The customer id is URL-encoded because it
            // is placed straight into the request URL, and TransmissionReference.GetString gives
            // each chunk its own reference.
            mdReverseGeo.RequestArray rgRequestArray = new mdReverseGeo.RequestArray();

            rgRequestArray.CustomerId = HttpUtility.UrlEncode(token);
            rgRequestArray.TransmissionReference = TransmissionReference.GetString();
            rgRequestArray.IncludeApartments = this.UseIncludeApartments;
            rgRequestArray.IncludeUndeliverable = this.UseIncludeUndeliverable;
            rgRequestArray.IncludeEmptyLots = this.UseIncludeEmptyLots;
            rgRequestArray.MaxDistance = this.Distance.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Each row of the input array becomes one request record, so the record at index i
            // belongs to sheet row topRow + i.
            rgRequestArray.Records = new mdReverseGeo.RequestRecord[input.GetLength(0)];

            for (int i = 0; i < rgRequestArray.Records.Length; i++)
            {
                rgRequestArray.Records[i] = new mdReverseGeo.RequestRecord();

                // GetInputData picks the column from each InputField's position, so the order of
                // the input columns does not matter.
                rgRequestArray.Records[i].Latitude = GetInputData(input, i, InputFields[(int)eInputFields.Latitude]);
                rgRequestArray.Records[i].Longitude = GetInputData(input, i, InputFields[(int)eInputFields.Longitude]);
                // Counts a record as Empty only when both coordinates are blank; a record with
                // just one missing coordinate is not counted here.
                AccumulateInputFieldStatistics(rgRequestArray.Records[i].Latitude, rgRequestArray.Records[i].Longitude);
            }

            return rgRequestArray;
        }

        /// <summary>
        /// Send a request to the web service and package the web service RequestArray object.  Retry the request
        /// if it fails a fixed number of times before failing.
        /// </summary>
        /// <param name="requestArray">A reverse geo request array</param>
        /// <param name="topRow">The top of the input range</param>
        /// <returns>The web service Response object</returns>
        private bool ProcessRequestArray(mdReverseGeo.RequestArray rgRequestArray, int topRow)
        {
            // Every record's reply is collected into this single response, which is then turned
            // into one output array and one sheet write per chunk.
            mdReverseGeo.Response response = null;
            Exception exception = null;

            if (CheckProgress())
            {
                // Make the includeApartment string for the REST call
                String apt = UseIncludeApartments ? "On" : "Off";

                // Make the incudeUndeliverable string for the REST call
                String und = UseIncludeUndeliverable ? "On" : "Off";

                // Make the includeEmptyLots string for the REST call
                String els = UseIncludeEmptyLots ? "On" : "Off";

                // One GET per record. Records missing either coordinate skip the service and get
                // an empty result record, so rows stay aligned with their input.
                for (int i = 0; i < rgRequestArray.Records.Length; i++)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    int attempt;
                    
                    mdReverseGeo.Response output = null;

                    // The whole retry block runs only when both coordinates are present.
                    if (!(string.IsNullOrEmpty(rgRequestArray.Records[i].Latitude) || string.IsNullOrEmpty(rgRequestArray.Records[i].Longitude)))
                    {
                        // Attempt to invoke the web service
                        //
                        for (attempt = 0; !events.Cancel && this.webServiceException == null && attempt < ListWareSettings.Retries; attempt++)
                        {
                            try
                            {
                                // ReverseGeoURL must take the placeholders in this order: customer
                                // id, latitude, longitude, distance, transmission reference, then
                                // the apartment, undeliverable and empty-lot switches.
                                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(
                                    string.Format(ListWareSettings.ReverseGeoURL,
                                                    rgRequestArray.CustomerId,
                                                    rgRequestArray.Records[i].Latitude,
                                                    rgRequestArray.Records[i].Longitude,
                                                    rgRequestArray.MaxDistance,
                                                    rgRequestArray.TransmissionReference,
                                                    apt,
                                                    und,
                                                    els));
                                httpWebRequest.Method = "GET";

                                // Reads the whole body and deserializes it as JSON into a
                                // Response. A null result from the deserializer leaves output
                                // null.
                                using (StreamReader mdResponse = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
                                {
                                    string json = mdResponse.ReadToEnd();
                                    output = js.Deserialize<mdReverseGeo.Response>(json);
                                }
                                // A transmission result of "SE01" is logged and counts as a used
                                // attempt; the loop goes on to the next try.
                                if (output != null && output.TransmissionResults == "SE01")
                                {
                                    AddinModule.excelLogger.WriteToLog("ReverseGeoData.ProcessRequestArray assertion: Unexpected rgResponse.TransmissionResults(\"" +
                                        output.TransmissionResults + "\")\r\n" + System.Environment.StackTrace);
                                    continue;
                                }
                            }
                            catch (WebException ex)
                            {
                                // Status 429 does not use up an attempt, because attempt is
                                // decremented before the loop's increment. Any other HTTP error,
                                // or a failure without an HTTP response, is logged, kept in
                                // exception and retried.
                                if (ex.Response is HttpWebResponse)
                                {
                                    if (((HttpWebResponse)ex.Response).StatusCode == (HttpStatusCode)429)
                                    {
                                        attempt--;
                                        DateTime now = DateTime.Now;
                                        // Sleeps for whatever is left of a one-second window since
                                        // Utility.throttleLastGood, which all threads share. If
                                        // the last stamp was 400 ms ago, the thread sleeps 600 ms.
                                        // A negative result, or one above the window, gives a
                                        // fixed 300 ms sleep.
                                        int sleepTime = THREAD_POLL_INTERVAL - (int)((now - Utility.throttleLastGood).TotalMilliseconds);
                                        if (sleepTime <= 0 || sleepTime > THREAD_POLL_INTERVAL)
                                        {
                                            Thread.Sleep(300);
                                        }
                                        else
                                        {
                                            Thread.Sleep(sleepTime);
                                        }
                                        // Restamps the shared time, so throttled threads space
                                        // their next tries from this moment.
                                        Utility.throttleLastGood = DateTime.Now;
                                    }
                                    else
                                    {
                                        AddinModule.excelLogger.WriteToLog(ex);
                                        exception = ex;
                                    }
                                }
                                else
                                {
                                    AddinModule.excelLogger.WriteToLog(ex);
                                    exception = ex;
                                }
                                // The error response is closed before the next attempt, so its
                                // connection is released.
                                if (ex.Response != null)
                                {
                                    ex.Response.Close();
                                }
                                continue;
                            }
                            catch (Exception ex)
                            {
                                // Any other failure, such as a deserialization error, is logged,
                                // kept in exception and retried.
                                AddinModule.excelLogger.WriteToLog(ex);
                                exception = ex;
                                continue;
                            }
                            // Reached only after a reply that was not "SE01", which ends the retry
                            // loop with attempt below Retries.
                            break;
                        }
                        // Stops this chunk as soon as another thread has failed or the run has
                        // been cancelled, without writing anything.
                        if (events.Cancel || this.webServiceException != null)
                        {
                            return false;
                        }

                        // Check to see have retried enough times.  Note that this test can fail if the loop
                        // above exits because the exception was raised inside a wait/lock because this
                        // was deemed fatal but the Excel processing hadn't caught up yet.
                        //
                        if (attempt >= ListWareSettings.Retries && exception != null)
                        {
                            // All attempts were used and at least one threw, so the last exception
                            // becomes the run's fatal error.
                            this.webServiceException = exception;
                        }
                        else if (attempt >= ListWareSettings.Retries)
                        {
                            // All attempts were used without an exception, for example every reply
                            // was "SE01". The message spans from the failing record to the chunk's
                            // end: topRow 10, i 3 and 100 records give "Row range 13 to 109".
                            this.webServiceException = new Exception(
                                string.Format("ReverseGeo exceeded retry count: Row range {0} to {1}",
                                                (topRow + i),
                                                (topRow + rgRequestArray.Records.Length - 1)));
                        }
                        else if (output.TransmissionResults.Trim() != "" && output.TransmissionResults.Trim() != "GW01")
                        {
                            // Any transmission result that is neither blank nor "GW01" stops the
                            // run. The message names the whole chunk and uses the text from
                            // WSErrorMessage.
                            this.webServiceException = new Exception(
                                string.Format("ReverseGeo web service error ({0}): Row range {1} to {2}",
                                                WSErrorMessage(output.TransmissionResults),
                                                topRow,
                                                (topRow + rgRequestArray.Records.Length - 1)));
                        }

                        // If we've had a  problem, don't generate a return array
                        //
                        if (this.webServiceException != null)
                        {
                            // Returning here means nothing from this chunk reaches the sheet.
                            return false;
                        }
                    }

                    if (response == null)
                    {
                        // The first record in the chunk creates the combined response and supplies
                        // its header fields. If that record was skipped for missing coordinates,
                        // those header fields are null.
                        response = new mdReverseGeo.Response()
                        {
                            TransmissionReference = output?.TransmissionReference,
                            TransmissionResults = output?.TransmissionResults,
                            Version = output?.Version
                        };
                        // The combined response gets one slot per request record, so every input
                        // row in the chunk has a matching output row.
                        response.Records = new mdReverseGeo.ResponseRecord[rgRequestArray.Records.Length];
                        response.TotalRecords = rgRequestArray.Records.Length.ToString();
                    }

                    // Fix lameness in REST
                    //
                    if (output == null)
                    {
                        // Skipped records and null deserializations get an empty Response, so
                        // every slot i receives a record.
                        output = new mdReverseGeo.Response();
                    }

                    if (output.Records == null || output.Records.Length == 0)
                    {
                        // A reply with no records still gets one empty record, so index 0 can
                        // always be read below.
                        output.Records = new mdReverseGeo.ResponseRecord[1];
                    }

                    if (output.Records[0] == null)
                    {
                        mdReverseGeo.ResponseRecord record = new mdReverseGeo.ResponseRecord();
                        output.Records[0] = record;
                    }

                    // The reply's top-level Results are copied onto the record, and
                    // CreateOutputArray and the statistics read them from there.
                    output.Records[0].Results = output.Results;

                    // Only the first record of each reply is kept, placed at i, in line with the
                    // input row.
                    response.Records[i] = output.Records[0];
                }

                //  Schedule a worksheet contenst update.  This won't occur until IDLE time in the UI thread.
                //
                List<CellAnnotation> cellAnnotations = new List<CellAnnotation>();
                object[,] outputArray;
                
                try
                {
                    // Building the array updates the shared counters and the geoMapper, so it runs
                    // under the same lock as the Excel access. A failure here is fatal for the
                    // run.
                    lock (AddinModule.criticalThreadSection)
                    {
                        outputArray = CreateOutputArray(response, cellAnnotations);
                    }
                }
                catch (Exception e)
                {
                    this.webServiceException = e;
                    return false;
                }

                try
                {
                    // A failed write is logged and stored as the fatal error, but the chunk is
                    // still added to processedRecords below.
                    lock (AddinModule.criticalThreadSection)
                    {
                        WriteRange(outputArray,
                                    cellAnnotations,
                                    topRow,
                                    (inputRange.Column + ColumnCount(inputRange)) - 1);
                    }
                }
                catch (Exception e2)
                {
                    AddinModule.excelLogger.WriteToLog(e2);
                    this.webServiceException = e2;
                }

                lock (AddinModule.criticalThreadSection)
                {
                    // Adds the chunk's row count under the lock, because several threads update
                    // this field.
                    processedRecords += outputArray.GetLength(0);
                }

                return ReportProgress();
            }
            return false;
        }

        /// <summary>
        /// Write the output array starting at the specified range.
        /// </summary>
        /// <param name="data">The array of data to write out</param>
        /// <param name="annotations">Annotations to add for output of key issues like no addresses found</param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        private bool WriteRange(object[,] data, List<CellAnnotation> annotations, int row, int column)
        {
            // Posts the chunk's output only while the run is still live.
            if (ReportProgress(ListWare.lwProgWriteRange))
            {

                // Check for clobbered cells
                //
                if (EditWarningForm.CheckForCellEditing(this.excelApp, true))
                {
                    // Any cell editing found by CheckForCellEditing cancels the whole run, not
                    // just this chunk.
                    this.events.Cancel = true;
                    return false;
                }
                else
                {
                    // Gathers everything the add-in module needs to write the chunk: sheet
                    // identity, top-left cell, values, sorted annotations and the palette.
                    AddinModule.PutRangeData thisData = new AddinModule.PutRangeData(
                        bookName,
                        sheetIndex,
                        row, column,
                        data,
                        annotations.ToArray(),
                        annotationColors,
                        this.clientForm,
                        this.worker);

                    // The GCHandle keeps thisData reachable while only the IntPtr travels with the
                    // message. Nothing in this method frees the handle.
                    IntPtr ptrBuffer = GCHandle.ToIntPtr(GCHandle.Alloc(thisData));

                    // Hands the pointer to the add-in module under the WM_PUTRANGE message id; the
                    // worksheet write itself happens in that message's handler.
                    ADXAddinModule.CurrentInstance.SendMessage(AddinModule.WM_PUTRANGE, IntPtr.Zero, ptrBuffer);
                }
            }
            return ReportProgress();
        }

        /// <summary>
        /// Convert the contents of a response from the web service into an output array.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="cellAnnotations"></param>
        /// <returns></returns>
        private object[,] CreateOutputArray(mdReverseGeo.Response rgResponse, List<CellAnnotation> cellAnnotations)
        {
            // Create and populate the output table
            //
            object[,] output = new object[rgResponse.Records.Length, DetermineOutputRangeSize()];
            for (int i = 0; i < rgResponse.Records.Length; i++)
            {
                // Merges or splits the street and suite text to suit whichever of the two address
                // columns is enabled.
                BuildAddressLines(
                    GetNullableString(rgResponse.Records[i].AddressLine1),
                    GetNullableString(rgResponse.Records[i].SuiteName),
                    out string address1,
                    out string address2);
                string zipCEPUtility = GetNullableString(rgResponse.Records[i].PostalCode);

                PutOutputData(output, i, OutputFields[(int)eOutputFields.Address1], address1, false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.SuiteName], address2, false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.SuiteCount], rgResponse.Records[i].SuiteCount, false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.City], rgResponse.Records[i].City, false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.State], rgResponse.Records[i].State, false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.ZipCode], zipCEPUtility, true);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.Distance], rgResponse.Records[i].Distance, false);
                // Coordinates are converted to ListWare.Culture's decimal separator before they
                // are written, so Excel can read them as numbers.
                PutOutputData(output, i, OutputFields[(int)eOutputFields.Latitude],
                    LocalizeDecimalSeparator(rgResponse.Records[i].Latitude, ListWare.Culture),
                    false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.Longitude],
                    LocalizeDecimalSeparator(rgResponse.Records[i].Longitude, ListWare.Culture),
                    false);
                // Besides returning the hyperlink formula, BuildMapLink adds the record to
                // geoMapper when it has coordinates.
                PutOutputData(output, i, OutputFields[(int)eOutputFields.GeoLink], BuildMapLink(rgResponse.Records[i]), false);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.AddressKey], rgResponse.Records[i].AddressKey, true);
                PutOutputData(output, i, OutputFields[(int)eOutputFields.Results], rgResponse.Records[i].Results, false);

                // Each record updates its annotations, credit count, Good/Bad statistics, result
                // code counts and state count in this order.
                AddAnnotations(cellAnnotations, i, rgResponse.Records[i].Results, output);
                AccumulateCreditStatistics(rgResponse.Records[i].Results);
                AccumulateResultCodeStatistics(rgResponse.Records[i].Results);
                AddToStateCount(GetNullableString(rgResponse.Records[i].State));
            }

            return output;
        }
        
        /// <summary>
        /// Autosize the output range columns
        /// </summary>
        private void AutoSizeOutputColumns()
        {
            // Sizes the columns starting just past the input range, one column for each enabled
            // output field.
            AutoSizeColumns(inputSheet, this.inputRange.Column + ColumnCount(this.inputRange), DetermineOutputRangeSize());
        }

        /// <summary>
        /// Determine the size of the output range as a number of columns
        /// </summary>
        /// <returns>The number of columns in the output range</returns>
        public int DetermineOutputRangeSize()
        {
            // Disabled fields are not counted. With seven outputs enabled, the array built in
            // CreateOutputArray is seven columns wide.
            int count = 0;
            for (int i = 0; i < OutputFields.Length; i++)
            {
                if (OutputFields[i].Output)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Standard CEP library will reject a 4 character zip code because it can't tell if it's missing a leading zero
        /// or part of a Canadian postal code.  This fix adds the leading zero.
        /// </summary>
        /// <param name="zipCode">The zip code to fix</param>
        /// <returns>The fixed zip code</returns>
        private string FixShortZipCode(string zipCode)
        {
            if (shortZipRegEx.Match(zipCode).Success)
            {
                return zipCode.PadLeft(5, '0');
            }
            else
            {
                return zipCode;
            }
        }

        /// <summary>
        /// Build AddressLine1 and AddressLine2 from existing output field specification if one of the line
        /// corresponding fields have been disabled.
        /// </summary>
        /// <param name="inAddress1">The input address</param>
        /// <param name="inAddress2">The input apartment or suite</param>
        /// <param name="outAddress1">The constructed output AddressLine1</param>
        /// <param name="outAddress2">The constructed output AddressLine2</param>
        private void BuildAddressLines(string inAddress1, string inAddress2, out string outAddress1, out string outAddress2)
        {
            // Both columns enabled: the values pass through unchanged. Only Address1 enabled: "12
            // Main St" and "Apt 4" become "12 Main St Apt 4". Otherwise the joined text goes to
            // the second line and Address1 gets an empty string. An empty suite leaves a trailing
            // space.
            if (OutputFields[(int)eOutputFields.Address1].Output && OutputFields[(int)eOutputFields.SuiteName].Output)
            {
                outAddress1 = inAddress1;
                outAddress2 = inAddress2;
            }
            else if (OutputFields[(int)eOutputFields.Address1].Output)
            {
                outAddress1 = string.Format("{0} {1}", inAddress1, inAddress2);
                outAddress2 = "";
            }
            else
            {
                outAddress2 = string.Format("{0} {1}", inAddress1, inAddress2);
                outAddress1 = "";
            }
        }

        /// <summary>
        /// Builds the map point label as street and suite, then ", city" and ", state" when those
        /// are present, such as "12 Main St, Springfield, IL".
        /// </summary>
        private string BuildMapLink(mdReverseGeo.ResponseRecord response)
        {
            if (response != null)
            {
                string map = (string.Format("{0} {1}", response.AddressLine1 ?? "", response.SuiteName ?? "")).Trim();

                if (!string.IsNullOrWhiteSpace(response.City))
                {
                    map += (string.Format(", {0}", response.City)).Trim();
                }
                if (!string.IsNullOrWhiteSpace(response.State))
                {
                    map += (string.Format(", {0}", response.State)).Trim();
                }

                // Only records that carry both coordinates are added to the map.
                if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
                {
                    geoMapper.AddMapPoint(response.Latitude, response.Longitude, map);
                }

                // Coordinates are preferred. When they are missing, the link falls back to the
                // street or suite; with neither, an empty string is returned.
                switch (GeoLinkType)
                {
                    case eGeoLinkTypes.Bing:
                        if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
                        {
                            // Writes an Excel HYPERLINK formula whose display text is the
                            // localized map label, so the cell shows that label rather than the
                            // URL.
                            return string.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1}&tt={2}&lvl=17\",\"{3}\")",
                                    response.Latitude, response.Longitude, map, ListWare.rgRptSettingsMap);
                        }
                        else if (!string.IsNullOrWhiteSpace(response.AddressLine1) || !string.IsNullOrWhiteSpace(response.SuiteName))
                        {
                            return string.Format("=HYPERLINK(\"http://www.bing.com/mapspreview?&q={0},{1},{2} {3} {4}&tt={0} {1}&lvl=17\",\"{5}\")",
                                    response.AddressLine1 ?? "",
                                    response.SuiteName ?? "",
                                    response.City ?? "",
                                    response.State ?? "",
                                    response.PostalCode ?? "",
                                    ListWare.rgRptSettingsMap);
                        }
                        break;
                    case eGeoLinkTypes.Google:
                        if (!string.IsNullOrWhiteSpace(response.Latitude) && !string.IsNullOrWhiteSpace(response.Longitude))
                        {
                            return string.Format("=HYPERLINK(\"https://www.google.com/maps/place/{0},{1}/@{0},{1},16.5z\",\"{2}\")",
                                                                response.Latitude,
                                                                response.Longitude,
                                                                ListWare.rgRptSettingsMap);
                        }
                        else if (!string.IsNullOrWhiteSpace(response.AddressLine1) || !string.IsNullOrWhiteSpace(response.SuiteName))
                        {
                            return string.Format("=HYPERLINK(\"https://www.google.com/maps?q={0},{1},{2} {3} {4}\",\"{5}\")",
                                                                response.AddressLine1 ?? "",
                                                                response.SuiteName ?? "",
                                                                response.City ?? "",
                                                                response.State ?? "",
                                                                response.PostalCode ?? "",
                                                                ListWare.rgRptSettingsMap);
                        }
                        break;
                }
            }
            return "";
        }

        private void AccumulateInputFieldStatistics(string latitude, string longitude)
        {
            // Both coordinates must be blank for the record to count as Empty.
            if (latitude.Trim() == "" && longitude.Trim() == "")
            {
                ProcessingStatistics[((int)eStatNumbers.Empty)]++;
            }
        }

        private void AccumulateCreditStatistics(string recordResults)
        {
            // A null Results value is treated as empty, so such a record adds no credit count.
            string results = recordResults ?? "";

            if (results != null && results.Contains("GS07"))
            {
                // Index 40 of creditStatistics gets one count for each record whose Results
                // contain "GS07".
                this.creditStatistics[40].count++;
            }
        }

        private void AccumulateResultCodeStatistics(string results)
        {
            // A record counts as Good when its Results contain "GS07" and as Bad otherwise. A null
            // Results counts as neither. Then each comma-separated code is tallied, so "GS07,GE51"
            // adds one Good, one GS07 and one GE51.
            if (results != null)
            {
                if (results.Contains("GS07"))
                {
                    ProcessingStatistics[(int)eStatNumbers.Good]++;
                }
                else
                {
                    ProcessingStatistics[(int)eStatNumbers.Bad]++;
                }

                string[] resultArray = results.Split(new char[] { ',' });
                for (int i = 0; i < resultArray.Length; i++)
                {
                    AddToResultCodeCount(resultArray[i]);
                }
            }
        }

        private void ResetResultCodeCounts()
        {
            // Zeroes every code's count at the start of each run, so counts from an earlier run do
            // not carry over.
            foreach (KeyValuePair<string, ResultCodeMessages> resultCode in resultCodes)
            {
                resultCode.Value.Count = 0;
            }
        }

        private void AddToResultCodeCount(string code)
        {
            // Codes outside the resultCodes table are ignored.
            if (resultCodes.ContainsKey(code))
            {
                resultCodes[code].Count++;
            }
        }

        private void ResetStateCounts()
        {
            foreach (KeyValuePair<string, StateData> stateData in this.stateStats)
            {
                stateData.Value.Count = 0;
            }
        }

        private void AddToStateCount(string state)
        {
            // States outside stateStats, and blank states, are ignored.
            if (stateStats.ContainsKey(state))
            {
                stateStats[state].Count++;
            }
        }

        private void AddAnnotations(List<CellAnnotation> annotations, int row, string recordResults, object[,] output)
        {
            // Each known code in the record adds an uncolored annotation carrying its message to
            // the Results cell. Several codes on one record merge into one cell annotation.
            String[] rResults = (recordResults ?? "").Split(new char[]{','});
            foreach (string rResult in rResults)
            {
                if (resultCodes.ContainsKey(rResult))
                {
                    this.AddAnnotation(
                        annotations,
                        row,
                        OutputFields[(int)eOutputFields.Results],
                        output,
                        eAnnotationColors.NoColor,
                        resultCodes[rResult].StandardMessage);
                }
            }
        }


        private void AddAnnotation(List<CellAnnotation> annotations, int row, OutputField outputField, object[,] data, eAnnotationColors colorIndex, string message)
        {
            // Annotates only when the field is part of the output and its cell is not blank, or
            // when no data array is passed. The column stored is Position + 1.
            if (outputField.Position >= 0)
            {
                if (data == null ||
                            (data[row, outputField.Position] != null && data[row, outputField.Position].ToString().Trim() != ""))
                {
                    CellAnnotation annotation = new CellAnnotation(row, outputField.Position + 1, (int) colorIndex, message);

                    // BinarySearch returns the index of an equal entry, whose annotation is
                    // merged, or the bitwise complement of the insertion point. That keeps the
                    // list sorted with no duplicate cells.
                    int insertPosition = annotations.BinarySearch(annotation, ReverseGeoData.Comparer);
                    if (insertPosition >= 0)
                    {
                        annotations[insertPosition].MergeAnnotation(annotation);
                    }
                    else
                    {
                        annotations.Insert(~insertPosition, annotation);
                    }
                }
            }
        }
        #endregion
        #region Create report
        /// <summary>
        /// Builds the report from the current run's counts and settings, so it must follow Process
        /// on the same instance.
        /// </summary>
        public bool CreateReportSheet()
        {
            Worksheet workSheet = null;

            if ((ReportingOptions & eReportingOptions.CreateReport) == 0)
            {
                return true;
            }
            try
            {
                SetExcelScreenUpdates(excelApp, inputSheet, clientForm, false);

                // Deletes the following sheet only if its name starts with the report prefix.
                // DisplayAlerts is turned off so Excel shows no confirmation, then set back to its
                // earlier value.
                if ((ReportingOptions & eReportingOptions.OverwriteExisting) != 0)
                {
                    Worksheet existingReportSheet = null;
                    try
                    {
                        existingReportSheet = inputBook.Worksheets[inputSheet.Index + 1];
                        string existingSheetName = existingReportSheet.Name;
                        if (existingSheetName.Length >= ListWare.rgRptSheetName.Length
                          && String.Compare(existingSheetName.Substring(0, ListWare.rgRptSheetName.Length),
                              ListWare.rgRptSheetName, true) == 0)
                        {
                            bool oldDisplayAlerts = excelApp.DisplayAlerts;
                            excelApp.DisplayAlerts = false;
#pragma warning disable CS0618 // Type or member is obsolete
                            existingReportSheet.Delete();
#pragma warning restore CS0618 // Type or member is obsolete
                            excelApp.DisplayAlerts = oldDisplayAlerts;
                        }
                    }
                    catch (Exception e)
                    {
                        AddinModule.excelLogger.WriteToLog(e);
                    }
                    finally
                    {
                        if (existingReportSheet != null)
                        {
                            QuadeVik.ExcelDataStore.ReleaseComObject(existingReportSheet);
                        }
                    }
                }
                // A unique name is needed because an earlier report may still be present when
                // OverwriteExisting is off.
                string sheetName = ExcelDataStore.DetermineUniqueSheetName(inputBook, ListWare.rgRptSheetName);
                workSheet = CreateWorksheet(inputBook, sheetName, inputSheet);
                if (workSheet == null)
                {
                    return false;
                }
                int row = 1;

                // The title goes in row 1, row 2 stays blank and the settings start in row 3: the
                // layout LoadFromReport checks.
                ExcelReporting.PutSettingTitle(workSheet, row++, 1, 6, ListWare.rgRptTitle, (int)ExcelReporting.eSettingStyles.Title);
                row++;

                if ((ReportingOptions & eReportingOptions.ProcessingSettings) != 0)
                {
                    CreateProcessingSettingsSection(workSheet, ref row);
                }
                if ((ReportingOptions & eReportingOptions.InputOutputFields) != 0)
                {
                    CreateInputFieldsSection(workSheet, ref row);
                    CreateOutputFieldsSection(workSheet, ref row);
                    InsertHorizontalPageBreak(workSheet, row);
                }
                // Charts are placed relative to the start of the results section. They are drawn
                // after the column widths are set, and nine rows are set aside for them.
                int chartRow = row;
                if ((ReportingOptions & eReportingOptions.ProcessingResults) != 0)
                {
                    CreateProcessingResultsSection(workSheet, ref row);
                    if ((ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
                    {
                        row += 9;
                    }
                    InsertHorizontalPageBreak(workSheet, row);
                }

                // Column 1 is fitted to its labels and columns 2 to 11 get a fixed width, before
                // the map and charts are placed.
                AutoSizeColumns(workSheet, 1 /* start */, 1);
                for (int i = 2; i <= 11; i++)
                {
                    SetCellWidth(workSheet, i, 6);
                }

                if ((ReportingOptions & eReportingOptions.CoverageMap) != 0)
                {
                    CreateUSMapSection(workSheet, ref row);
                }
                if ((ReportingOptions & eReportingOptions.ProcessingResults) != 0)
                {
                    if ((ReportingOptions & eReportingOptions.ProcessingResultCharts) != 0)
                    {
                        CreateProcessingCharts(workSheet, chartRow);
                    }
                }
                if ((ReportingOptions & eReportingOptions.ResultCodeCounts) != 0)
                {
                    CreateResultCodeSection(workSheet, ref row);
                }

                // The about section is written whatever the reporting options.
                CreateAboutSection(workSheet, ref row, this.clientForm.GetCustomerId());
            }
            catch (Exception e)
            {
                AddinModule.excelLogger.WriteToLog(e);
                return false;
            }
            finally
            {
                // Whatever the outcome, the sheet reference is released, screen updating is
                // restored and the input sheet is made active again.
                if (workSheet != null)
                {
                    QuadeVik.ExcelDataStore.ReleaseComObject(workSheet, true);
                }
                SetExcelScreenUpdates(excelApp, inputSheet, clientForm, true);
                inputSheet.Activate();
            }
            return true;
        }

        /// <summary>
        /// The rows written here (general, options, credits) must keep the order LoadFromReport
        /// reads them in.
        /// </summary>
        private bool CreateProcessingSettingsSection(Worksheet sheet, ref int row)
        {
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.rgRptProcessingSettings, (int)ExcelReporting.eSettingStyles.Intermediate);

            int sectionFirstCell = row;

            ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.rgRptSettingsGeneral, (int)ExcelReporting.eSettingStyles.SubSection);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsDateTime, System.DateTime.Now.ToString("g"));
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsWorkbook, inputBook.Name);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsWorksheet, inputSheet.Name);
            // The processed range is written as a cell-range string from its first to its last row
            // and column.
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsRange,
                CellString(inputRange.Column - 1, inputRange.Row,
                            inputRange.Column + inputRange.Columns.Count - 2,
                            inputRange.Row + inputRange.Rows.Count - 1));
            // The row count shown is the number of records processed, which after a cancellation
            // can be lower than the size of the range.
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsRowCount, ProcessedRecords(), "#,##0");

            DrawBorders(sheet, 1, sectionFirstCell, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

            row++;
            sectionFirstCell = row;
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.rgRptSettingsOptions, (int)ExcelReporting.eSettingStyles.SubSection);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsUseIncludeApartments, (this.UseIncludeApartments) ? ListWare.rgRptSettingsYes : ListWare.rgRptSettingsNo);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsUseIncludeUndeliverable, (this.UseIncludeUndeliverable) ? ListWare.rgRptSettingsYes : ListWare.rgRptSettingsNo);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsUseIncludeEmptyLots, (this.UseIncludeEmptyLots) ? ListWare.rgRptSettingsYes : ListWare.rgRptSettingsNo);
            // Written with the current culture, the same culture the float.TryParse in
            // LoadFromReport uses when reading it back.
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.rgRptSettingsDistance, this.Distance.ToString());
            // The heat map link row appears only after a run that created a map file.
            if (this.htmlMapFile != null)
            {
                ExcelReporting.PutSettingValue(sheet, row++, 1, 2, ListWare.rgRptSettingsHeatMap,
                    string.Format(@"=HYPERLINK(""{0}"",""{1}"")", htmlMapFile, ListWare.rgRptSettingsMap));
            }

            DrawBorders(sheet, 1, sectionFirstCell, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

            // Skipped when the option is off or when ConsumeCredits failed and left
            // creditsConsumed at -1.
            if ((ReportingOptions & eReportingOptions.CreditConsumption) != 0 && creditsConsumed >= 0)
            {
                row++;
                sectionFirstCell = row;
                ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.rgRptSettingsCreditUsage, (int)ExcelReporting.eSettingStyles.Intermediate);
                ExcelReporting.PutSettingTitle(sheet, row, 2, 1, ListWare.rgRptSettingsCreditRecords, (int)ExcelReporting.eSettingStyles.SubSection);
                ExcelReporting.PutSettingTitle(sheet, row, 3, 1, ListWare.rgRptSettingsCreditCost, (int)ExcelReporting.eSettingStyles.SubSection);
                ExcelReporting.PutSettingTitle(sheet, row++, 4, 1, ListWare.rgRptSettingsCreditCredits, (int)ExcelReporting.eSettingStyles.SubSection);

                long total = 0;
                for (int i = 0; i < creditStatistics.Length; i++)
                {
                    if ((creditStatistics[i].processingMode & TokenServer.eProcessingModes.ReverseGeo) != 0)
                    {
                        // Each row shows count, cost and count times cost. A count of 250 at cost
                        // 2 shows 500, which is also added to the total.
                        ExcelReporting.PutSettingValues(sheet, row++, 1,
                            TokenServer.ProcessDescription(creditStatistics[i].processingMode, true),
                            new long[] { creditStatistics[i].count,(long)creditStatistics[i].cost,(long)creditStatistics[i].cost * creditStatistics[i].count}, "#,##0");
                        total += ((long)(creditStatistics[i].cost)) * creditStatistics[i].count;
                    }
                }
                // The column headings row and the data rows are bordered separately.
                DrawBorders(sheet, 2, sectionFirstCell + 1, 4, sectionFirstCell + 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);
                DrawBorders(sheet, 1, sectionFirstCell + 2, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

                // The total row is bold; the label is right-aligned in column 1 and the sum is
                // written in column 4.
                SetCellValue(sheet, row, 1, ListWare.rgRptSettingsCreditTotal);
                SetCellAlignment(sheet, row, 1, XlHAlign.xlHAlignRight);
                SetCellBold(sheet, row, 1, true);

                SetCellValue(sheet, row, 4, total.ToString());
                SetCellAlignment(sheet, row, 4, XlHAlign.xlHAlignLeft);
                SetCellBold(sheet, row, 4, true);
                SetCellNumericFormat(sheet, row++, 4, "#,##0");
            }


            // Leaves a blank row, then starts a new printed page.
            row = row + 1;
            InsertHorizontalPageBreak(sheet, row);

            return true;
        }

        private bool CreateInputFieldsSection(Worksheet sheet, ref int row)
        {
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.rgRptSettingsInputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);

            int firstCell = row;

            string[] inputFieldNames = Enum.GetNames(typeof(eInputFields));

            // InputFields is indexed in enum order, so the i-th name matches InputFields[i]. Only
            // fields with a name are listed.
            for (int i = 0; i < inputFieldNames.Length; i++)
            {
                if (InputFields[i].FieldName != "")
                {
                    ExcelReporting.PutSettingValue(sheet, row++, 1, 3, (GetResourceString(typeof(ListWare), "rgRptSettingsIn" + inputFieldNames[i]) + ":"), InputFields[i].FieldName);
                }
            }

            DrawBorders(sheet, 1, firstCell, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

            row = row + 1;
            return true;
        }

        private bool CreateOutputFieldsSection(Worksheet sheet, ref int row)
        {
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 5, ListWare.rgRptSettingsOutputColumns, (int)ExcelReporting.eSettingStyles.Intermediate);

            int firstCell = row;

            string[] outputFieldNames = Enum.GetNames(typeof(eOutputFields));
            // Stops before Results, so the result column never appears in this list.
            for (int i = 0; i < (int) (eOutputFields.Results); i++)
            {
                if (OutputFields[i].Output)
                {
                    ExcelReporting.PutSettingValue(sheet, row++, 1, 4,
                            (GetResourceString(typeof(ListWare), "rgRptSettingsOut" + outputFieldNames[i]) + ":"),
                            OutputFields[i].FieldName);
                }
            }

            DrawBorders(sheet, 1, firstCell, 5, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

            row = row + 1;
            return true;
        }

        private bool CreateProcessingResultsSection(Worksheet sheet, ref int row)
        {
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, ListWare.rgRptProcessingResults, (int)ExcelReporting.eSettingStyles.Intermediate);

            int firstCell = row;

            ExcelReporting.PutSettingTitle(sheet, row++, 2, 2, ListWare.rgLblColAddress, (int)ExcelReporting.eSettingStyles.SubSection);

            string[] statNames = Enum.GetNames(typeof(eStatNumbers));
            // The labels are written in Good, Bad, Empty order on three consecutive rows, and the
            // values below line up with them.
            for (int i = 0; i < statNames.Length; i++)
            {
                ExcelReporting.PutSettingTitle(sheet, row + i, 1, 1, GetResourceString(typeof(ListWare), "rgLblRow" + statNames[i]), (int)ExcelReporting.eSettingStyles.SubSection);
            }

            // Each count is written against ProcessedRecords, which is taken as the base for the
            // statistic.
            ExcelReporting.PutStatisticValue(sheet, row, 2, ProcessingStatistics[(int)eStatNumbers.Good], ProcessedRecords());
            ExcelReporting.PutStatisticValue(sheet, row + 1, 2, ProcessingStatistics[(int)eStatNumbers.Bad], ProcessedRecords());
            ExcelReporting.PutStatisticValue(sheet, row + 2, 2, ProcessingStatistics[(int)eStatNumbers.Empty], ProcessedRecords());

            ExcelReporting.DrawStatisticBorders(sheet, 1, firstCell, 3, firstCell + 3, 0);

            // Moves past the heading, the three rows and the space that CreateProcessingCharts
            // draws into.
            row = row + 7;

            return true;
        }

        private bool CreateUSMapSection(Worksheet sheet, ref int row)
        {
            // Prepare map data
            string tempFileName = "";
            double totalMapSeriesHeight = 0;

            try
            {
                // The embedded map is copied to a temporary file because AddPicture takes a file
                // path. If the copy fails, the path is cleared and the whole section is skipped.
                tempFileName = Path.GetTempFileName();
                Stream mapStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("PelveNex.Resources.USStates.emf");
                FileStream copyStream = File.Create(tempFileName);
                mapStream.CopyTo(copyStream);
                copyStream.Close();
                mapStream.Close();
            }
            catch (Exception e)
            {
                AddinModule.excelLogger.WriteToLog(e);
                tempFileName = "";
            }

            if (tempFileName != "")
            {
                ExcelReporting.PutSettingTitle(sheet, row++, 1, 1, ListWare.rgRptStateDistribution, (int)ExcelReporting.eSettingStyles.Intermediate);

                // The largest state count sets the top of the color scale.
                long maxCount = 0;
                foreach (KeyValuePair<string, StateData> state in this.stateStats)
                {
                    if (state.Value.Count > maxCount)
                    {
                        maxCount = state.Value.Count;
                    }
                }

                Microsoft.Office.Interop.Excel.Shapes shapes = null;
                Microsoft.Office.Interop.Excel.Shape newShape = null;
                Microsoft.Office.Interop.Excel.ShapeRange ungroupedShapes = null;
                Microsoft.Office.Interop.Excel.ShapeRange innerShapes = null;

                try
                {
                    // Insert picture in worksheet at the left edge of the current row
                    // and initial size scaled to 8 columns.
                    double mapLeft = 0;
                    // The map's top edge is placed at the pixel height of rows 1 to row, and its
                    // width spans columns 1 to 8.
                    double mapTop = ExcelDataStore.CellRangeToPixelHeight(sheet, 1, row);
                    double mapWidth = ExcelDataStore.CellRangeToPixelWidth(sheet, 1, 8);
                    shapes = sheet.Shapes;
                    newShape = shapes.AddPicture(
                                    tempFileName,
                                    Microsoft.Office.Core.MsoTriState.msoFalse,
                                    Microsoft.Office.Core.MsoTriState.msoTrue,
                                    (float)mapLeft, (float)mapTop,
                                    -1, -1);
                    // Rescale to exactly 8 columns

                    float newScale = (float)(mapWidth / newShape.Width);
                    // Scales the picture to the eight-column width; the true flag keeps the scale
                    // relative to its original size.
                    newShape.ScaleWidth(newScale, MsoTriState.msoTrue, MsoScaleFrom.msoScaleFromTopLeft);
                    totalMapSeriesHeight = (double)newShape.Height;

                    // Remove the components of newShape to get the individual map State shapes.
                    //
                    ungroupedShapes = newShape.Ungroup();
                    // Two ungroup steps break the picture down into separate shapes, which the
                    // loop below can color one by one.
                    innerShapes = ungroupedShapes.Ungroup();

                    // With no counted states, the map is left unshaded, which also keeps the
                    // division below from dividing by zero.
                    if (maxCount > 0)
                    {
                        int i = 0;
                        // The report sheet is new, so its Shapes collection holds only the
                        // ungrouped map pieces. Position i is matched against mapStates[i].
                        foreach (Microsoft.Office.Interop.Excel.Shape shape in shapes)
                        {
                            if (i < mapStates.Length && mapStates[i] != "" && this.stateStats.ContainsKey(mapStates[i]))
                            {
                                Microsoft.Office.Interop.Excel.FillFormat shapeFormat = null;
                                try
                                {
                                    shapeFormat = shape.Fill;
                                    // Count 37 with maxCount 100 gives 37 * 9 / 100 = 3, so the
                                    // fourth color is used. The unsigned math keeps the product
                                    // positive.
                                    int idx = (int)((ulong)this.stateStats[mapStates[i]].Count * (ulong)(stateColorRamp.Length - 1) / (ulong)maxCount);
                                    shapeFormat.Visible = MsoTriState.msoTrue;
                                    shapeFormat.Transparency = 0;
                                    shapeFormat.ForeColor.RGB = ColorTranslator.ToOle(stateColorRamp[idx]);
                                    shapeFormat.Solid();
                                }
                                catch (Exception e)
                                {
                                    AddinModule.excelLogger.WriteToLog(e);
                                }
                                finally
                                {
                                    if (shape != null)
                                    {
                                        // Each shape and its fill format are released as the loop
                                        // moves on, whether or not the fill succeeded.
                                        QuadeVik.ExcelDataStore.ReleaseComObject(shape);
                                    }
                                    if (shapeFormat != null)
                                    {
                                        QuadeVik.ExcelDataStore.ReleaseComObject(shapeFormat);
                                    }
                                }
                            }
                            i++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure while placing the map is logged, the temporary file is deleted and
                    // the path is cleared, so the second delete below is skipped.
                    AddinModule.excelLogger.WriteToLog(e);
                    try
                    {
                        File.Delete(tempFileName);
                    }
                    catch
                    { }
                    tempFileName = "";
                }
                finally
                {
                    if (innerShapes != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(innerShapes);
                    }
                    if (ungroupedShapes != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(ungroupedShapes);
                    }
                    if (newShape != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(newShape);
                    }
                    if (shapes != null)
                    {
                        QuadeVik.ExcelDataStore.ReleaseComObject(shapes);
                    }
                }

                // Create the legend
                //
                long stepSize = Math.Max(maxCount / stateColorRamp.Length, 1);
                // Legend row i shows the range from i * stepSize to (i + 1) * stepSize, with
                // stepSize at least 1. With maxCount 95, stepSize is 9, so the rows read 0–9,
                // 9–18, and so on.
                for (int i = 0; i < stateColorRamp.Length; i++)
                {
                    SetCellColor(sheet, row + i + 2, 9, stateColorRamp[i]);
                    SetCellValue(sheet, row + i + 2, 10, string.Format(ListWare.rgRptStateLegend, i * stepSize, (i + 1) * stepSize));
                }

                // Moves past the map's height in rows plus six more, then starts a new printed
                // page.
                row = (row + ExcelDataStore.PixelHeightToRowRange(sheet, totalMapSeriesHeight)) + 6;
                InsertHorizontalPageBreak(sheet, row);

            }
            if (tempFileName != "")
            {
                try
                {
                    // Removes the temporary picture file; a failed delete is ignored.
                    File.Delete(tempFileName);
                }
                catch
                { }
            }
            return true;
        }

        private bool CreateProcessingCharts(Worksheet sheet, int chartRow)
        {
            // Draws the chart from the Good, Bad and Empty values written by
            // CreateProcessingResultsSection, at the rows set aside after chartRow.
            ExcelReporting.DrawStatisticChart(sheet,
                chartRow + 6, 2, 5, 7, chartRow + 2, chartRow + 4, 0, 1,
                ListWare.rgLblColAddress,
                null);

            return true;
        }

        private bool CreateResultCodeSection(Worksheet sheet, ref int row)
        {
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 3, ListWare.rgRptResultCodes, (int)ExcelReporting.eSettingStyles.Intermediate);

            int firstCell = row;

            ExcelReporting.PutSettingTitle(sheet, row, 1, 1, ListWare.rgRptResultCount, (int)ExcelReporting.eSettingStyles.SubSection);
            ExcelReporting.PutSettingTitle(sheet, row++, 2, 10, ListWare.rgRptResultCode, (int)ExcelReporting.eSettingStyles.SubSection);

            foreach (KeyValuePair<string, ResultCodeMessages> pair in this.resultCodes)
            {
                // With SuppressZeroResultCounts set, codes that never occurred are left out;
                // otherwise all four codes are listed.
                if (resultCodes[pair.Key].Count > 0 || ((ReportingOptions & eReportingOptions.SuppressZeroResultCounts) == 0))
                {
                    ExcelReporting.PutResultValue(sheet, row++, 1, 10, resultCodes[pair.Key].Count,
                        resultCodes[pair.Key].StandardMessage, resultCodes[pair.Key].StandardMessage);
                }
            }

            ExcelReporting.DrawResultBorders(sheet, 1, firstCell, 11, row - 1);

            return true;
        }

        /// <summary>
        /// Create the 'software provenance' section.  This should record the PC userid,
        /// the Excel version, the Excel locale id, the customerid, etc.
        /// </summary>
        /// <param name="sheet">The worksheet to put the data onto</param>
        /// <param name="row">The row ouside the table</param>
        /// <returns>Whether successful</returns>
        public static bool CreateAboutSection(Worksheet sheet, ref int row, string customerId)
        {
            // Static, so it uses only its arguments and the host application. It starts one row
            // below the previous section.
            row += 1;
            ExcelReporting.PutSettingTitle(sheet, row++, 1, 4, ListWare.lwRptAbout, (int)ExcelReporting.eSettingStyles.Intermediate);

            int firstCell = row;

            // Reads the file version attribute of the running assembly.
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptAddInVersion,
                ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version);
            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.customerId, customerId);

            Microsoft.Office.Interop.Excel._Application application =
                (Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication;

            ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptExcelVersion, application.Version);

            // A localization override is shown in brackets after the thread's culture name.
            if (ListWareSettings.LocalizationOverride != "")
            {
                ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptCulture,
                    string.Format("{0} [{1}]",
                                    System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                                    ListWareSettings.LocalizationOverride));
            }
            else
            {
                ExcelReporting.PutSettingValue(sheet, row++, 1, 3, ListWare.lwRptCulture, System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            }

            DrawBorders(sheet, 1, firstCell, 4, row - 1, XlBorderWeight.xlMedium, XlBorderWeight.xlThin);

            return true;
        }

        #endregion
    }
}
