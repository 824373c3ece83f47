/*
 * Finishes the report-option page, lays out the Review and Process pages and the pane itself,
 * wiring their handlers, and resumes the layout suspended in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;

namespace PelveNex
{
    public partial class PropertyTaskPane : ExcelTaskPane
    {
        private void InitializeComponentPart5()
        {
            this.cbRptResultCodes.Name = "cbRptResultCodes";
            this.cbRptResultCodes.Size = new System.Drawing.Size(215, 25);
            this.cbRptResultCodes.TabIndex = 12;
            this.cbRptResultCodes.Text = "Result codes";
            this.cbRptResultCodes.UseVisualStyleBackColor = true;
            this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
            // 
            // cbRptDistributionMap
            // 
            this.cbRptDistributionMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptDistributionMap.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptDistributionMap, 2);
            this.cbRptDistributionMap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptDistributionMap.Location = new System.Drawing.Point(3, 316);
            this.cbRptDistributionMap.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptDistributionMap.Name = "cbRptDistributionMap";
            this.cbRptDistributionMap.Size = new System.Drawing.Size(215, 25);
            this.cbRptDistributionMap.TabIndex = 11;
            this.cbRptDistributionMap.Text = "Distribution map";
            this.cbRptDistributionMap.UseVisualStyleBackColor = true;
            // 
            // cbRptPieCharts
            // 
            this.cbRptPieCharts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptPieCharts.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptPieCharts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptPieCharts.Location = new System.Drawing.Point(23, 291);
            this.cbRptPieCharts.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptPieCharts.Name = "cbRptPieCharts";
            this.cbRptPieCharts.Size = new System.Drawing.Size(195, 25);
            this.cbRptPieCharts.TabIndex = 10;
            this.cbRptPieCharts.Text = "Pie charts";
            this.cbRptPieCharts.UseVisualStyleBackColor = true;
            // 
            // cbRptProcessingStatistics
            // 
            this.cbRptProcessingStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptProcessingStatistics.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptProcessingStatistics, 2);
            this.cbRptProcessingStatistics.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptProcessingStatistics.Location = new System.Drawing.Point(3, 266);
            this.cbRptProcessingStatistics.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
            this.cbRptProcessingStatistics.Size = new System.Drawing.Size(215, 25);
            this.cbRptProcessingStatistics.TabIndex = 9;
            this.cbRptProcessingStatistics.Text = "Processing statistics";
            this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
            this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
            // 
            // cbRptInputOutputFields
            // 
            this.cbRptInputOutputFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptInputOutputFields.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptInputOutputFields, 2);
            this.cbRptInputOutputFields.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptInputOutputFields.Location = new System.Drawing.Point(3, 241);
            this.cbRptInputOutputFields.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
            this.cbRptInputOutputFields.Size = new System.Drawing.Size(215, 25);
            this.cbRptInputOutputFields.TabIndex = 8;
            this.cbRptInputOutputFields.Text = "Input and output fields";
            this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
            // 
            // cbRptSettings
            // 
            this.cbRptSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptSettings.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptSettings, 2);
            this.cbRptSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptSettings.Location = new System.Drawing.Point(3, 216);
            this.cbRptSettings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptSettings.Name = "cbRptSettings";
            this.cbRptSettings.Size = new System.Drawing.Size(215, 25);
            this.cbRptSettings.TabIndex = 7;
            this.cbRptSettings.Text = "Settings used";
            this.cbRptSettings.UseVisualStyleBackColor = true;
            // 
            // cbRptCreateReport
            // 
            this.cbRptCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptCreateReport.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptCreateReport, 2);
            this.cbRptCreateReport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptCreateReport.Location = new System.Drawing.Point(3, 91);
            this.cbRptCreateReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptCreateReport.Name = "cbRptCreateReport";
            this.cbRptCreateReport.Size = new System.Drawing.Size(215, 25);
            this.cbRptCreateReport.TabIndex = 2;
            this.cbRptCreateReport.Text = "Create a processing report";
            this.cbRptCreateReport.UseVisualStyleBackColor = true;
            this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
            // 
            // stRptReporting2
            // 
            this.stRptReporting2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRptReporting2.AutoSize = true;
            this.pnRptText.SetColumnSpan(this.stRptReporting2, 2);
            this.stRptReporting2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRptReporting2.Location = new System.Drawing.Point(3, 18);
            this.stRptReporting2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptReporting2.Name = "stRptReporting2";
            this.stRptReporting2.Size = new System.Drawing.Size(215, 65);
            this.stRptReporting2.TabIndex = 1;
            this.stRptReporting2.Text = "A report sheet can be added to the workbook after processing. Choose whether to create it and what it contains.";
            // 
            // stRptReporting1
            // 
            this.stRptReporting1.AutoSize = true;
            this.pnRptText.SetColumnSpan(this.stRptReporting1, 2);
            this.stRptReporting1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRptReporting1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRptReporting1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRptReporting1.Location = new System.Drawing.Point(3, 0);
            this.stRptReporting1.Name = "stRptReporting1";
            this.stRptReporting1.Size = new System.Drawing.Size(76, 18);
            this.stRptReporting1.TabIndex = 0;
            this.stRptReporting1.Text = "Reporting";
            // 
            // stRptContents
            // 
            this.stRptContents.AutoSize = true;
            this.pnRptText.SetColumnSpan(this.stRptContents, 2);
            this.stRptContents.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRptContents.Location = new System.Drawing.Point(3, 200);
            this.stRptContents.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptContents.Name = "stRptContents";
            this.stRptContents.Size = new System.Drawing.Size(161, 13);
            this.stRptContents.TabIndex = 6;
            this.stRptContents.Text = "The report contains...";
            // 
            // rbRptOverwriteExisting
            // 
            this.rbRptOverwriteExisting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRptOverwriteExisting.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptOverwriteExisting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbRptOverwriteExisting.Location = new System.Drawing.Point(23, 140);
            this.rbRptOverwriteExisting.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rbRptOverwriteExisting.MaximumSize = new System.Drawing.Size(1000, 0);
            this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
            this.rbRptOverwriteExisting.Size = new System.Drawing.Size(195, 22);
            this.rbRptOverwriteExisting.TabIndex = 4;
            this.rbRptOverwriteExisting.TabStop = true;
            this.rbRptOverwriteExisting.Text = "Overwrite existing Report";
            this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
            // 
            // cbRptSuppressZeros
            // 
            this.cbRptSuppressZeros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptSuppressZeros.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptSuppressZeros.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptSuppressZeros.Location = new System.Drawing.Point(23, 366);
            this.cbRptSuppressZeros.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
            this.cbRptSuppressZeros.Size = new System.Drawing.Size(195, 25);
            this.cbRptSuppressZeros.TabIndex = 13;
            this.cbRptSuppressZeros.Text = "Suppress zero counts";
            this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
            // 
            // pnRvButtons
            // 
            this.pnRvButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRvButtons.Controls.Add(this.bnRvProcess);
            this.pnRvButtons.Controls.Add(this.bnRvHelp);
            this.pnRvButtons.Controls.Add(this.bnRvPrevious);
            this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvButtons.Location = new System.Drawing.Point(0, 685);
            this.pnRvButtons.Name = "pnRvButtons";
            this.pnRvButtons.Size = new System.Drawing.Size(221, 36);
            this.pnRvButtons.TabIndex = 3;
            // 
            // bnRvProcess
            // 
            this.bnRvProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRvProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRvProcess.Location = new System.Drawing.Point(154, 7);
            this.bnRvProcess.Name = "bnRvProcess";
            this.bnRvProcess.Size = new System.Drawing.Size(59, 23);
            this.bnRvProcess.TabIndex = 1;
            this.bnRvProcess.Text = "Process";
            this.bnRvProcess.UseVisualStyleBackColor = true;
            this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
            // 
            // bnRvHelp
            // 
            this.bnRvHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRvHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRvHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRvHelp.Name = "bnRvHelp";
            this.bnRvHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRvHelp.TabIndex = 2;
            this.bnRvHelp.UseVisualStyleBackColor = true;
            this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
            // 
            // bnRvPrevious
            // 
            this.bnRvPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRvPrevious.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRvPrevious.Location = new System.Drawing.Point(81, 7);
            this.bnRvPrevious.Name = "bnRvPrevious";
            this.bnRvPrevious.Size = new System.Drawing.Size(67, 23);
            this.bnRvPrevious.TabIndex = 0;
            this.bnRvPrevious.Text = "Previous";
            this.bnRvPrevious.UseVisualStyleBackColor = true;
            this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
            // 
            // pnRvError
            // 
            this.pnRvError.AutoSize = true;
            this.pnRvError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRvError.ColumnCount = 2;
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvError.Controls.Add(this.pbRvError, 0, 0);
            this.pnRvError.Controls.Add(this.stRvError, 1, 0);
            this.pnRvError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvError.Location = new System.Drawing.Point(0, 659);
            this.pnRvError.Name = "pnRvError";
            this.pnRvError.RowCount = 1;
            this.pnRvError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvError.Size = new System.Drawing.Size(221, 26);
            this.pnRvError.TabIndex = 2;
            // 
            // pbRvError
            // 
            this.pbRvError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbRvError.Location = new System.Drawing.Point(3, 3);
            this.pbRvError.Name = "pbRvError";
            this.pbRvError.Size = new System.Drawing.Size(20, 20);
            this.pbRvError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRvError.TabIndex = 3;
            this.pbRvError.TabStop = false;
            // 
            // stRvError
            // 
            this.stRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvError.AutoSize = true;
            this.stRvError.ForeColor = System.Drawing.Color.Red;
            this.stRvError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvError.Location = new System.Drawing.Point(29, 6);
            this.stRvError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvError.Name = "stRvError";
            this.stRvError.Size = new System.Drawing.Size(0, 13);
            this.stRvError.TabIndex = 0;
            // 
            // pnRvText
            // 
            this.pnRvText.AutoScroll = true;
            this.pnRvText.AutoSize = true;
            this.pnRvText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRvText.ColumnCount = 3;
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.Controls.Add(this.stRvRange1, 0, 0);
            this.pnRvText.Controls.Add(this.llRvRange, 2, 0);
            this.pnRvText.Controls.Add(this.stRvWorkbook1, 0, 1);
            this.pnRvText.Controls.Add(this.stRvWorkbook2, 1, 1);
            this.pnRvText.Controls.Add(this.stRvWorksheet1, 0, 2);
            this.pnRvText.Controls.Add(this.stRvWorksheet2, 1, 2);
            this.pnRvText.Controls.Add(this.stRvRangeReview, 0, 3);
            this.pnRvText.Controls.Add(this.stRvRange2, 1, 3);
            this.pnRvText.Controls.Add(this.stRvOptions1, 0, 5);
            this.pnRvText.Controls.Add(this.llRvOptions, 2, 5);
            this.pnRvText.Controls.Add(this.stRvOptions2, 0, 6);
            this.pnRvText.Controls.Add(this.stRvReports1, 0, 8);
            this.pnRvText.Controls.Add(this.stRvReports2, 0, 9);
            this.pnRvText.Controls.Add(this.stRvCredits1, 0, 11);
            this.pnRvText.Controls.Add(this.llRvCredits, 2, 11);
            this.pnRvText.Controls.Add(this.stRvCreditBalance, 0, 12);
            this.pnRvText.Controls.Add(this.llRvCreditBalance, 1, 12);
            this.pnRvText.Controls.Add(this.bnRvRefresh, 2, 12);
            this.pnRvText.Controls.Add(this.stRvCreditUsage, 0, 13);
            this.pnRvText.Controls.Add(this.llRvCreditUsage, 1, 13);
            this.pnRvText.Controls.Add(this.stRvCreditApproximation, 0, 14);
            this.pnRvText.Controls.Add(this.stRvWarning1, 0, 15);
            this.pnRvText.Controls.Add(this.stRvWarning2, 0, 16);
            this.pnRvText.Controls.Add(this.stRvExecute1, 0, 18);
            this.pnRvText.Controls.Add(this.stRvExecute2, 0, 19);
            this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRvText.Location = new System.Drawing.Point(0, 0);
            this.pnRvText.Name = "pnRvText";
            this.pnRvText.RowCount = 21;
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.Size = new System.Drawing.Size(221, 659);
            this.pnRvText.TabIndex = 1;
            // 
            // stRvRange1
            // 
            this.stRvRange1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvRange1, 2);
            this.stRvRange1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvRange1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvRange1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvRange1.Location = new System.Drawing.Point(3, 0);
            this.stRvRange1.Name = "stRvRange1";
            this.stRvRange1.Size = new System.Drawing.Size(90, 18);
            this.stRvRange1.TabIndex = 0;
            this.stRvRange1.Text = "Data Range";
            // 
            // llRvRange
            // 
            this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llRvRange.AutoSize = true;
            this.llRvRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRvRange.Location = new System.Drawing.Point(174, 2);
            this.llRvRange.Name = "llRvRange";
            this.llRvRange.Size = new System.Drawing.Size(44, 13);
            this.llRvRange.TabIndex = 1;
            this.llRvRange.TabStop = true;
            this.llRvRange.Text = "Change";
            this.llRvRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvRange_LinkClicked);
            // 
            // stRvWorkbook1
            // 
            this.stRvWorkbook1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWorkbook1.AutoSize = true;
            this.stRvWorkbook1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWorkbook1.Location = new System.Drawing.Point(7, 18);
            this.stRvWorkbook1.Name = "stRvWorkbook1";
            this.stRvWorkbook1.Size = new System.Drawing.Size(59, 13);
            this.stRvWorkbook1.TabIndex = 2;
            this.stRvWorkbook1.Text = "Workbook:";
            // 
            // stRvWorkbook2
            // 
            this.stRvWorkbook2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvWorkbook2, 2);
            this.stRvWorkbook2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWorkbook2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWorkbook2.Location = new System.Drawing.Point(72, 18);
            this.stRvWorkbook2.MaximumSize = new System.Drawing.Size(146, 0);
            this.stRvWorkbook2.Name = "stRvWorkbook2";
            this.stRvWorkbook2.Size = new System.Drawing.Size(0, 13);
            this.stRvWorkbook2.TabIndex = 3;
            this.stRvWorkbook2.UseMnemonic = false;
            // 
            // stRvWorksheet1
            // 
            this.stRvWorksheet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWorksheet1.AutoSize = true;
            this.stRvWorksheet1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWorksheet1.Location = new System.Drawing.Point(3, 31);
            this.stRvWorksheet1.Name = "stRvWorksheet1";
            this.stRvWorksheet1.Size = new System.Drawing.Size(63, 13);
            this.stRvWorksheet1.TabIndex = 4;
            this.stRvWorksheet1.Text = "Worksheet:";
            // 
            // stRvWorksheet2
            // 
            this.stRvWorksheet2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvWorksheet2, 2);
            this.stRvWorksheet2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWorksheet2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWorksheet2.Location = new System.Drawing.Point(72, 31);
            this.stRvWorksheet2.MaximumSize = new System.Drawing.Size(146, 0);
            this.stRvWorksheet2.Name = "stRvWorksheet2";
            this.stRvWorksheet2.Size = new System.Drawing.Size(0, 13);
            this.stRvWorksheet2.TabIndex = 5;
            this.stRvWorksheet2.UseMnemonic = false;
            // 
            // stRvRangeReview
            // 
            this.stRvRangeReview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvRangeReview.AutoSize = true;
            this.stRvRangeReview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvRangeReview.Location = new System.Drawing.Point(24, 44);
            this.stRvRangeReview.Name = "stRvRangeReview";
            this.stRvRangeReview.Size = new System.Drawing.Size(42, 13);
            this.stRvRangeReview.TabIndex = 6;
            this.stRvRangeReview.Text = "Range:";
            // 
            // stRvRange2
            // 
            this.stRvRange2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvRange2, 2);
            this.stRvRange2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvRange2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvRange2.Location = new System.Drawing.Point(72, 44);
            this.stRvRange2.MaximumSize = new System.Drawing.Size(146, 0);
            this.stRvRange2.Name = "stRvRange2";
            this.stRvRange2.Size = new System.Drawing.Size(0, 13);
            this.stRvRange2.TabIndex = 7;
            this.stRvRange2.UseMnemonic = false;
            // 
            // stRvOptions1
            // 
            this.stRvOptions1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvOptions1, 2);
            this.stRvOptions1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvOptions1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvOptions1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvOptions1.Location = new System.Drawing.Point(3, 65);
            this.stRvOptions1.Name = "stRvOptions1";
            this.stRvOptions1.Size = new System.Drawing.Size(116, 18);
            this.stRvOptions1.TabIndex = 8;
            this.stRvOptions1.Text = "Output Columns";
            // 
            // llRvOptions
            // 
            this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llRvOptions.AutoSize = true;
            this.llRvOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRvOptions.Location = new System.Drawing.Point(174, 67);
            this.llRvOptions.Name = "llRvOptions";
            this.llRvOptions.Size = new System.Drawing.Size(44, 13);
            this.llRvOptions.TabIndex = 9;
            this.llRvOptions.TabStop = true;
            this.llRvOptions.Text = "Change";
            this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
            // 
            // stRvOptions2
            // 
            this.stRvOptions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvOptions2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvOptions2, 3);
            this.stRvOptions2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvOptions2.Location = new System.Drawing.Point(3, 83);
            this.stRvOptions2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvOptions2.Name = "stRvOptions2";
            this.stRvOptions2.Size = new System.Drawing.Size(215, 13);
            this.stRvOptions2.TabIndex = 10;
            this.stRvOptions2.UseMnemonic = false;
            // 
            // stRvReports1
            // 
            this.stRvReports1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvReports1, 3);
            this.stRvReports1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvReports1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvReports1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvReports1.Location = new System.Drawing.Point(3, 104);
            this.stRvReports1.Name = "stRvReports1";
            this.stRvReports1.Size = new System.Drawing.Size(60, 18);
            this.stRvReports1.TabIndex = 11;
            this.stRvReports1.Text = "Reports";
            // 
            // stRvReports2
            // 
            this.stRvReports2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvReports2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvReports2, 3);
            this.stRvReports2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvReports2.Location = new System.Drawing.Point(3, 122);
            this.stRvReports2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvReports2.Name = "stRvReports2";
            this.stRvReports2.Size = new System.Drawing.Size(215, 13);
            this.stRvReports2.TabIndex = 12;
            // 
            // stRvCredits1
            // 
            this.stRvCredits1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvCredits1, 2);
            this.stRvCredits1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvCredits1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvCredits1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvCredits1.Location = new System.Drawing.Point(3, 143);
            this.stRvCredits1.Name = "stRvCredits1";
            this.stRvCredits1.Size = new System.Drawing.Size(56, 18);
            this.stRvCredits1.TabIndex = 13;
            this.stRvCredits1.Text = "Credits";
            // 
            // llRvCredits
            // 
            this.llRvCredits.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llRvCredits.AutoSize = true;
            this.llRvCredits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRvCredits.Location = new System.Drawing.Point(191, 145);
            this.llRvCredits.Name = "llRvCredits";
            this.llRvCredits.Size = new System.Drawing.Size(27, 13);
            this.llRvCredits.TabIndex = 14;
            this.llRvCredits.TabStop = true;
            this.llRvCredits.Text = "Buy";
            this.llRvCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCredits_LinkClicked);
            // 
            // stRvCreditBalance
            // 
            this.stRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stRvCreditBalance.AutoSize = true;
            this.stRvCreditBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvCreditBalance.Location = new System.Drawing.Point(17, 166);
            this.stRvCreditBalance.Name = "stRvCreditBalance";
            this.stRvCreditBalance.Size = new System.Drawing.Size(49, 13);
            this.stRvCreditBalance.TabIndex = 15;
            this.stRvCreditBalance.Text = "Balance:";
            // 
            // llRvCreditBalance
            // 
            this.llRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditBalance.AutoSize = true;
            this.llRvCreditBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRvCreditBalance.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llRvCreditBalance.Location = new System.Drawing.Point(72, 166);
            this.llRvCreditBalance.MaximumSize = new System.Drawing.Size(115, 0);
            this.llRvCreditBalance.Name = "llRvCreditBalance";
            this.llRvCreditBalance.Size = new System.Drawing.Size(0, 13);
            this.llRvCreditBalance.TabIndex = 16;
            this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
            // 
            // bnRvRefresh
            // 
            this.bnRvRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.Refresh;
            this.bnRvRefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRvRefresh.Location = new System.Drawing.Point(193, 161);
            this.bnRvRefresh.Name = "bnRvRefresh";
            this.bnRvRefresh.Size = new System.Drawing.Size(25, 23);
            this.bnRvRefresh.TabIndex = 17;
            this.bnRvRefresh.UseVisualStyleBackColor = true;
            this.bnRvRefresh.Click += new System.EventHandler(this.bnRvRefresh_Click);
            // 
            // stRvCreditUsage
            // 
            this.stRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stRvCreditUsage.AutoSize = true;
            this.stRvCreditUsage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvCreditUsage.Location = new System.Drawing.Point(25, 190);
            this.stRvCreditUsage.Name = "stRvCreditUsage";
            this.stRvCreditUsage.Size = new System.Drawing.Size(41, 13);
            this.stRvCreditUsage.TabIndex = 18;
            this.stRvCreditUsage.Text = "Usage:";
            // 
            // llRvCreditUsage
            // 
            this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditUsage.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.llRvCreditUsage, 2);
            this.llRvCreditUsage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRvCreditUsage.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llRvCreditUsage.Location = new System.Drawing.Point(72, 190);
            this.llRvCreditUsage.MaximumSize = new System.Drawing.Size(146, 0);
            this.llRvCreditUsage.Name = "llRvCreditUsage";
            this.llRvCreditUsage.Size = new System.Drawing.Size(0, 13);
            this.llRvCreditUsage.TabIndex = 19;
            // 
            // stRvCreditApproximation
            // 
            this.stRvCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvCreditApproximation.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvCreditApproximation, 3);
            this.stRvCreditApproximation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvCreditApproximation.Location = new System.Drawing.Point(3, 206);
            this.stRvCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvCreditApproximation.Name = "stRvCreditApproximation";
            this.stRvCreditApproximation.Size = new System.Drawing.Size(215, 13);
            this.stRvCreditApproximation.TabIndex = 20;
            this.stRvCreditApproximation.Text = "The usage shown is an approximation.";
            // 
            // stRvWarning1
            // 
            this.stRvWarning1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvWarning1, 3);
            this.stRvWarning1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWarning1.ForeColor = System.Drawing.Color.Red;
            this.stRvWarning1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWarning1.Location = new System.Drawing.Point(3, 219);
            this.stRvWarning1.Name = "stRvWarning1";
            this.stRvWarning1.Size = new System.Drawing.Size(56, 13);
            this.stRvWarning1.TabIndex = 21;
            this.stRvWarning1.Text = "Warning";
            // 
            // stRvWarning2
            // 
            this.stRvWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWarning2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvWarning2, 3);
            this.stRvWarning2.ForeColor = System.Drawing.Color.Red;
            this.stRvWarning2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvWarning2.Location = new System.Drawing.Point(3, 232);
            this.stRvWarning2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvWarning2.Name = "stRvWarning2";
            this.stRvWarning2.Size = new System.Drawing.Size(215, 13);
            this.stRvWarning2.TabIndex = 22;
            // 
            // stRvExecute1
            // 
            this.stRvExecute1.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvExecute1, 3);
            this.stRvExecute1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvExecute1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvExecute1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvExecute1.Location = new System.Drawing.Point(3, 253);
            this.stRvExecute1.Name = "stRvExecute1";
            this.stRvExecute1.Size = new System.Drawing.Size(62, 18);
            this.stRvExecute1.TabIndex = 23;
            this.stRvExecute1.Text = "Process";
            // 
            // stRvExecute2
            // 
            this.stRvExecute2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvExecute2.AutoSize = true;
            this.pnRvText.SetColumnSpan(this.stRvExecute2, 3);
            this.stRvExecute2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRvExecute2.Location = new System.Drawing.Point(3, 271);
            this.stRvExecute2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvExecute2.Name = "stRvExecute2";
            this.stRvExecute2.Size = new System.Drawing.Size(215, 26);
            this.stRvExecute2.TabIndex = 24;
            this.stRvExecute2.Text = "When everything above is correct, click the 'Process' button below.";
            // 
            // pnPrButtons
            // 
            this.pnPrButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnPrButtons.Controls.Add(this.bnPrCancel);
            this.pnPrButtons.Controls.Add(this.bnPrClose);
            this.pnPrButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPrButtons.Location = new System.Drawing.Point(0, 685);
            this.pnPrButtons.Name = "pnPrButtons";
            this.pnPrButtons.Size = new System.Drawing.Size(221, 36);
            this.pnPrButtons.TabIndex = 3;
            // 
            // bnPrCancel
            // 
            this.bnPrCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnPrCancel.Location = new System.Drawing.Point(88, 7);
            this.bnPrCancel.Name = "bnPrCancel";
            this.bnPrCancel.Size = new System.Drawing.Size(67, 23);
            this.bnPrCancel.TabIndex = 0;
            this.bnPrCancel.Text = "Cancel";
            this.bnPrCancel.UseVisualStyleBackColor = true;
            this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
            // 
            // bnPrClose
            // 
            this.bnPrClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnPrClose.Location = new System.Drawing.Point(161, 7);
            this.bnPrClose.Name = "bnPrClose";
            this.bnPrClose.Size = new System.Drawing.Size(52, 23);
            this.bnPrClose.TabIndex = 1;
            this.bnPrClose.Text = "Close";
            this.bnPrClose.UseVisualStyleBackColor = true;
            this.bnPrClose.Click += new System.EventHandler(this.bnPrClose_Click);
            // 
            // pnPrText
            // 
            this.pnPrText.AutoScroll = true;
            this.pnPrText.AutoSize = true;
            this.pnPrText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnPrText.ColumnCount = 2;
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Controls.Add(this.pbPrProgress, 0, 0);
            this.pnPrText.Controls.Add(this.stPrProcess, 1, 0);
            this.pnPrText.Controls.Add(this.pbPrProcess, 0, 1);
            this.pnPrText.Controls.Add(this.stPrAction, 0, 2);
            this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 4);
            this.pnPrText.Controls.Add(this.stPrError, 0, 5);
            this.pnPrText.Controls.Add(this.stPrRestart, 0, 7);
            this.pnPrText.Controls.Add(this.bnPrRestart, 0, 8);
            this.pnPrText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrText.Location = new System.Drawing.Point(0, 0);
            this.pnPrText.Name = "pnPrText";
            this.pnPrText.RowCount = 10;
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.Size = new System.Drawing.Size(221, 685);
            this.pnPrText.TabIndex = 1;
            // 
            // pbPrProgress
            // 
            this.pbPrProgress.Image = global::PelveNex.Properties.Resources.loading;
            this.pbPrProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbPrProgress.Location = new System.Drawing.Point(3, 3);
            this.pbPrProgress.Name = "pbPrProgress";
            this.pbPrProgress.Size = new System.Drawing.Size(20, 20);
            this.pbPrProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrProgress.TabIndex = 0;
            this.pbPrProgress.TabStop = false;
            // 
            // stPrProcess
            // 
            this.stPrProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrProcess.AutoSize = true;
            this.stPrProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stPrProcess.Location = new System.Drawing.Point(29, 6);
            this.stPrProcess.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrProcess.Name = "stPrProcess";
            this.stPrProcess.Size = new System.Drawing.Size(67, 13);
            this.stPrProcess.TabIndex = 1;
            this.stPrProcess.Text = "Processing...";
            // 
            // pbPrProcess
            // 
            this.pbPrProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPrText.SetColumnSpan(this.pbPrProcess, 2);
            this.pbPrProcess.Location = new System.Drawing.Point(3, 29);
            this.pbPrProcess.Name = "pbPrProcess";
            this.pbPrProcess.Size = new System.Drawing.Size(215, 18);
            this.pbPrProcess.TabIndex = 2;
            // 
            // stPrAction
            // 
            this.stPrAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrAction.AutoSize = true;
            this.pnPrText.SetColumnSpan(this.stPrAction, 2);
            this.stPrAction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stPrAction.Location = new System.Drawing.Point(3, 50);
            this.stPrAction.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrAction.Name = "stPrAction";
            this.stPrAction.Size = new System.Drawing.Size(215, 13);
            this.stPrAction.TabIndex = 3;
            this.stPrAction.Visible = false;
            // 
            // dcProcess
            // 
            this.dcProcess.HeaderText = "Process";
            this.dcProcess.Name = "dcProcess";
            this.dcProcess.ReadOnly = true;
            this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcProcess.Width = 95;
            // 
            // dcUSAddress
            // 
            this.dcUSAddress.HeaderText = "US";
            this.dcUSAddress.Name = "dcUSAddress";
            this.dcUSAddress.ReadOnly = true;
            this.dcUSAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcUSAddress.Width = 55;
            // 
            // dcCanadaAddress
            // 
            this.dcCanadaAddress.HeaderText = "Canada";
            this.dcCanadaAddress.Name = "dcCanadaAddress";
            this.dcCanadaAddress.ReadOnly = true;
            this.dcCanadaAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcCanadaAddress.Width = 55;
            // 
            // dgPrStatistics
            // 
            this.dgPrStatistics.AllowUserToAddRows = false;
            this.dgPrStatistics.AllowUserToDeleteRows = false;
            this.dgPrStatistics.AllowUserToResizeRows = false;
            this.dgPrStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPrStatistics.BackgroundColor = System.Drawing.Color.White;
            this.dgPrStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dcProcess,
            this.dcUSAddress,
            this.dcCanadaAddress});
            this.pnPrText.SetColumnSpan(this.dgPrStatistics, 2);
            this.dgPrStatistics.Location = new System.Drawing.Point(3, 74);
            this.dgPrStatistics.Name = "dgPrStatistics";
            this.dgPrStatistics.ReadOnly = true;
            this.dgPrStatistics.RowHeadersVisible = false;
            this.dgPrStatistics.Size = new System.Drawing.Size(215, 120);
            this.dgPrStatistics.TabIndex = 4;
            // 
            // stPrError
            // 
            this.stPrError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrError.AutoSize = true;
            this.pnPrText.SetColumnSpan(this.stPrError, 2);
            this.stPrError.ForeColor = System.Drawing.Color.Red;
            this.stPrError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stPrError.Location = new System.Drawing.Point(3, 197);
            this.stPrError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrError.Name = "stPrError";
            this.stPrError.Size = new System.Drawing.Size(215, 13);
            this.stPrError.TabIndex = 5;
            this.stPrError.Visible = false;
            // 
            // stPrRestart
            // 
            this.stPrRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrRestart.AutoSize = true;
            this.pnPrText.SetColumnSpan(this.stPrRestart, 2);
            this.stPrRestart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stPrRestart.Location = new System.Drawing.Point(3, 218);
            this.stPrRestart.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrRestart.Name = "stPrRestart";
            this.stPrRestart.Size = new System.Drawing.Size(215, 26);
            this.stPrRestart.TabIndex = 6;
            this.stPrRestart.Text = "To process another range, click the button below.";
            this.stPrRestart.Visible = false;
            // 
            // bnPrRestart
            // 
            this.bnPrRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPrText.SetColumnSpan(this.bnPrRestart, 2);
            this.bnPrRestart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnPrRestart.Location = new System.Drawing.Point(3, 247);
            this.bnPrRestart.Name = "bnPrRestart";
            this.bnPrRestart.Size = new System.Drawing.Size(215, 23);
            this.bnPrRestart.TabIndex = 7;
            this.bnPrRestart.Text = "Start Over";
            this.bnPrRestart.UseVisualStyleBackColor = true;
            this.bnPrRestart.Visible = false;
            this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
            // 
            // PropertyTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tcProperty);
            this.Name = "PropertyTaskPane";
            this.Size = new System.Drawing.Size(229, 750);
            this.tcProperty.ResumeLayout(false);
            this.tpWelcome.ResumeLayout(false);
            this.tpWelcome.PerformLayout();
            this.pnWelText.ResumeLayout(false);
            this.pnWelText.PerformLayout();
            this.pnWelButtons.ResumeLayout(false);
            this.tpRange.ResumeLayout(false);
            this.tpRange.PerformLayout();
            this.pnRgText.ResumeLayout(false);
            this.pnRgText.PerformLayout();
            this.pnRgPAFError.ResumeLayout(false);
            this.pnRgPAFError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgPAFError)).EndInit();
            this.pnRgError.ResumeLayout(false);
            this.pnRgError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
            this.pnRgButtons.ResumeLayout(false);
            this.tpInput.ResumeLayout(false);
            this.tpInput.PerformLayout();
            this.pnInText.ResumeLayout(false);
            this.pnInText.PerformLayout();
            this.pnInPAFError.ResumeLayout(false);
            this.pnInPAFError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInPAFError)).EndInit();
            this.pnInError.ResumeLayout(false);
            this.pnInError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
            this.pnInButtons.ResumeLayout(false);
            this.tpOutput.ResumeLayout(false);
            this.tpOutput.PerformLayout();
            this.pnOutText.ResumeLayout(false);
            this.pnOutText.PerformLayout();
            this.pnOutPAFError.ResumeLayout(false);
            this.pnOutPAFError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutPAFError)).EndInit();
            this.pnOutError.ResumeLayout(false);
            this.pnOutError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
            this.pnOutButtons.ResumeLayout(false);
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            this.tpReview.ResumeLayout(false);
            this.tpReview.PerformLayout();
            this.tpProcess.ResumeLayout(false);
            this.tpProcess.PerformLayout();
            this.pnRptButtons.ResumeLayout(false);
            this.pnRptText.ResumeLayout(false);
            this.pnRptText.PerformLayout();
            this.pnRvButtons.ResumeLayout(false);
            this.pnRvError.ResumeLayout(false);
            this.pnRvError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
            this.pnRvText.ResumeLayout(false);
            this.pnRvText.PerformLayout();
            this.pnPrButtons.ResumeLayout(false);
            this.pnPrText.ResumeLayout(false);
            this.pnPrText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
