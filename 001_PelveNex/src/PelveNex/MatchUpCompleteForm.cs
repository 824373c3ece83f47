/*
 * Shows the outcome of a duplicate-matching run and collects the output choices for it. Before
 * showing the form, the caller passes the match data and input mappings through SetMatchUpData and
 * the sheet name through SetSheetName. The Load handler then fills the title, the credit total,
 * the statistics grid and the sort list from that data and restores the last choices. OK writes
 * the choices back into the same MatchUpData object and records them as last used. Retry and
 * Cancel only set the dialog result and leave the data untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using QuadeVik;

using PelveNex.Resources;
using static PelveNex.TokenServer;

namespace PelveNex
{
    public class MatchUpCompleteForm : ExcelForm
    {
        #region Class attributes

        private MatchUpData muData = null;
        private List<int> inputMappings = null;
        private ProcessingCount[] processingCounts = null;

        private System.ComponentModel.IContainer components;

        #endregion

        #region GUI layouting

        public MatchUpCompleteForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private TableLayoutPanel pnButtons;
        private Button bnOK;
        private Button bnCancel;
        private TableLayoutPanel pnText;
        private PictureBox pbIcon;
        private Label stCredits;
        private Label stTitle;
        private DataGridView dgStatistics;
        private Label stCopyResults;
        private RadioButton rbOriginalSheet;
        private RadioButton rbNewSheet;
        private CheckBox cbRemoveDupes;
        private DataGridViewTextBoxColumn dcProcess;
        private DataGridViewTextBoxColumn dcRecordCount;
        private Label stOrder;
        private ComboBox cbOrder;
        private CheckBox cbAscending;
        private CheckBox cbAddResultComments;
        private CheckBox cbAddResultColors;
        private Button bnRetry;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MatchUpCompleteForm));
            pnButtons = new TableLayoutPanel();
            bnOK = new Button();
            bnCancel = new Button();
            bnRetry = new Button();
            pnText = new TableLayoutPanel();
            cbAddResultComments = new CheckBox();
            cbAddResultColors = new CheckBox();
            cbAscending = new CheckBox();
            stOrder = new Label();
            stCopyResults = new Label();
            dgStatistics = new DataGridView();
            dcProcess = new DataGridViewTextBoxColumn();
            dcRecordCount = new DataGridViewTextBoxColumn();
            pbIcon = new PictureBox();
            stCredits = new Label();
            stTitle = new Label();
            rbOriginalSheet = new RadioButton();
            rbNewSheet = new RadioButton();
            cbRemoveDupes = new CheckBox();
            cbOrder = new ComboBox();
            pnButtons.SuspendLayout();
            pnText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgStatistics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbIcon).BeginInit();
            SuspendLayout();
            // 
            // pnButtons
            // 
            pnButtons.BackColor = Color.WhiteSmoke;
            resources.ApplyResources(pnButtons, "pnButtons");
            pnButtons.Controls.Add(bnOK, 2, 0);
            pnButtons.Controls.Add(bnCancel, 3, 0);
            pnButtons.Controls.Add(bnRetry, 1, 0);
            pnButtons.Name = "pnButtons";
            // 
            // bnOK
            // 
            resources.ApplyResources(bnOK, "bnOK");
            bnOK.Name = "bnOK";
            bnOK.UseVisualStyleBackColor = true;
            bnOK.Click += new EventHandler(bnOK_Click);
            // 
            // bnCancel
            // 
            resources.ApplyResources(bnCancel, "bnCancel");
            bnCancel.Name = "bnCancel";
            bnCancel.UseVisualStyleBackColor = true;
            bnCancel.Click += new EventHandler(bnCancel_Click);
            // 
            // bnRetry
            // 
            resources.ApplyResources(bnRetry, "bnRetry");
            bnRetry.Name = "bnRetry";
            bnRetry.UseVisualStyleBackColor = true;
            bnRetry.Click += new EventHandler(bnRetry_Click);
            // 
            // pnText
            // 
            resources.ApplyResources(pnText, "pnText");
            pnText.Controls.Add(cbAddResultComments, 3, 14);
            pnText.Controls.Add(cbAddResultColors, 3, 13);
            pnText.Controls.Add(cbAscending, 6, 11);
            pnText.Controls.Add(stOrder, 4, 11);
            pnText.Controls.Add(stCopyResults, 2, 7);
            pnText.Controls.Add(dgStatistics, 2, 3);
            pnText.Controls.Add(pbIcon, 1, 1);
            pnText.Controls.Add(stCredits, 2, 5);
            pnText.Controls.Add(stTitle, 2, 1);
            pnText.Controls.Add(rbOriginalSheet, 3, 8);
            pnText.Controls.Add(rbNewSheet, 3, 9);
            pnText.Controls.Add(cbRemoveDupes, 4, 10);
            pnText.Controls.Add(cbOrder, 5, 11);
            pnText.Name = "pnText";
            // 
            // cbAddResultComments
            // 
            resources.ApplyResources(cbAddResultComments, "cbAddResultComments");
            pnText.SetColumnSpan(cbAddResultComments, 4);
            cbAddResultComments.Name = "cbAddResultComments";
            cbAddResultComments.UseVisualStyleBackColor = true;
            // 
            // cbAddResultColors
            // 
            resources.ApplyResources(cbAddResultColors, "cbAddResultColors");
            pnText.SetColumnSpan(cbAddResultColors, 4);
            cbAddResultColors.Name = "cbAddResultColors";
            cbAddResultColors.UseVisualStyleBackColor = true;
            // 
            // cbAscending
            // 
            resources.ApplyResources(cbAscending, "cbAscending");
            cbAscending.Name = "cbAscending";
            cbAscending.UseVisualStyleBackColor = true;
            // 
            // stOrder
            // 
            resources.ApplyResources(stOrder, "stOrder");
            stOrder.Name = "stOrder";
            // 
            // stCopyResults
            // 
            resources.ApplyResources(stCopyResults, "stCopyResults");
            pnText.SetColumnSpan(stCopyResults, 5);
            stCopyResults.Name = "stCopyResults";
            // 
            // dgStatistics
            // 
            dgStatistics.AllowUserToAddRows = false;
            dgStatistics.AllowUserToDeleteRows = false;
            dgStatistics.AllowUserToResizeRows = false;
            dgStatistics.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgStatistics.BackgroundColor = Color.WhiteSmoke;
            dgStatistics.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgStatistics.Columns.AddRange(new DataGridViewColumn[] { dcProcess, dcRecordCount });
            pnText.SetColumnSpan(dgStatistics, 5);
            resources.ApplyResources(dgStatistics, "dgStatistics");
            dgStatistics.Name = "dgStatistics";
            dgStatistics.ReadOnly = true;
            dgStatistics.RowHeadersVisible = false;
            // 
            // dcProcess
            // 
            dcProcess.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dcProcess.DividerWidth = 2;
            dcProcess.Frozen = true;
            resources.ApplyResources(dcProcess, "dcProcess");
            dcProcess.Name = "dcProcess";
            dcProcess.ReadOnly = true;
            dcProcess.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dcRecordCount
            // 
            dcRecordCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(dcRecordCount, "dcRecordCount");
            dcRecordCount.Name = "dcRecordCount";
            dcRecordCount.ReadOnly = true;
            dcRecordCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pbIcon
            // 
            resources.ApplyResources(pbIcon, "pbIcon");
            pbIcon.Name = "pbIcon";
            pnText.SetRowSpan(pbIcon, 6);
            pbIcon.TabStop = false;
            // 
            // stCredits
            // 
            resources.ApplyResources(stCredits, "stCredits");
            pnText.SetColumnSpan(stCredits, 5);
            stCredits.Name = "stCredits";
            // 
            // stTitle
            // 
            resources.ApplyResources(stTitle, "stTitle");
            pnText.SetColumnSpan(stTitle, 5);
            stTitle.ForeColor = Color.DarkBlue;
            stTitle.Name = "stTitle";
            // 
            // rbOriginalSheet
            // 
            resources.ApplyResources(rbOriginalSheet, "rbOriginalSheet");
            pnText.SetColumnSpan(rbOriginalSheet, 4);
            rbOriginalSheet.Name = "rbOriginalSheet";
            rbOriginalSheet.TabStop = true;
            rbOriginalSheet.UseVisualStyleBackColor = true;
            rbOriginalSheet.CheckedChanged += new EventHandler(rbSheet_CheckedChanged);
            // 
            // rbNewSheet
            // 
            resources.ApplyResources(rbNewSheet, "rbNewSheet");
            pnText.SetColumnSpan(rbNewSheet, 4);
            rbNewSheet.Name = "rbNewSheet";
            rbNewSheet.TabStop = true;
            rbNewSheet.UseVisualStyleBackColor = true;
            rbNewSheet.CheckedChanged += new EventHandler(rbSheet_CheckedChanged);
            // 
            // cbRemoveDupes
            // 
            resources.ApplyResources(cbRemoveDupes, "cbRemoveDupes");
            pnText.SetColumnSpan(cbRemoveDupes, 3);
            cbRemoveDupes.Name = "cbRemoveDupes";
            cbRemoveDupes.UseVisualStyleBackColor = true;
            // 
            // cbOrder
            // 
            cbOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOrder.FormattingEnabled = true;
            resources.ApplyResources(cbOrder, "cbOrder");
            cbOrder.Name = "cbOrder";
            // 
            // MatchUpCompleteForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ControlBox = false;
            Controls.Add(pnText);
            Controls.Add(pnButtons);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "MatchUpCompleteForm";
            ShowInTaskbar = false;
            Load += new EventHandler(MatchUpCompleteForm_Load);
            pnButtons.ResumeLayout(false);
            pnButtons.PerformLayout();
            pnText.ResumeLayout(false);
            pnText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgStatistics).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion

        #region Interface to the Excel add in

        private string sheetName = "";

        /// <summary>
        /// Both must be set before the form loads, since the Load handler reads the data and builds
        /// one sort entry per mapping.
        /// </summary>
        public void SetMatchUpData(MatchUpData data, List<int> inMappings)
        {
            muData = data;
            inputMappings = inMappings;
        }

        public void SetSheetName(string sheet)
        {
            sheetName = sheet;
        }

        public void SetProcessingCounts(ProcessingCount[] procCounts)
        {
            processingCounts = procCounts;
        }

        #endregion

        #region Logic for the MatchUpComplete form

        private void MatchUpCompleteForm_Load(object sender, EventArgs e)
        {
            this.Text = ListWare.lwPluginName;

            pbIcon.Image = SystemIcons.Information.ToBitmap();

            stTitle.Text = string.Format(stTitle.Text, sheetName);

            long credits = 0;
            foreach (ProcessingCount stat in muData.creditStatistics)
            {
                // Casting to long before multiplying keeps large totals from overflowing int: a
                // cost of 2 on 1,500 records plus a cost of 1 on 300 gives 3,300 credits.
                credits += (long)stat.cost * stat.count;
            }

            stCredits.Text = string.Format(stCredits.Text, credits);

            CreateStatisticGrid();

            //
            // Set up the sort order dropdown
            //
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(ListWare.muLblRvRow, MatchUpData.eAnalyzeColumns.Row));
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(ListWare.muLblRvDupeGroup, MatchUpData.eAnalyzeColumns.DupeGroup));
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(ListWare.muLblRvCount, MatchUpData.eAnalyzeColumns.Count));
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(ListWare.muLblRvMatchKey, MatchUpData.eAnalyzeColumns.MatchKey));
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(ListWare.muLblRvResults, MatchUpData.eAnalyzeColumns.Results));

            for (int i = 0; i < inputMappings.Count; i++)
            {
                // Each mapped input column gets a label looked up by its eInputFields name with a
                // muLblRv prefix, and a sort value counted up from 6 in mapping order, so the
                // third mapping sorts on value 8.
                cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(GetResourceString(typeof(ListWare), "muLblRv" + Enum.GetName(typeof(MatchUpData.eInputFields), inputMappings[i])), (MatchUpData.eAnalyzeColumns)(6 + i)));
            }

            // Falls back to the first entry, Row, whenever IndexOf gives a negative result, such
            // as when the saved sort column is not in this list.
            cbOrder.SelectedIndex = Math.Max(0, TagItem<MatchUpData.eAnalyzeColumns>.IndexOf(cbOrder.Items, muData.SortColumn));

            rbOriginalSheet.Checked = !muData.UseNewWorksheet;
            rbNewSheet.Checked = muData.UseNewWorksheet;

            cbRemoveDupes.Checked = muData.RemoveDupes;

            cbAscending.Checked = muData.SortAscending;

            cbAddResultColors.Checked = muData.AddResultColors;
            cbAddResultComments.Checked = muData.AddResultComments;

            // Called once directly so the sort and remove-duplicate controls match the restored
            // radio choice, including the reset for the original sheet.
            rbSheet_CheckedChanged(null, null);
        }

        private void rbSheet_CheckedChanged(object sender, EventArgs e)
        {
            cbRemoveDupes.Enabled = rbNewSheet.Checked;

            stOrder.Enabled = rbNewSheet.Checked;
            cbOrder.Enabled = rbNewSheet.Checked;
            cbAscending.Enabled = rbNewSheet.Checked;

            // Writing to the original sheet forces neutral settings: no duplicate removal and a
            // Row sort ascending, which bnOK then stores as the choice.
            if (!rbNewSheet.Checked)
            {
                cbRemoveDupes.Checked = false;
                cbOrder.SelectedIndex = 0;
                cbAscending.Checked = true;
            }
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            muData.UseNewWorksheet = rbNewSheet.Checked;
            muData.RemoveDupes = cbRemoveDupes.Checked;
            // SelectedItem is set here because Load always selects an index of at least 0 in a
            // list of at least five items, and the user cannot clear a drop-down list.
            muData.SortColumn = ((TagItem<MatchUpData.eAnalyzeColumns>)cbOrder.SelectedItem).Value();
            muData.SortAscending = cbAscending.Checked;
            muData.AddResultColors = cbAddResultColors.Checked;
            muData.AddResultComments = cbAddResultComments.Checked;

            // The Update calls record each choice as last used; SortFilter is passed back
            // unchanged because this form does not edit it.
            muData.UpdateLastUseNewWorksheet(muData.UseNewWorksheet);
            muData.UpdateLastRemoveDupes(muData.RemoveDupes);
            muData.UpdateLastSortSettings(muData.SortFilter, muData.SortColumn, muData.SortAscending);
            muData.UpdateLastAnnotationSettings(muData.AddResultColors, muData.AddResultComments);

            DialogResult = DialogResult.OK;
        }

        private void bnRetry_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void AddSortItem(MatchUpData.eAnalyzeColumns col, string label)
        {
            cbOrder.Items.Add(new TagItem<MatchUpData.eAnalyzeColumns>(label, col));
        }

        /// <summary>
        /// The order of these rows must match statisticGridRowLabels and the eStatNumbers values
        /// used to fill the grid.
        /// </summary>
        private enum eStatisticGridRows
        {
            Unique,
            HasDupes,
            IsDupe,
            Empty
        }

        private static string[] statisticGridRowLabels = new string[] { ListWare.muLblRowUnique, ListWare.muLblRowHasDupes, ListWare.muLblRowIsDupe, ListWare.muLblRowEmpty };

        private enum eStatisticGridColumns
        {
            Statistic,
            Records
        }

        private static string[] statisticGridColLabels = new string[] { ListWare.muLblColStatistic, ListWare.muLblColRecords };

        private void CreateStatisticGrid()
        {
            // The height adds up the header, the scroll bar and every row, so all four rows show
            // without vertical scrolling.
            int rowHeightTotal = dgStatistics.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;

            long total = muData.ProcessedRecords();

            string[] rowValues = Enum.GetNames(typeof(eStatisticGridRows));
            string[] colValues = Enum.GetNames(typeof(eStatisticGridColumns));

            //
            // Set up the header names
            //
            for (int i = 0; i < dgStatistics.Columns.Count; i++)
            {
                dgStatistics.Columns[i].HeaderText = statisticGridColLabels[i];
            }

            //
            // Create all row cells
            //
            for (int row = 0; row < rowValues.Length; row++)
            {
                DataGridViewRow dataGridViewRow = new DataGridViewRow();

                for (int col = 0; col < colValues.Length; col++)
                {
                    dataGridViewRow.Cells.Add(new DataGridViewTextBoxCell());
                }

                // A thicker divider under the IsDupe row sets the Empty row apart from the rows
                // above it.
                if (row == (int)eStatisticGridRows.IsDupe)
                {
                    dataGridViewRow.DividerHeight = 2;
                }

                dgStatistics.Rows.Add(dataGridViewRow);

                rowHeightTotal += dataGridViewRow.Height;
            }

            dgStatistics.Height = rowHeightTotal;

            //
            // Populate the grid
            //
            foreach (MatchUpData.eStatNumbers eVal in Enum.GetValues(typeof(MatchUpData.eStatNumbers)))
            {
                // Each eStatNumbers value indexes the grid row, the label array and
                // ProcessingStatistics alike, so there can be no more of them than grid rows.
                dgStatistics.Rows[(int)eVal].Cells[(int)eStatisticGridColumns.Statistic].Value = statisticGridRowLabels[(int)eVal];
                dgStatistics.Rows[(int)eVal].Cells[(int)eStatisticGridColumns.Records].Value = ProcessingValue(muData.ProcessingStatistics[(int)eVal], total);
            }
        }

        private string ProcessingValue(long value, long total)
        {
            // Formats with the current culture's group separator, so 1234567 becomes 1,234,567
            // under an English culture and 0 stays 0.
            return string.Format("{0:#,##0}", value);
        }

        #endregion
    }
}
