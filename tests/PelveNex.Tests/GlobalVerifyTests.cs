/*
 * Tests the Global Verify task pane and its data class against a live Excel instance under xUnit,
 * with every Excel and control call marshalled through AddinHost.OnUi. The GlobalVerifyRun fixture
 * builds one five-record sheet and walks the pane's private handlers by reflection. It then runs
 * GlobalVerifyData.Process on a BackgroundWorker with a fixed token and writes the report sheet.
 * Most tests read that one shared sheet, pane and data object. Two tests open their own workbooks:
 * one checks the page sequence up to the licence refusal, the other the refusal of an empty
 * selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;
using F = PelveNex.GlobalVerifyData.eOutputFields;

namespace PelveNex.Tests
{
    // One Global Verify run as the pane drives it: range, options, input and output columns through the pane's own
    // handlers, then what runs once a token was granted (the licence gate itself refuses here), against the stand-in service.
    public sealed class GlobalVerifyRun
    {
        public readonly Workbook Book;
        public readonly Worksheet Sheet;
        public readonly GlobalVerifyTaskPane Pane;
        public readonly GlobalVerifyData Data;
        /// <summary>
        /// Processed is true only when the worker ended with no exception and no cancellation, and
        /// each test that reads the run asserts it first.
        /// </summary>
        public readonly bool Processed;

        /// <summary>
        /// xUnit builds an IClassFixture once and shares it across the class, so this slow Excel
        /// run happens once and every test sees the same sheet, including the edits some tests make
        /// to it.
        /// </summary>
        public GlobalVerifyRun()
        {
            AddinHost.Start();
            // Colours, comments and the result-field layout are global settings and must be in
            // place before Process runs, because the tests read back Interior.Color and cell
            // comments.
            ListWareSettings.AddResultColors = ListWareSettings.AddResultComments = true;
            ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.Many;
            // The headings take row 1, so the records land on rows 2 to 6 and A1:E6 covers exactly
            // this table; row 6 is the record the rescan test edits.
            Book = AddinHost.OpenBook(new[] { "Company", "Address", "City", "Postal Code", "Country" },
                new[] { "Acme GmbH", "Hauptstrasse 12", "Berlin", "10115", "Germany" },      // country by name
                new[] { "Beta Ltd", "10 Downing Street", "London", "", "GBR" },              // by code, no postal code
                new[] { "Gamma SARL", "5 Rue de Rivoli", "Paris", "75001", "" },             // no country: the default one
                new[] { "Delta", "1 Unknown Road", "Nowhere", "99", "Atlantis" },            // a country nobody knows
                new[] { "Epsilon", "2 Side Street", "Nowhere", "", "Atlantis" });            // corrected by a rescan
            // Excel's Worksheets collection is 1-based, so index 1 is the first sheet.
            Sheet = AddinHost.OnUi(() => (Worksheet)Book.Worksheets[1]);
            Pane = AddinHost.OnUi(() =>
            {
                // The selection must come before bnRgRange_Click, which takes the selected cells
                // as the input range.
                Sheet.Range["A1:E6"].Select();
                var pane = new GlobalVerifyTaskPane();
                // Forces the pane's handle to be created, although the pane is never docked or
                // shown.
                pane.CreateControl();
                // The pane is never shown, so its Load handler is invoked directly with a null
                // sender.
                GlobalVerifyTests.Call(pane, "GlobalVerifyTaskPane_Load", null, EventArgs.Empty);
                GlobalVerifyTests.Call(pane, "bnRgRange_Click", null, EventArgs.Empty);
                // The default country is what a record with a blank country gets: Gamma on row 4
                // is later expected as FRA and FRANCE.
                GlobalVerifyTests.Choose(pane, "cbOptCountryOfOrigin", GlobalVerifyData.eCountries.DEU);
                GlobalVerifyTests.Choose(pane, "cbOptDefaultCountry", GlobalVerifyData.eCountries.FRA);
                GlobalVerifyTests.Call(pane, "bnOptNext_Click", null, EventArgs.Empty);
                // The input page is entered by hand because no tab is clicked. bnInNext_Click then
                // accepts its column choices unchanged, and the report read-back expects Country
                // and City among them.
                GlobalVerifyTests.Call(pane, "tpInput_Enter", null, EventArgs.Empty);
                GlobalVerifyTests.Call(pane, "bnInNext_Click", null, EventArgs.Empty);
                GlobalVerifyTests.Find<ComboBox>(pane, "cbOutAddressStyle").SelectedIndex = 1;   // delivery address: lines, locality, postal code
                // Exactly six text outputs stay ticked. The read-back test expects CountryCode on
                // and Organization off, and the geo location box gives the md_Latitude column.
                foreach (CheckBox box in GlobalVerifyTests.Find<TableLayoutPanel>(pane, "pnOutText").Controls.OfType<CheckBox>())
                    box.Checked = new[] { "cbOutAddress1", "cbOutLocality", "cbOutPostalCode", "cbOutCountry", "cbOutCountryCode", "cbOutGeoLocation" }.Contains(box.Name);
                GlobalVerifyTests.Call(pane, "bnOutNext_Click", null, EventArgs.Empty);
                GlobalVerifyTests.Call(pane, "bnRptNext_Click", null, EventArgs.Empty);
                return pane;
            });
            // The data object the pane filled during the page walk, read from its private field.
            Data = GlobalVerifyTests.Field<GlobalVerifyData>(Pane, "gvData");
            // Set by bnRgRange_Click to A1:E6.
            Range range = GlobalVerifyTests.Field<Range>(Pane, "inputRange");
            // Review tab, after the reservation: the token kept for rescans, new columns, statistics reset, worker, report on completion
            typeof(GlobalVerifyTaskPane).GetField("lastToken", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Pane, "made-up-token");
            // Output columns are inserted to the right of the range, so with A to E used the first
            // one is column 6.
            AddinHost.OnUi(() => Data.CreateOutputColumns(AddinHost.App, Sheet, null, range, Pane));
            // Reset before processing so the counts cover only this run; the five records give the
            // Address totals 2+1+2+0.
            Data.ResetProcessingStatistics();
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // Process reads its ProcessParameters from e.Argument, the object passed to
            // RunWorkerAsync below, and runs on a pool thread.
            worker.DoWork += (s, e) => Data.Process(e);
            bool done = false, processed = false;
            // An exception thrown in Process arrives as e.Error, and e.Cancel set in Process
            // arrives as e.Cancelled; either one leaves processed false.
            worker.RunWorkerCompleted += (s, e) => { processed = e.Error == null && !e.Cancelled; done = true; };
            // The worker itself is passed in so Process can report progress and see cancellation
            // requests.
            worker.RunWorkerAsync(new GlobalVerifyData.ProcessParameters(AddinHost.App, Book, Sheet, range, "made-up-token", Pane, worker, null));
            // The result of WaitFor is ignored. After 60 seconds without completion, done and
            // processed stay false, and every test fails at its first assert.
            AddinHost.WaitFor(() => done, 60000);
            Processed = processed;
            // The report sheet is only written after a successful run.
            if (Processed) AddinHost.OnUi(() => Data.CreateReportSheet());
        }
    }

    public class GlobalVerifyTests : IClassFixture<GlobalVerifyRun>
    {
        private readonly GlobalVerifyRun run;

        public GlobalVerifyTests(GlobalVerifyRun run) { this.run = run; }

        /// <summary>
        /// Reflects on public and private instance methods, and callers pass null and
        /// EventArgs.Empty as an event handler's sender and arguments. An unknown name gives a null
        /// method and so a NullReferenceException, an overloaded name an AmbiguousMatchException.
        /// </summary>
        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Only private and other non-public instance fields are found; a public field would give
        /// null from GetField and fail.
        /// </summary>
        internal static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Searches all nested controls; Single throws when the name is missing or used twice,
        /// which fails the test at that point.
        /// </summary>
        internal static T Find<T>(Control pane, string name) where T : Control { return (T)pane.Controls.Find(name, true).Single(); }

        internal static void Choose<T>(Control pane, string combo, T value)
        {
            ComboBox box = Find<ComboBox>(pane, combo);
            // TagItem<T>.IndexOf locates the item for value, and selecting it raises the combo's
            // usual selection events.
            box.SelectedIndex = TagItem<T>.IndexOf(box.Items, value);
        }

        /// <summary>
        /// Read on the UI thread; the tests compare blank cells to "".
        /// </summary>
        private string Cell(Worksheet sheet, int row, int column) { return AddinHost.OnUi(() => ExcelDataStore.GetCellValue(sheet, row, column)); }

        private int Column(string heading)
        {
            // Only headings in columns 1 to 29 of row 1 are searched, and the first match wins.
            // For this sheet, md_Address1 is expected at 6, right after the five input columns.
            for (int c = 1; c < 30; c++)
                if (Cell(run.Sheet, 1, c) == heading) return c;
            throw new Exception("no column " + heading);
        }

        /// <summary>
        /// The cell in the given sheet row under the named heading.
        /// </summary>
        private Range At(int row, string heading) { return AddinHost.OnUi(() => (Range)run.Sheet.Cells[row, Column(heading)]); }

        /// <summary>
        /// Interior.Color returns an OLE (BGR) colour, so the palette colour is converted the same
        /// way before the two are compared.
        /// </summary>
        private static int Ole(GlobalVerifyData.eAnnotationColors color) { return ColorTranslator.ToOle(GlobalVerifyData.annotationColors[(int)color]); }

        /// <summary>
        /// Uses its own workbook and the real ribbon: the region is switched to Global first, and
        /// the finally clicks bnRegionUS even when an assertion fails.
        /// </summary>
        [Fact]
        public void PaneStepsThroughItsPagesAndProcessStopsAtTheLicenceGate()
        {
            Workbook book = AddinHost.OpenBook(new[] { "Company", "Address", "City", "Postal Code", "Country" },
                new[] { "Acme GmbH", "Hauptstrasse 12", "Berlin", "10115", "Germany" }, new[] { "Gamma SARL", "5 Rue de Rivoli", "Paris", "75001", "" });
            Worksheet sheet = AddinHost.OnUi(() => (Worksheet)book.Worksheets[1]);
            Func<string, AddinExpress.MSO.ADXRibbonButton> ribbon = id => (AddinExpress.MSO.ADXRibbonButton)AddinHost.Module.FindRibbonControl(id);
            AddinHost.OnUi(() => ribbon("bnRegionGlobal").PerformClick());
            try
            {
                ListWareSettings.ShowedIntroductionForm = true;
                var pane = AddinHost.ShowPane<GlobalVerifyTaskPane>("bnGlobalVerify");
                var tabs = Find<TabControl>(pane, "tcGlobalVerify");
                Action<string> click = name => AddinHost.OnUi(() => Find<Button>(pane, name).PerformClick());
                AddinHost.OnUi(() => sheet.Range["A1:E3"].Select());
                // The pane may open on the welcome page or past it, so Next is clicked only when
                // it is showing.
                if (AddinHost.OnUi(() => tabs.SelectedTab.Name) == "tpWelcome") click("bnWelNext");
                click("bnRgRange");
                // A1:E3 holds a heading row and two records, so the label is expected to read A1,
                // E3 and 2.
                Assert.Equal(string.Format(Resources.ListWare.lwCurrentRangeFormat, "A1", "E3", 2), AddinHost.OnUi(() => Find<Label>(pane, "stRgRange2").Text));
                click("bnRgNext");
                AddinHost.OnUi(() => Choose(pane, "cbOptDefaultCountry", GlobalVerifyData.eCountries.FRA));
                click("bnOptNext");
                // Leaving the options page stores the chosen default country in the saved
                // settings.
                Assert.Equal(GlobalVerifyData.eCountries.FRA, ListWareSettings.GlobalVerify.LastDefaultCountry);
                // The input page matched the Country heading on its own.
                Assert.Equal("Country", AddinHost.OnUi(() => Find<ComboBox>(pane, "cbInCountry").Text));
                click("bnInNext");
                click("bnOutNext");
                click("bnRptNext");
                Assert.Equal("tpReview", AddinHost.OnUi(() => tabs.SelectedTab.Name));

                // Process: the save question is answered No, the credit check closes by itself when the stand-in
                // refuses the licence, and the refusal's dialog is read and closed.
                string gate = null;
                // Clicking Process raises modal dialogs that would block click(...). This
                // background thread polls the modal forms every 100 ms for up to 40 seconds,
                // answers them, and stops once the refusal text is captured.
                var watcher = new System.Threading.Thread(() =>
                {
                    for (DateTime end = DateTime.Now.AddSeconds(40); gate == null && DateTime.Now < end; System.Threading.Thread.Sleep(100))
                        AddinHost.OnUi(() =>
                        {
                            foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            {
                                // Setting DialogResult on a modal form closes it and returns that
                                // result to whoever showed it.
                                if (f is ProcessingSaveForm) f.DialogResult = DialogResult.No;
                                // The form's text is copied before the form is closed.
                                if (f is CustomerNotFoundForm) { gate = AddinHost.AllTexts(f); f.DialogResult = DialogResult.OK; }
                            }
                        });
                }) { IsBackground = true };
                watcher.Start();
                click("bnRvProcess");
                // If no refusal dialog appears within 40 seconds, gate stays null and the Contains
                // assert below fails.
                watcher.Join();
                Assert.Contains(Resources.ListWare.lwPhoneSupport, gate);
                Assert.Equal("tpReview", AddinHost.OnUi(() => tabs.SelectedTab.Name));
                // Column 6 is the first column right of A:E, so a blank heading there means
                // processing never began.
                Assert.Equal("", Cell(sheet, 1, 6));                                  // no output column was made
            }
            finally
            {
                AddinHost.OnUi(() => ribbon("bnRegionUS").PerformClick());
            }
        }

        /// <summary>
        /// Only rows 2 to 5 are checked, because the rescan test may already have changed row 6.
        /// </summary>
        [Fact]
        public void ProcessingBehindTheGateWritesColumnsColoursCommentsAndReport()
        {
            Assert.True(run.Processed);
            Assert.Equal(6, Column("md_Address1"));                              // new columns start right of the range
            // Results come back upper-cased.
            Assert.Equal("HAUPTSTRASSE 12", Cell(run.Sheet, 2, Column("md_Address1")));
            Assert.Equal("BERLIN", Cell(run.Sheet, 2, Column("md_Locality")));
            // The country comes from a name, a code, the default country, or not at all
            Assert.Equal(new[] { "DEU", "GBR", "FRA", "" }, Enumerable.Range(2, 4).Select(r => Cell(run.Sheet, r, Column("md_CountryCode"))));
            // Row 4 had no country, so it carries the default France.
            Assert.Equal("FRANCE", Cell(run.Sheet, 4, Column("md_Country")));
            Assert.Equal(new[] { "AV24,GS05", "AV14,GS01", "AV24,GS05", "AE01" }, Enumerable.Range(2, 4).Select(r => Cell(run.Sheet, r, Column("md_Results"))));
            Assert.NotEqual("", Cell(run.Sheet, 2, Column("md_Latitude")));

            // Partly verified and failed addresses are coloured, and comments explain the codes
            Assert.Equal(Ole(GlobalVerifyData.eAnnotationColors.AddressPartiallyVerified), AddinHost.OnUi(() => (int)At(3, "md_Address1").Interior.Color));
            Assert.Equal(Ole(GlobalVerifyData.eAnnotationColors.AddressError), AddinHost.OnUi(() => (int)At(5, "md_Address1").Interior.Color));
            Assert.Equal(Ole(GlobalVerifyData.eAnnotationColors.GeoCodeRooftop), AddinHost.OnUi(() => (int)At(2, "md_Latitude").Interior.Color));
            Assert.Contains(Resources.ListWare.gvRsltAV14, AddinHost.OnUi(() => At(3, "md_Address1").Comment.Text()));
            Assert.Contains(Resources.ListWare.gvRsltAE01, AddinHost.OnUi(() => At(5, "md_Results").Comment.Text()));
            // Row 2's locality has no comment, so comments are not written on every output cell.
            Assert.Null(AddinHost.OnUi(() => At(2, "md_Locality").Comment));

            // The report sheet follows the input sheet
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[run.Sheet.Index + 1]);
            Assert.StartsWith(Resources.ListWare.gvRptSheetName, AddinHost.OnUi(() => report.Name));
            Assert.Equal(Resources.ListWare.gvRptTitle, Cell(report, 1, 1));
        }

        [Fact]
        public void CountriesAndColumnsAreReadBackFromTheReportCells()
        {
            Assert.True(run.Processed);
            // Both countries start as None, so DEU and FRA can only come from the report's cells.
            var again = new GlobalVerifyData { CountryOfOrigin = GlobalVerifyData.eCountries.None, DefaultCountry = GlobalVerifyData.eCountries.None };
            Assert.True(AddinHost.OnUi(() => again.LoadFromReport(run.Book, run.Sheet)));
            Assert.Equal(GlobalVerifyData.eCountries.DEU, again.CountryOfOrigin);
            Assert.Equal(GlobalVerifyData.eCountries.FRA, again.DefaultCountry);
            Assert.Equal("Country", again.InputFields[(int)GlobalVerifyData.eInputFields.Country].FieldName);
            Assert.Equal("City", again.InputFields[(int)GlobalVerifyData.eInputFields.Locality].FieldName);
            Assert.True(again.OutputFields[(int)F.CountryCode].Output);
            Assert.False(again.OutputFields[(int)F.Organization].Output);
            // A report without its output section still gives the countries of its settings section.
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[run.Sheet.Index + 1]);
            // Locates the output-columns heading in column 1 and blanks it so LoadFromReport
            // cannot find that section. The finally writes the heading back because other tests
            // read the same report.
            int output = AddinHost.OnUi(() => { int row; return ExcelReporting.ScanForHeading(report, 1, Resources.ListWare.gvRptSettingsOutputColumns, out row) ? row : 0; });
            AddinHost.OnUi(() => ExcelDataStore.SetCellValue(report, output, 1, ""));
            try
            {
                var bare = new GlobalVerifyData { CountryOfOrigin = GlobalVerifyData.eCountries.None, DefaultCountry = GlobalVerifyData.eCountries.None };
                Assert.True(AddinHost.OnUi(() => bare.LoadFromReport(run.Book, run.Sheet)));
                Assert.Equal(GlobalVerifyData.eCountries.DEU, bare.CountryOfOrigin);
                Assert.Equal(GlobalVerifyData.eCountries.FRA, bare.DefaultCountry);
            }
            finally
            {
                AddinHost.OnUi(() => ExcelDataStore.SetCellValue(report, output, 1, Resources.ListWare.gvRptSettingsOutputColumns));
            }
        }

        [Fact]
        public void StatisticsCountTheResultsInTheGridAndTheReport()
        {
            Assert.True(run.Processed);
            // Counts per result class: fully verified, partially verified, bad, empty, as the
            // existing comment names them; 2+1+2 covers all five records.
            long[] address = run.Data.ProcessingStatistics[(int)GlobalVerifyData.eStatOperations.Address];
            Assert.Equal(new long[] { 2, 1, 2, 0 }, address);                   // fully, partially verified, bad, empty
            Assert.Equal(new long[] { 2, 1, 0, 0 }, run.Data.ProcessingStatistics[(int)GlobalVerifyData.eStatOperations.GeoCode]);

            // The Process tab's grid shows each count in its row, the rows coloured as the cells are
            DataGridView grid = Find<DataGridView>(run.Pane, "dgPrStatistics");
            // Refills the Process grid from the run's statistics, one row per result class with
            // the count as text in column 1.
            AddinHost.OnUi(() => Call(run.Pane, "tpProcess_ResetControls"));
            Assert.Equal(new object[] { "2", "1", "2", "0" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.Equal(Resources.ListWare.gvLblRowPartiallyVerified, grid.Rows[1].Cells[0].Value);
            // Row 2 is the bad-address row, and its count cell takes the same colour as an
            // erroring cell.
            Assert.Equal(GlobalVerifyData.annotationColors[(int)GlobalVerifyData.eAnnotationColors.AddressError], grid.Rows[2].Cells[1].Style.BackColor);

            // The report counts the same, and each result code returned
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[run.Sheet.Index + 1]);
            // The first of rows 1 to 80 labelled fully verified. Two rows further down is the
            // bad-address count, 2, passing over the partly verified row.
            int row = Enumerable.Range(1, 80).First(r => Cell(report, r, 1) == Resources.ListWare.gvLblRowFullyVerified);
            Assert.Equal("2", Cell(report, row, 2));
            Assert.Equal("2", Cell(report, row + 2, 2));
            // Searches onward for the AE01 description in column B; its count in column A matches
            // the two bad addresses. First throws when it is missing.
            int code = Enumerable.Range(row, 80).First(r => Cell(report, r, 2) == Resources.ListWare.gvRsltAE01);
            Assert.Equal("2", Cell(report, code, 1));
        }

        [Fact]
        public void RescanOfAnEditedRecordWritesItsResultsBack()
        {
            Assert.True(run.Processed);
            // Row 6 is selected and the Analyze page entered so the pane loads that record. Its
            // country is changed from Atlantis to Germany and rescanned with the token set in the
            // fixture.
            AddinHost.OnUi(() =>
            {
                run.Sheet.Activate();
                ((Range)run.Sheet.Cells[6, 1]).Select();
                Call(run.Pane, "tpAnalyze_Enter", null, EventArgs.Empty);
                Find<ExcelTextBox>(run.Pane, "tbAnCountry").Text = "Germany";
                Call(run.Pane, "bnAnRescan_Click", null, EventArgs.Empty);
            });
            // The rescan finishes later, so the cell is polled until the country code reads DEU.
            Assert.True(AddinHost.WaitFor(() => Cell(run.Sheet, 6, Column("md_CountryCode")) == "DEU"));
            Assert.Equal("AV14,GS01", Cell(run.Sheet, 6, Column("md_Results")));
            Assert.Contains(Resources.ListWare.gvRsltAV14, AddinHost.OnUi(() => Find<Label>(run.Pane, "stAnError2").Text));
        }

        /// <summary>
        /// B1:C3 selects only the headings and blank cells, so the range is refused with a dialog
        /// that RunWithDialog answers OK, and no input range is kept.
        /// </summary>
        [Fact]
        public void AnEmptySelectionIsRefused()
        {
            Workbook book = AddinHost.OpenBook(new[] { "Company", "Address", "Country" }, new[] { "Acme", "", "" }, new[] { "Beta", "", "" });
            var pane = AddinHost.OnUi(() => { ((Worksheet)book.Worksheets[1]).Range["B1:C3"].Select(); return new GlobalVerifyTaskPane(); });
            Form refused = AddinHost.RunWithDialog(() => Call(pane, "bnRgRange_Click", null, EventArgs.Empty), DialogResult.OK);
            Assert.Contains(Resources.ListWare.lwConNoDataSelected, AddinHost.Texts[refused]);
            Assert.Null(Field<Range>(pane, "inputRange"));
        }
    }
}
