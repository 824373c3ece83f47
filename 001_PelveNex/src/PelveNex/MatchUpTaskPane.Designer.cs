/*
 * Designer code of the MatchUp task pane: creates, lays out and wires the controls declared in
 * MatchUpTaskPane.cs (the pane's InitializeComponent, which no piece of the first commit holds).
 */
namespace PelveNex
{
    public partial class MatchUpTaskPane
    {
        private void InitializeComponent()
        {
            this.tcMatchUp = new System.Windows.Forms.TabControl();
            this.tpWelcome = new System.Windows.Forms.TabPage();
            this.tpRange = new System.Windows.Forms.TabPage();
            this.tpOption = new System.Windows.Forms.TabPage();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.tpReview = new System.Windows.Forms.TabPage();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.pnWelButtons = new System.Windows.Forms.Panel();
            this.bnWelNext = new System.Windows.Forms.Button();
            this.bnWelHelp = new System.Windows.Forms.Button();
            this.pnWelText = new System.Windows.Forms.TableLayoutPanel();
            this.stWelIntroduction4 = new System.Windows.Forms.Label();
            this.stWelIntroduction3 = new System.Windows.Forms.Label();
            this.stWelIntroduction2 = new System.Windows.Forms.Label();
            this.bnWelIntroduction = new System.Windows.Forms.Button();
            this.stWelIntroduction1 = new System.Windows.Forms.Label();
            this.cbWelDontShow = new System.Windows.Forms.CheckBox();
            this.llWelFeedback = new System.Windows.Forms.LinkLabel();
            this.pnRgButtons = new System.Windows.Forms.Panel();
            this.bnRgHelp = new System.Windows.Forms.Button();
            this.bnRgNext = new System.Windows.Forms.Button();
            this.pnRgText = new System.Windows.Forms.TableLayoutPanel();
            this.stRgRange2 = new System.Windows.Forms.Label();
            this.bnRgRange = new System.Windows.Forms.Button();
            this.stRgRange1 = new System.Windows.Forms.Label();
            this.stRgWorksheet2 = new System.Windows.Forms.Label();
            this.stRgInstructions2 = new System.Windows.Forms.Label();
            this.stRgWorkbook2 = new System.Windows.Forms.Label();
            this.stRgWorksheet1 = new System.Windows.Forms.Label();
            this.stRgInstructions1 = new System.Windows.Forms.Label();
            this.stRgWorkBook1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnOptButtons = new System.Windows.Forms.Panel();
            this.bnOptHelp = new System.Windows.Forms.Button();
            this.bnOptPrevious = new System.Windows.Forms.Button();
            this.bnOptNext = new System.Windows.Forms.Button();
            this.pnOptText = new System.Windows.Forms.TableLayoutPanel();
            this.stOptMatchcode = new System.Windows.Forms.Label();
            this.stOptOperation2 = new System.Windows.Forms.Label();
            this.cbOptCheck = new System.Windows.Forms.CheckBox();
            this.llOptCreditBalance = new System.Windows.Forms.LinkLabel();
            this.llOptCreditUsage = new System.Windows.Forms.LinkLabel();
            this.bnOptRefresh = new System.Windows.Forms.Button();
            this.stOptCreditApproximation = new System.Windows.Forms.Label();
            this.stOptCreditBalance = new System.Windows.Forms.Label();
            this.stOptCreditUsage = new System.Windows.Forms.Label();
            this.stOptOperation1 = new System.Windows.Forms.Label();
            this.cbOptMatchcode = new QuadeVik.ExcelFieldCombobox();
            this.pnInButtons = new System.Windows.Forms.Panel();
            this.bnInHelp = new System.Windows.Forms.Button();
            this.bnInPrevious = new System.Windows.Forms.Button();
            this.bnInNext = new System.Windows.Forms.Button();
            this.pnInText = new System.Windows.Forms.TableLayoutPanel();
            this.stInInput2 = new System.Windows.Forms.Label();
            this.stInInput1 = new System.Windows.Forms.Label();
            this.pnOutButtons = new System.Windows.Forms.Panel();
            this.bnOutHelp = new System.Windows.Forms.Button();
            this.bnOutPrevious = new System.Windows.Forms.Button();
            this.bnOutNext = new System.Windows.Forms.Button();
            this.pnInError = new System.Windows.Forms.TableLayoutPanel();
            this.pbInError = new System.Windows.Forms.PictureBox();
            this.stInError = new System.Windows.Forms.Label();
            this.pnOptCreditError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptCreditError = new System.Windows.Forms.PictureBox();
            this.stOptCreditError = new System.Windows.Forms.Label();
            this.pnRgError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRgError = new System.Windows.Forms.PictureBox();
            this.stRgError = new System.Windows.Forms.Label();
            this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutError = new System.Windows.Forms.PictureBox();
            this.stOutError = new System.Windows.Forms.Label();
            this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
            this.stOutXResults = new System.Windows.Forms.Label();
            this.stOutOutput2 = new System.Windows.Forms.Label();
            this.stOutOutput1 = new System.Windows.Forms.Label();
            this.cbOutMatchKey = new System.Windows.Forms.CheckBox();
            this.cbOutCount = new System.Windows.Forms.CheckBox();
            this.stOutResults = new System.Windows.Forms.Label();
            this.cbOutDupeGroup = new System.Windows.Forms.CheckBox();
            this.pnRptButtons = new System.Windows.Forms.Panel();
            this.bnRptHelp = new System.Windows.Forms.Button();
            this.bnRptPrevious = new System.Windows.Forms.Button();
            this.bnRptNext = new System.Windows.Forms.Button();
            this.pnRptText = new System.Windows.Forms.TableLayoutPanel();
            this.cbRptCreditConsumption = new System.Windows.Forms.CheckBox();
            this.rbRptInsertNew = new System.Windows.Forms.RadioButton();
            this.stRptOverwrite = new System.Windows.Forms.Label();
            this.cbRptResultCodes = new System.Windows.Forms.CheckBox();
            this.cbRptPieCharts = new System.Windows.Forms.CheckBox();
            this.cbRptProcessingStatistics = new System.Windows.Forms.CheckBox();
            this.cbRptInputOutputFields = new System.Windows.Forms.CheckBox();
            this.cbRptSettings = new System.Windows.Forms.CheckBox();
            this.cbRptCreateReport = new System.Windows.Forms.CheckBox();
            this.stRptReporting2 = new System.Windows.Forms.Label();
            this.stRptReporting1 = new System.Windows.Forms.Label();
            this.stRptContents = new System.Windows.Forms.Label();
            this.rbRptOverwriteExisting = new System.Windows.Forms.RadioButton();
            this.cbRptSuppressZeros = new System.Windows.Forms.CheckBox();
            this.pnRvButtons = new System.Windows.Forms.Panel();
            this.bnRvProcess = new System.Windows.Forms.Button();
            this.bnRvHelp = new System.Windows.Forms.Button();
            this.bnRvPrevious = new System.Windows.Forms.Button();
            this.pnRvError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRvError = new System.Windows.Forms.PictureBox();
            this.stRvError = new System.Windows.Forms.Label();
            this.pnRvText = new System.Windows.Forms.TableLayoutPanel();
            this.llRvCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.llRvMaxUsage = new System.Windows.Forms.LinkLabel();
            this.stRvMaxUsage = new System.Windows.Forms.Label();
            this.stRvReports2 = new System.Windows.Forms.Label();
            this.stRvReports1 = new System.Windows.Forms.Label();
            this.stRvRange1 = new System.Windows.Forms.Label();
            this.stRvWorksheet1 = new System.Windows.Forms.Label();
            this.stRvWorksheet2 = new System.Windows.Forms.Label();
            this.stRvWorkbook1 = new System.Windows.Forms.Label();
            this.stRvWorkbook2 = new System.Windows.Forms.Label();
            this.stRvRangeReview = new System.Windows.Forms.Label();
            this.stRvCredits1 = new System.Windows.Forms.Label();
            this.stRvCreditUsage = new System.Windows.Forms.Label();
            this.stRvCreditBalance = new System.Windows.Forms.Label();
            this.stRvOptions4 = new System.Windows.Forms.Label();
            this.llRvOptions = new System.Windows.Forms.LinkLabel();
            this.stRvOptions1 = new System.Windows.Forms.Label();
            this.stRvExecute2 = new System.Windows.Forms.Label();
            this.stRvExecute1 = new System.Windows.Forms.Label();
            this.llRvCredits = new System.Windows.Forms.LinkLabel();
            this.llRvCreditBalance = new System.Windows.Forms.LinkLabel();
            this.llRvCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stRvCreditApproximation = new System.Windows.Forms.Label();
            this.llRvRange = new System.Windows.Forms.LinkLabel();
            this.stRvRange2 = new System.Windows.Forms.Label();
            this.stRvWarning1 = new System.Windows.Forms.Label();
            this.stRvWarning2 = new System.Windows.Forms.Label();
            this.bnRvRefresh = new System.Windows.Forms.Button();
            this.pnPrButtons = new System.Windows.Forms.Panel();
            this.bnPrCancel = new System.Windows.Forms.Button();
            this.bnPrClose = new System.Windows.Forms.Button();
            this.pnPrText = new System.Windows.Forms.TableLayoutPanel();
            this.bnPrRestart = new System.Windows.Forms.Button();
            this.stPrRestart = new System.Windows.Forms.Label();
            this.pbPrProgress = new System.Windows.Forms.PictureBox();
            this.pbPrProcess = new System.Windows.Forms.ProgressBar();
            this.dgPrStatistics = new System.Windows.Forms.DataGridView();
            this.dcProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcRecords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stPrError = new System.Windows.Forms.Label();
            this.stPrProcess = new System.Windows.Forms.Label();
            this.stInName1 = new System.Windows.Forms.Label();
            this.stInNameFullFNLN = new System.Windows.Forms.Label();
            this.stInFullName = new System.Windows.Forms.Label();
            this.cbInFullName = new QuadeVik.ExcelFieldCombobox();
            this.stInFirstName = new System.Windows.Forms.Label();
            this.cbInFirstName = new QuadeVik.ExcelFieldCombobox();
            this.stInLastName = new System.Windows.Forms.Label();
            this.cbInLastName = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress = new System.Windows.Forms.Label();
            this.stInCompany = new System.Windows.Forms.Label();
            this.cbInCompany = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress1 = new System.Windows.Forms.Label();
            this.cbInAddress1 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress2 = new System.Windows.Forms.Label();
            this.cbInAddress3 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress3 = new System.Windows.Forms.Label();
            this.cbInAddress2 = new QuadeVik.ExcelFieldCombobox();
            this.stInCity = new System.Windows.Forms.Label();
            this.cbInCity = new QuadeVik.ExcelFieldCombobox();
            this.stInState = new System.Windows.Forms.Label();
            this.cbInState = new QuadeVik.ExcelFieldCombobox();
            this.stInPostalCode = new System.Windows.Forms.Label();
            this.cbInPostalCode = new QuadeVik.ExcelFieldCombobox();
            this.stOptMatchcodeDesc = new System.Windows.Forms.Label();
            this.stRvOptions2 = new System.Windows.Forms.Label();
            this.stInPhone1 = new System.Windows.Forms.Label();
            this.stInPhone2 = new System.Windows.Forms.Label();
            this.cbInPhone = new QuadeVik.ExcelFieldCombobox();
            this.stInEmail1 = new System.Windows.Forms.Label();
            this.stInEmail2 = new System.Windows.Forms.Label();
            this.cbInEmail = new QuadeVik.ExcelFieldCombobox();
            this.stRvOptions3 = new System.Windows.Forms.Label();
            this.stInNameFullLN = new System.Windows.Forms.Label();
            this.stInNameFullFN = new System.Windows.Forms.Label();
            this.pbPrLblOutput = new System.Windows.Forms.PictureBox();
            this.stPrLblOutput = new System.Windows.Forms.Label();
            this.stPrLblDupe = new System.Windows.Forms.Label();
            this.pbPrLblDupe = new System.Windows.Forms.PictureBox();
            this.lnkResultCodes = new System.Windows.Forms.LinkLabel();
            this.llOpCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.tcMatchUp.SuspendLayout();
            this.tpProcess.SuspendLayout();
            this.pnPrButtons.SuspendLayout();
            this.pnPrText.SuspendLayout();
            this.tpReview.SuspendLayout();
            this.pnRvButtons.SuspendLayout();
            this.pnRvText.SuspendLayout();
            this.pnRvError.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.pnRptButtons.SuspendLayout();
            this.pnRptText.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.pnOutButtons.SuspendLayout();
            this.pnOutText.SuspendLayout();
            this.pnOutError.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.pnInButtons.SuspendLayout();
            this.pnInText.SuspendLayout();
            this.pnInError.SuspendLayout();
            this.tpOption.SuspendLayout();
            this.pnOptButtons.SuspendLayout();
            this.pnOptText.SuspendLayout();
            this.pnOptCreditError.SuspendLayout();
            this.tpRange.SuspendLayout();
            this.pnRgButtons.SuspendLayout();
            this.pnRgText.SuspendLayout();
            this.pnRgError.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.pnWelButtons.SuspendLayout();
            this.pnWelText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrLblOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrLblDupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // stWelIntroduction1
            // 
            this.stWelIntroduction1.AutoSize = true;
            this.stWelIntroduction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stWelIntroduction1.Text = "MatchUp";
            this.stWelIntroduction1.Name = "stWelIntroduction1";
            this.stWelIntroduction1.TabIndex = 0;
            // 
            // stWelIntroduction2
            // 
            this.stWelIntroduction2.AutoSize = true;
            this.stWelIntroduction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction2.Text = "MatchUp finds the duplicate records in a range of your worksheet, by name, address, company, phone or e-mail.";
            this.stWelIntroduction2.Name = "stWelIntroduction2";
            this.stWelIntroduction2.TabIndex = 1;
            // 
            // stWelIntroduction3
            // 
            this.stWelIntroduction3.AutoSize = true;
            this.stWelIntroduction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction3.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction3.Text = "If this is your first time using this add-in, the tutorial shows you how to get started.";
            this.stWelIntroduction3.Name = "stWelIntroduction3";
            this.stWelIntroduction3.TabIndex = 2;
            // 
            // bnWelIntroduction
            // 
            this.bnWelIntroduction.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnWelIntroduction.AutoSize = true;
            this.bnWelIntroduction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnWelIntroduction.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnWelIntroduction.Text = "Go to Tutorial";
            this.bnWelIntroduction.UseVisualStyleBackColor = true;
            this.bnWelIntroduction.Name = "bnWelIntroduction";
            this.bnWelIntroduction.TabIndex = 3;
            this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
            // 
            // stWelIntroduction4
            // 
            this.stWelIntroduction4.AutoSize = true;
            this.stWelIntroduction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stWelIntroduction4.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stWelIntroduction4.MaximumSize = new System.Drawing.Size(300, 0);
            this.stWelIntroduction4.Text = "When you're ready to get started, click the 'Next' button below.";
            this.stWelIntroduction4.Name = "stWelIntroduction4";
            this.stWelIntroduction4.TabIndex = 4;
            // 
            // cbWelDontShow
            // 
            this.cbWelDontShow.AutoSize = true;
            this.cbWelDontShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbWelDontShow.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbWelDontShow.Text = "Don't show this screen";
            this.cbWelDontShow.UseVisualStyleBackColor = true;
            this.cbWelDontShow.Name = "cbWelDontShow";
            this.cbWelDontShow.TabIndex = 5;
            // 
            // llWelFeedback
            // 
            this.llWelFeedback.AutoSize = true;
            this.llWelFeedback.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llWelFeedback.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llWelFeedback.MaximumSize = new System.Drawing.Size(300, 0);
            this.llWelFeedback.Text = "Comments or Suggestions? [Click here]";
            this.llWelFeedback.Name = "llWelFeedback";
            this.llWelFeedback.TabIndex = 6;
            this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
            // 
            // pnWelText
            // 
            this.pnWelText.AutoScroll = true;
            this.pnWelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnWelText.ColumnCount = 1;
            this.pnWelText.RowCount = 9;
            this.pnWelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.Controls.Add(this.stWelIntroduction1, 0, 0);
            this.pnWelText.Controls.Add(this.stWelIntroduction2, 0, 1);
            this.pnWelText.Controls.Add(this.stWelIntroduction3, 0, 2);
            this.pnWelText.Controls.Add(this.bnWelIntroduction, 0, 3);
            this.pnWelText.Controls.Add(this.stWelIntroduction4, 0, 4);
            this.pnWelText.Controls.Add(this.cbWelDontShow, 0, 6);
            this.pnWelText.Controls.Add(this.llWelFeedback, 0, 7);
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
            this.bnWelHelp.TabIndex = 0;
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
            this.bnWelNext.TabIndex = 1;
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
            // pbRgError
            // 
            this.pbRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbRgError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbRgError.Size = new System.Drawing.Size(16, 16);
            this.pbRgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgError.TabStop = false;
            this.pbRgError.Name = "pbRgError";
            this.pbRgError.TabIndex = 0;
            // 
            // stRgError
            // 
            this.stRgError.AutoSize = true;
            this.stRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stRgError.ForeColor = System.Drawing.Color.Red;
            this.stRgError.Text = "";
            this.stRgError.Name = "stRgError";
            this.stRgError.TabIndex = 1;
            // 
            // pnRgError
            // 
            this.pnRgError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnRgError.AutoSize = true;
            this.pnRgError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgError.Margin = new System.Windows.Forms.Padding(0);
            this.pnRgError.ColumnCount = 2;
            this.pnRgError.RowCount = 1;
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgError.Controls.Add(this.pbRgError, 0, 0);
            this.pnRgError.Controls.Add(this.stRgError, 1, 0);
            this.pnRgError.Name = "pnRgError";
            this.pnRgError.TabIndex = 0;
            // 
            // stRgInstructions1
            // 
            this.stRgInstructions1.AutoSize = true;
            this.stRgInstructions1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgInstructions1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgInstructions1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgInstructions1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgInstructions1.Text = "Processing Range";
            this.stRgInstructions1.Name = "stRgInstructions1";
            this.stRgInstructions1.TabIndex = 0;
            // 
            // stRgInstructions2
            // 
            this.stRgInstructions2.AutoSize = true;
            this.stRgInstructions2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgInstructions2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgInstructions2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgInstructions2.Text = "Select the range in the spreadsheet and then click the button below to continue.";
            this.stRgInstructions2.Name = "stRgInstructions2";
            this.stRgInstructions2.TabIndex = 1;
            // 
            // bnRgRange
            // 
            this.bnRgRange.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRgRange.AutoSize = true;
            this.bnRgRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRgRange.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnRgRange.Text = "Select Data to Process";
            this.bnRgRange.UseVisualStyleBackColor = true;
            this.bnRgRange.Name = "bnRgRange";
            this.bnRgRange.TabIndex = 2;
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
            this.stRgWorkBook1.TabIndex = 3;
            // 
            // stRgWorkbook2
            // 
            this.stRgWorkbook2.AutoSize = true;
            this.stRgWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorkbook2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorkbook2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRgWorkbook2.Text = "";
            this.stRgWorkbook2.Name = "stRgWorkbook2";
            this.stRgWorkbook2.TabIndex = 4;
            // 
            // stRgWorksheet1
            // 
            this.stRgWorksheet1.AutoSize = true;
            this.stRgWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorksheet1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorksheet1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgWorksheet1.Text = "Worksheet:";
            this.stRgWorksheet1.Name = "stRgWorksheet1";
            this.stRgWorksheet1.TabIndex = 5;
            // 
            // stRgWorksheet2
            // 
            this.stRgWorksheet2.AutoSize = true;
            this.stRgWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorksheet2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgWorksheet2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRgWorksheet2.Text = "";
            this.stRgWorksheet2.Name = "stRgWorksheet2";
            this.stRgWorksheet2.TabIndex = 6;
            // 
            // stRgRange1
            // 
            this.stRgRange1.AutoSize = true;
            this.stRgRange1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgRange1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgRange1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgRange1.Text = "Range:";
            this.stRgRange1.Name = "stRgRange1";
            this.stRgRange1.TabIndex = 7;
            // 
            // stRgRange2
            // 
            this.stRgRange2.AutoSize = true;
            this.stRgRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgRange2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRgRange2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRgRange2.Text = "";
            this.stRgRange2.Name = "stRgRange2";
            this.stRgRange2.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.label1.MaximumSize = new System.Drawing.Size(300, 0);
            this.label1.Text = "";
            this.label1.Name = "label1";
            this.label1.TabIndex = 9;
            // 
            // pnRgText
            // 
            this.pnRgText.AutoScroll = true;
            this.pnRgText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRgText.ColumnCount = 2;
            this.pnRgText.RowCount = 10;
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnRgText.Controls.Add(this.stRgWorkBook1, 0, 4);
            this.pnRgText.Controls.Add(this.stRgWorkbook2, 1, 4);
            this.pnRgText.Controls.Add(this.stRgWorksheet1, 0, 5);
            this.pnRgText.Controls.Add(this.stRgWorksheet2, 1, 5);
            this.pnRgText.Controls.Add(this.stRgRange1, 0, 6);
            this.pnRgText.Controls.Add(this.stRgRange2, 1, 6);
            this.pnRgText.Controls.Add(this.label1, 0, 7);
            this.pnRgText.SetColumnSpan(this.label1, 2);
            this.pnRgText.Controls.Add(this.pnRgError, 0, 8);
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
            this.bnRgHelp.TabIndex = 0;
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
            this.bnRgNext.TabIndex = 1;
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
            // pbOptCreditError
            // 
            this.pbOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbOptCreditError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbOptCreditError.Size = new System.Drawing.Size(16, 16);
            this.pbOptCreditError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOptCreditError.TabStop = false;
            this.pbOptCreditError.Name = "pbOptCreditError";
            this.pbOptCreditError.TabIndex = 0;
            // 
            // stOptCreditError
            // 
            this.stOptCreditError.AutoSize = true;
            this.stOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stOptCreditError.ForeColor = System.Drawing.Color.Red;
            this.stOptCreditError.Text = "";
            this.stOptCreditError.Name = "stOptCreditError";
            this.stOptCreditError.TabIndex = 1;
            // 
            // pnOptCreditError
            // 
            this.pnOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnOptCreditError.AutoSize = true;
            this.pnOptCreditError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOptCreditError.Margin = new System.Windows.Forms.Padding(0);
            this.pnOptCreditError.ColumnCount = 2;
            this.pnOptCreditError.RowCount = 1;
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptCreditError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptCreditError.Controls.Add(this.pbOptCreditError, 0, 0);
            this.pnOptCreditError.Controls.Add(this.stOptCreditError, 1, 0);
            this.pnOptCreditError.Name = "pnOptCreditError";
            this.pnOptCreditError.TabIndex = 0;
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
            this.stOptOperation1.TabIndex = 0;
            // 
            // stOptOperation2
            // 
            this.stOptOperation2.AutoSize = true;
            this.stOptOperation2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptOperation2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptOperation2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptOperation2.Text = "MatchUp compares the records of the range by the matchcode you choose.";
            this.stOptOperation2.Name = "stOptOperation2";
            this.stOptOperation2.TabIndex = 1;
            // 
            // cbOptCheck
            // 
            this.cbOptCheck.AutoSize = true;
            this.cbOptCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOptCheck.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOptCheck.Text = "Find duplicates";
            this.cbOptCheck.UseVisualStyleBackColor = true;
            this.cbOptCheck.Checked = true;
            this.cbOptCheck.Name = "cbOptCheck";
            this.cbOptCheck.TabIndex = 2;
            this.cbOptCheck.CheckedChanged += new System.EventHandler(this.cbOptCheck_CheckedChanged);
            // 
            // stOptMatchcode
            // 
            this.stOptMatchcode.AutoSize = true;
            this.stOptMatchcode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptMatchcode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptMatchcode.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptMatchcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOptMatchcode.Text = "Matchcode:";
            this.stOptMatchcode.Name = "stOptMatchcode";
            this.stOptMatchcode.TabIndex = 3;
            // 
            // cbOptMatchcode
            // 
            this.cbOptMatchcode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbOptMatchcode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOptMatchcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptMatchcode.FormattingEnabled = true;
            this.cbOptMatchcode.Enabled = false;
            this.cbOptMatchcode.Items.AddRange(new object[] { "Loading..." });
            this.cbOptMatchcode.Name = "cbOptMatchcode";
            this.cbOptMatchcode.TabIndex = 4;
            this.cbOptMatchcode.SelectedIndexChanged += new System.EventHandler(this.cbOptMatchcode_SelectedIndexChanged);
            // 
            // stOptMatchcodeDesc
            // 
            this.stOptMatchcodeDesc.AutoSize = true;
            this.stOptMatchcodeDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptMatchcodeDesc.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptMatchcodeDesc.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptMatchcodeDesc.Text = "";
            this.stOptMatchcodeDesc.Name = "stOptMatchcodeDesc";
            this.stOptMatchcodeDesc.TabIndex = 5;
            // 
            // stOptCreditBalance
            // 
            this.stOptCreditBalance.AutoSize = true;
            this.stOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditBalance.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditBalance.Text = "Credit balance:";
            this.stOptCreditBalance.Name = "stOptCreditBalance";
            this.stOptCreditBalance.TabIndex = 6;
            // 
            // llOptCreditBalance
            // 
            this.llOptCreditBalance.AutoSize = true;
            this.llOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOptCreditBalance.MaximumSize = new System.Drawing.Size(200, 0);
            this.llOptCreditBalance.Text = "";
            this.llOptCreditBalance.Name = "llOptCreditBalance";
            this.llOptCreditBalance.TabIndex = 7;
            this.llOptCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOptCreditBalance_LinkClicked);
            // 
            // bnOptRefresh
            // 
            this.bnOptRefresh.Size = new System.Drawing.Size(26, 26);
            this.bnOptRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOptRefresh.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnOptRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnOptRefresh.Text = "";
            this.bnOptRefresh.UseVisualStyleBackColor = true;
            this.bnOptRefresh.Name = "bnOptRefresh";
            this.bnOptRefresh.TabIndex = 8;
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
            this.stOptCreditUsage.TabIndex = 9;
            // 
            // llOptCreditUsage
            // 
            this.llOptCreditUsage.AutoSize = true;
            this.llOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOptCreditUsage.MaximumSize = new System.Drawing.Size(200, 0);
            this.llOptCreditUsage.Text = "";
            this.llOptCreditUsage.Name = "llOptCreditUsage";
            this.llOptCreditUsage.TabIndex = 10;
            // 
            // stOptCreditApproximation
            // 
            this.stOptCreditApproximation.AutoSize = true;
            this.stOptCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOptCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditApproximation.Text = "Approximation:";
            this.stOptCreditApproximation.Name = "stOptCreditApproximation";
            this.stOptCreditApproximation.TabIndex = 11;
            // 
            // llOpCreditApproximation
            // 
            this.llOpCreditApproximation.AutoSize = true;
            this.llOpCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOpCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llOpCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.llOpCreditApproximation.Text = "[How credits are counted]";
            this.llOpCreditApproximation.Name = "llOpCreditApproximation";
            this.llOpCreditApproximation.TabIndex = 12;
            this.llOpCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpCreditApproximation_LinkClicked);
            // 
            // pnOptText
            // 
            this.pnOptText.AutoScroll = true;
            this.pnOptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptText.ColumnCount = 3;
            this.pnOptText.RowCount = 13;
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.Controls.Add(this.stOptOperation1, 0, 0);
            this.pnOptText.SetColumnSpan(this.stOptOperation1, 3);
            this.pnOptText.Controls.Add(this.stOptOperation2, 0, 1);
            this.pnOptText.SetColumnSpan(this.stOptOperation2, 3);
            this.pnOptText.Controls.Add(this.cbOptCheck, 0, 2);
            this.pnOptText.SetColumnSpan(this.cbOptCheck, 3);
            this.pnOptText.Controls.Add(this.stOptMatchcode, 0, 4);
            this.pnOptText.SetColumnSpan(this.stOptMatchcode, 3);
            this.pnOptText.Controls.Add(this.cbOptMatchcode, 0, 5);
            this.pnOptText.SetColumnSpan(this.cbOptMatchcode, 3);
            this.pnOptText.Controls.Add(this.stOptMatchcodeDesc, 0, 6);
            this.pnOptText.SetColumnSpan(this.stOptMatchcodeDesc, 3);
            this.pnOptText.Controls.Add(this.stOptCreditBalance, 0, 8);
            this.pnOptText.Controls.Add(this.llOptCreditBalance, 1, 8);
            this.pnOptText.Controls.Add(this.bnOptRefresh, 2, 8);
            this.pnOptText.Controls.Add(this.stOptCreditUsage, 0, 9);
            this.pnOptText.Controls.Add(this.llOptCreditUsage, 1, 9);
            this.pnOptText.SetColumnSpan(this.llOptCreditUsage, 2);
            this.pnOptText.Controls.Add(this.stOptCreditApproximation, 0, 10);
            this.pnOptText.Controls.Add(this.llOpCreditApproximation, 1, 10);
            this.pnOptText.SetColumnSpan(this.llOpCreditApproximation, 2);
            this.pnOptText.Controls.Add(this.pnOptCreditError, 0, 11);
            this.pnOptText.SetColumnSpan(this.pnOptCreditError, 3);
            this.pnOptText.Name = "pnOptText";
            this.pnOptText.TabIndex = 0;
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
            this.bnOptHelp.TabIndex = 0;
            this.bnOptHelp.Click += new System.EventHandler(this.bnOptHelp_Click);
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
            this.bnOptNext.TabIndex = 1;
            this.bnOptNext.Click += new System.EventHandler(this.bnOptNext_Click);
            // 
            // bnOptPrevious
            // 
            this.bnOptPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOptPrevious.AutoSize = true;
            this.bnOptPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnOptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOptPrevious.Text = "< &Previous";
            this.bnOptPrevious.UseVisualStyleBackColor = true;
            this.bnOptPrevious.Name = "bnOptPrevious";
            this.bnOptPrevious.TabIndex = 2;
            this.bnOptPrevious.Click += new System.EventHandler(this.bnOptPrevious_Click);
            // 
            // pnOptButtons
            // 
            this.pnOptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptButtons.Location = new System.Drawing.Point(0, 577);
            this.pnOptButtons.Size = new System.Drawing.Size(322, 37);
            this.pnOptButtons.Controls.Add(this.bnOptHelp);
            this.pnOptButtons.Controls.Add(this.bnOptNext);
            this.pnOptButtons.Controls.Add(this.bnOptPrevious);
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
            // pbInError
            // 
            this.pbInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbInError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbInError.Size = new System.Drawing.Size(16, 16);
            this.pbInError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInError.TabStop = false;
            this.pbInError.Name = "pbInError";
            this.pbInError.TabIndex = 0;
            // 
            // stInError
            // 
            this.stInError.AutoSize = true;
            this.stInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stInError.ForeColor = System.Drawing.Color.Red;
            this.stInError.Text = "";
            this.stInError.Name = "stInError";
            this.stInError.TabIndex = 1;
            // 
            // pnInError
            // 
            this.pnInError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnInError.AutoSize = true;
            this.pnInError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInError.Margin = new System.Windows.Forms.Padding(0);
            this.pnInError.ColumnCount = 2;
            this.pnInError.RowCount = 1;
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInError.Controls.Add(this.pbInError, 0, 0);
            this.pnInError.Controls.Add(this.stInError, 1, 0);
            this.pnInError.Name = "pnInError";
            this.pnInError.TabIndex = 0;
            // 
            // stInInput1
            // 
            this.stInInput1.AutoSize = true;
            this.stInInput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInInput1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInInput1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInInput1.Text = "Input Columns";
            this.stInInput1.Name = "stInInput1";
            this.stInInput1.TabIndex = 0;
            // 
            // stInInput2
            // 
            this.stInInput2.AutoSize = true;
            this.stInInput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInInput2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInInput2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInInput2.Text = "Choose the worksheet column that holds each field the matchcode uses.";
            this.stInInput2.Name = "stInInput2";
            this.stInInput2.TabIndex = 1;
            // 
            // stInName1
            // 
            this.stInName1.AutoSize = true;
            this.stInName1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInName1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInName1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInName1.Text = "Name";
            this.stInName1.Name = "stInName1";
            this.stInName1.TabIndex = 2;
            // 
            // stInNameFullFNLN
            // 
            this.stInNameFullFNLN.AutoSize = true;
            this.stInNameFullFNLN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInNameFullFNLN.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInNameFullFNLN.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInNameFullFNLN.Text = "Use Full Name, or First Name and Last Name.";
            this.stInNameFullFNLN.Name = "stInNameFullFNLN";
            this.stInNameFullFNLN.TabIndex = 3;
            // 
            // stInNameFullFN
            // 
            this.stInNameFullFN.AutoSize = true;
            this.stInNameFullFN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInNameFullFN.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInNameFullFN.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInNameFullFN.Text = "Use Full Name or First Name.";
            this.stInNameFullFN.Name = "stInNameFullFN";
            this.stInNameFullFN.TabIndex = 4;
            // 
            // stInNameFullLN
            // 
            this.stInNameFullLN.AutoSize = true;
            this.stInNameFullLN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInNameFullLN.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInNameFullLN.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInNameFullLN.Text = "Use Full Name or Last Name.";
            this.stInNameFullLN.Name = "stInNameFullLN";
            this.stInNameFullLN.TabIndex = 5;
            // 
            // stInFullName
            // 
            this.stInFullName.AutoSize = true;
            this.stInFullName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInFullName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInFullName.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInFullName.Text = "Full Name:";
            this.stInFullName.Name = "stInFullName";
            this.stInFullName.TabIndex = 6;
            // 
            // cbInFullName
            // 
            this.cbInFullName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInFullName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInFullName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInFullName.FormattingEnabled = true;
            this.cbInFullName.Name = "cbInFullName";
            this.cbInFullName.TabIndex = 7;
            this.cbInFullName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInFirstName
            // 
            this.stInFirstName.AutoSize = true;
            this.stInFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInFirstName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInFirstName.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInFirstName.Text = "First Name:";
            this.stInFirstName.Name = "stInFirstName";
            this.stInFirstName.TabIndex = 8;
            // 
            // cbInFirstName
            // 
            this.cbInFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInFirstName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInFirstName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInFirstName.FormattingEnabled = true;
            this.cbInFirstName.Name = "cbInFirstName";
            this.cbInFirstName.TabIndex = 9;
            this.cbInFirstName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInLastName
            // 
            this.stInLastName.AutoSize = true;
            this.stInLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInLastName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInLastName.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInLastName.Text = "Last Name:";
            this.stInLastName.Name = "stInLastName";
            this.stInLastName.TabIndex = 10;
            // 
            // cbInLastName
            // 
            this.cbInLastName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInLastName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInLastName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInLastName.FormattingEnabled = true;
            this.cbInLastName.Name = "cbInLastName";
            this.cbInLastName.TabIndex = 11;
            this.cbInLastName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress
            // 
            this.stInAddress.AutoSize = true;
            this.stInAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInAddress.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInAddress.Text = "Address";
            this.stInAddress.Name = "stInAddress";
            this.stInAddress.TabIndex = 12;
            // 
            // stInCompany
            // 
            this.stInCompany.AutoSize = true;
            this.stInCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInCompany.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInCompany.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInCompany.Text = "Company:";
            this.stInCompany.Name = "stInCompany";
            this.stInCompany.TabIndex = 13;
            // 
            // cbInCompany
            // 
            this.cbInCompany.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInCompany.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCompany.FormattingEnabled = true;
            this.cbInCompany.Name = "cbInCompany";
            this.cbInCompany.TabIndex = 14;
            this.cbInCompany.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress1
            // 
            this.stInAddress1.AutoSize = true;
            this.stInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInAddress1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInAddress1.Text = "Address:";
            this.stInAddress1.Name = "stInAddress1";
            this.stInAddress1.TabIndex = 15;
            // 
            // cbInAddress1
            // 
            this.cbInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInAddress1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress1.FormattingEnabled = true;
            this.cbInAddress1.Name = "cbInAddress1";
            this.cbInAddress1.TabIndex = 16;
            this.cbInAddress1.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress2
            // 
            this.stInAddress2.AutoSize = true;
            this.stInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInAddress2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInAddress2.Text = "Address 2:";
            this.stInAddress2.Name = "stInAddress2";
            this.stInAddress2.TabIndex = 17;
            // 
            // cbInAddress2
            // 
            this.cbInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInAddress2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress2.FormattingEnabled = true;
            this.cbInAddress2.Name = "cbInAddress2";
            this.cbInAddress2.TabIndex = 18;
            this.cbInAddress2.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress3
            // 
            this.stInAddress3.AutoSize = true;
            this.stInAddress3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInAddress3.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInAddress3.Text = "Address 3:";
            this.stInAddress3.Name = "stInAddress3";
            this.stInAddress3.TabIndex = 19;
            // 
            // cbInAddress3
            // 
            this.cbInAddress3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInAddress3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInAddress3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress3.FormattingEnabled = true;
            this.cbInAddress3.Name = "cbInAddress3";
            this.cbInAddress3.TabIndex = 20;
            this.cbInAddress3.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInCity
            // 
            this.stInCity.AutoSize = true;
            this.stInCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInCity.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInCity.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInCity.Text = "City:";
            this.stInCity.Name = "stInCity";
            this.stInCity.TabIndex = 21;
            // 
            // cbInCity
            // 
            this.cbInCity.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInCity.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCity.FormattingEnabled = true;
            this.cbInCity.Name = "cbInCity";
            this.cbInCity.TabIndex = 22;
            this.cbInCity.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInState
            // 
            this.stInState.AutoSize = true;
            this.stInState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInState.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInState.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInState.Text = "State:";
            this.stInState.Name = "stInState";
            this.stInState.TabIndex = 23;
            // 
            // cbInState
            // 
            this.cbInState.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInState.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInState.FormattingEnabled = true;
            this.cbInState.Name = "cbInState";
            this.cbInState.TabIndex = 24;
            this.cbInState.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInPostalCode
            // 
            this.stInPostalCode.AutoSize = true;
            this.stInPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInPostalCode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInPostalCode.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInPostalCode.Text = "ZIP Code:";
            this.stInPostalCode.Name = "stInPostalCode";
            this.stInPostalCode.TabIndex = 25;
            // 
            // cbInPostalCode
            // 
            this.cbInPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInPostalCode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInPostalCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInPostalCode.FormattingEnabled = true;
            this.cbInPostalCode.Name = "cbInPostalCode";
            this.cbInPostalCode.TabIndex = 26;
            this.cbInPostalCode.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInPhone1
            // 
            this.stInPhone1.AutoSize = true;
            this.stInPhone1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInPhone1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInPhone1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInPhone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInPhone1.Text = "Phone";
            this.stInPhone1.Name = "stInPhone1";
            this.stInPhone1.TabIndex = 27;
            // 
            // stInPhone2
            // 
            this.stInPhone2.AutoSize = true;
            this.stInPhone2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInPhone2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInPhone2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInPhone2.Text = "Phone:";
            this.stInPhone2.Name = "stInPhone2";
            this.stInPhone2.TabIndex = 28;
            // 
            // cbInPhone
            // 
            this.cbInPhone.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInPhone.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInPhone.FormattingEnabled = true;
            this.cbInPhone.Name = "cbInPhone";
            this.cbInPhone.TabIndex = 29;
            this.cbInPhone.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInEmail1
            // 
            this.stInEmail1.AutoSize = true;
            this.stInEmail1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInEmail1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInEmail1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInEmail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInEmail1.Text = "E-mail";
            this.stInEmail1.Name = "stInEmail1";
            this.stInEmail1.TabIndex = 30;
            // 
            // stInEmail2
            // 
            this.stInEmail2.AutoSize = true;
            this.stInEmail2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInEmail2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stInEmail2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInEmail2.Text = "E-mail:";
            this.stInEmail2.Name = "stInEmail2";
            this.stInEmail2.TabIndex = 31;
            // 
            // cbInEmail
            // 
            this.cbInEmail.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInEmail.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbInEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInEmail.FormattingEnabled = true;
            this.cbInEmail.Name = "cbInEmail";
            this.cbInEmail.TabIndex = 32;
            this.cbInEmail.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // pnInText
            // 
            this.pnInText.AutoScroll = true;
            this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInText.ColumnCount = 2;
            this.pnInText.RowCount = 24;
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.pnInText.Controls.Add(this.stInName1, 0, 3);
            this.pnInText.SetColumnSpan(this.stInName1, 2);
            this.pnInText.Controls.Add(this.stInNameFullFNLN, 0, 4);
            this.pnInText.SetColumnSpan(this.stInNameFullFNLN, 2);
            this.pnInText.Controls.Add(this.stInNameFullFN, 0, 5);
            this.pnInText.SetColumnSpan(this.stInNameFullFN, 2);
            this.pnInText.Controls.Add(this.stInNameFullLN, 0, 6);
            this.pnInText.SetColumnSpan(this.stInNameFullLN, 2);
            this.pnInText.Controls.Add(this.stInFullName, 0, 7);
            this.pnInText.Controls.Add(this.cbInFullName, 1, 7);
            this.pnInText.Controls.Add(this.stInFirstName, 0, 8);
            this.pnInText.Controls.Add(this.cbInFirstName, 1, 8);
            this.pnInText.Controls.Add(this.stInLastName, 0, 9);
            this.pnInText.Controls.Add(this.cbInLastName, 1, 9);
            this.pnInText.Controls.Add(this.stInAddress, 0, 10);
            this.pnInText.SetColumnSpan(this.stInAddress, 2);
            this.pnInText.Controls.Add(this.stInCompany, 0, 11);
            this.pnInText.Controls.Add(this.cbInCompany, 1, 11);
            this.pnInText.Controls.Add(this.stInAddress1, 0, 12);
            this.pnInText.Controls.Add(this.cbInAddress1, 1, 12);
            this.pnInText.Controls.Add(this.stInAddress2, 0, 13);
            this.pnInText.Controls.Add(this.cbInAddress2, 1, 13);
            this.pnInText.Controls.Add(this.stInAddress3, 0, 14);
            this.pnInText.Controls.Add(this.cbInAddress3, 1, 14);
            this.pnInText.Controls.Add(this.stInCity, 0, 15);
            this.pnInText.Controls.Add(this.cbInCity, 1, 15);
            this.pnInText.Controls.Add(this.stInState, 0, 16);
            this.pnInText.Controls.Add(this.cbInState, 1, 16);
            this.pnInText.Controls.Add(this.stInPostalCode, 0, 17);
            this.pnInText.Controls.Add(this.cbInPostalCode, 1, 17);
            this.pnInText.Controls.Add(this.stInPhone1, 0, 18);
            this.pnInText.SetColumnSpan(this.stInPhone1, 2);
            this.pnInText.Controls.Add(this.stInPhone2, 0, 19);
            this.pnInText.Controls.Add(this.cbInPhone, 1, 19);
            this.pnInText.Controls.Add(this.stInEmail1, 0, 20);
            this.pnInText.SetColumnSpan(this.stInEmail1, 2);
            this.pnInText.Controls.Add(this.stInEmail2, 0, 21);
            this.pnInText.Controls.Add(this.cbInEmail, 1, 21);
            this.pnInText.Controls.Add(this.pnInError, 0, 22);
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
            this.bnInHelp.TabIndex = 0;
            this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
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
            this.bnInNext.TabIndex = 1;
            this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
            // 
            // bnInPrevious
            // 
            this.bnInPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnInPrevious.AutoSize = true;
            this.bnInPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnInPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnInPrevious.Text = "< &Previous";
            this.bnInPrevious.UseVisualStyleBackColor = true;
            this.bnInPrevious.Name = "bnInPrevious";
            this.bnInPrevious.TabIndex = 2;
            this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
            // 
            // pnInButtons
            // 
            this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInButtons.Location = new System.Drawing.Point(0, 577);
            this.pnInButtons.Size = new System.Drawing.Size(322, 37);
            this.pnInButtons.Controls.Add(this.bnInHelp);
            this.pnInButtons.Controls.Add(this.bnInNext);
            this.pnInButtons.Controls.Add(this.bnInPrevious);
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
            // pbOutError
            // 
            this.pbOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbOutError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbOutError.Size = new System.Drawing.Size(16, 16);
            this.pbOutError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutError.TabStop = false;
            this.pbOutError.Name = "pbOutError";
            this.pbOutError.TabIndex = 0;
            // 
            // stOutError
            // 
            this.stOutError.AutoSize = true;
            this.stOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stOutError.ForeColor = System.Drawing.Color.Red;
            this.stOutError.Text = "";
            this.stOutError.Name = "stOutError";
            this.stOutError.TabIndex = 1;
            // 
            // pnOutError
            // 
            this.pnOutError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnOutError.AutoSize = true;
            this.pnOutError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutError.Margin = new System.Windows.Forms.Padding(0);
            this.pnOutError.ColumnCount = 2;
            this.pnOutError.RowCount = 1;
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutError.Controls.Add(this.pbOutError, 0, 0);
            this.pnOutError.Controls.Add(this.stOutError, 1, 0);
            this.pnOutError.Name = "pnOutError";
            this.pnOutError.TabIndex = 0;
            // 
            // stOutOutput1
            // 
            this.stOutOutput1.AutoSize = true;
            this.stOutOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOutput1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutOutput1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutOutput1.Text = "Output Columns";
            this.stOutOutput1.Name = "stOutOutput1";
            this.stOutOutput1.TabIndex = 0;
            // 
            // stOutOutput2
            // 
            this.stOutOutput2.AutoSize = true;
            this.stOutOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOutput2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutOutput2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutOutput2.Text = "Choose the columns to add beside the range.";
            this.stOutOutput2.Name = "stOutOutput2";
            this.stOutOutput2.TabIndex = 1;
            // 
            // stOutResults
            // 
            this.stOutResults.AutoSize = true;
            this.stOutResults.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutResults.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutResults.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutResults.Text = "Results";
            this.stOutResults.Name = "stOutResults";
            this.stOutResults.TabIndex = 2;
            // 
            // stOutXResults
            // 
            this.stOutXResults.AutoSize = true;
            this.stOutXResults.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutXResults.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stOutXResults.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutXResults.Text = "{0} of {1}";
            this.stOutXResults.Name = "stOutXResults";
            this.stOutXResults.TabIndex = 3;
            // 
            // cbOutDupeGroup
            // 
            this.cbOutDupeGroup.AutoSize = true;
            this.cbOutDupeGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutDupeGroup.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOutDupeGroup.Text = "Dupe Group";
            this.cbOutDupeGroup.UseVisualStyleBackColor = true;
            this.cbOutDupeGroup.Name = "cbOutDupeGroup";
            this.cbOutDupeGroup.TabIndex = 4;
            // 
            // cbOutCount
            // 
            this.cbOutCount.AutoSize = true;
            this.cbOutCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutCount.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOutCount.Text = "Count";
            this.cbOutCount.UseVisualStyleBackColor = true;
            this.cbOutCount.Name = "cbOutCount";
            this.cbOutCount.TabIndex = 5;
            // 
            // cbOutMatchKey
            // 
            this.cbOutMatchKey.AutoSize = true;
            this.cbOutMatchKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOutMatchKey.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbOutMatchKey.Text = "Match Key";
            this.cbOutMatchKey.UseVisualStyleBackColor = true;
            this.cbOutMatchKey.Name = "cbOutMatchKey";
            this.cbOutMatchKey.TabIndex = 6;
            // 
            // pnOutText
            // 
            this.pnOutText.AutoScroll = true;
            this.pnOutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOutText.ColumnCount = 2;
            this.pnOutText.RowCount = 9;
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnOutText.Controls.Add(this.stOutResults, 0, 3);
            this.pnOutText.Controls.Add(this.stOutXResults, 1, 3);
            this.pnOutText.Controls.Add(this.cbOutDupeGroup, 0, 4);
            this.pnOutText.SetColumnSpan(this.cbOutDupeGroup, 2);
            this.pnOutText.Controls.Add(this.cbOutCount, 0, 5);
            this.pnOutText.SetColumnSpan(this.cbOutCount, 2);
            this.pnOutText.Controls.Add(this.cbOutMatchKey, 0, 6);
            this.pnOutText.SetColumnSpan(this.cbOutMatchKey, 2);
            this.pnOutText.Controls.Add(this.pnOutError, 0, 7);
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
            this.bnOutHelp.TabIndex = 0;
            this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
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
            this.bnOutNext.TabIndex = 1;
            this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
            // 
            // bnOutPrevious
            // 
            this.bnOutPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnOutPrevious.AutoSize = true;
            this.bnOutPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnOutPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnOutPrevious.Text = "< &Previous";
            this.bnOutPrevious.UseVisualStyleBackColor = true;
            this.bnOutPrevious.Name = "bnOutPrevious";
            this.bnOutPrevious.TabIndex = 2;
            this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
            // 
            // pnOutButtons
            // 
            this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutButtons.Location = new System.Drawing.Point(0, 577);
            this.pnOutButtons.Size = new System.Drawing.Size(322, 37);
            this.pnOutButtons.Controls.Add(this.bnOutHelp);
            this.pnOutButtons.Controls.Add(this.bnOutNext);
            this.pnOutButtons.Controls.Add(this.bnOutPrevious);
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
            this.stRptReporting1.Text = "Reporting";
            this.stRptReporting1.Name = "stRptReporting1";
            this.stRptReporting1.TabIndex = 0;
            // 
            // stRptReporting2
            // 
            this.stRptReporting2.AutoSize = true;
            this.stRptReporting2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptReporting2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptReporting2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptReporting2.Text = "A report sheet can be added to the workbook after processing.";
            this.stRptReporting2.Name = "stRptReporting2";
            this.stRptReporting2.TabIndex = 1;
            // 
            // cbRptCreateReport
            // 
            this.cbRptCreateReport.AutoSize = false;
            this.cbRptCreateReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptCreateReport.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptCreateReport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptCreateReport.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptCreateReport.Text = "Create a report";
            this.cbRptCreateReport.UseVisualStyleBackColor = true;
            this.cbRptCreateReport.Name = "cbRptCreateReport";
            this.cbRptCreateReport.TabIndex = 2;
            this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
            // 
            // stRptOverwrite
            // 
            this.stRptOverwrite.AutoSize = true;
            this.stRptOverwrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptOverwrite.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptOverwrite.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptOverwrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRptOverwrite.Text = "If a previous report already exists...";
            this.stRptOverwrite.Name = "stRptOverwrite";
            this.stRptOverwrite.TabIndex = 3;
            // 
            // rbRptOverwriteExisting
            // 
            this.rbRptOverwriteExisting.AutoSize = false;
            this.rbRptOverwriteExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbRptOverwriteExisting.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptOverwriteExisting.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptOverwriteExisting.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.rbRptOverwriteExisting.Text = "Overwrite the existing report";
            this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
            this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
            this.rbRptOverwriteExisting.TabIndex = 4;
            // 
            // rbRptInsertNew
            // 
            this.rbRptInsertNew.AutoSize = false;
            this.rbRptInsertNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbRptInsertNew.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptInsertNew.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptInsertNew.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.rbRptInsertNew.Text = "Insert a new report";
            this.rbRptInsertNew.UseVisualStyleBackColor = true;
            this.rbRptInsertNew.Name = "rbRptInsertNew";
            this.rbRptInsertNew.TabIndex = 5;
            // 
            // stRptContents
            // 
            this.stRptContents.AutoSize = true;
            this.stRptContents.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptContents.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRptContents.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRptContents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRptContents.Text = "The report contains...";
            this.stRptContents.Name = "stRptContents";
            this.stRptContents.TabIndex = 6;
            // 
            // cbRptSettings
            // 
            this.cbRptSettings.AutoSize = false;
            this.cbRptSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptSettings.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptSettings.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptSettings.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptSettings.Text = "Settings used";
            this.cbRptSettings.UseVisualStyleBackColor = true;
            this.cbRptSettings.Name = "cbRptSettings";
            this.cbRptSettings.TabIndex = 7;
            this.cbRptSettings.CheckedChanged += new System.EventHandler(this.cbRptSettings_CheckedChanged);
            // 
            // cbRptCreditConsumption
            // 
            this.cbRptCreditConsumption.AutoSize = false;
            this.cbRptCreditConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptCreditConsumption.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptCreditConsumption.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptCreditConsumption.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptCreditConsumption.Text = "Credit consumption";
            this.cbRptCreditConsumption.UseVisualStyleBackColor = true;
            this.cbRptCreditConsumption.Name = "cbRptCreditConsumption";
            this.cbRptCreditConsumption.TabIndex = 8;
            // 
            // cbRptInputOutputFields
            // 
            this.cbRptInputOutputFields.AutoSize = false;
            this.cbRptInputOutputFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptInputOutputFields.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptInputOutputFields.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptInputOutputFields.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptInputOutputFields.Text = "Input and output columns";
            this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
            this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
            this.cbRptInputOutputFields.TabIndex = 9;
            // 
            // cbRptProcessingStatistics
            // 
            this.cbRptProcessingStatistics.AutoSize = false;
            this.cbRptProcessingStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptProcessingStatistics.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptProcessingStatistics.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptProcessingStatistics.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptProcessingStatistics.Text = "Processing statistics";
            this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
            this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
            this.cbRptProcessingStatistics.TabIndex = 10;
            this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
            // 
            // cbRptPieCharts
            // 
            this.cbRptPieCharts.AutoSize = false;
            this.cbRptPieCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptPieCharts.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptPieCharts.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptPieCharts.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptPieCharts.Text = "Pie charts";
            this.cbRptPieCharts.UseVisualStyleBackColor = true;
            this.cbRptPieCharts.Name = "cbRptPieCharts";
            this.cbRptPieCharts.TabIndex = 11;
            // 
            // cbRptResultCodes
            // 
            this.cbRptResultCodes.AutoSize = false;
            this.cbRptResultCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptResultCodes.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptResultCodes.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptResultCodes.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptResultCodes.Text = "Result code counts";
            this.cbRptResultCodes.UseVisualStyleBackColor = true;
            this.cbRptResultCodes.Name = "cbRptResultCodes";
            this.cbRptResultCodes.TabIndex = 12;
            this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
            // 
            // cbRptSuppressZeros
            // 
            this.cbRptSuppressZeros.AutoSize = false;
            this.cbRptSuppressZeros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRptSuppressZeros.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptSuppressZeros.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRptSuppressZeros.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.cbRptSuppressZeros.Text = "Suppress zero counts";
            this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
            this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
            this.cbRptSuppressZeros.TabIndex = 13;
            // 
            // pnRptText
            // 
            this.pnRptText.AutoScroll = true;
            this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRptText.ColumnCount = 2;
            this.pnRptText.RowCount = 15;
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.Controls.Add(this.stRptReporting1, 0, 0);
            this.pnRptText.SetColumnSpan(this.stRptReporting1, 2);
            this.pnRptText.Controls.Add(this.stRptReporting2, 0, 1);
            this.pnRptText.SetColumnSpan(this.stRptReporting2, 2);
            this.pnRptText.Controls.Add(this.cbRptCreateReport, 0, 2);
            this.pnRptText.SetColumnSpan(this.cbRptCreateReport, 2);
            this.pnRptText.Controls.Add(this.stRptOverwrite, 1, 3);
            this.pnRptText.Controls.Add(this.rbRptOverwriteExisting, 1, 4);
            this.pnRptText.Controls.Add(this.rbRptInsertNew, 1, 5);
            this.pnRptText.Controls.Add(this.stRptContents, 1, 6);
            this.pnRptText.Controls.Add(this.cbRptSettings, 1, 7);
            this.pnRptText.Controls.Add(this.cbRptCreditConsumption, 1, 8);
            this.pnRptText.Controls.Add(this.cbRptInputOutputFields, 1, 9);
            this.pnRptText.Controls.Add(this.cbRptProcessingStatistics, 1, 10);
            this.pnRptText.Controls.Add(this.cbRptPieCharts, 1, 11);
            this.pnRptText.Controls.Add(this.cbRptResultCodes, 1, 12);
            this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 1, 13);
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
            this.bnRptHelp.TabIndex = 0;
            this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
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
            this.bnRptNext.TabIndex = 1;
            this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
            // 
            // bnRptPrevious
            // 
            this.bnRptPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRptPrevious.AutoSize = true;
            this.bnRptPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnRptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRptPrevious.Text = "< &Previous";
            this.bnRptPrevious.UseVisualStyleBackColor = true;
            this.bnRptPrevious.Name = "bnRptPrevious";
            this.bnRptPrevious.TabIndex = 2;
            this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
            // 
            // pnRptButtons
            // 
            this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRptButtons.Location = new System.Drawing.Point(0, 577);
            this.pnRptButtons.Size = new System.Drawing.Size(322, 37);
            this.pnRptButtons.Controls.Add(this.bnRptHelp);
            this.pnRptButtons.Controls.Add(this.bnRptNext);
            this.pnRptButtons.Controls.Add(this.bnRptPrevious);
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
            // pbRvError
            // 
            this.pbRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbRvError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbRvError.Size = new System.Drawing.Size(16, 16);
            this.pbRvError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRvError.TabStop = false;
            this.pbRvError.Name = "pbRvError";
            this.pbRvError.TabIndex = 0;
            // 
            // stRvError
            // 
            this.stRvError.AutoSize = true;
            this.stRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvError.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvError.MaximumSize = new System.Drawing.Size(270, 0);
            this.stRvError.ForeColor = System.Drawing.Color.Red;
            this.stRvError.Text = "";
            this.stRvError.Name = "stRvError";
            this.stRvError.TabIndex = 1;
            // 
            // pnRvError
            // 
            this.pnRvError.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnRvError.AutoSize = true;
            this.pnRvError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRvError.Margin = new System.Windows.Forms.Padding(0);
            this.pnRvError.ColumnCount = 2;
            this.pnRvError.RowCount = 1;
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvError.Controls.Add(this.pbRvError, 0, 0);
            this.pnRvError.Controls.Add(this.stRvError, 1, 0);
            this.pnRvError.Name = "pnRvError";
            this.pnRvError.TabIndex = 0;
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
            this.stRvRange1.TabIndex = 0;
            // 
            // llRvRange
            // 
            this.llRvRange.AutoSize = true;
            this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvRange.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvRange.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvRange.Text = "[Change]";
            this.llRvRange.Name = "llRvRange";
            this.llRvRange.TabIndex = 1;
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
            this.stRvWorkbook1.TabIndex = 2;
            // 
            // stRvWorkbook2
            // 
            this.stRvWorkbook2.AutoSize = true;
            this.stRvWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorkbook2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorkbook2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvWorkbook2.Text = "";
            this.stRvWorkbook2.Name = "stRvWorkbook2";
            this.stRvWorkbook2.TabIndex = 3;
            // 
            // stRvWorksheet1
            // 
            this.stRvWorksheet1.AutoSize = true;
            this.stRvWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorksheet1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorksheet1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWorksheet1.Text = "Worksheet:";
            this.stRvWorksheet1.Name = "stRvWorksheet1";
            this.stRvWorksheet1.TabIndex = 4;
            // 
            // stRvWorksheet2
            // 
            this.stRvWorksheet2.AutoSize = true;
            this.stRvWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorksheet2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWorksheet2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvWorksheet2.Text = "";
            this.stRvWorksheet2.Name = "stRvWorksheet2";
            this.stRvWorksheet2.TabIndex = 5;
            // 
            // stRvRangeReview
            // 
            this.stRvRangeReview.AutoSize = true;
            this.stRvRangeReview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRangeReview.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvRangeReview.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvRangeReview.Text = "Range:";
            this.stRvRangeReview.Name = "stRvRangeReview";
            this.stRvRangeReview.TabIndex = 6;
            // 
            // stRvRange2
            // 
            this.stRvRange2.AutoSize = true;
            this.stRvRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRange2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvRange2.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvRange2.Text = "";
            this.stRvRange2.Name = "stRvRange2";
            this.stRvRange2.TabIndex = 7;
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
            this.stRvOptions1.TabIndex = 8;
            // 
            // llRvOptions
            // 
            this.llRvOptions.AutoSize = true;
            this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvOptions.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvOptions.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvOptions.Text = "[Change]";
            this.llRvOptions.Name = "llRvOptions";
            this.llRvOptions.TabIndex = 9;
            this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
            // 
            // stRvOptions2
            // 
            this.stRvOptions2.AutoSize = true;
            this.stRvOptions2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvOptions2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvOptions2.Text = "Matchcode:";
            this.stRvOptions2.Name = "stRvOptions2";
            this.stRvOptions2.TabIndex = 10;
            // 
            // stRvOptions3
            // 
            this.stRvOptions3.AutoSize = true;
            this.stRvOptions3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvOptions3.MaximumSize = new System.Drawing.Size(200, 0);
            this.stRvOptions3.Text = "";
            this.stRvOptions3.Name = "stRvOptions3";
            this.stRvOptions3.TabIndex = 11;
            // 
            // stRvOptions4
            // 
            this.stRvOptions4.AutoSize = true;
            this.stRvOptions4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions4.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvOptions4.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvOptions4.Text = "";
            this.stRvOptions4.Name = "stRvOptions4";
            this.stRvOptions4.TabIndex = 12;
            // 
            // stRvReports1
            // 
            this.stRvReports1.AutoSize = true;
            this.stRvReports1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvReports1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvReports1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvReports1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvReports1.Text = "Reports";
            this.stRvReports1.Name = "stRvReports1";
            this.stRvReports1.TabIndex = 13;
            // 
            // stRvReports2
            // 
            this.stRvReports2.AutoSize = true;
            this.stRvReports2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvReports2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvReports2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvReports2.Text = "";
            this.stRvReports2.Name = "stRvReports2";
            this.stRvReports2.TabIndex = 14;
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
            this.stRvCredits1.TabIndex = 15;
            // 
            // llRvCredits
            // 
            this.llRvCredits.AutoSize = true;
            this.llRvCredits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCredits.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCredits.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvCredits.Text = "[Buy]";
            this.llRvCredits.Name = "llRvCredits";
            this.llRvCredits.TabIndex = 16;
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
            this.stRvCreditBalance.TabIndex = 17;
            // 
            // llRvCreditBalance
            // 
            this.llRvCreditBalance.AutoSize = true;
            this.llRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditBalance.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditBalance.MaximumSize = new System.Drawing.Size(200, 0);
            this.llRvCreditBalance.Text = "";
            this.llRvCreditBalance.Name = "llRvCreditBalance";
            this.llRvCreditBalance.TabIndex = 18;
            this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
            // 
            // bnRvRefresh
            // 
            this.bnRvRefresh.Size = new System.Drawing.Size(26, 26);
            this.bnRvRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvRefresh.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnRvRefresh.Text = "";
            this.bnRvRefresh.UseVisualStyleBackColor = true;
            this.bnRvRefresh.Name = "bnRvRefresh";
            this.bnRvRefresh.TabIndex = 19;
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
            this.stRvCreditUsage.TabIndex = 20;
            // 
            // llRvCreditUsage
            // 
            this.llRvCreditUsage.AutoSize = true;
            this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditUsage.MaximumSize = new System.Drawing.Size(200, 0);
            this.llRvCreditUsage.Text = "";
            this.llRvCreditUsage.Name = "llRvCreditUsage";
            this.llRvCreditUsage.TabIndex = 21;
            // 
            // stRvMaxUsage
            // 
            this.stRvMaxUsage.AutoSize = true;
            this.stRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvMaxUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvMaxUsage.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvMaxUsage.Text = "Maximum usage:";
            this.stRvMaxUsage.Name = "stRvMaxUsage";
            this.stRvMaxUsage.TabIndex = 22;
            // 
            // llRvMaxUsage
            // 
            this.llRvMaxUsage.AutoSize = true;
            this.llRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvMaxUsage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvMaxUsage.MaximumSize = new System.Drawing.Size(200, 0);
            this.llRvMaxUsage.Text = "";
            this.llRvMaxUsage.Name = "llRvMaxUsage";
            this.llRvMaxUsage.TabIndex = 23;
            // 
            // stRvCreditApproximation
            // 
            this.stRvCreditApproximation.AutoSize = true;
            this.stRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvCreditApproximation.Text = "Approximation:";
            this.stRvCreditApproximation.Name = "stRvCreditApproximation";
            this.stRvCreditApproximation.TabIndex = 24;
            // 
            // llRvCreditApproximation
            // 
            this.llRvCreditApproximation.AutoSize = true;
            this.llRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditApproximation.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.llRvCreditApproximation.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRvCreditApproximation.Text = "[How credits are counted]";
            this.llRvCreditApproximation.Name = "llRvCreditApproximation";
            this.llRvCreditApproximation.TabIndex = 25;
            this.llRvCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditApproximation_LinkClicked);
            // 
            // stRvWarning1
            // 
            this.stRvWarning1.AutoSize = true;
            this.stRvWarning1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWarning1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWarning1.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWarning1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWarning1.ForeColor = System.Drawing.Color.Red;
            this.stRvWarning1.Text = "Warning";
            this.stRvWarning1.Name = "stRvWarning1";
            this.stRvWarning1.TabIndex = 27;
            // 
            // stRvWarning2
            // 
            this.stRvWarning2.AutoSize = true;
            this.stRvWarning2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWarning2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvWarning2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvWarning2.Text = "MatchUp adds its columns beside the range and may add a worksheet.";
            this.stRvWarning2.Name = "stRvWarning2";
            this.stRvWarning2.TabIndex = 28;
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
            this.stRvExecute1.TabIndex = 29;
            // 
            // stRvExecute2
            // 
            this.stRvExecute2.AutoSize = true;
            this.stRvExecute2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvExecute2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stRvExecute2.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvExecute2.Text = "When everything above is correct, click the 'Process' button below.";
            this.stRvExecute2.Name = "stRvExecute2";
            this.stRvExecute2.TabIndex = 30;
            // 
            // pnRvText
            // 
            this.pnRvText.AutoScroll = true;
            this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRvText.ColumnCount = 3;
            this.pnRvText.RowCount = 25;
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.pnRvText.Controls.Add(this.stRvOptions1, 0, 5);
            this.pnRvText.SetColumnSpan(this.stRvOptions1, 2);
            this.pnRvText.Controls.Add(this.llRvOptions, 2, 5);
            this.pnRvText.Controls.Add(this.stRvOptions2, 0, 6);
            this.pnRvText.Controls.Add(this.stRvOptions3, 1, 6);
            this.pnRvText.SetColumnSpan(this.stRvOptions3, 2);
            this.pnRvText.Controls.Add(this.stRvOptions4, 0, 7);
            this.pnRvText.SetColumnSpan(this.stRvOptions4, 3);
            this.pnRvText.Controls.Add(this.stRvReports1, 0, 9);
            this.pnRvText.SetColumnSpan(this.stRvReports1, 3);
            this.pnRvText.Controls.Add(this.stRvReports2, 0, 10);
            this.pnRvText.SetColumnSpan(this.stRvReports2, 3);
            this.pnRvText.Controls.Add(this.stRvCredits1, 0, 12);
            this.pnRvText.SetColumnSpan(this.stRvCredits1, 2);
            this.pnRvText.Controls.Add(this.llRvCredits, 2, 12);
            this.pnRvText.Controls.Add(this.stRvCreditBalance, 0, 13);
            this.pnRvText.Controls.Add(this.llRvCreditBalance, 1, 13);
            this.pnRvText.Controls.Add(this.bnRvRefresh, 2, 13);
            this.pnRvText.Controls.Add(this.stRvCreditUsage, 0, 14);
            this.pnRvText.Controls.Add(this.llRvCreditUsage, 1, 14);
            this.pnRvText.SetColumnSpan(this.llRvCreditUsage, 2);
            this.pnRvText.Controls.Add(this.stRvMaxUsage, 0, 15);
            this.pnRvText.Controls.Add(this.llRvMaxUsage, 1, 15);
            this.pnRvText.SetColumnSpan(this.llRvMaxUsage, 2);
            this.pnRvText.Controls.Add(this.stRvCreditApproximation, 0, 16);
            this.pnRvText.Controls.Add(this.llRvCreditApproximation, 1, 16);
            this.pnRvText.SetColumnSpan(this.llRvCreditApproximation, 2);
            this.pnRvText.Controls.Add(this.pnRvError, 0, 17);
            this.pnRvText.SetColumnSpan(this.pnRvError, 3);
            this.pnRvText.Controls.Add(this.stRvWarning1, 0, 19);
            this.pnRvText.SetColumnSpan(this.stRvWarning1, 3);
            this.pnRvText.Controls.Add(this.stRvWarning2, 0, 20);
            this.pnRvText.SetColumnSpan(this.stRvWarning2, 3);
            this.pnRvText.Controls.Add(this.stRvExecute1, 0, 22);
            this.pnRvText.SetColumnSpan(this.stRvExecute1, 3);
            this.pnRvText.Controls.Add(this.stRvExecute2, 0, 23);
            this.pnRvText.SetColumnSpan(this.stRvExecute2, 3);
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
            this.bnRvHelp.TabIndex = 0;
            this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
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
            this.bnRvProcess.TabIndex = 1;
            this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
            // 
            // bnRvPrevious
            // 
            this.bnRvPrevious.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnRvPrevious.AutoSize = true;
            this.bnRvPrevious.Location = new System.Drawing.Point(160, 6);
            this.bnRvPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnRvPrevious.Text = "< &Previous";
            this.bnRvPrevious.UseVisualStyleBackColor = true;
            this.bnRvPrevious.Name = "bnRvPrevious";
            this.bnRvPrevious.TabIndex = 2;
            this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
            // 
            // pnRvButtons
            // 
            this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvButtons.Location = new System.Drawing.Point(0, 577);
            this.pnRvButtons.Size = new System.Drawing.Size(322, 37);
            this.pnRvButtons.Controls.Add(this.bnRvHelp);
            this.pnRvButtons.Controls.Add(this.bnRvProcess);
            this.pnRvButtons.Controls.Add(this.bnRvPrevious);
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
            // dcProcess
            // 
            this.dcProcess.HeaderText = "Statistic";
            this.dcProcess.ReadOnly = true;
            this.dcProcess.Width = 160;
            this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcProcess.Name = "dcProcess";
            // 
            // dcRecords
            // 
            this.dcRecords.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dcRecords.HeaderText = "Records";
            this.dcRecords.ReadOnly = true;
            this.dcRecords.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcRecords.Name = "dcRecords";
            // 
            // dgPrStatistics
            // 
            this.dgPrStatistics.AllowUserToAddRows = false;
            this.dgPrStatistics.AllowUserToDeleteRows = false;
            this.dgPrStatistics.AllowUserToResizeRows = false;
            this.dgPrStatistics.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgPrStatistics.BackgroundColor = System.Drawing.Color.White;
            this.dgPrStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPrStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dcProcess, this.dcRecords });
            this.dgPrStatistics.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.dgPrStatistics.ReadOnly = true;
            this.dgPrStatistics.RowHeadersVisible = false;
            this.dgPrStatistics.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgPrStatistics.Size = new System.Drawing.Size(300, 110);
            this.dgPrStatistics.Name = "dgPrStatistics";
            // 
            // pbPrProgress
            // 
            this.pbPrProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbPrProgress.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrProgress.Size = new System.Drawing.Size(16, 16);
            this.pbPrProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrProgress.Image = global::PelveNex.Properties.Resources.loading;
            this.pbPrProgress.TabStop = false;
            this.pbPrProgress.Name = "pbPrProgress";
            this.pbPrProgress.TabIndex = 0;
            // 
            // stPrProcess
            // 
            this.stPrProcess.AutoSize = true;
            this.stPrProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrProcess.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrProcess.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrProcess.Text = "Processing...";
            this.stPrProcess.Name = "stPrProcess";
            this.stPrProcess.TabIndex = 1;
            // 
            // pbPrProcess
            // 
            this.pbPrProcess.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbPrProcess.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrProcess.Size = new System.Drawing.Size(300, 20);
            this.pbPrProcess.Name = "pbPrProcess";
            this.pbPrProcess.TabIndex = 2;
            // 
            // pbPrLblOutput
            // 
            this.pbPrLblOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbPrLblOutput.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrLblOutput.Size = new System.Drawing.Size(12, 12);
            this.pbPrLblOutput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrLblOutput.TabStop = false;
            this.pbPrLblOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPrLblOutput.Name = "pbPrLblOutput";
            this.pbPrLblOutput.TabIndex = 4;
            // 
            // stPrLblOutput
            // 
            this.stPrLblOutput.AutoSize = true;
            this.stPrLblOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrLblOutput.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrLblOutput.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrLblOutput.Text = "Records kept in the output";
            this.stPrLblOutput.Name = "stPrLblOutput";
            this.stPrLblOutput.TabIndex = 5;
            // 
            // pbPrLblDupe
            // 
            this.pbPrLblDupe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbPrLblDupe.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pbPrLblDupe.Size = new System.Drawing.Size(12, 12);
            this.pbPrLblDupe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrLblDupe.TabStop = false;
            this.pbPrLblDupe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPrLblDupe.Name = "pbPrLblDupe";
            this.pbPrLblDupe.TabIndex = 6;
            // 
            // stPrLblDupe
            // 
            this.stPrLblDupe.AutoSize = true;
            this.stPrLblDupe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrLblDupe.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrLblDupe.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrLblDupe.Text = "Duplicate records";
            this.stPrLblDupe.Name = "stPrLblDupe";
            this.stPrLblDupe.TabIndex = 7;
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
            this.stPrError.TabIndex = 8;
            // 
            // lnkResultCodes
            // 
            this.lnkResultCodes.AutoSize = true;
            this.lnkResultCodes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkResultCodes.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.lnkResultCodes.MaximumSize = new System.Drawing.Size(300, 0);
            this.lnkResultCodes.Visible = false;
            this.lnkResultCodes.Text = "[Result code details]";
            this.lnkResultCodes.Name = "lnkResultCodes";
            this.lnkResultCodes.TabIndex = 9;
            this.lnkResultCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResultCodes_LinkClicked);
            // 
            // stPrRestart
            // 
            this.stPrRestart.AutoSize = true;
            this.stPrRestart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stPrRestart.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.stPrRestart.MaximumSize = new System.Drawing.Size(300, 0);
            this.stPrRestart.Visible = false;
            this.stPrRestart.Text = "To process another range, click the button below.";
            this.stPrRestart.Name = "stPrRestart";
            this.stPrRestart.TabIndex = 10;
            // 
            // bnPrRestart
            // 
            this.bnPrRestart.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrRestart.AutoSize = true;
            this.bnPrRestart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnPrRestart.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bnPrRestart.Visible = false;
            this.bnPrRestart.Text = "Start Over";
            this.bnPrRestart.UseVisualStyleBackColor = true;
            this.bnPrRestart.Name = "bnPrRestart";
            this.bnPrRestart.TabIndex = 11;
            this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
            // 
            // pnPrText
            // 
            this.pnPrText.AutoScroll = true;
            this.pnPrText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrText.ColumnCount = 2;
            this.pnPrText.RowCount = 12;
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Controls.Add(this.pbPrProgress, 0, 0);
            this.pnPrText.Controls.Add(this.stPrProcess, 1, 0);
            this.pnPrText.Controls.Add(this.pbPrProcess, 0, 1);
            this.pnPrText.SetColumnSpan(this.pbPrProcess, 2);
            this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 3);
            this.pnPrText.SetColumnSpan(this.dgPrStatistics, 2);
            this.pnPrText.Controls.Add(this.pbPrLblOutput, 0, 4);
            this.pnPrText.Controls.Add(this.stPrLblOutput, 1, 4);
            this.pnPrText.Controls.Add(this.pbPrLblDupe, 0, 5);
            this.pnPrText.Controls.Add(this.stPrLblDupe, 1, 5);
            this.pnPrText.Controls.Add(this.stPrError, 0, 7);
            this.pnPrText.SetColumnSpan(this.stPrError, 2);
            this.pnPrText.Controls.Add(this.lnkResultCodes, 0, 8);
            this.pnPrText.SetColumnSpan(this.lnkResultCodes, 2);
            this.pnPrText.Controls.Add(this.stPrRestart, 0, 9);
            this.pnPrText.SetColumnSpan(this.stPrRestart, 2);
            this.pnPrText.Controls.Add(this.bnPrRestart, 0, 10);
            this.pnPrText.SetColumnSpan(this.bnPrRestart, 2);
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
            this.bnPrCancel.TabIndex = 0;
            this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
            // 
            // bnPrClose
            // 
            this.bnPrClose.MinimumSize = new System.Drawing.Size(75, 25);
            this.bnPrClose.AutoSize = true;
            this.bnPrClose.Location = new System.Drawing.Point(241, 6);
            this.bnPrClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bnPrClose.Visible = false;
            this.bnPrClose.Text = "Close";
            this.bnPrClose.UseVisualStyleBackColor = true;
            this.bnPrClose.Name = "bnPrClose";
            this.bnPrClose.TabIndex = 1;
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
            // tcMatchUp
            // 
            this.tcMatchUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMatchUp.Controls.Add(this.tpWelcome);
            this.tcMatchUp.Controls.Add(this.tpRange);
            this.tcMatchUp.Controls.Add(this.tpOption);
            this.tcMatchUp.Controls.Add(this.tpInput);
            this.tcMatchUp.Controls.Add(this.tpOutput);
            this.tcMatchUp.Controls.Add(this.tpReport);
            this.tcMatchUp.Controls.Add(this.tpReview);
            this.tcMatchUp.Controls.Add(this.tpProcess);
            this.tcMatchUp.Location = new System.Drawing.Point(0, 0);
            this.tcMatchUp.SelectedIndex = 0;
            this.tcMatchUp.Size = new System.Drawing.Size(330, 640);
            this.tcMatchUp.Name = "tcMatchUp";
            this.tcMatchUp.TabIndex = 0;
            // 
            // MatchUpTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(330, 640);
            this.Controls.Add(this.tcMatchUp);
            this.Name = "MatchUpTaskPane";
            this.ShowIcon = false;
            this.Text = "MatchUp";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.MatchUpTaskPane_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.MatchUpTaskPane_ADXAfterTaskPaneHide);
            this.Activated += new System.EventHandler(this.MatchUpTaskPane_Activated);
            this.Load += new System.EventHandler(this.MatchUpTaskPane_Load);
            this.tcMatchUp.ResumeLayout(false);
            this.tcMatchUp.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrLblOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrLblDupe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
