using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;
using EW = PelveNex.Resources.ListWare;
using F = PelveNex.BusinessCoderData.eOutputFields;

namespace PelveNex.Tests
{
    // The Business Coder job, begun behind the licence gate: the pane's data object runs with a made-up token,
    // as the pane starts it once a token was granted, against the stand-in Business Coder service.
    public class BusinessCoderTests
    {
        private const string Token = "test-token-not-issued";
        private static readonly string[] Heads = { "Company", "Address", "City", "State", "Zip", "Phone", "Website" };

        public BusinessCoderTests() { AddinHost.Start(); }

        private sealed class Run
        {
            public Workbook Book;
            public Worksheet Sheet;
            public BusinessCoderData Data;
            public Exception Error;
        }

        // What the pane does from the Range tab to the end of the worker: guess the columns, add the output
        // columns (CreateColumnsForm), run BusinessCoderData.Process on a BackgroundWorker, write the report.
        private static Run Process(string[][] rows, Action<BusinessCoderData> choose, string token = Token)
        {
            var run = new Run { Book = AddinHost.OpenBook(new[] { Heads }.Concat(rows).ToArray()) };
            var done = new ManualResetEvent(false);
            var pane = AddinHost.ShowPane<BusinessCoderTaskPane>("bnBusinessCoder");
            AddinHost.OnUi(() =>
            {
                run.Sheet = (Worksheet)run.Book.Worksheets[1];
                Range range = run.Sheet.get_Range("A1", ExcelDataStore.CellString(rows.Length + 1, Heads.Length - 1));
                run.Data = new BusinessCoderData();
                run.Data.HeadingMode = run.Data.GuessFieldHeaderMode(AddinHost.App, run.Sheet, range, run.Data.InputFields,
                    ListWareSettings.BusinessCoder.FieldGuessRegexes, ListWareSettings.BusinessCoder.RecentFieldNames);
                run.Data.GuessFieldNames(run.Sheet, range, run.Data.HeadingMode);
                run.Data.AdjustFieldPositions(AddinHost.App, run.Sheet, range, run.Data.HeadingMode);   // the Input tab's column choice
                choose(run.Data);
                run.Data.CreateOutputColumns(AddinHost.App, run.Sheet, null, range, pane);
                run.Data.ResetProcessingStatistics();
                var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += (s, e) => run.Data.Process(e);
                worker.RunWorkerCompleted += (s, e) => { run.Error = e.Error; run.Data.CreateReportSheet(); done.Set(); };
                worker.RunWorkerAsync(new BusinessCoderData.ProcessParameters(AddinHost.App, run.Book, run.Sheet, range, token, pane, worker, null));
            });
            Assert.True(done.WaitOne(60000));
            return run;
        }

        private static void Outputs(BusinessCoderData data, params F[] fields)
        {
            foreach (var field in data.OutputFields) field.Output = false;
            foreach (F f in fields) data.OutputFields[(int)f].Output = true;
        }

        private static readonly string[][] Businesses =
        {
            new[] { "Acme Widgets", "22382 Avenida Empresa", "Rancho Santa Margarita", "CA", "92688", "949-589-5200", "acme.com" },
            new[] { "Northwind Traders", "", "", "", "", "(206) 555-0199", "northwind.com" },
            new[] { "Cedar Hardware", "45 Oak Ave", "Portland", "OR", "7205", "", "" },
        };

        private static string Cell(Worksheet sheet, int row, int col) { return AddinHost.OnUi(() => ExcelDataStore.GetCellValue(sheet, row, col)); }

        [Fact]
        public void ProcessAppendsColumnsColorsCommentsAndReport()
        {
            bool colors = ListWareSettings.AddResultColors, comments = ListWareSettings.AddResultComments;
            ListWareSettings.AddResultColors = ListWareSettings.AddResultComments = true;
            try
            {
                Run run = Process(Businesses, d =>
                {
                    Outputs(d, F.Company, F.Address1, F.ZipCode, F.Phone, F.Latitude, F.Longitude, F.Url);
                    d.PhoneFormat = BusinessCoderData.ePhoneFormats.Dashes;
                    d.ProcessingMode = TokenServer.eProcessingModes.BusinessCoder_Listware | TokenServer.eProcessingModes.BusinessCoder_GeoPoint;
                });
                Assert.Null(run.Error);
                Worksheet sheet = run.Sheet;
                // Output columns follow the range (H on), in the order of the output fields, headed md_*.
                string[] heads = Enumerable.Range(8, 9).Select(c => Cell(sheet, 1, c)).ToArray();
                Assert.Equal(new[] { "md_Company", "md_Address1", "md_ZipCode", "md_Phone", "md_WebSite", "md_Latitude", "md_Longitude", "md_Results", "" }, heads);
                Assert.Equal("ACME WIDGETS", Cell(sheet, 2, 8));
                Assert.Equal("949-589-5200", Cell(sheet, 2, 11));                       // phone format applied
                Assert.StartsWith("92688", Cell(sheet, 2, 10));
                Assert.Equal("07205", Cell(sheet, 4, 10).Substring(0, 5));              // 4-digit ZIP sent padded
                Assert.Contains("=HYPERLINK(\"http://www.acme.com\"", AddinHost.OnUi(() => (string)((Range)sheet.Cells[2, 12]).Formula));
                Assert.NotEqual("", Cell(sheet, 2, 13));                                 // latitude of a found address
                Assert.Equal("", Cell(sheet, 3, 13));                                    // none for the business without address
                Assert.Contains("FS02", Cell(sheet, 3, 15));
                // Matched company: Match colour and the result code's text on the Company cell; geo point: rooftop colour.
                Range company = AddinHost.OnUi(() => (Range)sheet.Cells[2, 8]);
                Assert.Equal(ColorTranslator.ToOle(BusinessCoderData.annotationColors[(int)BusinessCoderData.eAnnotationColors.Match]), AddinHost.OnUi(() => (int)company.Interior.Color));
                Assert.Contains(EW.bcRsltFS02, AddinHost.OnUi(() => company.Comment.Text()));
                Assert.Equal(ColorTranslator.ToOle(BusinessCoderData.annotationColors[(int)BusinessCoderData.eAnnotationColors.GeoCodeRooftop]), AddinHost.OnUi(() => (int)((Range)sheet.Cells[2, 13]).Interior.Color));
                Assert.Contains(EW.bcRsltFS05, AddinHost.OnUi(() => ((Range)sheet.Cells[3, 15]).Comment.Text()));
                // The report sheet follows the input sheet.
                Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[2]);
                Assert.StartsWith(EW.bcRptSheetName, AddinHost.OnUi(() => report.Name));
                Assert.Equal(EW.bcRptTitle, Cell(report, 1, 1));
                Assert.True(AddinHost.OnUi(() => report.Shapes.Cast<object>().Any()));                     // the state map
                Assert.Equal(3, run.Data.ProcessedRecords());
            }
            finally
            {
                ListWareSettings.AddResultColors = colors;
                ListWareSettings.AddResultComments = comments;
            }
        }
    
        [Fact]
        public void FieldGuessingFindsHeadingsAndColumns()
        {
            Workbook book = AddinHost.OpenBook(
                new[] { "Business Name", "Street", "Suite", "Town", "Province", "Postal Code", "Telephone", "Web", "Ticker", "MAK", "Notes" },
                new[] { "Acme Widgets", "1 Main St", "Ste 2", "Springfield", "IL", "62701", "2175550100", "acme.com", "ACME", "12345678", "x" });
            AddinHost.OnUi(() =>
            {
                var sheet = (Worksheet)book.Worksheets[1];
                var data = new BusinessCoderData();
                string[] regexes = ListWareSettings.BusinessCoder.FieldGuessRegexes;
                var recent = ListWareSettings.BusinessCoder.RecentFieldNames;
                // The whole table: headings in the range's first row. The data row alone: headings in the sheet's first row.
                Range all = sheet.get_Range("A1", "K2"), body = sheet.get_Range("A2", "K2");
                Assert.Equal(ExcelDataStore.eFieldHeaderModes.FirstRangeRow, data.GuessFieldHeaderMode(AddinHost.App, sheet, all, data.InputFields, regexes, recent));
                Assert.Equal(ExcelDataStore.eFieldHeaderModes.FirstRow, data.GuessFieldHeaderMode(AddinHost.App, sheet, body, data.InputFields, regexes, recent));
                data.GuessFieldNames(sheet, body, ExcelDataStore.eFieldHeaderModes.FirstRow);
                string[] names = data.InputFields.Select(f => f.FieldName).ToArray();
                // Company, Address1, Address2, City, State, ZipCode, Country, Phone, Url, StockTicker, Mak; "Web" and "Suite" fit no pattern.
                Assert.Equal(new[] { "Business Name", "Street", "", "Town", "Province", "Postal Code", "", "Telephone", "", "Ticker", "MAK" }, names);
                // Each guessed heading is found among the range's columns.
                data.GuessFieldNames(sheet, all, ExcelDataStore.eFieldHeaderModes.FirstRangeRow);
                Assert.Equal(names, data.InputFields.Select(f => f.FieldName).ToArray());
                Assert.False(data.AdjustFieldPositions(AddinHost.App, sheet, all, ExcelDataStore.eFieldHeaderModes.FirstRangeRow));
                Assert.Equal(9, data.InputFields[(int)BusinessCoderData.eInputFields.Mak].Position);
                // A name chosen before is remembered and wins over the patterns.
                data.InputFields[(int)BusinessCoderData.eInputFields.Url].FieldName = "Web";
                data.UpdateRecentFieldNames();
                try
                {
                    data.GuessFieldNames(sheet, all, ExcelDataStore.eFieldHeaderModes.FirstRangeRow);
                    Assert.Equal("Web", data.InputFields[(int)BusinessCoderData.eInputFields.Url].FieldName);
                }
                finally
                {
                    foreach (var list in recent) list.Clear();
                    ListWareSettings.Save();
                }
            });
        }

        [Fact]
        public void ReportIsReadBackForTheNextRun()
        {
            Run run = Process(Businesses, d =>
            {
                Outputs(d, F.Company, F.Phone, F.Sic1, F.Mak);
                d.UseDominant = false;
                d.PhoneFormat = BusinessCoderData.ePhoneFormats.Periods;
                d.ReportingOptions |= BusinessCoderData.eReportingOptions.ProcessingSettings | BusinessCoderData.eReportingOptions.InputOutputFields;
            });
            Assert.Null(run.Error);
            var data = new BusinessCoderData();
            Assert.True(AddinHost.OnUi(() => data.LoadFromReport(run.Book, run.Sheet)));
            Assert.False(data.UseDominant);
            Assert.Equal(BusinessCoderData.ePhoneFormats.Periods, data.PhoneFormat);
            Assert.Equal(run.Data.InputFields.Select(f => f.FieldName), data.InputFields.Select(f => f.FieldName));
            Assert.Equal(new[] { F.Company, F.Phone, F.Sic1, F.Mak },
                Enumerable.Range(0, (int)F.Results).Where(i => data.OutputFields[i].Output).Select(i => (F)i).ToArray());
            // Only a sheet named as a report, right after the range's sheet, is read.
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[2]);
            Assert.False(AddinHost.OnUi(() => new BusinessCoderData().LoadFromReport(run.Book, report)));
            AddinHost.OnUi(() => report.Name = "Summary");
            Assert.False(AddinHost.OnUi(() => new BusinessCoderData().LoadFromReport(run.Book, run.Sheet)));
        }

        [Fact]
        public void StatisticsCountResultsAndCredits()
        {
            Run run = Process(new[]
            {
                Businesses[0],                                                              // verified address, matched
                Businesses[1],                                                              // no address
                new[] { "Blue Harbor Cafe", "100 Main St", "", "", "", "", "" },            // address without city, state or ZIP
                new[] { "", "", "", "", "", "", "" },                                       // empty row
            }, d =>
            {
                Outputs(d, F.Company, F.Latitude, F.Longitude, F.Sic1);
                d.ProcessingMode = TokenServer.eProcessingModes.BusinessCoder_Listware | TokenServer.eProcessingModes.BusinessCoder_GeoPoint
                                   | TokenServer.eProcessingModes.BusinessCoder_FirmgraphicsAppend;
            });
            Assert.Null(run.Error);
            long[] stats = run.Data.ProcessingStatistics;
            // Good, Bad, Empty, Corrected, Match, MultipleMatch, NoMatch
            Assert.Equal(new long[] { 1, 3, 1, 0, 3, 1, 0 }, stats);
            Assert.Equal(4, run.Data.TotalRecords());
            TokenServer.ProcessingCount[] credits = run.Data.ProcessingCounts();
            // The match is charged for the verified address only; no firmographics came back; only Business Coder packages are charged.
            Assert.Equal(1, credits[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_Listware].count);
            Assert.Equal(0, credits[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_FirmgraphicsAppend].count);
            Assert.True(credits[(int)TokenServer.eCustomerInfoPackages.BusinessCoder_Geopoint].count > 0);
            Assert.All(credits.Where(c => (c.processingMode & TokenServer.eProcessingModes.BUSINESSCODERALL) == 0), c => Assert.Equal(0, c.count));
            // The licence server refuses the made-up token's consumption: no credit figures.
            Assert.Equal(-1, run.Data.CreditsConsumed());
            // The report's processing results give each count beside its own label.
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[2]);
            int empty = AddinHost.OnUi(() => { int row; return ExcelReporting.ScanForHeading(report, 1, EW.bcLblRowEmpty, out row) ? row : 0; });
            Assert.Equal("1", Cell(report, empty, 2));
            Assert.Equal(EW.bcLblRowCorrected, Cell(report, empty + 1, 1));
            Assert.Equal("0", Cell(report, empty + 1, 2));
        }

        [Fact]
        public void ServiceErrorStopsTheRun()
        {
            Run run = Process(Businesses, d => Outputs(d, F.Company), token: " ");
            Assert.NotNull(run.Error);
            Assert.Contains("BusinessCoder web service error", run.Error.Message);
            Assert.Equal(0, run.Data.ProcessedRecords());
            Assert.Equal("", Cell(run.Sheet, 2, 8));
        }

        [Fact]
        public void CreditLinksWithoutLinkDataDoNothingWithoutALicence()
        {
            // With no licence there is no credit estimate: a link without data (the Review page's "Buy credits", the
            // credit-system link of a balance label) falls to the balance-link tests, which must not throw.
            var pane = AddinHost.ShowPane<BusinessCoderTaskPane>("bnBusinessCoder");
            Type type = typeof(BusinessCoderTaskPane);
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            AddinHost.OnUi(() =>
            {
                foreach (string name in new[] { "llRvCredits", "llRvCreditBalance", "llOptCreditBalance" })
                {
                    var label = (LinkLabel)type.GetField(name, flags).GetValue(pane);
                    if (name != "llRvCredits")
                    {
                        label.Text = EW.urlCreditSystem;
                        type.GetMethod("SetCreditBalanceLinkArea", flags).Invoke(pane, new object[] { label });
                    }
                    Assert.Null(label.Links[0].LinkData);
                    typeof(LinkLabel).GetMethod("OnLinkClicked", flags).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                }
            });
        }
    }
}
