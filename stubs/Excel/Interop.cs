// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): the interfaces the add-in calls,
// implemented by an in-memory workbook (Application.cs, Worksheet.cs, Range.cs). Members that the real interop
// types as object are dynamic here; COM parameterised properties are the Indexed* helper classes.
using System;
using System.Collections;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        dynamic ActiveSheet { get; }
        int Build { get; }
        Workbook ActiveWorkbook { get; }
        XlCalculation Calculation { get; set; }
        Microsoft.Office.Core.CommandBars CommandBars { get; }
        XlMousePointer Cursor { get; set; }
        Dialogs Dialogs { get; }
        bool DisplayAlerts { get; set; }
        bool DisplayStatusBar { get; set; }
        bool EnableEvents { get; set; }
        dynamic HinstancePtr { get; }
        bool Interactive { get; set; }
        Range Intersect(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null);
        Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        bool ScreenUpdating { get; set; }
        dynamic Selection { get; }
        Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null);
        string Version { get; }
        XlWindowState WindowState { get; set; }
        Workbooks Workbooks { get; }
    }

    public interface _Workbook
    {
        string Name { get; }
        string Path { get; }
        void Save();
        bool Saved { get; set; }
        Sheets Worksheets { get; }
    }
    public interface Workbook : _Workbook { }
    public interface Workbooks
    {
        int Count { get; }
        Workbook this[object Index] { get; }
    }

    public interface _Worksheet
    {
        Range this[object Cell1, object Cell2 = null] { get; }
        void Activate();
        void Select(object Replace = null);
        AutoFilter AutoFilter { get; }
        Range Cells { get; }
        dynamic ChartObjects(object Index = null);
        void Delete();
        bool DisplayPageBreaks { get; set; }
        XlEnableSelection EnableSelection { get; set; }
        HPageBreaks HPageBreaks { get; }
        Hyperlinks Hyperlinks { get; }
        int Index { get; }
        string Name { get; set; }
        dynamic Parent { get; }
        IndexedRange Range { get; }
        Range get_Range(object Cell1, object Cell2 = null);
        Shapes Shapes { get; }
        Range UsedRange { get; }
    }
    public interface Worksheet : _Worksheet { }
    public interface Sheets : IEnumerable
    {
        dynamic Add(object Before = null, object After = null, object Count = null, object Type = null);
        int Count { get; }
        dynamic this[object Index] { get; }
    }

    public interface Range : IEnumerable
    {
        dynamic this[object RowIndex, object ColumnIndex = null] { get; set; }
        Comment AddComment(object Text = null);
        IndexedAddress Address { get; }
        IndexedAddress AddressLocal { get; }
        Areas Areas { get; }
        dynamic AutoFit();
        Borders Borders { get; }
        Range Cells { get; }
        void ClearComments();
        dynamic ClearFormats();
        int Column { get; }
        dynamic ColumnWidth { get; set; }
        Range Columns { get; }
        Comment Comment { get; }
        int Count { get; }
        Range EntireColumn { get; }
        Font Font { get; }
        FormatConditions FormatConditions { get; }
        dynamic Formula { get; set; }
        dynamic Height { get; }
        dynamic HorizontalAlignment { get; set; }
        dynamic Insert(object Shift = null, object CopyOrigin = null);
        Interior Interior { get; }
        void Merge(object Across = null);
        dynamic NumberFormat { get; set; }
        dynamic Orientation { get; set; }
        int Row { get; }
        Range Rows { get; }
        dynamic Select();
        dynamic Value { get; set; }
        dynamic Value2 { get; set; }
        dynamic VerticalAlignment { get; set; }
        dynamic Width { get; }
        Range get_Resize(object RowSize = null, object ColumnSize = null);
    }

    /// <summary>Stands for the COM parameterised property Range[Cell1, Cell2].</summary>
    public sealed class IndexedRange
    {
        private readonly Func<object, object, Range> get;
        internal IndexedRange(Func<object, object, Range> get) { this.get = get; }
        public Range this[object Cell1, object Cell2 = null] { get { return get(Cell1, Cell2); } }
    }

    /// <summary>Stands for the COM parameterised properties Address[...] and AddressLocal[...].</summary>
    public sealed class IndexedAddress
    {
        private readonly Func<bool, bool, bool, string> get;
        internal IndexedAddress(Func<bool, bool, bool, string> get) { this.get = get; }
        public string this[object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
        {
            // ReferenceStyle and RelativeTo are ignored, so xlR1C1 still gives A1-style text here,
            // where Excel gives R1C1 text.
            get { return get(Flag(RowAbsolute, true), Flag(ColumnAbsolute, true), Flag(External, false)); }
        }
        private static bool Flag(object o, bool dflt) { return XlRange.Given(o) ? Convert.ToBoolean(o) : dflt; }
    }

    public interface Areas : IEnumerable { int Count { get; } }
    public interface AutoFilter { }
    public interface HPageBreaks { HPageBreak Add(object Before); }
    public interface HPageBreak { }
    public interface Hyperlinks { dynamic Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null); }
    public interface Hyperlink { }
    public interface Dialogs { Dialog this[XlBuiltInDialog Index] { get; } }
    public interface Dialog
    {
        bool Show(object Arg1 = null, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null);
    }
    public interface Borders
    {
        Border this[XlBordersIndex Index] { get; }
        dynamic Color { get; set; }
        dynamic ColorIndex { get; set; }
        dynamic LineStyle { get; set; }
    }
    public interface Border
    {
        dynamic Weight { get; set; }
        dynamic Color { get; set; }
        dynamic ColorIndex { get; set; }
        dynamic LineStyle { get; set; }
    }
    public interface Interior
    {
        dynamic Color { get; set; }
        dynamic ColorIndex { get; set; }
        dynamic Pattern { get; set; }
        dynamic PatternColor { get; set; }
        dynamic PatternColorIndex { get; set; }
    }
    public interface Font
    {
        dynamic Bold { get; set; }
        dynamic Color { get; set; }
        dynamic ColorIndex { get; set; }
        dynamic FontStyle { get; set; }
        dynamic Italic { get; set; }
        dynamic Name { get; set; }
        dynamic Shadow { get; set; }
        dynamic Size { get; set; }
        dynamic Strikethrough { get; set; }
        dynamic Subscript { get; set; }
        dynamic Superscript { get; set; }
        dynamic Underline { get; set; }
    }
    public interface Shape
    {
        FillFormat Fill { get; }
        float Height { get; set; }
        void ScaleWidth(float Factor, Microsoft.Office.Core.MsoTriState RelativeToOriginalSize, object Scale = null);
        TextFrame TextFrame { get; }
        ShapeRange Ungroup();
        float Width { get; set; }
    }
    public interface Shapes : IEnumerable
    {
        Shape AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);
    }
    public interface ShapeRange { ShapeRange Ungroup(); }
    public interface FillFormat
    {
        ColorFormat ForeColor { get; }
        void Solid();
        float Transparency { get; set; }
        Microsoft.Office.Core.MsoTriState Visible { get; set; }
    }
    public interface ColorFormat { int RGB { get; set; } }
    public interface FormatConditions
    {
        dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null, object String = null, object TextOperator = null, object DateOperator = null, object ScopeType = null);
    }
    public interface FormatCondition { Interior Interior { get; } }
    public interface Characters { Font Font { get; } }
    public interface TextFrame
    {
        bool AutoSize { get; set; }
        Characters Characters(object Start = null, object Length = null);
    }
    public interface Comment
    {
        Shape Shape { get; }
        string Text(object Text = null, object Start = null, object Overwrite = null);
    }
    public interface Chart
    {
        void ChartWizard(object Source = null, object Gallery = null, object Format = null, object PlotBy = null, object CategoryLabels = null, object SeriesLabels = null, object HasLegend = null, object Title = null, object CategoryTitle = null, object ValueTitle = null, object ExtraTitle = null);
        Legend Legend { get; }
        dynamic SeriesCollection(object Index = null);
    }
    public interface ChartObjects { ChartObject Add(double Left, double Top, double Width, double Height); }
    public interface ChartObject { Chart Chart { get; } }
    public interface Series { dynamic XValues { get; set; } }
    public interface SeriesCollection { Series Item(object Index); }
    public interface Legend
    {
        double Left { get; set; }
        double Width { get; set; }
    }

    public enum XlBordersIndex { xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }
    public enum XlHAlign { xlHAlignGeneral = 1, xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlMousePointer { xlDefault = -4143, xlNorthwestArrow = 1, xlWait = 2, xlIBeam = 3 }
    public enum XlEnableSelection { xlNoRestrictions = 0, xlUnlockedCells = 1, xlNoSelection = -4142 }
    public enum XlCalculation { xlCalculationAutomatic = -4105, xlCalculationManual = -4135, xlCalculationSemiautomatic = 2 }
    public enum XlWindowState { xlMaximized = -4137, xlMinimized = -4140, xlNormal = -4143 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlFormatConditionType { xlCellValue = 1, xlExpression = 2 }
    public enum XlRowCol { xlRows = 1, xlColumns = 2 }
    public enum XlChartType { xlPie = 5 }
    public enum XlBuiltInDialog { xlDialogSaveAs = 5 }
}
