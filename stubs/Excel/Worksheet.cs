// Stand-in for Excel's interop: a worksheet of the in-memory workbook (cells, per-cell formats, column widths,
// hyperlinks and pictures), plus A1 addresses and Excel's 56-colour palette.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class WorksheetClass : Worksheet
    {
        internal readonly WorkbookClass Book;
        internal readonly Dictionary<long, Cell> CellMap = new Dictionary<long, Cell>();
        internal readonly Dictionary<int, double> ColWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, Style> ColStyles = new Dictionary<int, Style>();
        internal readonly List<ShapeClass> ShapeList = new List<ShapeClass>();
        internal XlRange Selection;
        internal bool Deleted;
        private string name;

        internal WorksheetClass(WorkbookClass book, string name)
        {
            Book = book;
            this.name = name.Length > 31 ? name.Substring(0, 31) : name;
            Selection = new XlRange(this, new Area(1, 1, 1, 1));
        }

        public Range this[object Cell1, object Cell2 = null] { get { return get_Range(Cell1, Cell2); } }
        public void Activate() { Book.App.ActivateSheet(this); }
        /// <summary>
        /// Replace is ignored and the sheet is only activated, whereas in Excel Select(false) adds
        /// the sheet to the current group of selected sheets instead of replacing that group.
        /// </summary>
        public void Select(object Replace = null) { Activate(); }
        /// <summary>
        /// Always null here, so a sheet never reports a filter; Excel returns an AutoFilter object
        /// while filtering is on for the sheet and null only when it is off.
        /// </summary>
        public AutoFilter AutoFilter { get { return null; } }
        public Range Cells { get { return new XlRange(this, Area.All); } }
        public void Delete() { Book.DeleteSheet(this); }
        public bool DisplayPageBreaks { get; set; }
        public XlEnableSelection EnableSelection { get; set; } = XlEnableSelection.xlNoRestrictions;
        public HPageBreaks HPageBreaks { get { return new HPageBreaksClass(this); } }
        public Hyperlinks Hyperlinks { get { return new HyperlinksClass(this); } }
        public int Index { get { lock (ApplicationClass.Sync) return Book.Sheets.IndexOf(this) + 1; } }
        public dynamic Parent { get { return Book; } }
        public IndexedRange Range { get { return new IndexedRange(get_Range); } }
        public Shapes Shapes { get { return new ShapesClass(this); } }
        public Range UsedRange { get { lock (ApplicationClass.Sync) { CheckAlive(); return new XlRange(this, UsedArea()); } } }

        public string Name
        {
            get { return name; }
            set
            {
                lock (ApplicationClass.Sync)
                {
                    if (string.IsNullOrEmpty(value) || value.Length > 31 || value.IndexOfAny(@"[]:*?/\".ToCharArray()) >= 0
                        || Book.Sheets.Any(s => s != this && string.Equals(s.name, value, StringComparison.OrdinalIgnoreCase)))
                        throw ApplicationClass.Error("Cannot rename a sheet to the same name as another sheet or to an invalid name.");
                    name = value;
                    Book.Saved = false;
                }
                Book.App.OnChanged();
            }
        }

        /// <summary>
        /// Index is ignored, so the whole collection always comes back, whereas Excel's
        /// ChartObjects(Index) returns the single chart object named or numbered by Index.
        /// </summary>
        public dynamic ChartObjects(object Index = null) { return new ChartObjectsClass(this); }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            lock (ApplicationClass.Sync)
            {
                CheckAlive();
                var first = Cell1 is XlRange ? ((XlRange)Cell1).Areas : A1.Parse(Convert.ToString(Cell1));
                if (!XlRange.Given(Cell2)) return new XlRange(this, first);
                var second = Cell2 is XlRange ? ((XlRange)Cell2).Areas : A1.Parse(Convert.ToString(Cell2));
                var all = first.Concat(second).ToList();
                return new XlRange(this, new Area(all.Min(a => a.R1), all.Min(a => a.C1), all.Max(a => a.R2), all.Max(a => a.C2)));
            }
        }

        internal void CheckAlive()
        {
            if (Deleted) throw ApplicationClass.Error("Object has been deleted.");
        }

        internal static long Key(int r, int c) { return ((long)r << 16) | (uint)c; }

        /// <summary>The cell at (r, c); null when empty, unless create (then it takes its column's format).</summary>
        internal Cell Cell(int r, int c, bool create)
        {
            Cell cell;
            if (CellMap.TryGetValue(Key(r, c), out cell) || !create) return cell;
            Style style;
            cell = new Cell { R = r, C = c, Style = ColStyles.TryGetValue(c, out style) ? style.Clone() : null };
            CellMap[Key(r, c)] = cell;
            return cell;
        }

        internal void Drop(Cell cell)
        {
            if (cell.IsEmpty) CellMap.Remove(Key(cell.R, cell.C));
        }

        /// <summary>The existing cells inside an area (looked up one by one when the area is the smaller).</summary>
        internal List<Cell> CellsIn(Area a)
        {
            if ((long)a.Rows * a.Columns > CellMap.Count) return CellMap.Values.Where(x => a.Contains(new Area(x.R, x.C, x.R, x.C))).ToList();
            var list = new List<Cell>();
            Cell cell;
            for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) if (CellMap.TryGetValue(Key(r, c), out cell)) list.Add(cell);
            return list;
        }

        internal Style StyleAt(int r, int c)
        {
            var cell = Cell(r, c, false);
            Style style;
            return cell != null && cell.Style != null ? cell.Style : ColStyles.TryGetValue(c, out style) ? style : Style.Default;
        }

        internal double ColumnWidth(int c)
        {
            double w;
            return ColWidths.TryGetValue(c, out w) ? w : 8.43;
        }

        /// <summary>The rectangle from the first to the last cell holding a value, a format or a comment (A1 when none).</summary>
        internal Area UsedArea()
        {
            if (CellMap.Count == 0) return new Area(1, 1, 1, 1);
            var used = new Area(int.MaxValue, int.MaxValue, 0, 0);
            foreach (var x in CellMap.Values)
            {
                used.R1 = Math.Min(used.R1, x.R); used.C1 = Math.Min(used.C1, x.C);
                used.R2 = Math.Max(used.R2, x.R); used.C2 = Math.Max(used.C2, x.C);
            }
            return used;
        }

        /// <summary>Moves the cells at and after the area right (or down) by its width (or height).</summary>
        internal void Shift(Area a, bool right)
        {
            int n = right ? a.Columns : a.Rows;
            var moved = CellMap.Values.Where(x => right ? x.R >= a.R1 && x.R <= a.R2 && x.C >= a.C1 : x.C >= a.C1 && x.C <= a.C2 && x.R >= a.R1).ToList();
            foreach (var cell in moved) CellMap.Remove(Key(cell.R, cell.C));
            foreach (var cell in moved)
            {
                if (right) cell.C += n; else cell.R += n;
                // A cell pushed past the last row or column is silently dropped here, whereas
                // Excel refuses such an insert with an error when it would push nonblank cells off
                // the worksheet.
                if (cell.C <= A1.MaxCols && cell.R <= A1.MaxRows) CellMap[Key(cell.R, cell.C)] = cell;
            }
            if (right && a.R1 == 1 && a.R2 == A1.MaxRows)
            {
                foreach (var kv in ColWidths.Where(kv => kv.Key >= a.C1).OrderByDescending(kv => kv.Key).ToList()) { ColWidths.Remove(kv.Key); ColWidths[kv.Key + n] = kv.Value; }
                foreach (var kv in ColStyles.Where(kv => kv.Key >= a.C1).OrderByDescending(kv => kv.Key).ToList()) { ColStyles.Remove(kv.Key); ColStyles[kv.Key + n] = kv.Value; }
            }
        }
    }

    internal class Cell
    {
        public int R, C;
        public object Value;
        public string Formula;
        public Style Style;
        public CommentClass Comment;
        public string Link;
        public bool IsEmpty { get { return Value == null && Formula == null && Style == null && Comment == null && Link == null; } }
    }

    internal class BorderLine
    {
        public int Color, ColorIndex = A1.None, LineStyle = A1.None, Weight = (int)XlBorderWeight.xlThin;
        public BorderLine Clone() { return (BorderLine)MemberwiseClone(); }
    }

    /// <summary>A cell's format, with Excel's defaults.</summary>
    internal class Style
    {
        public static readonly Style Default = new Style();
        public string FontName = "Calibri", NumberFormat = "General";
        public double FontSize = 11;
        public bool Bold, Italic, Shadow, Strikethrough, Subscript, Superscript;
        public int FontColor, FontColorIndex = A1.Automatic, Underline = A1.None;
        public int InteriorColor = 0xFFFFFF, InteriorColorIndex = A1.None, Pattern = A1.None, PatternColor, PatternColorIndex = A1.Automatic;
        public int HAlign = 1, VAlign = -4107, Orientation = -4128;
        public BorderLine[] Borders = Enumerable.Range(0, 8).Select(i => new BorderLine()).ToArray();

        public Style Clone()
        {
            var s = (Style)MemberwiseClone();
            s.Borders = Borders.Select(b => b.Clone()).ToArray();
            return s;
        }
    }

    internal struct Area
    {
        public int R1, C1, R2, C2;
        public Area(int r1, int c1, int r2, int c2) { R1 = r1; C1 = c1; R2 = r2; C2 = c2; }
        public static Area All { get { return new Area(1, 1, A1.MaxRows, A1.MaxCols); } }
        public int Rows { get { return R2 - R1 + 1; } }
        public int Columns { get { return C2 - C1 + 1; } }
        public bool Contains(Area a) { return a.R1 >= R1 && a.R2 <= R2 && a.C1 >= C1 && a.C2 <= C2; }
    }

    /// <summary>A1 references and Excel constants.</summary>
    internal static class A1
    {
        public const int MaxRows = 1048576, MaxCols = 16384, None = -4142, Automatic = -4105;

        public static string Column(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        /// <summary>Parses "A1", "$B$2:D9", "C:C", "1:3" and comma-separated lists of them (a sheet prefix is ignored).</summary>
        public static List<Area> Parse(string text)
        {
            // Only cell references are understood, so a defined name fails in Ref: "ABC" reads as
            // a column with no row, and "TOTAL" as a column past MaxCols. Excel's Range resolves
            // defined names.
            var areas = new List<Area>();
            foreach (string token in (text ?? "").Split(','))
            {
                // Everything up to the last '!' is dropped, so "Sheet2!A1" gives A1 of this sheet;
                // Excel raises an error when the prefix names a different sheet.
                string t = token.Substring(token.LastIndexOf('!') + 1).Replace("$", "").Trim().ToUpperInvariant();
                string[] parts = t.Split(':');
                if (parts.Length > 2) throw ApplicationClass.Error("Invalid reference: " + text);
                int r1, c1, r2, c2;
                Ref(parts[0], out r1, out c1);
                Ref(parts[parts.Length - 1], out r2, out c2);
                if (parts.Length == 1 && (r1 == 0 || c1 == 0)) throw ApplicationClass.Error("Invalid reference: " + text);
                if ((r1 == 0) != (r2 == 0) || (c1 == 0) != (c2 == 0)) throw ApplicationClass.Error("Invalid reference: " + text);
                if (r1 == 0) { r1 = 1; r2 = MaxRows; }
                if (c1 == 0) { c1 = 1; c2 = MaxCols; }
                areas.Add(new Area(Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2)));
            }
            return areas;
        }

        private static void Ref(string s, out int r, out int c)
        {
            int i = 0;
            c = 0; r = 0;
            for (; i < s.Length && s[i] >= 'A' && s[i] <= 'Z'; i++) c = c * 26 + (s[i] - 'A' + 1);
            if (i < s.Length && !int.TryParse(s.Substring(i), out r) || (c == 0 && r == 0) || c > MaxCols || r > MaxRows || r < 0)
                throw ApplicationClass.Error("Invalid reference: " + s);
        }

        public static string Format(Area a, bool rowAbs, bool colAbs)
        {
            string cd = colAbs ? "$" : "", rd = rowAbs ? "$" : "";
            if (a.R1 == 1 && a.R2 == MaxRows) return cd + Column(a.C1) + ":" + cd + Column(a.C2);
            if (a.C1 == 1 && a.C2 == MaxCols) return rd + a.R1 + ":" + rd + a.R2;
            string first = cd + Column(a.C1) + rd + a.R1;
            return a.R1 == a.R2 && a.C1 == a.C2 ? first : first + ":" + cd + Column(a.C2) + rd + a.R2;
        }

        // Excel's default palette (ColorIndex 1..56) as RGB; colours are BGR ints (ColorTranslator.ToOle).
        private static readonly int[] palette =
        {
            0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF, 0x800000, 0x008000, 0x000080, 0x808000, 0x800080, 0x008080,
            0xC0C0C0, 0x808080, 0x9999FF, 0x993366, 0xFFFFCC, 0xCCFFFF, 0x660066, 0xFF8080, 0x0066CC, 0xCCCCFF, 0x000080, 0xFF00FF, 0xFFFF00, 0x00FFFF,
            0x800080, 0x800000, 0x008080, 0x0000FF, 0x00CCFF, 0xCCFFFF, 0xCCFFCC, 0xFFFF99, 0x99CCFF, 0xFF99CC, 0xCC99FF, 0xFFCC99, 0x3366FF, 0x33CCCC,
            0x99CC00, 0xFFCC00, 0xFF9900, 0xFF6600, 0x666699, 0x969696, 0x003366, 0x339966, 0x003300, 0x333300, 0x993300, 0x993366, 0x333399, 0x333333
        };

        public static int PaletteColor(int index)
        {
            if (index < 1 || index > 56) throw ApplicationClass.Error("Unable to set the ColorIndex property.");
            int v = palette[index - 1];
            return ((v >> 16) & 0xFF) | (v & 0xFF00) | ((v & 0xFF) << 16);
        }

        public static int PaletteIndex(int bgr)
        {
            int best = 1, bestDist = int.MaxValue;
            for (int i = 1; i <= 56; i++)
            {
                int p = PaletteColor(i), d = 0;
                for (int shift = 0; shift < 24; shift += 8) { int x = ((p >> shift) & 0xFF) - ((bgr >> shift) & 0xFF); d += x * x; }
                if (d < bestDist) { bestDist = d; best = i; }
            }
            return best;
        }
    }
}
