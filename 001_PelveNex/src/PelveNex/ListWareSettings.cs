/*
 * Holds the add-in's settings and remembered choices in static fields, with one nested struct per
 * lookup service, and stores them in one XML file under the machine-wide application data folder.
 * Load reads the ListWare element field by field, handing each helper the field's current value as
 * its default, and also parses extra GlobalVerify output templates. Save reloads the file, sets
 * the elements it owns and writes the document back. The static constructor, the enum-indexed
 * RecentFieldNames arrays and the UpdateRecentFieldName overloads work together to keep a short
 * newest-first list of column headers for each field type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Resources;
using System.Text.RegularExpressions;
using QuadeVik;

namespace PelveNex
{
    /// <summary>
    /// Every member is static, so values assigned by Load, by the dialogs or by ResetDialogs are
    /// seen by every caller in the process. They stay until the next assignment or Load, and they
    /// reach disk only when Save runs.
    /// </summary>
    public static class ListWareSettings
    {
        /// <summary>
        /// The RecentFieldNames arrays start with null slots, so this fills every slot of every
        /// service's array with an empty list. Without this, an UpdateRecentFieldName or Save call
        /// made before a successful Load would throw NullReferenceException on the first slot.
        /// ExpressEntry has no recent-name array and is not touched here.
        /// </summary>
        static ListWareSettings()
        {
            for (int i = 0; i < Personator.RecentFieldNames.Length; i++)
                Personator.RecentFieldNames[i] = new List<string>();

            for (int i = 0; i < GlobalVerify.RecentFieldNames.Length; i++)
                GlobalVerify.RecentFieldNames[i] = new List<string>();

            for (int i = 0; i < SmartMover.RecentFieldNames.Length; i++)
                SmartMover.RecentFieldNames[i] = new List<string>();

            for (int i = 0; i < BusinessCoder.RecentFieldNames.Length; i++)
                BusinessCoder.RecentFieldNames[i] = new List<string>();

            for (int i = 0; i < MatchUp.RecentFieldNames.Length; i++)
                MatchUp.RecentFieldNames[i] = new List<string>();

            for (int i = 0; i < ReverseGeo.RecentFieldNames.Length; i++)
                ReverseGeo.RecentFieldNames[i] = new List<string>();
        }

        /// <summary>
        /// Turns each service's introduction flag and the general prompts back on and clears
        /// ShowedIntroductionForm, then calls Save at once so the reset lasts past a restart.
        /// Save's bool result is discarded, so a failed write shows only in the log. Recent field
        /// names, URLs and the other settings are left as they are.
        /// </summary>
        public static void ResetDialogs()
        {
            Personator.ShowIntroduction = true;
            GlobalVerify.ShowIntroduction = true;
            SmartMover.ShowIntroduction = true;
            BusinessCoder.ShowIntroduction = true;
            MatchUp.ShowIntroduction = true;
            ReverseGeo.ShowIntroduction = true;
            ExpressEntry.ShowIntroduction = true;
            ShowedIntroductionForm = false;
            AskUnrecognizedFields = true;
            AskSingleSelection = true;
            ShowSummary = true;
            DisplayNews = true;
            DisplayLargeRangeAnnotationWarning = true;
            DisplaySurvey = true;

            Save();
        }

        /// <summary>
        /// Upper bound on each recent-name list. The UpdateRecentFieldName overloads enforce it
        /// after inserting at index 0: with 5, the entry pushed to index 5 is dropped. Lists read
        /// by Load are not cut to this bound.
        /// </summary>
        private const int MAX_RECENT_FIELDS = 5;

        // Settings values
        public static string License = "";
        /// <summary>
        /// Apart from this flag, most fields below are read by Load from an XML element with the
        /// same name, and the initializer is the value kept when the file cannot be read.
        /// ShowedIntroductionForm itself is held in memory only, because neither Load nor Save
        /// touches it. LastIntroductionForm next to it is persisted.
        /// </summary>
        public static bool ShowedIntroductionForm = false;
        public static DateTime LastIntroductionForm;
        /// <summary>
        /// Read and written through the ExcelSettings enumerator helpers under the element
        /// DefaultFieldHeaderMode. FirstRow is the value used until a stored one is loaded.
        /// </summary>
        public static ExcelDataStore.eFieldHeaderModes DefaultFieldHeaderMode = ExcelDataStore.eFieldHeaderModes.FirstRow;
        public static bool AskUnrecognizedFields = true;
        public static bool AskSingleSelection = true;

        /// <summary>
        /// None, Single and Many take the values 0, 1 and 2 in declaration order.
        /// MultipleResultFields holds one of them and starts as Many.
        /// </summary>
        public enum eResultFieldType
        {
            None = 0,
            Single,
            Many,
        }
        public static eResultFieldType MultipleResultFields = eResultFieldType.Many;
        /// <summary>
        /// These output-formatting flags are the general ones. MatchUp keeps its own
        /// AddResultColors and AddResultComments, which are loaded and saved under MatchUp-prefixed
        /// elements, so changing these does not change MatchUp's copies.
        /// </summary>
        public static bool StripGoodResults = false;
        public static bool StripChangeResults = false;
        public static bool FormatAddedCells = true;
        public static bool AddResultColors = true;
        public static bool AddResultComments = true;
        public static bool FormatComments = true;
        public static bool ShowSummary = true;
        public static bool ToolTips = true;
        /// <summary>
        /// Region stores these values as a plain int, not as the enum. Load treats -1 (NotSet) as
        /// "no stored choice" and replaces it with US or Global.
        /// </summary>
        public enum eRegion
        {
            Global = 0,
            US = 1,
            NotSet = -1
        }
        public static bool CheckForUpdates = true;
        public static bool SpecialUpdatePending = false;
        /// <summary>
        /// DateTime fields without an initializer start at default(DateTime), the minimum value,
        /// until Load finds a stored date. The three dates here are all written back by Save.
        /// </summary>
        public static DateTime LastUpdateCheck;
        public static bool DisplayNews = true;
        public static DateTime LastNewsCheck;
        public static DateTime LastNewsItem;
        /// <summary>
        /// Starts from a resource string. Load can replace it with a value from the file, but Save
        /// does not write it.
        /// </summary>
        public static string ListwareNewsURL = Resources.ListWare.urlListwareNews;
        /// <summary>
        /// Neither this flag nor OverrideLargeRangeAnnotation is read or written by Load or Save.
        /// ResetDialogs sets the warning flag back to true.
        /// </summary>
        public static bool DisplayLargeRangeAnnotationWarning = true;
        public static bool OverrideLargeRangeAnnotation = false;
        
        /// <summary>
        /// Starts as -1 (NotSet). The value Load derives from LocalizationOverride is what Save
        /// then writes, so after one Load and Save the file holds 0 or 1.
        /// </summary>
        public static int Region = (int)eRegion.NotSet;
        public static bool DisplaySurvey = true;
        public static DateTime LastSurveyDisplayed;
        /// <summary>
        /// Read by Load but not written by Save.
        /// </summary>
        public static bool DisplayReverseGeo = false;

        /// <summary>
        /// Connection settings that every service shares, all saved and loaded. ProxyUser and
        /// ProxyPassword go through the ExcelSettings encrypted-string helpers, and Load and Save
        /// pass the same two key arguments. Those arguments must change together, or stored
        /// credentials no longer read back.
        /// </summary>
        public static bool Proxy = false;
        public static string ProxyURL = "";
        public static string ProxyUser = "";
        public static string ProxyPassword = "";
        public static bool Compression = true;
        /// <summary>
        /// Integer defaults that Load reads with GetXmlInt and Save writes with SetXmlInt. This is
        /// unlike the per-service URLs and sizes below, which are only read.
        /// </summary>
        public static int Timeout = 120000;
        public static int Retries = 3;

        /// <summary>
        /// Each service has an endpoint URL plus RequestSize, SimultaneousRequests and
        /// ProcessingCap integers. Load can override any of them from the file, but Save writes
        /// none of them. ExpressEntryURL, ExcelMappingURL and TokenURL follow the same read-only
        /// rule.
        /// </summary>
        public static string PersonatorURL = "https://personator.NorviraData.net/v3/SOAP/ContactVerify";
        public static string PropertyURL = "https://property.norviradata.net/v4/WEB/LookupProperty";
        public static int PersonatorRequestSize = 100;
        public static int PersonatorSimultaneousRequests = 2;
        public static int PersonatorProcessingCap = 50000;
        
        public static string GlobalVerifyURL = "https://address.NorviraData.net/v3/SOAP/GlobalAddress";
        public static int GlobalVerifyRequestSize = 100;
        public static int GlobalVerifySimultaneousRequests = 2;
        public static int GlobalVerifyProcessingCap = 50000;
        
        public static string SmartMoverNCOAURL = "https://smartmover.norviradata.net/V3/SOAP/SmartMover";
        public static string SmartMoverCCOAURL = "https://smartmovercanada.norviradata.net/V3/SOAP/SmartMover";
        public static int SmartMoverRequestSize = 100;
        public static int SmartMoverSimultaneousRequests = 2;
        public static int SmartMoverProcessingCap = 50000;

        public static string BusinessCoderURL = "https://businesscoder.norviradata.net/WEB/BusinessCoder/doBusinessCoderUS";
        public static int BusinessCoderRequestSize = 100;
        public static int BusinessCoderSimultaneousRequests = 2;
        public static int BusinessCoderProcessingCap = 50000;

        public static string MatchUpURL = "https://matchup.norviradata.net/v3/WEB/BatchWebService";
        public static int MatchUpRequestSize = 100;
        public static int MatchUpSimultaneousRequests = 2;
        public static int MatchUpProcessingCap = 50000;

        /// <summary>
        /// A composite format string with placeholders {0} to {7}, so whoever formats it must
        /// supply eight arguments in that order. String.Format throws FormatException if a
        /// replacement string read from the file refers to an index beyond the arguments given.
        /// </summary>
        public static string ReverseGeoURL = "https://reversegeo.norviradata.net/v3/WEB/ReverseGeoCode/doLookup?id={0}&lat={1}&long={2}&dist={3}&recs=1&t={4}&format=json&options=IncludeApartments:{5},IncludeUndeliverable:{6},IncludeEmptyLots:{7}";
        public static int ReverseGeoRequestSize = 100;
        public static int ReverseGeoSimultaneousRequests = 2;
        public static int ReverseGeoProcessingCap = 50000;

        public static string ExpressEntryURL = "https://expressentry.norviradata.net/web/ExpressFreeForm";

        public static string ExcelMappingURL = "https://www.norvira.com/lookups/ListwareMap.asp";

        public static string TokenURL = "https://creditservice.norviradata.net/v3/json/service.svc";

        /// <summary>
        /// These override strings default to empty and are read by Load. LocalizationOverride is
        /// the only one Save writes back, and Load also uses it to derive Region.
        /// </summary>
        public static string PersonatorActionsOverride = "";
        public static string PersonatorColumnsOverride = "";
        public static string PersonatorOptionsOverride = "";
        public static string LocalizationOverride = "";

        // Template definition structure
        static Regex excelNotation = new Regex("^[a-z]+\\d+:[a-z]+\\d+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// excelNotation, just above, matches a whole cell range such as A1:C20 in any case. A
        /// single cell A1 or an absolute $A$1:$B$2 does not match. This pattern splits one template
        /// entry into FIELD (letters and digits), an optional bracketed LABEL and an optional
        /// =DEFAULT of letters and digits. For example, Country[Nation]=USA gives FIELD Country,
        /// LABEL Nation and DEFAULT USA.
        /// </summary>
        static Regex inputTemplateColumn = new Regex("^(?<FIELD>[a-z0-9]+)(\\[(?<LABEL>.*)\\])?(=(?<DEFAULT>[a-z0-9]+))?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Same shape for output entries, except that DEFAULT must be true or false in any case.
        /// GeoLink=yes therefore fails the whole match and that entry is dropped.
        /// </summary>
        static Regex outputTemplateColumn = new Regex("^(?<FIELD>[a-z0-9]+)(\\[(?<LABEL>.*)\\])?(=(?<DEFAULT>true|false))?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Records value, trimmed, as the newest header name for fieldType. Blank values and range
        /// references such as A1:B5 are ignored, and a null value throws on Trim. First, every list
        /// of this service is cleared of range references and of any case-insensitive copy of the
        /// value, so a header sits in one field type's list, once. Example: ZipCode holds [Zip,
        /// PostCode] and City holds [Town]. Recording " town " as ZipCode removes Town from City,
        /// and ZipCode becomes [town, Zip, PostCode].
        /// </summary>
        public static void UpdateRecentFieldName(Personator.eFieldGuessType fieldType, string value)
        {
            // The range test runs on the trimmed text, so a selection reference typed as B2:B40 is
            // never stored as a header name.
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < Personator.RecentFieldNames.Length; i++)
                {
                    // FindIndex returns -1 once nothing matches, which ends the loop. Each pass
                    // removes one match, so several stored copies are all removed.
                    while ((index = ListWareSettings.Personator.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.Personator.RecentFieldNames[i].RemoveAt(index);

                    // String.Compare with ignoreCase true compares against the trimmed value under
                    // the current culture. Stored entries are compared exactly as they were kept.
                    while ((index = ListWareSettings.Personator.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.Personator.RecentFieldNames[i].RemoveAt(index);
                }

                // Index 0 is always the newest entry.
                ListWareSettings.Personator.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                // Only index 5 is removed, so a five-item list returns to five after the insert. A
                // longer list read from the file shrinks by one per call.
                if (ListWareSettings.Personator.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.Personator.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// Same algorithm as the Personator overload, applied to GlobalVerify's lists. fieldType
        /// indexes GlobalVerify.RecentFieldNames, which has one slot per
        /// GlobalVerify.eFieldGuessType member, 17 in all.
        /// </summary>
        public static void UpdateRecentFieldName(GlobalVerify.eFieldGuessType fieldType, string value)
        {
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < GlobalVerify.RecentFieldNames.Length; i++)
                {
                    while ((index = ListWareSettings.GlobalVerify.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.GlobalVerify.RecentFieldNames[i].RemoveAt(index);

                    while ((index = ListWareSettings.GlobalVerify.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.GlobalVerify.RecentFieldNames[i].RemoveAt(index);
                }

                ListWareSettings.GlobalVerify.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                if (ListWareSettings.GlobalVerify.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.GlobalVerify.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// Same algorithm as the Personator overload, applied to SmartMover's 13 recent-name lists.
        /// A name recorded here is removed from other SmartMover lists but not from other services'
        /// lists.
        /// </summary>
        public static void UpdateRecentFieldName(SmartMover.eFieldGuessType fieldType, string value)
        {
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < SmartMover.RecentFieldNames.Length; i++)
                {
                    while ((index = ListWareSettings.SmartMover.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.SmartMover.RecentFieldNames[i].RemoveAt(index);

                    while ((index = ListWareSettings.SmartMover.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.SmartMover.RecentFieldNames[i].RemoveAt(index);
                }

                ListWareSettings.SmartMover.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                if (ListWareSettings.SmartMover.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.SmartMover.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// Same algorithm as the Personator overload, applied to BusinessCoder's 11 lists, which
        /// are indexed by BusinessCoder.eFieldGuessType.
        /// </summary>
        public static void UpdateRecentFieldName(BusinessCoder.eFieldGuessType fieldType, string value)
        {
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < BusinessCoder.RecentFieldNames.Length; i++)
                {
                    while ((index = ListWareSettings.BusinessCoder.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.BusinessCoder.RecentFieldNames[i].RemoveAt(index);

                    while ((index = ListWareSettings.BusinessCoder.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.BusinessCoder.RecentFieldNames[i].RemoveAt(index);
                }

                ListWareSettings.BusinessCoder.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                if (ListWareSettings.BusinessCoder.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.BusinessCoder.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// Same algorithm as the Personator overload, applied to MatchUp's 12 lists, which are
        /// indexed by MatchUp.eFieldGuessType.
        /// </summary>
        public static void UpdateRecentFieldName(MatchUp.eFieldGuessType fieldType, string value)
        {
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < MatchUp.RecentFieldNames.Length; i++)
                {
                    while ((index = ListWareSettings.MatchUp.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.MatchUp.RecentFieldNames[i].RemoveAt(index);

                    while ((index = ListWareSettings.MatchUp.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.MatchUp.RecentFieldNames[i].RemoveAt(index);
                }

                ListWareSettings.MatchUp.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                if (ListWareSettings.MatchUp.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.MatchUp.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// Same algorithm as the Personator overload, applied to ReverseGeo's two lists. The purge
        /// only runs over the Latitude and Longitude slots.
        /// </summary>
        public static void UpdateRecentFieldName(ReverseGeo.eFieldGuessType fieldType, string value)
        {
            if (value.Trim() != "" && !excelNotation.IsMatch(value.Trim()))
            {
                int index;

                for (int i = 0; i < ReverseGeo.RecentFieldNames.Length; i++)
                {
                    while ((index = ListWareSettings.ReverseGeo.RecentFieldNames[i].FindIndex(delegate(string a) { return excelNotation.IsMatch(a); })) >= 0)
                        ListWareSettings.ReverseGeo.RecentFieldNames[i].RemoveAt(index);

                    while ((index = ListWareSettings.ReverseGeo.RecentFieldNames[i].FindIndex(delegate(string a) { return String.Compare(a, value.Trim(), true) == 0; })) >= 0)
                        ListWareSettings.ReverseGeo.RecentFieldNames[i].RemoveAt(index);
                }

                ListWareSettings.ReverseGeo.RecentFieldNames[(int)fieldType].Insert(0, value.Trim());
                if (ListWareSettings.ReverseGeo.RecentFieldNames[(int)fieldType].Count > MAX_RECENT_FIELDS)
                    ListWareSettings.ReverseGeo.RecentFieldNames[(int)fieldType].RemoveAt(MAX_RECENT_FIELDS);
            }
        }

        /// <summary>
        /// A named column layout. Name and Description map a key to text, and GetName and
        /// GetDescription read only the entry under the empty-string key, treating it as a resource
        /// name with itself as fallback. Options holds plain flag strings such as DeliveryAddress.
        /// InputColumns and OutputColumns list field types, and every column lookup compares
        /// FieldType case-insensitively.
        /// </summary>
        public class Template
        {
            public Dictionary<string, string> Name = new Dictionary<string, string>();
            public Dictionary<string, string> Description = new Dictionary<string, string>();
            public List<string> Options = new List<String>();
            public List<InputColumn> InputColumns = new List<InputColumn>();
            public List<OutputColumn> OutputColumns = new List<OutputColumn>();
            /// <summary>
            /// Each Template builds its own ResourceManager for the base name
            /// PelveNex.Resources.ListWare, in the assembly that contains Resources.ListWare.
            /// GetString then looks names up for the current UI culture.
            /// </summary>
            ResourceManager resourceManager = new ResourceManager("PelveNex.Resources.ListWare", typeof(Resources.ListWare).Assembly);

            /// <summary>
            /// One input field of a template. A null Label means the entry had no brackets. Default
            /// is "" unless a value was given, which matches what GetXmlTemplate passes when
            /// DEFAULT is absent.
            /// </summary>
            public class InputColumn
            {
                public string FieldType;
                public string Label;
                public string Default;

                /// <summary>
                /// Field type only: no label and an empty default.
                /// </summary>
                public InputColumn(string fieldType)
                {
                    FieldType = fieldType;
                    Label = null;
                    Default = "";
                }

                /// <summary>
                /// Keeps the label as given, including null or an empty label from empty brackets.
                /// </summary>
                public InputColumn(string fieldType, string label)
                {
                    FieldType = fieldType;
                    Label = label;
                    Default = "";
                }

                /// <summary>
                /// The form GetXmlTemplate always uses, passing null or the label text and "" or
                /// the default text.
                /// </summary>
                public InputColumn(string fieldType, string label, string def)
                {
                    FieldType = fieldType;
                    Label = label;
                    Default = def;
                }
            }

            /// <summary>
            /// One output field of a template. Label is null when none is given, and Default is
            /// false unless set. The four constructors cover each mix of label and default. The
            /// built-in templates use the (fieldType, bool) form, and GetXmlTemplate uses all three
            /// arguments.
            /// </summary>
            public class OutputColumn
            {
                public string FieldType;
                public string Label;
                public bool Default;

                public OutputColumn(string fieldType)
                {
                    FieldType = fieldType;
                    Label = null;
                    Default = false;
                }

                public OutputColumn(string fieldType, string label)
                {
                    FieldType = fieldType;
                    Label = label;
                    Default = false;
                }

                public OutputColumn(string fieldType, bool def)
                {
                    FieldType = fieldType;
                    Label = null;
                    Default = def;
                }

                public OutputColumn(string fieldType, string label, bool def)
                {
                    FieldType = fieldType;
                    Label = label;
                    Default = def;
                }
            }

            /// <summary>
            /// Reads Name[""], which throws KeyNotFoundException if the key was never set, and uses
            /// it as a resource name. When no resource text is found, it returns the key itself. So
            /// gvOutputAddressStyleDeliveryAddressName from a built-in template shows its localized
            /// text, while a file template named My Layout, with no such resource, shows "My
            /// Layout".
            /// </summary>
            public string GetName()
            {
                String key = Name[""];
                String value = "";
                value = resourceManager.GetString(key);
                if (String.IsNullOrEmpty(value))
                    return key;
                else
                    return value;
            }

            /// <summary>
            /// Same resource-or-key fallback as GetName, applied to Description[""]. Templates read
            /// from the file get their Description text from GetXmlTemplate.
            /// </summary>
            public string GetDescription()
            {
                String key = Description[""];
                String value = "";
                value = resourceManager.GetString(key);
                if (String.IsNullOrEmpty(value))
                    return key;
                else
                    return value;
            }

            /// <summary>
            /// Returns the first input column whose FieldType equals columnName, ignoring case, or
            /// null when there is none, because List.Find returns the default.
            /// </summary>
            public InputColumn GetInputColumn(string columnName)
            {
                return InputColumns.Find(delegate(InputColumn col) { return String.Compare(col.FieldType, columnName, true) == 0; });
            }

            /// <summary>
            /// Output-column counterpart of GetInputColumn: first case-insensitive match or null.
            /// </summary>
            public OutputColumn GetOutputColumn(string columnName)
            {
                return OutputColumns.Find(delegate(OutputColumn col) { return String.Compare(col.FieldType, columnName, true) == 0; });
            }

            /// <summary>
            /// The same case-insensitive search as GetInputColumn, reduced to whether any match
            /// exists.
            /// </summary>
            public bool IsInputColumn(string columnName)
            {
                return InputColumns.Find(delegate(InputColumn col) { return String.Compare(col.FieldType, columnName, true) == 0; }) != null;
            }

            /// <summary>
            /// The same case-insensitive search as GetOutputColumn, reduced to whether any match
            /// exists.
            /// </summary>
            public bool IsOutputColumn(string columnName)
            {
                return OutputColumns.Find(delegate(OutputColumn col) { return String.Compare(col.FieldType, columnName, true) == 0; }) != null;
            }
        }

        // XML Stuff
        public static bool Load()
        {
            // Load returns true only when the whole body runs. Any exception is logged and gives
            // false: a missing file, XML that does not parse, or a helper failing. Fields assigned
            // before the failure keep their new values, and the later ones keep their old values.
            // Each ExcelSettings read is handed the field's current value, or an empty array for
            // output-field lists, as its default argument.
            try
            {
                // The path is the CommonApplicationData folder plus a fixed relative part with
                // forward slashes, which Windows file APIs accept. Save builds the same string
                // separately in three places, so all copies must change together.
                string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel/Listware.config";

                XmlDocument doc = new XmlDocument();
                doc.Load(commonPath);
                // XmlNodeList's indexer returns null when no ListWare element exists. mainNode is
                // then null, and at the latest its GetElementsByTagName call further down throws
                // NullReferenceException, which the catch turns into false.
                XmlElement mainNode = (XmlElement)doc.GetElementsByTagName("ListWare")[0];

                License = ExcelSettings.GetXmlString(mainNode, "License", License);
                LastIntroductionForm = ExcelSettings.GetXmlDate(mainNode, "LastIntroductionForm", LastIntroductionForm);
                DefaultFieldHeaderMode = ExcelSettings.GetXmlEnumerator(mainNode, "DefaultFieldHeaderMode", DefaultFieldHeaderMode);
                AskUnrecognizedFields = ExcelSettings.GetXmlBool(mainNode, "AskUnrecognizedFields", AskUnrecognizedFields);
                AskSingleSelection = ExcelSettings.GetXmlBool(mainNode, "AskSingleSelection", AskSingleSelection);

                Personator.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "PersonatorShowIntroduction", Personator.ShowIntroduction);
                // Recent lists are stored as one element per enum member, named from
                // Enum.GetNames, for example PersonatorRecentZipCodes for ZipCode. Slot i gets
                // member i's list, so renaming or reordering members changes which element fills
                // which slot. Each slot is replaced with a new list.
                String[] names = Enum.GetNames(typeof(Personator.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    Personator.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("PersonatorRecent{0}s", names[i]), new String[0]));
                // Unlike most reads here, the fallback is a fresh empty array, not the current
                // LastOutputFields.
                Personator.LastOutputFields = ExcelSettings.GetXmlEnumerators<PersonatorData.eOutputFields>(mainNode, "PersonatorLastOutputFields", new PersonatorData.eOutputFields[0]);
                // The stored mode is OR'd with USCheck, so the Personator mode carries that flag
                // even when the file holds a mode without it. GlobalVerify, BusinessCoder and
                // ReverseGeo do the same with their own flag, while SmartMover keeps its stored
                // mode unchanged.
                Personator.LastProcessingMode = ExcelSettings.GetXmlEnumerator(mainNode, "PersonatorLastProcessingMode", Personator.LastProcessingMode) | TokenServer.eProcessingModes.USCheck;
                Personator.LastGeoLinkType = ExcelSettings.GetXmlEnumerator(mainNode, "PersonatorLastGeoLinkType", Personator.LastGeoLinkType);
                Personator.LastPhoneFormat = ExcelSettings.GetXmlEnumerator(mainNode, "PersonatorLastPhoneFormat", Personator.LastPhoneFormat);
                Personator.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "PersonatorLastReportingOptions", Personator.LastReportingOptions);
                Personator.LastFIPSType = ExcelSettings.GetXmlEnumerator(mainNode, "PersonatorLastFIPSType", Personator.LastFIPSType);

                GlobalVerify.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "GlobalVerifyShowIntroduction", GlobalVerify.ShowIntroduction);
                // The template is remembered as a string. Nothing here checks that it matches a
                // name in GlobalVerify.Templates.
                GlobalVerify.LastTemplate = ExcelSettings.GetXmlString(mainNode, "GlobalVerifyLastTemplate", GlobalVerify.LastTemplate);
                names = Enum.GetNames(typeof(GlobalVerify.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    GlobalVerify.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("GlobalVerifyRecent{0}s", names[i]), new String[0]));
                GlobalVerify.LastOutputFields = ExcelSettings.GetXmlEnumerators<GlobalVerifyData.eOutputFields>(mainNode, "GlobalVerifyLastOutputFields", new GlobalVerifyData.eOutputFields[0]);
                GlobalVerify.LastProcessingMode = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastProcessingMode", GlobalVerify.LastProcessingMode) | TokenServer.eProcessingModes.IntCheck;
                GlobalVerify.LastOutputScript = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastOutputScript", GlobalVerify.LastOutputScript);
                GlobalVerify.LastCountryOfOrigin = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastCountryOfOrigin", GlobalVerify.LastCountryOfOrigin);
                GlobalVerify.LastDefaultCountry = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastDefaultCountry", GlobalVerify.LastDefaultCountry);
                GlobalVerify.LastCountryCodeFormat = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastCountryCodeFormat", GlobalVerify.LastCountryCodeFormat);
                GlobalVerify.LastGeoLinkType = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastGeoLinkType", GlobalVerify.LastGeoLinkType);
                GlobalVerify.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "GlobalVerifyLastReportingOptions", GlobalVerify.LastReportingOptions);

                SmartMover.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "SmartMoverShowIntroduction", SmartMover.ShowIntroduction);
                names = Enum.GetNames(typeof(SmartMover.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    SmartMover.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("SmartMoverRecent{0}s", names[i]), new String[0]));
                SmartMover.LastOutputFields = ExcelSettings.GetXmlEnumerators<SmartMoverData.eOutputFields>(mainNode, "SmartMoverLastOutputFields", new SmartMoverData.eOutputFields[0]);
                SmartMover.LastProcessingMode = ExcelSettings.GetXmlEnumerator(mainNode, "SmartMoverLastProcessingMode", SmartMover.LastProcessingMode);
                SmartMover.LastProcessingType = ExcelSettings.GetXmlEnumerator(mainNode, "SmartMoverLastProcessingType", SmartMover.LastProcessingType);
                // SmartMover's two integer choices are read with GetXmlInt. The next two fields
                // are strings that Save writes back as given.
                SmartMover.LastMailingFrequency = ExcelSettings.GetXmlInt(mainNode, "SmartMoverLastMailingFrequency", SmartMover.LastMailingFrequency);
                SmartMover.LastMonthsRequested = ExcelSettings.GetXmlInt(mainNode, "SmartMoverLastMonthsRequested", SmartMover.LastMonthsRequested);
                SmartMover.LastNCOASummaryFile = ExcelSettings.GetXmlString(mainNode, "SmartMoverLastNCOASummaryFile", SmartMover.LastNCOASummaryFile);
                SmartMover.LastCASSFormFile = ExcelSettings.GetXmlString(mainNode, "SmartMoverLastCASSFormFile", SmartMover.LastCASSFormFile);
                SmartMover.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "SmartMoverLastReportingOptions", SmartMover.LastReportingOptions);

                BusinessCoder.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "BusinessCoderShowIntroduction", BusinessCoder.ShowIntroduction);
                names = Enum.GetNames(typeof(BusinessCoder.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    BusinessCoder.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("BusinessCoderRecent{0}s", names[i]), new String[0]));
                BusinessCoder.LastProcessingMode = ExcelSettings.GetXmlEnumerator(mainNode, "BusinessCoderLastProcessingMode", BusinessCoder.LastProcessingMode) | TokenServer.eProcessingModes.BusinessCoder_Listware;
                BusinessCoder.LastOutputFields = ExcelSettings.GetXmlEnumerators<BusinessCoderData.eOutputFields>(mainNode, "BusinessCoderLastOutputFields", new BusinessCoderData.eOutputFields[0]);
                BusinessCoder.LastUseDominant = ExcelSettings.GetXmlBool(mainNode, "BusinessCoderLastUseDominant", BusinessCoder.LastUseDominant);
                BusinessCoder.LastGeoLinkType = ExcelSettings.GetXmlEnumerator(mainNode, "BusinessCoderLastGeoLinkType", BusinessCoder.LastGeoLinkType);
                BusinessCoder.LastPhoneFormat = ExcelSettings.GetXmlEnumerator(mainNode, "BusinessCoderLastPhoneFormat", BusinessCoder.LastPhoneFormat);
                BusinessCoder.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "BusinessCoderLastReportingOptions", BusinessCoder.LastReportingOptions);
                BusinessCoder.LastFIPSType = ExcelSettings.GetXmlEnumerator(mainNode, "BusinessCoderLastFIPSType", BusinessCoder.LastFIPSType);

                MatchUp.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "MatchUpShowIntroduction", MatchUp.ShowIntroduction);
                names = Enum.GetNames(typeof(MatchUp.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    MatchUp.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("MatchUpRecent{0}s", names[i]), new String[0]));
                MatchUp.LastOutputFields = ExcelSettings.GetXmlEnumerators<MatchUpData.eOutputFields>(mainNode, "MatchUpLastOutputFields", new MatchUpData.eOutputFields[0]);
                // CanOutputMatchKey is read here but is not among the MatchUp values that Save
                // writes.
                MatchUp.CanOutputMatchKey = ExcelSettings.GetXmlBool(mainNode, "MatchUpCanOutputMatchKey", MatchUp.CanOutputMatchKey);
                MatchUp.LastMatchcode = ExcelSettings.GetXmlString(mainNode, "MatchUpLastMatchcode", MatchUp.LastMatchcode);
                MatchUp.LastUseNewWorksheet = ExcelSettings.GetXmlBool(mainNode, "MatchUpLastUseNewWorksheet", MatchUp.LastUseNewWorksheet);
                MatchUp.LastRemoveDupes = ExcelSettings.GetXmlBool(mainNode, "MatchUpLastRemoveDupes", MatchUp.LastRemoveDupes);
                MatchUp.LastSortFilter = ExcelSettings.GetXmlEnumerator(mainNode, "MatchUpLastSortFilter", MatchUp.LastSortFilter);
                MatchUp.LastSortColumn = ExcelSettings.GetXmlEnumerator(mainNode, "MatchUpLastSortColumn", MatchUp.LastSortColumn);
                MatchUp.LastSortAscending = ExcelSettings.GetXmlBool(mainNode, "MatchUpLastSortAscending", MatchUp.LastSortAscending);
                MatchUp.AddResultColors = ExcelSettings.GetXmlBool(mainNode, "MatchUpAddResultColors", MatchUp.AddResultColors);
                MatchUp.AddResultComments = ExcelSettings.GetXmlBool(mainNode, "MatchUpAddResultComments", MatchUp.AddResultComments);
                MatchUp.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "MatchUpLastReportingOptions", MatchUp.LastReportingOptions);

                ReverseGeo.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "ReverseGeoShowIntroduction", ReverseGeo.ShowIntroduction);
                names = Enum.GetNames(typeof(ReverseGeo.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ReverseGeo.RecentFieldNames[i] = new List<String>(ExcelSettings.GetXmlStrings(mainNode, String.Format("ReverseGeoRecent{0}s", names[i]), new String[0]));
                ReverseGeo.LastOutputFields = ExcelSettings.GetXmlEnumerators<ReverseGeoData.eOutputFields>(mainNode, "ReverseGeoLastOutputFields", new ReverseGeoData.eOutputFields[0]);
                ReverseGeo.LastProcessingMode = ExcelSettings.GetXmlEnumerator(mainNode, "ReverseGeoLastProcessingMode", ReverseGeo.LastProcessingMode) | TokenServer.eProcessingModes.ReverseGeo;
                ReverseGeo.LastUseIncludeApartments = ExcelSettings.GetXmlBool(mainNode, "ReverseGeoLastUseIncludeApartments", ReverseGeo.LastUseIncludeApartments);
                ReverseGeo.LastUseIncludeUndeliverable = ExcelSettings.GetXmlBool(mainNode, "ReverseGeoLastUseIncludeUndeliverable", ReverseGeo.LastUseIncludeUndeliverable);
                ReverseGeo.LastUseIncludeEmptyLots = ExcelSettings.GetXmlBool(mainNode, "ReverseGeoLastUseIncludeEmptyLots", ReverseGeo.LastUseIncludeEmptyLots);
                // The distance is a Single, so it goes through the float helper, not the int one.
                ReverseGeo.LastUseDistance = ExcelSettings.GetXmlFloat(mainNode, "ReverseGeoLastUseDistance", ReverseGeo.LastUseDistance);
                ReverseGeo.LastGeoLinkType = ExcelSettings.GetXmlEnumerator(mainNode, "ReverseGeoLastGeoLinkType", ReverseGeo.LastGeoLinkType);
                ReverseGeo.LastReportingOptions = ExcelSettings.GetXmlEnumerator(mainNode, "ReverseGeoLastReportingOptions", ReverseGeo.LastReportingOptions);

                // ExpressEntry has only this flag. It has no recent names, output fields or
                // processing mode.
                ExpressEntry.ShowIntroduction = ExcelSettings.GetXmlBool(mainNode, "ExpressEntryShowIntroduction", ExpressEntry.ShowIntroduction);

                MultipleResultFields = ExcelSettings.GetXmlEnumerator(mainNode, "MultipleResultFields", MultipleResultFields);
                StripGoodResults = ExcelSettings.GetXmlBool(mainNode, "StripGoodResults", StripGoodResults);
                StripChangeResults = ExcelSettings.GetXmlBool(mainNode, "StripChangeResults", StripChangeResults);
                FormatAddedCells = ExcelSettings.GetXmlBool(mainNode, "FormatAddedCells", FormatAddedCells);
                AddResultColors = ExcelSettings.GetXmlBool(mainNode, "AddResultColors", AddResultColors);
                AddResultComments = ExcelSettings.GetXmlBool(mainNode, "AddResultComments", AddResultComments);
                FormatComments = ExcelSettings.GetXmlBool(mainNode, "FormatComments", FormatComments);
                ShowSummary = ExcelSettings.GetXmlBool(mainNode, "ShowSummary", ShowSummary);
                ToolTips = ExcelSettings.GetXmlBool(mainNode, "ToolTips", ToolTips);

                CheckForUpdates = ExcelSettings.GetXmlBool(mainNode, "CheckForUpdates", CheckForUpdates);
                SpecialUpdatePending = ExcelSettings.GetXmlBool(mainNode, "SpecialUpdatePending", SpecialUpdatePending);
                LastUpdateCheck = ExcelSettings.GetXmlDate(mainNode, "LastUpdateCheck", LastUpdateCheck);

                DisplayNews = ExcelSettings.GetXmlBool(mainNode, "DisplayNews", DisplayNews);
                LastNewsCheck = ExcelSettings.GetXmlDate(mainNode, "LastNewsCheck", LastNewsCheck);
                LastNewsItem = ExcelSettings.GetXmlDate(mainNode, "LastNewsItem", LastNewsItem);
                ListwareNewsURL = ExcelSettings.GetXmlString(mainNode, "ListwareNewsURL", ListwareNewsURL);

                Proxy = ExcelSettings.GetXmlBool(mainNode, "Proxy", Proxy);
                ProxyURL = ExcelSettings.GetXmlString(mainNode, "ProxyURL", ProxyURL);
                ProxyUser = ExcelSettings.GetXmlEncryptedString(mainNode, "ProxyUser", ProxyUser, "PLACEHOLDER_KEY1", "PLACEHOLDER_KEY2");
                ProxyPassword = ExcelSettings.GetXmlEncryptedString(mainNode, "ProxyPassword", ProxyPassword, "PLACEHOLDER_KEY1", "PLACEHOLDER_KEY2");
                Compression = ExcelSettings.GetXmlBool(mainNode, "Compression", Compression);
                Timeout = ExcelSettings.GetXmlInt(mainNode, "Timeout", Timeout);
                Retries = ExcelSettings.GetXmlInt(mainNode, "Retries", Retries);

                PersonatorURL = ExcelSettings.GetXmlString(mainNode, "PersonatorURL", PersonatorURL);
                PropertyURL = ExcelSettings.GetXmlString(mainNode, "PropertyURL", PropertyURL);
                PersonatorRequestSize = ExcelSettings.GetXmlInt(mainNode, "PersonatorRequestSize", PersonatorRequestSize);
                PersonatorSimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "PersonatorSimultaneousRequests", PersonatorSimultaneousRequests);
                PersonatorProcessingCap = ExcelSettings.GetXmlInt(mainNode, "PersonatorProcessingCap", PersonatorProcessingCap);

                GlobalVerifyURL = ExcelSettings.GetXmlString(mainNode, "GlobalVerifyURL", GlobalVerifyURL);
                GlobalVerifyRequestSize = ExcelSettings.GetXmlInt(mainNode, "GlobalVerifyRequestSize", GlobalVerifyRequestSize);
                GlobalVerifySimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "GlobalVerifySimultaneousRequests", GlobalVerifySimultaneousRequests);
                GlobalVerifyProcessingCap = ExcelSettings.GetXmlInt(mainNode, "GlobalVerifyProcessingCap", GlobalVerifyProcessingCap);

                // GetElementsByTagName searches all descendants, so the first
                // GlobalVerifyTemplates element anywhere under ListWare is used. Each child
                // element becomes a template through GetXmlTemplate, and text or comment children
                // fail the as-cast and are skipped. Accepted templates are appended after the
                // three built-in ones, and nothing here clears the list first.
                if (mainNode.GetElementsByTagName("GlobalVerifyTemplates") != null && mainNode.GetElementsByTagName("GlobalVerifyTemplates").Count >= 1)
                {
                    foreach (XmlNode node in (XmlElement)mainNode.GetElementsByTagName("GlobalVerifyTemplates")[0])
                    {
                        XmlElement element = node as XmlElement;
                        if (element == null)
                            continue;
                        Template t = new Template();
                        // The out argument replaces t. Only templates that pass GetXmlTemplate's
                        // check of name, an input column and an output column are added.
                        if (GetXmlTemplate(element, out t))
                        {
                            GlobalVerify.Templates.Add(t);
                        }
                    }
                }

                SmartMoverNCOAURL = ExcelSettings.GetXmlString(mainNode, "SmartMoverNCOAURL", SmartMoverNCOAURL);
                SmartMoverCCOAURL = ExcelSettings.GetXmlString(mainNode, "SmartMoverCCOAURL", SmartMoverCCOAURL);
                SmartMoverRequestSize = ExcelSettings.GetXmlInt(mainNode, "SmartMoverRequestSize", SmartMoverRequestSize);
                SmartMoverSimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "SmartMoverSimultaneousRequests", SmartMoverSimultaneousRequests);
                SmartMoverProcessingCap = ExcelSettings.GetXmlInt(mainNode, "SmartMoverProcessingCap", SmartMoverProcessingCap);

                BusinessCoderURL = ExcelSettings.GetXmlString(mainNode, "BusinessCoderURL", BusinessCoderURL);
                BusinessCoderRequestSize = ExcelSettings.GetXmlInt(mainNode, "BusinessCoderRequestSize", BusinessCoderRequestSize);
                BusinessCoderSimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "BusinessCoderSimultaneousRequests", BusinessCoderSimultaneousRequests);
                BusinessCoderProcessingCap = ExcelSettings.GetXmlInt(mainNode, "BusinessCoderProcessingCap", BusinessCoderProcessingCap);

                MatchUpURL = ExcelSettings.GetXmlString(mainNode, "MatchUpURL", MatchUpURL);
                MatchUpRequestSize = ExcelSettings.GetXmlInt(mainNode, "MatchUpRequestSize", MatchUpRequestSize);
                MatchUpSimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "MatchUpSimultaneousRequests", MatchUpSimultaneousRequests);
                MatchUpProcessingCap = ExcelSettings.GetXmlInt(mainNode, "MatchUpProcessingCap", MatchUpProcessingCap);
                
                ReverseGeoURL = ExcelSettings.GetXmlString(mainNode, "ReverseGeoURL", ReverseGeoURL);
                ReverseGeoRequestSize = ExcelSettings.GetXmlInt(mainNode, "ReverseGeoRequestSize", ReverseGeoRequestSize);
                ReverseGeoSimultaneousRequests = ExcelSettings.GetXmlInt(mainNode, "ReverseGeoSimultaneousRequests", ReverseGeoSimultaneousRequests);
                ReverseGeoProcessingCap = ExcelSettings.GetXmlInt(mainNode, "ReverseGeoProcessingCap", ReverseGeoProcessingCap);
                
                ExpressEntryURL = ExcelSettings.GetXmlString(mainNode, "ExpressEntryURL", ExpressEntryURL);
                
                ExcelMappingURL = ExcelSettings.GetXmlString(mainNode, "ExcelMappingURL", ExcelMappingURL);

                TokenURL = ExcelSettings.GetXmlString(mainNode, "TokenURL", TokenURL);

                PersonatorActionsOverride = ExcelSettings.GetXmlString(mainNode, "PersonatorActionsOverride", PersonatorActionsOverride);
                PersonatorColumnsOverride = ExcelSettings.GetXmlString(mainNode, "PersonatorColumnsOverride", PersonatorColumnsOverride);
                PersonatorOptionsOverride = ExcelSettings.GetXmlString(mainNode, "PersonatorOptionsOverride", PersonatorOptionsOverride);
                LocalizationOverride = ExcelSettings.GetXmlString(mainNode, "LocalizationOverride", LocalizationOverride);

                Region = ExcelSettings.GetXmlInt(mainNode, "Region", Region);
                // -1 means no stored choice. An empty LocalizationOverride, or en-US in any case,
                // gives US (1), and anything else gives Global (0). Example: LocalizationOverride
                // fr-FR with no Region element gives Global.
                if (Region == (int)eRegion.NotSet)
                {
                    if (LocalizationOverride == "" || LocalizationOverride.ToLower() == "en-us")
                        Region = (int)eRegion.US;
                    else
                        Region = (int)eRegion.Global;
                }

                DisplaySurvey = ExcelSettings.GetXmlBool(mainNode, "DisplaySurvey", DisplayNews);
                LastSurveyDisplayed = ExcelSettings.GetXmlDate(mainNode, "LastSurveyDisplayed", LastSurveyDisplayed);

                DisplayReverseGeo = ExcelSettings.GetXmlBool(mainNode, "DisplayReverseGeo", DisplayReverseGeo);
            }
            catch (Exception ex) { AddinModule.excelLogger.WriteToLog(ex); return false; }
            // Reached only when every read above succeeded.
            return true;
        }

        /// <summary>
        /// Builds a Template from one element. The name comes from the Name attribute, or from the
        /// element's own tag name when GetAttribute returns an empty string for a missing or empty
        /// attribute. Description and Options come through the ExcelSettings helpers, and the
        /// columns from comma-separated lists. Returns true only when the name is non-empty and at
        /// least one input and one output column parsed. The out template is filled either way.
        /// </summary>
        private static bool GetXmlTemplate(XmlElement section, out Template template)
        {
            template = new Template();

            template.Name[""] = section.GetAttribute("Name");
            if (template.Name[""] == "")
                template.Name[""] = section.Name;
            template.Description[""] = ExcelSettings.GetXmlString(section, "Description", "");
            // null is the fallback, which the loop condition below guards against, so a template
            // without Options gets an empty list.
            String[] options = ExcelSettings.GetXmlStrings(section, "Options", null);
            for (int i = 0; options != null && i < options.Length; i++)
                template.Options.Add(options[i]);

            // Entries are split on commas before any regex runs, so a label cannot contain a
            // comma. An empty string splits into one empty entry, which fails the regex and adds
            // no column.
            String[] inputStrings = ExcelSettings.GetXmlString(section, "InputColumns", "").Split(new char[] { ',' });
            for (int i = 0; i < inputStrings.Length; i++)
            {
                // Trimming lets entries be written as Address1, Locality, with spaces after the
                // commas. A space inside the field name or around the = still breaks the match.
                inputStrings[i] = inputStrings[i].Trim();
                Match match = inputTemplateColumn.Match(inputStrings[i]);
                // When the match fails, every group reports Success false, so an entry that does
                // not fit the pattern is skipped without error.
                if (match.Groups["FIELD"].Success)
                {
                    // The label is null when there are no brackets, and "" for empty brackets such
                    // as Address1[], because the group then matches an empty string.
                    String label = match.Groups["LABEL"].Success ? match.Groups["LABEL"].Value : null;
                    String def = match.Groups["DEFAULT"].Success ? match.Groups["DEFAULT"].Value : "";
                    template.InputColumns.Add(new Template.InputColumn(match.Groups["FIELD"].Value, label, def));
                }
            }

            String[] outputStrings = ExcelSettings.GetXmlString(section, "OutputColumns", "").Split(new char[] { ',' });
            for (int i = 0; i < outputStrings.Length; i++)
            {
                outputStrings[i] = outputStrings[i].Trim();
                Match match = outputTemplateColumn.Match(outputStrings[i]);
                if (match.Groups["FIELD"].Success)
                {
                    // def stays false when no DEFAULT is given. The regex only allows true or
                    // false in any case, both of which Boolean.TryParse accepts, so the parse here
                    // does not fail.
                    Boolean def = false;
                    String label = match.Groups["LABEL"].Success ? match.Groups["LABEL"].Value : null;
                    if (match.Groups["DEFAULT"].Success)
                        Boolean.TryParse(match.Groups["DEFAULT"].Value, out def);

                    template.OutputColumns.Add(new Template.OutputColumn(match.Groups["FIELD"].Value, label, def));
                }
            }
            // A template with only output columns, or only inputs, is rejected even though it was
            // fully parsed.
            return (template.Name[""] != "" && template.InputColumns.Count > 0 && template.OutputColumns.Count > 0);
        }

        /// <summary>
        /// Writes the current settings to the config file and returns true, or logs the exception
        /// and returns false. It does not write the per-service URLs, sizes and caps, the URL and
        /// override strings other than LocalizationOverride, CanOutputMatchKey, DisplayReverseGeo
        /// or any templates.
        /// </summary>
        public static bool Save()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // A missing or unparsable file is ignored here, leaving an empty document. On
                // first run the file is therefore created, and a malformed file is overwritten,
                // not repaired.
                try
                {
                    doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel/Listware.config");
                }
                catch { }

                XmlElement mainNode;
                // Reuses the loaded ListWare element when there is one. Otherwise it creates a
                // detached element, which the AppendChild call below attaches to the document.
                if (doc.GetElementsByTagName("ListWare")[0] == null)
                    mainNode = doc.CreateElement("ListWare");
                else
                    mainNode = (XmlElement)doc.GetElementsByTagName("ListWare")[0];

                ExcelSettings.SetXmlString(doc, mainNode, "License", License);
                ExcelSettings.SetXmlDate(doc, mainNode, "LastIntroductionForm", LastIntroductionForm);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "DefaultFieldHeaderMode", DefaultFieldHeaderMode);
                ExcelSettings.SetXmlBool(doc, mainNode, "AskUnrecognizedFields", AskUnrecognizedFields);
                ExcelSettings.SetXmlBool(doc, mainNode, "AskSingleSelection", AskSingleSelection);

                ExcelSettings.SetXmlBool(doc, mainNode, "PersonatorShowIntroduction", Personator.ShowIntroduction);
                // Mirrors Load: the same element names built from Enum.GetNames, one per slot,
                // each written from a copy made by ToArray.
                String[] names = Enum.GetNames(typeof(Personator.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("PersonatorRecent{0}s", names[i]), Personator.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "PersonatorLastOutputFields", Personator.LastOutputFields);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "PersonatorLastProcessingMode", Personator.LastProcessingMode);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "PersonatorLastGeoLinkType", Personator.LastGeoLinkType);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "PersonatorLastPhoneFormat", Personator.LastPhoneFormat);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "PersonatorLastReportingOptions", Personator.LastReportingOptions);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "PersonatorLastFIPSType", Personator.LastFIPSType);

                ExcelSettings.SetXmlBool(doc, mainNode, "GlobalVerifyShowIntroduction", GlobalVerify.ShowIntroduction);
                ExcelSettings.SetXmlString(doc, mainNode, "GlobalVerifyLastTemplate", GlobalVerify.LastTemplate);
                names = Enum.GetNames(typeof(GlobalVerify.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("GlobalVerifyRecent{0}s", names[i]), GlobalVerify.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "GlobalVerifyLastOutputFields", GlobalVerify.LastOutputFields);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastProcessingMode", GlobalVerify.LastProcessingMode);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastOutputScript", GlobalVerify.LastOutputScript);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastCountryOfOrigin", GlobalVerify.LastCountryOfOrigin);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastDefaultCountry", GlobalVerify.LastDefaultCountry);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastCountryCodeFormat", GlobalVerify.LastCountryCodeFormat);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastGeoLinkType", GlobalVerify.LastGeoLinkType);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "GlobalVerifyLastReportingOptions", GlobalVerify.LastReportingOptions);

                ExcelSettings.SetXmlBool(doc, mainNode, "SmartMoverShowIntroduction", SmartMover.ShowIntroduction);
                names = Enum.GetNames(typeof(SmartMover.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("SmartMoverRecent{0}s", names[i]), SmartMover.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "SmartMoverLastOutputFields", SmartMover.LastOutputFields);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "SmartMoverLastProcessingMode", SmartMover.LastProcessingMode);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "SmartMoverLastProcessingType", SmartMover.LastProcessingType);
                ExcelSettings.SetXmlInt(doc, mainNode, "SmartMoverLastMailingFrequency", SmartMover.LastMailingFrequency);
                ExcelSettings.SetXmlInt(doc, mainNode, "SmartMoverLastMonthsRequested", SmartMover.LastMonthsRequested);
                ExcelSettings.SetXmlString(doc, mainNode, "SmartMoverLastNCOASummaryFile", SmartMover.LastNCOASummaryFile);
                ExcelSettings.SetXmlString(doc, mainNode, "SmartMoverLastCASSFormFile", SmartMover.LastCASSFormFile);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "SmartMoverLastReportingOptions", SmartMover.LastReportingOptions);

                ExcelSettings.SetXmlBool(doc, mainNode, "BusinessCoderShowIntroduction", BusinessCoder.ShowIntroduction);
                names = Enum.GetNames(typeof(BusinessCoder.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("BusinessCoderRecent{0}s", names[i]), BusinessCoder.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "BusinessCoderLastOutputFields", BusinessCoder.LastOutputFields);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "BusinessCoderLastProcessingMode", BusinessCoder.LastProcessingMode);
                ExcelSettings.SetXmlBool(doc, mainNode, "BusinessCoderLastUseDominant", BusinessCoder.LastUseDominant);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "BusinessCoderLastGeoLinkType", BusinessCoder.LastGeoLinkType);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "BusinessCoderLastPhoneFormat", BusinessCoder.LastPhoneFormat);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "BusinessCoderLastReportingOptions", BusinessCoder.LastReportingOptions);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "BusinessCoderLastFIPSType", BusinessCoder.LastFIPSType);

                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpShowIntroduction", MatchUp.ShowIntroduction);
                names = Enum.GetNames(typeof(MatchUp.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("MatchUpRecent{0}s", names[i]), MatchUp.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "MatchUpLastOutputFields", MatchUp.LastOutputFields);
                ExcelSettings.SetXmlString(doc, mainNode, "MatchUpLastMatchcode", MatchUp.LastMatchcode);
                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpLastUseNewWorksheet", MatchUp.LastUseNewWorksheet);
                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpLastRemoveDupes", MatchUp.LastRemoveDupes);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "MatchUpLastSortFilter", MatchUp.LastSortFilter);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "MatchUpLastSortColumn", MatchUp.LastSortColumn);
                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpLastSortAscending", MatchUp.LastSortAscending);
                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpAddResultColors", MatchUp.AddResultColors);
                ExcelSettings.SetXmlBool(doc, mainNode, "MatchUpAddResultComments", MatchUp.AddResultComments);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "MatchUpLastReportingOptions", MatchUp.LastReportingOptions);

                ExcelSettings.SetXmlBool(doc, mainNode, "ReverseGeoShowIntroduction", ReverseGeo.ShowIntroduction);
                names = Enum.GetNames(typeof(ReverseGeo.eFieldGuessType));
                for (int i = 0; i < names.Length; i++)
                    ExcelSettings.SetXmlStrings(doc, mainNode, String.Format("ReverseGeoRecent{0}s", names[i]), ReverseGeo.RecentFieldNames[i].ToArray());
                ExcelSettings.SetXmlEnumerators(doc, mainNode, "ReverseGeoLastOutputFields", ReverseGeo.LastOutputFields);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "ReverseGeoLastProcessingMode", ReverseGeo.LastProcessingMode);
                ExcelSettings.SetXmlBool(doc, mainNode, "ReverseGeoLastUseIncludeApartments", ReverseGeo.LastUseIncludeApartments);
                ExcelSettings.SetXmlBool(doc, mainNode, "ReverseGeoLastUseIncludeUndeliverable", ReverseGeo.LastUseIncludeUndeliverable);
                ExcelSettings.SetXmlBool(doc, mainNode, "ReverseGeoLastUseIncludeEmptyLots", ReverseGeo.LastUseIncludeEmptyLots);
                ExcelSettings.SetXmlFloat(doc, mainNode, "ReverseGeoLastUseDistance", ReverseGeo.LastUseDistance);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "ReverseGeoLastGeoLinkType", ReverseGeo.LastGeoLinkType);
                ExcelSettings.SetXmlEnumerator(doc, mainNode, "ReverseGeoLastReportingOptions", ReverseGeo.LastReportingOptions);

                ExcelSettings.SetXmlBool(doc, mainNode, "ExpressEntryShowIntroduction", ExpressEntry.ShowIntroduction);

                ExcelSettings.SetXmlEnumerator(doc, mainNode, "MultipleResultFields", MultipleResultFields);
                ExcelSettings.SetXmlBool(doc, mainNode, "StripGoodResults", StripGoodResults);
                ExcelSettings.SetXmlBool(doc, mainNode, "StripChangeResults", StripChangeResults);
                ExcelSettings.SetXmlBool(doc, mainNode, "FormatAddedCells", FormatAddedCells);
                ExcelSettings.SetXmlBool(doc, mainNode, "AddResultColors", AddResultColors);
                ExcelSettings.SetXmlBool(doc, mainNode, "AddResultComments", AddResultComments);
                ExcelSettings.SetXmlBool(doc, mainNode, "FormatComments", FormatComments);
                ExcelSettings.SetXmlBool(doc, mainNode, "ShowSummary", ShowSummary);
                ExcelSettings.SetXmlBool(doc, mainNode, "ToolTips", ToolTips);

                // The only override string written back. Load also uses it to derive Region.
                ExcelSettings.SetXmlString(doc, mainNode, "LocalizationOverride", LocalizationOverride);

                // After a successful Load this is 0 or 1. If Load failed before reaching Region,
                // the in-memory -1 is written.
                ExcelSettings.SetXmlInt(doc, mainNode, "Region", Region);
                ExcelSettings.SetXmlBool(doc, mainNode, "CheckForUpdates", CheckForUpdates);
                ExcelSettings.SetXmlBool(doc, mainNode, "SpecialUpdatePending", SpecialUpdatePending);
                ExcelSettings.SetXmlDate(doc, mainNode, "LastUpdateCheck", LastUpdateCheck);

                ExcelSettings.SetXmlBool(doc, mainNode, "DisplayNews", DisplayNews);
                ExcelSettings.SetXmlDate(doc, mainNode, "LastNewsCheck", LastNewsCheck);
                ExcelSettings.SetXmlDate(doc, mainNode, "LastNewsItem", LastNewsItem);

                ExcelSettings.SetXmlBool(doc, mainNode, "Proxy", Proxy);
                ExcelSettings.SetXmlString(doc, mainNode, "ProxyURL", ProxyURL);
                // Same key arguments as the matching reads in Load. Both places must change
                // together.
                ExcelSettings.SetXmlEncryptedString(doc, mainNode, "ProxyUser", ProxyUser, "PLACEHOLDER_KEY1", "PLACEHOLDER_KEY2");
                ExcelSettings.SetXmlEncryptedString(doc, mainNode, "ProxyPassword", ProxyPassword, "PLACEHOLDER_KEY1", "PLACEHOLDER_KEY2");
                ExcelSettings.SetXmlBool(doc, mainNode, "Compression", Compression);
                ExcelSettings.SetXmlInt(doc, mainNode, "Timeout", Timeout);
                ExcelSettings.SetXmlInt(doc, mainNode, "Retries", Retries);

                ExcelSettings.SetXmlBool(doc, mainNode, "DisplaySurvey", DisplaySurvey);
                ExcelSettings.SetXmlDate(doc, mainNode, "LastSurveyDisplayed", LastSurveyDisplayed);

                // Attaches a newly created ListWare element. For the element taken from the loaded
                // file, the same node is appended again.
                doc.AppendChild(mainNode);
                // XmlDocument.Save throws DirectoryNotFoundException for a missing folder, so the
                // folder is created first.
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel"))
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel");
                doc.Save(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Norvira DATA/Listware for Excel/Listware.config");
            }
            catch (Exception ex) { AddinModule.excelLogger.WriteToLog(ex); return false; }

            return true;
        }

        /// <summary>
        /// Holds Personator's remembered choices and header-guessing data in static members only.
        /// FieldGuessRegexes, RecentFieldNames and eFieldGuessType line up by index: entry i of
        /// each belongs to the enum member whose value is i.
        /// </summary>
        public struct Personator
        {
            /// <summary>
            /// Each string is a comma-separated set of patterns for one field type, in
            /// eFieldGuessType order: 12 strings for 12 members. A new field type needs its string
            /// at the same position as its enum member.
            /// </summary>
            public static string[] FieldGuessRegexes = new string[] {
                    "^Full[_ \\-]?Name$,^Name[_ \\-]?Full$,^Full$,^Name$,^Name[_ \\-]?1$,^Contact$,^Full[_ \\-]?N.*$",
                    "^First[_ \\-]?Name$,^F[_ \\-]?N$,^F[_ \\-]?Name$,^F[_ \\-]?N.*$,^First$",
                    "^Last[_ \\-]?Name$,^L[_ \\-]?N$,^L[_ \\-]?Name$,^L[_ \\-]?N.*$,^Last$",
                    "^Company$,^CO$,^Organization$,^Org$,^Business$,^Company[_ \\-]?Name$,^Co[_ \\-]?Name$,^Organization[_ \\-]?Name$,^Org[_ \\-]?Name$,^Business[_ \\-]?Name$,^Co$,^Cor.*$,^Com.*$,^Org.*$,^Bus.*$",
                    "^Address$,^Street$,^Add$,^Addr$,^Str$,^Street[_ \\-]?Address$,^Delivery[_ \\-]?Address$,^Business[_ \\-]?Address$,^Mailing[_ \\-]?Address$,^Add.*1$,^Str.*1$,^Business[_ \\-]?Street$,^Home[_ \\-]?Street$,^Other[_ \\-]?Street$",
                    "^Address2$,^Street2$,^Add.*2$,^Str.*2$,^Business[_ \\-]?Street?[_ \\-]2$,^Home[_ \\-]?Street?[_ \\-]2$,^Other[_ \\-]?Street?[_ \\-]2$",
                    "^City$,^Town$,^Municipality$,^Delivery[_ \\-]?City$,^Mailing[_ \\-]?City$,^Muni.*$,^Business[_ \\-]?City$,^Home[_ \\-]?City$,^Other[_ \\-]?City$",
                    "^State$,^Province$,^Delivery[_ \\-]?State$,^Mailing[_ \\-]?State$,^State[_ \\-]?Code$,^St$,^Prov.*$,^Business[_ \\-]?State$,^Home[_ \\-]?State$,^Other[_ \\-]?State$",
                    "^Zip([_ \\-]?Code)?$,^Delivery[_ \\-]?Zip([_ \\-]?Code)?$,^Mailing[_ \\-]?Zip([_ \\-]?Code)?$,^Postal[_ \\-]?Code$,^Post[_ \\-]?Code$,^P[_ \\-]?C$,^Zip.*$,^Business[_ \\-]?Postal?[_ \\-]Code$,^Home[_ \\-]?Postal?[_ \\-]Code$,^Other[_ \\-]?Postal?[_ \\-]Code$",
                    "^Country$,^Cntry$,^Ctry$,^Business[_ \\-]?Country/Region$,^Home[_ \\-]?Country/Region$,^Other[_ \\-]?Country/Region$",
                    "^Phone$,^Fax$,^.*Phone.*$,^.*Fax.*$",
                    "^E[_ \\-]?Mail.*$"
                };

            public static bool ShowIntroduction = true;
            /// <summary>
            /// Sized from the enum's member count. Slots are null until the outer static
            /// constructor or Load fills them.
            /// </summary>
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(Personator.eFieldGuessType)).Length];
            /// <summary>
            /// Member names are also part of the XML element names, such as
            /// PersonatorRecentFullNames, so a rename makes Load miss lists saved under the old
            /// name.
            /// </summary>
            public enum eFieldGuessType { FullName, FirstName, LastName, Company, Address, Address2, City, State, ZipCode, Country, Phone, Email };

            /// <summary>
            /// Empty until set by the UI or by Load.
            /// </summary>
            public static PersonatorData.eOutputFields[] LastOutputFields = new PersonatorData.eOutputFields[0];
            /// <summary>
            /// Load ORs USCheck into whatever it reads, so this flag stays set after loading.
            /// </summary>
            public static TokenServer.eProcessingModes LastProcessingMode = TokenServer.eProcessingModes.USCheck;
            public static PersonatorData.eGeoLinkTypes LastGeoLinkType = PersonatorData.eGeoLinkTypes.Google;
            public static PersonatorData.ePhoneFormats LastPhoneFormat = PersonatorData.ePhoneFormats.ParensAndDashes;
            /// <summary>
            /// By default every listed reporting flag is combined. Load and Save store the combined
            /// value through the enumerator helpers.
            /// </summary>
            public static PersonatorData.eReportingOptions LastReportingOptions = PersonatorData.eReportingOptions.CreateReport |
                                                                                  PersonatorData.eReportingOptions.ProcessingSettings |
                                                                                  PersonatorData.eReportingOptions.InputOutputFields |
                                                                                  PersonatorData.eReportingOptions.ProcessingResults |
                                                                                  PersonatorData.eReportingOptions.ProcessingResultCharts |
                                                                                  PersonatorData.eReportingOptions.CoverageMap |
                                                                                  PersonatorData.eReportingOptions.ResultCodeCounts;
            public static PersonatorData.eFIPSTypes LastFIPSType = PersonatorData.eFIPSTypes.None;
        }

        /// <summary>
        /// GlobalVerify's choices, header guesses and output templates. As in Personator,
        /// FieldGuessRegexes and RecentFieldNames are indexed by eFieldGuessType, here with 17
        /// members and 17 pattern strings.
        /// </summary>
        public struct GlobalVerify
        {
            public static string[] FieldGuessRegexes = new string[] {
                    "^Company$,^CO$,^Organization$,^Org$,^Business$,^Company[_ \\-]?Name$,^Co[_ \\-]?Name$,^Organization[_ \\-]?Name$,^Org[_ \\-]?Name$,^Business[_ \\-]?Name$,^Co$,^Cor.*$,^Com.*$,^Org.*$,^Bus.*$",
                    "^Address$,^Street$,^Add$,^Addr$,^Str$,^Street[_ \\-]?Address$,^Delivery[_ \\-]?Address$,^Business[_ \\-]?Address$,^Add.*1$,^Str.*1$,^Business[_ \\-]?Street$,^Home[_ \\-]?Street$,^Other[_ \\-]?Street$",
                    "^Address2$,^Street2$,^Add.*2$,^Str.*2$,^Business[_ \\-]?Street?[_ \\-]2$,^Home[_ \\-]?Street?[_ \\-]2$,^Other[_ \\-]?Street?[_ \\-]2$",
                    "^Address3$,^Street3$,^Add.*3$,^Str.*3$,^Business[_ \\-]?Street?[_ \\-]3$,^Home[_ \\-]?Street?[_ \\-]3$,^Other[_ \\-]?Street?[_ \\-]3$",
                    "^Address4$,^Street4$,^Add.*4$,^Str.*4$",
                    "^Address5$,^Street5$,^Add.*5$,^Str.*5$",
                    "^Address6$,^Street6$,^Add.*6$,^Str.*6$",
                    "^Address7$,^Street7$,^Add.*7$,^Str.*7$",
                    "^Address8$,^Street8$,^Add.*8$,^Str.*8$",
                    "^Double[_ \\-]?Dependent[_ \\-]?Locality$",
                    "^Dependent[_ \\-]?Locality$",
                    "^Locality$,^City$,^Town$,^Municipality$,^Muni.*$,^Business[_ \\-]?City$,^Home[_ \\-]?City$,^Other[_ \\-]?City$",
                    "^Sub[_ \\-]?Administrative[_ \\-]?Area$",
                    "^Administrative[_ \\-]?Area$,^State$,^Province$,^State[_ \\-]?Code$,^St$,^Prov.*$,^Business[_ \\-]?State$,^Home[_ \\-]?State$,^Other[_ \\-]?State$",
                    "^Zip$,^Zip[_ \\-]?Code$,^Postal[_ \\-]?Code$,^Post[_ \\-]?Code$,^P[_ \\-]?C$,^Zip.*$,^Business[_ \\-]?Postal?[_ \\-]Code$,^Home[_ \\-]?Postal?[_ \\-]Code$,^Other[_ \\-]?Postal?[_ \\-]Code$",
                    "^Sub[_ \\-]?National[_ \\-]?Area$",
                    "^Country$,^Cntry$,^Ctry$,^Business[_ \\-]?Country/Region$,^Home[_ \\-]?Country/Region$,^Other[_ \\-]?Country/Region$"
                };

            public static bool ShowIntroduction = true;
            /// <summary>
            /// Saved and loaded as plain text under GlobalVerifyLastTemplate.
            /// </summary>
            public static String LastTemplate = "";
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(GlobalVerify.eFieldGuessType)).Length];
            /// <summary>
            /// Address1 to Address8 take slots 1 to 8. Each has its own pattern string and recent
            /// list, so headers such as Street3 and Address3 guess Address3.
            /// </summary>
            public enum eFieldGuessType { Organization, Address1, Address2, Address3, Address4, Address5, Address6, Address7, Address8,
                                          DoubleDependentLocality, DependentLocality, Locality, SubAdministrativeArea, AdministrativeArea,
                                          PostalCode, SubNationalArea, Country };


            public static GlobalVerifyData.eOutputFields[] LastOutputFields = new GlobalVerifyData.eOutputFields[0];
            /// <summary>
            /// Load ORs IntCheck into the stored mode.
            /// </summary>
            public static TokenServer.eProcessingModes LastProcessingMode = TokenServer.eProcessingModes.IntCheck;
            public static GlobalVerifyData.eOutputScriptTypes LastOutputScript = GlobalVerifyData.eOutputScriptTypes.NoChange;
            public static GlobalVerifyData.eCountries LastCountryOfOrigin = GlobalVerifyData.eCountries.USA;
            public static GlobalVerifyData.eCountries LastDefaultCountry = GlobalVerifyData.eCountries.USA;
            public static GlobalVerifyData.eCountryCodeFormats LastCountryCodeFormat = GlobalVerifyData.eCountryCodeFormats.ISO3166_3;
            public static GlobalVerifyData.eGeoLinkTypes LastGeoLinkType = GlobalVerifyData.eGeoLinkTypes.Google;
            public static GlobalVerifyData.eReportingOptions LastReportingOptions = GlobalVerifyData.eReportingOptions.CreateReport |
                                                                                    GlobalVerifyData.eReportingOptions.ProcessingSettings |
                                                                                    GlobalVerifyData.eReportingOptions.InputOutputFields |
                                                                                    GlobalVerifyData.eReportingOptions.ProcessingResults |
                                                                                    GlobalVerifyData.eReportingOptions.ProcessingResultCharts |
                                                                                    GlobalVerifyData.eReportingOptions.ResultCodeCounts;

            /// <summary>
            /// Three built-in templates come first, and Load appends any from the file after them.
            /// Their names and descriptions are resource keys resolved by GetName and
            /// GetDescription. The initializers on Name, Description and Options add to the
            /// collections the Template field initializers created, while OutputColumns is replaced
            /// by a new list. None has InputColumns. True defaults: Address1–4 and Country in the
            /// first; Address1, Address2, Locality, AdministrativeArea and PostalCode in the other
            /// two.
            /// </summary>
            public static List<Template> Templates = new List<Template>(new Template[] {
                new Template() { Name = {{ "", "gvOutputAddressStyleMultiLineAddressName" }},
                                 Description = { { "", "gvOutputAddressStyleMultiLineAddressDescription" } },
                                 OutputColumns = new List<Template.OutputColumn>(new Template.OutputColumn[] { 
                                                    new Template.OutputColumn("Organization", false),
                                                    new Template.OutputColumn("Address1", true),
                                                    new Template.OutputColumn("Address2", true),
                                                    new Template.OutputColumn("Address3", true),
                                                    new Template.OutputColumn("Address4", true),
                                                    new Template.OutputColumn("Address5", false),
                                                    new Template.OutputColumn("Address6", false),
                                                    new Template.OutputColumn("Address7", false),
                                                    new Template.OutputColumn("Address8", false),
                                                    new Template.OutputColumn("Country", true),
                                                    new Template.OutputColumn("CountryCode", false),
                                                    new Template.OutputColumn("GeoLocation", false),
                                                    new Template.OutputColumn("GeoLink", false)
                                                 })
                },
                new Template() { Name = {{ "", "gvOutputAddressStyleDeliveryAddressName" }},
                                 Description = { { "", "gvOutputAddressStyleDeliveryAddressDescription" } },
                                 Options = { { "DeliveryAddress" } },
                                 OutputColumns = new List<Template.OutputColumn>(new Template.OutputColumn[] { 
                                                    new Template.OutputColumn("Organization", false),
                                                    new Template.OutputColumn("Address1", true),
                                                    new Template.OutputColumn("Address2", true),
                                                    new Template.OutputColumn("Address3", false),
                                                    new Template.OutputColumn("Address4", false),
                                                    new Template.OutputColumn("Address5", false),
                                                    new Template.OutputColumn("Address6", false),
                                                    new Template.OutputColumn("Address7", false),
                                                    new Template.OutputColumn("Address8", false),
                                                    new Template.OutputColumn("DoubleDependentLocality", false),
                                                    new Template.OutputColumn("DependentLocality", false),
                                                    new Template.OutputColumn("Locality", true),
                                                    new Template.OutputColumn("SubAdministrativeArea", false),
                                                    new Template.OutputColumn("AdministrativeArea", true),
                                                    new Template.OutputColumn("PostalCode", true),
                                                    new Template.OutputColumn("SubNationalArea", false),
                                                    new Template.OutputColumn("Country", false),
                                                    new Template.OutputColumn("CountryCode", false),
                                                    new Template.OutputColumn("GeoLocation", false),
                                                    new Template.OutputColumn("GeoLink", false)
                                                 })
                },
                new Template() { Name = {{ "", "gvOutputAddressStyleDeliveryAddressAndParsedComponentsName" }},
                                 Description = { { "", "gvOutputAddressStyleDeliveryAddressAndParsedComponentsDescription" } },
                                 Options = { { "DeliveryAddress" } },
                                 OutputColumns = new List<Template.OutputColumn>(new Template.OutputColumn[] { 
                                                    new Template.OutputColumn("Organization", false),
                                                    new Template.OutputColumn("Address1", true),
                                                    new Template.OutputColumn("Address2", true),
                                                    new Template.OutputColumn("Address3", false),
                                                    new Template.OutputColumn("Address4", false),
                                                    new Template.OutputColumn("Address5", false),
                                                    new Template.OutputColumn("Address6", false),
                                                    new Template.OutputColumn("Address7", false),
                                                    new Template.OutputColumn("Address8", false),
                                                    new Template.OutputColumn("DoubleDependentLocality", false),
                                                    new Template.OutputColumn("DependentLocality", false),
                                                    new Template.OutputColumn("Locality", true),
                                                    new Template.OutputColumn("SubAdministrativeArea", false),
                                                    new Template.OutputColumn("AdministrativeArea", true),
                                                    new Template.OutputColumn("PostalCode", true),
                                                    new Template.OutputColumn("SubNationalArea", false),
                                                    new Template.OutputColumn("Country", false),
                                                    new Template.OutputColumn("CountryCode", false),
                                                    new Template.OutputColumn("AddressType", false),
                                                    new Template.OutputColumn("AddressKey", false),
                                                    new Template.OutputColumn("Thoroughfare", false),
                                                    new Template.OutputColumn("ThoroughfarePreDirection", false),
                                                    new Template.OutputColumn("ThoroughfareLeadingType", false),
                                                    new Template.OutputColumn("ThoroughfareName", false),
                                                    new Template.OutputColumn("ThoroughfareTrailingType", false),
                                                    new Template.OutputColumn("ThoroughfarePostDirection", false),
                                                    new Template.OutputColumn("DependentThoroughfare", false),
                                                    new Template.OutputColumn("DependentThoroughfarePreDirection", false),
                                                    new Template.OutputColumn("DependentThoroughfareLeadingType", false),
                                                    new Template.OutputColumn("DependentThoroughfareName", false),
                                                    new Template.OutputColumn("DependentThoroughfareTrailingType", false),
                                                    new Template.OutputColumn("DependentThoroughfarePostDirection", false),
                                                    new Template.OutputColumn("SubPremises", false),
                                                    new Template.OutputColumn("Building", false),
                                                    new Template.OutputColumn("PremisesType", false),
                                                    new Template.OutputColumn("PremisesNumber", false),
                                                    new Template.OutputColumn("SubPremisesType", false),
                                                    new Template.OutputColumn("SubPremisesNumber", false),
                                                    new Template.OutputColumn("PostBox", false),
                                                    new Template.OutputColumn("GeoLocation", false),
                                                    new Template.OutputColumn("GeoLink", false)
                                                 })
                }
            });
        }

        /// <summary>
        /// SmartMover's choices and header guesses. It adds Prefix, MiddleName and Suffix to the
        /// name fields, giving 13 enum members and 13 pattern strings in the same order.
        /// </summary>
        public struct SmartMover
        {
            public static string[] FieldGuessRegexes = new string[] {
                    "^Full[_ \\-]?Name$,^Name[_ \\-]?Full$,^Full$,^Name$,^Name[_ \\-]?1$,^Contact$,^Full[_ \\-]?N.*$",
                    "^Name[_ \\-]?Prefix,^Prefix$,^Pre$,^Sal.*$",
                    "^First[_ \\-]?Name$,^F[_ \\-]?N$,^F[_ \\-]?Name$,^F[_ \\-]?N.*$,^First$",
                    "^Middle[_ \\-]?Name$,^M[_ \\-]?N$,^M[_ \\-]?I$^M[_ \\-]?Name$,^M[_ \\-]?N.*$,^M[_ \\-]?I.*$,^Middle$",
                    "^Last[_ \\-]?Name$,^L[_ \\-]?N$,^L[_ \\-]?Name$,^L[_ \\-]?N.*$,^Last$",
                    "^Name[_ \\-]?Suffix,^Suffix$,^Suf$",
                    "^Company$,^CO$,^Organization$,^Org$,^Business$,^Company[_ \\-]?Name$,^Co[_ \\-]?Name$,^Organization[_ \\-]?Name$,^Org[_ \\-]?Name$,^Business[_ \\-]?Name$,^Co$,^Cor.*$,^Com.*$,^Org.*$,^Bus.*$",
                    "^Address$,^Street$,^Add$,^Addr$,^Str$,^Street[_ \\-]?Address$,^Delivery[_ \\-]?Address$,^Business[_ \\-]?Address$,^Mailing[_ \\-]?Address$,^Add.*1$,^Str.*1$,^Business[_ \\-]?Street$,^Home[_ \\-]?Street$,^Other[_ \\-]?Street$",
                    "^Address2$,^Street2$,^Add.*2$,^Str.*2$,^Business[_ \\-]?Street?[_ \\-]2$,^Home[_ \\-]?Street?[_ \\-]2$,^Other[_ \\-]?Street?[_ \\-]2$",
                    "^City$,^Town$,^Municipality$,^Delivery[_ \\-]?City$,^Mailing[_ \\-]?City$,^Muni.*$,^Business[_ \\-]?City$,^Home[_ \\-]?City$,^Other[_ \\-]?City$",
                    "^State$,^Province$,^Delivery[_ \\-]?State$,^Mailing[_ \\-]?State$,^State[_ \\-]?Code$,^St$,^Prov.*$,^Business[_ \\-]?State$,^Home[_ \\-]?State$,^Other[_ \\-]?State$",
                    "^Zip([_ \\-]?Code)?$,^Delivery[_ \\-]?Zip([_ \\-]?Code)?$,^Mailing[_ \\-]?Zip([_ \\-]?Code)?$,^Postal[_ \\-]?Code$,^Post[_ \\-]?Code$,^P[_ \\-]?C$,^Zip.*$,^Business[_ \\-]?Postal?[_ \\-]Code$,^Home[_ \\-]?Postal?[_ \\-]Code$,^Other[_ \\-]?Postal?[_ \\-]Code$",
                    "^Country$,^Cntry$,^Ctry$,^Business[_ \\-]?Country/Region$,^Home[_ \\-]?Country/Region$,^Other[_ \\-]?Country/Region$"
                };

            public static bool ShowIntroduction = true;
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(SmartMover.eFieldGuessType)).Length];
            public enum eFieldGuessType { FullName, Prefix, FirstName, MiddleName, LastName, Suffix, Company, Address, Address2, City, State, ZipCode, Country };

            public static SmartMoverData.eOutputFields[] LastOutputFields = new SmartMoverData.eOutputFields[0];
            /// <summary>
            /// Unlike the other services, Load does not OR a required flag into this mode.
            /// </summary>
            public static TokenServer.eProcessingModes LastProcessingMode = TokenServer.eProcessingModes.SmartMoverNCOA;
            public static SmartMoverData.eProcessingTypes LastProcessingType = SmartMoverData.eProcessingTypes.Standard;
            /// <summary>
            /// Two integer choices persisted under SmartMoverLastMailingFrequency and
            /// SmartMoverLastMonthsRequested, with 1 and 48 as their starting values.
            /// </summary>
            public static Int32 LastMailingFrequency = 1;
            public static Int32 LastMonthsRequested = 48;
            public static String LastNCOASummaryFile = "";
            public static String LastCASSFormFile = "";
            public static SmartMoverData.eReportingOptions LastReportingOptions = SmartMoverData.eReportingOptions.CreateReport |
                                                                              SmartMoverData.eReportingOptions.ProcessingSettings |
                                                                              SmartMoverData.eReportingOptions.InputOutputFields |
                                                                              SmartMoverData.eReportingOptions.ProcessingResults |
                                                                              SmartMoverData.eReportingOptions.ProcessingResultCharts |
                                                                              SmartMoverData.eReportingOptions.CoverageMap |
                                                                              SmartMoverData.eReportingOptions.ResultCodeCounts;
        }

        /// <summary>
        /// BusinessCoder's choices and header guesses: 11 enum members paired by index with 11
        /// pattern strings, from Company through Mak.
        /// </summary>
        public struct BusinessCoder
        {
            public static string[] FieldGuessRegexes = new string[] {
                    "^Company$,^CO$,^Organization$,^Org$,^Business$,^Company[_ \\-]?Name$,^Co[_ \\-]?Name$,^Organization[_ \\-]?Name$,^Org[_ \\-]?Name$,^Business[_ \\-]?Name$,^Co$,^Cor.*$,^Com.*$,^Org.*$,^Bus.*$",
                    "^Address$,^Street$,^Add$,^Addr$,^Str$,^Street[_ \\-]?Address$,^Delivery[_ \\-]?Address$,^Business[_ \\-]?Address$,^Mailing[_ \\-]?Address$,^Add.*1$,^Str.*1$,^Business[_ \\-]?Street$,^Home[_ \\-]?Street$,^Other[_ \\-]?Street$",
                    "^Address2$,^Street2$,^Add.*2$,^Str.*2$,^Business[_ \\-]?Street?[_ \\-]2$,^Home[_ \\-]?Street?[_ \\-]2$,^Other[_ \\-]?Street?[_ \\-]2$",
                    "^City$,^Town$,^Municipality$,^Delivery[_ \\-]?City$,^Mailing[_ \\-]?City$,^Muni.*$,^Business[_ \\-]?City$,^Home[_ \\-]?City$,^Other[_ \\-]?City$",
                    "^State$,^Province$,^Delivery[_ \\-]?State$,^Mailing[_ \\-]?State$,^State[_ \\-]?Code$,^St$,^Prov.*$,^Business[_ \\-]?State$,^Home[_ \\-]?State$,^Other[_ \\-]?State$",
                    "^Zip([_ \\-]?Code)?$,^Delivery[_ \\-]?Zip([_ \\-]?Code)?$,^Mailing[_ \\-]?Zip([_ \\-]?Code)?$,^Postal[_ \\-]?Code$,^Post[_ \\-]?Code$,^P[_ \\-]?C$,^Zip.*$,^Business[_ \\-]?Postal?[_ \\-]Code$,^Home[_ \\-]?Postal?[_ \\-]Code$,^Other[_ \\-]?Postal?[_ \\-]Code$",
                    "^Country$,^Cntry$,^Ctry$,^Business[_ \\-]?Country/Region$,^Home[_ \\-]?Country/Region$,^Other[_ \\-]?Country/Region$",
                    "^Phone$,^Fax$,^.*Phone.*$,^.*Fax.*$",
                    "^Url$,^Website$,^Www$,^Web[_ \\-]?Page$",
                    "^Ticker.*$,^.*Symbol",
                    "^Mak$"
                };

            public static bool ShowIntroduction = true;
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(BusinessCoder.eFieldGuessType)).Length];
            public enum eFieldGuessType { Company, Address1, Address2, City, State, ZipCode, Country, Phone, Url, StockTicker, Mak };

            public static BusinessCoderData.eOutputFields[] LastOutputFields = new BusinessCoderData.eOutputFields[0];
            /// <summary>
            /// Load ORs BusinessCoder_Listware into the stored mode.
            /// </summary>
            public static TokenServer.eProcessingModes LastProcessingMode = TokenServer.eProcessingModes.BusinessCoder_Listware;
            public static bool LastUseDominant = true;
            public static BusinessCoderData.eGeoLinkTypes LastGeoLinkType = BusinessCoderData.eGeoLinkTypes.Google;
            public static BusinessCoderData.ePhoneFormats LastPhoneFormat = BusinessCoderData.ePhoneFormats.ParensAndDashes;
            public static BusinessCoderData.eFIPSTypes LastFIPSType = BusinessCoderData.eFIPSTypes.None;
            public static BusinessCoderData.eReportingOptions LastReportingOptions = BusinessCoderData.eReportingOptions.CreateReport |
                                                                                      BusinessCoderData.eReportingOptions.ProcessingSettings |
                                                                                      BusinessCoderData.eReportingOptions.InputOutputFields |
                                                                                      BusinessCoderData.eReportingOptions.ProcessingResults |
                                                                                      BusinessCoderData.eReportingOptions.ProcessingResultCharts |
                                                                                      BusinessCoderData.eReportingOptions.CoverageMap |
                                                                                      BusinessCoderData.eReportingOptions.ResultCodeCounts;
        }

        /// <summary>
        /// MatchUp's choices and header guesses: 12 members and 12 pattern strings. Its postal slot
        /// is named PostalCode, so its stored list element is MatchUpRecentPostalCodes, not a
        /// ZipCodes name.
        /// </summary>
        public struct MatchUp
        {
            public static string[] FieldGuessRegexes =  new string[] {
                                                        "^Full[_ \\-]?Name$,^Name[_ \\-]?Full$,^Full$,^Name$,^Name[_ \\-]?1$,^Contact$,^Full[_ \\-]?N.*$",
                                                        "^First[_ \\-]?Name$,^F[_ \\-]?N$,^F[_ \\-]?Name$,^F[_ \\-]?N.*$,^First$",
                                                        "^Last[_ \\-]?Name$,^L[_ \\-]?N$,^L[_ \\-]?Name$,^L[_ \\-]?N.*$,^Last$",
                                                        "^Company$,^CO$,^Organization$,^Org$,^Business$,^Company[_ \\-]?Name$,^Co[_ \\-]?Name$,^Organization[_ \\-]?Name$,^Org[_ \\-]?Name$,^Business[_ \\-]?Name$,^Co$,^Cor.*$,^Com.*$,^Org.*$,^Bus.*$",
                                                        "^Address$,^Street$,^Add$,^Addr$,^Str$,^Street[_ \\-]?Address$,^Delivery[_ \\-]?Address$,^Business[_ \\-]?Address$,^Mailing[_ \\-]?Address$,^Add.*1$,^Str.*1$,^Business[_ \\-]?Street$,^Home[_ \\-]?Street$,^Other[_ \\-]?Street$",
                                                        "^Address2$,^Street2$,^Add.*2$,^Str.*2$,^Business[_ \\-]?Street?[_ \\-]2$,^Home[_ \\-]?Street?[_ \\-]2$,^Other[_ \\-]?Street?[_ \\-]2$",
                                                        "^Address3$,^Street3$,^Add.*3$,^Str.*3$,^Business[_ \\-]?Street?[_ \\-]3$,^Home[_ \\-]?Street?[_ \\-]3$,^Other[_ \\-]?Street?[_ \\-]3$",
                                                        "^City$,^Town$,^Municipality$,^Delivery[_ \\-]?City$,^Mailing[_ \\-]?City$,^Muni.*$,^Business[_ \\-]?City$,^Home[_ \\-]?City$,^Other[_ \\-]?City$",
                                                        "^State$,^Province$,^Delivery[_ \\-]?State$,^Mailing[_ \\-]?State$,^State[_ \\-]?Code$,^St$,^Prov.*$,^Business[_ \\-]?State$,^Home[_ \\-]?State$,^Other[_ \\-]?State$",
                                                        "^Zip([_ \\-]?Code)?$,^Delivery[_ \\-]?Zip([_ \\-]?Code)?$,^Mailing[_ \\-]?Zip([_ \\-]?Code)?$,^Postal[_ \\-]?Code$,^Post[_ \\-]?Code$,^P[_ \\-]?C$,^Zip.*$,^Business[_ \\-]?Postal?[_ \\-]Code$,^Home[_ \\-]?Postal?[_ \\-]Code$,^Other[_ \\-]?Postal?[_ \\-]Code$",
                                                        "^Phone$,^Fax$,^.*Phone.*$,^.*Fax.*$",
                                                        "^E[_ \\-]?Mail.*$" };

            public static bool ShowIntroduction = true;
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(MatchUp.eFieldGuessType)).Length];
            public enum eFieldGuessType { FullName, FirstName, LastName, Company, Address1, Address2, Address3, City, State, PostalCode, Phone, Email };

            public static MatchUpData.eOutputFields[] LastOutputFields = new MatchUpData.eOutputFields[0];
            /// <summary>
            /// Read by Load but not written by Save.
            /// </summary>
            public static bool CanOutputMatchKey = false;
            public static String LastMatchcode = "";
            public static Boolean LastUseNewWorksheet = true;
            public static Boolean LastRemoveDupes = false;
            public static MatchUpData.eAnalyzeFilters LastSortFilter = MatchUpData.eAnalyzeFilters.AllRecords;
            public static MatchUpData.eAnalyzeColumns LastSortColumn = MatchUpData.eAnalyzeColumns.DupeGroup;
            public static Boolean LastSortAscending = true;
            /// <summary>
            /// MatchUp's own copies of the result colour and comment flags, kept apart from the
            /// general AddResultColors and AddResultComments.
            /// </summary>
            public static Boolean AddResultColors = true;
            public static Boolean AddResultComments = true;
            public static MatchUpData.eReportingOptions LastReportingOptions = MatchUpData.eReportingOptions.CreateReport |
                                                                               MatchUpData.eReportingOptions.ProcessingSettings |
                                                                               MatchUpData.eReportingOptions.InputOutputFields |
                                                                               MatchUpData.eReportingOptions.ProcessingResults |
                                                                               MatchUpData.eReportingOptions.ProcessingResultCharts |
                                                                               MatchUpData.eReportingOptions.ResultCodeCounts;
        }

        /// <summary>
        /// ReverseGeo's choices and header guesses for two input fields. Latitude and Longitude
        /// each have one pattern string and one recent list.
        /// </summary>
        public struct ReverseGeo
        {
            public static string[] FieldGuessRegexes = new string[] {
                                                        "^Latitude$,^LAT$,(latitude)",
                                                        "^Longitude$,^LON$,^long$,(longitude)"
                                                    };

            public static bool ShowIntroduction = true;
            public static List<String>[] RecentFieldNames = new List<String>[Enum.GetValues(typeof(ReverseGeo.eFieldGuessType)).Length];
            public enum eFieldGuessType { Latitude, Longitude };

            public static ReverseGeoData.eOutputFields[] LastOutputFields = new ReverseGeoData.eOutputFields[0];
            /// <summary>
            /// Load ORs ReverseGeo into the stored mode.
            /// </summary>
            public static TokenServer.eProcessingModes LastProcessingMode = TokenServer.eProcessingModes.ReverseGeo;
            public static Boolean LastUseIncludeApartments = false;
            public static Boolean LastUseIncludeUndeliverable = true;
            public static Boolean LastUseIncludeEmptyLots = false;
            /// <summary>
            /// A Single starting at 1.0, stored through GetXmlFloat and SetXmlFloat under
            /// ReverseGeoLastUseDistance.
            /// </summary>
            public static Single LastUseDistance = 1.0f;
            public static ReverseGeoData.eGeoLinkTypes LastGeoLinkType = ReverseGeoData.eGeoLinkTypes.Google;
            public static ReverseGeoData.eReportingOptions LastReportingOptions = ReverseGeoData.eReportingOptions.CreateReport |
                                                                                    ReverseGeoData.eReportingOptions.ProcessingSettings |
                                                                                    ReverseGeoData.eReportingOptions.InputOutputFields |
                                                                                    ReverseGeoData.eReportingOptions.ProcessingResults |
                                                                                    ReverseGeoData.eReportingOptions.ProcessingResultCharts |
                                                                                    ReverseGeoData.eReportingOptions.CoverageMap |
                                                                                    ReverseGeoData.eReportingOptions.ResultCodeCounts;
        }

        /// <summary>
        /// Has only an introduction flag. There is no recent-name array, so the static constructor
        /// and UpdateRecentFieldName have no ExpressEntry counterpart.
        /// </summary>
        public struct ExpressEntry
        {
            public static bool ShowIntroduction = true;
        }
    }
}
