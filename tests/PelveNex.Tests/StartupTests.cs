/*
 * Checks the add-in's start-up state, the US/Global region switch and the WM_PUTRANGE hand-over
 * that writes results into a sheet. The ribbon tests find buttons through AddinHost.Module and
 * read Listware.config from the host's config folder. The region test switches back to US in
 * finally, so the US buttons the other tests expect are restored. The hand-over test sends a
 * PutRangeData to the module as a window message, then polls the sheet, because the write is not
 * synchronous with the send.
 */
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;

namespace PelveNex.Tests
{
    // Start-up, the region switch and the result hand-over that every batch job uses.
    public class StartupTests
    {
        public StartupTests() { AddinHost.Start(); }

        private static ADXRibbonButton Button(string id) { return (ADXRibbonButton)AddinHost.Module.FindRibbonControl(id); }

        [Fact]
        public void StartUpLoadsSettingsAndSetsTheRibbon()
        {
            // The token URL points at the host's port on the loopback address.
            Assert.Contains("127.0.0.1:" + AddinHost.Port, ListWareSettings.TokenURL);
            Assert.Equal(Resources.ListWare.lwRibbonName, ((ADXRibbonTab)AddinHost.Module.FindRibbonControl("ListWareRibbon")).Caption);
            Assert.False(string.IsNullOrEmpty(Button("bnPersonator").Caption));
            Assert.Equal(Resources.ListWare.ribTcaPersonator, Button("bnPersonator").ScreenTip);
            // The settings file sets the US region.
            Assert.True(Button("bnPersonator").Visible);
            Assert.True(Button("bnExpressEntry").Visible);
            // In the US region the global-only button is hidden while the US services are shown.
            Assert.False(Button("bnGlobalVerify").Visible);
            Assert.True(Button("bnRegionUS").Pressed);
        }

        [Fact]
        public void RegionSwitchChangesButtonsAndIsSaved()
        {
            string config = Path.Combine(AddinHost.ConfigDir, "Listware.config");
            try
            {
                AddinHost.OnUi(() => Button("bnRegionGlobal").PerformClick());
                Assert.True(Button("bnGlobalVerify").Visible);
                Assert.False(Button("bnPersonator").Visible);
                Assert.False(Button("bnSmartMover").Visible);
                // The switch also hides the matching command bar control, not only ribbon buttons.
                Assert.False(AddinHost.Module.CommandBarByName("Listware").Controls.GetControlByControlTag("bcReverseGeo", true).Visible);
                Assert.False(Button("bnRegionUS").Pressed);
                Assert.Contains("<Region>0</Region>", File.ReadAllText(config));
            }
            finally
            {
                // Switching back here leaves the US region for later tests even if an assert above
                // fails.
                AddinHost.OnUi(() => Button("bnRegionUS").PerformClick());
            }
            Assert.True(Button("bnPersonator").Visible);
            Assert.False(Button("bnGlobalVerify").Visible);
            Assert.Contains("<Region>1</Region>", File.ReadAllText(config));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ResultsSentToTheModuleLandInTheSheet(bool annotate)
        {
            // A1:B2, so the results go into the free columns C and D.
            Workbook book = AddinHost.OpenBook(new[] { "Name", "Zip" }, new[] { "Ann", "1" });
            Worksheet sheet = AddinHost.OnUi(() => (Worksheet)book.Worksheets[1]);
            bool colors = ListWareSettings.AddResultColors, comments = ListWareSettings.AddResultComments;
            ListWareSettings.AddResultColors = annotate;
            ListWareSettings.AddResultComments = annotate;
            try
            {
                var data = new object[,] { { "ANN", "AS01" } };
                // Row 2, after column B: annotation columns count from 1 within the output block.
                var notes = new[] { new ExcelDataStore.CellAnnotation(0, 2, 1, "Address verified") };
                // A form created on the UI thread is passed to PutRangeData along with the worker.
                Form pane = AddinHost.OnUi(() => { var f = new Form(); f.CreateControl(); return f; });
                // With these arguments the values land in C2 and D2, and when annotating, D2 is
                // coloured LightPink.
                var prd = new AddinModule.PutRangeData(book.Name, 1, 2, 2, data, notes, new[] { Color.Empty, Color.LightPink }, pane, new BackgroundWorker { WorkerReportsProgress = true });
                // The GCHandle keeps prd reachable while only its IntPtr travels as the message's
                // lParam.
                AddinHost.Module.SendMessage(AddinModule.WM_PUTRANGE, System.IntPtr.Zero, GCHandle.ToIntPtr(GCHandle.Alloc(prd)));

                // Waits until D2 holds AS01, which shows the hand-over has written the row.
                Assert.True(AddinHost.WaitFor(() => ExcelDataStore.GetCellValue(sheet, 2, 4) == "AS01"));
                Assert.Equal("ANN", ExcelDataStore.GetCellValue(sheet, 2, 3));
                Range cell = sheet.Cells[2, 4];
                if (annotate)
                {
                    Assert.Equal(ColorTranslator.ToOle(Color.LightPink), (int)cell.Interior.Color);
                    Assert.Contains("Address verified", cell.Comment.Text());
                }
                else
                {
                    // With both flags off the cell gets neither the colour nor a comment.
                    Assert.NotEqual(ColorTranslator.ToOle(Color.LightPink), (int)cell.Interior.Color);
                    Assert.Null(cell.Comment);
                }
            }
            finally
            {
                ListWareSettings.AddResultColors = colors;
                ListWareSettings.AddResultComments = comments;
            }
        }
    }
}
