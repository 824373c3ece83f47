/*
 * Each test starts from Open, which opens a fresh one-row book and makes sure the ribbon click
 * shows the pane rather than hiding it. Type then selects a cell, optionally hands the address box
 * the token, types the text and polls for suggestions; Pick accepts the first suggestion with a
 * simulated Enter, and Row reads columns A to F back for comparison. The settings tests drive
 * ExpressEntrySettingsForm from a watcher thread through AddinHost.OnUi while the test thread is
 * still inside the settings button's click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using Xunit;
using ListWare = PelveNex.Resources.ListWare;

namespace PelveNex.Tests
{
    // Express Entry job: the ribbon toggle shows the pane, whose credit check the stand-in refuses. Behind that gate
    // (a made-up token handed to the address box, as the check's callback would) a typed address is completed by the
    // stand-in service and the pick is written into the row's columns as the pane maps them.
    public class ExpressEntryTests
    {
        /// <summary>
        /// Given to the address box through SetToken in place of the token the refused credit check
        /// would have supplied.
        /// </summary>
        private const string Token = "made-up-token";
        /// <summary>
        /// One heading per column A to F, so Row reads exactly these six cells and the settings
        /// grid is expected to list six data types in this order.
        /// </summary>
        private static readonly string[] Headings = { "Name", "Address", "City", "State", "Zip", "Notes" };

        public ExpressEntryTests() { AddinHost.Start(); }

        private static ExpressEntryTaskPane Pane
        {
            // SingleOrDefault gives null before the pane was ever created and throws if two panes
            // are open at once.
            get { return AddinHost.OnUi(() => System.Windows.Forms.Application.OpenForms.OfType<ExpressEntryTaskPane>().SingleOrDefault()); }
        }

        private static T Find<T>(string name) where T : Control
        {
            ExpressEntryTaskPane pane = Pane;
            return AddinHost.OnUi(() => (T)pane.Controls.Find(name, true).Single());
        }

        private static void Toggle() { AddinHost.OnUi(() => ((ADXRibbonButton)AddinHost.Module.FindRibbonControl("bnExpressEntry")).PerformClick()); }

        /// <summary>Opens a book (headings and one row) with the pane hidden, then shows the pane on it.</summary>
        private static Worksheet Open()
        {
            // The ribbon button toggles the pane, so a pane left visible by an earlier test is
            // hidden first; otherwise ShowPane's click would hide it.
            if (Pane != null && AddinHost.OnUi(() => Pane.Visible))
                Toggle();
            Workbook book = AddinHost.OpenBook(Headings, new[] { "Ann Lee", "1 Elm St", "Salem", "OR", "97301", "" });
            AddinHost.ShowPane<ExpressEntryTaskPane>("bnExpressEntry");
            return AddinHost.OnUi(() => (Worksheet)book.Worksheets[1]);
        }

        /// <summary>The settings grid's text for a data type.</summary>
        private static string DataType(string name) { return ListWare.ResourceManager.GetString("eeDataType" + name); }

        /// <summary>
        /// Convert.ToString turns an empty cell's null Value2 into "", which lets Row compare blank
        /// cells with "".
        /// </summary>
        private static string Cell(Worksheet sheet, string address) { return AddinHost.OnUi(() => Convert.ToString((object)sheet.Range[address].Value2)); }

        /// <summary>
        /// Builds addresses from the column letter and row, e.g. row 3 gives "A3" through "F3".
        /// </summary>
        private static string[] Row(Worksheet sheet, int row) { return Enumerable.Range(0, Headings.Length).Select(c => Cell(sheet, (char)('A' + c) + row.ToString())).ToArray(); }

        /// <summary>Types into the address box of the selected cell and returns the suggestions once they came.</summary>
        private static string[] Type(Worksheet sheet, string cell, string text, bool token = true)
        {
            // The pane writes the pick relative to the selected cell, so the cell is selected
            // before typing.
            AddinHost.OnUi(() => sheet.Range[cell].Select());
            var box = Find<ExpressFreeformComboBox>("cbFfAddress");
            AddinHost.OnUi(() =>
            {
                if (token) box.SetToken(Token);
                box.Focus();
                box.Text = text;
            });
            // Without a token or with empty text no suggestions are expected, so only 2 seconds
            // are waited instead of 30; the items are returned whether or not the wait succeeded.
            AddinHost.WaitFor(() => AddinHost.OnUi(() => box.Items.Count > 0), token && text != "" ? 30000 : 2000);
            return AddinHost.OnUi(() => box.Items.Cast<object>().Select(i => i.ToString()).ToArray());
        }

        /// <summary>Picks the first suggestion, if any, and presses Enter in the address box.</summary>
        private static void Pick()
        {
            var box = Find<ExpressFreeformComboBox>("cbFfAddress");
            AddinHost.OnUi(() =>
            {
                if (box.Items.Count > 0) box.SelectedIndex = 0;
                // Setting Text raises no key events, so Enter is delivered by calling the
                // protected OnKeyPress through reflection.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            });
        }

        [Fact]
        public void ToggleShowsThePaneWhereTheCreditCheckIsRefusedAndTypingAsksNothing()
        {
            Worksheet sheet = Open();
            Assert.True(AddinHost.OnUi(() => Pane.Visible));
            // The visible no-more-credits link shows that the pane's own credit check was refused.
            Assert.True(AddinHost.WaitFor(() => AddinHost.OnUi(() => Find<LinkLabel>("llFfNoMoreCredits").Visible)));
            // Without SetToken the box gets no suggestions, so typing asks the service nothing.
            Assert.Empty(Type(sheet, "B3", "12 main st, springfield il 62701", false));
            Toggle();
            Assert.False(AddinHost.OnUi(() => Pane.Visible));
        }

        [Fact]
        public void TypedPartialAddressIsCompletedAndThePickFillsTheRow()
        {
            Worksheet sheet = Open();
            string[] suggestions = Type(sheet, "B3", "12 main st, springfield il 62701");
            Assert.Single(suggestions);
            Assert.Matches(@"^12 MAIN ST, SPRINGFIELD, IL 62701-\d{4}$", suggestions[0]);
            Pick();
            // The last space-separated part of the suggestion is the ZIP+4, e.g. "62701-1234",
            // which lands in the Zip column; Name and Notes stay blank.
            Assert.Equal(new[] { "", "12 MAIN ST", "SPRINGFIELD", "IL", suggestions[0].Split(' ').Last(), "" }, Row(sheet, 3));
            // City, state and ZIP are filled, so the pane skips them to the row's next column.
            Assert.Equal("Notes:", AddinHost.OnUi(() => Find<Label>("stFfFieldName").Text));
            // Row 3, column 6 is F3, the Notes cell.
            Assert.Equal(new[] { 3, 6 }, AddinHost.OnUi(() => new[] { (int)AddinHost.App.Selection.Row, (int)AddinHost.App.Selection.Column }));
        }

        [Fact]
        public void EmptyEntryWritesNothingAndMovesToTheNextColumn()
        {
            Worksheet sheet = Open();
            Assert.Empty(Type(sheet, "B3", ""));
            Pick();
            Assert.True(Row(sheet, 3).All(v => v == ""));
            Assert.Equal("City:", AddinHost.OnUi(() => Find<Label>("stFfFieldName").Text));
        }

        [Fact]
        public void SettingsFormShowsTheGuessedTypesAndItsChangesDecideWhereThePickGoes()
        {
            Worksheet sheet = Open();
            string[] shown = null;
            var watcher = new Thread(() =>
            {
                // Polls every 100 ms for up to 20 seconds until the form is visible; a single
                // successful pass sets shown and ends the loop.
                for (DateTime end = DateTime.Now.AddSeconds(20); shown == null && DateTime.Now < end; Thread.Sleep(100))
                    AddinHost.OnUi(() =>
                    {
                        var form = System.Windows.Forms.Application.OpenForms.OfType<ExpressEntrySettingsForm>().SingleOrDefault();
                        if (form == null || !form.Visible) return;
                        var grid = (DataGridView)form.Controls.Find("dgFields", true).Single();
                        shown = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
                        // Grid rows follow the columns, so row 4 is Zip (E), now General, and row
                        // 5 is Notes (F), now ZipCode.
                        grid.Rows[4].Cells[2].Value = DataType("General");
                        grid.Rows[5].Cells[2].Value = DataType("ZipCode");
                        ((Button)form.Controls.Find("bnOK", true).Single()).PerformClick();
                    });
            }) { IsBackground = true };
            watcher.Start();
            AddinHost.OnUi(() => Find<Button>("bnFfSettings").PerformClick());
            watcher.Join();
            Assert.Equal(new[] { DataType("Name"), DataType("Address"), DataType("City"), DataType("State"), DataType("ZipCode"), DataType("General") }, shown);

            string[] suggestions = Type(sheet, "B3", "40 pine rd, dover de 19901");
            Pick();
            // After the change the ZIP+4 goes to F and E stays empty.
            Assert.Equal(new[] { "", "40 PINE RD", "DOVER", "DE", "", suggestions[0].Split(' ').Last() }, Row(sheet, 3));
        }

        [Fact]
        public void SettingsCancelledAfterOkRefusedNoActiveFieldKeepTheFields()
        {
            Worksheet sheet = Open();
            Form refused = null;
            var watcher = new Thread(() =>
            {
                Form form = null;
                // The assignment inside the condition keeps the found form for the steps below.
                AddinHost.WaitFor(() => (form = AddinHost.OnUi(() => System.Windows.Forms.Application.OpenForms.OfType<ExpressEntrySettingsForm>().SingleOrDefault(f => f.Visible))) != null, 20000);
                // A click steps the all/none box from Checked to Indeterminate, which clears every field when all are active.
                AddinHost.OnUi(() => ((CheckBox)form.Controls.Find("cbAllNone", true).Single()).CheckState = CheckState.Indeterminate);
                // The OK click raises the no-active-field dialog, which RunWithDialog closes with
                // OK after recording its texts.
                refused = AddinHost.RunWithDialog(() => ((Button)form.Controls.Find("bnOK", true).Single()).PerformClick(), DialogResult.OK);
                // Cancelling after the refused OK must leave the field mapping as it was, which
                // the pick below checks.
                AddinHost.OnUi(() => ((Button)form.Controls.Find("bnCancel", true).Single()).PerformClick());
            }) { IsBackground = true };
            watcher.Start();
            AddinHost.OnUi(() => Find<Button>("bnFfSettings").PerformClick());
            watcher.Join();
            // The dialog is disposed by now, so its texts are read from what RunWithDialog stored.
            Assert.Contains(ListWare.eeCapNoFieldsActive, AddinHost.Texts[refused]);

            string[] suggestions = Type(sheet, "B3", "12 main st, springfield il 62701");
            Pick();
            Assert.Equal(new[] { "", "12 MAIN ST", "SPRINGFIELD", "IL", suggestions[0].Split(' ').Last(), "" }, Row(sheet, 3));
        }

        [Fact]
        public void OnlyPicksWithZipPlus4AreCountedForBilling()
        {
            Worksheet sheet = Open();
            var info = Find<Label>("stFfCreditInfo");
            Func<int> pending = () =>
            {
                // The wait outlasts one refresh, so the text read reflects the picks made before.
                Thread.Sleep(1200); // the label is refreshed every second
                return int.Parse(Regex.Match(AddinHost.OnUi(() => info.Text), @"Pending: (\d+)").Groups[1].Value);
            };
            int before = pending();
            // The first pick is typed without a ZIP, the second with one.
            Type(sheet, "B3", "7 oak ave, salem or");
            Pick();
            Assert.Equal("7 OAK AVE", Cell(sheet, "B3"));
            Type(sheet, "B4", "9 birch ln, salem or 97302");
            Pick();
            // Only one of the two picks adds to the pending count, the one with a ZIP+4 in the
            // test's terms.
            Assert.Equal(before + 1, pending());
        }
    }
}
