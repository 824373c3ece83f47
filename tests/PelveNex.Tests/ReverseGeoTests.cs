using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;
using ListWare = PelveNex.Resources.ListWare;

namespace PelveNex.Tests
{
    // Reverse Geo job: from the ribbon through the pane's pages to the licence gate, then behind the gate with a
    // made-up token against the stand-in service.
    public class ReverseGeoTests
    {
        private static readonly string[] Header = { "Name", "Latitude", "Longitude" };

        public ReverseGeoTests() { AddinHost.Start(); }

        private static Worksheet Open(params string[][] rows)
        {
            Workbook book = AddinHost.OpenBook(new[] { Header }.Concat(rows).ToArray());
            return AddinHost.OnUi(() => (Worksheet)book.Worksheets[1]);
        }

        /// <summary>Selects the range and opens the pane from the ribbon, as the user does.</summary>
        private static ReverseGeoTaskPane ShowPane(Worksheet sheet, string range)
        {
            ListWareSettings.ShowedIntroductionForm = true; // offered once per session; not the subject here
            AddinHost.OnUi(() => sheet.Range[range].Select());
            return AddinHost.ShowPane<ReverseGeoTaskPane>("bnReverseGeo");
        }

        private static T Find<T>(Form pane, string name) where T : Control { return (T)pane.Controls.Find(name, true).Single(); }

        [Fact]
        public void PaneStepsThroughItsPagesAndProcessStopsAtTheLicenceGate()
        {
            Worksheet sheet = Open(new[] { "Office", "40.748817", "-73.985428" }, new[] { "Blank", "", "" });
            ReverseGeoTaskPane pane = ShowPane(sheet, "A1:C3");
            var tabs = Find<TabControl>(pane, "tcReverseGeo");
            Action<string> click = name => AddinHost.OnUi(() => Find<Button>(pane, name).PerformClick());
            AddinHost.OnUi(() => tabs.SelectedTab = Find<TabPage>(pane, "tpRange"));
            click("bnRgRange");
            Assert.Equal(string.Format(ListWare.lwCurrentRangeFormat, "A1", "C3", 2), AddinHost.OnUi(() => Find<Label>(pane, "stRgRange2").Text));
            click("bnRgNext");
            // The distance offered as the third choice is parsed from its value and kept for the next run.
            AddinHost.OnUi(() => Find<ComboBox>(pane, "cbDistance").SelectedIndex = 2);
            click("bnOptNext");
            Assert.Equal(float.Parse(ListWare.rgOptDistItem3Value), ListWareSettings.ReverseGeo.LastUseDistance);
            Assert.Equal("Latitude", AddinHost.OnUi(() => Find<ComboBox>(pane, "cbInLatitude").Text));
            click("bnInNext");
            click("bnOutNext");
            click("bnRptNext");
            Assert.Equal("tpReview", AddinHost.OnUi(() => tabs.SelectedTab.Name));
            Assert.StartsWith(string.Format(ListWare.rgLblDistance, float.Parse(ListWare.rgOptDistItem3Value)), AddinHost.OnUi(() => Find<Label>(pane, "stRvOptions2").Text));

            // Process: the save question is answered No, the credit check closes by itself when the stand-in
            // refuses the licence, and the refusal's dialog is read and closed.
            string gate = null;
            var watcher = new Thread(() =>
            {
                for (DateTime end = DateTime.Now.AddSeconds(40); gate == null && DateTime.Now < end; Thread.Sleep(100))
                    AddinHost.OnUi(() =>
                    {
                        foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            if (f is ProcessingSaveForm) f.DialogResult = DialogResult.No;
                            if (f is CustomerNotFoundForm) { gate = AddinHost.AllTexts(f); f.DialogResult = DialogResult.OK; }
                        }
                    });
            }) { IsBackground = true };
            watcher.Start();
            click("bnRvProcess");
            watcher.Join();
            Assert.Contains(ListWare.lwPhoneSupport, gate);
            Assert.Equal("tpReview", AddinHost.OnUi(() => tabs.SelectedTab.Name));
            Assert.Equal("", ExcelDataStore.GetCellValue(sheet, 1, 4));
        }

        /// <summary>Runs the job as the pane does once a token was granted: output columns, the worker, the report.</summary>
        private static ReverseGeoData Run(Worksheet sheet, string token, out Exception error, params ReverseGeoData.eOutputFields[] outputs)
        {
            ReverseGeoTaskPane pane = ShowPane(sheet, "A1:C4");
            var data = new ReverseGeoData { Distance = 2.5f, UseIncludeApartments = true };
            Range range = AddinHost.OnUi(() => sheet.Range["A1:C4"]);
            AddinHost.OnUi(() =>
            {
                data.HeadingMode = data.GuessFieldHeaderMode(AddinHost.App, sheet, range, data.InputFields, ListWareSettings.ReverseGeo.FieldGuessRegexes, ListWareSettings.ReverseGeo.RecentFieldNames);
                data.GuessFieldNames(sheet, range, data.HeadingMode);
                data.AdjustFieldPositions(AddinHost.App, sheet, range, data.HeadingMode); // the Input page's choice
                foreach (ExcelDataStore.OutputField field in data.OutputFields) field.Output = false;
                foreach (var output in outputs) data.OutputFields[(int)output].Output = true;
                data.CreateOutputColumns(AddinHost.App, sheet, sheet, range, pane);
                data.ResetProcessingStatistics();
            });
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var done = new ManualResetEvent(false);
            Exception failure = null;
            worker.DoWork += (s, e) => data.Process(e);
            worker.RunWorkerCompleted += (s, e) => { failure = e.Error; done.Set(); };
            worker.RunWorkerAsync(new ReverseGeoData.ProcessParameters(AddinHost.App, (Workbook)sheet.Parent, sheet, range, token, pane, worker, null));
            Assert.True(done.WaitOne(60000));
            error = failure;
            return data;
        }

        [Fact]
        public void BehindTheGateAddressesCommentsStatisticsAndReportLandInTheBook()
        {
            Worksheet sheet = Open(new[] { "Office", "40.748817", "-73.985428" }, new[] { "Blank", "", "" }, new[] { "Pole", "91", "0" });
            Exception error;
            ReverseGeoData data = Run(sheet, "made-up-token", out error,
                ReverseGeoData.eOutputFields.Address1, ReverseGeoData.eOutputFields.ZipCode, ReverseGeoData.eOutputFields.Distance);
            Assert.Null(error);
            Assert.True(AddinHost.WaitFor(() => ExcelDataStore.GetCellValue(sheet, 4, 7) != ""));

            // Output columns after the range (the result codes column follows, as the settings ask for it).
            Assert.Equal(new[] { "md_Address1", "md_ZipCode", "md_Distance", "md_Results" }, Enumerable.Range(4, 4).Select(c => ExcelDataStore.GetCellValue(sheet, 1, c)));
            Assert.Equal("4785 GRID 749 ST", ExcelDataStore.GetCellValue(sheet, 2, 4));
            Assert.Equal("GS07", ExcelDataStore.GetCellValue(sheet, 2, 7));
            // A blank pair is not sent: its output row stays empty. A point off the globe gets the service's error code.
            Assert.All(Enumerable.Range(4, 4), c => Assert.Equal("", ExcelDataStore.GetCellValue(sheet, 3, c)));
            Assert.Equal("GE50", ExcelDataStore.GetCellValue(sheet, 4, 7));
            // Each result code is explained in a comment on its cell; the job marks no result with a colour.
            Range good = sheet.Cells[2, 7], bad = sheet.Cells[4, 7];
            Assert.Contains(ListWare.rgRsltGS07, good.Comment.Text());
            Assert.Contains(ListWare.rgRsltGE50, bad.Comment.Text());
            Assert.Equal((int)good.Interior.Color, (int)bad.Interior.Color);

            // Statistics: good, bad and empty rows; only the address found is billed.
            Assert.Equal(new long[] { 1, 1, 1 }, data.ProcessingStatistics);
            Assert.Equal(3, data.ProcessedRecords());
            Assert.Equal(1, data.ProcessingCounts().Single(p => p.processingMode == TokenServer.eProcessingModes.ReverseGeo).count);

            // The report sheet follows the worksheet and gives the settings back to the next run.
            AddinHost.OnUi(() => data.CreateReportSheet());
            Workbook book = (Workbook)sheet.Parent;
            Worksheet report = AddinHost.OnUi(() => (Worksheet)book.Worksheets[2]);
            Assert.StartsWith(ListWare.rgRptSheetName, report.Name);
            Assert.Equal(ListWare.rgRptTitle, ExcelDataStore.GetCellValue(report, 1, 1));
            var next = new ReverseGeoData();
            Assert.True(AddinHost.OnUi(() => next.LoadFromReport(book, sheet)));
            Assert.Equal(2.5f, next.Distance);
            Assert.True(next.UseIncludeApartments);
            Assert.Equal(new[] { true, false, false, false, false, true, true, false }, next.OutputFields.Take(8).Select(f => f.Output));
        }

        [Fact]
        public void ServiceErrorStopsTheRunBeforeAnythingIsWritten()
        {
            Worksheet sheet = Open(new[] { "Office", "40.748817", "-73.985428" }, new[] { "Park", "37.769421", "-122.486214" }, new[] { "Tower", "41.878876", "-87.635915" });
            Exception error;
            Run(sheet, "", out error, ReverseGeoData.eOutputFields.Address1);
            Assert.NotNull(error);
            Assert.Contains("ReverseGeo web service error", error.Message);
            Assert.Equal("", ExcelDataStore.GetCellValue(sheet, 2, 4));
        }
    }
}
