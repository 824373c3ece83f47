/*
 * Exercises the SmartMover pane and the SmartMoverData processing on a workbook built from the
 * Contacts grid. Most tests drive the pane on the UI thread by selecting tab pages and clicking
 * its buttons. They then check which page it stops on and which dialogs it raises. The processing
 * test skips the pane, prepares SmartMoverData by hand and runs Process on a BackgroundWorker with
 * a made-up token. It then reads back the cells, comments, colours, statistics and report sheet.
 * Static ListWareSettings flags that a test changes are put back in finally blocks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;
using EW = PelveNex.Resources.ListWare;

namespace PelveNex.Tests
{
    // SmartMover: the pane's pages up to the licence gate, then the processing that runs once a token was granted.
    public class SmartMoverTests
    {
        private static readonly string[] Heading = { "Full Name", "Address", "City", "State", "Zip", "Country" };
        /// <summary>
        /// Sheet rows 2 to 6: two US rows, Carl with no zip, a fully blank row 5 and a Canadian row
        /// 6, which gives five data rows under the heading.
        /// </summary>
        private static readonly string[][] Contacts =
        {
            Heading,
            new[] { "Ann Smith", "22 Main St", "Springfield", "IL", "62701", "US" },
            new[] { "Bob Jones", "100 Oak Ave Apt 4", "Denver", "CO", "80202", "" },
            new[] { "Carl Young", "5 Elm Rd", "Austin", "TX", "", "US" },
            new[] { "", "", "", "", "", "" },
            new[] { "Dana Roy", "77 Rue Sherbrooke", "Montreal", "QC", "H2X 1X3", "Canada" },
        };

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public SmartMoverTests() { AddinHost.Start(); }

        private static SmartMoverTaskPane OpenPane()
        {
            ListWareSettings.ShowedIntroductionForm = true; // offered once per session; not the subject here
            return AddinHost.ShowPane<SmartMoverTaskPane>("bnSmartMover");
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; an unknown name gives an empty
        /// array, so [0] throws IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Control pane, string name) where T : Control { return (T)pane.Controls.Find(name, true)[0]; }
        /// <summary>
        /// The buttons are clicked in the given order inside one UI-thread call, so a list of Next
        /// buttons walks forward page by page.
        /// </summary>
        private static void Click(Control pane, params string[] buttons) { AddinHost.OnUi(() => { foreach (string b in buttons) Find<Button>(pane, b).PerformClick(); }); }
        /// <summary>
        /// Returns the Name of the selected tab, which the asserts compare with tab page names such
        /// as "tpReview".
        /// </summary>
        private static string Page(Control pane) { return AddinHost.OnUi(() => Find<TabControl>(pane, "tcSmartMover").SelectedTab.Name); }

        private static Worksheet Select(Workbook book, string range)
        {
            // Excel's Worksheets collection is 1-based, so index 1 is the first sheet.
            Worksheet sheet = AddinHost.OnUi(() => (Worksheet)book.Worksheets[1]);
            AddinHost.OnUi(() => sheet.get_Range(range).Select());
            return sheet;
        }

        [Fact]
        public void PaneStepsThroughItsPagesAndStopsAtTheRecordCountAndTheLicenceGate()
        {
            Workbook book = AddinHost.OpenBook(Contacts);
            SmartMoverTaskPane pane = OpenPane();
            Select(book, "A1:F6");
            AddinHost.OnUi(() => Find<TabControl>(pane, "tcSmartMover").SelectedTab = Find<TabPage>(pane, "tpRange"));
            // With A1:F6 selected, bnRgRange takes that range and bnRgNext moves on to the option
            // page.
            Click(pane, "bnRgRange", "bnRgNext");
            Assert.Equal("tpOption", Page(pane));
            // Both move services are chosen, so the review step has to check the US record count.
            AddinHost.OnUi(() => { Find<CheckBox>(pane, "cbOptSmartMoverNCOA").Checked = true; Find<CheckBox>(pane, "cbOptSmartMoverCCOA").Checked = true; });
            Click(pane, "bnOptNext");
            Assert.Equal("Full Name", AddinHost.OnUi(() => Find<ComboBox>(pane, "cbInFullName").Text));
            Click(pane, "bnInNext", "bnOutNext", "bnRptNext");
            Assert.Equal("tpReview", Page(pane));

            // NCOA needs at least 100 US addresses; four (and a blank row) are too few.
            Form refused = AddinHost.RunWithDialog(() => Find<Button>(pane, "bnRvProcess").PerformClick(), DialogResult.OK);
            // The refusal is identified by the text of the dialog that was answered with OK.
            Assert.Contains(EW.smConNotEnoughUsRecords, AddinHost.Texts[refused]);

            // CCOA alone takes one Canadian address; then the credit reservation refuses the missing licence.
            AddinHost.OnUi(() => Find<TabControl>(pane, "tcSmartMover").SelectedTab = Find<TabPage>(pane, "tpOption"));
            // CCOA is left on alone, so the US minimum no longer applies and the run goes on to
            // the credit check.
            AddinHost.OnUi(() => Find<CheckBox>(pane, "cbOptSmartMoverNCOA").Checked = false);
            // The option page is reselected first, so every Next button from that page on is
            // clicked again.
            Click(pane, "bnOptNext", "bnInNext", "bnOutNext", "bnRptNext");
            book.Saved = true;
            // BeginInvoke queues the click, so OnUi returns while the modal licence form is open;
            // a direct PerformClick would block here.
            AddinHost.OnUi(() => pane.BeginInvoke(new Action(() => Find<Button>(pane, "bnRvProcess").PerformClick())));
            Form gate = null;
            // Polls the open forms until the licence form appears, capturing it in gate.
            Assert.True(AddinHost.WaitFor(() => (gate = AddinHost.OnUi(() => System.Windows.Forms.Application.OpenForms.OfType<CustomerNotFoundForm>().FirstOrDefault())) != null));
            // Setting DialogResult on a modal WinForms form closes it.
            AddinHost.OnUi(() => gate.DialogResult = DialogResult.OK);
            Assert.Equal("tpReview", Page(pane));
            // Still six columns means no output columns G.. were added, because the gate stopped
            // processing before they were created.
            Assert.Equal(6, AddinHost.OnUi(() => ((Worksheet)book.Worksheets[1]).UsedRange.Columns.Count));
        }

        [Fact]
        public void ProcessingWritesBothCountriesResultsColoursAndTheReport()
        {
            Workbook book = AddinHost.OpenBook(Contacts);
            Worksheet sheet = Select(book, "A1:F6");
            SmartMoverTaskPane pane = OpenPane();
            Range range = AddinHost.OnUi(() => sheet.get_Range("A1:F6"));
            var data = new SmartMoverData();
            // Field names are guessed from row 1 before AdjustFieldPositions maps them to columns;
            // both use the same heading mode.
            data.HeadingMode = ExcelDataStore.eFieldHeaderModes.FirstRangeRow;
            data.GuessFieldNames(sheet, range, data.HeadingMode);
            data.AdjustFieldPositions(AddinHost.App, sheet, range, data.HeadingMode);
            // The three services are combined as flags in one mode value.
            data.ProcessingMode = TokenServer.eProcessingModes.SmartMoverCheck | TokenServer.eProcessingModes.SmartMoverNCOA | TokenServer.eProcessingModes.SmartMoverCCOA;
            data.MailingFrequency = 4;
            data.ListName = "contacts";
            // The flags are static and shared by tests, so the old values are saved for the
            // finally block.
            bool colors = ListWareSettings.AddResultColors, comments = ListWareSettings.AddResultComments;
            ListWareSettings.AddResultColors = ListWareSettings.AddResultComments = true;
            try
            {
                // What CreateColumnsForm and the worker do once a token was granted; the token is made up.
                AddinHost.OnUi(() => data.CreateOutputColumns(AddinHost.App, sheet, null, range, pane));
                // Clears the counters, so the figures checked below come from this run only.
                data.ResetProcessingStatistics();
                var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                bool done = false;
                Exception error = null;
                worker.DoWork += (s, e) => data.Process(e);
                // The report sheet is made only after a run without error or cancel, but done is
                // set in every case so the wait can end.
                worker.RunWorkerCompleted += (s, e) => { error = e.Error; if (e.Error == null && !e.Cancelled) data.CreateReportSheet(); done = true; };
                // Because the worker starts on the UI thread, RunWorkerCompleted and so
                // CreateReportSheet also run there.
                AddinHost.OnUi(() => worker.RunWorkerAsync(new SmartMoverData.ProcessParameters(AddinHost.App, book, sheet, range, "test-token-1234", pane, worker, null)));
                Assert.True(AddinHost.WaitFor(() => done, 60000));
                Assert.Null(error);

                // Output columns G.. : Address1, Address2, City, State, ZipCode, Country, MoveDate, MoveStatus, MoveType, Results.
                Assert.Equal("md_Address1", ExcelDataStore.GetCellValue(sheet, 1, 7));
                Assert.Equal("md_Results", ExcelDataStore.GetCellValue(sheet, 1, 16));
                Assert.Equal("22 MAIN ST", ExcelDataStore.GetCellValue(sheet, 2, 7));
                // Ann's 62701 comes back with an extension after the dash.
                Assert.StartsWith("62701-", ExcelDataStore.GetCellValue(sheet, 2, 11));
                // Bob's blank country is filled in from the US result, and his row gets code AS01.
                Assert.Equal("UNITED STATES OF AMERICA", ExcelDataStore.GetCellValue(sheet, 3, 12));
                Assert.Equal("AS01", ExcelDataStore.GetCellValue(sheet, 3, 16));
                Assert.Equal("H2X 1X3", ExcelDataStore.GetCellValue(sheet, 6, 11));
                Assert.Equal("CANADA", ExcelDataStore.GetCellValue(sheet, 6, 12));
                // Carl's missing zip gives AE01 and the blank row 5 gives AE02.
                Assert.Equal("AE01", ExcelDataStore.GetCellValue(sheet, 4, 16));
                Assert.Equal("AE02", ExcelDataStore.GetCellValue(sheet, 5, 16));

                // The address error is coloured and explained; the result codes carry their messages.
                Range bad = sheet.Cells[4, 7];
                // G4 is Carl's Address1; ToOle turns the Warning colour into Excel's OLE integer
                // so it can be compared with Interior.Color.
                Assert.Equal(ColorTranslator.ToOle(SmartMoverData.annotationColors[(int)SmartMoverData.eResultColors.Warning]), (int)bad.Interior.Color);
                Assert.Contains(EW.smRsltAE01, bad.Comment.Text());
                Assert.Contains(EW.smRsltAS01, ((Range)sheet.Cells[6, 16]).Comment.Text());
                // Ann's clean row gets no comment on G2.
                Assert.Null(((Range)sheet.Cells[2, 7]).Comment);

                // Statistics per service: the blank row counts as empty input and as bad.
                long[] us = data.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverNCOA];
                // NCOA gets rows 2 to 5 and CCOA only Dana's row 6, so the Canadian array holds a
                // single 1.
                long[] canada = data.ProcessingStatistics[(int)SmartMoverData.eStatOperations.SmartMoverCCOA];
                Assert.Equal(new long[] { 2, 2, 1, 0, 0, 0, 0 }, us);
                Assert.Equal(new long[] { 1, 0, 0, 0, 0, 0, 0 }, canada);
                // Five data rows, with the heading excluded.
                Assert.Equal(5, data.ProcessedRecords());
                Assert.Contains("/smartmover/report?service=ncoa", data.NCOAReportLink);

                // The report sheet after the input sheet, with the statistics, both job ids and the report links.
                Worksheet report = AddinHost.OnUi(() => (Worksheet)book.Worksheets[2]);
                Assert.StartsWith(EW.smRptSheetName, report.Name);
                Assert.Equal(EW.smRptTitle, ExcelDataStore.GetCellValue(report, 1, 1));
                // Finds the first row from 1 to 200 whose column A matches the label exactly;
                // First throws if no such row exists.
                Func<string, int> row = label => Enumerable.Range(1, 200).First(r => ExcelDataStore.GetCellValue(report, r, 1) == label);
                Assert.NotEqual("", ExcelDataStore.GetCellValue(report, row(EW.smRptSettingsJobIdUS), 2));
                Assert.NotEqual("", ExcelDataStore.GetCellValue(report, row(EW.smRptSettingsJobIdCanada), 2));
                // The link cell's value equals its own label resource.
                Assert.Equal(EW.smRptSettingsCASSReportLink, ExcelDataStore.GetCellValue(report, row(EW.smRptSettingsCASSReportLink), 2));
                int good = row(EW.smLblRowGood);
                Assert.Equal("2", ExcelDataStore.GetCellValue(report, good, 2));
                Assert.Equal("1", ExcelDataStore.GetCellValue(report, good, 4));
                Assert.Equal("2", ExcelDataStore.GetCellValue(report, row(EW.smLblRowBad), 2));

                // Selecting the range again restores the settings from the report.
                var reloaded = new SmartMoverData();
                // Reads the settings back from the report for this input sheet, which is how the
                // pane restores a processed range.
                Assert.True(reloaded.LoadFromReport(book, sheet));
                Assert.Equal(data.ProcessingMode, reloaded.ProcessingMode);
                Assert.Equal(4, reloaded.MailingFrequency);
                Assert.Equal("contacts", reloaded.ListName);
                Assert.Equal("Zip", reloaded.InputFields[(int)SmartMoverData.eInputFields.InZipCode].FieldName);
                // Output choices come back too, here the MoveType column.
                Assert.True(reloaded.OutputFields[(int)SmartMoverData.eOutputFields.OutMoveType].Output);
            }
            finally
            {
                ListWareSettings.AddResultColors = colors;
                ListWareSettings.AddResultComments = comments;
            }
        }

        /// <summary>
        /// The cases show that QC or a Canadian-style postal code, in any case and without a space,
        /// selects Canada. A trimmed "can." country overrides a US state and zip, while "USA"
        /// overrides ON and a Canadian code. CA is read as a US state.
        /// </summary>
        [Theory]
        [InlineData("QC", "", "", SmartMoverData.eWorkers.CanadaWorker)]
        [InlineData("", "k1a0b1", "", SmartMoverData.eWorkers.CanadaWorker)]
        [InlineData("NY", "10001", " can. ", SmartMoverData.eWorkers.CanadaWorker)]
        [InlineData("ON", "K1A 0B1", "USA", SmartMoverData.eWorkers.USWorker)]
        [InlineData("CA", "90210", "", SmartMoverData.eWorkers.USWorker)]
        public void DetermineCountrySendsCanadianRecordsToCCOA(string state, string zip, string country, SmartMoverData.eWorkers expected)
        {
            Assert.Equal(expected, SmartMoverData.DetermineCountry(state, zip, country));
        }

        [Fact]
        public void RangeWithoutDataIsRefused()
        {
            Workbook book = AddinHost.OpenBook(Contacts);
            SmartMoverTaskPane pane = OpenPane();
            // Row 5 of the sheet is the all-blank contact row.
            Select(book, "A5:F5");
            AddinHost.OnUi(() => Find<TabControl>(pane, "tcSmartMover").SelectedTab = Find<TabPage>(pane, "tpRange"));
            string before = AddinHost.OnUi(() => Find<Label>(pane, "stRgRange2").Text);
            Form refused = AddinHost.RunWithDialog(() => Find<Button>(pane, "bnRgRange").PerformClick(), DialogResult.OK);
            Assert.Contains(EW.lwConNoDataSelected, AddinHost.Texts[refused]);
            // After the refusal the range label is unchanged, so no empty range was taken.
            Assert.Equal(before, AddinHost.OnUi(() => Find<Label>(pane, "stRgRange2").Text));
        }
    }
}
