using QuadeVik;

namespace PelveNex
{
    public partial class ReverseGeoTaskPane
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tcReverseGeo = new System.Windows.Forms.TabControl();
            this.stWelIntroduction1 = new System.Windows.Forms.Label();
            this.stWelIntroduction2 = new System.Windows.Forms.Label();
            this.stWelIntroduction3 = new System.Windows.Forms.Label();
            this.bnWelIntroduction = new System.Windows.Forms.Button();
            this.stWelIntroduction4 = new System.Windows.Forms.Label();
            this.cbWelDontShow = new System.Windows.Forms.CheckBox();
            this.llWelFeedback = new System.Windows.Forms.LinkLabel();
            this.pnWelText = new System.Windows.Forms.TableLayoutPanel();
            this.bnWelHelp = new System.Windows.Forms.Button();
            this.bnWelNext = new System.Windows.Forms.Button();
            this.pnWelButtons = new System.Windows.Forms.Panel();
            this.tpWelcome = new System.Windows.Forms.TabPage();
            this.stRgInstructions1 = new System.Windows.Forms.Label();
            this.stRgInstructions2 = new System.Windows.Forms.Label();
            this.bnRgRange = new System.Windows.Forms.Button();
            this.stRgWorkBook1 = new System.Windows.Forms.Label();
            this.stRgWorkbook2 = new System.Windows.Forms.Label();
            this.stRgWorksheet1 = new System.Windows.Forms.Label();
            this.stRgWorksheet2 = new System.Windows.Forms.Label();
            this.stRgRange1 = new System.Windows.Forms.Label();
            this.stRgRange2 = new System.Windows.Forms.Label();
            this.pbRgError = new System.Windows.Forms.PictureBox();
            this.stRgError = new System.Windows.Forms.Label();
            this.pnRgError = new System.Windows.Forms.TableLayoutPanel();
            this.pnRgText = new System.Windows.Forms.TableLayoutPanel();
            this.bnRgHelp = new System.Windows.Forms.Button();
            this.bnRgNext = new System.Windows.Forms.Button();
            this.pnRgButtons = new System.Windows.Forms.Panel();
            this.tpRange = new System.Windows.Forms.TabPage();
            this.stOptOperation1 = new System.Windows.Forms.Label();
            this.stDistance = new System.Windows.Forms.Label();
            this.cbDistance = new System.Windows.Forms.ComboBox();
            this.cbOptIncludeApartment = new System.Windows.Forms.CheckBox();
            this.cbOptIncludeUndeliverable = new System.Windows.Forms.CheckBox();
            this.cbOptIncludeEmptyLots = new System.Windows.Forms.CheckBox();
            this.stOptOperation3 = new System.Windows.Forms.Label();
            this.stOptCreditBalance = new System.Windows.Forms.Label();
            this.llOptCreditBalance = new System.Windows.Forms.LinkLabel();
            this.bnOptRefresh = new System.Windows.Forms.Button();
            this.stOptCreditUsage = new System.Windows.Forms.Label();
            this.llOptCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stOptCreditApproximation = new System.Windows.Forms.Label();
            this.llOpCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.pbOptCreditError = new System.Windows.Forms.PictureBox();
            this.stOptCreditError = new System.Windows.Forms.Label();
            this.pnOptCreditError = new System.Windows.Forms.TableLayoutPanel();
            this.pnOptText = new System.Windows.Forms.TableLayoutPanel();
            this.bnOptHelp = new System.Windows.Forms.Button();
            this.bnOptPrevious = new System.Windows.Forms.Button();
            this.bnOptNext = new System.Windows.Forms.Button();
            this.pnOptButtons = new System.Windows.Forms.Panel();
            this.tpOption = new System.Windows.Forms.TabPage();
            this.stInInput1 = new System.Windows.Forms.Label();
            this.stInInput2 = new System.Windows.Forms.Label();
            this.stInLocation = new System.Windows.Forms.Label();
            this.stInLatitude = new System.Windows.Forms.Label();
            this.cbInLatitude = new ExcelFieldCombobox();
            this.stInLongitude = new System.Windows.Forms.Label();
            this.cbInLongitude = new ExcelFieldCombobox();
            this.pbInError = new System.Windows.Forms.PictureBox();
            this.stInError = new System.Windows.Forms.Label();
            this.pnInError = new System.Windows.Forms.TableLayoutPanel();
            this.pnInText = new System.Windows.Forms.TableLayoutPanel();
            this.bnInHelp = new System.Windows.Forms.Button();
            this.bnInPrevious = new System.Windows.Forms.Button();
            this.bnInNext = new System.Windows.Forms.Button();
            this.pnInButtons = new System.Windows.Forms.Panel();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.stOutOutput1 = new System.Windows.Forms.Label();
            this.stOutOutput2 = new System.Windows.Forms.Label();
            this.stOutAddress = new System.Windows.Forms.Label();
            this.stOutXAddress = new System.Windows.Forms.Label();
            this.cbOutAddress1 = new System.Windows.Forms.CheckBox();
            this.cbOutSuiteName = new System.Windows.Forms.CheckBox();
            this.cbOutSuiteCount = new System.Windows.Forms.CheckBox();
            this.cbOutCity = new System.Windows.Forms.CheckBox();
            this.cbOutState = new System.Windows.Forms.CheckBox();
            this.cbOutZipCode = new System.Windows.Forms.CheckBox();
            this.cbOutDistance = new System.Windows.Forms.CheckBox();
            this.stOutGeoLocation = new System.Windows.Forms.Label();
            this.stOutXGeoLocation = new System.Windows.Forms.Label();
            this.cbOutGeoLocation = new System.Windows.Forms.CheckBox();
            this.cbOutGeoLink = new System.Windows.Forms.CheckBox();
            this.cbOutGeoLinkType = new System.Windows.Forms.ComboBox();
            this.stOutIdentifiers = new System.Windows.Forms.Label();
            this.stOutXIdentifiers = new System.Windows.Forms.Label();
            this.cbOutAddressKey = new System.Windows.Forms.CheckBox();
            this.pbOutError = new System.Windows.Forms.PictureBox();
            this.stOutError = new System.Windows.Forms.Label();
            this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
            this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
            this.bnOutHelp = new System.Windows.Forms.Button();
            this.bnOutPrevious = new System.Windows.Forms.Button();
            this.bnOutNext = new System.Windows.Forms.Button();
            this.pnOutButtons = new System.Windows.Forms.Panel();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.stRptReporting1 = new System.Windows.Forms.Label();
            this.stRptReporting2 = new System.Windows.Forms.Label();
            this.cbRptCreateReport = new System.Windows.Forms.CheckBox();
            this.stRptOverwrite = new System.Windows.Forms.Label();
            this.rbRptOverwriteExisting = new System.Windows.Forms.RadioButton();
            this.rbRptInsertNew = new System.Windows.Forms.RadioButton();
            this.stRptContents = new System.Windows.Forms.Label();
            this.cbRptSettings = new System.Windows.Forms.CheckBox();
            this.cbRptCreditConsumption = new System.Windows.Forms.CheckBox();
            this.cbRptInputOutputFields = new System.Windows.Forms.CheckBox();
            this.cbRptProcessingStatistics = new System.Windows.Forms.CheckBox();
            this.cbRptPieCharts = new System.Windows.Forms.CheckBox();
            this.cbRptDistributionMap = new System.Windows.Forms.CheckBox();
            this.cbRptResultCodes = new System.Windows.Forms.CheckBox();
            this.cbRptSuppressZeros = new System.Windows.Forms.CheckBox();
            this.pnRptText = new System.Windows.Forms.TableLayoutPanel();
            this.bnRptHelp = new System.Windows.Forms.Button();
            this.bnRptPrevious = new System.Windows.Forms.Button();
            this.bnRptNext = new System.Windows.Forms.Button();
            this.pnRptButtons = new System.Windows.Forms.Panel();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.stRvRange1 = new System.Windows.Forms.Label();
            this.llRvRange = new System.Windows.Forms.LinkLabel();
            this.stRvWorkbook1 = new System.Windows.Forms.Label();
            this.stRvWorkbook2 = new System.Windows.Forms.Label();
            this.stRvWorksheet1 = new System.Windows.Forms.Label();
            this.stRvWorksheet2 = new System.Windows.Forms.Label();
            this.stRvRangeReview = new System.Windows.Forms.Label();
            this.stRvRange2 = new System.Windows.Forms.Label();
            this.stRvOptions1 = new System.Windows.Forms.Label();
            this.llRvOptions = new System.Windows.Forms.LinkLabel();
            this.stRvOptions2 = new System.Windows.Forms.Label();
            this.stRvReports1 = new System.Windows.Forms.Label();
            this.stRvReports2 = new System.Windows.Forms.Label();
            this.stRvCredits1 = new System.Windows.Forms.Label();
            this.llRvCredits = new System.Windows.Forms.LinkLabel();
            this.stRvCreditBalance = new System.Windows.Forms.Label();
            this.llRvCreditBalance = new System.Windows.Forms.LinkLabel();
            this.bnRvRefresh = new System.Windows.Forms.Button();
            this.stRvCreditUsage = new System.Windows.Forms.Label();
            this.llRvCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stRvMaxUsage = new System.Windows.Forms.Label();
            this.llRvMaxUsage = new System.Windows.Forms.LinkLabel();
            this.stRvCreditApproximation = new System.Windows.Forms.Label();
            this.llRvCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.stRvWarning1 = new System.Windows.Forms.Label();
            this.stRvWarning2 = new System.Windows.Forms.Label();
            this.stRvExecute1 = new System.Windows.Forms.Label();
            this.stRvExecute2 = new System.Windows.Forms.Label();
            this.pbRvError = new System.Windows.Forms.PictureBox();
            this.stRvError = new System.Windows.Forms.Label();
            this.pnRvError = new System.Windows.Forms.TableLayoutPanel();
            this.pnRvText = new System.Windows.Forms.TableLayoutPanel();
            this.bnRvHelp = new System.Windows.Forms.Button();
            this.bnRvPrevious = new System.Windows.Forms.Button();
            this.bnRvProcess = new System.Windows.Forms.Button();
            this.pnRvButtons = new System.Windows.Forms.Panel();
            this.tpReview = new System.Windows.Forms.TabPage();
            this.stPrProcess = new System.Windows.Forms.Label();
            this.pbPrProgress = new System.Windows.Forms.PictureBox();
            this.pbPrProcess = new System.Windows.Forms.ProgressBar();
            this.stPrAction = new System.Windows.Forms.Label();
            this.dcProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPrStatistics = new System.Windows.Forms.DataGridView();
            this.stPrError = new System.Windows.Forms.Label();
            this.lnkResultCodes = new System.Windows.Forms.LinkLabel();
            this.stPrMap = new System.Windows.Forms.Label();
            this.bnPrMap = new System.Windows.Forms.Button();
            this.stPrRestart = new System.Windows.Forms.Label();
            this.bnPrRestart = new System.Windows.Forms.Button();
            this.pnPrText = new System.Windows.Forms.TableLayoutPanel();
            this.bnPrCancel = new System.Windows.Forms.Button();
            this.bnPrClose = new System.Windows.Forms.Button();
            this.pnPrButtons = new System.Windows.Forms.Panel();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.tcReverseGeo.SuspendLayout();
            this.pnWelText.SuspendLayout();
            this.pnWelButtons.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.pnRgError.SuspendLayout();
            this.pnRgText.SuspendLayout();
            this.pnRgButtons.SuspendLayout();
            this.tpRange.SuspendLayout();
            this.pnOptCreditError.SuspendLayout();
            this.pnOptText.SuspendLayout();
            this.pnOptButtons.SuspendLayout();
            this.tpOption.SuspendLayout();
            this.pnInError.SuspendLayout();
            this.pnInText.SuspendLayout();
            this.pnInButtons.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.pnOutError.SuspendLayout();
            this.pnOutText.SuspendLayout();
            this.pnOutButtons.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.pnRptText.SuspendLayout();
            this.pnRptButtons.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.pnRvError.SuspendLayout();
            this.pnRvText.SuspendLayout();
            this.pnRvButtons.SuspendLayout();
            this.tpReview.SuspendLayout();
            this.pnPrText.SuspendLayout();
            this.pnPrButtons.SuspendLayout();
            this.tpProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // tcReverseGeo
            // 
            this.tcReverseGeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReverseGeo.Controls.Add(this.tpWelcome);
            this.tcReverseGeo.Controls.Add(this.tpRange);
            this.tcReverseGeo.Controls.Add(this.tpOption);
            this.tcReverseGeo.Controls.Add(this.tpInput);
            this.tcReverseGeo.Controls.Add(this.tpOutput);
            this.tcReverseGeo.Controls.Add(this.tpReport);
            this.tcReverseGeo.Controls.Add(this.tpReview);
            this.tcReverseGeo.Controls.Add(this.tpProcess);
            this.tcReverseGeo.Location = new System.Drawing.Point(0, 0);
            this.tcReverseGeo.SelectedIndex = 0;
            this.tcReverseGeo.Size = new System.Drawing.Size(330, 640);
            this.tcReverseGeo.Name = "tcReverseGeo";
            // 
            // stWelIntroduction1
            // 
            this.stWelIntroduction1.AutoSize = true;
            this.stWelIntroduction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stWelIntroduction1.Text = "Reverse GeoCoder";
            this.stWelIntroduction1.Name = "stWelIntroduction1";
            // 
            // stWelIntroduction2
            // 
            this.stWelIntroduction2.AutoSize = true;
            this.stWelIntroduction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction2.Text = "Finds the address nearest to each latitude and longitude pair in a range of your worksheet and adds it in new columns beside the range.";
            this.stWelIntroduction2.Name = "stWelIntroduction2";
            // 
            // stWelIntroduction3
            // 
            this.stWelIntroduction3.AutoSize = true;
            this.stWelIntroduction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction3.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction3.Text = "Pick the range, the distance to search, the columns that hold the coordinates and the columns to add; review and process.";
            this.stWelIntroduction3.Name = "stWelIntroduction3";
            // 
            // bnWelIntroduction
            // 
            this.bnWelIntroduction.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnWelIntroduction.AutoSize = true;
            this.bnWelIntroduction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnWelIntroduction.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnWelIntroduction.Text = "Tutorial";
            this.bnWelIntroduction.UseVisualStyleBackColor = true;
            this.bnWelIntroduction.Name = "bnWelIntroduction";
            this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
            // 
            // stWelIntroduction4
            // 
            this.stWelIntroduction4.AutoSize = true;
            this.stWelIntroduction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction4.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction4.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction4.Text = "Credits are used only for the pairs for which an address is found.";
            this.stWelIntroduction4.Name = "stWelIntroduction4";
            // 
            // cbWelDontShow
            // 
            this.cbWelDontShow.AutoSize = true;
            this.cbWelDontShow.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbWelDontShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbWelDontShow.Text = "Don't show this page again";
            this.cbWelDontShow.UseVisualStyleBackColor = true;
            this.cbWelDontShow.Name = "cbWelDontShow";
            // 
            // llWelFeedback
            // 
            this.llWelFeedback.AutoSize = true;
            this.llWelFeedback.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llWelFeedback.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llWelFeedback.MaximumSize = new System.Drawing.Size(300, 0);
            this.llWelFeedback.Text = "Tell us what you think: [send feedback]";
            this.llWelFeedback.Name = "llWelFeedback";
            this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
            // 
            // pnWelText
            // 
            this.pnWelText.AutoScroll = true;
            this.pnWelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnWelText.ColumnCount = 1;
            this.pnWelText.RowCount = 8;
            this.pnWelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.Controls.Add(this.stWelIntroduction1, 0, 0);
            this.pnWelText.Controls.Add(this.stWelIntroduction2, 0, 1);
            this.pnWelText.Controls.Add(this.stWelIntroduction3, 0, 2);
            this.pnWelText.Controls.Add(this.bnWelIntroduction, 0, 3);
            this.pnWelText.Controls.Add(this.stWelIntroduction4, 0, 4);
            this.pnWelText.Controls.Add(this.cbWelDontShow, 0, 5);
            this.pnWelText.Controls.Add(this.llWelFeedback, 0, 6);
            this.pnWelText.Name = "pnWelText";
            this.pnWelText.TabIndex = 0;
            // 
            // bnWelHelp
            // 
            this.bnWelHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnWelHelp.AutoSize = true;
            this.bnWelHelp.Location = new System.Drawing.Point(6, 6);
            this.bnWelHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnWelHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnWelHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnWelHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnWelHelp.Text = "&Help";
            this.bnWelHelp.UseVisualStyleBackColor = true;
            this.bnWelHelp.Name = "bnWelHelp";
            this.bnWelHelp.Click += new System.EventHandler(this.bnWelHelp_Click);
            // 
            // bnWelNext
            // 
            this.bnWelNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnWelNext.AutoSize = true;
            this.bnWelNext.Location = new System.Drawing.Point(241, 6);
            this.bnWelNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnWelNext.Text = "&Next >";
            this.bnWelNext.UseVisualStyleBackColor = true;
            this.bnWelNext.Name = "bnWelNext";
            this.bnWelNext.Click += new System.EventHandler(this.bnWelNext_Click);
            // 
            // pnWelButtons
            // 
            this.pnWelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnWelButtons.Location = new System.Drawing.Point(0, 577);
            this.pnWelButtons.Size = new System.Drawing.Size(322, 37);
            this.pnWelButtons.Controls.Add(this.bnWelHelp);
            this.pnWelButtons.Controls.Add(this.bnWelNext);
            this.pnWelButtons.Name = "pnWelButtons";
            this.pnWelButtons.TabIndex = 1;
            // 
            // tpWelcome
            // 
            this.tpWelcome.BackColor = System.Drawing.Color.White;
            this.tpWelcome.Location = new System.Drawing.Point(4, 22);
            this.tpWelcome.Size = new System.Drawing.Size(322, 614);
            this.tpWelcome.Text = "Welcome";
            this.tpWelcome.Controls.Add(this.pnWelText);
            this.tpWelcome.Controls.Add(this.pnWelButtons);
            this.tpWelcome.Name = "tpWelcome";
            this.tpWelcome.TabIndex = 0;
            this.tpWelcome.Enter += new System.EventHandler(this.tpWelcome_Enter);
            this.tpWelcome.Leave += new System.EventHandler(this.tpWelcome_Leave);
            // 
            // stRgInstructions1
            // 
            this.stRgInstructions1.AutoSize = true;
            this.stRgInstructions1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgInstructions1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgInstructions1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgInstructions1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgInstructions1.Text = "Range";
            this.stRgInstructions1.Name = "stRgInstructions1";
            // 
            // stRgInstructions2
            // 
            this.stRgInstructions2.AutoSize = true;
            this.stRgInstructions2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgInstructions2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgInstructions2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgInstructions2.Text = "Select the cells that hold the coordinates, with their headings if they have any, then click the button below.";
            this.stRgInstructions2.Name = "stRgInstructions2";
            // 
            // bnRgRange
            // 
            this.bnRgRange.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRgRange.AutoSize = true;
            this.bnRgRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRgRange.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnRgRange.Text = "Use the selected range";
            this.bnRgRange.UseVisualStyleBackColor = true;
            this.bnRgRange.Name = "bnRgRange";
            this.bnRgRange.Click += new System.EventHandler(this.bnRgRange_Click);
            // 
            // stRgWorkBook1
            // 
            this.stRgWorkBook1.AutoSize = true;
            this.stRgWorkBook1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorkBook1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorkBook1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgWorkBook1.Text = "Workbook:";
            this.stRgWorkBook1.Name = "stRgWorkBook1";
            // 
            // stRgWorkbook2
            // 
            this.stRgWorkbook2.AutoSize = true;
            this.stRgWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorkbook2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorkbook2.MaximumSize = new System.Drawing.Size(220, 0);
            this.stRgWorkbook2.Text = "";
            this.stRgWorkbook2.Name = "stRgWorkbook2";
            // 
            // stRgWorksheet1
            // 
            this.stRgWorksheet1.AutoSize = true;
            this.stRgWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorksheet1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorksheet1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgWorksheet1.Text = "Worksheet:";
            this.stRgWorksheet1.Name = "stRgWorksheet1";
            // 
            // stRgWorksheet2
            // 
            this.stRgWorksheet2.AutoSize = true;
            this.stRgWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorksheet2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorksheet2.MaximumSize = new System.Drawing.Size(220, 0);
            this.stRgWorksheet2.Text = "";
            this.stRgWorksheet2.Name = "stRgWorksheet2";
            // 
            // stRgRange1
            // 
            this.stRgRange1.AutoSize = true;
            this.stRgRange1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgRange1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgRange1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgRange1.Text = "Range:";
            this.stRgRange1.Name = "stRgRange1";
            // 
            // stRgRange2
            // 
            this.stRgRange2.AutoSize = true;
            this.stRgRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgRange2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgRange2.MaximumSize = new System.Drawing.Size(220, 0);
            this.stRgRange2.Text = "";
            this.stRgRange2.Name = "stRgRange2";
            // 
            // pbRgError
            // 
            this.pbRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbRgError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbRgError.Size = new System.Drawing.Size(16, 16);
            this.pbRgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgError.TabStop = false;
            this.pbRgError.Visible = false;
            this.pbRgError.Name = "pbRgError";
            // 
            // stRgError
            // 
            this.stRgError.AutoSize = true;
            this.stRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stRgError.Visible = false;
            this.stRgError.Text = "";
            this.stRgError.Name = "stRgError";
            // 
            // pnRgError
            // 
            this.pnRgError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnRgError.AutoSize = true;
            this.pnRgError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgError.Margin = new System.Windows.Forms.Padding(0);
            this.pnRgError.ColumnCount = 2;
            this.pnRgError.RowCount = 1;
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgError.Controls.Add(this.pbRgError, 0, 0);
            this.pnRgError.Controls.Add(this.stRgError, 1, 0);
            this.pnRgError.Name = "pnRgError";
            // 
            // pnRgText
            // 
            this.pnRgText.AutoScroll = true;
            this.pnRgText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRgText.ColumnCount = 2;
            this.pnRgText.RowCount = 8;
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.Controls.Add(this.stRgInstructions1, 0, 0);
            this.pnRgText.SetColumnSpan(this.stRgInstructions1, 2);
            this.pnRgText.Controls.Add(this.stRgInstructions2, 0, 1);
            this.pnRgText.SetColumnSpan(this.stRgInstructions2, 2);
            this.pnRgText.Controls.Add(this.bnRgRange, 0, 2);
            this.pnRgText.SetColumnSpan(this.bnRgRange, 2);
            this.pnRgText.Controls.Add(this.stRgWorkBook1, 0, 3);
            this.pnRgText.Controls.Add(this.stRgWorkbook2, 1, 3);
            this.pnRgText.Controls.Add(this.stRgWorksheet1, 0, 4);
            this.pnRgText.Controls.Add(this.stRgWorksheet2, 1, 4);
            this.pnRgText.Controls.Add(this.stRgRange1, 0, 5);
            this.pnRgText.Controls.Add(this.stRgRange2, 1, 5);
            this.pnRgText.Controls.Add(this.pnRgError, 0, 6);
            this.pnRgText.SetColumnSpan(this.pnRgError, 2);
            this.pnRgText.Name = "pnRgText";
            this.pnRgText.TabIndex = 0;
            // 
            // bnRgHelp
            // 
            this.bnRgHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRgHelp.AutoSize = true;
            this.bnRgHelp.Location = new System.Drawing.Point(6, 6);
            this.bnRgHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnRgHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRgHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnRgHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnRgHelp.Text = "&Help";
            this.bnRgHelp.UseVisualStyleBackColor = true;
            this.bnRgHelp.Name = "bnRgHelp";
            this.bnRgHelp.Click += new System.EventHandler(this.bnRgHelp_Click);
            // 
            // bnRgNext
            // 
            this.bnRgNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRgNext.AutoSize = true;
            this.bnRgNext.Location = new System.Drawing.Point(241, 6);
            this.bnRgNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRgNext.Text = "&Next >";
            this.bnRgNext.UseVisualStyleBackColor = true;
            this.bnRgNext.Name = "bnRgNext";
            this.bnRgNext.Click += new System.EventHandler(this.bnRgNext_Click);
            // 
            // pnRgButtons
            // 
            this.pnRgButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgButtons.Location = new System.Drawing.Point(0, 577);
            this.pnRgButtons.Size = new System.Drawing.Size(322, 37);
            this.pnRgButtons.Controls.Add(this.bnRgHelp);
            this.pnRgButtons.Controls.Add(this.bnRgNext);
            this.pnRgButtons.Name = "pnRgButtons";
            this.pnRgButtons.TabIndex = 1;
            // 
            // tpRange
            // 
            this.tpRange.BackColor = System.Drawing.Color.White;
            this.tpRange.Location = new System.Drawing.Point(4, 22);
            this.tpRange.Size = new System.Drawing.Size(322, 614);
            this.tpRange.Text = "Range";
            this.tpRange.Controls.Add(this.pnRgText);
            this.tpRange.Controls.Add(this.pnRgButtons);
            this.tpRange.Name = "tpRange";
            this.tpRange.TabIndex = 1;
            this.tpRange.Enter += new System.EventHandler(this.tpRange_Enter);
            this.tpRange.Leave += new System.EventHandler(this.tpRange_Leave);
            // 
            // stOptOperation1
            // 
            this.stOptOperation1.AutoSize = true;
            this.stOptOperation1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptOperation1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptOperation1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptOperation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOptOperation1.Text = "Options";
            this.stOptOperation1.Name = "stOptOperation1";
            // 
            // stDistance
            // 
            this.stDistance.AutoSize = true;
            this.stDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stDistance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stDistance.MaximumSize = new System.Drawing.Size(300, 0);
            this.stDistance.Text = "Maximum distance:";
            this.stDistance.Name = "stDistance";
            // 
            // cbDistance
            // 
            this.cbDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistance.FormattingEnabled = true;
            this.cbDistance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbDistance.Size = new System.Drawing.Size(140, 21);
            this.cbDistance.Name = "cbDistance";
            // 
            // cbOptIncludeApartment
            // 
            this.cbOptIncludeApartment.AutoSize = false;
            this.cbOptIncludeApartment.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOptIncludeApartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbOptIncludeApartment.Text = "Include apartments and suites";
            this.cbOptIncludeApartment.UseVisualStyleBackColor = true;
            this.cbOptIncludeApartment.Name = "cbOptIncludeApartment";
            // 
            // cbOptIncludeUndeliverable
            // 
            this.cbOptIncludeUndeliverable.AutoSize = true;
            this.cbOptIncludeUndeliverable.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOptIncludeUndeliverable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOptIncludeUndeliverable.Text = "Include undeliverable addresses";
            this.cbOptIncludeUndeliverable.UseVisualStyleBackColor = true;
            this.cbOptIncludeUndeliverable.Name = "cbOptIncludeUndeliverable";
            // 
            // cbOptIncludeEmptyLots
            // 
            this.cbOptIncludeEmptyLots.AutoSize = true;
            this.cbOptIncludeEmptyLots.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOptIncludeEmptyLots.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOptIncludeEmptyLots.Text = "Include empty lots";
            this.cbOptIncludeEmptyLots.UseVisualStyleBackColor = true;
            this.cbOptIncludeEmptyLots.Name = "cbOptIncludeEmptyLots";
            // 
            // stOptOperation3
            // 
            this.stOptOperation3.AutoSize = true;
            this.stOptOperation3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptOperation3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptOperation3.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptOperation3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOptOperation3.Text = "Credits";
            this.stOptOperation3.Name = "stOptOperation3";
            // 
            // stOptCreditBalance
            // 
            this.stOptCreditBalance.AutoSize = true;
            this.stOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditBalance.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditBalance.Text = "Credit balance:";
            this.stOptCreditBalance.Name = "stOptCreditBalance";
            // 
            // llOptCreditBalance
            // 
            this.llOptCreditBalance.AutoSize = true;
            this.llOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOptCreditBalance.MaximumSize = new System.Drawing.Size(150, 0);
            this.llOptCreditBalance.Text = "";
            this.llOptCreditBalance.Name = "llOptCreditBalance";
            this.llOptCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOptCreditBalance_LinkClicked);
            // 
            // bnOptRefresh
            // 
            this.bnOptRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOptRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnOptRefresh.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnOptRefresh.Size = new System.Drawing.Size(26, 26);
            this.bnOptRefresh.UseVisualStyleBackColor = true;
            this.bnOptRefresh.Name = "bnOptRefresh";
            this.bnOptRefresh.Click += new System.EventHandler(this.bnOptRefresh_Click);
            // 
            // stOptCreditUsage
            // 
            this.stOptCreditUsage.AutoSize = true;
            this.stOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditUsage.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditUsage.Text = "Estimated usage:";
            this.stOptCreditUsage.Name = "stOptCreditUsage";
            // 
            // llOptCreditUsage
            // 
            this.llOptCreditUsage.AutoSize = true;
            this.llOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOptCreditUsage.MaximumSize = new System.Drawing.Size(180, 0);
            this.llOptCreditUsage.Text = "";
            this.llOptCreditUsage.Name = "llOptCreditUsage";
            // 
            // stOptCreditApproximation
            // 
            this.stOptCreditApproximation.AutoSize = true;
            this.stOptCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditApproximation.Visible = false;
            this.stOptCreditApproximation.Text = "Note:";
            this.stOptCreditApproximation.Name = "stOptCreditApproximation";
            // 
            // llOpCreditApproximation
            // 
            this.llOpCreditApproximation.AutoSize = true;
            this.llOpCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOpCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOpCreditApproximation.MaximumSize = new System.Drawing.Size(180, 0);
            this.llOpCreditApproximation.Text = "The usage is an [estimate].";
            this.llOpCreditApproximation.Visible = false;
            this.llOpCreditApproximation.Name = "llOpCreditApproximation";
            this.llOpCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpCreditApproximation_LinkClicked);
            // 
            // pbOptCreditError
            // 
            this.pbOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbOptCreditError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbOptCreditError.Size = new System.Drawing.Size(16, 16);
            this.pbOptCreditError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOptCreditError.TabStop = false;
            this.pbOptCreditError.Visible = false;
            this.pbOptCreditError.Name = "pbOptCreditError";
            // 
            // stOptCreditError
            // 
            this.stOptCreditError.AutoSize = true;
            this.stOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stOptCreditError.Visible = false;
            this.stOptCreditError.Text = "";
            this.stOptCreditError.Name = "stOptCreditError";
            // 
            // pnOptCreditError
            // 
            this.pnOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnOptCreditError.AutoSize = true;
            this.pnOptCreditError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOptCreditError.Margin = new System.Windows.Forms.Padding(0);
            this.pnOptCreditError.ColumnCount = 2;
            this.pnOptCreditError.RowCount = 1;
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptCreditError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptCreditError.Controls.Add(this.pbOptCreditError, 0, 0);
            this.pnOptCreditError.Controls.Add(this.stOptCreditError, 1, 0);
            this.pnOptCreditError.Name = "pnOptCreditError";
            // 
            // pnOptText
            // 
            this.pnOptText.AutoScroll = true;
            this.pnOptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptText.ColumnCount = 3;
            this.pnOptText.RowCount = 11;
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.Controls.Add(this.stOptOperation1, 0, 0);
            this.pnOptText.SetColumnSpan(this.stOptOperation1, 3);
            this.pnOptText.Controls.Add(this.stDistance, 0, 1);
            this.pnOptText.Controls.Add(this.cbDistance, 1, 1);
            this.pnOptText.SetColumnSpan(this.cbDistance, 2);
            this.pnOptText.Controls.Add(this.cbOptIncludeApartment, 0, 2);
            this.pnOptText.SetColumnSpan(this.cbOptIncludeApartment, 3);
            this.pnOptText.Controls.Add(this.cbOptIncludeUndeliverable, 0, 3);
            this.pnOptText.SetColumnSpan(this.cbOptIncludeUndeliverable, 3);
            this.pnOptText.Controls.Add(this.cbOptIncludeEmptyLots, 0, 4);
            this.pnOptText.SetColumnSpan(this.cbOptIncludeEmptyLots, 3);
            this.pnOptText.Controls.Add(this.stOptOperation3, 0, 5);
            this.pnOptText.SetColumnSpan(this.stOptOperation3, 3);
            this.pnOptText.Controls.Add(this.stOptCreditBalance, 0, 6);
            this.pnOptText.Controls.Add(this.llOptCreditBalance, 1, 6);
            this.pnOptText.Controls.Add(this.bnOptRefresh, 2, 6);
            this.pnOptText.Controls.Add(this.stOptCreditUsage, 0, 7);
            this.pnOptText.Controls.Add(this.llOptCreditUsage, 1, 7);
            this.pnOptText.SetColumnSpan(this.llOptCreditUsage, 2);
            this.pnOptText.Controls.Add(this.stOptCreditApproximation, 0, 8);
            this.pnOptText.Controls.Add(this.llOpCreditApproximation, 1, 8);
            this.pnOptText.SetColumnSpan(this.llOpCreditApproximation, 2);
            this.pnOptText.Controls.Add(this.pnOptCreditError, 0, 9);
            this.pnOptText.SetColumnSpan(this.pnOptCreditError, 3);
            this.pnOptText.Name = "pnOptText";
            this.pnOptText.TabIndex = 0;
            this.pnOptText.Resize += new System.EventHandler(this.pnOptText_Resize);
            // 
            // bnOptHelp
            // 
            this.bnOptHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOptHelp.AutoSize = true;
            this.bnOptHelp.Location = new System.Drawing.Point(6, 6);
            this.bnOptHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnOptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOptHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnOptHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnOptHelp.Text = "&Help";
            this.bnOptHelp.UseVisualStyleBackColor = true;
            this.bnOptHelp.Name = "bnOptHelp";
            this.bnOptHelp.Click += new System.EventHandler(this.bnOptHelp_Click);
            // 
            // bnOptPrevious
            // 
            this.bnOptPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOptPrevious.AutoSize = true;
            this.bnOptPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnOptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOptPrevious.Text = "< &Back";
            this.bnOptPrevious.UseVisualStyleBackColor = true;
            this.bnOptPrevious.Name = "bnOptPrevious";
            this.bnOptPrevious.Click += new System.EventHandler(this.bnOptPrevious_Click);
            // 
            // bnOptNext
            // 
            this.bnOptNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOptNext.AutoSize = true;
            this.bnOptNext.Location = new System.Drawing.Point(241, 6);
            this.bnOptNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOptNext.Text = "&Next >";
            this.bnOptNext.UseVisualStyleBackColor = true;
            this.bnOptNext.Name = "bnOptNext";
            this.bnOptNext.Click += new System.EventHandler(this.bnOptNext_Click);
            // 
            // pnOptButtons
            // 
            this.pnOptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptButtons.Location = new System.Drawing.Point(0, 577);
            this.pnOptButtons.Size = new System.Drawing.Size(322, 37);
            this.pnOptButtons.Controls.Add(this.bnOptHelp);
            this.pnOptButtons.Controls.Add(this.bnOptPrevious);
            this.pnOptButtons.Controls.Add(this.bnOptNext);
            this.pnOptButtons.Name = "pnOptButtons";
            this.pnOptButtons.TabIndex = 1;
            // 
            // tpOption
            // 
            this.tpOption.BackColor = System.Drawing.Color.White;
            this.tpOption.Location = new System.Drawing.Point(4, 22);
            this.tpOption.Size = new System.Drawing.Size(322, 614);
            this.tpOption.Text = "Options";
            this.tpOption.Controls.Add(this.pnOptText);
            this.tpOption.Controls.Add(this.pnOptButtons);
            this.tpOption.Name = "tpOption";
            this.tpOption.TabIndex = 2;
            this.tpOption.Enter += new System.EventHandler(this.tpOption_Enter);
            this.tpOption.Leave += new System.EventHandler(this.tpOption_Leave);
            // 
            // stInInput1
            // 
            this.stInInput1.AutoSize = true;
            this.stInInput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInInput1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInInput1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInInput1.Text = "Input columns";
            this.stInInput1.Name = "stInInput1";
            // 
            // stInInput2
            // 
            this.stInInput2.AutoSize = true;
            this.stInInput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInInput2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInInput2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInInput2.Text = "Choose the columns that hold the latitude and the longitude.";
            this.stInInput2.Name = "stInInput2";
            // 
            // stInLocation
            // 
            this.stInLocation.AutoSize = true;
            this.stInLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInLocation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInLocation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInLocation.Text = "Location";
            this.stInLocation.Name = "stInLocation";
            // 
            // stInLatitude
            // 
            this.stInLatitude.AutoSize = true;
            this.stInLatitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInLatitude.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInLatitude.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInLatitude.Text = "Latitude:";
            this.stInLatitude.Name = "stInLatitude";
            // 
            // cbInLatitude
            // 
            this.cbInLatitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbInLatitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInLatitude.FormattingEnabled = true;
            this.cbInLatitude.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInLatitude.Size = new System.Drawing.Size(180, 21);
            this.cbInLatitude.Name = "cbInLatitude";
            this.cbInLatitude.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInLongitude
            // 
            this.stInLongitude.AutoSize = true;
            this.stInLongitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInLongitude.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInLongitude.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInLongitude.Text = "Longitude:";
            this.stInLongitude.Name = "stInLongitude";
            // 
            // cbInLongitude
            // 
            this.cbInLongitude.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbInLongitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInLongitude.FormattingEnabled = true;
            this.cbInLongitude.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInLongitude.Size = new System.Drawing.Size(180, 21);
            this.cbInLongitude.Name = "cbInLongitude";
            this.cbInLongitude.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // pbInError
            // 
            this.pbInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbInError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbInError.Size = new System.Drawing.Size(16, 16);
            this.pbInError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInError.TabStop = false;
            this.pbInError.Visible = false;
            this.pbInError.Name = "pbInError";
            // 
            // stInError
            // 
            this.stInError.AutoSize = true;
            this.stInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stInError.Visible = false;
            this.stInError.Text = "";
            this.stInError.Name = "stInError";
            // 
            // pnInError
            // 
            this.pnInError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnInError.AutoSize = true;
            this.pnInError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInError.Margin = new System.Windows.Forms.Padding(0);
            this.pnInError.ColumnCount = 2;
            this.pnInError.RowCount = 1;
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInError.Controls.Add(this.pbInError, 0, 0);
            this.pnInError.Controls.Add(this.stInError, 1, 0);
            this.pnInError.Name = "pnInError";
            // 
            // pnInText
            // 
            this.pnInText.AutoScroll = true;
            this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInText.ColumnCount = 2;
            this.pnInText.RowCount = 7;
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Controls.Add(this.stInInput1, 0, 0);
            this.pnInText.SetColumnSpan(this.stInInput1, 2);
            this.pnInText.Controls.Add(this.stInInput2, 0, 1);
            this.pnInText.SetColumnSpan(this.stInInput2, 2);
            this.pnInText.Controls.Add(this.stInLocation, 0, 2);
            this.pnInText.SetColumnSpan(this.stInLocation, 2);
            this.pnInText.Controls.Add(this.stInLatitude, 0, 3);
            this.pnInText.Controls.Add(this.cbInLatitude, 1, 3);
            this.pnInText.Controls.Add(this.stInLongitude, 0, 4);
            this.pnInText.Controls.Add(this.cbInLongitude, 1, 4);
            this.pnInText.Controls.Add(this.pnInError, 0, 5);
            this.pnInText.SetColumnSpan(this.pnInError, 2);
            this.pnInText.Name = "pnInText";
            this.pnInText.TabIndex = 0;
            // 
            // bnInHelp
            // 
            this.bnInHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnInHelp.AutoSize = true;
            this.bnInHelp.Location = new System.Drawing.Point(6, 6);
            this.bnInHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnInHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnInHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnInHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnInHelp.Text = "&Help";
            this.bnInHelp.UseVisualStyleBackColor = true;
            this.bnInHelp.Name = "bnInHelp";
            this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
            // 
            // bnInPrevious
            // 
            this.bnInPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnInPrevious.AutoSize = true;
            this.bnInPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnInPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnInPrevious.Text = "< &Back";
            this.bnInPrevious.UseVisualStyleBackColor = true;
            this.bnInPrevious.Name = "bnInPrevious";
            this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
            // 
            // bnInNext
            // 
            this.bnInNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnInNext.AutoSize = true;
            this.bnInNext.Location = new System.Drawing.Point(241, 6);
            this.bnInNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnInNext.Text = "&Next >";
            this.bnInNext.UseVisualStyleBackColor = true;
            this.bnInNext.Name = "bnInNext";
            this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
            // 
            // pnInButtons
            // 
            this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInButtons.Location = new System.Drawing.Point(0, 577);
            this.pnInButtons.Size = new System.Drawing.Size(322, 37);
            this.pnInButtons.Controls.Add(this.bnInHelp);
            this.pnInButtons.Controls.Add(this.bnInPrevious);
            this.pnInButtons.Controls.Add(this.bnInNext);
            this.pnInButtons.Name = "pnInButtons";
            this.pnInButtons.TabIndex = 1;
            // 
            // tpInput
            // 
            this.tpInput.BackColor = System.Drawing.Color.White;
            this.tpInput.Location = new System.Drawing.Point(4, 22);
            this.tpInput.Size = new System.Drawing.Size(322, 614);
            this.tpInput.Text = "Input";
            this.tpInput.Controls.Add(this.pnInText);
            this.tpInput.Controls.Add(this.pnInButtons);
            this.tpInput.Name = "tpInput";
            this.tpInput.TabIndex = 3;
            this.tpInput.Enter += new System.EventHandler(this.tpInput_Enter);
            this.tpInput.Leave += new System.EventHandler(this.tpInput_Leave);
            // 
            // stOutOutput1
            // 
            this.stOutOutput1.AutoSize = true;
            this.stOutOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOutput1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutOutput1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutOutput1.Text = "Output columns";
            this.stOutOutput1.Name = "stOutOutput1";
            // 
            // stOutOutput2
            // 
            this.stOutOutput2.AutoSize = true;
            this.stOutOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOutput2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutOutput2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutOutput2.Text = "Choose the columns to add after the range.";
            this.stOutOutput2.Name = "stOutOutput2";
            // 
            // stOutAddress
            // 
            this.stOutAddress.AutoSize = true;
            this.stOutAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutAddress.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutAddress.MaximumSize = new System.Drawing.Size(240, 0);
            this.stOutAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutAddress.Text = "Address";
            this.stOutAddress.Name = "stOutAddress";
            // 
            // stOutXAddress
            // 
            this.stOutXAddress.AutoSize = true;
            this.stOutXAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXAddress.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutXAddress.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutXAddress.Text = "{0} of {1}";
            this.stOutXAddress.Name = "stOutXAddress";
            // 
            // cbOutAddress1
            // 
            this.cbOutAddress1.AutoSize = true;
            this.cbOutAddress1.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutAddress1.Text = "Address line";
            this.cbOutAddress1.UseVisualStyleBackColor = true;
            this.cbOutAddress1.Name = "cbOutAddress1";
            this.cbOutAddress1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSuiteName
            // 
            this.cbOutSuiteName.AutoSize = true;
            this.cbOutSuiteName.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutSuiteName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutSuiteName.Text = "Suite";
            this.cbOutSuiteName.UseVisualStyleBackColor = true;
            this.cbOutSuiteName.Name = "cbOutSuiteName";
            this.cbOutSuiteName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSuiteCount
            // 
            this.cbOutSuiteCount.AutoSize = true;
            this.cbOutSuiteCount.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutSuiteCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutSuiteCount.Text = "Suite count";
            this.cbOutSuiteCount.UseVisualStyleBackColor = true;
            this.cbOutSuiteCount.Name = "cbOutSuiteCount";
            this.cbOutSuiteCount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCity
            // 
            this.cbOutCity.AutoSize = true;
            this.cbOutCity.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutCity.Text = "City";
            this.cbOutCity.UseVisualStyleBackColor = true;
            this.cbOutCity.Name = "cbOutCity";
            this.cbOutCity.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutState
            // 
            this.cbOutState.AutoSize = true;
            this.cbOutState.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutState.Text = "State";
            this.cbOutState.UseVisualStyleBackColor = true;
            this.cbOutState.Name = "cbOutState";
            this.cbOutState.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutZipCode
            // 
            this.cbOutZipCode.AutoSize = true;
            this.cbOutZipCode.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutZipCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutZipCode.Text = "ZIP Code";
            this.cbOutZipCode.UseVisualStyleBackColor = true;
            this.cbOutZipCode.Name = "cbOutZipCode";
            this.cbOutZipCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDistance
            // 
            this.cbOutDistance.AutoSize = true;
            this.cbOutDistance.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutDistance.Text = "Distance";
            this.cbOutDistance.UseVisualStyleBackColor = true;
            this.cbOutDistance.Name = "cbOutDistance";
            this.cbOutDistance.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutGeoLocation
            // 
            this.stOutGeoLocation.AutoSize = true;
            this.stOutGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutGeoLocation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutGeoLocation.MaximumSize = new System.Drawing.Size(240, 0);
            this.stOutGeoLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutGeoLocation.Text = "Geographic location";
            this.stOutGeoLocation.Name = "stOutGeoLocation";
            // 
            // stOutXGeoLocation
            // 
            this.stOutXGeoLocation.AutoSize = true;
            this.stOutXGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXGeoLocation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutXGeoLocation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutXGeoLocation.Text = "{0} of {1}";
            this.stOutXGeoLocation.Name = "stOutXGeoLocation";
            // 
            // cbOutGeoLocation
            // 
            this.cbOutGeoLocation.AutoSize = true;
            this.cbOutGeoLocation.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutGeoLocation.Text = "Latitude and longitude";
            this.cbOutGeoLocation.UseVisualStyleBackColor = true;
            this.cbOutGeoLocation.Name = "cbOutGeoLocation";
            this.cbOutGeoLocation.CheckedChanged += new System.EventHandler(this.cbOutGeoLocation_CheckedChanged);
            // 
            // cbOutGeoLink
            // 
            this.cbOutGeoLink.AutoSize = true;
            this.cbOutGeoLink.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutGeoLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutGeoLink.Text = "Map link";
            this.cbOutGeoLink.UseVisualStyleBackColor = true;
            this.cbOutGeoLink.Name = "cbOutGeoLink";
            this.cbOutGeoLink.CheckedChanged += new System.EventHandler(this.cbOutGeoLink_CheckedChanged);
            // 
            // cbOutGeoLinkType
            // 
            this.cbOutGeoLinkType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutGeoLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutGeoLinkType.FormattingEnabled = true;
            this.cbOutGeoLinkType.Margin = new System.Windows.Forms.Padding(42, 3, 3, 3);
            this.cbOutGeoLinkType.Size = new System.Drawing.Size(120, 21);
            this.cbOutGeoLinkType.Name = "cbOutGeoLinkType";
            // 
            // stOutIdentifiers
            // 
            this.stOutIdentifiers.AutoSize = true;
            this.stOutIdentifiers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutIdentifiers.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutIdentifiers.MaximumSize = new System.Drawing.Size(240, 0);
            this.stOutIdentifiers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutIdentifiers.Text = "Identifiers";
            this.stOutIdentifiers.Name = "stOutIdentifiers";
            // 
            // stOutXIdentifiers
            // 
            this.stOutXIdentifiers.AutoSize = true;
            this.stOutXIdentifiers.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXIdentifiers.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutXIdentifiers.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutXIdentifiers.Text = "{0} of {1}";
            this.stOutXIdentifiers.Name = "stOutXIdentifiers";
            // 
            // cbOutAddressKey
            // 
            this.cbOutAddressKey.AutoSize = true;
            this.cbOutAddressKey.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbOutAddressKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutAddressKey.Text = "Address key";
            this.cbOutAddressKey.UseVisualStyleBackColor = true;
            this.cbOutAddressKey.Name = "cbOutAddressKey";
            this.cbOutAddressKey.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // pbOutError
            // 
            this.pbOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbOutError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbOutError.Size = new System.Drawing.Size(16, 16);
            this.pbOutError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutError.TabStop = false;
            this.pbOutError.Visible = false;
            this.pbOutError.Name = "pbOutError";
            // 
            // stOutError
            // 
            this.stOutError.AutoSize = true;
            this.stOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stOutError.Visible = false;
            this.stOutError.Text = "";
            this.stOutError.Name = "stOutError";
            // 
            // pnOutError
            // 
            this.pnOutError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnOutError.AutoSize = true;
            this.pnOutError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutError.Margin = new System.Windows.Forms.Padding(0);
            this.pnOutError.ColumnCount = 2;
            this.pnOutError.RowCount = 1;
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutError.Controls.Add(this.pbOutError, 0, 0);
            this.pnOutError.Controls.Add(this.stOutError, 1, 0);
            this.pnOutError.Name = "pnOutError";
            // 
            // pnOutText
            // 
            this.pnOutText.AutoScroll = true;
            this.pnOutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOutText.ColumnCount = 2;
            this.pnOutText.RowCount = 46;
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.Controls.Add(this.stOutOutput1, 0, 0);
            this.pnOutText.SetColumnSpan(this.stOutOutput1, 2);
            this.pnOutText.Controls.Add(this.stOutOutput2, 0, 1);
            this.pnOutText.SetColumnSpan(this.stOutOutput2, 2);
            this.pnOutText.Controls.Add(this.stOutAddress, 0, 3);
            this.pnOutText.Controls.Add(this.stOutXAddress, 1, 3);
            this.pnOutText.Controls.Add(this.cbOutAddress1, 0, 4);
            this.pnOutText.SetColumnSpan(this.cbOutAddress1, 2);
            this.pnOutText.Controls.Add(this.cbOutSuiteName, 0, 5);
            this.pnOutText.SetColumnSpan(this.cbOutSuiteName, 2);
            this.pnOutText.Controls.Add(this.cbOutSuiteCount, 0, 6);
            this.pnOutText.SetColumnSpan(this.cbOutSuiteCount, 2);
            this.pnOutText.Controls.Add(this.cbOutCity, 0, 7);
            this.pnOutText.SetColumnSpan(this.cbOutCity, 2);
            this.pnOutText.Controls.Add(this.cbOutState, 0, 8);
            this.pnOutText.SetColumnSpan(this.cbOutState, 2);
            this.pnOutText.Controls.Add(this.cbOutZipCode, 0, 9);
            this.pnOutText.SetColumnSpan(this.cbOutZipCode, 2);
            this.pnOutText.Controls.Add(this.cbOutDistance, 0, 10);
            this.pnOutText.SetColumnSpan(this.cbOutDistance, 2);
            this.pnOutText.Controls.Add(this.stOutGeoLocation, 0, 33);
            this.pnOutText.Controls.Add(this.stOutXGeoLocation, 1, 33);
            this.pnOutText.Controls.Add(this.cbOutGeoLocation, 0, 34);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLocation, 2);
            this.pnOutText.Controls.Add(this.cbOutGeoLink, 0, 35);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLink, 2);
            this.pnOutText.Controls.Add(this.cbOutGeoLinkType, 0, 36);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLinkType, 2);
            this.pnOutText.Controls.Add(this.stOutIdentifiers, 0, 42);
            this.pnOutText.Controls.Add(this.stOutXIdentifiers, 1, 42);
            this.pnOutText.Controls.Add(this.cbOutAddressKey, 0, 43);
            this.pnOutText.SetColumnSpan(this.cbOutAddressKey, 2);
            this.pnOutText.Controls.Add(this.pnOutError, 0, 44);
            this.pnOutText.SetColumnSpan(this.pnOutError, 2);
            this.pnOutText.Name = "pnOutText";
            this.pnOutText.TabIndex = 0;
            // 
            // bnOutHelp
            // 
            this.bnOutHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOutHelp.AutoSize = true;
            this.bnOutHelp.Location = new System.Drawing.Point(6, 6);
            this.bnOutHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnOutHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOutHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnOutHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnOutHelp.Text = "&Help";
            this.bnOutHelp.UseVisualStyleBackColor = true;
            this.bnOutHelp.Name = "bnOutHelp";
            this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
            // 
            // bnOutPrevious
            // 
            this.bnOutPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOutPrevious.AutoSize = true;
            this.bnOutPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnOutPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOutPrevious.Text = "< &Back";
            this.bnOutPrevious.UseVisualStyleBackColor = true;
            this.bnOutPrevious.Name = "bnOutPrevious";
            this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
            // 
            // bnOutNext
            // 
            this.bnOutNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOutNext.AutoSize = true;
            this.bnOutNext.Location = new System.Drawing.Point(241, 6);
            this.bnOutNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOutNext.Text = "&Next >";
            this.bnOutNext.UseVisualStyleBackColor = true;
            this.bnOutNext.Name = "bnOutNext";
            this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
            // 
            // pnOutButtons
            // 
            this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutButtons.Location = new System.Drawing.Point(0, 577);
            this.pnOutButtons.Size = new System.Drawing.Size(322, 37);
            this.pnOutButtons.Controls.Add(this.bnOutHelp);
            this.pnOutButtons.Controls.Add(this.bnOutPrevious);
            this.pnOutButtons.Controls.Add(this.bnOutNext);
            this.pnOutButtons.Name = "pnOutButtons";
            this.pnOutButtons.TabIndex = 1;
            // 
            // tpOutput
            // 
            this.tpOutput.BackColor = System.Drawing.Color.White;
            this.tpOutput.Location = new System.Drawing.Point(4, 22);
            this.tpOutput.Size = new System.Drawing.Size(322, 614);
            this.tpOutput.Text = "Output";
            this.tpOutput.Controls.Add(this.pnOutText);
            this.tpOutput.Controls.Add(this.pnOutButtons);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.TabIndex = 4;
            this.tpOutput.Enter += new System.EventHandler(this.tpOutput_Enter);
            this.tpOutput.Leave += new System.EventHandler(this.tpOutput_Leave);
            // 
            // stRptReporting1
            // 
            this.stRptReporting1.AutoSize = true;
            this.stRptReporting1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptReporting1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptReporting1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptReporting1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRptReporting1.Text = "Report";
            this.stRptReporting1.Name = "stRptReporting1";
            // 
            // stRptReporting2
            // 
            this.stRptReporting2.AutoSize = true;
            this.stRptReporting2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptReporting2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptReporting2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptReporting2.Text = "A report sheet can be added after the worksheet, with the settings and the results of the run.";
            this.stRptReporting2.Name = "stRptReporting2";
            // 
            // cbRptCreateReport
            // 
            this.cbRptCreateReport.AutoSize = false;
            this.cbRptCreateReport.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptCreateReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptCreateReport.Text = "Create a report sheet";
            this.cbRptCreateReport.UseVisualStyleBackColor = true;
            this.cbRptCreateReport.Name = "cbRptCreateReport";
            this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
            // 
            // stRptOverwrite
            // 
            this.stRptOverwrite.AutoSize = true;
            this.stRptOverwrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptOverwrite.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptOverwrite.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptOverwrite.Text = "When a report sheet follows the worksheet:";
            this.stRptOverwrite.Name = "stRptOverwrite";
            // 
            // rbRptOverwriteExisting
            // 
            this.rbRptOverwriteExisting.AutoSize = false;
            this.rbRptOverwriteExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbRptOverwriteExisting.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.rbRptOverwriteExisting.Text = "Replace it";
            this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
            this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
            // 
            // rbRptInsertNew
            // 
            this.rbRptInsertNew.AutoSize = false;
            this.rbRptInsertNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbRptInsertNew.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.rbRptInsertNew.Text = "Insert a new one";
            this.rbRptInsertNew.UseVisualStyleBackColor = true;
            this.rbRptInsertNew.Name = "rbRptInsertNew";
            // 
            // stRptContents
            // 
            this.stRptContents.AutoSize = true;
            this.stRptContents.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptContents.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptContents.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptContents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRptContents.Text = "Contents";
            this.stRptContents.Name = "stRptContents";
            // 
            // cbRptSettings
            // 
            this.cbRptSettings.AutoSize = false;
            this.cbRptSettings.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbRptSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptSettings.Text = "Processing settings";
            this.cbRptSettings.UseVisualStyleBackColor = true;
            this.cbRptSettings.Name = "cbRptSettings";
            this.cbRptSettings.CheckedChanged += new System.EventHandler(this.cbRptSettings_CheckedChanged);
            // 
            // cbRptCreditConsumption
            // 
            this.cbRptCreditConsumption.AutoSize = false;
            this.cbRptCreditConsumption.Margin = new System.Windows.Forms.Padding(42, 3, 3, 3);
            this.cbRptCreditConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptCreditConsumption.Text = "Credit usage";
            this.cbRptCreditConsumption.UseVisualStyleBackColor = true;
            this.cbRptCreditConsumption.Name = "cbRptCreditConsumption";
            // 
            // cbRptInputOutputFields
            // 
            this.cbRptInputOutputFields.AutoSize = false;
            this.cbRptInputOutputFields.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbRptInputOutputFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptInputOutputFields.Text = "Input and output columns";
            this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
            this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
            // 
            // cbRptProcessingStatistics
            // 
            this.cbRptProcessingStatistics.AutoSize = false;
            this.cbRptProcessingStatistics.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbRptProcessingStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptProcessingStatistics.Text = "Processing statistics";
            this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
            this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
            this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
            // 
            // cbRptPieCharts
            // 
            this.cbRptPieCharts.AutoSize = false;
            this.cbRptPieCharts.Margin = new System.Windows.Forms.Padding(42, 3, 3, 3);
            this.cbRptPieCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptPieCharts.Text = "Charts";
            this.cbRptPieCharts.UseVisualStyleBackColor = true;
            this.cbRptPieCharts.Name = "cbRptPieCharts";
            // 
            // cbRptDistributionMap
            // 
            this.cbRptDistributionMap.AutoSize = false;
            this.cbRptDistributionMap.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbRptDistributionMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptDistributionMap.Text = "State distribution map";
            this.cbRptDistributionMap.UseVisualStyleBackColor = true;
            this.cbRptDistributionMap.Name = "cbRptDistributionMap";
            // 
            // cbRptResultCodes
            // 
            this.cbRptResultCodes.AutoSize = false;
            this.cbRptResultCodes.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.cbRptResultCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptResultCodes.Text = "Result code counts";
            this.cbRptResultCodes.UseVisualStyleBackColor = true;
            this.cbRptResultCodes.Name = "cbRptResultCodes";
            this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
            // 
            // cbRptSuppressZeros
            // 
            this.cbRptSuppressZeros.AutoSize = false;
            this.cbRptSuppressZeros.Margin = new System.Windows.Forms.Padding(42, 3, 3, 3);
            this.cbRptSuppressZeros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptSuppressZeros.Text = "Leave out codes that did not occur";
            this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
            this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
            // 
            // pnRptText
            // 
            this.pnRptText.AutoScroll = true;
            this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRptText.ColumnCount = 1;
            this.pnRptText.RowCount = 16;
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.Controls.Add(this.stRptReporting1, 0, 0);
            this.pnRptText.Controls.Add(this.stRptReporting2, 0, 1);
            this.pnRptText.Controls.Add(this.cbRptCreateReport, 0, 2);
            this.pnRptText.Controls.Add(this.stRptOverwrite, 0, 3);
            this.pnRptText.Controls.Add(this.rbRptOverwriteExisting, 0, 4);
            this.pnRptText.Controls.Add(this.rbRptInsertNew, 0, 5);
            this.pnRptText.Controls.Add(this.stRptContents, 0, 6);
            this.pnRptText.Controls.Add(this.cbRptSettings, 0, 7);
            this.pnRptText.Controls.Add(this.cbRptCreditConsumption, 0, 8);
            this.pnRptText.Controls.Add(this.cbRptInputOutputFields, 0, 9);
            this.pnRptText.Controls.Add(this.cbRptProcessingStatistics, 0, 10);
            this.pnRptText.Controls.Add(this.cbRptPieCharts, 0, 11);
            this.pnRptText.Controls.Add(this.cbRptDistributionMap, 0, 12);
            this.pnRptText.Controls.Add(this.cbRptResultCodes, 0, 13);
            this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 0, 14);
            this.pnRptText.Name = "pnRptText";
            this.pnRptText.TabIndex = 0;
            this.pnRptText.Resize += new System.EventHandler(this.pnRptText_Resize);
            // 
            // bnRptHelp
            // 
            this.bnRptHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRptHelp.AutoSize = true;
            this.bnRptHelp.Location = new System.Drawing.Point(6, 6);
            this.bnRptHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnRptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRptHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnRptHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnRptHelp.Text = "&Help";
            this.bnRptHelp.UseVisualStyleBackColor = true;
            this.bnRptHelp.Name = "bnRptHelp";
            this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
            // 
            // bnRptPrevious
            // 
            this.bnRptPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRptPrevious.AutoSize = true;
            this.bnRptPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnRptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRptPrevious.Text = "< &Back";
            this.bnRptPrevious.UseVisualStyleBackColor = true;
            this.bnRptPrevious.Name = "bnRptPrevious";
            this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
            // 
            // bnRptNext
            // 
            this.bnRptNext.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRptNext.AutoSize = true;
            this.bnRptNext.Location = new System.Drawing.Point(241, 6);
            this.bnRptNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRptNext.Text = "&Next >";
            this.bnRptNext.UseVisualStyleBackColor = true;
            this.bnRptNext.Name = "bnRptNext";
            this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
            // 
            // pnRptButtons
            // 
            this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRptButtons.Location = new System.Drawing.Point(0, 577);
            this.pnRptButtons.Size = new System.Drawing.Size(322, 37);
            this.pnRptButtons.Controls.Add(this.bnRptHelp);
            this.pnRptButtons.Controls.Add(this.bnRptPrevious);
            this.pnRptButtons.Controls.Add(this.bnRptNext);
            this.pnRptButtons.Name = "pnRptButtons";
            this.pnRptButtons.TabIndex = 1;
            // 
            // tpReport
            // 
            this.tpReport.BackColor = System.Drawing.Color.White;
            this.tpReport.Location = new System.Drawing.Point(4, 22);
            this.tpReport.Size = new System.Drawing.Size(322, 614);
            this.tpReport.Text = "Report";
            this.tpReport.Controls.Add(this.pnRptText);
            this.tpReport.Controls.Add(this.pnRptButtons);
            this.tpReport.Name = "tpReport";
            this.tpReport.TabIndex = 5;
            this.tpReport.Enter += new System.EventHandler(this.tpReport_Enter);
            this.tpReport.Leave += new System.EventHandler(this.tpReport_Leave);
            // 
            // stRvRange1
            // 
            this.stRvRange1.AutoSize = true;
            this.stRvRange1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRange1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvRange1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvRange1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvRange1.Text = "Range";
            this.stRvRange1.Name = "stRvRange1";
            // 
            // llRvRange
            // 
            this.llRvRange.AutoSize = true;
            this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvRange.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvRange.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvRange.Text = "[Change]";
            this.llRvRange.Name = "llRvRange";
            this.llRvRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvRange_LinkClicked);
            // 
            // stRvWorkbook1
            // 
            this.stRvWorkbook1.AutoSize = true;
            this.stRvWorkbook1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorkbook1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorkbook1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWorkbook1.Text = "Workbook:";
            this.stRvWorkbook1.Name = "stRvWorkbook1";
            // 
            // stRvWorkbook2
            // 
            this.stRvWorkbook2.AutoSize = true;
            this.stRvWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorkbook2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorkbook2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvWorkbook2.Text = "";
            this.stRvWorkbook2.Name = "stRvWorkbook2";
            // 
            // stRvWorksheet1
            // 
            this.stRvWorksheet1.AutoSize = true;
            this.stRvWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorksheet1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorksheet1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWorksheet1.Text = "Worksheet:";
            this.stRvWorksheet1.Name = "stRvWorksheet1";
            // 
            // stRvWorksheet2
            // 
            this.stRvWorksheet2.AutoSize = true;
            this.stRvWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorksheet2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorksheet2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvWorksheet2.Text = "";
            this.stRvWorksheet2.Name = "stRvWorksheet2";
            // 
            // stRvRangeReview
            // 
            this.stRvRangeReview.AutoSize = true;
            this.stRvRangeReview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRangeReview.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvRangeReview.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvRangeReview.Text = "Range:";
            this.stRvRangeReview.Name = "stRvRangeReview";
            // 
            // stRvRange2
            // 
            this.stRvRange2.AutoSize = true;
            this.stRvRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRange2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvRange2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvRange2.Text = "";
            this.stRvRange2.Name = "stRvRange2";
            // 
            // stRvOptions1
            // 
            this.stRvOptions1.AutoSize = true;
            this.stRvOptions1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvOptions1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvOptions1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvOptions1.Text = "Options";
            this.stRvOptions1.Name = "stRvOptions1";
            // 
            // llRvOptions
            // 
            this.llRvOptions.AutoSize = true;
            this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvOptions.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvOptions.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvOptions.Text = "[Change]";
            this.llRvOptions.Name = "llRvOptions";
            this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
            // 
            // stRvOptions2
            // 
            this.stRvOptions2.AutoSize = true;
            this.stRvOptions2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvOptions2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvOptions2.Text = "";
            this.stRvOptions2.Name = "stRvOptions2";
            // 
            // stRvReports1
            // 
            this.stRvReports1.AutoSize = true;
            this.stRvReports1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvReports1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvReports1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvReports1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvReports1.Text = "Report";
            this.stRvReports1.Name = "stRvReports1";
            // 
            // stRvReports2
            // 
            this.stRvReports2.AutoSize = true;
            this.stRvReports2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvReports2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvReports2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvReports2.Text = "";
            this.stRvReports2.Name = "stRvReports2";
            // 
            // stRvCredits1
            // 
            this.stRvCredits1.AutoSize = true;
            this.stRvCredits1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCredits1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvCredits1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvCredits1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvCredits1.Text = "Credits";
            this.stRvCredits1.Name = "stRvCredits1";
            // 
            // llRvCredits
            // 
            this.llRvCredits.AutoSize = true;
            this.llRvCredits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCredits.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCredits.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvCredits.Text = "[Buy credits]";
            this.llRvCredits.Name = "llRvCredits";
            this.llRvCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCredits_LinkClicked);
            // 
            // stRvCreditBalance
            // 
            this.stRvCreditBalance.AutoSize = true;
            this.stRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvCreditBalance.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvCreditBalance.Text = "Credit balance:";
            this.stRvCreditBalance.Name = "stRvCreditBalance";
            // 
            // llRvCreditBalance
            // 
            this.llRvCreditBalance.AutoSize = true;
            this.llRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditBalance.MaximumSize = new System.Drawing.Size(150, 0);
            this.llRvCreditBalance.Text = "";
            this.llRvCreditBalance.Name = "llRvCreditBalance";
            this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
            // 
            // bnRvRefresh
            // 
            this.bnRvRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnRvRefresh.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnRvRefresh.Size = new System.Drawing.Size(26, 26);
            this.bnRvRefresh.UseVisualStyleBackColor = true;
            this.bnRvRefresh.Name = "bnRvRefresh";
            this.bnRvRefresh.Click += new System.EventHandler(this.bnRvRefresh_Click);
            // 
            // stRvCreditUsage
            // 
            this.stRvCreditUsage.AutoSize = true;
            this.stRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvCreditUsage.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvCreditUsage.Text = "Estimated usage:";
            this.stRvCreditUsage.Name = "stRvCreditUsage";
            // 
            // llRvCreditUsage
            // 
            this.llRvCreditUsage.AutoSize = true;
            this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditUsage.MaximumSize = new System.Drawing.Size(180, 0);
            this.llRvCreditUsage.Text = "";
            this.llRvCreditUsage.Name = "llRvCreditUsage";
            // 
            // stRvMaxUsage
            // 
            this.stRvMaxUsage.AutoSize = true;
            this.stRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvMaxUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvMaxUsage.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvMaxUsage.Visible = false;
            this.stRvMaxUsage.Text = "Maximum usage:";
            this.stRvMaxUsage.Name = "stRvMaxUsage";
            // 
            // llRvMaxUsage
            // 
            this.llRvMaxUsage.AutoSize = true;
            this.llRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvMaxUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvMaxUsage.MaximumSize = new System.Drawing.Size(180, 0);
            this.llRvMaxUsage.Text = "";
            this.llRvMaxUsage.Visible = false;
            this.llRvMaxUsage.Name = "llRvMaxUsage";
            // 
            // stRvCreditApproximation
            // 
            this.stRvCreditApproximation.AutoSize = true;
            this.stRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvCreditApproximation.Visible = false;
            this.stRvCreditApproximation.Text = "Note:";
            this.stRvCreditApproximation.Name = "stRvCreditApproximation";
            // 
            // llRvCreditApproximation
            // 
            this.llRvCreditApproximation.AutoSize = true;
            this.llRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditApproximation.MaximumSize = new System.Drawing.Size(180, 0);
            this.llRvCreditApproximation.Text = "The usage is an [estimate].";
            this.llRvCreditApproximation.Visible = false;
            this.llRvCreditApproximation.Name = "llRvCreditApproximation";
            this.llRvCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditApproximation_LinkClicked);
            // 
            // stRvWarning1
            // 
            this.stRvWarning1.AutoSize = true;
            this.stRvWarning1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWarning1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWarning1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWarning1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWarning1.Text = "Before you process";
            this.stRvWarning1.Name = "stRvWarning1";
            // 
            // stRvWarning2
            // 
            this.stRvWarning2.AutoSize = true;
            this.stRvWarning2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWarning2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWarning2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWarning2.Text = "The results are written into new columns after the range. Save your workbook first if you may want to go back.";
            this.stRvWarning2.Name = "stRvWarning2";
            // 
            // stRvExecute1
            // 
            this.stRvExecute1.AutoSize = true;
            this.stRvExecute1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvExecute1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvExecute1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvExecute1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvExecute1.Text = "Process";
            this.stRvExecute1.Name = "stRvExecute1";
            // 
            // stRvExecute2
            // 
            this.stRvExecute2.AutoSize = true;
            this.stRvExecute2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvExecute2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvExecute2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvExecute2.Text = "Click Process to look up the nearest addresses.";
            this.stRvExecute2.Name = "stRvExecute2";
            // 
            // pbRvError
            // 
            this.pbRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbRvError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbRvError.Size = new System.Drawing.Size(16, 16);
            this.pbRvError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRvError.TabStop = false;
            this.pbRvError.Visible = false;
            this.pbRvError.Name = "pbRvError";
            // 
            // stRvError
            // 
            this.stRvError.AutoSize = true;
            this.stRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stRvError.Visible = false;
            this.stRvError.Text = "";
            this.stRvError.Name = "stRvError";
            // 
            // pnRvError
            // 
            this.pnRvError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnRvError.AutoSize = true;
            this.pnRvError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRvError.Margin = new System.Windows.Forms.Padding(0);
            this.pnRvError.ColumnCount = 2;
            this.pnRvError.RowCount = 1;
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvError.Controls.Add(this.pbRvError, 0, 0);
            this.pnRvError.Controls.Add(this.stRvError, 1, 0);
            this.pnRvError.Name = "pnRvError";
            // 
            // pnRvText
            // 
            this.pnRvText.AutoScroll = true;
            this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRvText.ColumnCount = 3;
            this.pnRvText.RowCount = 19;
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.Controls.Add(this.stRvRange1, 0, 0);
            this.pnRvText.SetColumnSpan(this.stRvRange1, 2);
            this.pnRvText.Controls.Add(this.llRvRange, 2, 0);
            this.pnRvText.Controls.Add(this.stRvWorkbook1, 0, 1);
            this.pnRvText.Controls.Add(this.stRvWorkbook2, 1, 1);
            this.pnRvText.SetColumnSpan(this.stRvWorkbook2, 2);
            this.pnRvText.Controls.Add(this.stRvWorksheet1, 0, 2);
            this.pnRvText.Controls.Add(this.stRvWorksheet2, 1, 2);
            this.pnRvText.SetColumnSpan(this.stRvWorksheet2, 2);
            this.pnRvText.Controls.Add(this.stRvRangeReview, 0, 3);
            this.pnRvText.Controls.Add(this.stRvRange2, 1, 3);
            this.pnRvText.SetColumnSpan(this.stRvRange2, 2);
            this.pnRvText.Controls.Add(this.stRvOptions1, 0, 4);
            this.pnRvText.SetColumnSpan(this.stRvOptions1, 2);
            this.pnRvText.Controls.Add(this.llRvOptions, 2, 4);
            this.pnRvText.Controls.Add(this.stRvOptions2, 0, 5);
            this.pnRvText.SetColumnSpan(this.stRvOptions2, 3);
            this.pnRvText.Controls.Add(this.stRvReports1, 0, 6);
            this.pnRvText.SetColumnSpan(this.stRvReports1, 3);
            this.pnRvText.Controls.Add(this.stRvReports2, 0, 7);
            this.pnRvText.SetColumnSpan(this.stRvReports2, 3);
            this.pnRvText.Controls.Add(this.stRvCredits1, 0, 8);
            this.pnRvText.SetColumnSpan(this.stRvCredits1, 2);
            this.pnRvText.Controls.Add(this.llRvCredits, 2, 8);
            this.pnRvText.Controls.Add(this.stRvCreditBalance, 0, 9);
            this.pnRvText.Controls.Add(this.llRvCreditBalance, 1, 9);
            this.pnRvText.Controls.Add(this.bnRvRefresh, 2, 9);
            this.pnRvText.Controls.Add(this.stRvCreditUsage, 0, 10);
            this.pnRvText.Controls.Add(this.llRvCreditUsage, 1, 10);
            this.pnRvText.SetColumnSpan(this.llRvCreditUsage, 2);
            this.pnRvText.Controls.Add(this.stRvMaxUsage, 0, 11);
            this.pnRvText.Controls.Add(this.llRvMaxUsage, 1, 11);
            this.pnRvText.SetColumnSpan(this.llRvMaxUsage, 2);
            this.pnRvText.Controls.Add(this.stRvCreditApproximation, 0, 12);
            this.pnRvText.Controls.Add(this.llRvCreditApproximation, 1, 12);
            this.pnRvText.SetColumnSpan(this.llRvCreditApproximation, 2);
            this.pnRvText.Controls.Add(this.stRvWarning1, 0, 13);
            this.pnRvText.SetColumnSpan(this.stRvWarning1, 3);
            this.pnRvText.Controls.Add(this.stRvWarning2, 0, 14);
            this.pnRvText.SetColumnSpan(this.stRvWarning2, 3);
            this.pnRvText.Controls.Add(this.stRvExecute1, 0, 15);
            this.pnRvText.SetColumnSpan(this.stRvExecute1, 3);
            this.pnRvText.Controls.Add(this.stRvExecute2, 0, 16);
            this.pnRvText.SetColumnSpan(this.stRvExecute2, 3);
            this.pnRvText.Controls.Add(this.pnRvError, 0, 17);
            this.pnRvText.SetColumnSpan(this.pnRvError, 3);
            this.pnRvText.Name = "pnRvText";
            this.pnRvText.TabIndex = 0;
            // 
            // bnRvHelp
            // 
            this.bnRvHelp.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRvHelp.AutoSize = true;
            this.bnRvHelp.Location = new System.Drawing.Point(6, 6);
            this.bnRvHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.bnRvHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRvHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnRvHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnRvHelp.Text = "&Help";
            this.bnRvHelp.UseVisualStyleBackColor = true;
            this.bnRvHelp.Name = "bnRvHelp";
            this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
            // 
            // bnRvPrevious
            // 
            this.bnRvPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRvPrevious.AutoSize = true;
            this.bnRvPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnRvPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRvPrevious.Text = "< &Back";
            this.bnRvPrevious.UseVisualStyleBackColor = true;
            this.bnRvPrevious.Name = "bnRvPrevious";
            this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
            // 
            // bnRvProcess
            // 
            this.bnRvProcess.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRvProcess.AutoSize = true;
            this.bnRvProcess.Location = new System.Drawing.Point(241, 6);
            this.bnRvProcess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRvProcess.Text = "&Process";
            this.bnRvProcess.UseVisualStyleBackColor = true;
            this.bnRvProcess.Name = "bnRvProcess";
            this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
            // 
            // pnRvButtons
            // 
            this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvButtons.Location = new System.Drawing.Point(0, 577);
            this.pnRvButtons.Size = new System.Drawing.Size(322, 37);
            this.pnRvButtons.Controls.Add(this.bnRvHelp);
            this.pnRvButtons.Controls.Add(this.bnRvPrevious);
            this.pnRvButtons.Controls.Add(this.bnRvProcess);
            this.pnRvButtons.Name = "pnRvButtons";
            this.pnRvButtons.TabIndex = 1;
            // 
            // tpReview
            // 
            this.tpReview.BackColor = System.Drawing.Color.White;
            this.tpReview.Location = new System.Drawing.Point(4, 22);
            this.tpReview.Size = new System.Drawing.Size(322, 614);
            this.tpReview.Text = "Review";
            this.tpReview.Controls.Add(this.pnRvText);
            this.tpReview.Controls.Add(this.pnRvButtons);
            this.tpReview.Name = "tpReview";
            this.tpReview.TabIndex = 6;
            this.tpReview.Enter += new System.EventHandler(this.tpReview_Enter);
            this.tpReview.Leave += new System.EventHandler(this.tpReview_Leave);
            // 
            // stPrProcess
            // 
            this.stPrProcess.AutoSize = true;
            this.stPrProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrProcess.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrProcess.MaximumSize = new System.Drawing.Size(280, 0);
            this.stPrProcess.Text = "Processing";
            this.stPrProcess.Name = "stPrProcess";
            // 
            // pbPrProgress
            // 
            this.pbPrProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbPrProgress.Image = global::PelveNex.Properties.Resources.loading;
            this.pbPrProgress.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrProgress.Size = new System.Drawing.Size(16, 16);
            this.pbPrProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrProgress.TabStop = false;
            this.pbPrProgress.Name = "pbPrProgress";
            // 
            // pbPrProcess
            // 
            this.pbPrProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPrProcess.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrProcess.Name = "pbPrProcess";
            // 
            // stPrAction
            // 
            this.stPrAction.AutoSize = true;
            this.stPrAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrAction.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrAction.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrAction.Visible = false;
            this.stPrAction.Text = "";
            this.stPrAction.Name = "stPrAction";
            // 
            // dcProcess
            // 
            this.dcProcess.HeaderText = "Statistic";
            this.dcProcess.ReadOnly = true;
            this.dcProcess.Width = 160;
            this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcProcess.Name = "dcProcess";
            // 
            // dcAddress
            // 
            this.dcAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dcAddress.HeaderText = "Address";
            this.dcAddress.ReadOnly = true;
            this.dcAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcAddress.Name = "dcAddress";
            // 
            // dgPrStatistics
            // 
            this.dgPrStatistics.AllowUserToAddRows = false;
            this.dgPrStatistics.AllowUserToDeleteRows = false;
            this.dgPrStatistics.AllowUserToResizeRows = false;
            this.dgPrStatistics.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgPrStatistics.BackgroundColor = System.Drawing.Color.White;
            this.dgPrStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dcProcess, this.dcAddress });
            this.dgPrStatistics.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.dgPrStatistics.ReadOnly = true;
            this.dgPrStatistics.RowHeadersVisible = false;
            this.dgPrStatistics.Size = new System.Drawing.Size(300, 100);
            this.dgPrStatistics.Name = "dgPrStatistics";
            // 
            // stPrError
            // 
            this.stPrError.AutoSize = true;
            this.stPrError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrError.ForeColor = System.Drawing.Color.Red;
            this.stPrError.Visible = false;
            this.stPrError.Text = "";
            this.stPrError.Name = "stPrError";
            // 
            // lnkResultCodes
            // 
            this.lnkResultCodes.AutoSize = true;
            this.lnkResultCodes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkResultCodes.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.lnkResultCodes.MaximumSize = new System.Drawing.Size(300, 0);
            this.lnkResultCodes.Text = "Result code details";
            this.lnkResultCodes.Visible = false;
            this.lnkResultCodes.Name = "lnkResultCodes";
            this.lnkResultCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResultCodes_LinkClicked);
            // 
            // stPrMap
            // 
            this.stPrMap.AutoSize = true;
            this.stPrMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrMap.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrMap.MaximumSize = new System.Drawing.Size(220, 0);
            this.stPrMap.Visible = false;
            this.stPrMap.Text = "Show the processed points on a map.";
            this.stPrMap.Name = "stPrMap";
            // 
            // bnPrMap
            // 
            this.bnPrMap.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrMap.AutoSize = true;
            this.bnPrMap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnPrMap.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnPrMap.Text = "Map";
            this.bnPrMap.UseVisualStyleBackColor = true;
            this.bnPrMap.Visible = false;
            this.bnPrMap.Name = "bnPrMap";
            this.bnPrMap.Click += new System.EventHandler(this.bnPrMap_Click);
            // 
            // stPrRestart
            // 
            this.stPrRestart.AutoSize = true;
            this.stPrRestart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrRestart.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrRestart.MaximumSize = new System.Drawing.Size(220, 0);
            this.stPrRestart.Visible = false;
            this.stPrRestart.Text = "Process another range.";
            this.stPrRestart.Name = "stPrRestart";
            // 
            // bnPrRestart
            // 
            this.bnPrRestart.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrRestart.AutoSize = true;
            this.bnPrRestart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnPrRestart.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnPrRestart.Text = "Restart";
            this.bnPrRestart.UseVisualStyleBackColor = true;
            this.bnPrRestart.Visible = false;
            this.bnPrRestart.Name = "bnPrRestart";
            this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
            // 
            // pnPrText
            // 
            this.pnPrText.AutoScroll = true;
            this.pnPrText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrText.ColumnCount = 2;
            this.pnPrText.RowCount = 9;
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Controls.Add(this.stPrProcess, 0, 0);
            this.pnPrText.Controls.Add(this.pbPrProgress, 1, 0);
            this.pnPrText.Controls.Add(this.pbPrProcess, 0, 1);
            this.pnPrText.SetColumnSpan(this.pbPrProcess, 2);
            this.pnPrText.Controls.Add(this.stPrAction, 0, 2);
            this.pnPrText.SetColumnSpan(this.stPrAction, 2);
            this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 3);
            this.pnPrText.SetColumnSpan(this.dgPrStatistics, 2);
            this.pnPrText.Controls.Add(this.stPrError, 0, 4);
            this.pnPrText.SetColumnSpan(this.stPrError, 2);
            this.pnPrText.Controls.Add(this.lnkResultCodes, 0, 5);
            this.pnPrText.SetColumnSpan(this.lnkResultCodes, 2);
            this.pnPrText.Controls.Add(this.stPrMap, 0, 6);
            this.pnPrText.Controls.Add(this.bnPrMap, 1, 6);
            this.pnPrText.Controls.Add(this.stPrRestart, 0, 7);
            this.pnPrText.Controls.Add(this.bnPrRestart, 1, 7);
            this.pnPrText.Name = "pnPrText";
            this.pnPrText.TabIndex = 0;
            // 
            // bnPrCancel
            // 
            this.bnPrCancel.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrCancel.AutoSize = true;
            this.bnPrCancel.Location = new System.Drawing.Point(241, 6);
            this.bnPrCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnPrCancel.Text = "Cancel";
            this.bnPrCancel.UseVisualStyleBackColor = true;
            this.bnPrCancel.Name = "bnPrCancel";
            this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
            // 
            // bnPrClose
            // 
            this.bnPrClose.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrClose.AutoSize = true;
            this.bnPrClose.Location = new System.Drawing.Point(241, 6);
            this.bnPrClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnPrClose.Text = "&Close";
            this.bnPrClose.UseVisualStyleBackColor = true;
            this.bnPrClose.Visible = false;
            this.bnPrClose.Name = "bnPrClose";
            this.bnPrClose.Click += new System.EventHandler(this.bnPrClose_Click);
            // 
            // pnPrButtons
            // 
            this.pnPrButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPrButtons.Location = new System.Drawing.Point(0, 577);
            this.pnPrButtons.Size = new System.Drawing.Size(322, 37);
            this.pnPrButtons.Controls.Add(this.bnPrCancel);
            this.pnPrButtons.Controls.Add(this.bnPrClose);
            this.pnPrButtons.Name = "pnPrButtons";
            this.pnPrButtons.TabIndex = 1;
            // 
            // tpProcess
            // 
            this.tpProcess.BackColor = System.Drawing.Color.White;
            this.tpProcess.Location = new System.Drawing.Point(4, 22);
            this.tpProcess.Size = new System.Drawing.Size(322, 614);
            this.tpProcess.Text = "Process";
            this.tpProcess.Controls.Add(this.pnPrText);
            this.tpProcess.Controls.Add(this.pnPrButtons);
            this.tpProcess.Name = "tpProcess";
            this.tpProcess.TabIndex = 7;
            this.tpProcess.Enter += new System.EventHandler(this.tpProcess_Enter);
            this.tpProcess.Leave += new System.EventHandler(this.tpProcess_Leave);
            // 
            // ReverseGeoTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(330, 640);
            this.Controls.Add(this.tcReverseGeo);
            this.Name = "ReverseGeoTaskPane";
            this.ShowIcon = false;
            this.Text = "Reverse GeoCoder";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.ReverseGeoTaskPane_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.ReverseGeoTaskPane_ADXAfterTaskPaneHide);
            this.Activated += new System.EventHandler(this.ReverseGeoTaskPane_Activated);
            this.Load += new System.EventHandler(this.ReverseGeoTaskPane_Load);
            this.tpProcess.ResumeLayout(false);
            this.tpProcess.PerformLayout();
            this.pnPrButtons.ResumeLayout(false);
            this.pnPrButtons.PerformLayout();
            this.pnPrText.ResumeLayout(false);
            this.pnPrText.PerformLayout();
            this.tpReview.ResumeLayout(false);
            this.tpReview.PerformLayout();
            this.pnRvButtons.ResumeLayout(false);
            this.pnRvButtons.PerformLayout();
            this.pnRvText.ResumeLayout(false);
            this.pnRvText.PerformLayout();
            this.pnRvError.ResumeLayout(false);
            this.pnRvError.PerformLayout();
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            this.pnRptButtons.ResumeLayout(false);
            this.pnRptButtons.PerformLayout();
            this.pnRptText.ResumeLayout(false);
            this.pnRptText.PerformLayout();
            this.tpOutput.ResumeLayout(false);
            this.tpOutput.PerformLayout();
            this.pnOutButtons.ResumeLayout(false);
            this.pnOutButtons.PerformLayout();
            this.pnOutText.ResumeLayout(false);
            this.pnOutText.PerformLayout();
            this.pnOutError.ResumeLayout(false);
            this.pnOutError.PerformLayout();
            this.tpInput.ResumeLayout(false);
            this.tpInput.PerformLayout();
            this.pnInButtons.ResumeLayout(false);
            this.pnInButtons.PerformLayout();
            this.pnInText.ResumeLayout(false);
            this.pnInText.PerformLayout();
            this.pnInError.ResumeLayout(false);
            this.pnInError.PerformLayout();
            this.tpOption.ResumeLayout(false);
            this.tpOption.PerformLayout();
            this.pnOptButtons.ResumeLayout(false);
            this.pnOptButtons.PerformLayout();
            this.pnOptText.ResumeLayout(false);
            this.pnOptText.PerformLayout();
            this.pnOptCreditError.ResumeLayout(false);
            this.pnOptCreditError.PerformLayout();
            this.tpRange.ResumeLayout(false);
            this.tpRange.PerformLayout();
            this.pnRgButtons.ResumeLayout(false);
            this.pnRgButtons.PerformLayout();
            this.pnRgText.ResumeLayout(false);
            this.pnRgText.PerformLayout();
            this.pnRgError.ResumeLayout(false);
            this.pnRgError.PerformLayout();
            this.tpWelcome.ResumeLayout(false);
            this.tpWelcome.PerformLayout();
            this.pnWelButtons.ResumeLayout(false);
            this.pnWelButtons.PerformLayout();
            this.pnWelText.ResumeLayout(false);
            this.pnWelText.PerformLayout();
            this.tcReverseGeo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcReverseGeo;
        private System.Windows.Forms.TabPage tpWelcome;
        private System.Windows.Forms.TableLayoutPanel pnWelText;
        private System.Windows.Forms.Label stWelIntroduction4;
        private System.Windows.Forms.Label stWelIntroduction3;
        private System.Windows.Forms.Label stWelIntroduction2;
        private System.Windows.Forms.Button bnWelIntroduction;
        private System.Windows.Forms.Label stWelIntroduction1;
        private System.Windows.Forms.CheckBox cbWelDontShow;
        private System.Windows.Forms.LinkLabel llWelFeedback;
        private System.Windows.Forms.Panel pnWelButtons;
        private System.Windows.Forms.Button bnWelNext;
        private System.Windows.Forms.Button bnWelHelp;
        private System.Windows.Forms.TabPage tpRange;
        private System.Windows.Forms.TableLayoutPanel pnRgText;
        private System.Windows.Forms.Label stRgRange2;
        private System.Windows.Forms.Button bnRgRange;
        private System.Windows.Forms.Label stRgRange1;
        private System.Windows.Forms.Label stRgWorksheet2;
        private System.Windows.Forms.Label stRgInstructions2;
        private System.Windows.Forms.Label stRgWorkbook2;
        private System.Windows.Forms.Label stRgWorksheet1;
        private System.Windows.Forms.Label stRgInstructions1;
        private System.Windows.Forms.Label stRgWorkBook1;
        private System.Windows.Forms.TableLayoutPanel pnRgError;
        private System.Windows.Forms.PictureBox pbRgError;
        private System.Windows.Forms.Label stRgError;
        private System.Windows.Forms.Panel pnRgButtons;
        private System.Windows.Forms.Button bnRgHelp;
        private System.Windows.Forms.Button bnRgNext;
        private System.Windows.Forms.TabPage tpOption;
        private System.Windows.Forms.TableLayoutPanel pnOptText;
        private System.Windows.Forms.LinkLabel llOptCreditBalance;
        private System.Windows.Forms.LinkLabel llOptCreditUsage;
        private System.Windows.Forms.Button bnOptRefresh;
        private System.Windows.Forms.Label stOptCreditApproximation;
        private System.Windows.Forms.Label stOptCreditBalance;
        private System.Windows.Forms.Label stOptCreditUsage;
        private System.Windows.Forms.Label stOptOperation3;
        private System.Windows.Forms.Label stOptOperation1;
        private System.Windows.Forms.TableLayoutPanel pnOptCreditError;
        private System.Windows.Forms.PictureBox pbOptCreditError;
        private System.Windows.Forms.Label stOptCreditError;
        private System.Windows.Forms.Panel pnOptButtons;
        private System.Windows.Forms.Button bnOptHelp;
        private System.Windows.Forms.Button bnOptPrevious;
        private System.Windows.Forms.Button bnOptNext;
        private System.Windows.Forms.TabPage tpInput;
        private System.Windows.Forms.TableLayoutPanel pnInText;
        private System.Windows.Forms.Label stInInput2;
        private System.Windows.Forms.Label stInInput1;
        private ExcelFieldCombobox cbInLongitude;
        private System.Windows.Forms.Label stInLocation;
        private System.Windows.Forms.Label stInLongitude;
        private System.Windows.Forms.Label stInLatitude;
        private ExcelFieldCombobox cbInLatitude;
        private System.Windows.Forms.TableLayoutPanel pnInError;
        private System.Windows.Forms.PictureBox pbInError;
        private System.Windows.Forms.Label stInError;
        private System.Windows.Forms.Panel pnInButtons;
        private System.Windows.Forms.Button bnInHelp;
        private System.Windows.Forms.Button bnInPrevious;
        private System.Windows.Forms.Button bnInNext;
        private System.Windows.Forms.TabPage tpOutput;
        private System.Windows.Forms.TableLayoutPanel pnOutText;
        private System.Windows.Forms.Label stOutXAddress;
        private System.Windows.Forms.CheckBox cbOutAddressKey;
        private System.Windows.Forms.CheckBox cbOutGeoLocation;
        private System.Windows.Forms.Label stOutGeoLocation;
        private System.Windows.Forms.Label stOutOutput2;
        private System.Windows.Forms.Label stOutOutput1;
        private System.Windows.Forms.CheckBox cbOutZipCode;
        private System.Windows.Forms.CheckBox cbOutState;
        private System.Windows.Forms.CheckBox cbOutCity;
        private System.Windows.Forms.CheckBox cbOutAddress1;
        private System.Windows.Forms.Label stOutAddress;
        private System.Windows.Forms.TableLayoutPanel pnOutError;
        private System.Windows.Forms.PictureBox pbOutError;
        private System.Windows.Forms.Label stOutError;
        private System.Windows.Forms.Panel pnOutButtons;
        private System.Windows.Forms.Button bnOutHelp;
        private System.Windows.Forms.Button bnOutPrevious;
        private System.Windows.Forms.Button bnOutNext;
        private System.Windows.Forms.TabPage tpReport;
        private System.Windows.Forms.TableLayoutPanel pnRptText;
        private System.Windows.Forms.CheckBox cbRptCreditConsumption;
        private System.Windows.Forms.RadioButton rbRptInsertNew;
        private System.Windows.Forms.Label stRptOverwrite;
        private System.Windows.Forms.CheckBox cbRptResultCodes;
        private System.Windows.Forms.CheckBox cbRptDistributionMap;
        private System.Windows.Forms.CheckBox cbRptPieCharts;
        private System.Windows.Forms.CheckBox cbRptProcessingStatistics;
        private System.Windows.Forms.CheckBox cbRptInputOutputFields;
        private System.Windows.Forms.CheckBox cbRptSettings;
        private System.Windows.Forms.CheckBox cbRptCreateReport;
        private System.Windows.Forms.Label stRptReporting2;
        private System.Windows.Forms.Label stRptReporting1;
        private System.Windows.Forms.Label stRptContents;
        private System.Windows.Forms.RadioButton rbRptOverwriteExisting;
        private System.Windows.Forms.CheckBox cbRptSuppressZeros;
        private System.Windows.Forms.Panel pnRptButtons;
        private System.Windows.Forms.Button bnRptHelp;
        private System.Windows.Forms.Button bnRptPrevious;
        private System.Windows.Forms.Button bnRptNext;
        private System.Windows.Forms.TabPage tpReview;
        private System.Windows.Forms.TableLayoutPanel pnRvText;
        private System.Windows.Forms.LinkLabel llRvCreditApproximation;
        private System.Windows.Forms.LinkLabel llRvMaxUsage;
        private System.Windows.Forms.Label stRvMaxUsage;
        private System.Windows.Forms.Label stRvReports2;
        private System.Windows.Forms.Label stRvReports1;
        private System.Windows.Forms.Label stRvRange1;
        private System.Windows.Forms.Label stRvWorksheet1;
        private System.Windows.Forms.Label stRvWorksheet2;
        private System.Windows.Forms.Label stRvWorkbook1;
        private System.Windows.Forms.Label stRvWorkbook2;
        private System.Windows.Forms.Label stRvRangeReview;
        private System.Windows.Forms.Label stRvCredits1;
        private System.Windows.Forms.Label stRvCreditUsage;
        private System.Windows.Forms.Label stRvCreditBalance;
        private System.Windows.Forms.Label stRvOptions2;
        private System.Windows.Forms.LinkLabel llRvOptions;
        private System.Windows.Forms.Label stRvOptions1;
        private System.Windows.Forms.Label stRvExecute2;
        private System.Windows.Forms.Label stRvExecute1;
        private System.Windows.Forms.LinkLabel llRvCredits;
        private System.Windows.Forms.LinkLabel llRvCreditBalance;
        private System.Windows.Forms.LinkLabel llRvCreditUsage;
        private System.Windows.Forms.Label stRvCreditApproximation;
        private System.Windows.Forms.LinkLabel llRvRange;
        private System.Windows.Forms.Label stRvRange2;
        private System.Windows.Forms.Label stRvWarning1;
        private System.Windows.Forms.Label stRvWarning2;
        private System.Windows.Forms.Button bnRvRefresh;
        private System.Windows.Forms.TableLayoutPanel pnRvError;
        private System.Windows.Forms.PictureBox pbRvError;
        private System.Windows.Forms.Label stRvError;
        private System.Windows.Forms.Panel pnRvButtons;
        private System.Windows.Forms.Button bnRvProcess;
        private System.Windows.Forms.Button bnRvHelp;
        private System.Windows.Forms.Button bnRvPrevious;
        private System.Windows.Forms.TabPage tpProcess;
        private System.Windows.Forms.TableLayoutPanel pnPrText;
        private System.Windows.Forms.Button bnPrRestart;
        private System.Windows.Forms.Label stPrRestart;
        private System.Windows.Forms.Label stPrAction;
        private System.Windows.Forms.PictureBox pbPrProgress;
        private System.Windows.Forms.ProgressBar pbPrProcess;
        private System.Windows.Forms.DataGridView dgPrStatistics;
        private System.Windows.Forms.Label stPrError;
        private System.Windows.Forms.Label stPrProcess;
        private System.Windows.Forms.Panel pnPrButtons;
        private System.Windows.Forms.Button bnPrCancel;
        private System.Windows.Forms.Button bnPrClose;
        private System.Windows.Forms.Label stOutXIdentifiers;
        private System.Windows.Forms.Label stOutIdentifiers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcAddress;
        private System.Windows.Forms.CheckBox cbOutGeoLink;
        private System.Windows.Forms.ComboBox cbOutGeoLinkType;
        private System.Windows.Forms.Label stPrMap;
        private System.Windows.Forms.Button bnPrMap;
        private System.Windows.Forms.LinkLabel lnkResultCodes;
        private System.Windows.Forms.CheckBox cbOutDistance;
        private System.Windows.Forms.LinkLabel llOpCreditApproximation;
        private System.Windows.Forms.CheckBox cbOptIncludeEmptyLots;
        private System.Windows.Forms.CheckBox cbOptIncludeUndeliverable;
        private System.Windows.Forms.CheckBox cbOptIncludeApartment;
        private System.Windows.Forms.ComboBox cbDistance;
        private System.Windows.Forms.Label stDistance;
        private System.Windows.Forms.Label stOutXGeoLocation;
        private System.Windows.Forms.CheckBox cbOutSuiteName;
        private System.Windows.Forms.CheckBox cbOutSuiteCount;
    }
}
