namespace PelveNex
{
    partial class SmartMoverTaskPane
    {
        /// <summary>
        /// Creates the wizard's tab pages (Welcome, Range, Options, Input, Output, Report, Review, Process), lays out their
        /// controls and wires the handlers. Texts the code sets at run time are placeholders here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcSmartMover = new System.Windows.Forms.TabControl();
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
            this.pnRgText = new System.Windows.Forms.TableLayoutPanel();
            this.pbRgError = new System.Windows.Forms.PictureBox();
            this.stRgError = new System.Windows.Forms.Label();
            this.pnRgError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRgPAFError = new System.Windows.Forms.PictureBox();
            this.llRgPAFError = new System.Windows.Forms.LinkLabel();
            this.pnRgPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.bnRgHelp = new System.Windows.Forms.Button();
            this.bnRgNext = new System.Windows.Forms.Button();
            this.pnRgButtons = new System.Windows.Forms.Panel();
            this.tpRange = new System.Windows.Forms.TabPage();
            this.stOptOperation1 = new System.Windows.Forms.Label();
            this.stOptOperation2 = new System.Windows.Forms.Label();
            this.cbOptSmartMoverNCOA = new System.Windows.Forms.CheckBox();
            this.cbOptSmartMoverCCOA = new System.Windows.Forms.CheckBox();
            this.stOptProcessingType = new System.Windows.Forms.Label();
            this.cbOptProcessingType = new System.Windows.Forms.ComboBox();
            this.stOptMailingFrequency = new System.Windows.Forms.Label();
            this.tbOptMailingFrequency = new System.Windows.Forms.NumericUpDown();
            this.stOptMonthsRequested = new System.Windows.Forms.Label();
            this.tbOptMonthsRequested = new System.Windows.Forms.NumericUpDown();
            this.stOptListName = new System.Windows.Forms.Label();
            this.tbOptListName = new System.Windows.Forms.TextBox();
            this.stOptCreditBalance = new System.Windows.Forms.Label();
            this.llOptCreditBalance = new System.Windows.Forms.LinkLabel();
            this.bnOptRefresh = new System.Windows.Forms.Button();
            this.stOptCreditUsage = new System.Windows.Forms.Label();
            this.llOptCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stOptCreditApproximation = new System.Windows.Forms.Label();
            this.llOpCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.pnOptText = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptError = new System.Windows.Forms.PictureBox();
            this.stOptError = new System.Windows.Forms.Label();
            this.pnOptError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptCreditError = new System.Windows.Forms.PictureBox();
            this.stOptCreditError = new System.Windows.Forms.Label();
            this.pnOptCreditError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptPAFError = new System.Windows.Forms.PictureBox();
            this.llOptPAFError = new System.Windows.Forms.LinkLabel();
            this.pnOptPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.bnOptHelp = new System.Windows.Forms.Button();
            this.bnOptPrevious = new System.Windows.Forms.Button();
            this.bnOptNext = new System.Windows.Forms.Button();
            this.pnOptButtons = new System.Windows.Forms.Panel();
            this.tpOption = new System.Windows.Forms.TabPage();
            this.stInInput1 = new System.Windows.Forms.Label();
            this.stInInput2 = new System.Windows.Forms.Label();
            this.stInName1 = new System.Windows.Forms.Label();
            this.stInName2 = new System.Windows.Forms.Label();
            this.stInFullName = new System.Windows.Forms.Label();
            this.cbInFullName = new QuadeVik.ExcelFieldCombobox();
            this.stInPrefix = new System.Windows.Forms.Label();
            this.cbInPrefix = new QuadeVik.ExcelFieldCombobox();
            this.stInFirstName = new System.Windows.Forms.Label();
            this.cbInFirstName = new QuadeVik.ExcelFieldCombobox();
            this.stInMiddleName = new System.Windows.Forms.Label();
            this.cbInMiddleName = new QuadeVik.ExcelFieldCombobox();
            this.stInLastName = new System.Windows.Forms.Label();
            this.cbInLastName = new QuadeVik.ExcelFieldCombobox();
            this.stInSuffix = new System.Windows.Forms.Label();
            this.cbInSuffix = new QuadeVik.ExcelFieldCombobox();
            this.stInCompany = new System.Windows.Forms.Label();
            this.cbInCompany = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress = new System.Windows.Forms.Label();
            this.stInAddress1 = new System.Windows.Forms.Label();
            this.cbInAddress1 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress2 = new System.Windows.Forms.Label();
            this.cbInAddress2 = new QuadeVik.ExcelFieldCombobox();
            this.stInCity = new System.Windows.Forms.Label();
            this.cbInCity = new QuadeVik.ExcelFieldCombobox();
            this.stInState = new System.Windows.Forms.Label();
            this.cbInState = new QuadeVik.ExcelFieldCombobox();
            this.stInZipCode = new System.Windows.Forms.Label();
            this.cbInZipCode = new QuadeVik.ExcelFieldCombobox();
            this.stInCountry = new System.Windows.Forms.Label();
            this.cbInCountry = new QuadeVik.ExcelFieldCombobox();
            this.pnInText = new System.Windows.Forms.TableLayoutPanel();
            this.pbInError = new System.Windows.Forms.PictureBox();
            this.stInError = new System.Windows.Forms.Label();
            this.pnInError = new System.Windows.Forms.TableLayoutPanel();
            this.pbInPAFError = new System.Windows.Forms.PictureBox();
            this.llInPAFError = new System.Windows.Forms.LinkLabel();
            this.pnInPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.bnInHelp = new System.Windows.Forms.Button();
            this.bnInPrevious = new System.Windows.Forms.Button();
            this.bnInNext = new System.Windows.Forms.Button();
            this.pnInButtons = new System.Windows.Forms.Panel();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.stOutOutput1 = new System.Windows.Forms.Label();
            this.stOutOutput2 = new System.Windows.Forms.Label();
            this.stOutName = new System.Windows.Forms.Label();
            this.stOutXName = new System.Windows.Forms.Label();
            this.cbOutFullName = new System.Windows.Forms.CheckBox();
            this.cbOutPrefix = new System.Windows.Forms.CheckBox();
            this.cbOutFirstName = new System.Windows.Forms.CheckBox();
            this.cbOutMiddleName = new System.Windows.Forms.CheckBox();
            this.cbOutLastName = new System.Windows.Forms.CheckBox();
            this.cbOutSuffix = new System.Windows.Forms.CheckBox();
            this.stOutAddress = new System.Windows.Forms.Label();
            this.stOutXAddress = new System.Windows.Forms.Label();
            this.cbOutCompany = new System.Windows.Forms.CheckBox();
            this.cbOutAddress1 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress2 = new System.Windows.Forms.CheckBox();
            this.cbOutCity = new System.Windows.Forms.CheckBox();
            this.cbOutState = new System.Windows.Forms.CheckBox();
            this.cbOutZipCode = new System.Windows.Forms.CheckBox();
            this.cbOutCountry = new System.Windows.Forms.CheckBox();
            this.cbOutAddressKey = new System.Windows.Forms.CheckBox();
            this.stOutMoveInfo = new System.Windows.Forms.Label();
            this.stOutXMoveInfo = new System.Windows.Forms.Label();
            this.cbOutMoveDate = new System.Windows.Forms.CheckBox();
            this.cbOutMoveStatus = new System.Windows.Forms.CheckBox();
            this.cbOutMoveType = new System.Windows.Forms.CheckBox();
            this.stOutAddressInfo = new System.Windows.Forms.Label();
            this.stOutXAddressInfo = new System.Windows.Forms.Label();
            this.cbOutExtraAddress = new System.Windows.Forms.CheckBox();
            this.cbOutSuite = new System.Windows.Forms.CheckBox();
            this.cbOutPrivateMailbox = new System.Windows.Forms.CheckBox();
            this.cbOutUrbanization = new System.Windows.Forms.CheckBox();
            this.cbOutCityAbbreviation = new System.Windows.Forms.CheckBox();
            this.cbOutCountryCode = new System.Windows.Forms.CheckBox();
            this.cbOutCarrierRoute = new System.Windows.Forms.CheckBox();
            this.cbOutDeliveryPoint = new System.Windows.Forms.CheckBox();
            this.stOutParsedAddress = new System.Windows.Forms.Label();
            this.stOutXParsedAddress = new System.Windows.Forms.Label();
            this.cbOutHouseNumber = new System.Windows.Forms.CheckBox();
            this.cbOutStreetPreDirectional = new System.Windows.Forms.CheckBox();
            this.cbOutStreetName = new System.Windows.Forms.CheckBox();
            this.cbOutStreetSuffix = new System.Windows.Forms.CheckBox();
            this.cbOutStreetPostDirectional = new System.Windows.Forms.CheckBox();
            this.cbOutSuiteName = new System.Windows.Forms.CheckBox();
            this.cbOutSuiteNumber = new System.Windows.Forms.CheckBox();
            this.cbOutPrivateMailboxName = new System.Windows.Forms.CheckBox();
            this.cbOutPrivateMailboxNumber = new System.Windows.Forms.CheckBox();
            this.cbOutRouteService = new System.Windows.Forms.CheckBox();
            this.cbOutDeliveryInstallation = new System.Windows.Forms.CheckBox();
            this.cbOutLockBox = new System.Windows.Forms.CheckBox();
            this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutError = new System.Windows.Forms.PictureBox();
            this.stOutError = new System.Windows.Forms.Label();
            this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutPAFError = new System.Windows.Forms.PictureBox();
            this.llOutPAFError = new System.Windows.Forms.LinkLabel();
            this.pnOutPAFError = new System.Windows.Forms.TableLayoutPanel();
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
            this.stRvRangeReview = new System.Windows.Forms.Label();
            this.stRvExecute1 = new System.Windows.Forms.Label();
            this.llRvRange = new System.Windows.Forms.LinkLabel();
            this.stRvWorkbook1 = new System.Windows.Forms.Label();
            this.stRvWorkbook2 = new System.Windows.Forms.Label();
            this.stRvWorksheet1 = new System.Windows.Forms.Label();
            this.stRvWorksheet2 = new System.Windows.Forms.Label();
            this.stRvRange1 = new System.Windows.Forms.Label();
            this.stRvRange2 = new System.Windows.Forms.Label();
            this.llRvOptions = new System.Windows.Forms.LinkLabel();
            this.stRvOptions1 = new System.Windows.Forms.Label();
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
            this.stRvExecute2 = new System.Windows.Forms.Label();
            this.pnRvText = new System.Windows.Forms.TableLayoutPanel();
            this.pbRvError = new System.Windows.Forms.PictureBox();
            this.stRvError = new System.Windows.Forms.Label();
            this.pnRvError = new System.Windows.Forms.TableLayoutPanel();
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
            this.dcUSAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcCanadaAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPrStatistics = new System.Windows.Forms.DataGridView();
            this.stPrError = new System.Windows.Forms.Label();
            this.bnPrNCOAReport = new System.Windows.Forms.Button();
            this.bnPrCASSReport = new System.Windows.Forms.Button();
            this.stPrRestart = new System.Windows.Forms.Label();
            this.bnPrRestart = new System.Windows.Forms.Button();
            this.lnkResultCodes = new System.Windows.Forms.LinkLabel();
            this.pnPrText = new System.Windows.Forms.TableLayoutPanel();
            this.bnPrCancel = new System.Windows.Forms.Button();
            this.bnPrClose = new System.Windows.Forms.Button();
            this.pnPrButtons = new System.Windows.Forms.Panel();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.pnWelText.SuspendLayout();
            this.pnWelButtons.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.pnRgText.SuspendLayout();
            this.pnRgError.SuspendLayout();
            this.pnRgPAFError.SuspendLayout();
            this.pnRgButtons.SuspendLayout();
            this.tpRange.SuspendLayout();
            this.pnOptText.SuspendLayout();
            this.pnOptError.SuspendLayout();
            this.pnOptCreditError.SuspendLayout();
            this.pnOptPAFError.SuspendLayout();
            this.pnOptButtons.SuspendLayout();
            this.tpOption.SuspendLayout();
            this.pnInText.SuspendLayout();
            this.pnInError.SuspendLayout();
            this.pnInPAFError.SuspendLayout();
            this.pnInButtons.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.pnOutText.SuspendLayout();
            this.pnOutError.SuspendLayout();
            this.pnOutPAFError.SuspendLayout();
            this.pnOutButtons.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.pnRptText.SuspendLayout();
            this.pnRptButtons.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.pnRvText.SuspendLayout();
            this.pnRvError.SuspendLayout();
            this.pnRvButtons.SuspendLayout();
            this.tpReview.SuspendLayout();
            this.pnPrText.SuspendLayout();
            this.pnPrButtons.SuspendLayout();
            this.tpProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgPAFError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOptMailingFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOptMonthsRequested)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptPAFError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInPAFError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutPAFError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // tcSmartMover
            // 
            this.tcSmartMover.Controls.Add(this.tpWelcome);
            this.tcSmartMover.Controls.Add(this.tpRange);
            this.tcSmartMover.Controls.Add(this.tpOption);
            this.tcSmartMover.Controls.Add(this.tpInput);
            this.tcSmartMover.Controls.Add(this.tpOutput);
            this.tcSmartMover.Controls.Add(this.tpReport);
            this.tcSmartMover.Controls.Add(this.tpReview);
            this.tcSmartMover.Controls.Add(this.tpProcess);
            this.tcSmartMover.Name = "tcSmartMover";
            this.tcSmartMover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSmartMover.SelectedIndex = 0;
            this.tcSmartMover.Size = new System.Drawing.Size(360, 700);
            // 
            // stWelIntroduction1
            // 
            this.stWelIntroduction1.Name = "stWelIntroduction1";
            this.stWelIntroduction1.AutoSize = true;
            this.stWelIntroduction1.Font = new System.Drawing.Font("Arial", 12F);
            this.stWelIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stWelIntroduction1.Text = "SmartMover";
            this.stWelIntroduction1.TabIndex = 0;
            // 
            // stWelIntroduction2
            // 
            this.stWelIntroduction2.Name = "stWelIntroduction2";
            this.stWelIntroduction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction2.AutoSize = true;
            this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction2.Text = "SmartMover updates the addresses of contacts who have moved, from the US (NCOA) and Canadian (CCOA) change-of-address lists.";
            this.stWelIntroduction2.TabIndex = 1;
            // 
            // stWelIntroduction3
            // 
            this.stWelIntroduction3.Name = "stWelIntroduction3";
            this.stWelIntroduction3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction3.AutoSize = true;
            this.stWelIntroduction3.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction3.Text = "If this is your first time using this add-in, the tutorial below shows how to get started.";
            this.stWelIntroduction3.TabIndex = 2;
            // 
            // bnWelIntroduction
            // 
            this.bnWelIntroduction.Name = "bnWelIntroduction";
            this.bnWelIntroduction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bnWelIntroduction.Size = new System.Drawing.Size(189, 23);
            this.bnWelIntroduction.Text = "Go to Tutorial";
            this.bnWelIntroduction.UseVisualStyleBackColor = true;
            this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
            this.bnWelIntroduction.TabIndex = 3;
            // 
            // stWelIntroduction4
            // 
            this.stWelIntroduction4.Name = "stWelIntroduction4";
            this.stWelIntroduction4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction4.AutoSize = true;
            this.stWelIntroduction4.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction4.Text = "When you're ready to get started, click the 'Next' button below.";
            this.stWelIntroduction4.TabIndex = 4;
            // 
            // cbWelDontShow
            // 
            this.cbWelDontShow.Name = "cbWelDontShow";
            this.cbWelDontShow.AutoSize = true;
            this.cbWelDontShow.Text = "Don't show this screen";
            this.cbWelDontShow.UseVisualStyleBackColor = true;
            this.cbWelDontShow.TabIndex = 5;
            // 
            // llWelFeedback
            // 
            this.llWelFeedback.Name = "llWelFeedback";
            this.llWelFeedback.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llWelFeedback.AutoSize = true;
            this.llWelFeedback.Text = "Comments or suggestions? [Click here]";
            this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
            this.llWelFeedback.TabIndex = 6;
            // 
            // pnWelText
            // 
            this.pnWelText.ColumnCount = 1;
            this.pnWelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.Controls.Add(this.stWelIntroduction1, 0, 0);
            this.pnWelText.Controls.Add(this.stWelIntroduction2, 0, 1);
            this.pnWelText.Controls.Add(this.stWelIntroduction3, 0, 3);
            this.pnWelText.Controls.Add(this.bnWelIntroduction, 0, 5);
            this.pnWelText.Controls.Add(this.stWelIntroduction4, 0, 7);
            this.pnWelText.Controls.Add(this.cbWelDontShow, 0, 9);
            this.pnWelText.Controls.Add(this.llWelFeedback, 0, 11);
            this.pnWelText.RowCount = 13;
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.Name = "pnWelText";
            this.pnWelText.AutoScroll = true;
            this.pnWelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnWelText.TabIndex = 0;
            // 
            // bnWelHelp
            // 
            this.bnWelHelp.Name = "bnWelHelp";
            this.bnWelHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnWelHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnWelHelp.Location = new System.Drawing.Point(8, 7);
            this.bnWelHelp.Size = new System.Drawing.Size(25, 23);
            this.bnWelHelp.UseVisualStyleBackColor = true;
            this.bnWelHelp.Click += new System.EventHandler(this.bnWelHelp_Click);
            this.bnWelHelp.TabIndex = 0;
            // 
            // bnWelNext
            // 
            this.bnWelNext.Name = "bnWelNext";
            this.bnWelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnWelNext.Location = new System.Drawing.Point(262, 7);
            this.bnWelNext.Size = new System.Drawing.Size(76, 23);
            this.bnWelNext.Text = "Next";
            this.bnWelNext.UseVisualStyleBackColor = true;
            this.bnWelNext.Click += new System.EventHandler(this.bnWelNext_Click);
            this.bnWelNext.TabIndex = 1;
            // 
            // pnWelButtons
            // 
            this.pnWelButtons.Name = "pnWelButtons";
            this.pnWelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnWelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnWelButtons.Size = new System.Drawing.Size(346, 36);
            this.pnWelButtons.Controls.Add(this.bnWelHelp);
            this.pnWelButtons.Controls.Add(this.bnWelNext);
            this.pnWelButtons.TabIndex = 1;
            // 
            // tpWelcome
            // 
            this.tpWelcome.Size = new System.Drawing.Size(352, 674);
            this.tpWelcome.Controls.Add(this.pnWelText);
            this.tpWelcome.Controls.Add(this.pnWelButtons);
            this.tpWelcome.Name = "tpWelcome";
            this.tpWelcome.BackColor = System.Drawing.Color.White;
            this.tpWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.tpWelcome.Text = "tpWelcome";
            this.tpWelcome.UseVisualStyleBackColor = false;
            this.tpWelcome.TabIndex = 0;
            this.tpWelcome.Enter += new System.EventHandler(this.tpWelcome_Enter);
            this.tpWelcome.Leave += new System.EventHandler(this.tpWelcome_Leave);
            // 
            // stRgInstructions1
            // 
            this.stRgInstructions1.Name = "stRgInstructions1";
            this.stRgInstructions1.AutoSize = true;
            this.stRgInstructions1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRgInstructions1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRgInstructions1.Text = "Select Range";
            this.stRgInstructions1.TabIndex = 0;
            // 
            // stRgInstructions2
            // 
            this.stRgInstructions2.Name = "stRgInstructions2";
            this.stRgInstructions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgInstructions2.AutoSize = true;
            this.stRgInstructions2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgInstructions2.Text = "Select the contacts in the worksheet, with their heading row, then click 'Use Selection'.";
            this.stRgInstructions2.TabIndex = 1;
            // 
            // bnRgRange
            // 
            this.bnRgRange.Name = "bnRgRange";
            this.bnRgRange.AutoSize = true;
            this.bnRgRange.Text = "Use Selection";
            this.bnRgRange.UseVisualStyleBackColor = true;
            this.bnRgRange.Click += new System.EventHandler(this.bnRgRange_Click);
            this.bnRgRange.TabIndex = 2;
            // 
            // stRgWorkBook1
            // 
            this.stRgWorkBook1.Name = "stRgWorkBook1";
            this.stRgWorkBook1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorkBook1.AutoSize = true;
            this.stRgWorkBook1.Text = "Workbook:";
            this.stRgWorkBook1.TabIndex = 3;
            // 
            // stRgWorkbook2
            // 
            this.stRgWorkbook2.Name = "stRgWorkbook2";
            this.stRgWorkbook2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgWorkbook2.AutoSize = true;
            this.stRgWorkbook2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgWorkbook2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgWorkbook2.UseMnemonic = false;
            this.stRgWorkbook2.TabIndex = 4;
            // 
            // stRgWorksheet1
            // 
            this.stRgWorksheet1.Name = "stRgWorksheet1";
            this.stRgWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgWorksheet1.AutoSize = true;
            this.stRgWorksheet1.Text = "Worksheet:";
            this.stRgWorksheet1.TabIndex = 5;
            // 
            // stRgWorksheet2
            // 
            this.stRgWorksheet2.Name = "stRgWorksheet2";
            this.stRgWorksheet2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgWorksheet2.AutoSize = true;
            this.stRgWorksheet2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgWorksheet2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgWorksheet2.UseMnemonic = false;
            this.stRgWorksheet2.TabIndex = 6;
            // 
            // stRgRange1
            // 
            this.stRgRange1.Name = "stRgRange1";
            this.stRgRange1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgRange1.AutoSize = true;
            this.stRgRange1.Text = "Range:";
            this.stRgRange1.TabIndex = 7;
            // 
            // stRgRange2
            // 
            this.stRgRange2.Name = "stRgRange2";
            this.stRgRange2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgRange2.AutoSize = true;
            this.stRgRange2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgRange2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgRange2.UseMnemonic = false;
            this.stRgRange2.TabIndex = 8;
            // 
            // pnRgText
            // 
            this.pnRgText.ColumnCount = 2;
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.Controls.Add(this.stRgInstructions1, 0, 0);
            this.pnRgText.SetColumnSpan(this.stRgInstructions1, 2);
            this.pnRgText.Controls.Add(this.stRgInstructions2, 0, 1);
            this.pnRgText.SetColumnSpan(this.stRgInstructions2, 2);
            this.pnRgText.Controls.Add(this.bnRgRange, 0, 3);
            this.pnRgText.SetColumnSpan(this.bnRgRange, 2);
            this.pnRgText.Controls.Add(this.stRgWorkBook1, 0, 5);
            this.pnRgText.Controls.Add(this.stRgWorkbook2, 1, 5);
            this.pnRgText.Controls.Add(this.stRgWorksheet1, 0, 6);
            this.pnRgText.Controls.Add(this.stRgWorksheet2, 1, 6);
            this.pnRgText.Controls.Add(this.stRgRange1, 0, 7);
            this.pnRgText.Controls.Add(this.stRgRange2, 1, 7);
            this.pnRgText.RowCount = 9;
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.Name = "pnRgText";
            this.pnRgText.AutoScroll = true;
            this.pnRgText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRgText.TabIndex = 0;
            // 
            // pbRgError
            // 
            this.pbRgError.Name = "pbRgError";
            this.pbRgError.Size = new System.Drawing.Size(20, 20);
            this.pbRgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgError.TabStop = false;
            this.pbRgError.Visible = false;
            this.pbRgError.TabIndex = 0;
            // 
            // stRgError
            // 
            this.stRgError.Name = "stRgError";
            this.stRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgError.AutoSize = true;
            this.stRgError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRgError.Visible = false;
            this.stRgError.TabIndex = 1;
            // 
            // pnRgError
            // 
            this.pnRgError.ColumnCount = 2;
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgError.Controls.Add(this.pbRgError, 0, 0);
            this.pnRgError.Controls.Add(this.stRgError, 1, 0);
            this.pnRgError.RowCount = 1;
            this.pnRgError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgError.Name = "pnRgError";
            this.pnRgError.AutoSize = true;
            this.pnRgError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgError.TabIndex = 1;
            // 
            // pbRgPAFError
            // 
            this.pbRgPAFError.Name = "pbRgPAFError";
            this.pbRgPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbRgPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgPAFError.TabStop = false;
            this.pbRgPAFError.Visible = false;
            this.pbRgPAFError.TabIndex = 0;
            // 
            // llRgPAFError
            // 
            this.llRgPAFError.Name = "llRgPAFError";
            this.llRgPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRgPAFError.AutoSize = true;
            this.llRgPAFError.MaximumSize = new System.Drawing.Size(300, 0);
            this.llRgPAFError.Visible = false;
            this.llRgPAFError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPAFError_LinkClicked);
            this.llRgPAFError.TabIndex = 1;
            // 
            // pnRgPAFError
            // 
            this.pnRgPAFError.ColumnCount = 2;
            this.pnRgPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgPAFError.Controls.Add(this.pbRgPAFError, 0, 0);
            this.pnRgPAFError.Controls.Add(this.llRgPAFError, 1, 0);
            this.pnRgPAFError.RowCount = 1;
            this.pnRgPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgPAFError.Name = "pnRgPAFError";
            this.pnRgPAFError.AutoSize = true;
            this.pnRgPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgPAFError.TabIndex = 2;
            // 
            // bnRgHelp
            // 
            this.bnRgHelp.Name = "bnRgHelp";
            this.bnRgHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRgHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRgHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRgHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRgHelp.UseVisualStyleBackColor = true;
            this.bnRgHelp.Click += new System.EventHandler(this.bnRgHelp_Click);
            this.bnRgHelp.TabIndex = 0;
            // 
            // bnRgNext
            // 
            this.bnRgNext.Name = "bnRgNext";
            this.bnRgNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRgNext.Location = new System.Drawing.Point(262, 7);
            this.bnRgNext.Size = new System.Drawing.Size(76, 23);
            this.bnRgNext.Text = "Next";
            this.bnRgNext.UseVisualStyleBackColor = true;
            this.bnRgNext.Click += new System.EventHandler(this.bnRgNext_Click);
            this.bnRgNext.TabIndex = 1;
            // 
            // pnRgButtons
            // 
            this.pnRgButtons.Name = "pnRgButtons";
            this.pnRgButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRgButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRgButtons.Controls.Add(this.bnRgHelp);
            this.pnRgButtons.Controls.Add(this.bnRgNext);
            this.pnRgButtons.TabIndex = 3;
            // 
            // tpRange
            // 
            this.tpRange.Size = new System.Drawing.Size(352, 674);
            this.tpRange.Controls.Add(this.pnRgText);
            this.tpRange.Controls.Add(this.pnRgError);
            this.tpRange.Controls.Add(this.pnRgPAFError);
            this.tpRange.Controls.Add(this.pnRgButtons);
            this.tpRange.Name = "tpRange";
            this.tpRange.BackColor = System.Drawing.Color.White;
            this.tpRange.Padding = new System.Windows.Forms.Padding(3);
            this.tpRange.Text = "tpRange";
            this.tpRange.UseVisualStyleBackColor = false;
            this.tpRange.TabIndex = 1;
            this.tpRange.Enter += new System.EventHandler(this.tpRange_Enter);
            this.tpRange.Leave += new System.EventHandler(this.tpRange_Leave);
            // 
            // stOptOperation1
            // 
            this.stOptOperation1.Name = "stOptOperation1";
            this.stOptOperation1.AutoSize = true;
            this.stOptOperation1.Font = new System.Drawing.Font("Arial", 12F);
            this.stOptOperation1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOptOperation1.Text = "Options";
            this.stOptOperation1.TabIndex = 0;
            // 
            // stOptOperation2
            // 
            this.stOptOperation2.Name = "stOptOperation2";
            this.stOptOperation2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stOptOperation2.AutoSize = true;
            this.stOptOperation2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOptOperation2.Text = "Choose the change-of-address services and how the list is mailed.";
            this.stOptOperation2.TabIndex = 1;
            // 
            // cbOptSmartMoverNCOA
            // 
            this.cbOptSmartMoverNCOA.Name = "cbOptSmartMoverNCOA";
            this.cbOptSmartMoverNCOA.AutoSize = true;
            this.cbOptSmartMoverNCOA.Text = "US addresses (NCOA)";
            this.cbOptSmartMoverNCOA.UseVisualStyleBackColor = true;
            this.cbOptSmartMoverNCOA.CheckedChanged += new System.EventHandler(this.cbOptSmartMoverNCOA_CheckedChanged);
            this.cbOptSmartMoverNCOA.TabIndex = 2;
            // 
            // cbOptSmartMoverCCOA
            // 
            this.cbOptSmartMoverCCOA.Name = "cbOptSmartMoverCCOA";
            this.cbOptSmartMoverCCOA.AutoSize = true;
            this.cbOptSmartMoverCCOA.Text = "Canadian addresses (CCOA)";
            this.cbOptSmartMoverCCOA.UseVisualStyleBackColor = true;
            this.cbOptSmartMoverCCOA.CheckedChanged += new System.EventHandler(this.cbOptSmartMoverCCOA_CheckedChanged);
            this.cbOptSmartMoverCCOA.TabIndex = 3;
            // 
            // stOptProcessingType
            // 
            this.stOptProcessingType.Name = "stOptProcessingType";
            this.stOptProcessingType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptProcessingType.AutoSize = true;
            this.stOptProcessingType.Text = "Processing type:";
            this.stOptProcessingType.TabIndex = 4;
            // 
            // cbOptProcessingType
            // 
            this.cbOptProcessingType.Name = "cbOptProcessingType";
            this.cbOptProcessingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOptProcessingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptProcessingType.FormattingEnabled = true;
            this.cbOptProcessingType.TabIndex = 5;
            // 
            // stOptMailingFrequency
            // 
            this.stOptMailingFrequency.Name = "stOptMailingFrequency";
            this.stOptMailingFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptMailingFrequency.AutoSize = true;
            this.stOptMailingFrequency.Text = "Mailings per year:";
            this.stOptMailingFrequency.TabIndex = 6;
            // 
            // tbOptMailingFrequency
            // 
            this.tbOptMailingFrequency.Name = "tbOptMailingFrequency";
            this.tbOptMailingFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbOptMailingFrequency.Maximum = new decimal(new int[] { 52, 0, 0, 0 });
            this.tbOptMailingFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbOptMailingFrequency.Size = new System.Drawing.Size(60, 20);
            this.tbOptMailingFrequency.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbOptMailingFrequency.TabIndex = 7;
            // 
            // stOptMonthsRequested
            // 
            this.stOptMonthsRequested.Name = "stOptMonthsRequested";
            this.stOptMonthsRequested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptMonthsRequested.AutoSize = true;
            this.stOptMonthsRequested.Text = "Months requested:";
            this.stOptMonthsRequested.TabIndex = 8;
            // 
            // tbOptMonthsRequested
            // 
            this.tbOptMonthsRequested.Name = "tbOptMonthsRequested";
            this.tbOptMonthsRequested.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbOptMonthsRequested.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.tbOptMonthsRequested.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.tbOptMonthsRequested.Size = new System.Drawing.Size(60, 20);
            this.tbOptMonthsRequested.Value = new decimal(new int[] { 48, 0, 0, 0 });
            this.tbOptMonthsRequested.TabIndex = 9;
            // 
            // stOptListName
            // 
            this.stOptListName.Name = "stOptListName";
            this.stOptListName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptListName.AutoSize = true;
            this.stOptListName.Text = "List name:";
            this.stOptListName.TabIndex = 10;
            // 
            // tbOptListName
            // 
            this.tbOptListName.Name = "tbOptListName";
            this.tbOptListName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOptListName.TabIndex = 11;
            // 
            // stOptCreditBalance
            // 
            this.stOptCreditBalance.Name = "stOptCreditBalance";
            this.stOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditBalance.AutoSize = true;
            this.stOptCreditBalance.Text = "Credit balance:";
            this.stOptCreditBalance.TabIndex = 12;
            // 
            // llOptCreditBalance
            // 
            this.llOptCreditBalance.Name = "llOptCreditBalance";
            this.llOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditBalance.AutoSize = true;
            this.llOptCreditBalance.Text = "";
            this.llOptCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOptCreditBalance_LinkClicked);
            this.llOptCreditBalance.TabIndex = 13;
            // 
            // bnOptRefresh
            // 
            this.bnOptRefresh.Name = "bnOptRefresh";
            this.bnOptRefresh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnOptRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnOptRefresh.Size = new System.Drawing.Size(25, 23);
            this.bnOptRefresh.UseVisualStyleBackColor = true;
            this.bnOptRefresh.Click += new System.EventHandler(this.bnOptRefresh_Click);
            this.bnOptRefresh.TabIndex = 14;
            // 
            // stOptCreditUsage
            // 
            this.stOptCreditUsage.Name = "stOptCreditUsage";
            this.stOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditUsage.AutoSize = true;
            this.stOptCreditUsage.Text = "Estimated usage:";
            this.stOptCreditUsage.TabIndex = 15;
            // 
            // llOptCreditUsage
            // 
            this.llOptCreditUsage.Name = "llOptCreditUsage";
            this.llOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditUsage.AutoSize = true;
            this.llOptCreditUsage.Text = "";
            this.llOptCreditUsage.TabIndex = 16;
            // 
            // stOptCreditApproximation
            // 
            this.stOptCreditApproximation.Name = "stOptCreditApproximation";
            this.stOptCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stOptCreditApproximation.AutoSize = true;
            this.stOptCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOptCreditApproximation.Text = "(approximate)";
            this.stOptCreditApproximation.TabIndex = 17;
            // 
            // llOpCreditApproximation
            // 
            this.llOpCreditApproximation.Name = "llOpCreditApproximation";
            this.llOpCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOpCreditApproximation.AutoSize = true;
            this.llOpCreditApproximation.Text = "How are credits estimated? [More]";
            this.llOpCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpCreditApproximation_LinkClicked);
            this.llOpCreditApproximation.TabIndex = 18;
            // 
            // pnOptText
            // 
            this.pnOptText.ColumnCount = 3;
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptText.Controls.Add(this.stOptOperation1, 0, 0);
            this.pnOptText.SetColumnSpan(this.stOptOperation1, 3);
            this.pnOptText.Controls.Add(this.stOptOperation2, 0, 1);
            this.pnOptText.SetColumnSpan(this.stOptOperation2, 3);
            this.pnOptText.Controls.Add(this.cbOptSmartMoverNCOA, 0, 3);
            this.pnOptText.SetColumnSpan(this.cbOptSmartMoverNCOA, 3);
            this.pnOptText.Controls.Add(this.cbOptSmartMoverCCOA, 0, 4);
            this.pnOptText.SetColumnSpan(this.cbOptSmartMoverCCOA, 3);
            this.pnOptText.Controls.Add(this.stOptProcessingType, 0, 6);
            this.pnOptText.Controls.Add(this.cbOptProcessingType, 1, 6);
            this.pnOptText.SetColumnSpan(this.cbOptProcessingType, 2);
            this.pnOptText.Controls.Add(this.stOptMailingFrequency, 0, 7);
            this.pnOptText.Controls.Add(this.tbOptMailingFrequency, 1, 7);
            this.pnOptText.SetColumnSpan(this.tbOptMailingFrequency, 2);
            this.pnOptText.Controls.Add(this.stOptMonthsRequested, 0, 8);
            this.pnOptText.Controls.Add(this.tbOptMonthsRequested, 1, 8);
            this.pnOptText.SetColumnSpan(this.tbOptMonthsRequested, 2);
            this.pnOptText.Controls.Add(this.stOptListName, 0, 9);
            this.pnOptText.Controls.Add(this.tbOptListName, 1, 9);
            this.pnOptText.SetColumnSpan(this.tbOptListName, 2);
            this.pnOptText.Controls.Add(this.stOptCreditBalance, 0, 11);
            this.pnOptText.Controls.Add(this.llOptCreditBalance, 1, 11);
            this.pnOptText.Controls.Add(this.bnOptRefresh, 2, 11);
            this.pnOptText.Controls.Add(this.stOptCreditUsage, 0, 12);
            this.pnOptText.Controls.Add(this.llOptCreditUsage, 1, 12);
            this.pnOptText.SetColumnSpan(this.llOptCreditUsage, 2);
            this.pnOptText.Controls.Add(this.stOptCreditApproximation, 0, 13);
            this.pnOptText.SetColumnSpan(this.stOptCreditApproximation, 3);
            this.pnOptText.Controls.Add(this.llOpCreditApproximation, 0, 14);
            this.pnOptText.SetColumnSpan(this.llOpCreditApproximation, 3);
            this.pnOptText.RowCount = 16;
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.Name = "pnOptText";
            this.pnOptText.AutoScroll = true;
            this.pnOptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptText.TabIndex = 0;
            // 
            // pbOptError
            // 
            this.pbOptError.Name = "pbOptError";
            this.pbOptError.Size = new System.Drawing.Size(20, 20);
            this.pbOptError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOptError.TabStop = false;
            this.pbOptError.Visible = false;
            this.pbOptError.TabIndex = 0;
            // 
            // stOptError
            // 
            this.stOptError.Name = "stOptError";
            this.stOptError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptError.AutoSize = true;
            this.stOptError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptError.Visible = false;
            this.stOptError.TabIndex = 1;
            // 
            // pnOptError
            // 
            this.pnOptError.ColumnCount = 2;
            this.pnOptError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptError.Controls.Add(this.pbOptError, 0, 0);
            this.pnOptError.Controls.Add(this.stOptError, 1, 0);
            this.pnOptError.RowCount = 1;
            this.pnOptError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptError.Name = "pnOptError";
            this.pnOptError.AutoSize = true;
            this.pnOptError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOptError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptError.TabIndex = 1;
            // 
            // pbOptCreditError
            // 
            this.pbOptCreditError.Name = "pbOptCreditError";
            this.pbOptCreditError.Size = new System.Drawing.Size(20, 20);
            this.pbOptCreditError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOptCreditError.TabStop = false;
            this.pbOptCreditError.Visible = false;
            this.pbOptCreditError.TabIndex = 0;
            // 
            // stOptCreditError
            // 
            this.stOptCreditError.Name = "stOptCreditError";
            this.stOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOptCreditError.AutoSize = true;
            this.stOptCreditError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOptCreditError.Visible = false;
            this.stOptCreditError.TabIndex = 1;
            // 
            // pnOptCreditError
            // 
            this.pnOptCreditError.ColumnCount = 2;
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptCreditError.Controls.Add(this.pbOptCreditError, 0, 0);
            this.pnOptCreditError.Controls.Add(this.stOptCreditError, 1, 0);
            this.pnOptCreditError.RowCount = 1;
            this.pnOptCreditError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptCreditError.Name = "pnOptCreditError";
            this.pnOptCreditError.AutoSize = true;
            this.pnOptCreditError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOptCreditError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptCreditError.TabIndex = 2;
            // 
            // pbOptPAFError
            // 
            this.pbOptPAFError.Name = "pbOptPAFError";
            this.pbOptPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbOptPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOptPAFError.TabStop = false;
            this.pbOptPAFError.Visible = false;
            this.pbOptPAFError.TabIndex = 0;
            // 
            // llOptPAFError
            // 
            this.llOptPAFError.Name = "llOptPAFError";
            this.llOptPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptPAFError.AutoSize = true;
            this.llOptPAFError.MaximumSize = new System.Drawing.Size(300, 0);
            this.llOptPAFError.Visible = false;
            this.llOptPAFError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPAFError_LinkClicked);
            this.llOptPAFError.TabIndex = 1;
            // 
            // pnOptPAFError
            // 
            this.pnOptPAFError.ColumnCount = 2;
            this.pnOptPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptPAFError.Controls.Add(this.pbOptPAFError, 0, 0);
            this.pnOptPAFError.Controls.Add(this.llOptPAFError, 1, 0);
            this.pnOptPAFError.RowCount = 1;
            this.pnOptPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptPAFError.Name = "pnOptPAFError";
            this.pnOptPAFError.AutoSize = true;
            this.pnOptPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOptPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptPAFError.TabIndex = 3;
            // 
            // bnOptHelp
            // 
            this.bnOptHelp.Name = "bnOptHelp";
            this.bnOptHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnOptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOptHelp.Location = new System.Drawing.Point(8, 7);
            this.bnOptHelp.Size = new System.Drawing.Size(25, 23);
            this.bnOptHelp.UseVisualStyleBackColor = true;
            this.bnOptHelp.Click += new System.EventHandler(this.bnOptHelp_Click);
            this.bnOptHelp.TabIndex = 0;
            // 
            // bnOptPrevious
            // 
            this.bnOptPrevious.Name = "bnOptPrevious";
            this.bnOptPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOptPrevious.Location = new System.Drawing.Point(180, 7);
            this.bnOptPrevious.Size = new System.Drawing.Size(76, 23);
            this.bnOptPrevious.Text = "Previous";
            this.bnOptPrevious.UseVisualStyleBackColor = true;
            this.bnOptPrevious.Click += new System.EventHandler(this.bnOptPrevious_Click);
            this.bnOptPrevious.TabIndex = 1;
            // 
            // bnOptNext
            // 
            this.bnOptNext.Name = "bnOptNext";
            this.bnOptNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOptNext.Location = new System.Drawing.Point(262, 7);
            this.bnOptNext.Size = new System.Drawing.Size(76, 23);
            this.bnOptNext.Text = "Next";
            this.bnOptNext.UseVisualStyleBackColor = true;
            this.bnOptNext.Click += new System.EventHandler(this.bnOptNext_Click);
            this.bnOptNext.TabIndex = 2;
            // 
            // pnOptButtons
            // 
            this.pnOptButtons.Name = "pnOptButtons";
            this.pnOptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnOptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptButtons.Size = new System.Drawing.Size(346, 36);
            this.pnOptButtons.Controls.Add(this.bnOptHelp);
            this.pnOptButtons.Controls.Add(this.bnOptPrevious);
            this.pnOptButtons.Controls.Add(this.bnOptNext);
            this.pnOptButtons.TabIndex = 4;
            // 
            // tpOption
            // 
            this.tpOption.Size = new System.Drawing.Size(352, 674);
            this.tpOption.Controls.Add(this.pnOptText);
            this.tpOption.Controls.Add(this.pnOptError);
            this.tpOption.Controls.Add(this.pnOptCreditError);
            this.tpOption.Controls.Add(this.pnOptPAFError);
            this.tpOption.Controls.Add(this.pnOptButtons);
            this.tpOption.Name = "tpOption";
            this.tpOption.BackColor = System.Drawing.Color.White;
            this.tpOption.Padding = new System.Windows.Forms.Padding(3);
            this.tpOption.Text = "tpOption";
            this.tpOption.UseVisualStyleBackColor = false;
            this.tpOption.TabIndex = 2;
            this.tpOption.Enter += new System.EventHandler(this.tpOption_Enter);
            this.tpOption.Leave += new System.EventHandler(this.tpOption_Leave);
            // 
            // stInInput1
            // 
            this.stInInput1.Name = "stInInput1";
            this.stInInput1.AutoSize = true;
            this.stInInput1.Font = new System.Drawing.Font("Arial", 12F);
            this.stInInput1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInInput1.Text = "Input Columns";
            this.stInInput1.TabIndex = 0;
            // 
            // stInInput2
            // 
            this.stInInput2.Name = "stInInput2";
            this.stInInput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stInInput2.AutoSize = true;
            this.stInInput2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stInInput2.Text = "Tell which column of the range holds each part of the contacts.";
            this.stInInput2.TabIndex = 1;
            // 
            // stInName1
            // 
            this.stInName1.Name = "stInName1";
            this.stInName1.AutoSize = true;
            this.stInName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInName1.Text = "Name";
            this.stInName1.TabIndex = 2;
            // 
            // stInName2
            // 
            this.stInName2.Name = "stInName2";
            this.stInName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stInName2.AutoSize = true;
            this.stInName2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stInName2.Text = "A full name, a first and last name, or a company:";
            this.stInName2.TabIndex = 3;
            // 
            // stInFullName
            // 
            this.stInFullName.Name = "stInFullName";
            this.stInFullName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInFullName.AutoSize = true;
            this.stInFullName.Text = "Full name:";
            this.stInFullName.TabIndex = 4;
            // 
            // cbInFullName
            // 
            this.cbInFullName.Name = "cbInFullName";
            this.cbInFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInFullName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInFullName.FormattingEnabled = true;
            this.cbInFullName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInFullName.TabIndex = 5;
            // 
            // stInPrefix
            // 
            this.stInPrefix.Name = "stInPrefix";
            this.stInPrefix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInPrefix.AutoSize = true;
            this.stInPrefix.Text = "Prefix:";
            this.stInPrefix.TabIndex = 6;
            // 
            // cbInPrefix
            // 
            this.cbInPrefix.Name = "cbInPrefix";
            this.cbInPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInPrefix.FormattingEnabled = true;
            this.cbInPrefix.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInPrefix.TabIndex = 7;
            // 
            // stInFirstName
            // 
            this.stInFirstName.Name = "stInFirstName";
            this.stInFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInFirstName.AutoSize = true;
            this.stInFirstName.Text = "First name:";
            this.stInFirstName.TabIndex = 8;
            // 
            // cbInFirstName
            // 
            this.cbInFirstName.Name = "cbInFirstName";
            this.cbInFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInFirstName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInFirstName.FormattingEnabled = true;
            this.cbInFirstName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInFirstName.TabIndex = 9;
            // 
            // stInMiddleName
            // 
            this.stInMiddleName.Name = "stInMiddleName";
            this.stInMiddleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInMiddleName.AutoSize = true;
            this.stInMiddleName.Text = "Middle name:";
            this.stInMiddleName.TabIndex = 10;
            // 
            // cbInMiddleName
            // 
            this.cbInMiddleName.Name = "cbInMiddleName";
            this.cbInMiddleName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInMiddleName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInMiddleName.FormattingEnabled = true;
            this.cbInMiddleName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInMiddleName.TabIndex = 11;
            // 
            // stInLastName
            // 
            this.stInLastName.Name = "stInLastName";
            this.stInLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInLastName.AutoSize = true;
            this.stInLastName.Text = "Last name:";
            this.stInLastName.TabIndex = 12;
            // 
            // cbInLastName
            // 
            this.cbInLastName.Name = "cbInLastName";
            this.cbInLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInLastName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInLastName.FormattingEnabled = true;
            this.cbInLastName.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInLastName.TabIndex = 13;
            // 
            // stInSuffix
            // 
            this.stInSuffix.Name = "stInSuffix";
            this.stInSuffix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInSuffix.AutoSize = true;
            this.stInSuffix.Text = "Suffix:";
            this.stInSuffix.TabIndex = 14;
            // 
            // cbInSuffix
            // 
            this.cbInSuffix.Name = "cbInSuffix";
            this.cbInSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInSuffix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInSuffix.FormattingEnabled = true;
            this.cbInSuffix.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInSuffix.TabIndex = 15;
            // 
            // stInCompany
            // 
            this.stInCompany.Name = "stInCompany";
            this.stInCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInCompany.AutoSize = true;
            this.stInCompany.Text = "Company:";
            this.stInCompany.TabIndex = 16;
            // 
            // cbInCompany
            // 
            this.cbInCompany.Name = "cbInCompany";
            this.cbInCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCompany.FormattingEnabled = true;
            this.cbInCompany.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInCompany.TabIndex = 17;
            // 
            // stInAddress
            // 
            this.stInAddress.Name = "stInAddress";
            this.stInAddress.AutoSize = true;
            this.stInAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInAddress.Text = "Address";
            this.stInAddress.TabIndex = 18;
            // 
            // stInAddress1
            // 
            this.stInAddress1.Name = "stInAddress1";
            this.stInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress1.AutoSize = true;
            this.stInAddress1.Text = "Address line 1:";
            this.stInAddress1.TabIndex = 19;
            // 
            // cbInAddress1
            // 
            this.cbInAddress1.Name = "cbInAddress1";
            this.cbInAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress1.FormattingEnabled = true;
            this.cbInAddress1.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInAddress1.TabIndex = 20;
            // 
            // stInAddress2
            // 
            this.stInAddress2.Name = "stInAddress2";
            this.stInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress2.AutoSize = true;
            this.stInAddress2.Text = "Address line 2:";
            this.stInAddress2.TabIndex = 21;
            // 
            // cbInAddress2
            // 
            this.cbInAddress2.Name = "cbInAddress2";
            this.cbInAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress2.FormattingEnabled = true;
            this.cbInAddress2.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInAddress2.TabIndex = 22;
            // 
            // stInCity
            // 
            this.stInCity.Name = "stInCity";
            this.stInCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInCity.AutoSize = true;
            this.stInCity.Text = "City:";
            this.stInCity.TabIndex = 23;
            // 
            // cbInCity
            // 
            this.cbInCity.Name = "cbInCity";
            this.cbInCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCity.FormattingEnabled = true;
            this.cbInCity.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInCity.TabIndex = 24;
            // 
            // stInState
            // 
            this.stInState.Name = "stInState";
            this.stInState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInState.AutoSize = true;
            this.stInState.Text = "State/Province:";
            this.stInState.TabIndex = 25;
            // 
            // cbInState
            // 
            this.cbInState.Name = "cbInState";
            this.cbInState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInState.FormattingEnabled = true;
            this.cbInState.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInState.TabIndex = 26;
            // 
            // stInZipCode
            // 
            this.stInZipCode.Name = "stInZipCode";
            this.stInZipCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInZipCode.AutoSize = true;
            this.stInZipCode.Text = "ZIP/Postal code:";
            this.stInZipCode.TabIndex = 27;
            // 
            // cbInZipCode
            // 
            this.cbInZipCode.Name = "cbInZipCode";
            this.cbInZipCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInZipCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInZipCode.FormattingEnabled = true;
            this.cbInZipCode.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInZipCode.TabIndex = 28;
            // 
            // stInCountry
            // 
            this.stInCountry.Name = "stInCountry";
            this.stInCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInCountry.AutoSize = true;
            this.stInCountry.Text = "Country:";
            this.stInCountry.TabIndex = 29;
            // 
            // cbInCountry
            // 
            this.cbInCountry.Name = "cbInCountry";
            this.cbInCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCountry.FormattingEnabled = true;
            this.cbInCountry.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            this.cbInCountry.TabIndex = 30;
            // 
            // pnInText
            // 
            this.pnInText.ColumnCount = 2;
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Controls.Add(this.stInInput1, 0, 0);
            this.pnInText.SetColumnSpan(this.stInInput1, 2);
            this.pnInText.Controls.Add(this.stInInput2, 0, 1);
            this.pnInText.SetColumnSpan(this.stInInput2, 2);
            this.pnInText.Controls.Add(this.stInName1, 0, 3);
            this.pnInText.SetColumnSpan(this.stInName1, 2);
            this.pnInText.Controls.Add(this.stInName2, 0, 4);
            this.pnInText.SetColumnSpan(this.stInName2, 2);
            this.pnInText.Controls.Add(this.stInFullName, 0, 5);
            this.pnInText.Controls.Add(this.cbInFullName, 1, 5);
            this.pnInText.Controls.Add(this.stInPrefix, 0, 6);
            this.pnInText.Controls.Add(this.cbInPrefix, 1, 6);
            this.pnInText.Controls.Add(this.stInFirstName, 0, 7);
            this.pnInText.Controls.Add(this.cbInFirstName, 1, 7);
            this.pnInText.Controls.Add(this.stInMiddleName, 0, 8);
            this.pnInText.Controls.Add(this.cbInMiddleName, 1, 8);
            this.pnInText.Controls.Add(this.stInLastName, 0, 9);
            this.pnInText.Controls.Add(this.cbInLastName, 1, 9);
            this.pnInText.Controls.Add(this.stInSuffix, 0, 10);
            this.pnInText.Controls.Add(this.cbInSuffix, 1, 10);
            this.pnInText.Controls.Add(this.stInCompany, 0, 11);
            this.pnInText.Controls.Add(this.cbInCompany, 1, 11);
            this.pnInText.Controls.Add(this.stInAddress, 0, 13);
            this.pnInText.SetColumnSpan(this.stInAddress, 2);
            this.pnInText.Controls.Add(this.stInAddress1, 0, 14);
            this.pnInText.Controls.Add(this.cbInAddress1, 1, 14);
            this.pnInText.Controls.Add(this.stInAddress2, 0, 15);
            this.pnInText.Controls.Add(this.cbInAddress2, 1, 15);
            this.pnInText.Controls.Add(this.stInCity, 0, 16);
            this.pnInText.Controls.Add(this.cbInCity, 1, 16);
            this.pnInText.Controls.Add(this.stInState, 0, 17);
            this.pnInText.Controls.Add(this.cbInState, 1, 17);
            this.pnInText.Controls.Add(this.stInZipCode, 0, 18);
            this.pnInText.Controls.Add(this.cbInZipCode, 1, 18);
            this.pnInText.Controls.Add(this.stInCountry, 0, 19);
            this.pnInText.Controls.Add(this.cbInCountry, 1, 19);
            this.pnInText.RowCount = 21;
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
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Name = "pnInText";
            this.pnInText.AutoScroll = true;
            this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInText.TabIndex = 0;
            // 
            // pbInError
            // 
            this.pbInError.Name = "pbInError";
            this.pbInError.Size = new System.Drawing.Size(20, 20);
            this.pbInError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInError.TabStop = false;
            this.pbInError.Visible = false;
            this.pbInError.TabIndex = 0;
            // 
            // stInError
            // 
            this.stInError.Name = "stInError";
            this.stInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInError.AutoSize = true;
            this.stInError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stInError.Visible = false;
            this.stInError.TabIndex = 1;
            // 
            // pnInError
            // 
            this.pnInError.ColumnCount = 2;
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInError.Controls.Add(this.pbInError, 0, 0);
            this.pnInError.Controls.Add(this.stInError, 1, 0);
            this.pnInError.RowCount = 1;
            this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInError.Name = "pnInError";
            this.pnInError.AutoSize = true;
            this.pnInError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInError.TabIndex = 1;
            // 
            // pbInPAFError
            // 
            this.pbInPAFError.Name = "pbInPAFError";
            this.pbInPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbInPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInPAFError.TabStop = false;
            this.pbInPAFError.Visible = false;
            this.pbInPAFError.TabIndex = 0;
            // 
            // llInPAFError
            // 
            this.llInPAFError.Name = "llInPAFError";
            this.llInPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llInPAFError.AutoSize = true;
            this.llInPAFError.MaximumSize = new System.Drawing.Size(300, 0);
            this.llInPAFError.Visible = false;
            this.llInPAFError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPAFError_LinkClicked);
            this.llInPAFError.TabIndex = 1;
            // 
            // pnInPAFError
            // 
            this.pnInPAFError.ColumnCount = 2;
            this.pnInPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInPAFError.Controls.Add(this.pbInPAFError, 0, 0);
            this.pnInPAFError.Controls.Add(this.llInPAFError, 1, 0);
            this.pnInPAFError.RowCount = 1;
            this.pnInPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInPAFError.Name = "pnInPAFError";
            this.pnInPAFError.AutoSize = true;
            this.pnInPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInPAFError.TabIndex = 2;
            // 
            // bnInHelp
            // 
            this.bnInHelp.Name = "bnInHelp";
            this.bnInHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnInHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnInHelp.Location = new System.Drawing.Point(8, 7);
            this.bnInHelp.Size = new System.Drawing.Size(25, 23);
            this.bnInHelp.UseVisualStyleBackColor = true;
            this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
            this.bnInHelp.TabIndex = 0;
            // 
            // bnInPrevious
            // 
            this.bnInPrevious.Name = "bnInPrevious";
            this.bnInPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnInPrevious.Location = new System.Drawing.Point(180, 7);
            this.bnInPrevious.Size = new System.Drawing.Size(76, 23);
            this.bnInPrevious.Text = "Previous";
            this.bnInPrevious.UseVisualStyleBackColor = true;
            this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
            this.bnInPrevious.TabIndex = 1;
            // 
            // bnInNext
            // 
            this.bnInNext.Name = "bnInNext";
            this.bnInNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnInNext.Location = new System.Drawing.Point(262, 7);
            this.bnInNext.Size = new System.Drawing.Size(76, 23);
            this.bnInNext.Text = "Next";
            this.bnInNext.UseVisualStyleBackColor = true;
            this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
            this.bnInNext.TabIndex = 2;
            // 
            // pnInButtons
            // 
            this.pnInButtons.Name = "pnInButtons";
            this.pnInButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInButtons.Size = new System.Drawing.Size(346, 36);
            this.pnInButtons.Controls.Add(this.bnInHelp);
            this.pnInButtons.Controls.Add(this.bnInPrevious);
            this.pnInButtons.Controls.Add(this.bnInNext);
            this.pnInButtons.TabIndex = 3;
            // 
            // tpInput
            // 
            this.tpInput.Size = new System.Drawing.Size(352, 674);
            this.tpInput.Controls.Add(this.pnInText);
            this.tpInput.Controls.Add(this.pnInError);
            this.tpInput.Controls.Add(this.pnInPAFError);
            this.tpInput.Controls.Add(this.pnInButtons);
            this.tpInput.Name = "tpInput";
            this.tpInput.BackColor = System.Drawing.Color.White;
            this.tpInput.Padding = new System.Windows.Forms.Padding(3);
            this.tpInput.Text = "tpInput";
            this.tpInput.UseVisualStyleBackColor = false;
            this.tpInput.TabIndex = 3;
            this.tpInput.Enter += new System.EventHandler(this.tpInput_Enter);
            this.tpInput.Leave += new System.EventHandler(this.tpInput_Leave);
            // 
            // stOutOutput1
            // 
            this.stOutOutput1.Name = "stOutOutput1";
            this.stOutOutput1.AutoSize = true;
            this.stOutOutput1.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutOutput1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutOutput1.Text = "Output Columns";
            this.stOutOutput1.TabIndex = 0;
            // 
            // stOutOutput2
            // 
            this.stOutOutput2.Name = "stOutOutput2";
            this.stOutOutput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stOutOutput2.AutoSize = true;
            this.stOutOutput2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOutOutput2.Text = "Choose the columns to add to the right of the range. Click a heading to open its group.";
            this.stOutOutput2.TabIndex = 1;
            // 
            // stOutName
            // 
            this.stOutName.Name = "stOutName";
            this.stOutName.AutoSize = true;
            this.stOutName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutName.Text = "Name";
            this.stOutName.TabIndex = 2;
            // 
            // stOutXName
            // 
            this.stOutXName.Name = "stOutXName";
            this.stOutXName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXName.AutoSize = true;
            this.stOutXName.Text = "({0} of {1})";
            this.stOutXName.TabIndex = 3;
            // 
            // cbOutFullName
            // 
            this.cbOutFullName.Name = "cbOutFullName";
            this.cbOutFullName.AutoSize = true;
            this.cbOutFullName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutFullName.Text = "Full name";
            this.cbOutFullName.UseVisualStyleBackColor = true;
            this.cbOutFullName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutFullName.TabIndex = 4;
            // 
            // cbOutPrefix
            // 
            this.cbOutPrefix.Name = "cbOutPrefix";
            this.cbOutPrefix.AutoSize = true;
            this.cbOutPrefix.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutPrefix.Text = "Prefix";
            this.cbOutPrefix.UseVisualStyleBackColor = true;
            this.cbOutPrefix.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutPrefix.TabIndex = 5;
            // 
            // cbOutFirstName
            // 
            this.cbOutFirstName.Name = "cbOutFirstName";
            this.cbOutFirstName.AutoSize = true;
            this.cbOutFirstName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutFirstName.Text = "First name";
            this.cbOutFirstName.UseVisualStyleBackColor = true;
            this.cbOutFirstName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutFirstName.TabIndex = 6;
            // 
            // cbOutMiddleName
            // 
            this.cbOutMiddleName.Name = "cbOutMiddleName";
            this.cbOutMiddleName.AutoSize = true;
            this.cbOutMiddleName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutMiddleName.Text = "Middle name";
            this.cbOutMiddleName.UseVisualStyleBackColor = true;
            this.cbOutMiddleName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutMiddleName.TabIndex = 7;
            // 
            // cbOutLastName
            // 
            this.cbOutLastName.Name = "cbOutLastName";
            this.cbOutLastName.AutoSize = true;
            this.cbOutLastName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutLastName.Text = "Last name";
            this.cbOutLastName.UseVisualStyleBackColor = true;
            this.cbOutLastName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutLastName.TabIndex = 8;
            // 
            // cbOutSuffix
            // 
            this.cbOutSuffix.Name = "cbOutSuffix";
            this.cbOutSuffix.AutoSize = true;
            this.cbOutSuffix.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutSuffix.Text = "Suffix";
            this.cbOutSuffix.UseVisualStyleBackColor = true;
            this.cbOutSuffix.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutSuffix.TabIndex = 9;
            // 
            // stOutAddress
            // 
            this.stOutAddress.Name = "stOutAddress";
            this.stOutAddress.AutoSize = true;
            this.stOutAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutAddress.Text = "Address";
            this.stOutAddress.TabIndex = 10;
            // 
            // stOutXAddress
            // 
            this.stOutXAddress.Name = "stOutXAddress";
            this.stOutXAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXAddress.AutoSize = true;
            this.stOutXAddress.Text = "({0} of {1})";
            this.stOutXAddress.TabIndex = 11;
            // 
            // cbOutCompany
            // 
            this.cbOutCompany.Name = "cbOutCompany";
            this.cbOutCompany.AutoSize = true;
            this.cbOutCompany.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCompany.Text = "Company";
            this.cbOutCompany.UseVisualStyleBackColor = true;
            this.cbOutCompany.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCompany.TabIndex = 12;
            // 
            // cbOutAddress1
            // 
            this.cbOutAddress1.Name = "cbOutAddress1";
            this.cbOutAddress1.AutoSize = true;
            this.cbOutAddress1.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutAddress1.Text = "Address line 1";
            this.cbOutAddress1.UseVisualStyleBackColor = true;
            this.cbOutAddress1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutAddress1.TabIndex = 13;
            // 
            // cbOutAddress2
            // 
            this.cbOutAddress2.Name = "cbOutAddress2";
            this.cbOutAddress2.AutoSize = true;
            this.cbOutAddress2.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutAddress2.Text = "Address line 2";
            this.cbOutAddress2.UseVisualStyleBackColor = true;
            this.cbOutAddress2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutAddress2.TabIndex = 14;
            // 
            // cbOutCity
            // 
            this.cbOutCity.Name = "cbOutCity";
            this.cbOutCity.AutoSize = true;
            this.cbOutCity.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCity.Text = "City";
            this.cbOutCity.UseVisualStyleBackColor = true;
            this.cbOutCity.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCity.TabIndex = 15;
            // 
            // cbOutState
            // 
            this.cbOutState.Name = "cbOutState";
            this.cbOutState.AutoSize = true;
            this.cbOutState.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutState.Text = "State/Province";
            this.cbOutState.UseVisualStyleBackColor = true;
            this.cbOutState.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutState.TabIndex = 16;
            // 
            // cbOutZipCode
            // 
            this.cbOutZipCode.Name = "cbOutZipCode";
            this.cbOutZipCode.AutoSize = true;
            this.cbOutZipCode.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutZipCode.Text = "ZIP/Postal code";
            this.cbOutZipCode.UseVisualStyleBackColor = true;
            this.cbOutZipCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutZipCode.TabIndex = 17;
            // 
            // cbOutCountry
            // 
            this.cbOutCountry.Name = "cbOutCountry";
            this.cbOutCountry.AutoSize = true;
            this.cbOutCountry.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCountry.Text = "Country";
            this.cbOutCountry.UseVisualStyleBackColor = true;
            this.cbOutCountry.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCountry.TabIndex = 18;
            // 
            // cbOutAddressKey
            // 
            this.cbOutAddressKey.Name = "cbOutAddressKey";
            this.cbOutAddressKey.AutoSize = true;
            this.cbOutAddressKey.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutAddressKey.Text = "Address key";
            this.cbOutAddressKey.UseVisualStyleBackColor = true;
            this.cbOutAddressKey.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutAddressKey.TabIndex = 19;
            // 
            // stOutMoveInfo
            // 
            this.stOutMoveInfo.Name = "stOutMoveInfo";
            this.stOutMoveInfo.AutoSize = true;
            this.stOutMoveInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutMoveInfo.Text = "Move Information";
            this.stOutMoveInfo.TabIndex = 20;
            // 
            // stOutXMoveInfo
            // 
            this.stOutXMoveInfo.Name = "stOutXMoveInfo";
            this.stOutXMoveInfo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXMoveInfo.AutoSize = true;
            this.stOutXMoveInfo.Text = "({0} of {1})";
            this.stOutXMoveInfo.TabIndex = 21;
            // 
            // cbOutMoveDate
            // 
            this.cbOutMoveDate.Name = "cbOutMoveDate";
            this.cbOutMoveDate.AutoSize = true;
            this.cbOutMoveDate.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutMoveDate.Text = "Move date";
            this.cbOutMoveDate.UseVisualStyleBackColor = true;
            this.cbOutMoveDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutMoveDate.TabIndex = 22;
            // 
            // cbOutMoveStatus
            // 
            this.cbOutMoveStatus.Name = "cbOutMoveStatus";
            this.cbOutMoveStatus.AutoSize = true;
            this.cbOutMoveStatus.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutMoveStatus.Text = "Move status";
            this.cbOutMoveStatus.UseVisualStyleBackColor = true;
            this.cbOutMoveStatus.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutMoveStatus.TabIndex = 23;
            // 
            // cbOutMoveType
            // 
            this.cbOutMoveType.Name = "cbOutMoveType";
            this.cbOutMoveType.AutoSize = true;
            this.cbOutMoveType.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutMoveType.Text = "Move type";
            this.cbOutMoveType.UseVisualStyleBackColor = true;
            this.cbOutMoveType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutMoveType.TabIndex = 24;
            // 
            // stOutAddressInfo
            // 
            this.stOutAddressInfo.Name = "stOutAddressInfo";
            this.stOutAddressInfo.AutoSize = true;
            this.stOutAddressInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutAddressInfo.Text = "Address Details";
            this.stOutAddressInfo.TabIndex = 25;
            // 
            // stOutXAddressInfo
            // 
            this.stOutXAddressInfo.Name = "stOutXAddressInfo";
            this.stOutXAddressInfo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXAddressInfo.AutoSize = true;
            this.stOutXAddressInfo.Text = "({0} of {1})";
            this.stOutXAddressInfo.TabIndex = 26;
            // 
            // cbOutExtraAddress
            // 
            this.cbOutExtraAddress.Name = "cbOutExtraAddress";
            this.cbOutExtraAddress.AutoSize = true;
            this.cbOutExtraAddress.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutExtraAddress.Text = "Extra address";
            this.cbOutExtraAddress.UseVisualStyleBackColor = true;
            this.cbOutExtraAddress.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutExtraAddress.TabIndex = 27;
            // 
            // cbOutSuite
            // 
            this.cbOutSuite.Name = "cbOutSuite";
            this.cbOutSuite.AutoSize = true;
            this.cbOutSuite.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutSuite.Text = "Suite";
            this.cbOutSuite.UseVisualStyleBackColor = true;
            this.cbOutSuite.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutSuite.TabIndex = 28;
            // 
            // cbOutPrivateMailbox
            // 
            this.cbOutPrivateMailbox.Name = "cbOutPrivateMailbox";
            this.cbOutPrivateMailbox.AutoSize = true;
            this.cbOutPrivateMailbox.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutPrivateMailbox.Text = "Private mailbox";
            this.cbOutPrivateMailbox.UseVisualStyleBackColor = true;
            this.cbOutPrivateMailbox.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutPrivateMailbox.TabIndex = 29;
            // 
            // cbOutUrbanization
            // 
            this.cbOutUrbanization.Name = "cbOutUrbanization";
            this.cbOutUrbanization.AutoSize = true;
            this.cbOutUrbanization.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutUrbanization.Text = "Urbanization";
            this.cbOutUrbanization.UseVisualStyleBackColor = true;
            this.cbOutUrbanization.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutUrbanization.TabIndex = 30;
            // 
            // cbOutCityAbbreviation
            // 
            this.cbOutCityAbbreviation.Name = "cbOutCityAbbreviation";
            this.cbOutCityAbbreviation.AutoSize = true;
            this.cbOutCityAbbreviation.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCityAbbreviation.Text = "City abbreviation";
            this.cbOutCityAbbreviation.UseVisualStyleBackColor = true;
            this.cbOutCityAbbreviation.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCityAbbreviation.TabIndex = 31;
            // 
            // cbOutCountryCode
            // 
            this.cbOutCountryCode.Name = "cbOutCountryCode";
            this.cbOutCountryCode.AutoSize = true;
            this.cbOutCountryCode.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCountryCode.Text = "Country code";
            this.cbOutCountryCode.UseVisualStyleBackColor = true;
            this.cbOutCountryCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCountryCode.TabIndex = 32;
            // 
            // cbOutCarrierRoute
            // 
            this.cbOutCarrierRoute.Name = "cbOutCarrierRoute";
            this.cbOutCarrierRoute.AutoSize = true;
            this.cbOutCarrierRoute.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutCarrierRoute.Text = "Carrier route";
            this.cbOutCarrierRoute.UseVisualStyleBackColor = true;
            this.cbOutCarrierRoute.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutCarrierRoute.TabIndex = 33;
            // 
            // cbOutDeliveryPoint
            // 
            this.cbOutDeliveryPoint.Name = "cbOutDeliveryPoint";
            this.cbOutDeliveryPoint.AutoSize = true;
            this.cbOutDeliveryPoint.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutDeliveryPoint.Text = "Delivery point";
            this.cbOutDeliveryPoint.UseVisualStyleBackColor = true;
            this.cbOutDeliveryPoint.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutDeliveryPoint.TabIndex = 34;
            // 
            // stOutParsedAddress
            // 
            this.stOutParsedAddress.Name = "stOutParsedAddress";
            this.stOutParsedAddress.AutoSize = true;
            this.stOutParsedAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutParsedAddress.Text = "Parsed Address";
            this.stOutParsedAddress.TabIndex = 35;
            // 
            // stOutXParsedAddress
            // 
            this.stOutXParsedAddress.Name = "stOutXParsedAddress";
            this.stOutXParsedAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXParsedAddress.AutoSize = true;
            this.stOutXParsedAddress.Text = "({0} of {1})";
            this.stOutXParsedAddress.TabIndex = 36;
            // 
            // cbOutHouseNumber
            // 
            this.cbOutHouseNumber.Name = "cbOutHouseNumber";
            this.cbOutHouseNumber.AutoSize = true;
            this.cbOutHouseNumber.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutHouseNumber.Text = "House number";
            this.cbOutHouseNumber.UseVisualStyleBackColor = true;
            this.cbOutHouseNumber.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutHouseNumber.TabIndex = 37;
            // 
            // cbOutStreetPreDirectional
            // 
            this.cbOutStreetPreDirectional.Name = "cbOutStreetPreDirectional";
            this.cbOutStreetPreDirectional.AutoSize = true;
            this.cbOutStreetPreDirectional.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutStreetPreDirectional.Text = "Pre-directional";
            this.cbOutStreetPreDirectional.UseVisualStyleBackColor = true;
            this.cbOutStreetPreDirectional.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutStreetPreDirectional.TabIndex = 38;
            // 
            // cbOutStreetName
            // 
            this.cbOutStreetName.Name = "cbOutStreetName";
            this.cbOutStreetName.AutoSize = true;
            this.cbOutStreetName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutStreetName.Text = "Street name";
            this.cbOutStreetName.UseVisualStyleBackColor = true;
            this.cbOutStreetName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutStreetName.TabIndex = 39;
            // 
            // cbOutStreetSuffix
            // 
            this.cbOutStreetSuffix.Name = "cbOutStreetSuffix";
            this.cbOutStreetSuffix.AutoSize = true;
            this.cbOutStreetSuffix.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutStreetSuffix.Text = "Street suffix";
            this.cbOutStreetSuffix.UseVisualStyleBackColor = true;
            this.cbOutStreetSuffix.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutStreetSuffix.TabIndex = 40;
            // 
            // cbOutStreetPostDirectional
            // 
            this.cbOutStreetPostDirectional.Name = "cbOutStreetPostDirectional";
            this.cbOutStreetPostDirectional.AutoSize = true;
            this.cbOutStreetPostDirectional.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutStreetPostDirectional.Text = "Post-directional";
            this.cbOutStreetPostDirectional.UseVisualStyleBackColor = true;
            this.cbOutStreetPostDirectional.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutStreetPostDirectional.TabIndex = 41;
            // 
            // cbOutSuiteName
            // 
            this.cbOutSuiteName.Name = "cbOutSuiteName";
            this.cbOutSuiteName.AutoSize = true;
            this.cbOutSuiteName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutSuiteName.Text = "Suite name";
            this.cbOutSuiteName.UseVisualStyleBackColor = true;
            this.cbOutSuiteName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutSuiteName.TabIndex = 42;
            // 
            // cbOutSuiteNumber
            // 
            this.cbOutSuiteNumber.Name = "cbOutSuiteNumber";
            this.cbOutSuiteNumber.AutoSize = true;
            this.cbOutSuiteNumber.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutSuiteNumber.Text = "Suite number";
            this.cbOutSuiteNumber.UseVisualStyleBackColor = true;
            this.cbOutSuiteNumber.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutSuiteNumber.TabIndex = 43;
            // 
            // cbOutPrivateMailboxName
            // 
            this.cbOutPrivateMailboxName.Name = "cbOutPrivateMailboxName";
            this.cbOutPrivateMailboxName.AutoSize = true;
            this.cbOutPrivateMailboxName.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutPrivateMailboxName.Text = "Private mailbox name";
            this.cbOutPrivateMailboxName.UseVisualStyleBackColor = true;
            this.cbOutPrivateMailboxName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutPrivateMailboxName.TabIndex = 44;
            // 
            // cbOutPrivateMailboxNumber
            // 
            this.cbOutPrivateMailboxNumber.Name = "cbOutPrivateMailboxNumber";
            this.cbOutPrivateMailboxNumber.AutoSize = true;
            this.cbOutPrivateMailboxNumber.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutPrivateMailboxNumber.Text = "Private mailbox number";
            this.cbOutPrivateMailboxNumber.UseVisualStyleBackColor = true;
            this.cbOutPrivateMailboxNumber.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutPrivateMailboxNumber.TabIndex = 45;
            // 
            // cbOutRouteService
            // 
            this.cbOutRouteService.Name = "cbOutRouteService";
            this.cbOutRouteService.AutoSize = true;
            this.cbOutRouteService.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutRouteService.Text = "Route service";
            this.cbOutRouteService.UseVisualStyleBackColor = true;
            this.cbOutRouteService.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutRouteService.TabIndex = 46;
            // 
            // cbOutDeliveryInstallation
            // 
            this.cbOutDeliveryInstallation.Name = "cbOutDeliveryInstallation";
            this.cbOutDeliveryInstallation.AutoSize = true;
            this.cbOutDeliveryInstallation.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutDeliveryInstallation.Text = "Delivery installation";
            this.cbOutDeliveryInstallation.UseVisualStyleBackColor = true;
            this.cbOutDeliveryInstallation.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutDeliveryInstallation.TabIndex = 47;
            // 
            // cbOutLockBox
            // 
            this.cbOutLockBox.Name = "cbOutLockBox";
            this.cbOutLockBox.AutoSize = true;
            this.cbOutLockBox.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbOutLockBox.Text = "Lock box";
            this.cbOutLockBox.UseVisualStyleBackColor = true;
            this.cbOutLockBox.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            this.cbOutLockBox.TabIndex = 48;
            // 
            // pnOutText
            // 
            this.pnOutText.ColumnCount = 2;
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutText.Controls.Add(this.stOutOutput1, 0, 0);
            this.pnOutText.SetColumnSpan(this.stOutOutput1, 2);
            this.pnOutText.Controls.Add(this.stOutOutput2, 0, 1);
            this.pnOutText.SetColumnSpan(this.stOutOutput2, 2);
            this.pnOutText.Controls.Add(this.stOutName, 0, 3);
            this.pnOutText.Controls.Add(this.stOutXName, 1, 3);
            this.pnOutText.Controls.Add(this.cbOutFullName, 0, 4);
            this.pnOutText.SetColumnSpan(this.cbOutFullName, 2);
            this.pnOutText.Controls.Add(this.cbOutPrefix, 0, 5);
            this.pnOutText.SetColumnSpan(this.cbOutPrefix, 2);
            this.pnOutText.Controls.Add(this.cbOutFirstName, 0, 6);
            this.pnOutText.SetColumnSpan(this.cbOutFirstName, 2);
            this.pnOutText.Controls.Add(this.cbOutMiddleName, 0, 7);
            this.pnOutText.SetColumnSpan(this.cbOutMiddleName, 2);
            this.pnOutText.Controls.Add(this.cbOutLastName, 0, 8);
            this.pnOutText.SetColumnSpan(this.cbOutLastName, 2);
            this.pnOutText.Controls.Add(this.cbOutSuffix, 0, 9);
            this.pnOutText.SetColumnSpan(this.cbOutSuffix, 2);
            this.pnOutText.Controls.Add(this.stOutAddress, 0, 10);
            this.pnOutText.Controls.Add(this.stOutXAddress, 1, 10);
            this.pnOutText.Controls.Add(this.cbOutCompany, 0, 11);
            this.pnOutText.SetColumnSpan(this.cbOutCompany, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress1, 0, 12);
            this.pnOutText.SetColumnSpan(this.cbOutAddress1, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress2, 0, 13);
            this.pnOutText.SetColumnSpan(this.cbOutAddress2, 2);
            this.pnOutText.Controls.Add(this.cbOutCity, 0, 14);
            this.pnOutText.SetColumnSpan(this.cbOutCity, 2);
            this.pnOutText.Controls.Add(this.cbOutState, 0, 15);
            this.pnOutText.SetColumnSpan(this.cbOutState, 2);
            this.pnOutText.Controls.Add(this.cbOutZipCode, 0, 16);
            this.pnOutText.SetColumnSpan(this.cbOutZipCode, 2);
            this.pnOutText.Controls.Add(this.cbOutCountry, 0, 17);
            this.pnOutText.SetColumnSpan(this.cbOutCountry, 2);
            this.pnOutText.Controls.Add(this.cbOutAddressKey, 0, 18);
            this.pnOutText.SetColumnSpan(this.cbOutAddressKey, 2);
            this.pnOutText.Controls.Add(this.stOutMoveInfo, 0, 19);
            this.pnOutText.Controls.Add(this.stOutXMoveInfo, 1, 19);
            this.pnOutText.Controls.Add(this.cbOutMoveDate, 0, 20);
            this.pnOutText.SetColumnSpan(this.cbOutMoveDate, 2);
            this.pnOutText.Controls.Add(this.cbOutMoveStatus, 0, 21);
            this.pnOutText.SetColumnSpan(this.cbOutMoveStatus, 2);
            this.pnOutText.Controls.Add(this.cbOutMoveType, 0, 22);
            this.pnOutText.SetColumnSpan(this.cbOutMoveType, 2);
            this.pnOutText.Controls.Add(this.stOutAddressInfo, 0, 23);
            this.pnOutText.Controls.Add(this.stOutXAddressInfo, 1, 23);
            this.pnOutText.Controls.Add(this.cbOutExtraAddress, 0, 24);
            this.pnOutText.SetColumnSpan(this.cbOutExtraAddress, 2);
            this.pnOutText.Controls.Add(this.cbOutSuite, 0, 25);
            this.pnOutText.SetColumnSpan(this.cbOutSuite, 2);
            this.pnOutText.Controls.Add(this.cbOutPrivateMailbox, 0, 26);
            this.pnOutText.SetColumnSpan(this.cbOutPrivateMailbox, 2);
            this.pnOutText.Controls.Add(this.cbOutUrbanization, 0, 27);
            this.pnOutText.SetColumnSpan(this.cbOutUrbanization, 2);
            this.pnOutText.Controls.Add(this.cbOutCityAbbreviation, 0, 28);
            this.pnOutText.SetColumnSpan(this.cbOutCityAbbreviation, 2);
            this.pnOutText.Controls.Add(this.cbOutCountryCode, 0, 29);
            this.pnOutText.SetColumnSpan(this.cbOutCountryCode, 2);
            this.pnOutText.Controls.Add(this.cbOutCarrierRoute, 0, 30);
            this.pnOutText.SetColumnSpan(this.cbOutCarrierRoute, 2);
            this.pnOutText.Controls.Add(this.cbOutDeliveryPoint, 0, 31);
            this.pnOutText.SetColumnSpan(this.cbOutDeliveryPoint, 2);
            this.pnOutText.Controls.Add(this.stOutParsedAddress, 0, 32);
            this.pnOutText.Controls.Add(this.stOutXParsedAddress, 1, 32);
            this.pnOutText.Controls.Add(this.cbOutHouseNumber, 0, 33);
            this.pnOutText.SetColumnSpan(this.cbOutHouseNumber, 2);
            this.pnOutText.Controls.Add(this.cbOutStreetPreDirectional, 0, 34);
            this.pnOutText.SetColumnSpan(this.cbOutStreetPreDirectional, 2);
            this.pnOutText.Controls.Add(this.cbOutStreetName, 0, 35);
            this.pnOutText.SetColumnSpan(this.cbOutStreetName, 2);
            this.pnOutText.Controls.Add(this.cbOutStreetSuffix, 0, 36);
            this.pnOutText.SetColumnSpan(this.cbOutStreetSuffix, 2);
            this.pnOutText.Controls.Add(this.cbOutStreetPostDirectional, 0, 37);
            this.pnOutText.SetColumnSpan(this.cbOutStreetPostDirectional, 2);
            this.pnOutText.Controls.Add(this.cbOutSuiteName, 0, 38);
            this.pnOutText.SetColumnSpan(this.cbOutSuiteName, 2);
            this.pnOutText.Controls.Add(this.cbOutSuiteNumber, 0, 39);
            this.pnOutText.SetColumnSpan(this.cbOutSuiteNumber, 2);
            this.pnOutText.Controls.Add(this.cbOutPrivateMailboxName, 0, 40);
            this.pnOutText.SetColumnSpan(this.cbOutPrivateMailboxName, 2);
            this.pnOutText.Controls.Add(this.cbOutPrivateMailboxNumber, 0, 41);
            this.pnOutText.SetColumnSpan(this.cbOutPrivateMailboxNumber, 2);
            this.pnOutText.Controls.Add(this.cbOutRouteService, 0, 42);
            this.pnOutText.SetColumnSpan(this.cbOutRouteService, 2);
            this.pnOutText.Controls.Add(this.cbOutDeliveryInstallation, 0, 43);
            this.pnOutText.SetColumnSpan(this.cbOutDeliveryInstallation, 2);
            this.pnOutText.Controls.Add(this.cbOutLockBox, 0, 44);
            this.pnOutText.SetColumnSpan(this.cbOutLockBox, 2);
            this.pnOutText.RowCount = 46;
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnOutText.Name = "pnOutText";
            this.pnOutText.AutoScroll = true;
            this.pnOutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOutText.TabIndex = 0;
            // 
            // pbOutError
            // 
            this.pbOutError.Name = "pbOutError";
            this.pbOutError.Size = new System.Drawing.Size(20, 20);
            this.pbOutError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutError.TabStop = false;
            this.pbOutError.Visible = false;
            this.pbOutError.TabIndex = 0;
            // 
            // stOutError
            // 
            this.stOutError.Name = "stOutError";
            this.stOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutError.AutoSize = true;
            this.stOutError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stOutError.Visible = false;
            this.stOutError.TabIndex = 1;
            // 
            // pnOutError
            // 
            this.pnOutError.ColumnCount = 2;
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutError.Controls.Add(this.pbOutError, 0, 0);
            this.pnOutError.Controls.Add(this.stOutError, 1, 0);
            this.pnOutError.RowCount = 1;
            this.pnOutError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutError.Name = "pnOutError";
            this.pnOutError.AutoSize = true;
            this.pnOutError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutError.TabIndex = 1;
            // 
            // pbOutPAFError
            // 
            this.pbOutPAFError.Name = "pbOutPAFError";
            this.pbOutPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbOutPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutPAFError.TabStop = false;
            this.pbOutPAFError.Visible = false;
            this.pbOutPAFError.TabIndex = 0;
            // 
            // llOutPAFError
            // 
            this.llOutPAFError.Name = "llOutPAFError";
            this.llOutPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOutPAFError.AutoSize = true;
            this.llOutPAFError.MaximumSize = new System.Drawing.Size(300, 0);
            this.llOutPAFError.Visible = false;
            this.llOutPAFError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPAFError_LinkClicked);
            this.llOutPAFError.TabIndex = 1;
            // 
            // pnOutPAFError
            // 
            this.pnOutPAFError.ColumnCount = 2;
            this.pnOutPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutPAFError.Controls.Add(this.pbOutPAFError, 0, 0);
            this.pnOutPAFError.Controls.Add(this.llOutPAFError, 1, 0);
            this.pnOutPAFError.RowCount = 1;
            this.pnOutPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutPAFError.Name = "pnOutPAFError";
            this.pnOutPAFError.AutoSize = true;
            this.pnOutPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutPAFError.TabIndex = 2;
            // 
            // bnOutHelp
            // 
            this.bnOutHelp.Name = "bnOutHelp";
            this.bnOutHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnOutHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOutHelp.Location = new System.Drawing.Point(8, 7);
            this.bnOutHelp.Size = new System.Drawing.Size(25, 23);
            this.bnOutHelp.UseVisualStyleBackColor = true;
            this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
            this.bnOutHelp.TabIndex = 0;
            // 
            // bnOutPrevious
            // 
            this.bnOutPrevious.Name = "bnOutPrevious";
            this.bnOutPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOutPrevious.Location = new System.Drawing.Point(180, 7);
            this.bnOutPrevious.Size = new System.Drawing.Size(76, 23);
            this.bnOutPrevious.Text = "Previous";
            this.bnOutPrevious.UseVisualStyleBackColor = true;
            this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
            this.bnOutPrevious.TabIndex = 1;
            // 
            // bnOutNext
            // 
            this.bnOutNext.Name = "bnOutNext";
            this.bnOutNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOutNext.Location = new System.Drawing.Point(262, 7);
            this.bnOutNext.Size = new System.Drawing.Size(76, 23);
            this.bnOutNext.Text = "Next";
            this.bnOutNext.UseVisualStyleBackColor = true;
            this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
            this.bnOutNext.TabIndex = 2;
            // 
            // pnOutButtons
            // 
            this.pnOutButtons.Name = "pnOutButtons";
            this.pnOutButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutButtons.Size = new System.Drawing.Size(346, 36);
            this.pnOutButtons.Controls.Add(this.bnOutHelp);
            this.pnOutButtons.Controls.Add(this.bnOutPrevious);
            this.pnOutButtons.Controls.Add(this.bnOutNext);
            this.pnOutButtons.TabIndex = 3;
            // 
            // tpOutput
            // 
            this.tpOutput.Size = new System.Drawing.Size(352, 674);
            this.tpOutput.Controls.Add(this.pnOutText);
            this.tpOutput.Controls.Add(this.pnOutError);
            this.tpOutput.Controls.Add(this.pnOutPAFError);
            this.tpOutput.Controls.Add(this.pnOutButtons);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.BackColor = System.Drawing.Color.White;
            this.tpOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tpOutput.Text = "tpOutput";
            this.tpOutput.UseVisualStyleBackColor = false;
            this.tpOutput.TabIndex = 4;
            this.tpOutput.Enter += new System.EventHandler(this.tpOutput_Enter);
            this.tpOutput.Leave += new System.EventHandler(this.tpOutput_Leave);
            // 
            // stRptReporting1
            // 
            this.stRptReporting1.Name = "stRptReporting1";
            this.stRptReporting1.AutoSize = true;
            this.stRptReporting1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRptReporting1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRptReporting1.Text = "Report";
            this.stRptReporting1.TabIndex = 0;
            // 
            // stRptReporting2
            // 
            this.stRptReporting2.Name = "stRptReporting2";
            this.stRptReporting2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRptReporting2.AutoSize = true;
            this.stRptReporting2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptReporting2.Text = "A report sheet with the settings and results of the run can be added after the worksheet.";
            this.stRptReporting2.TabIndex = 1;
            // 
            // cbRptCreateReport
            // 
            this.cbRptCreateReport.Name = "cbRptCreateReport";
            this.cbRptCreateReport.AutoSize = true;
            this.cbRptCreateReport.Text = "Create a report sheet";
            this.cbRptCreateReport.UseVisualStyleBackColor = true;
            this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
            this.cbRptCreateReport.TabIndex = 2;
            // 
            // stRptOverwrite
            // 
            this.stRptOverwrite.Name = "stRptOverwrite";
            this.stRptOverwrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptOverwrite.AutoSize = true;
            this.stRptOverwrite.Text = "An earlier report of this sheet:";
            this.stRptOverwrite.TabIndex = 3;
            // 
            // rbRptOverwriteExisting
            // 
            this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
            this.rbRptOverwriteExisting.AutoSize = true;
            this.rbRptOverwriteExisting.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.rbRptOverwriteExisting.Text = "Replace it";
            this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
            this.rbRptOverwriteExisting.TabIndex = 4;
            // 
            // rbRptInsertNew
            // 
            this.rbRptInsertNew.Name = "rbRptInsertNew";
            this.rbRptInsertNew.AutoSize = true;
            this.rbRptInsertNew.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.rbRptInsertNew.Text = "Keep it and add a new one";
            this.rbRptInsertNew.UseVisualStyleBackColor = true;
            this.rbRptInsertNew.TabIndex = 5;
            // 
            // stRptContents
            // 
            this.stRptContents.Name = "stRptContents";
            this.stRptContents.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptContents.AutoSize = true;
            this.stRptContents.Text = "The report shows:";
            this.stRptContents.TabIndex = 6;
            // 
            // cbRptSettings
            // 
            this.cbRptSettings.Name = "cbRptSettings";
            this.cbRptSettings.AutoSize = true;
            this.cbRptSettings.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbRptSettings.Text = "Processing settings";
            this.cbRptSettings.UseVisualStyleBackColor = true;
            this.cbRptSettings.CheckedChanged += new System.EventHandler(this.cbRptSettings_CheckedChanged);
            this.cbRptSettings.TabIndex = 7;
            // 
            // cbRptCreditConsumption
            // 
            this.cbRptCreditConsumption.Name = "cbRptCreditConsumption";
            this.cbRptCreditConsumption.AutoSize = true;
            this.cbRptCreditConsumption.Margin = new System.Windows.Forms.Padding(40, 2, 3, 2);
            this.cbRptCreditConsumption.Text = "Credits used";
            this.cbRptCreditConsumption.UseVisualStyleBackColor = true;
            this.cbRptCreditConsumption.TabIndex = 8;
            // 
            // cbRptInputOutputFields
            // 
            this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
            this.cbRptInputOutputFields.AutoSize = true;
            this.cbRptInputOutputFields.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbRptInputOutputFields.Text = "Input and output columns";
            this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
            this.cbRptInputOutputFields.TabIndex = 9;
            // 
            // cbRptProcessingStatistics
            // 
            this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
            this.cbRptProcessingStatistics.AutoSize = true;
            this.cbRptProcessingStatistics.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbRptProcessingStatistics.Text = "Processing statistics";
            this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
            this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
            this.cbRptProcessingStatistics.TabIndex = 10;
            // 
            // cbRptPieCharts
            // 
            this.cbRptPieCharts.Name = "cbRptPieCharts";
            this.cbRptPieCharts.AutoSize = true;
            this.cbRptPieCharts.Margin = new System.Windows.Forms.Padding(40, 2, 3, 2);
            this.cbRptPieCharts.Text = "Pie charts of the statistics";
            this.cbRptPieCharts.UseVisualStyleBackColor = true;
            this.cbRptPieCharts.TabIndex = 11;
            // 
            // cbRptDistributionMap
            // 
            this.cbRptDistributionMap.Name = "cbRptDistributionMap";
            this.cbRptDistributionMap.AutoSize = true;
            this.cbRptDistributionMap.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbRptDistributionMap.Text = "Records per state and province";
            this.cbRptDistributionMap.UseVisualStyleBackColor = true;
            this.cbRptDistributionMap.TabIndex = 12;
            // 
            // cbRptResultCodes
            // 
            this.cbRptResultCodes.Name = "cbRptResultCodes";
            this.cbRptResultCodes.AutoSize = true;
            this.cbRptResultCodes.Margin = new System.Windows.Forms.Padding(20, 2, 3, 2);
            this.cbRptResultCodes.Text = "Result code counts";
            this.cbRptResultCodes.UseVisualStyleBackColor = true;
            this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
            this.cbRptResultCodes.TabIndex = 13;
            // 
            // cbRptSuppressZeros
            // 
            this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
            this.cbRptSuppressZeros.AutoSize = true;
            this.cbRptSuppressZeros.Margin = new System.Windows.Forms.Padding(40, 2, 3, 2);
            this.cbRptSuppressZeros.Text = "Leave out codes that did not occur";
            this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
            this.cbRptSuppressZeros.TabIndex = 14;
            // 
            // pnRptText
            // 
            this.pnRptText.ColumnCount = 1;
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.Controls.Add(this.stRptReporting1, 0, 0);
            this.pnRptText.Controls.Add(this.stRptReporting2, 0, 1);
            this.pnRptText.Controls.Add(this.cbRptCreateReport, 0, 3);
            this.pnRptText.Controls.Add(this.stRptOverwrite, 0, 4);
            this.pnRptText.Controls.Add(this.rbRptOverwriteExisting, 0, 5);
            this.pnRptText.Controls.Add(this.rbRptInsertNew, 0, 6);
            this.pnRptText.Controls.Add(this.stRptContents, 0, 8);
            this.pnRptText.Controls.Add(this.cbRptSettings, 0, 9);
            this.pnRptText.Controls.Add(this.cbRptCreditConsumption, 0, 10);
            this.pnRptText.Controls.Add(this.cbRptInputOutputFields, 0, 11);
            this.pnRptText.Controls.Add(this.cbRptProcessingStatistics, 0, 12);
            this.pnRptText.Controls.Add(this.cbRptPieCharts, 0, 13);
            this.pnRptText.Controls.Add(this.cbRptDistributionMap, 0, 14);
            this.pnRptText.Controls.Add(this.cbRptResultCodes, 0, 15);
            this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 0, 16);
            this.pnRptText.RowCount = 18;
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnRptText.Name = "pnRptText";
            this.pnRptText.AutoScroll = true;
            this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRptText.Resize += new System.EventHandler(this.pnRptText_Resize);
            this.pnRptText.TabIndex = 0;
            // 
            // bnRptHelp
            // 
            this.bnRptHelp.Name = "bnRptHelp";
            this.bnRptHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRptHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRptHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRptHelp.UseVisualStyleBackColor = true;
            this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
            this.bnRptHelp.TabIndex = 0;
            // 
            // bnRptPrevious
            // 
            this.bnRptPrevious.Name = "bnRptPrevious";
            this.bnRptPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRptPrevious.Location = new System.Drawing.Point(180, 7);
            this.bnRptPrevious.Size = new System.Drawing.Size(76, 23);
            this.bnRptPrevious.Text = "Previous";
            this.bnRptPrevious.UseVisualStyleBackColor = true;
            this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
            this.bnRptPrevious.TabIndex = 1;
            // 
            // bnRptNext
            // 
            this.bnRptNext.Name = "bnRptNext";
            this.bnRptNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRptNext.Location = new System.Drawing.Point(262, 7);
            this.bnRptNext.Size = new System.Drawing.Size(76, 23);
            this.bnRptNext.Text = "Next";
            this.bnRptNext.UseVisualStyleBackColor = true;
            this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
            this.bnRptNext.TabIndex = 2;
            // 
            // pnRptButtons
            // 
            this.pnRptButtons.Name = "pnRptButtons";
            this.pnRptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRptButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRptButtons.Controls.Add(this.bnRptHelp);
            this.pnRptButtons.Controls.Add(this.bnRptPrevious);
            this.pnRptButtons.Controls.Add(this.bnRptNext);
            this.pnRptButtons.TabIndex = 1;
            // 
            // tpReport
            // 
            this.tpReport.Size = new System.Drawing.Size(352, 674);
            this.tpReport.Controls.Add(this.pnRptText);
            this.tpReport.Controls.Add(this.pnRptButtons);
            this.tpReport.Name = "tpReport";
            this.tpReport.BackColor = System.Drawing.Color.White;
            this.tpReport.Padding = new System.Windows.Forms.Padding(3);
            this.tpReport.Text = "tpReport";
            this.tpReport.UseVisualStyleBackColor = false;
            this.tpReport.TabIndex = 5;
            this.tpReport.Enter += new System.EventHandler(this.tpReport_Enter);
            this.tpReport.Leave += new System.EventHandler(this.tpReport_Leave);
            // 
            // stRvRangeReview
            // 
            this.stRvRangeReview.Name = "stRvRangeReview";
            this.stRvRangeReview.AutoSize = true;
            this.stRvRangeReview.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvRangeReview.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvRangeReview.Text = "Review";
            this.stRvRangeReview.TabIndex = 0;
            // 
            // stRvExecute1
            // 
            this.stRvExecute1.Name = "stRvExecute1";
            this.stRvExecute1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvExecute1.AutoSize = true;
            this.stRvExecute1.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvExecute1.Text = "Check the settings below before processing.";
            this.stRvExecute1.TabIndex = 1;
            // 
            // llRvRange
            // 
            this.llRvRange.Name = "llRvRange";
            this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvRange.AutoSize = true;
            this.llRvRange.Text = "Range [change]";
            this.llRvRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvRange_LinkClicked);
            this.llRvRange.TabIndex = 2;
            // 
            // stRvWorkbook1
            // 
            this.stRvWorkbook1.Name = "stRvWorkbook1";
            this.stRvWorkbook1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorkbook1.AutoSize = true;
            this.stRvWorkbook1.Text = "Workbook:";
            this.stRvWorkbook1.TabIndex = 3;
            // 
            // stRvWorkbook2
            // 
            this.stRvWorkbook2.Name = "stRvWorkbook2";
            this.stRvWorkbook2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWorkbook2.AutoSize = true;
            this.stRvWorkbook2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWorkbook2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvWorkbook2.UseMnemonic = false;
            this.stRvWorkbook2.TabIndex = 4;
            // 
            // stRvWorksheet1
            // 
            this.stRvWorksheet1.Name = "stRvWorksheet1";
            this.stRvWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWorksheet1.AutoSize = true;
            this.stRvWorksheet1.Text = "Worksheet:";
            this.stRvWorksheet1.TabIndex = 5;
            // 
            // stRvWorksheet2
            // 
            this.stRvWorksheet2.Name = "stRvWorksheet2";
            this.stRvWorksheet2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWorksheet2.AutoSize = true;
            this.stRvWorksheet2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWorksheet2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvWorksheet2.UseMnemonic = false;
            this.stRvWorksheet2.TabIndex = 6;
            // 
            // stRvRange1
            // 
            this.stRvRange1.Name = "stRvRange1";
            this.stRvRange1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRange1.AutoSize = true;
            this.stRvRange1.Text = "Range:";
            this.stRvRange1.TabIndex = 7;
            // 
            // stRvRange2
            // 
            this.stRvRange2.Name = "stRvRange2";
            this.stRvRange2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvRange2.AutoSize = true;
            this.stRvRange2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvRange2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvRange2.UseMnemonic = false;
            this.stRvRange2.TabIndex = 8;
            // 
            // llRvOptions
            // 
            this.llRvOptions.Name = "llRvOptions";
            this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvOptions.AutoSize = true;
            this.llRvOptions.Text = "Options [change]";
            this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
            this.llRvOptions.TabIndex = 9;
            // 
            // stRvOptions1
            // 
            this.stRvOptions1.Name = "stRvOptions1";
            this.stRvOptions1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvOptions1.AutoSize = true;
            this.stRvOptions1.Text = "Operations:";
            this.stRvOptions1.TabIndex = 10;
            // 
            // stRvOptions2
            // 
            this.stRvOptions2.Name = "stRvOptions2";
            this.stRvOptions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvOptions2.AutoSize = true;
            this.stRvOptions2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvOptions2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvOptions2.UseMnemonic = false;
            this.stRvOptions2.TabIndex = 11;
            // 
            // stRvReports1
            // 
            this.stRvReports1.Name = "stRvReports1";
            this.stRvReports1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvReports1.AutoSize = true;
            this.stRvReports1.Text = "Report:";
            this.stRvReports1.TabIndex = 12;
            // 
            // stRvReports2
            // 
            this.stRvReports2.Name = "stRvReports2";
            this.stRvReports2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvReports2.AutoSize = true;
            this.stRvReports2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvReports2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvReports2.UseMnemonic = false;
            this.stRvReports2.TabIndex = 13;
            // 
            // stRvCredits1
            // 
            this.stRvCredits1.Name = "stRvCredits1";
            this.stRvCredits1.AutoSize = true;
            this.stRvCredits1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvCredits1.Text = "Credits";
            this.stRvCredits1.TabIndex = 14;
            // 
            // llRvCredits
            // 
            this.llRvCredits.Name = "llRvCredits";
            this.llRvCredits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCredits.AutoSize = true;
            this.llRvCredits.Text = "[Buy credits]";
            this.llRvCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCredits_LinkClicked);
            this.llRvCredits.TabIndex = 15;
            // 
            // stRvCreditBalance
            // 
            this.stRvCreditBalance.Name = "stRvCreditBalance";
            this.stRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditBalance.AutoSize = true;
            this.stRvCreditBalance.Text = "Credit balance:";
            this.stRvCreditBalance.TabIndex = 16;
            // 
            // llRvCreditBalance
            // 
            this.llRvCreditBalance.Name = "llRvCreditBalance";
            this.llRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditBalance.AutoSize = true;
            this.llRvCreditBalance.Text = "";
            this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
            this.llRvCreditBalance.TabIndex = 17;
            // 
            // bnRvRefresh
            // 
            this.bnRvRefresh.Name = "bnRvRefresh";
            this.bnRvRefresh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnRvRefresh.Size = new System.Drawing.Size(25, 23);
            this.bnRvRefresh.UseVisualStyleBackColor = true;
            this.bnRvRefresh.Click += new System.EventHandler(this.bnRvRefresh_Click);
            this.bnRvRefresh.TabIndex = 18;
            // 
            // stRvCreditUsage
            // 
            this.stRvCreditUsage.Name = "stRvCreditUsage";
            this.stRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCreditUsage.AutoSize = true;
            this.stRvCreditUsage.Text = "Estimated usage:";
            this.stRvCreditUsage.TabIndex = 19;
            // 
            // llRvCreditUsage
            // 
            this.llRvCreditUsage.Name = "llRvCreditUsage";
            this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditUsage.AutoSize = true;
            this.llRvCreditUsage.Text = "";
            this.llRvCreditUsage.TabIndex = 20;
            // 
            // stRvMaxUsage
            // 
            this.stRvMaxUsage.Name = "stRvMaxUsage";
            this.stRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvMaxUsage.AutoSize = true;
            this.stRvMaxUsage.Text = "Maximum usage:";
            this.stRvMaxUsage.TabIndex = 21;
            // 
            // llRvMaxUsage
            // 
            this.llRvMaxUsage.Name = "llRvMaxUsage";
            this.llRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvMaxUsage.AutoSize = true;
            this.llRvMaxUsage.Text = "";
            this.llRvMaxUsage.TabIndex = 22;
            // 
            // stRvCreditApproximation
            // 
            this.stRvCreditApproximation.Name = "stRvCreditApproximation";
            this.stRvCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvCreditApproximation.AutoSize = true;
            this.stRvCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvCreditApproximation.Text = "(approximate)";
            this.stRvCreditApproximation.TabIndex = 23;
            // 
            // llRvCreditApproximation
            // 
            this.llRvCreditApproximation.Name = "llRvCreditApproximation";
            this.llRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditApproximation.AutoSize = true;
            this.llRvCreditApproximation.Text = "How are credits estimated? [More]";
            this.llRvCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditApproximation_LinkClicked);
            this.llRvCreditApproximation.TabIndex = 24;
            // 
            // stRvWarning1
            // 
            this.stRvWarning1.Name = "stRvWarning1";
            this.stRvWarning1.AutoSize = true;
            this.stRvWarning1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWarning1.Text = "Note";
            this.stRvWarning1.TabIndex = 25;
            // 
            // stRvWarning2
            // 
            this.stRvWarning2.Name = "stRvWarning2";
            this.stRvWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWarning2.AutoSize = true;
            this.stRvWarning2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvWarning2.Text = "The output columns are inserted to the right of the range; the input columns are not changed.";
            this.stRvWarning2.TabIndex = 26;
            // 
            // stRvExecute2
            // 
            this.stRvExecute2.Name = "stRvExecute2";
            this.stRvExecute2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvExecute2.AutoSize = true;
            this.stRvExecute2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvExecute2.Text = "Click 'Process' to start.";
            this.stRvExecute2.TabIndex = 27;
            // 
            // pnRvText
            // 
            this.pnRvText.ColumnCount = 3;
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.Controls.Add(this.stRvRangeReview, 0, 0);
            this.pnRvText.SetColumnSpan(this.stRvRangeReview, 3);
            this.pnRvText.Controls.Add(this.stRvExecute1, 0, 1);
            this.pnRvText.SetColumnSpan(this.stRvExecute1, 3);
            this.pnRvText.Controls.Add(this.llRvRange, 0, 3);
            this.pnRvText.SetColumnSpan(this.llRvRange, 3);
            this.pnRvText.Controls.Add(this.stRvWorkbook1, 0, 4);
            this.pnRvText.Controls.Add(this.stRvWorkbook2, 1, 4);
            this.pnRvText.SetColumnSpan(this.stRvWorkbook2, 2);
            this.pnRvText.Controls.Add(this.stRvWorksheet1, 0, 5);
            this.pnRvText.Controls.Add(this.stRvWorksheet2, 1, 5);
            this.pnRvText.SetColumnSpan(this.stRvWorksheet2, 2);
            this.pnRvText.Controls.Add(this.stRvRange1, 0, 6);
            this.pnRvText.Controls.Add(this.stRvRange2, 1, 6);
            this.pnRvText.SetColumnSpan(this.stRvRange2, 2);
            this.pnRvText.Controls.Add(this.llRvOptions, 0, 8);
            this.pnRvText.SetColumnSpan(this.llRvOptions, 3);
            this.pnRvText.Controls.Add(this.stRvOptions1, 0, 9);
            this.pnRvText.Controls.Add(this.stRvOptions2, 1, 9);
            this.pnRvText.SetColumnSpan(this.stRvOptions2, 2);
            this.pnRvText.Controls.Add(this.stRvReports1, 0, 10);
            this.pnRvText.Controls.Add(this.stRvReports2, 1, 10);
            this.pnRvText.SetColumnSpan(this.stRvReports2, 2);
            this.pnRvText.Controls.Add(this.stRvCredits1, 0, 12);
            this.pnRvText.Controls.Add(this.llRvCredits, 1, 12);
            this.pnRvText.SetColumnSpan(this.llRvCredits, 2);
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
            this.pnRvText.SetColumnSpan(this.stRvCreditApproximation, 3);
            this.pnRvText.Controls.Add(this.llRvCreditApproximation, 0, 17);
            this.pnRvText.SetColumnSpan(this.llRvCreditApproximation, 3);
            this.pnRvText.Controls.Add(this.stRvWarning1, 0, 19);
            this.pnRvText.SetColumnSpan(this.stRvWarning1, 3);
            this.pnRvText.Controls.Add(this.stRvWarning2, 0, 20);
            this.pnRvText.SetColumnSpan(this.stRvWarning2, 3);
            this.pnRvText.Controls.Add(this.stRvExecute2, 0, 22);
            this.pnRvText.SetColumnSpan(this.stRvExecute2, 3);
            this.pnRvText.RowCount = 24;
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.Name = "pnRvText";
            this.pnRvText.AutoScroll = true;
            this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRvText.TabIndex = 0;
            // 
            // pbRvError
            // 
            this.pbRvError.Name = "pbRvError";
            this.pbRvError.Size = new System.Drawing.Size(20, 20);
            this.pbRvError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRvError.TabStop = false;
            this.pbRvError.Visible = false;
            this.pbRvError.TabIndex = 0;
            // 
            // stRvError
            // 
            this.stRvError.Name = "stRvError";
            this.stRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvError.AutoSize = true;
            this.stRvError.MaximumSize = new System.Drawing.Size(300, 0);
            this.stRvError.Visible = false;
            this.stRvError.TabIndex = 1;
            // 
            // pnRvError
            // 
            this.pnRvError.ColumnCount = 2;
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvError.Controls.Add(this.pbRvError, 0, 0);
            this.pnRvError.Controls.Add(this.stRvError, 1, 0);
            this.pnRvError.RowCount = 1;
            this.pnRvError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvError.Name = "pnRvError";
            this.pnRvError.AutoSize = true;
            this.pnRvError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRvError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvError.TabIndex = 1;
            // 
            // bnRvHelp
            // 
            this.bnRvHelp.Name = "bnRvHelp";
            this.bnRvHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRvHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRvHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRvHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRvHelp.UseVisualStyleBackColor = true;
            this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
            this.bnRvHelp.TabIndex = 0;
            // 
            // bnRvPrevious
            // 
            this.bnRvPrevious.Name = "bnRvPrevious";
            this.bnRvPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRvPrevious.Location = new System.Drawing.Point(180, 7);
            this.bnRvPrevious.Size = new System.Drawing.Size(76, 23);
            this.bnRvPrevious.Text = "Previous";
            this.bnRvPrevious.UseVisualStyleBackColor = true;
            this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
            this.bnRvPrevious.TabIndex = 1;
            // 
            // bnRvProcess
            // 
            this.bnRvProcess.Name = "bnRvProcess";
            this.bnRvProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRvProcess.Location = new System.Drawing.Point(262, 7);
            this.bnRvProcess.Size = new System.Drawing.Size(76, 23);
            this.bnRvProcess.Text = "Process";
            this.bnRvProcess.UseVisualStyleBackColor = true;
            this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
            this.bnRvProcess.TabIndex = 2;
            // 
            // pnRvButtons
            // 
            this.pnRvButtons.Name = "pnRvButtons";
            this.pnRvButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRvButtons.Controls.Add(this.bnRvHelp);
            this.pnRvButtons.Controls.Add(this.bnRvPrevious);
            this.pnRvButtons.Controls.Add(this.bnRvProcess);
            this.pnRvButtons.TabIndex = 2;
            // 
            // tpReview
            // 
            this.tpReview.Size = new System.Drawing.Size(352, 674);
            this.tpReview.Controls.Add(this.pnRvText);
            this.tpReview.Controls.Add(this.pnRvError);
            this.tpReview.Controls.Add(this.pnRvButtons);
            this.tpReview.Name = "tpReview";
            this.tpReview.BackColor = System.Drawing.Color.White;
            this.tpReview.Padding = new System.Windows.Forms.Padding(3);
            this.tpReview.Text = "tpReview";
            this.tpReview.UseVisualStyleBackColor = false;
            this.tpReview.TabIndex = 6;
            this.tpReview.Enter += new System.EventHandler(this.tpReview_Enter);
            this.tpReview.Leave += new System.EventHandler(this.tpReview_Leave);
            // 
            // stPrProcess
            // 
            this.stPrProcess.Name = "stPrProcess";
            this.stPrProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrProcess.AutoSize = true;
            this.stPrProcess.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrProcess.Text = "Processing...";
            this.stPrProcess.TabIndex = 0;
            // 
            // pbPrProgress
            // 
            this.pbPrProgress.Name = "pbPrProgress";
            this.pbPrProgress.Image = global::PelveNex.Properties.Resources.loading;
            this.pbPrProgress.Size = new System.Drawing.Size(32, 32);
            this.pbPrProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrProgress.TabStop = false;
            this.pbPrProgress.TabIndex = 1;
            // 
            // pbPrProcess
            // 
            this.pbPrProcess.Name = "pbPrProcess";
            this.pbPrProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrProcess.Size = new System.Drawing.Size(300, 20);
            this.pbPrProcess.TabIndex = 2;
            // 
            // stPrAction
            // 
            this.stPrAction.Name = "stPrAction";
            this.stPrAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrAction.AutoSize = true;
            this.stPrAction.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrAction.Text = "";
            this.stPrAction.TabIndex = 3;
            // 
            // dcProcess
            // 
            this.dcProcess.Name = "dcProcess";
            this.dcProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dcProcess.HeaderText = "Statistic";
            this.dcProcess.ReadOnly = true;
            this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dcUSAddress
            // 
            this.dcUSAddress.Name = "dcUSAddress";
            this.dcUSAddress.HeaderText = "US";
            this.dcUSAddress.ReadOnly = true;
            this.dcUSAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcUSAddress.Width = 80;
            // 
            // dcCanadaAddress
            // 
            this.dcCanadaAddress.Name = "dcCanadaAddress";
            this.dcCanadaAddress.HeaderText = "Canada";
            this.dcCanadaAddress.ReadOnly = true;
            this.dcCanadaAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcCanadaAddress.Width = 80;
            // 
            // dgPrStatistics
            // 
            this.dgPrStatistics.Name = "dgPrStatistics";
            this.dgPrStatistics.AllowUserToAddRows = false;
            this.dgPrStatistics.AllowUserToDeleteRows = false;
            this.dgPrStatistics.AllowUserToResizeRows = false;
            this.dgPrStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPrStatistics.BackgroundColor = System.Drawing.Color.White;
            this.dgPrStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPrStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dcProcess,
            this.dcUSAddress,
            this.dcCanadaAddress});
            this.dgPrStatistics.ReadOnly = true;
            this.dgPrStatistics.RowHeadersVisible = false;
            this.dgPrStatistics.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgPrStatistics.Size = new System.Drawing.Size(300, 120);
            this.dgPrStatistics.TabIndex = 4;
            // 
            // stPrError
            // 
            this.stPrError.Name = "stPrError";
            this.stPrError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrError.AutoSize = true;
            this.stPrError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrError.ForeColor = System.Drawing.Color.Red;
            this.stPrError.Text = "";
            this.stPrError.TabIndex = 5;
            // 
            // bnPrNCOAReport
            // 
            this.bnPrNCOAReport.Name = "bnPrNCOAReport";
            this.bnPrNCOAReport.AutoSize = true;
            this.bnPrNCOAReport.Text = "NCOA Report";
            this.bnPrNCOAReport.UseVisualStyleBackColor = true;
            this.bnPrNCOAReport.Click += new System.EventHandler(this.bnPrNCOAReport_Click);
            this.bnPrNCOAReport.TabIndex = 6;
            // 
            // bnPrCASSReport
            // 
            this.bnPrCASSReport.Name = "bnPrCASSReport";
            this.bnPrCASSReport.AutoSize = true;
            this.bnPrCASSReport.Text = "CASS Report";
            this.bnPrCASSReport.UseVisualStyleBackColor = true;
            this.bnPrCASSReport.Click += new System.EventHandler(this.bnPrCASSReport_Click);
            this.bnPrCASSReport.TabIndex = 7;
            // 
            // stPrRestart
            // 
            this.stPrRestart.Name = "stPrRestart";
            this.stPrRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrRestart.AutoSize = true;
            this.stPrRestart.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrRestart.Text = "To process another range, start again:";
            this.stPrRestart.TabIndex = 8;
            // 
            // bnPrRestart
            // 
            this.bnPrRestart.Name = "bnPrRestart";
            this.bnPrRestart.AutoSize = true;
            this.bnPrRestart.Text = "Start Again";
            this.bnPrRestart.UseVisualStyleBackColor = true;
            this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
            this.bnPrRestart.TabIndex = 9;
            // 
            // lnkResultCodes
            // 
            this.lnkResultCodes.Name = "lnkResultCodes";
            this.lnkResultCodes.AutoSize = true;
            this.lnkResultCodes.Text = "Result code details";
            this.lnkResultCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResultCodes_LinkClicked);
            this.lnkResultCodes.TabIndex = 10;
            // 
            // pnPrText
            // 
            this.pnPrText.ColumnCount = 2;
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Controls.Add(this.stPrProcess, 0, 0);
            this.pnPrText.SetColumnSpan(this.stPrProcess, 2);
            this.pnPrText.Controls.Add(this.pbPrProgress, 0, 1);
            this.pnPrText.Controls.Add(this.pbPrProcess, 1, 1);
            this.pnPrText.Controls.Add(this.stPrAction, 0, 2);
            this.pnPrText.SetColumnSpan(this.stPrAction, 2);
            this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 4);
            this.pnPrText.SetColumnSpan(this.dgPrStatistics, 2);
            this.pnPrText.Controls.Add(this.stPrError, 0, 5);
            this.pnPrText.SetColumnSpan(this.stPrError, 2);
            this.pnPrText.Controls.Add(this.bnPrNCOAReport, 0, 7);
            this.pnPrText.Controls.Add(this.bnPrCASSReport, 1, 7);
            this.pnPrText.Controls.Add(this.stPrRestart, 0, 9);
            this.pnPrText.SetColumnSpan(this.stPrRestart, 2);
            this.pnPrText.Controls.Add(this.bnPrRestart, 0, 10);
            this.pnPrText.SetColumnSpan(this.bnPrRestart, 2);
            this.pnPrText.Controls.Add(this.lnkResultCodes, 0, 12);
            this.pnPrText.SetColumnSpan(this.lnkResultCodes, 2);
            this.pnPrText.RowCount = 14;
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Name = "pnPrText";
            this.pnPrText.AutoScroll = true;
            this.pnPrText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrText.TabIndex = 0;
            // 
            // bnPrCancel
            // 
            this.bnPrCancel.Name = "bnPrCancel";
            this.bnPrCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrCancel.Location = new System.Drawing.Point(262, 7);
            this.bnPrCancel.Size = new System.Drawing.Size(76, 23);
            this.bnPrCancel.Text = "Cancel";
            this.bnPrCancel.UseVisualStyleBackColor = true;
            this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
            this.bnPrCancel.TabIndex = 0;
            // 
            // bnPrClose
            // 
            this.bnPrClose.Name = "bnPrClose";
            this.bnPrClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrClose.Location = new System.Drawing.Point(262, 7);
            this.bnPrClose.Size = new System.Drawing.Size(76, 23);
            this.bnPrClose.Text = "Close";
            this.bnPrClose.UseVisualStyleBackColor = true;
            this.bnPrClose.Visible = false;
            this.bnPrClose.Click += new System.EventHandler(this.bnPrClose_Click);
            this.bnPrClose.TabIndex = 1;
            // 
            // pnPrButtons
            // 
            this.pnPrButtons.Name = "pnPrButtons";
            this.pnPrButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnPrButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPrButtons.Size = new System.Drawing.Size(346, 36);
            this.pnPrButtons.Controls.Add(this.bnPrCancel);
            this.pnPrButtons.Controls.Add(this.bnPrClose);
            this.pnPrButtons.TabIndex = 1;
            // 
            // tpProcess
            // 
            this.tpProcess.Size = new System.Drawing.Size(352, 674);
            this.tpProcess.Controls.Add(this.pnPrText);
            this.tpProcess.Controls.Add(this.pnPrButtons);
            this.tpProcess.Name = "tpProcess";
            this.tpProcess.BackColor = System.Drawing.Color.White;
            this.tpProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tpProcess.Text = "tpProcess";
            this.tpProcess.UseVisualStyleBackColor = false;
            this.tpProcess.TabIndex = 7;
            this.tpProcess.Enter += new System.EventHandler(this.tpProcess_Enter);
            this.tpProcess.Leave += new System.EventHandler(this.tpProcess_Leave);
            // 
            // SmartMoverTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 700);
            this.Controls.Add(this.tcSmartMover);
            this.Name = "SmartMoverTaskPane";
            this.ShowIcon = false;
            this.Text = "SmartMover";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.SmartMoverTaskPane_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.SmartMoverTaskPane_ADXAfterTaskPaneHide);
            this.Activated += new System.EventHandler(this.SmartMoverTaskPane_Activated);
            this.Load += new System.EventHandler(this.SmartMoverTaskPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgPAFError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOptMailingFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOptMonthsRequested)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptPAFError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInPAFError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutPAFError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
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
            this.pnRvError.ResumeLayout(false);
            this.pnRvError.PerformLayout();
            this.pnRvText.ResumeLayout(false);
            this.pnRvText.PerformLayout();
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
            this.pnOutPAFError.ResumeLayout(false);
            this.pnOutPAFError.PerformLayout();
            this.pnOutError.ResumeLayout(false);
            this.pnOutError.PerformLayout();
            this.pnOutText.ResumeLayout(false);
            this.pnOutText.PerformLayout();
            this.tpInput.ResumeLayout(false);
            this.tpInput.PerformLayout();
            this.pnInButtons.ResumeLayout(false);
            this.pnInButtons.PerformLayout();
            this.pnInPAFError.ResumeLayout(false);
            this.pnInPAFError.PerformLayout();
            this.pnInError.ResumeLayout(false);
            this.pnInError.PerformLayout();
            this.pnInText.ResumeLayout(false);
            this.pnInText.PerformLayout();
            this.tpOption.ResumeLayout(false);
            this.tpOption.PerformLayout();
            this.pnOptButtons.ResumeLayout(false);
            this.pnOptButtons.PerformLayout();
            this.pnOptPAFError.ResumeLayout(false);
            this.pnOptPAFError.PerformLayout();
            this.pnOptCreditError.ResumeLayout(false);
            this.pnOptCreditError.PerformLayout();
            this.pnOptError.ResumeLayout(false);
            this.pnOptError.PerformLayout();
            this.pnOptText.ResumeLayout(false);
            this.pnOptText.PerformLayout();
            this.tpRange.ResumeLayout(false);
            this.tpRange.PerformLayout();
            this.pnRgButtons.ResumeLayout(false);
            this.pnRgButtons.PerformLayout();
            this.pnRgPAFError.ResumeLayout(false);
            this.pnRgPAFError.PerformLayout();
            this.pnRgError.ResumeLayout(false);
            this.pnRgError.PerformLayout();
            this.pnRgText.ResumeLayout(false);
            this.pnRgText.PerformLayout();
            this.tpWelcome.ResumeLayout(false);
            this.tpWelcome.PerformLayout();
            this.pnWelButtons.ResumeLayout(false);
            this.pnWelButtons.PerformLayout();
            this.pnWelText.ResumeLayout(false);
            this.pnWelText.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
