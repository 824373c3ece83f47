// Stand-in for Excel's interop: ranges of the in-memory workbook (values, formulas, formats, comments, insert,
// addresses, areas) and the objects hanging off them (font, interior, borders, comments, shapes, charts, links).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class XlRange : Range
    {
        internal enum Mode { Cells, Rows, Columns }
        internal readonly WorksheetClass Sheet;
        internal readonly List<Area> Areas;
        internal readonly Mode Kind;

        internal XlRange(WorksheetClass sheet, Area area, Mode kind = Mode.Cells) : this(sheet, new List<Area> { area }, kind) { }
        internal XlRange(WorksheetClass sheet, List<Area> areas, Mode kind = Mode.Cells) { Sheet = sheet; Areas = areas; Kind = kind; }

        private Area First { get { return Areas[0]; } }
        private static object Sync { get { return ApplicationClass.Sync; } }
        /// <summary>Whether an optional argument was given (neither null nor Missing).</summary>
        internal static bool Given(object o) { return o != null && !(o is Missing); }

        internal void Check()
        {
            Sheet.CheckAlive();
            if (!Sheet.Book.App.Books.Contains(Sheet.Book)) throw ApplicationClass.Error("Object has been deleted.");
        }

        private List<Cell> ExistingCells() { return Areas.SelectMany(a => Sheet.CellsIn(a)).ToList(); }

        // ----- navigation -----

        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value = value; }
        }

        private XlRange At(object rowIndex, object columnIndex)
        {
            lock (Sync)
            {
                Check();
                var a = First;
                if (rowIndex is string)
                    return new XlRange(Sheet, A1.Parse((string)rowIndex).Select(x => new Area(
                        x.R2 == A1.MaxRows ? x.R1 : x.R1 + a.R1 - 1, x.C2 == A1.MaxCols ? x.C1 : x.C1 + a.C1 - 1,
                        x.R2 == A1.MaxRows ? x.R2 : x.R2 + a.R1 - 1, x.C2 == A1.MaxCols ? x.C2 : x.C2 + a.C1 - 1)).ToList(), Kind);
                int i = Convert.ToInt32(rowIndex);
                if (Given(columnIndex))
                {
                    int j = Convert.ToInt32(columnIndex);
                    return new XlRange(Sheet, new Area(a.R1 + i - 1, a.C1 + j - 1, a.R1 + i - 1, a.C1 + j - 1));
                }
                if (Kind == Mode.Rows) return new XlRange(Sheet, new Area(a.R1 + i - 1, a.C1, a.R1 + i - 1, a.C2), Mode.Rows);
                if (Kind == Mode.Columns) return new XlRange(Sheet, new Area(a.R1, a.C1 + i - 1, a.R2, a.C1 + i - 1), Mode.Columns);
                int r = a.R1 + (i - 1) / a.Columns, c = a.C1 + (i - 1) % a.Columns;
                return new XlRange(Sheet, new Area(r, c, r, c));
            }
        }

        public Range Cells { get { lock (Sync) { Check(); return new XlRange(Sheet, Areas); } } }
        public Range Rows { get { lock (Sync) { Check(); return new XlRange(Sheet, Areas, Mode.Rows); } } }
        public Range Columns { get { lock (Sync) { Check(); return new XlRange(Sheet, Areas, Mode.Columns); } } }
        public Range EntireColumn { get { return new XlRange(Sheet, Areas.Select(a => new Area(1, a.C1, A1.MaxRows, a.C2)).ToList(), Mode.Columns); } }
        Areas Range.Areas { get { return new AreasClass(Areas.Select(a => new XlRange(Sheet, a)).ToList()); } }
        public int Row { get { lock (Sync) { Check(); return First.R1; } } }
        public int Column { get { lock (Sync) { Check(); return First.C1; } } }

        public int Count
        {
            get
            {
                lock (Sync)
                {
                    Check();
                    // A range of more than int.MaxValue cells counts as int.MaxValue here, where
                    // Excel's Count raises an overflow error.
                    return Kind == Mode.Rows ? First.Rows : Kind == Mode.Columns ? First.Columns : (int)Math.Min(int.MaxValue, Areas.Sum(a => (long)a.Rows * a.Columns));
                }
            }
        }

        public Range get_Resize(object RowSize = null, object ColumnSize = null)
        {
            var a = First;
            int rows = Given(RowSize) ? Convert.ToInt32(RowSize) : a.Rows, cols = Given(ColumnSize) ? Convert.ToInt32(ColumnSize) : a.Columns;
            if (rows < 1 || cols < 1) throw ApplicationClass.Error("Resize: invalid size.");
            return new XlRange(Sheet, new Area(a.R1, a.C1, a.R1 + rows - 1, a.C1 + cols - 1));
        }

        public IndexedAddress Address { get { return new IndexedAddress(AddressText); } }
        public IndexedAddress AddressLocal { get { return new IndexedAddress(AddressText); } }

        private string AddressText(bool rowAbs, bool colAbs, bool external)
        {
            lock (Sync)
            {
                string text = string.Join(",", Areas.Select(a => A1.Format(a, rowAbs, colAbs)));
                if (!external) return text;
                string prefix = "[" + Sheet.Book.Name + "]" + Sheet.Name;
                return (prefix.IndexOfAny(" -',".ToCharArray()) >= 0 ? "'" + prefix.Replace("'", "''") + "'" : prefix) + "!" + text;
            }
        }

        public IEnumerator GetEnumerator()
        {
            var items = new List<XlRange>();
            lock (Sync)
            {
                Check();
                foreach (var a in Areas)
                {
                    if (Kind == Mode.Rows) for (int r = a.R1; r <= a.R2; r++) items.Add(new XlRange(Sheet, new Area(r, a.C1, r, a.C2), Mode.Rows));
                    else if (Kind == Mode.Columns) for (int c = a.C1; c <= a.C2; c++) items.Add(new XlRange(Sheet, new Area(a.R1, c, a.R2, c), Mode.Columns));
                    else for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) items.Add(new XlRange(Sheet, new Area(r, c, r, c)));
                }
            }
            return items.GetEnumerator();
        }

        internal static Range Intersect(IEnumerable<XlRange> ranges)
        {
            var list = ranges.ToList();
            lock (Sync)
            {
                if (list.Any(r => r.Sheet != list[0].Sheet)) throw ApplicationClass.Error("Intersect: ranges are on different sheets.");
                var areas = list[0].Areas;
                foreach (var r in list.Skip(1))
                    areas = (from a in areas
                             from b in r.Areas
                             let x = new Area(Math.Max(a.R1, b.R1), Math.Max(a.C1, b.C1), Math.Min(a.R2, b.R2), Math.Min(a.C2, b.C2))
                             where x.R1 <= x.R2 && x.C1 <= x.C2
                             select x).ToList();
                return areas.Count == 0 ? null : new XlRange(list[0].Sheet, Normalize(areas));
            }
        }

        internal static Range Union(IEnumerable<XlRange> ranges)
        {
            var list = ranges.ToList();
            lock (Sync)
            {
                if (list.Any(r => r.Sheet != list[0].Sheet)) throw ApplicationClass.Error("Union: ranges are on different sheets.");
                return new XlRange(list[0].Sheet, Normalize(list.SelectMany(r => r.Areas).ToList()));
            }
        }

        /// <summary>Drops areas inside others and joins neighbours that together form a rectangle.</summary>
        private static List<Area> Normalize(List<Area> areas)
        {
            var list = new List<Area>(areas);
            for (bool changed = true; changed;)
            {
                changed = false;
                for (int i = 0; i < list.Count && !changed; i++)
                    for (int j = 0; j < list.Count && !changed; j++)
                    {
                        if (i == j) continue;
                        Area a = list[i], b = list[j];
                        bool join = a.Contains(b)
                            || (a.R1 == b.R1 && a.R2 == b.R2 && b.C1 <= a.C2 + 1 && b.C1 >= a.C1)
                            || (a.C1 == b.C1 && a.C2 == b.C2 && b.R1 <= a.R2 + 1 && b.R1 >= a.R1);
                        if (!join) continue;
                        list[i] = new Area(a.R1, a.C1, Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2));
                        list.RemoveAt(j);
                        changed = true;
                    }
            }
            return list;
        }

        public dynamic Select()
        {
            lock (Sync)
            {
                Check();
                if (Sheet.Book.ActiveSheet != Sheet || Sheet.Book.App.Active != Sheet.Book) throw ApplicationClass.Error("Select method of Range class failed");
                Sheet.Selection = new XlRange(Sheet, Areas);
            }
            Sheet.Book.App.OnSelectionChanged(Sheet, Sheet.Selection);
            return true;
        }

        // ----- values -----

        public dynamic Value { get { return Read(0); } set { Write(value, false); } }
        public dynamic Value2 { get { return Read(1); } set { Write(value, false); } }
        public dynamic Formula { get { return Read(2); } set { Write(value, true); } }

        /// <summary>The first area's content: one value for one cell, else a 1-based object[,] (what = 0 Value, 1 Value2, 2 Formula).</summary>
        private object Read(int what)
        {
            lock (Sync)
            {
                Check();
                var a = First;
                if (a.Rows == 1 && a.Columns == 1) return CellContent(Sheet.Cell(a.R1, a.C1, false), what);
                var result = (object[,])Array.CreateInstance(typeof(object), new[] { a.Rows, a.Columns }, new[] { 1, 1 });
                foreach (var cell in Sheet.CellsIn(a))
                    result[cell.R - a.R1 + 1, cell.C - a.C1 + 1] = CellContent(cell, what);
                if (what == 2)
                    for (int r = 1; r <= a.Rows; r++) for (int c = 1; c <= a.Columns; c++) if (result[r, c] == null) result[r, c] = "";
                return result;
            }
        }

        private static object CellContent(Cell cell, int what)
        {
            if (what == 2) return Text(cell);
            if (cell == null) return null;
            // Formulas are never calculated: Value and Value2 of a formula cell give its formula
            // text, where Excel gives the formula's result.
            if (cell.Formula != null) return cell.Formula;
            return what == 1 && cell.Value is DateTime ? ((DateTime)cell.Value).ToOADate() : cell.Value;
        }

        /// <summary>A cell's content as text: its formula if it has one, else its value.</summary>
        internal static string Text(Cell cell)
        {
            if (cell == null) return "";
            object v = cell.Formula ?? cell.Value;
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "TRUE" : "FALSE";
            if (v is DateTime) return ((DateTime)v).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>Sets the values: a 2-D array fills the range from its top left, a 1-D array fills each row, anything else every cell.</summary>
        private void Write(object value, bool formula)
        {
            lock (Sync)
            {
                Check();
                var array = value as Array;
                foreach (var a in Areas)
                    for (int r = a.R1; r <= a.R2; r++)
                        for (int c = a.C1; c <= a.C2; c++)
                        {
                            object v = value;
                            // Cells past the end of a 1-D or 2-D array keep their old content
                            // here, where Excel writes #N/A into them.
                            if (array != null && array.Rank == 2)
                            {
                                int i = r - a.R1, j = c - a.C1;
                                if (i >= array.GetLength(0) || j >= array.GetLength(1)) continue;
                                v = array.GetValue(array.GetLowerBound(0) + i, array.GetLowerBound(1) + j);
                            }
                            else if (array != null)
                            {
                                if (c - a.C1 >= array.Length) continue;
                                v = array.GetValue(array.GetLowerBound(0) + c - a.C1);
                            }
                            var cell = Sheet.Cell(r, c, true);
                            Store(cell, v);
                            Sheet.Drop(cell);
                        }
                Sheet.Book.Saved = false;
            }
            Sheet.Book.App.OnCellsChanged(Sheet, this);
        }

        /// <summary>Stores a value as Excel does: "=..." is a formula, a leading apostrophe keeps text, numeric text becomes a number.</summary>
        internal static void Store(Cell cell, object v)
        {
            cell.Formula = null;
            cell.Value = null;
            var s = v as string;
            double d;
            if (!Given(v) || v is DBNull) return;
            if (s != null)
            {
                // Text becomes a number only by invariant-culture parsing, and dates, percentages
                // and currency written as text stay text, where Excel converts them by the user's
                // locale.
                if (s.StartsWith("=") && s.Length > 1) cell.Formula = s;
                else if (s.StartsWith("'")) cell.Value = s.Substring(1);
                else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsInfinity(d) && !double.IsNaN(d)) cell.Value = d;
                else if (s != "") cell.Value = s;
            }
            else if (v is bool || v is DateTime) cell.Value = v;
            else if (v is IConvertible && ((IConvertible)v).GetTypeCode() >= TypeCode.SByte && ((IConvertible)v).GetTypeCode() <= TypeCode.Decimal) cell.Value = Convert.ToDouble(v);
            else cell.Value = Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public dynamic Insert(object Shift = null, object CopyOrigin = null)
        {
            XlRange inserted;
            lock (Sync)
            {
                Check();
                var a = First;
                bool down = Given(Shift) ? Convert.ToInt32(Shift) == (int)XlInsertShiftDirection.xlShiftDown : a.C1 == 1 && a.C2 == A1.MaxCols;
                Sheet.Shift(a, !down);
                inserted = new XlRange(Sheet, a);
                Sheet.Book.Saved = false;
            }
            Sheet.Book.App.OnCellsChanged(Sheet, inserted);
            return true;
        }

        // ----- comments -----

        public Comment Comment { get { lock (Sync) { Check(); var cell = Sheet.Cell(First.R1, First.C1, false); return cell == null ? null : cell.Comment; } } }

        public Comment AddComment(object Text = null)
        {
            lock (Sync)
            {
                Check();
                var cell = Sheet.Cell(First.R1, First.C1, true);
                if (cell.Comment != null) throw ApplicationClass.Error("AddComment method of Range class failed");
                cell.Comment = new CommentClass(Given(Text) ? Convert.ToString(Text) : "");
            }
            Sheet.Book.App.OnChanged();
            return Comment;
        }

        public void ClearComments()
        {
            lock (Sync)
            {
                Check();
                foreach (var cell in ExistingCells()) { cell.Comment = null; Sheet.Drop(cell); }
            }
            Sheet.Book.App.OnChanged();
        }

        // ----- formats -----

        /// <summary>Applies a format change to every cell (and, for whole columns, to the columns' format); f gets the cell's row and column (0 for a column format).</summary>
        internal void ApplyStyle(Action<Style, int, int, Area> f)
        {
            lock (Sync)
            {
                Check();
                foreach (var a in Areas)
                {
                    if (a.R1 == 1 && a.R2 == A1.MaxRows)
                        for (int c = a.C1; c <= a.C2; c++)
                        {
                            Style style;
                            ColStyle(c, out style);
                            f(style, 0, c, a);
                        }
                    if ((a.R1 == 1 && a.R2 == A1.MaxRows) || (a.C1 == 1 && a.C2 == A1.MaxCols))
                        foreach (var cell in Sheet.CellsIn(a))
                            f(cell.Style ?? (cell.Style = Sheet.StyleAt(cell.R, cell.C).Clone()), cell.R, cell.C, a);
                    else
                        for (int r = a.R1; r <= a.R2; r++)
                            for (int c = a.C1; c <= a.C2; c++)
                            {
                                var cell = Sheet.Cell(r, c, true);
                                f(cell.Style ?? (cell.Style = Sheet.StyleAt(r, c).Clone()), r, c, a);
                            }
                }
                Sheet.Book.Saved = false;
            }
            Sheet.Book.App.OnChanged();
        }

        private void ColStyle(int c, out Style style)
        {
            if (!Sheet.ColStyles.TryGetValue(c, out style)) Sheet.ColStyles[c] = style = Style.Default.Clone();
        }

        internal void ApplyStyle(Action<Style> f) { ApplyStyle((s, r, c, a) => f(s)); }
        internal Style FirstStyle() { lock (Sync) { Check(); return Sheet.StyleAt(First.R1, First.C1); } }

        /// <summary>
        /// Font, Interior and the format properties below read the first cell only, where Excel
        /// gives null for a property whose value differs across the range.
        /// </summary>
        public Font Font { get { return new FontClass(FirstStyle, ApplyStyle); } }
        public Interior Interior { get { return new InteriorClass(FirstStyle, ApplyStyle); } }
        public Borders Borders { get { return new BordersClass(this); } }
        public FormatConditions FormatConditions { get { return new FormatConditionsClass(); } }
        public dynamic NumberFormat { get { return FirstStyle().NumberFormat; } set { string v = Convert.ToString(value); ApplyStyle(s => s.NumberFormat = v); } }
        public dynamic HorizontalAlignment { get { return FirstStyle().HAlign; } set { int v = Convert.ToInt32(value); ApplyStyle(s => s.HAlign = v); } }
        public dynamic VerticalAlignment { get { return FirstStyle().VAlign; } set { int v = Convert.ToInt32(value); ApplyStyle(s => s.VAlign = v); } }
        public dynamic Orientation { get { return FirstStyle().Orientation; } set { int v = Convert.ToInt32(value); ApplyStyle(s => s.Orientation = v); } }

        public dynamic ClearFormats()
        {
            lock (Sync)
            {
                Check();
                foreach (var a in Areas.Where(a => a.R1 == 1 && a.R2 == A1.MaxRows))
                    for (int c = a.C1; c <= a.C2; c++) Sheet.ColStyles.Remove(c);
                foreach (var cell in ExistingCells()) { cell.Style = null; Sheet.Drop(cell); }
            }
            Sheet.Book.App.OnChanged();
            return true;
        }

        /// <summary>Merged cells are not kept: the sheet is checked and its view told of the change.</summary>
        public void Merge(object Across = null)
        {
            lock (Sync) Check();
            Sheet.Book.App.OnChanged();
        }

        public dynamic ColumnWidth
        {
            get { lock (Sync) return Sheet.ColumnWidth(First.C1); }
            set
            {
                double w = Convert.ToDouble(value);
                lock (Sync) foreach (var a in Areas) for (int c = a.C1; c <= a.C2; c++) Sheet.ColWidths[c] = w;
                Sheet.Book.App.OnChanged();
            }
        }

        /// <summary>Fits each column to its longest text (in characters).</summary>
        public dynamic AutoFit()
        {
            lock (Sync)
            {
                Check();
                foreach (var a in Areas)
                    for (int c = a.C1; c <= a.C2; c++)
                    {
                        var texts = Sheet.CellsIn(new Area(a.R1, c, a.R2, c)).Select(x => Text(x)).ToList();
                        if (texts.Count > 0) Sheet.ColWidths[c] = Math.Min(255, texts.Max(t => t.Length) + 1.0);
                    }
            }
            Sheet.Book.App.OnChanged();
            return true;
        }

        /// <summary>Width in points of the first area's columns (7 pixels a character, 5 of padding, 0.75 point a pixel).</summary>
        public dynamic Width { get { lock (Sync) { double w = 0; for (int c = First.C1; c <= First.C2; c++) w += Math.Round(Sheet.ColumnWidth(c) * 7 + 5) * 0.75; return w; } } }
        /// <summary>
        /// Every row counts as 15 points whatever its font or set height, where Excel sums the
        /// rows' actual heights.
        /// </summary>
        public dynamic Height { get { return First.Rows * 15.0; } }
    }

    public class AreasClass : Areas
    {
        private readonly List<XlRange> items;
        internal AreasClass(List<XlRange> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Font of a range (read from its first cell, set on every cell) or of a comment's text.</summary>
    public class FontClass : Font
    {
        private readonly Func<Style> read;
        private readonly Action<Action<Style>> apply;
        internal FontClass(Func<Style> read, Action<Action<Style>> apply) { this.read = read; this.apply = apply; }
        private T Get<T>(Func<Style, T> f) { lock (ApplicationClass.Sync) return f(read()); }

        public dynamic Bold { get { return Get(s => s.Bold); } set { bool v = Convert.ToBoolean(value); apply(s => s.Bold = v); } }
        public dynamic Italic { get { return Get(s => s.Italic); } set { bool v = Convert.ToBoolean(value); apply(s => s.Italic = v); } }
        public dynamic Shadow { get { return Get(s => s.Shadow); } set { bool v = Convert.ToBoolean(value); apply(s => s.Shadow = v); } }
        public dynamic Strikethrough { get { return Get(s => s.Strikethrough); } set { bool v = Convert.ToBoolean(value); apply(s => s.Strikethrough = v); } }
        public dynamic Subscript { get { return Get(s => s.Subscript); } set { bool v = Convert.ToBoolean(value); apply(s => s.Subscript = v); } }
        public dynamic Superscript { get { return Get(s => s.Superscript); } set { bool v = Convert.ToBoolean(value); apply(s => s.Superscript = v); } }
        public dynamic Name { get { return Get(s => s.FontName); } set { string v = Convert.ToString(value); apply(s => s.FontName = v); } }
        public dynamic Size { get { return Get(s => s.FontSize); } set { double v = Convert.ToDouble(value); apply(s => s.FontSize = v); } }
        public dynamic Underline { get { return Get(s => s.Underline); } set { int v = Convert.ToInt32(value); apply(s => s.Underline = v); } }
        public dynamic Color { get { return Get(s => s.FontColor); } set { int v = Convert.ToInt32(value); apply(s => { s.FontColor = v; s.FontColorIndex = A1.PaletteIndex(v); }); } }

        public dynamic ColorIndex
        {
            get { return Get(s => s.FontColorIndex); }
            set
            {
                int v = Convert.ToInt32(value);
                bool automatic = v == 0 || v == A1.Automatic || v == A1.None;
                int color = automatic ? 0 : A1.PaletteColor(v);
                apply(s => { s.FontColorIndex = automatic ? A1.Automatic : v; s.FontColor = color; });
            }
        }

        public dynamic FontStyle
        {
            get { return Get(s => s.Bold ? (s.Italic ? "Bold Italic" : "Bold") : s.Italic ? "Italic" : "Regular"); }
            set { string v = Convert.ToString(value); apply(s => { s.Bold = v.Contains("Bold"); s.Italic = v.Contains("Italic"); }); }
        }
    }

    /// <summary>Fill of a range (read from its first cell, set on every cell) or of a conditional format.</summary>
    public class InteriorClass : Interior
    {
        private readonly Func<Style> read;
        private readonly Action<Action<Style>> apply;
        internal InteriorClass(Func<Style> read, Action<Action<Style>> apply) { this.read = read; this.apply = apply; }
        private T Get<T>(Func<Style, T> f) { lock (ApplicationClass.Sync) return f(read()); }

        public dynamic Color
        {
            get { return Get(s => s.InteriorColor); }
            set { int v = Convert.ToInt32(value); apply(s => { s.InteriorColor = v; s.InteriorColorIndex = A1.PaletteIndex(v); s.Pattern = 1; }); }
        }

        public dynamic ColorIndex
        {
            get { return Get(s => s.InteriorColorIndex); }
            set
            {
                int v = Convert.ToInt32(value);
                bool none = v == 0 || v == A1.None || v == A1.Automatic;
                int color = none ? 0xFFFFFF : A1.PaletteColor(v);
                apply(s => { s.InteriorColorIndex = none ? A1.None : v; s.InteriorColor = color; s.Pattern = none ? A1.None : 1; });
            }
        }

        public dynamic Pattern { get { return Get(s => s.Pattern); } set { int v = Convert.ToInt32(value); apply(s => s.Pattern = v); } }
        public dynamic PatternColor { get { return Get(s => s.PatternColor); } set { int v = Convert.ToInt32(value); apply(s => s.PatternColor = v); } }
        public dynamic PatternColorIndex { get { return Get(s => s.PatternColorIndex); } set { int v = Convert.ToInt32(value); apply(s => s.PatternColorIndex = v); } }
    }

    /// <summary>Borders of a range: the four edges of every cell, or one border of the range by index.</summary>
    public class BordersClass : Borders
    {
        private static readonly XlBordersIndex[] edges = { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight };
        private readonly XlRange range;
        internal BordersClass(XlRange range) { this.range = range; }
        public Border this[XlBordersIndex Index] { get { return new BorderClass(range, new[] { Index }, false); } }
        private BorderClass All { get { return new BorderClass(range, edges, true); } }
        public dynamic Color { get { return All.Color; } set { All.Color = value; } }
        public dynamic ColorIndex { get { return All.ColorIndex; } set { All.ColorIndex = value; } }
        public dynamic LineStyle { get { return All.LineStyle; } set { All.LineStyle = value; } }
    }

    public class BorderClass : Border
    {
        private readonly XlRange range;
        private readonly XlBordersIndex[] indexes;
        private readonly bool everyCell;
        internal BorderClass(XlRange range, XlBordersIndex[] indexes, bool everyCell) { this.range = range; this.indexes = indexes; this.everyCell = everyCell; }

        private object Get(Func<BorderLine, int> f) { lock (ApplicationClass.Sync) return f(range.FirstStyle().Borders[(int)indexes[0] - 5]); }

        /// <summary>Sets a border on the cells it belongs to: an edge on the range's edge cells, an inside border between cells.</summary>
        private void Set(Action<BorderLine> f)
        {
            range.ApplyStyle((s, r, c, a) =>
            {
                foreach (var index in indexes)
                {
                    bool on = everyCell || r == 0;
                    switch (index)
                    {
                        case XlBordersIndex.xlEdgeTop: on |= r == a.R1; break;
                        case XlBordersIndex.xlEdgeBottom: on |= r == a.R2; break;
                        case XlBordersIndex.xlEdgeLeft: on |= c == a.C1; break;
                        case XlBordersIndex.xlEdgeRight: on |= c == a.C2; break;
                        case XlBordersIndex.xlInsideHorizontal:
                            if (r < a.R2) f(s.Borders[(int)XlBordersIndex.xlEdgeBottom - 5]);
                            if (r > a.R1) f(s.Borders[(int)XlBordersIndex.xlEdgeTop - 5]);
                            on = true; break;
                        case XlBordersIndex.xlInsideVertical:
                            if (c < a.C2) f(s.Borders[(int)XlBordersIndex.xlEdgeRight - 5]);
                            if (c > a.C1) f(s.Borders[(int)XlBordersIndex.xlEdgeLeft - 5]);
                            on = true; break;
                        default: on = true; break;
                    }
                    if (on) f(s.Borders[(int)index - 5]);
                }
            });
        }

        private static void Draw(BorderLine b) { if (b.LineStyle == A1.None) b.LineStyle = (int)XlLineStyle.xlContinuous; }

        public dynamic Color { get { return Get(b => b.Color); } set { int v = Convert.ToInt32(value); Set(b => { b.Color = v; b.ColorIndex = A1.PaletteIndex(v); Draw(b); }); } }
        public dynamic ColorIndex
        {
            get { return Get(b => b.ColorIndex); }
            set { int v = Convert.ToInt32(value); int color = v > 0 && v <= 56 ? A1.PaletteColor(v) : 0; Set(b => { b.ColorIndex = v; b.Color = color; Draw(b); }); }
        }
        public dynamic LineStyle { get { return Get(b => b.LineStyle); } set { int v = Convert.ToInt32(value); Set(b => b.LineStyle = v); } }
        public dynamic Weight { get { return Get(b => b.Weight); } set { int v = Convert.ToInt32(value); Set(b => { b.Weight = v; Draw(b); }); } }
    }

    public class FormatConditionsClass : FormatConditions
    {
        /// <summary>
        /// Ignores every argument and stores nothing, so the condition belongs to no range, where
        /// Excel adds it to the range's format conditions.
        /// </summary>
        public dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null, object String = null, object TextOperator = null, object DateOperator = null, object ScopeType = null) { return new FormatConditionClass(); }
    }

    /// <summary>A conditional format: only its fill is kept (it is not evaluated).</summary>
    public class FormatConditionClass : FormatCondition
    {
        internal readonly Style Style = Style.Default.Clone();
        public Interior Interior { get { return new InteriorClass(() => Style, f => { lock (ApplicationClass.Sync) f(Style); }); } }
    }

    public class CommentClass : Comment
    {
        private string text;
        private readonly ShapeClass shape = new ShapeClass(100, 60);
        internal CommentClass(string text) { this.text = text; }
        public Shape Shape { get { return shape; } }

        public string Text(object Text = null, object Start = null, object Overwrite = null)
        {
            lock (ApplicationClass.Sync)
            {
                if (!XlRange.Given(Text)) return text;
                string t = Convert.ToString(Text);
                if (!XlRange.Given(Start)) text = t;
                else
                {
                    int at = Math.Max(0, Math.Min(text.Length, Convert.ToInt32(Start) - 1));
                    bool overwrite = XlRange.Given(Overwrite) && Convert.ToBoolean(Overwrite);
                    text = text.Substring(0, at) + t + (overwrite ? text.Substring(Math.Min(text.Length, at + t.Length)) : text.Substring(at));
                }
                return text;
            }
        }
    }

    public class HyperlinksClass : Hyperlinks
    {
        private readonly WorksheetClass sheet;
        internal HyperlinksClass(WorksheetClass sheet) { this.sheet = sheet; }

        public dynamic Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
        {
            var range = (XlRange)Anchor;
            bool empty;
            lock (ApplicationClass.Sync)
            {
                var cell = sheet.Cell(range.Row, range.Column, true);
                // Only Address is kept; SubAddress and ScreenTip are dropped and the returned link
                // holds nothing, unlike Excel's Hyperlink object.
                cell.Link = Address;
                empty = cell.Value == null && cell.Formula == null;
            }
            if (XlRange.Given(TextToDisplay)) range.Value2 = Convert.ToString(TextToDisplay);
            else if (empty) range.Value2 = Address;
            return new HyperlinkClass();
        }
    }

    public class HyperlinkClass : Hyperlink { }

    public class HPageBreaksClass : HPageBreaks
    {
        private readonly WorksheetClass sheet;
        internal HPageBreaksClass(WorksheetClass sheet) { this.sheet = sheet; }
        public HPageBreak Add(object Before)
        {
            // The range is checked but no break is kept, where Excel adds the break to the sheet's
            // page breaks.
            lock (ApplicationClass.Sync) ((XlRange)Before).Check();
            return new HPageBreakClass();
        }
    }

    public class HPageBreakClass : HPageBreak { }

    public class ShapesClass : Shapes
    {
        private readonly WorksheetClass sheet;
        internal ShapesClass(WorksheetClass sheet) { this.sheet = sheet; }

        /// <summary>Adds a picture; a size of -1 takes the image's own size in points (100 when the image cannot be read).</summary>
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            if (!File.Exists(Filename)) throw new FileNotFoundException("The specified file wasn't found.", Filename);
            float w = 100, h = 100;
            try
            {
                using (var image = System.Drawing.Image.FromFile(Filename))
                {
                    w = image.Width * 72f / (image.HorizontalResolution > 0 ? image.HorizontalResolution : 96);
                    h = image.Height * 72f / (image.VerticalResolution > 0 ? image.VerticalResolution : 96);
                }
            }
            catch { }
            // Left and Top are ignored and no position is kept, and LinkToFile and
            // SaveWithDocument have no effect here.
            var shape = new ShapeClass(Width < 0 ? w : Width, Height < 0 ? h : Height);
            lock (ApplicationClass.Sync) sheet.ShapeList.Add(shape);
            sheet.Book.App.OnChanged();
            return shape;
        }

        public IEnumerator GetEnumerator() { lock (ApplicationClass.Sync) return sheet.ShapeList.ToList().GetEnumerator(); }
    }

    /// <summary>A picture or comment box. A picture does not break into parts: Ungroup gives a shape range that ungroups to itself.</summary>
    public class ShapeClass : Shape
    {
        private readonly float originalWidth;
        private readonly FillFormatClass fill = new FillFormatClass();
        private readonly TextFrameClass frame = new TextFrameClass();
        internal ShapeClass(float width, float height) { Width = originalWidth = width; Height = height; }

        public float Width { get; set; }
        public float Height { get; set; }
        public FillFormat Fill { get { return fill; } }
        public TextFrame TextFrame { get { return frame; } }
        public ShapeRange Ungroup() { return new ShapeRangeClass(); }

        /// <summary>Scales the width (and the height with it, the aspect ratio being locked).</summary>
        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale = null)
        {
            // Scale is ignored, so scaling always keeps the top-left corner, where Excel can also
            // scale from the middle or the bottom right.
            float w = (RelativeToOriginalSize == MsoTriState.msoTrue ? originalWidth : Width) * Factor;
            if (Width > 0) Height *= w / Width;
            Width = w;
        }
    }

    public class ShapeRangeClass : ShapeRange { public ShapeRange Ungroup() { return this; } }

    public class FillFormatClass : FillFormat
    {
        public ColorFormat ForeColor { get; } = new ColorFormatClass();
        public float Transparency { get; set; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        /// <summary>
        /// Empty here, where Excel's Solid sets the fill to a uniform colour.
        /// </summary>
        public void Solid() { }
    }

    public class ColorFormatClass : ColorFormat { public int RGB { get; set; } }

    public class TextFrameClass : TextFrame
    {
        private readonly Style style = Style.Default.Clone();
        public bool AutoSize { get; set; }
        public Characters Characters(object Start = null, object Length = null) { return new CharactersClass(style); }
    }

    /// <summary>Text of a comment box: one font for the whole text.</summary>
    public class CharactersClass : Characters
    {
        private readonly Style style;
        internal CharactersClass(Style style) { this.style = style; }
        public Font Font { get { return new FontClass(() => style, f => { lock (ApplicationClass.Sync) f(style); }); } }
    }

    public class ChartObjectsClass : ChartObjects
    {
        private readonly WorksheetClass sheet;
        internal ChartObjectsClass(WorksheetClass sheet) { this.sheet = sheet; }

        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            // Left, Top and Height are ignored and the chart is not stored on the sheet, where
            // Excel adds it to the sheet's chart objects.
            var chart = new ChartObjectClass(new ChartClass(Width));
            sheet.Book.App.OnChanged();
            return chart;
        }
    }

    public class ChartObjectClass : ChartObject
    {
        internal ChartObjectClass(ChartClass chart) { Chart = chart; }
        public Chart Chart { get; }
    }

    /// <summary>A chart: keeps its series, one a column of the source (less the first, which gives the categories when CategoryLabels is set).</summary>
    public class ChartClass : Chart
    {
        internal readonly List<SeriesClass> Series = new List<SeriesClass>();

        internal ChartClass(double width) { Legend = new LegendClass { Left = width * 0.7, Width = width * 0.25 }; }
        public Legend Legend { get; }

        public void ChartWizard(object Source = null, object Gallery = null, object Format = null, object PlotBy = null, object CategoryLabels = null, object SeriesLabels = null, object HasLegend = null, object Title = null, object CategoryTitle = null, object ValueTitle = null, object ExtraTitle = null)
        {
            var source = Source as XlRange;
            Series.Clear();
            if (source == null) return;
            lock (ApplicationClass.Sync) source.Check();
            // Series are always taken one per column: PlotBy, Gallery, Format, SeriesLabels,
            // HasLegend and the titles are ignored, whereas Excel plots by rows when PlotBy asks
            // for it.
            var columns = new List<XlRange>();
            foreach (var area in source.Areas)
                for (int c = area.C1; c <= area.C2; c++) columns.Add(new XlRange(source.Sheet, new Area(area.R1, c, area.R2, c)));
            bool categories = XlRange.Given(CategoryLabels) && Convert.ToInt32(CategoryLabels) > 0 && columns.Count > 1;
            foreach (var column in columns.Skip(categories ? 1 : 0))
                Series.Add(new SeriesClass { XValues = categories ? columns[0].Value2 : null });
        }

        public dynamic SeriesCollection(object Index = null)
        {
            var collection = new SeriesCollectionClass(Series);
            return XlRange.Given(Index) ? collection.Item(Index) : (object)collection;
        }
    }

    public class SeriesCollectionClass : SeriesCollection
    {
        private readonly List<SeriesClass> series;
        internal SeriesCollectionClass(List<SeriesClass> series) { this.series = series; }
        public Series Item(object Index)
        {
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > series.Count) throw ApplicationClass.Error("Invalid series index.");
            return series[i - 1];
        }
    }

    public class SeriesClass : Series { public dynamic XValues { get; set; } }

    public class LegendClass : Legend
    {
        public double Left { get; set; }
        public double Width { get; set; }
    }
}
