/*
 * Shows match results in a virtual-mode grid whose cells are read on demand from a shared record
 * list, optionally through a list of record indices built by a filter. The caller passes saved
 * sort and filter choices through the constructor and the records through SetResultList, which
 * must run before Load. Load builds one column per input mapping, sorts the records and starts the
 * first filter pass. Filtering runs on a worker thread that sends every progress and grid update
 * back to the UI thread, with the grid and filter box disabled meanwhile. Override clicks rewrite
 * a record's result codes in place, and both closing buttons store the sort settings back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

using QuadeVik;
using PelveNex.Resources;

#pragma warning disable RECS0091
namespace PelveNex
{

    public partial class MatchUpResultsForm : ExcelForm
    {
        private MatchUpData.eAnalyzeColumns sortColumn = MatchUpData.eAnalyzeColumns.DupeGroup;
        private bool sortAscending = true;
        private List<MatchUpData.MatchUpRecord> resultList;
        /// <summary>
        /// Input field ids in column order; input column i shows each record's input[i], headed by
        /// the resource named after that id's eInputFields name.
        /// </summary>
        private List<int> inputMappings;
        private MatchUpData muData;
        private MatchUpData.eAnalyzeFilters sortFilter;
        /// <summary>
        /// Indices into resultList of the shown rows, in display order; null means every record is
        /// shown, so display row r is record r.
        /// </summary>
        private List<int> filterRecs;
        /// <summary>
        /// True while Load fills the filter box, so setting its SelectedIndex does not start a
        /// second filter pass.
        /// </summary>
        private bool initializing;

        public MatchUpResultsForm(MatchUpData data)
            : base()
        {
            Utility.SetCulture();

            this.InitializeComponent();

            muData = data;
            // Sort and filter state starts from the values saved on the data object, and the
            // closing buttons write it back there.
            sortFilter = muData.SortFilter;
            sortColumn = muData.SortColumn;
            sortAscending = muData.SortAscending;
        }

        /// <summary>
        /// Must run before the form loads, since Load reads both lists; SortResultList later takes
        /// the record list by ref and may replace it.
        /// </summary>
        public void SetResultList(List<MatchUpData.MatchUpRecord> resList, List<int> inMappings)
        {
            resultList = resList;
            inputMappings = inMappings;
        }

        private void MatchUpResultsForm_Load(object sender, EventArgs e)
        {
            initializing = true;

            Text = ListWare.lwPluginName;

            PopulateComboBoxFromResource<MatchUpData.eAnalyzeFilters>(cbFilter, typeof(ListWare), "muLblRv");
            // Math.Max turns a negative index into 0, so a saved filter that is not listed selects
            // the first item.
            cbFilter.SelectedIndex = Math.Max(0, TagItem<MatchUpData.eAnalyzeFilters>.IndexOf(cbFilter.Items, sortFilter));

            dgResults.AutoGenerateColumns = false;
            // In virtual mode the grid stores no values and asks CellValueNeeded for each shown
            // cell, so RowCount alone sets how many rows exist.
            dgResults.VirtualMode = true;
            AddColumn(MatchUpData.eAnalyzeColumns.Override, ListWare.muLblRvOverride);
            AddColumn(MatchUpData.eAnalyzeColumns.Row, ListWare.muLblRvRow);
            AddColumn(MatchUpData.eAnalyzeColumns.DupeGroup, ListWare.muLblRvDupeGroup);
            // The Count, MatchKey and Results columns exist only when the settings allow match key
            // output.
            if (ListWareSettings.MatchUp.CanOutputMatchKey) AddColumn(MatchUpData.eAnalyzeColumns.Count, ListWare.muLblRvCount);
            if (ListWareSettings.MatchUp.CanOutputMatchKey) AddColumn(MatchUpData.eAnalyzeColumns.MatchKey, ListWare.muLblRvMatchKey);
            for (int i = 0; i < inputMappings.Count; i++)
            {
                // Tags run Data, Data+1 and so on, so the third mapping gets Data+2 and
                // CellValueNeeded shows input[2] for it.
                AddColumn(MatchUpData.eAnalyzeColumns.Data + i, GetResourceString(typeof(ListWare), "muLblRv" + Enum.GetName(typeof(MatchUpData.eInputFields), inputMappings[i])));
            }
            if (ListWareSettings.MatchUp.CanOutputMatchKey) AddColumn(MatchUpData.eAnalyzeColumns.Results, ListWare.muLblRvResults);
            if (ColumnWithTag(sortColumn) < 0) sortColumn = MatchUpData.eAnalyzeColumns.DupeGroup;
            dgResults.Columns[ColumnWithTag(sortColumn)].HeaderCell.SortGlyphDirection = sortAscending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;

            pbFilter.Visible = true;
            muData.SortResultList(ref resultList, sortColumn, sortAscending);
            pbFilter.Visible = false;
            // All records are shown until the worker sets filterRecs and resets RowCount.
            dgResults.RowCount = resultList.Count;

            initializing = false;

            // These stay disabled until CreateFilter re-enables them on the UI thread once the
            // pass ends.
            dgResults.Enabled = false;
            cbFilter.Enabled = false;
            pbFilter.Visible = true;
            pbFilter.Maximum = resultList.Count;

            // The pass runs off the UI thread so the progress bar can repaint while it works.
            new System.Threading.Thread(delegate ()
            {
                CreateFilter(sortFilter, pbFilter);
            }).Start();

            dgResults.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                dgResults.Enabled = false;
                cbFilter.Enabled = false;
                pbFilter.Visible = true;
                pbFilter.Maximum = resultList.Count;
                // Reads the new filter before the worker starts, because the worker only receives
                // this value.
                sortFilter = ((TagItem<MatchUpData.eAnalyzeFilters>) cbFilter.SelectedItem).Value();
                new System.Threading.Thread(delegate ()
                {
                    CreateFilter(sortFilter, pbFilter);
                }).Start();
            }
        }

        private void bnCommit_Click(object sender, EventArgs e)
        {
            // Both closing buttons save the current filter, sort column and direction; only the
            // dialog result differs. Override toggles are already written into the records either
            // way.
            muData.SortFilter = sortFilter;
            muData.SortColumn = sortColumn;
            muData.SortAscending = sortAscending;
            muData.UpdateLastSortSettings(muData.SortFilter, muData.SortColumn, muData.SortAscending);

            DialogResult = DialogResult.OK;
        }

        private void bnAbandon_Click(object sender, EventArgs e)
        {
            muData.SortFilter = sortFilter;
            muData.SortColumn = sortColumn;
            muData.SortAscending = sortAscending;
            muData.UpdateLastSortSettings(muData.SortFilter, muData.SortColumn, muData.SortAscending);

            DialogResult = DialogResult.Cancel;
        }

        private void dgResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the sorted column flips its direction; clicking another column clears the
            // old glyph and sorts the new column ascending.
            if ((MatchUpData.eAnalyzeColumns) dgResults.Columns[e.ColumnIndex].Tag == sortColumn)
            {
                sortAscending = !sortAscending;
            }
            else
            {
                dgResults.Columns[ColumnWithTag(sortColumn)].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                sortColumn = (MatchUpData.eAnalyzeColumns) dgResults.Columns[e.ColumnIndex].Tag;
                sortAscending = true;
            }
            dgResults.Columns[ColumnWithTag(sortColumn)].HeaderCell.SortGlyphDirection = sortAscending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
            muData.SortResultList(ref resultList, sortColumn, sortAscending);
            if (filterRecs != null) cbFilter_SelectedIndexChanged(cbFilter, EventArgs.Empty);
            // The grid pulls its cells again from the re-sorted list.
            dgResults.Refresh();
        }

        private void dgResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only override buttons in data rows act; the header row has RowIndex -1.
            if (e.RowIndex >= 0 && (MatchUpData.eAnalyzeColumns) dgResults.Columns[e.ColumnIndex].Tag == MatchUpData.eAnalyzeColumns.Override)
            {
                int i = filterRecs != null ? filterRecs[e.RowIndex] : e.RowIndex;

                // A record carrying MS02 or MS03 loses both and gains MS01; any other record loses
                // MS01 and gains MS03. For example, "MS03" becomes "" and then "MS01", and "MS01"
                // becomes "MS03". A comma is added only when other text remains.
                if (resultList[i].results.Contains("MS02") || resultList[i].results.Contains("MS03"))
                {
                    string res = resultList[i].results;
                    res = res.Replace("MS02", "").Replace("MS03", "");
                    res = string.Join(",", res.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    res = string.Format("{0}{1}MS01", res, !string.IsNullOrWhiteSpace(res) ? "," : "");
                    resultList[i].results = res;
                }
                else
                {
                    string res = resultList[i].results;
                    res = res.Replace("MS01", "");
                    res = string.Join(",", res.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    res = string.Format("{0}{1}MS03", res, !string.IsNullOrWhiteSpace(res) ? "," : "");
                    resultList[i].results = res;
                }
                // Either direction of the toggle sets the record's dupe group to 0.
                resultList[i].dupeGroup = 0;
                // Repainting the row makes CellValueNeeded and CellFormatting show the new codes
                // and color.
                dgResults.InvalidateRow(e.RowIndex);
            }
        }

        private void dgResults_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click runs the same toggle as a single click.
            dgResults_CellContentClick(sender, e);
        }

        private void dgResults_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The worker assigns filterRecs before RowCount is updated on the UI thread, so the
            // grid can briefly ask for rows past the list's end; those cells stay blank.
            if (filterRecs == null || e.RowIndex < filterRecs.Count)
            {
                int i = filterRecs != null ? filterRecs[e.RowIndex] : e.RowIndex;
                switch ((MatchUpData.eAnalyzeColumns) dgResults.Columns[e.ColumnIndex].Tag)
                {
                    case MatchUpData.eAnalyzeColumns.Override:
                        e.Value = ListWare.muLblRvToggle;
                        break;
                    case MatchUpData.eAnalyzeColumns.Row:
                        e.Value = resultList[i].row.ToString();
                        break;
                    case MatchUpData.eAnalyzeColumns.DupeGroup:
                        // Records carrying MS01 or MS02, the same set the OutputRecords filter
                        // keeps, show a star after the group, e.g. "12 *".
                        if (resultList[i].results.Contains("MS01") || resultList[i].results.Contains("MS02"))
                        {
                            e.Value = string.Format("{0} *", resultList[i].dupeGroup.ToString());
                        }
                        else
                        {
                            e.Value = resultList[i].dupeGroup.ToString();
                        }
                        break;
                    case MatchUpData.eAnalyzeColumns.Count:
                        e.Value = resultList[i].count.ToString();
                        break;
                    case MatchUpData.eAnalyzeColumns.MatchKey:
                        e.Value = resultList[i].matchKey.TrimEnd();
                        break;
                    case MatchUpData.eAnalyzeColumns.Results:
                        e.Value = resultList[i].results;
                        break;
                    default:
                        // Input columns map their tag back to an index in the record's input
                        // array.
                        e.Value = resultList[i].input[(int) dgResults.Columns[e.ColumnIndex].Tag - (int) MatchUpData.eAnalyzeColumns.Data];
                        break;
                }
            }
        }

        private void dgResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (filterRecs == null || e.RowIndex < filterRecs.Count)
            {
                int i = filterRecs != null ? filterRecs[e.RowIndex] : e.RowIndex;
                // Records carrying MS02 or MS03, the set the DupeGroups filter keeps, alternate
                // two background colors by oddEven; other rows keep the default style.
                if (resultList[i].results.Contains("MS02") || resultList[i].results.Contains("MS03"))
                {
                    e.CellStyle.BackColor = resultList[i].oddEven ? Color.Thistle : Color.PaleTurquoise;
                }
            }
        }

        // Helper functions

        private void AddColumn(MatchUpData.eAnalyzeColumns column, string heading)
        {
            // The override column holds buttons and cannot be sorted. The other columns use
            // Programmatic mode, so a header click raises the event and can show a glyph, but the
            // grid never reorders rows itself.
            if (column == MatchUpData.eAnalyzeColumns.Override)
            {
                DataGridViewButtonCell buttonCell = new DataGridViewButtonCell();
                DataGridViewButtonColumn cmdColumn = new DataGridViewButtonColumn {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet,
                    CellTemplate = buttonCell,
                    DataPropertyName = column.ToString(),
                    HeaderText = heading,
                    Name = Enum.GetName(typeof(MatchUpData.eAnalyzeColumns), column),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = column
                };
                dgResults.Columns.Add(cmdColumn);
            }
            else
            {
                DataGridViewTextBoxCell txtCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet,
                    CellTemplate = txtCell,
                    DataPropertyName = column.ToString(),
                    HeaderText = heading,
                    Name = Enum.GetName(typeof(MatchUpData.eAnalyzeColumns), column),
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                    Tag = column
                };
                dgResults.Columns.Add(txtColumn);
            }
        }

        /// <summary>
        /// Returns the collection index of the first column with that tag, or -1 when none has it.
        /// </summary>
        private int ColumnWithTag(MatchUpData.eAnalyzeColumns column)
        {
            for (int i = 0; i < dgResults.Columns.Count; i++)
            {
                if ((MatchUpData.eAnalyzeColumns) dgResults.Columns[i].Tag == column)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs on a worker thread, so every control access goes through Invoke.
        /// </summary>
        private void CreateFilter(MatchUpData.eAnalyzeFilters filt, System.Windows.Forms.ProgressBar prog)
        {
            // Any filter other than the two handled here leaves the list null, which shows every
            // record.
            List<int> newFilt = null;

            if (filt == MatchUpData.eAnalyzeFilters.DupeGroups)
            {
                newFilt = new List<int>();
                for (int i = 0; i < resultList.Count; i++)
                {
                    if (resultList[i].results.Contains("MS02") || resultList[i].results.Contains("MS03"))
                    {
                        newFilt.Add(i);
                    }
                    // Invoke waits for the UI thread, so the lambda reads i before the loop
                    // advances; the bar runs from 0 to Count - 1 against a Maximum of Count.
                    Invoke(new Action(() => prog.Value = i));
                    Invoke(new Action(() => prog.Update()));
                }
            }
            else if (filt == MatchUpData.eAnalyzeFilters.OutputRecords)
            {
                newFilt = new List<int>();
                for (int i = 0; i < resultList.Count; i++)
                {
                    if (resultList[i].results.Contains("MS01") || resultList[i].results.Contains("MS02"))
                    {
                        newFilt.Add(i);
                    }
                    Invoke(new Action(() => prog.Value = i));
                    Invoke(new Action(() => prog.Update()));
                }
            }

            // The new list is published first, then RowCount is set to match it on the UI thread.
            filterRecs = newFilt;
            Invoke(new Action(() => dgResults.RowCount = (filterRecs != null ? filterRecs.Count : resultList.Count)));
            Invoke(new Action(() => dgResults.Refresh()));
            Invoke(new Action(() => pbFilter.Visible = false));
            Invoke(new Action(() => cbFilter.Enabled = true));
            Invoke(new Action(() => dgResults.Enabled = true));
        }

        private void bnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for this results screen.
            ExecuteLink(ListWare.urlMatchUpHelpProcessingResults);
        }
    }
}
#pragma warning restore RECS0091
