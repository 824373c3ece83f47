// Start program: plays Excel's part for the add-in. It opens a CSV file as a workbook in the Excel stand-in, loads
// PelveNex.AddinModule through the Add-in Express stand-in, and shows one window: the module's ribbon and command-bar
// buttons, the active sheet in an editable grid, sheet tabs and the task panes. On close the add-in is shut down and
// the workbook is saved: the first sheet back to the CSV file, every other sheet to "book.<sheet name>.csv" beside it.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;
using Microsoft.Office.Interop.Excel;
using Form = System.Windows.Forms.Form;

namespace ExcelHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ExcelHost book.csv");
                return 1;
            }
            System.Windows.Forms.Application.EnableVisualStyles();
            // An error escaping an add-in's event handler (a timer, a control) is reported and the host goes on, as Excel does.
            System.Windows.Forms.Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
            var app = new ApplicationClass();
            var book = app.OpenCsv(args[0]);
            System.Windows.Forms.Application.Run(new HostWindow(app, book, () => new PelveNex.AddinModule()));
            return 0;
        }
    }

    class HostWindow : Form, IMessageFilter
    {
        private readonly ApplicationClass app;
        private readonly Workbook book;
        private readonly Func<ADXAddinModule> createModule;
        private ADXAddinModule module;
        private readonly ToolStrip ribbon = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        private readonly ToolStrip commandBar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        private readonly ToolStrip sheetTabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 60 };
        private readonly Panel topPanes = new Panel { Dock = DockStyle.Top, Visible = false };
        private readonly Panel rightPanes = new Panel { Dock = DockStyle.Right, Width = 360, Visible = false };
        private readonly Label paneCaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Panel paneHeader = new Panel { Dock = DockStyle.Top, Height = 24 };
        private readonly System.Drawing.Font bold;
        private Worksheet sheet;
        private bool viewPending, ribbonPending, syncing, closing;

        public HostWindow(ApplicationClass app, Workbook book, Func<ADXAddinModule> createModule)
        {
            this.app = app;
            this.book = book;
            this.createModule = createModule;
            Text = book.Name + " - ExcelHost";
            Size = new Size(1200, 800);
            bold = new System.Drawing.Font(Font, FontStyle.Bold);
            Disposed += (s, e) => bold.Dispose();
            var close = new Button { Text = "X", Dock = DockStyle.Right, Width = 28 };
            close.Click += (s, e) => FrontPane()?.Hide();
            paneHeader.Controls.Add(paneCaption);
            paneHeader.Controls.Add(close);
            rightPanes.Controls.Add(paneHeader);
            Controls.Add(grid);
            Controls.Add(new Splitter { Dock = DockStyle.Right });
            Controls.Add(rightPanes);
            Controls.Add(topPanes);
            Controls.Add(commandBar);
            Controls.Add(ribbon);
            Controls.Add(sheetTabs);

            grid.CellValueNeeded += (s, e) => e.Value = Display(Cell(e.RowIndex, e.ColumnIndex).Value2);
            grid.CellValuePushed += (s, e) => Cell(e.RowIndex, e.ColumnIndex).Value2 = e.Value == null ? null : e.Value.ToString();
            grid.CellFormatting += (s, e) => Format(Cell(e.RowIndex, e.ColumnIndex), e.CellStyle);
            grid.CellToolTipTextNeeded += (s, e) => { var c = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Cell(e.RowIndex, e.ColumnIndex).Comment : null; if (c != null) e.ToolTipText = c.Text(); };
            grid.RowPostPaint += (s, e) => TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, new System.Drawing.Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), Color.Black);
            grid.CellBeginEdit += (s, e) => EditEnabled(false);
            grid.CellEndEdit += (s, e) => EditEnabled(true);
            grid.SelectionChanged += (s, e) => SelectFromGrid();
            grid.EditingControlShowing += (s, e) => { e.Control.KeyDown -= EditKeyDown; e.Control.KeyDown += EditKeyDown; };
            // A maximized window is reported as xlNormal, since only Minimized is told apart;
            // Excel reports xlMaximized for it.
            Resize += (s, e) => app.WindowState = WindowState == FormWindowState.Minimized ? XlWindowState.xlMinimized : XlWindowState.xlNormal;

            app.Changed += (s, e) => Later(ref viewPending, RefreshView);
            ADXItem.Changed += (s, e) => Later(ref ribbonPending, RefreshRibbon);
            ADXExcelTaskPanesCollectionItem.PlacePane = PlacePane;
            System.Windows.Forms.Application.AddMessageFilter(this);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RefreshView();
            module = createModule();
            module.Connect(app);
            RefreshRibbon();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (closing || e.Cancel) return;
            closing = true;
            grid.EndEdit();
            e.Cancel = !app.Close(book, () =>
            {
                module?.Disconnect();
                try { book.Save(); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, "Save failed"); }
            });
            closing = !e.Cancel;
        }

        // Enter commits a cell edit and moves down, as in Excel (Mono's grid keeps editing on Enter).
        private void EditKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            BeginInvoke(new Action(() =>
            {
                var cell = grid.CurrentCell;
                grid.EndEdit();
                if (cell != null && cell.RowIndex + 1 < grid.RowCount) grid.CurrentCell = grid[cell.ColumnIndex, cell.RowIndex + 1];
            }));
        }

        // F1 anywhere in the window (task panes included) goes to the module's OnKeyDown, as in Excel.
        // Escape cancels a cell edit, for which Mono's grid raises no CellEndEdit: edit mode is read back after it.
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, VK_F1 = 0x70, VK_ESCAPE = 0x1B;
            if (m.Msg == WM_KEYDOWN && (int)m.WParam == VK_ESCAPE && grid.IsCurrentCellInEditMode)
                BeginInvoke(new Action(() => EditEnabled(!grid.IsCurrentCellInEditMode)));
            return m.Msg == WM_KEYDOWN && (int)m.WParam == VK_F1 && module != null && module.RaiseKeyDown(VK_F1);
        }

        /// <summary>Control 18 of the Worksheet Menu Bar is disabled while a cell is edited, as in Excel (the add-in reads it).</summary>
        private void EditEnabled(bool enabled) { app.CommandBars["Worksheet Menu Bar"].FindControl(1, 18).Enabled = enabled; }

        private void Later(ref bool pending, Action action)
        {
            if (pending || !IsHandleCreated) return;
            pending = true;
            BeginInvoke(action);
        }

        private Range Cell(int row, int column) { return (Range)sheet.Cells[row + 1, column + 1]; }

        private static string Display(object value)
        {
            // Values are shown raw, without the cell's NumberFormat, so 0.5 in a cell formatted as
            // a percentage shows as 0.5 where Excel shows 50%.
            return value is double ? ((double)value).ToString(System.Globalization.CultureInfo.CurrentCulture) : value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Only the fill, the font colour, bold and horizontal alignment are drawn; italic,
        /// underline, font name and size, borders and vertical alignment, which Excel renders, do
        /// not show.
        /// </summary>
        private void Format(Range cell, DataGridViewCellStyle style)
        {
            if ((int)cell.Interior.ColorIndex != -4142) style.BackColor = ColorTranslator.FromOle((int)cell.Interior.Color);
            style.ForeColor = ColorTranslator.FromOle((int)cell.Font.Color);
            if ((bool)cell.Font.Bold) style.Font = bold;
            int align = (int)cell.HorizontalAlignment;
            if (align == (int)XlHAlign.xlHAlignRight || (align == 1 && cell.Value2 is double)) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (align == (int)XlHAlign.xlHAlignCenter) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>Shows the active sheet: its used range and some room around it, the sheet tabs and the selection.</summary>
        private void RefreshView()
        {
            viewPending = false;
            sheet = app.ActiveSheet as Worksheet;
            if (sheet == null) return;
            Range used = sheet.UsedRange;
            // Only the used range plus 20 rows and 5 columns is shown, at least 50 rows by 26
            // columns, where Excel shows every row and column; e.g. a used range A1:C10 gives
            // 1+10+20=31 rows, raised to 50, and 1+3+5=9 columns, raised to 26.
            int rows = Math.Max(used.Row + used.Rows.Count + 20, 50), columns = Math.Max(used.Column + used.Columns.Count + 5, 26);
            syncing = true;
            if (grid.ColumnCount != columns) grid.ColumnCount = columns;
            for (int c = 0; c < columns; c++)
            {
                grid.Columns[c].HeaderText = ((Range)sheet.Cells[1, c + 1]).Address[false, false].TrimEnd('1');
                grid.Columns[c].Width = (int)Math.Round((double)((Range)sheet.Cells[1, c + 1]).ColumnWidth * 7 + 5);
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (grid.RowCount != rows) grid.RowCount = rows;
            grid.Invalidate();
            Range selection = app.Selection;
            int top = selection.Row - 1, left = selection.Column - 1, bottom = top + selection.Rows.Count - 1, right = left + selection.Columns.Count - 1;
            // A selection reaching past the shown rows or columns, such as a whole column, is not
            // mirrored in the grid at all.
            if (bottom < rows && right < columns && !GridSelection().SequenceEqual(new[] { top, left, bottom, right }))
            {
                grid.CurrentCell = grid[left, top];
                // A selection over 10,000 cells moves only the current cell without highlighting
                // the rest, whereas Excel highlights a selection of any size.
                if ((bottom - top + 1) * (right - left + 1) <= 10000)
                    for (int r = top; r <= bottom; r++) for (int c = left; c <= right; c++) grid[c, r].Selected = true;
            }
            syncing = false;
            sheetTabs.Items.Clear();
            foreach (Worksheet s in book.Worksheets)
            {
                var tab = new ToolStripButton(s.Name) { Checked = s == sheet };
                tab.Click += (o, e) => s.Activate();
                sheetTabs.Items.Add(tab);
            }
        }

        private int[] GridSelection()
        {
            var cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0) return new int[0];
            return new[] { cells.Min(c => c.RowIndex), cells.Min(c => c.ColumnIndex), cells.Max(c => c.RowIndex), cells.Max(c => c.ColumnIndex) };
        }

        /// <summary>The user's selection becomes the application's Selection (raising SheetSelectionChange).</summary>
        private void SelectFromGrid()
        {
            if (syncing || sheet == null) return;
            int[] b = GridSelection();
            if (b.Length == 0) return;
            sheet.get_Range(sheet.Cells[b[0] + 1, b[1] + 1], sheet.Cells[b[2] + 1, b[3] + 1]).Select();
        }

        /// <summary>The visible ribbon tabs, groups, buttons and menus, then the visible command-bar buttons.</summary>
        private void RefreshRibbon()
        {
            ribbonPending = false;
            if (module == null) return;
            ribbon.Items.Clear();
            foreach (var tab in module.Items<ADXRibbonTab>().Where(t => t.Visible))
            {
                ribbon.Items.Add(new ToolStripLabel(tab.Caption) { Font = bold });
                foreach (var group in tab.Controls.Where(g => g.Visible))
                {
                    ribbon.Items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(group.Caption)) ribbon.Items.Add(new ToolStripLabel(group.Caption + ":") { ForeColor = Color.Gray });
                    foreach (var item in group.Controls.Where(c => c.Visible)) ribbon.Items.Add(RibbonItem(item, false));
                }
            }
            commandBar.Items.Clear();
            foreach (var bar in module.Items<ADXCommandBar>().Where(b => b.Visible))
                foreach (var button in bar.Controls.OfType<ADXCommandBarButton>().Where(b => b.Visible))
                    commandBar.Items.Add(new ToolStripButton(button.Caption, null, (s, e) => Run(button.PerformClick)) { ToolTipText = button.DescriptionText });
        }

        private ToolStripItem RibbonItem(ADXRibbonItem item, bool inMenu)
        {
            var menu = item as ADXRibbonMenu;
            if (menu != null)
            {
                var dropDown = new ToolStripDropDownButton(menu.Caption) { ToolTipText = menu.ScreenTip };
                foreach (var sub in menu.Controls.Where(c => c.Visible)) dropDown.DropDownItems.Add(RibbonItem(sub, true));
                return dropDown;
            }
            var button = (ADXRibbonButton)item;
            EventHandler click = (s, e) => Run(button.PerformClick);
            return inMenu ? (ToolStripItem)new ToolStripMenuItem(button.Caption, null, click) { ToolTipText = button.Description }
                : new ToolStripButton(button.Caption, null, click) { Checked = button.ToggleButton && button.Pressed, ToolTipText = button.ScreenTip };
        }

        /// <summary>Runs a button's handler; an error shows in a message box, as the add-in framework does.</summary>
        private void Run(Action click)
        {
            try { click(); }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                MessageBox.Show(this, ex.GetBaseException().Message, "Add-in error");
            }
        }

        /// <summary>Task panes live in the window: Express Entry (position Top) above the sheet, the others at the right under a header with a close button.</summary>
        private void PlacePane(ADXExcelTaskPane pane, ADXExcelTaskPanePosition position)
        {
            // Any position other than Top ends up in the right-hand panel, left and bottom panes
            // included, which Excel docks on those edges instead.
            bool top = position == ADXExcelTaskPanePosition.nxtpTop;
            pane.TopLevel = false;
            pane.FormBorderStyle = FormBorderStyle.None;
            pane.Dock = top ? DockStyle.Top : DockStyle.Fill;
            if (!top) rightPanes.Width = Math.Max(rightPanes.Width, pane.Width);
            (top ? topPanes : rightPanes).Controls.Add(pane);
            paneHeader.SendToBack();
            pane.VisibleChanged += (s, e) => { if (pane.Visible) pane.BringToFront(); LayoutPanes(); };
            pane.SizeChanged += (s, e) => LayoutPanes();
            pane.TextChanged += (s, e) => LayoutPanes();
        }

        private ADXExcelTaskPane FrontPane() { return rightPanes.Controls.OfType<ADXExcelTaskPane>().FirstOrDefault(p => p.Visible); }

        private void LayoutPanes()
        {
            var topPane = topPanes.Controls.OfType<ADXExcelTaskPane>().FirstOrDefault(p => p.Visible);
            topPanes.Visible = topPane != null;
            if (topPane != null) topPanes.Height = topPane.Height;
            var front = FrontPane();
            rightPanes.Visible = front != null;
            paneCaption.Text = front != null ? front.Text : "";
        }
    }
}
