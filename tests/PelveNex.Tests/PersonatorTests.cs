/*
 * Tests the Personator task pane and PersonatorData against a live Excel instance under xUnit.
 * PersonatorRun opens a four-contact sheet, shows the pane from the ribbon and sets range and
 * input columns through its private handlers. It then changes modes, outputs and reporting
 * directly on the data object and runs Process on a BackgroundWorker with a fixed token before
 * writing the report and map. Most tests read that shared run. Others use their own workbook, or
 * call ProcessOneRecord with a record built by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using Xunit;
using F = PelveNex.PersonatorData.eOutputFields;

namespace PelveNex.Tests
{
    // One Personator run, as the pane drives it: the pane opened from the ribbon, the range and input columns through its
    // own handlers, then what runs once a token was granted (the licence gate itself refuses here), against the stand-in.
    public sealed class PersonatorRun
    {
        public readonly Workbook Book;
        public readonly Worksheet Sheet;
        public readonly PersonatorTaskPane Pane;
        public readonly PersonatorData Data;
        public readonly bool Processed;

        public PersonatorRun()
        {
            AddinHost.Start();
            ListWareSettings.AddResultColors = ListWareSettings.AddResultComments = true;
            ListWareSettings.MultipleResultFields = ListWareSettings.eResultFieldType.Many;
            // Records fill rows 2 to 5: row 4 (Bob) has no address and row 5 (Ann) a street with
            // no city, state or zip.
            Book = AddinHost.OpenBook(new[] { "Full Name", "Company", "Address", "City", "State", "Zip", "Phone", "Email" },
                new[] { "John Smith", "Acme Inc", "12 Main St", "Springfield", "IL", "62701", "217-555-0101", "john@acme.example" },
                new[] { "Mary Jones", "", "400 Oak Ave Apt 5", "Austin", "TX", "78701", "5125550199", "mary@jones.example" },
                new[] { "Bob Brown", "Brown LLC", "", "", "", "", "", "bob@brown.example" },
                new[] { "Ann Lee", "", "9 Elm St", "", "", "", "", "" });
            Sheet = AddinHost.OnUi(() => (Worksheet)Book.Worksheets[1]);
            ListWareSettings.ShowedIntroductionForm = true;
            // Opens the pane from the bnPersonator ribbon button rather than constructing it.
            Pane = AddinHost.ShowPane<PersonatorTaskPane>("bnPersonator");
            AddinHost.OnUi(() =>
            {
                Sheet.Range["A1:H5"].Select();
                PersonatorTests.Call(Pane, "bnRgRange_Click", null, EventArgs.Empty);
                PersonatorTests.Call(Pane, "tpInput_Enter", null, EventArgs.Empty);
                PersonatorTests.Call(Pane, "bnInNext_Click", null, EventArgs.Empty);
            });
            Data = PersonatorTests.Field<PersonatorData>(Pane, "persData");
            // The modes, latitude and longitude outputs and the coverage map are set on the data
            // object directly, because the output and options pages are never walked.
            Data.ProcessingMode = TokenServer.eProcessingModes.USCheck | TokenServer.eProcessingModes.USGeoPoint;
            Data.OutputFields[(int)F.Latitude].Output = Data.OutputFields[(int)F.Longitude].Output = true;
            Data.ReportingOptions |= PersonatorData.eReportingOptions.CoverageMap;
            Range range = PersonatorTests.Field<Range>(Pane, "inputRange");
            // Review tab, after the reservation: new columns, statistics reset, worker, report on completion
            AddinHost.OnUi(() => Data.CreateOutputColumns(AddinHost.App, Sheet, null, range, Pane));
            Data.ResetProcessingStatistics();
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // The event arguments are built here and passed to Process in place of the worker's
            // own. This lets args.Cancel be read afterwards; RunWorkerAsync is then called with no
            // argument.
            var args = new DoWorkEventArgs(new PersonatorData.ProcessParameters(AddinHost.App, Book, Sheet, range, "made-up-token", Pane, worker, null));
            worker.DoWork += (s, e) => Data.Process(args);
            bool done = false;
            worker.RunWorkerCompleted += (s, e) => done = true;
            worker.RunWorkerAsync();
            // A timeout is ignored here; Processed then depends only on the counts below.
            AddinHost.WaitFor(() => done, 60000);
            // Processed needs no cancellation and all four records processed.
            Processed = !args.Cancel && Data.ProcessedRecords() == 4;
            // The report and map are written even when processing failed.
            AddinHost.OnUi(() => Data.CreateReportSheet());
        }
    }

    public class PersonatorTests : IClassFixture<PersonatorRun>
    {
        private readonly PersonatorRun run;

        public PersonatorTests(PersonatorRun run) { this.run = run; }

        /// <summary>
        /// Same reflection helper as in GlobalVerifyTests: public or private instance methods, and
        /// a null method on an unknown name.
        /// </summary>
        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Finds only non-public instance fields.
        /// </summary>
        internal static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private string Cell(Worksheet sheet, int row, int column) { return AddinHost.OnUi(() => ExcelDataStore.GetCellValue(sheet, row, column)); }

        private int Column(string heading)
        {
            // Searches columns 1 to 39 of row 1, the first match winning; the eight input columns
            // push outputs to column 9 onward.
            for (int c = 1; c < 40; c++)
                if (Cell(run.Sheet, 1, c) == heading) return c;
            throw new Exception("no column " + heading);
        }

        [Fact]
        public void ProcessingBehindTheGateWritesColumnsColoursCommentsReportAndMap()
        {
            Assert.True(run.Processed);
            Assert.Equal("Email", Cell(run.Sheet, 1, 8));
            Assert.Equal(9, Column("md_FullName1"));                         // new columns start right of the range
            Assert.Equal("JOHN SMITH", Cell(run.Sheet, 2, Column("md_FullName1")));
            Assert.Equal("12 MAIN ST", Cell(run.Sheet, 2, Column("md_Address1")));
            // Only the input's five digits are fixed; the part after the hyphen is not checked.
            Assert.StartsWith("62701-", Cell(run.Sheet, 2, Column("md_PostalCode")));
            // The input 217-555-0101 comes back in the (217) 555-0101 form.
            Assert.Equal("(217) 555-0101", Cell(run.Sheet, 2, Column("md_Phone")));
            Assert.Equal("AS01,GS05", Cell(run.Sheet, 2, Column("md_CheckResults")));
            // Row 4 (Bob) had no address.
            Assert.Equal("AE02", Cell(run.Sheet, 4, Column("md_CheckResults")));  // the blank address
            Assert.Equal("", Cell(run.Sheet, 4, Column("md_Address1")));

            // Rooftop geocode colours the coordinates, an address error the address; comments explain the codes
            Range lat = AddinHost.OnUi(() => (Range)run.Sheet.Cells[2, Column("md_Latitude")]);
            Assert.Equal(ColorTranslator.ToOle(PersonatorData.annotationColors[(int)PersonatorData.eAnnotationColors.GeoCodeRooftop]), AddinHost.OnUi(() => (int)lat.Interior.Color));
            Assert.Contains(Resources.ListWare.ResourceManager.GetString("persRsltGS05"), AddinHost.OnUi(() => lat.Comment.Text()));
            Range badAddress = AddinHost.OnUi(() => (Range)run.Sheet.Cells[5, Column("md_Address1")]);
            // Row 5's street is still written upper-cased, even though the address is coloured as
            // a problem.
            Assert.Equal("9 ELM ST", AddinHost.OnUi(() => (string)badAddress.Value2.ToString()));
            Assert.Equal(ColorTranslator.ToOle(PersonatorData.annotationColors[(int)PersonatorData.eAnnotationColors.AddressProblem]), AddinHost.OnUi(() => (int)badAddress.Interior.Color));
            Assert.NotNull(AddinHost.OnUi(() => ((Range)run.Sheet.Cells[4, Column("md_CheckResults")]).Comment));

            // The report sheet follows the input sheet, and its settings are read back for the next range on this sheet
            Worksheet report = AddinHost.OnUi(() => (Worksheet)run.Book.Worksheets[run.Sheet.Index + 1]);
            Assert.StartsWith(Resources.ListWare.persRptSheetName, AddinHost.OnUi(() => report.Name));
            Assert.Equal(Resources.ListWare.persRptTitle, Cell(report, 1, 1));
            var again = new PersonatorData();
            Assert.True(AddinHost.OnUi(() => again.LoadFromReport(run.Book, run.Sheet)));
            // Process ran with USCheck and USGeoPoint, but only USCheck is expected back from the
            // report.
            Assert.Equal(TokenServer.eProcessingModes.USCheck, again.ProcessingMode);
            // The zip code input is read back as mapped to the Zip heading.
            Assert.Equal("Zip", again.InputFields[(int)PersonatorData.eInputField.ZipCode].FieldName);
            Assert.True(again.OutputFields[(int)F.Latitude].Output);
            Assert.False(again.OutputFields[(int)F.Salutation].Output);

            // The coverage map holds the geocoded contacts
            Assert.NotNull(run.Data.htmlMapFile);
            string map = File.ReadAllText(run.Data.htmlMapFile);
            // The first six characters of row 2's latitude, e.g. "12.345" from 12.345678, must
            // appear in the map file; Substring throws on a shorter value.
            Assert.Contains(Cell(run.Sheet, 2, Column("md_Latitude")).Substring(0, 6), map);
            Assert.Contains("12 MAIN ST", map);
        }

        [Fact]
        public void StatisticsCountTheResultsAndTheEmptyInputs()
        {
            Assert.True(run.Processed);
            long[][] stats = run.Data.ProcessingStatistics;
            var address = stats[(int)PersonatorData.eStatOperations.Address];
            // Two good and two bad addresses cover the four records, and Bob's blank address also
            // counts as the one empty.
            Assert.Equal(2, address[(int)PersonatorData.eStatNumbers.Good]);
            Assert.Equal(2, address[(int)PersonatorData.eStatNumbers.Bad]);
            Assert.Equal(1, address[(int)PersonatorData.eStatNumbers.Empty]);
            Assert.Equal(0, stats[(int)PersonatorData.eStatOperations.Name][(int)PersonatorData.eStatNumbers.Empty]);
            // Mary and Ann have no company, Bob and Ann no phone, and only Ann no email; every
            // record has a name.
            Assert.Equal(2, stats[(int)PersonatorData.eStatOperations.Company][(int)PersonatorData.eStatNumbers.Empty]);
            Assert.Equal(2, stats[(int)PersonatorData.eStatOperations.Phone][(int)PersonatorData.eStatNumbers.Empty]);
            Assert.Equal(1, stats[(int)PersonatorData.eStatOperations.Email][(int)PersonatorData.eStatNumbers.Empty]);

            // The pane's grid shows the counts where the operations and input columns give them meaning
            DataGridView grid = Field<DataGridView>(run.Pane, "dgPrStatistics");
            AddinHost.OnUi(() =>
            {
                // Builds the grid, then fills it for each statistics operation. Each operation is
                // mapped by name to the pane's private eProcessingGridColumns, and Enum.Parse
                // throws for an operation with no column of the same name.
                Call(run.Pane, "tpProcess_InitializeControls");
                Type columns = typeof(PersonatorTaskPane).GetNestedType("eProcessingGridColumns", BindingFlags.NonPublic);
                foreach (PersonatorData.eStatOperations op in Enum.GetValues(typeof(PersonatorData.eStatOperations)))
                    Call(run.Pane, "UpdateProcessingGrid", grid, op, Enum.Parse(columns, op.ToString()));
            });
            // Grid row 1 holds problem counts and row 2 empty counts; column 2 belongs to company
            // and column 3 to address.
            Assert.Equal("2", grid.Rows[1].Cells[3].Value);      // address problems
            Assert.Equal("1", grid.Rows[2].Cells[3].Value);      // empty addresses
            Assert.Equal("2", grid.Rows[2].Cells[2].Value);      // empty companies
            Assert.Null(grid.Rows[1].Cells[2].Value);            // no problem count for companies
            Assert.Null(grid.Rows[4].Cells[3].Value);            // nothing verified: Verify was not chosen
        }

        [Fact]
        public void RescanOfOneEditedRecordReturnsItsFieldsAndAnnotations()
        {
            // The record has its missing city, state and zip filled in. ProcessOneRecord returns
            // true on success and writes the results back into the same record's fields.
            var record = new PersonatorData.sRescanRecord { Row = 5, Token = "made-up-token", FullName1 = "Ann Lee", Address1 = "9 Elm St", City = "Austin", State = "TX", ZipCode = "78701" };
            Assert.True(run.Data.ProcessOneRecord(record));
            Assert.Equal("9 ELM ST", record.Address1);
            Assert.StartsWith("78701-", record.ZipCode);
            Assert.Equal("AS01,GS05", record.CheckResults);
            Assert.False(string.IsNullOrEmpty(record.Latitude));
            // Each annotation carries its sheet row and colour index; row 5 is expected to get the
            // rooftop colour.
            Assert.Contains(record.Annotations, a => a.Row == 5 && a.ColorIndex == (int)PersonatorData.eAnnotationColors.GeoCodeRooftop);
        }

        [Fact]
        public void InputColumnsAreGuessedFromTheHeadings()
        {
            // The fixture's range starts with its heading row, and Position is zero-based: Zip is
            // column F, so 5.
            Assert.Equal(ExcelDataStore.eFieldHeaderModes.FirstRangeRow, run.Data.HeadingMode);
            Assert.Equal("Full Name", run.Data.InputFields[(int)PersonatorData.eInputField.FullName].FieldName);
            Assert.Equal(5, run.Data.InputFields[(int)PersonatorData.eInputField.ZipCode].Position);

            // Headings that differ from the fixture's. The guessed names come back in eInputField
            // order with "" for slots nothing matched, Street 2 landing in the slot after Street,
            // and Notes not chosen.
            Workbook book = AddinHost.OpenBook(new[] { "Contact", "Organization", "Street", "Street 2", "Town", "Province", "Postal Code", "Mobile Phone", "E-Mail", "Notes" },
                new[] { "Al Ray", "Ray Co", "1 First Ave", "", "Dover", "DE", "19901", "302-555-0100", "al@ray.example", "x" });
            PersonatorData data = AddinHost.OnUi(() =>
            {
                ((Worksheet)book.Worksheets[1]).Range["A1:J2"].Select();
                // bnRgRange_Click alone fills the input column guesses on a pane that was never
                // shown.
                var pane = new PersonatorTaskPane();
                Call(pane, "bnRgRange_Click", null, EventArgs.Empty);
                return Field<PersonatorData>(pane, "persData");
            });
            string[] guessed = data.InputFields.Select(f => f.FieldName).ToArray();
            Assert.Equal(new[] { "Contact", "", "", "Organization", "Street", "Street 2", "Town", "Province", "Postal Code", "", "Mobile Phone", "E-Mail" }, guessed);
        }

        [Fact]
        public void AnEmptySelectionAndNoInputColumnAreRefused()
        {
            Workbook book = AddinHost.OpenBook(new[] { "Name", "Zip" }, new[] { "", "" }, new[] { "", "" }, new[] { "Zed", "10001" });
            // A2:B3 holds only blank records, and the filled row 4 lies outside the selection, so
            // the range is refused.
            var pane = AddinHost.OnUi(() => { ((Worksheet)book.Worksheets[1]).Range["A2:B3"].Select(); return new PersonatorTaskPane(); });
            Form refused = AddinHost.RunWithDialog(() => Call(pane, "bnRgRange_Click", null, EventArgs.Empty), DialogResult.OK);
            Assert.Contains(Resources.ListWare.lwConNoDataSelected, AddinHost.Texts[refused]);
            Assert.Null(Field<Range>(pane, "inputRange"));

            // With no input range, Next on the input page is refused and the tab does not move to
            // the output page.
            refused = AddinHost.RunWithDialog(() => Call(pane, "bnInNext_Click", null, EventArgs.Empty), DialogResult.OK);
            Assert.Contains(Resources.ListWare.persConErrorNoInput, AddinHost.Texts[refused]);
            Assert.NotEqual(Field<TabControl>(pane, "tcPersonator").SelectedTab, Field<TabPage>(pane, "tpOutput"));
        }
    }
}
