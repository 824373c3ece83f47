// Stand-in for Excel's interop: the application, its workbooks, sheet collections and the Save As dialog, over an
// in-memory workbook that is read from and saved to CSV files. One lock (ApplicationClass.Sync) guards the model:
// task-pane jobs touch it from worker threads while the UI thread reads it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    // Stand-in only: the application events the Add-in Express stand-in re-raises.
    public delegate void WorkbookEventHandler(Workbook Wb);
    public delegate void WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
    public delegate void SheetEventHandler(object Sh);
    public delegate void SheetRangeEventHandler(object Sh, Range Target);
    public delegate void WindowEventHandler(Workbook Wb, object Wn);

    public class ApplicationClass : _Application
    {
        internal static readonly object Sync = new object();
        internal readonly List<WorkbookClass> Books = new List<WorkbookClass>();
        internal WorkbookClass Active;
        private bool screenUpdating = true;

        // Stand-in only: events (raised while EnableEvents is on) and a change notice for the start program's view.
        public event WorkbookEventHandler WorkbookOpen, WorkbookActivate;
        public event WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        public event SheetEventHandler SheetActivate, SheetDeactivate;
        public event SheetRangeEventHandler SheetChange, SheetSelectionChange;
        public event WindowEventHandler WindowDeactivate;
        public event EventHandler Changed;

        public dynamic ActiveSheet { get { lock (Sync) return Active == null ? null : Active.ActiveSheet; } }
        /// <summary>
        /// Build and Version are fixed values in this stub; Excel reports those of the installation
        /// that is running.
        /// </summary>
        public int Build { get { return 16130; } }
        public Workbook ActiveWorkbook { get { lock (Sync) return Active; } }
        public XlCalculation Calculation { get; set; } = XlCalculation.xlCalculationAutomatic;
        public CommandBars CommandBars { get; } = new CommandBarsClass();
        public XlMousePointer Cursor { get; set; } = XlMousePointer.xlDefault;
        public Dialogs Dialogs { get { return new DialogsClass(this); } }
        public bool DisplayAlerts { get; set; } = true;
        public bool DisplayStatusBar { get; set; } = true;
        public bool EnableEvents { get; set; } = true;
        /// <summary>
        /// HinstancePtr is always zero here, whereas Excel gives the instance handle of its
        /// process.
        /// </summary>
        public dynamic HinstancePtr { get { return IntPtr.Zero; } }
        public bool Interactive { get; set; } = true;
        public LanguageSettings LanguageSettings { get; } = new LanguageSettingsClass();
        public bool ScreenUpdating
        {
            get { return screenUpdating; }
            set { screenUpdating = value; if (value) OnChanged(); }
        }
        public dynamic Selection { get { lock (Sync) return Active == null ? null : Active.ActiveSheet.Selection; } }
        public string Version { get { return "16.0"; } }
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
        public Workbooks Workbooks { get { return new WorkbooksClass(this); } }

        public Range Intersect(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            return XlRange.Intersect(new object[] { Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 }.OfType<XlRange>());
        }

        public Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            return XlRange.Union(new object[] { Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 }.OfType<XlRange>());
        }

        /// <summary>Stand-in only: opens a CSV file as a workbook of one sheet (numbers that parse invariantly become doubles).</summary>
        public Workbook OpenCsv(string path)
        {
            var book = new WorkbookClass(this, System.IO.Path.GetFullPath(path));
            var sheet = book.AddSheet(System.IO.Path.GetFileNameWithoutExtension(path), 0);
            var rows = Csv.Read(File.ReadAllText(path));
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Count; c++)
                    if (rows[r][c] != "")
                        XlRange.Store(sheet.Cell(r + 1, c + 1, true), rows[r][c]);
            book.Saved = true;
            lock (Sync) { Books.Add(book); Active = book; }
            if (EnableEvents)
            {
                WorkbookOpen?.Invoke(book);
                WorkbookActivate?.Invoke(book);
            }
            OnChanged();
            return book;
        }

        /// <summary>Stand-in only: closes a workbook as the user would; false when a WorkbookBeforeClose handler cancels.
        /// beforeRemoval runs after the close is decided and before the workbook leaves the application.</summary>
        public bool Close(Workbook Wb, Action beforeRemoval = null)
        {
            bool cancel = false;
            if (EnableEvents) WorkbookBeforeClose?.Invoke(Wb, ref cancel);
            if (cancel) return false;
            if (EnableEvents) WindowDeactivate?.Invoke(Wb, null);
            beforeRemoval?.Invoke();
            lock (Sync)
            {
                var book = (WorkbookClass)Wb;
                Books.Remove(book);
                foreach (var s in book.Sheets) s.Deleted = true;
                Active = Books.LastOrDefault();
            }
            OnChanged();
            return true;
        }

        internal void ActivateSheet(WorksheetClass sheet)
        {
            WorksheetClass old;
            bool bookChanged;
            lock (Sync)
            {
                sheet.CheckAlive();
                bookChanged = Active != sheet.Book;
                old = sheet.Book.ActiveSheet;
                if (!bookChanged && old == sheet) return;
                sheet.Book.ActiveSheet = sheet;
                Active = sheet.Book;
            }
            if (EnableEvents)
            {
                if (bookChanged) WorkbookActivate?.Invoke(sheet.Book);
                if (old != null && old != sheet) SheetDeactivate?.Invoke(old);
                SheetActivate?.Invoke(sheet);
            }
            OnChanged();
        }

        internal void OnSelectionChanged(WorksheetClass sheet, XlRange target)
        {
            if (EnableEvents) SheetSelectionChange?.Invoke(sheet, target);
            OnChanged();
        }

        internal void OnCellsChanged(WorksheetClass sheet, XlRange target)
        {
            if (EnableEvents) SheetChange?.Invoke(sheet, target);
            OnChanged();
        }

        internal void OnChanged()
        {
            if (screenUpdating) Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A collection's item by name (ignoring case) or by 1-based index.</summary>
        internal static T Item<T>(List<T> items, object index, Func<T, string> name) where T : class
        {
            lock (Sync)
            {
                var item = index is string
                    ? items.FirstOrDefault(x => string.Equals(name(x), (string)index, StringComparison.OrdinalIgnoreCase))
                    : items.ElementAtOrDefault(Convert.ToInt32(index) - 1);
                if (item == null) throw Error("Subscript out of range");
                return item;
            }
        }

        internal static COMException Error(string message) { return new COMException(message, unchecked((int)0x800A03EC)); }
    }

    public class WorkbookClass : Workbook
    {
        internal readonly ApplicationClass App;
        internal readonly List<WorksheetClass> Sheets = new List<WorksheetClass>();
        internal WorksheetClass ActiveSheet;
        internal string FullName;
        private bool saved = true;

        internal WorkbookClass(ApplicationClass app, string fullName) { App = app; FullName = fullName; }

        public string Name { get { return System.IO.Path.GetFileName(FullName); } }
        public string Path { get { return System.IO.Path.GetDirectoryName(FullName) ?? ""; } }
        public bool Saved { get { return saved; } set { saved = value; } }
        public Sheets Worksheets { get { return new SheetsClass(this); } }

        /// <summary>Saves the first sheet to the workbook's CSV file and every other sheet to "book.sheet name.csv" beside it.</summary>
        public void Save()
        {
            lock (ApplicationClass.Sync)
            {
                // Save writes plain CSV text, one file per sheet, where Excel writes the whole
                // workbook to FullName in the workbook's own file format.
                string stem = System.IO.Path.Combine(Path, System.IO.Path.GetFileNameWithoutExtension(FullName));
                for (int i = 0; i < Sheets.Count; i++)
                    File.WriteAllText(i == 0 ? FullName : stem + "." + Sheets[i].Name + ".csv", Csv.Write(Sheets[i]), new UTF8Encoding(false));
                saved = true;
            }
        }

        internal void SaveAs(string fullName) { lock (ApplicationClass.Sync) FullName = System.IO.Path.GetFullPath(fullName); Save(); }

        internal WorksheetClass AddSheet(string name, int position)
        {
            lock (ApplicationClass.Sync)
            {
                var sheet = new WorksheetClass(this, name);
                Sheets.Insert(position, sheet);
                if (ActiveSheet == null) ActiveSheet = sheet;
                saved = false;
                return sheet;
            }
        }

        internal void DeleteSheet(WorksheetClass sheet)
        {
            WorksheetClass next = null;
            lock (ApplicationClass.Sync)
            {
                sheet.CheckAlive();
                if (Sheets.Count == 1) throw ApplicationClass.Error("A workbook must contain at least one visible worksheet.");
                int i = Sheets.IndexOf(sheet);
                Sheets.RemoveAt(i);
                sheet.Deleted = true;
                saved = false;
                if (ActiveSheet == sheet) { ActiveSheet = null; next = Sheets[Math.Min(i, Sheets.Count - 1)]; }
            }
            if (next != null) App.ActivateSheet(next);
            else App.OnChanged();
        }
    }

    public class WorkbooksClass : Workbooks
    {
        private readonly ApplicationClass app;
        internal WorkbooksClass(ApplicationClass app) { this.app = app; }
        public int Count { get { lock (ApplicationClass.Sync) return app.Books.Count; } }
        public Workbook this[object Index] { get { return ApplicationClass.Item(app.Books, Index, b => b.Name); } }
    }

    public class SheetsClass : Sheets
    {
        private readonly WorkbookClass book;
        internal SheetsClass(WorkbookClass book) { this.book = book; }
        public int Count { get { lock (ApplicationClass.Sync) return book.Sheets.Count; } }

        public dynamic this[object Index] { get { return ApplicationClass.Item(book.Sheets, Index, s => s.Name); } }

        /// <summary>Adds sheets before Before, after After, or else before the active sheet; the (last) new sheet becomes active.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            WorksheetClass sheet = null;
            // Type is ignored here and every added sheet is a worksheet, while Excel's Type
            // argument can also add chart and other kinds of sheet.
            int count = XlRange.Given(Count) ? Convert.ToInt32(Count) : 1;
            lock (ApplicationClass.Sync)
            {
                for (int i = 0; i < count; i++)
                {
                    int pos = Before is WorksheetClass ? book.Sheets.IndexOf((WorksheetClass)Before)
                        : After is WorksheetClass ? book.Sheets.IndexOf((WorksheetClass)After) + 1
                        : Math.Max(0, book.Sheets.IndexOf(book.ActiveSheet));
                    int n = 1;
                    while (book.Sheets.Any(s => string.Equals(s.Name, "Sheet" + n, StringComparison.OrdinalIgnoreCase))) n++;
                    sheet = book.AddSheet("Sheet" + n, pos);
                }
            }
            book.App.ActivateSheet(sheet);
            return sheet;
        }

        public IEnumerator GetEnumerator() { lock (ApplicationClass.Sync) return book.Sheets.ToList().GetEnumerator(); }
    }

    public class DialogsClass : Dialogs
    {
        private readonly ApplicationClass app;
        internal DialogsClass(ApplicationClass app) { this.app = app; }
        public Dialog this[XlBuiltInDialog Index] { get { return new DialogClass(app, Index); } }
    }

    /// <summary>The Save As dialog: a file dialog that saves the active workbook where the user chooses.</summary>
    public class DialogClass : Dialog
    {
        private readonly ApplicationClass app;
        private readonly XlBuiltInDialog kind;
        internal DialogClass(ApplicationClass app, XlBuiltInDialog kind) { this.app = app; this.kind = kind; }

        public bool Show(object Arg1 = null, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            var book = app.ActiveWorkbook as WorkbookClass;
            // Only the Save As dialog does anything in this stub: any other built-in dialog
            // returns false without showing, and Save As offers only CSV, unlike Excel, which
            // shows each built-in dialog and its own file formats.
            if (kind != XlBuiltInDialog.xlDialogSaveAs || book == null) return false;
            using (var dialog = new System.Windows.Forms.SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = Arg1 as string ?? book.Name, InitialDirectory = book.Path })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                book.SaveAs(dialog.FileName);
                return true;
            }
        }
    }

    internal static class Csv
    {
        public static List<List<string>> Read(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                any = true;
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { row.Add(field.ToString()); field.Clear(); }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(field.ToString()); field.Clear();
                    rows.Add(row); row = new List<string>();
                    any = false;
                }
                else field.Append(ch);
            }
            if (any) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }

        public static string Write(WorksheetClass sheet)
        {
            var sb = new StringBuilder();
            var used = sheet.UsedArea();
            if (sheet.CellMap.Count == 0) return "";
            for (int r = 1; r <= used.R2; r++)
            {
                for (int c = 1; c <= used.C2; c++)
                {
                    if (c > 1) sb.Append(',');
                    string s = XlRange.Text(sheet.Cell(r, c, false));
                    sb.Append(s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }
}
