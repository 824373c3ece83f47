namespace PelveNex
{
	partial class BusinessCoderTaskPane
	{
		private void InitializeComponent()
		{
			this.tcBusinessCoder = new System.Windows.Forms.TabControl();
			this.tpWelcome = new System.Windows.Forms.TabPage();
			this.pnWelText = new System.Windows.Forms.TableLayoutPanel();
			this.stWelIntroduction1 = new System.Windows.Forms.Label();
			this.stWelIntroduction2 = new System.Windows.Forms.Label();
			this.stWelIntroduction3 = new System.Windows.Forms.Label();
			this.bnWelIntroduction = new System.Windows.Forms.Button();
			this.stWelIntroduction4 = new System.Windows.Forms.Label();
			this.cbWelDontShow = new System.Windows.Forms.CheckBox();
			this.llWelFeedback = new System.Windows.Forms.LinkLabel();
			this.pnWelButtons = new System.Windows.Forms.Panel();
			this.bnWelHelp = new System.Windows.Forms.Button();
			this.bnWelNext = new System.Windows.Forms.Button();
			this.tpRange = new System.Windows.Forms.TabPage();
			this.pnRgText = new System.Windows.Forms.TableLayoutPanel();
			this.stRgInstructions1 = new System.Windows.Forms.Label();
			this.stRgInstructions2 = new System.Windows.Forms.Label();
			this.bnRgRange = new System.Windows.Forms.Button();
			this.stRgWorkBook1 = new System.Windows.Forms.Label();
			this.stRgWorkbook2 = new System.Windows.Forms.Label();
			this.stRgWorksheet1 = new System.Windows.Forms.Label();
			this.stRgWorksheet2 = new System.Windows.Forms.Label();
			this.stRgRange1 = new System.Windows.Forms.Label();
			this.stRgRange2 = new System.Windows.Forms.Label();
			this.pnRgError = new System.Windows.Forms.TableLayoutPanel();
			this.pbRgError = new System.Windows.Forms.PictureBox();
			this.stRgError = new System.Windows.Forms.Label();
			this.pnRgButtons = new System.Windows.Forms.Panel();
			this.bnRgHelp = new System.Windows.Forms.Button();
			this.bnRgNext = new System.Windows.Forms.Button();
			this.tpOption = new System.Windows.Forms.TabPage();
			this.pnOptText = new System.Windows.Forms.TableLayoutPanel();
			this.stOptOperation1 = new System.Windows.Forms.Label();
			this.stOptOperation2 = new System.Windows.Forms.Label();
			this.cbOptCheck = new System.Windows.Forms.CheckBox();
			this.cbOptDominantBusiness = new System.Windows.Forms.CheckBox();
			this.stOptOperation3 = new System.Windows.Forms.Label();
			this.bnOptRefresh = new System.Windows.Forms.Button();
			this.stOptCreditBalance = new System.Windows.Forms.Label();
			this.llOptCreditBalance = new System.Windows.Forms.LinkLabel();
			this.stOptCreditUsage = new System.Windows.Forms.Label();
			this.llOptCreditUsage = new System.Windows.Forms.LinkLabel();
			this.stOptCreditApproximation = new System.Windows.Forms.Label();
			this.llOpCreditApproximation = new System.Windows.Forms.LinkLabel();
			this.pnOptCreditError = new System.Windows.Forms.TableLayoutPanel();
			this.pbOptCreditError = new System.Windows.Forms.PictureBox();
			this.stOptCreditError = new System.Windows.Forms.Label();
			this.pnOptButtons = new System.Windows.Forms.Panel();
			this.bnOptHelp = new System.Windows.Forms.Button();
			this.bnOptPrevious = new System.Windows.Forms.Button();
			this.bnOptNext = new System.Windows.Forms.Button();
			this.tpInput = new System.Windows.Forms.TabPage();
			this.pnInText = new System.Windows.Forms.TableLayoutPanel();
			this.stInInput1 = new System.Windows.Forms.Label();
			this.stInInput2 = new System.Windows.Forms.Label();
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
			this.stInPhone1 = new System.Windows.Forms.Label();
			this.stInPhone2 = new System.Windows.Forms.Label();
			this.cbInPhone = new QuadeVik.ExcelFieldCombobox();
			this.stInWebSite = new System.Windows.Forms.Label();
			this.stInUrl = new System.Windows.Forms.Label();
			this.cbInUrl = new QuadeVik.ExcelFieldCombobox();
			this.stInIdentifiers = new System.Windows.Forms.Label();
			this.stInStockTicker = new System.Windows.Forms.Label();
			this.cbInStockTicker = new QuadeVik.ExcelFieldCombobox();
			this.stInMak = new System.Windows.Forms.Label();
			this.cbInMak = new QuadeVik.ExcelFieldCombobox();
			this.pnInError = new System.Windows.Forms.TableLayoutPanel();
			this.pbInError = new System.Windows.Forms.PictureBox();
			this.stInError = new System.Windows.Forms.Label();
			this.pnInButtons = new System.Windows.Forms.Panel();
			this.bnInHelp = new System.Windows.Forms.Button();
			this.bnInPrevious = new System.Windows.Forms.Button();
			this.bnInNext = new System.Windows.Forms.Button();
			this.tpOutput = new System.Windows.Forms.TabPage();
			this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
			this.stOutOutput1 = new System.Windows.Forms.Label();
			this.stOutOutput2 = new System.Windows.Forms.Label();
			this.stOutAddress = new System.Windows.Forms.Label();
			this.stOutXAddress = new System.Windows.Forms.Label();
			this.cbOutCompany = new System.Windows.Forms.CheckBox();
			this.cbOutAddress1 = new System.Windows.Forms.CheckBox();
			this.cbOutAddress2 = new System.Windows.Forms.CheckBox();
			this.cbOutCity = new System.Windows.Forms.CheckBox();
			this.cbOutState = new System.Windows.Forms.CheckBox();
			this.cbOutZipCode = new System.Windows.Forms.CheckBox();
			this.cbOutDeliveryIndicator = new System.Windows.Forms.CheckBox();
			this.stOutBusinessInfo = new System.Windows.Forms.Label();
			this.stOutXBusinessInfo = new System.Windows.Forms.Label();
			this.cbOutPhone = new System.Windows.Forms.CheckBox();
			this.stOutPhoneFormat = new System.Windows.Forms.Label();
			this.cbOutPhoneFormat = new System.Windows.Forms.ComboBox();
			this.cbOutUrl = new System.Windows.Forms.CheckBox();
			this.cbOutStockTicker = new System.Windows.Forms.CheckBox();
			this.cbOutLocationType = new System.Windows.Forms.CheckBox();
			this.cbOutEmployees = new System.Windows.Forms.CheckBox();
			this.cbOutSales = new System.Windows.Forms.CheckBox();
			this.stOutSicCodes = new System.Windows.Forms.Label();
			this.stOutXSicCodes = new System.Windows.Forms.Label();
			this.cbOutSic1 = new System.Windows.Forms.CheckBox();
			this.cbOutSicDesc1 = new System.Windows.Forms.CheckBox();
			this.cbOutNaics1 = new System.Windows.Forms.CheckBox();
			this.cbOutNaicsDesc1 = new System.Windows.Forms.CheckBox();
			this.cbOutSic2 = new System.Windows.Forms.CheckBox();
			this.cbOutSicDesc2 = new System.Windows.Forms.CheckBox();
			this.cbOutNaics2 = new System.Windows.Forms.CheckBox();
			this.cbOutNaicsDesc2 = new System.Windows.Forms.CheckBox();
			this.cbOutSic3 = new System.Windows.Forms.CheckBox();
			this.cbOutSicDesc3 = new System.Windows.Forms.CheckBox();
			this.cbOutNaics3 = new System.Windows.Forms.CheckBox();
			this.cbOutNaicsDesc3 = new System.Windows.Forms.CheckBox();
			this.stOutGeoLocation = new System.Windows.Forms.Label();
			this.stOutXGeoLocation = new System.Windows.Forms.Label();
			this.cbOutGeoLocation = new System.Windows.Forms.CheckBox();
			this.cbOutGeoLink = new System.Windows.Forms.CheckBox();
			this.cbOutGeoLinkType = new System.Windows.Forms.ComboBox();
			this.stOutCensus = new System.Windows.Forms.Label();
			this.stOutXCensus = new System.Windows.Forms.Label();
			this.cbOutCountyName = new System.Windows.Forms.CheckBox();
			this.cbOutFIPS = new System.Windows.Forms.CheckBox();
			this.cbOutCensusFIPS = new System.Windows.Forms.ComboBox();
			this.cbOutPlaceName = new System.Windows.Forms.CheckBox();
			this.cbOutPlaceCode = new System.Windows.Forms.CheckBox();
			this.stOutIdentifiers = new System.Windows.Forms.Label();
			this.stOutXIdentifiers = new System.Windows.Forms.Label();
			this.cbOutMak = new System.Windows.Forms.CheckBox();
			this.cbOutMek = new System.Windows.Forms.CheckBox();
			this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
			this.pbOutError = new System.Windows.Forms.PictureBox();
			this.stOutError = new System.Windows.Forms.Label();
			this.pnOutButtons = new System.Windows.Forms.Panel();
			this.bnOutHelp = new System.Windows.Forms.Button();
			this.bnOutPrevious = new System.Windows.Forms.Button();
			this.bnOutNext = new System.Windows.Forms.Button();
			this.tpReport = new System.Windows.Forms.TabPage();
			this.pnRptText = new System.Windows.Forms.TableLayoutPanel();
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
			this.pnRptButtons = new System.Windows.Forms.Panel();
			this.bnRptHelp = new System.Windows.Forms.Button();
			this.bnRptPrevious = new System.Windows.Forms.Button();
			this.bnRptNext = new System.Windows.Forms.Button();
			this.tpReview = new System.Windows.Forms.TabPage();
			this.pnRvText = new System.Windows.Forms.TableLayoutPanel();
			this.stRvExecute1 = new System.Windows.Forms.Label();
			this.stRvExecute2 = new System.Windows.Forms.Label();
			this.stRvRangeReview = new System.Windows.Forms.Label();
			this.llRvRange = new System.Windows.Forms.LinkLabel();
			this.stRvWorkbook1 = new System.Windows.Forms.Label();
			this.stRvWorkbook2 = new System.Windows.Forms.Label();
			this.stRvWorksheet1 = new System.Windows.Forms.Label();
			this.stRvWorksheet2 = new System.Windows.Forms.Label();
			this.stRvRange1 = new System.Windows.Forms.Label();
			this.stRvRange2 = new System.Windows.Forms.Label();
			this.stRvOptions1 = new System.Windows.Forms.Label();
			this.llRvOptions = new System.Windows.Forms.LinkLabel();
			this.stRvOptions2 = new System.Windows.Forms.Label();
			this.stRvReports1 = new System.Windows.Forms.Label();
			this.stRvReports2 = new System.Windows.Forms.Label();
			this.stRvCredits1 = new System.Windows.Forms.Label();
			this.bnRvRefresh = new System.Windows.Forms.Button();
			this.stRvCreditBalance = new System.Windows.Forms.Label();
			this.llRvCreditBalance = new System.Windows.Forms.LinkLabel();
			this.stRvCreditUsage = new System.Windows.Forms.Label();
			this.llRvCreditUsage = new System.Windows.Forms.LinkLabel();
			this.stRvCreditApproximation = new System.Windows.Forms.Label();
			this.stRvMaxUsage = new System.Windows.Forms.Label();
			this.llRvMaxUsage = new System.Windows.Forms.LinkLabel();
			this.llRvCreditApproximation = new System.Windows.Forms.LinkLabel();
			this.llRvCredits = new System.Windows.Forms.LinkLabel();
			this.stRvWarning1 = new System.Windows.Forms.Label();
			this.stRvWarning2 = new System.Windows.Forms.Label();
			this.pnRvError = new System.Windows.Forms.TableLayoutPanel();
			this.pbRvError = new System.Windows.Forms.PictureBox();
			this.stRvError = new System.Windows.Forms.Label();
			this.pnRvButtons = new System.Windows.Forms.Panel();
			this.bnRvHelp = new System.Windows.Forms.Button();
			this.bnRvPrevious = new System.Windows.Forms.Button();
			this.bnRvProcess = new System.Windows.Forms.Button();
			this.tpProcess = new System.Windows.Forms.TabPage();
			this.pnPrText = new System.Windows.Forms.TableLayoutPanel();
			this.stPrProcess = new System.Windows.Forms.Label();
			this.pbPrProcess = new System.Windows.Forms.ProgressBar();
			this.pbPrProgress = new System.Windows.Forms.PictureBox();
			this.stPrAction = new System.Windows.Forms.Label();
			this.stPrError = new System.Windows.Forms.Label();
			this.dgPrStatistics = new System.Windows.Forms.DataGridView();
			this.lnkResultCodes = new System.Windows.Forms.LinkLabel();
			this.stPrMap = new System.Windows.Forms.Label();
			this.bnPrMap = new System.Windows.Forms.Button();
			this.stPrRestart = new System.Windows.Forms.Label();
			this.bnPrRestart = new System.Windows.Forms.Button();
			this.dcProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnPrButtons = new System.Windows.Forms.Panel();
			this.bnPrCancel = new System.Windows.Forms.Button();
			this.bnPrClose = new System.Windows.Forms.Button();
			this.tcBusinessCoder.SuspendLayout();
			this.tpWelcome.SuspendLayout();
			this.pnWelText.SuspendLayout();
			this.pnWelButtons.SuspendLayout();
			this.tpRange.SuspendLayout();
			this.pnRgText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
			this.pnRgError.SuspendLayout();
			this.pnRgButtons.SuspendLayout();
			this.tpOption.SuspendLayout();
			this.pnOptText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).BeginInit();
			this.pnOptCreditError.SuspendLayout();
			this.pnOptButtons.SuspendLayout();
			this.tpInput.SuspendLayout();
			this.pnInText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
			this.pnInError.SuspendLayout();
			this.pnInButtons.SuspendLayout();
			this.tpOutput.SuspendLayout();
			this.pnOutText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
			this.pnOutError.SuspendLayout();
			this.pnOutButtons.SuspendLayout();
			this.tpReport.SuspendLayout();
			this.pnRptText.SuspendLayout();
			this.pnRptButtons.SuspendLayout();
			this.tpReview.SuspendLayout();
			this.pnRvText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
			this.pnRvError.SuspendLayout();
			this.pnRvButtons.SuspendLayout();
			this.tpProcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
			this.pnPrText.SuspendLayout();
			this.pnPrButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcBusinessCoder
			// 
			this.tcBusinessCoder.Controls.Add(this.tpWelcome);
			this.tcBusinessCoder.Controls.Add(this.tpRange);
			this.tcBusinessCoder.Controls.Add(this.tpOption);
			this.tcBusinessCoder.Controls.Add(this.tpInput);
			this.tcBusinessCoder.Controls.Add(this.tpOutput);
			this.tcBusinessCoder.Controls.Add(this.tpReport);
			this.tcBusinessCoder.Controls.Add(this.tpReview);
			this.tcBusinessCoder.Controls.Add(this.tpProcess);
			this.tcBusinessCoder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcBusinessCoder.Name = "tcBusinessCoder";
			this.tcBusinessCoder.SelectedIndex = 0;
			this.tcBusinessCoder.Size = new System.Drawing.Size(330, 640);
			// 
			// tpWelcome
			// 
			this.tpWelcome.BackColor = System.Drawing.Color.White;
			this.tpWelcome.Controls.Add(this.pnWelText);
			this.tpWelcome.Controls.Add(this.pnWelButtons);
			this.tpWelcome.Name = "tpWelcome";
			this.tpWelcome.Size = new System.Drawing.Size(322, 632);
			this.tpWelcome.Text = "tpWelcome";
			this.tpWelcome.Enter += new System.EventHandler(this.tpWelcome_Enter);
			this.tpWelcome.Leave += new System.EventHandler(this.tpWelcome_Leave);
			// 
			// pnWelText
			// 
			this.pnWelText.AutoScroll = true;
			this.pnWelText.ColumnCount = 1;
			this.pnWelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnWelText.Controls.Add(this.stWelIntroduction1, 0, 0);
			this.pnWelText.Controls.Add(this.stWelIntroduction2, 0, 1);
			this.pnWelText.Controls.Add(this.stWelIntroduction3, 0, 3);
			this.pnWelText.Controls.Add(this.bnWelIntroduction, 0, 5);
			this.pnWelText.Controls.Add(this.stWelIntroduction4, 0, 7);
			this.pnWelText.Controls.Add(this.cbWelDontShow, 0, 9);
			this.pnWelText.Controls.Add(this.llWelFeedback, 0, 11);
			this.pnWelText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnWelText.Name = "pnWelText";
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
			this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// stWelIntroduction1
			// 
			this.stWelIntroduction1.AutoSize = true;
			this.stWelIntroduction1.Font = new System.Drawing.Font("Arial", 12F);
			this.stWelIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stWelIntroduction1.Text = "Business Coder";
			this.stWelIntroduction1.Name = "stWelIntroduction1";
			this.stWelIntroduction1.TabIndex = 0;
			// 
			// stWelIntroduction2
			// 
			this.stWelIntroduction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stWelIntroduction2.AutoSize = true;
			this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stWelIntroduction2.Text = "Business Coder adds firmographic data to the businesses in your worksheet: SIC and NAICS codes, sales and employee estimates, location type, coordinates and census data.";
			this.stWelIntroduction2.Name = "stWelIntroduction2";
			this.stWelIntroduction2.TabIndex = 1;
			// 
			// stWelIntroduction3
			// 
			this.stWelIntroduction3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stWelIntroduction3.AutoSize = true;
			this.stWelIntroduction3.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stWelIntroduction3.Text = "If this is your first time using this add-in, you may want to click the button below for a quick tutorial.";
			this.stWelIntroduction3.Name = "stWelIntroduction3";
			this.stWelIntroduction3.TabIndex = 2;
			// 
			// bnWelIntroduction
			// 
			this.bnWelIntroduction.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.bnWelIntroduction.Size = new System.Drawing.Size(189, 23);
			this.bnWelIntroduction.Text = "Go to Tutorial";
			this.bnWelIntroduction.UseVisualStyleBackColor = true;
			this.bnWelIntroduction.Name = "bnWelIntroduction";
			this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
			this.bnWelIntroduction.TabIndex = 3;
			// 
			// stWelIntroduction4
			// 
			this.stWelIntroduction4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stWelIntroduction4.AutoSize = true;
			this.stWelIntroduction4.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stWelIntroduction4.Text = "When you're ready to get started, click the 'Next' button below.";
			this.stWelIntroduction4.Name = "stWelIntroduction4";
			this.stWelIntroduction4.TabIndex = 4;
			// 
			// cbWelDontShow
			// 
			this.cbWelDontShow.AutoSize = true;
			this.cbWelDontShow.Text = "Don't show this screen";
			this.cbWelDontShow.UseVisualStyleBackColor = true;
			this.cbWelDontShow.Name = "cbWelDontShow";
			this.cbWelDontShow.TabIndex = 5;
			// 
			// llWelFeedback
			// 
			this.llWelFeedback.AutoSize = true;
			this.llWelFeedback.Text = "Comments or Suggestions? [Click here]";
			this.llWelFeedback.Name = "llWelFeedback";
			this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
			this.llWelFeedback.TabIndex = 6;
			// 
			// pnWelButtons
			// 
			this.pnWelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnWelButtons.Controls.Add(this.bnWelHelp);
			this.pnWelButtons.Controls.Add(this.bnWelNext);
			this.pnWelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnWelButtons.Name = "pnWelButtons";
			this.pnWelButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnWelHelp
			// 
			this.bnWelHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnWelHelp.Location = new System.Drawing.Point(8, 7);
			this.bnWelHelp.Size = new System.Drawing.Size(25, 23);
			this.bnWelHelp.UseVisualStyleBackColor = true;
			this.bnWelHelp.Name = "bnWelHelp";
			this.bnWelHelp.Click += new System.EventHandler(this.bnWelHelp_Click);
			this.bnWelHelp.TabIndex = 0;
			// 
			// bnWelNext
			// 
			this.bnWelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnWelNext.Location = new System.Drawing.Point(239, 7);
			this.bnWelNext.Size = new System.Drawing.Size(75, 23);
			this.bnWelNext.Text = "Next";
			this.bnWelNext.UseVisualStyleBackColor = true;
			this.bnWelNext.Name = "bnWelNext";
			this.bnWelNext.Click += new System.EventHandler(this.bnWelNext_Click);
			this.bnWelNext.TabIndex = 1;
			// 
			// tpRange
			// 
			this.tpRange.BackColor = System.Drawing.Color.White;
			this.tpRange.Controls.Add(this.pnRgText);
			this.tpRange.Controls.Add(this.pnRgError);
			this.tpRange.Controls.Add(this.pnRgButtons);
			this.tpRange.Name = "tpRange";
			this.tpRange.Size = new System.Drawing.Size(322, 632);
			this.tpRange.Text = "tpRange";
			this.tpRange.Enter += new System.EventHandler(this.tpRange_Enter);
			this.tpRange.Leave += new System.EventHandler(this.tpRange_Leave);
			// 
			// pnRgText
			// 
			this.pnRgText.AutoScroll = true;
			this.pnRgText.ColumnCount = 2;
			this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRgText.Controls.Add(this.stRgInstructions1, 0, 0);
			this.pnRgText.Controls.Add(this.stRgInstructions2, 0, 1);
			this.pnRgText.Controls.Add(this.bnRgRange, 0, 3);
			this.pnRgText.Controls.Add(this.stRgWorkBook1, 0, 5);
			this.pnRgText.Controls.Add(this.stRgWorkbook2, 1, 5);
			this.pnRgText.Controls.Add(this.stRgWorksheet1, 0, 6);
			this.pnRgText.Controls.Add(this.stRgWorksheet2, 1, 6);
			this.pnRgText.Controls.Add(this.stRgRange1, 0, 7);
			this.pnRgText.Controls.Add(this.stRgRange2, 1, 7);
			this.pnRgText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnRgText.Name = "pnRgText";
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
			// 
			// stRgInstructions1
			// 
			this.pnRgText.SetColumnSpan(this.stRgInstructions1, 2);
			this.stRgInstructions1.AutoSize = true;
			this.stRgInstructions1.Font = new System.Drawing.Font("Arial", 12F);
			this.stRgInstructions1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stRgInstructions1.Text = "Processing Range";
			this.stRgInstructions1.Name = "stRgInstructions1";
			this.stRgInstructions1.TabIndex = 0;
			// 
			// stRgInstructions2
			// 
			this.pnRgText.SetColumnSpan(this.stRgInstructions2, 2);
			this.stRgInstructions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stRgInstructions2.AutoSize = true;
			this.stRgInstructions2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stRgInstructions2.Text = "Select the businesses in the spreadsheet, headings included, and then click the button below.";
			this.stRgInstructions2.Name = "stRgInstructions2";
			this.stRgInstructions2.TabIndex = 1;
			// 
			// bnRgRange
			// 
			this.pnRgText.SetColumnSpan(this.bnRgRange, 2);
			this.bnRgRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRgRange.Size = new System.Drawing.Size(200, 23);
			this.bnRgRange.Text = "Select Data to Process";
			this.bnRgRange.UseVisualStyleBackColor = true;
			this.bnRgRange.Name = "bnRgRange";
			this.bnRgRange.Click += new System.EventHandler(this.bnRgRange_Click);
			this.bnRgRange.TabIndex = 2;
			// 
			// stRgWorkBook1
			// 
			this.stRgWorkBook1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRgWorkBook1.AutoSize = true;
			this.stRgWorkBook1.Text = "Workbook:";
			this.stRgWorkBook1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRgWorkBook1.Name = "stRgWorkBook1";
			this.stRgWorkBook1.TabIndex = 3;
			// 
			// stRgWorkbook2
			// 
			this.stRgWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRgWorkbook2.AutoSize = true;
			this.stRgWorkbook2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRgWorkbook2.UseMnemonic = false;
			this.stRgWorkbook2.Name = "stRgWorkbook2";
			this.stRgWorkbook2.TabIndex = 4;
			// 
			// stRgWorksheet1
			// 
			this.stRgWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRgWorksheet1.AutoSize = true;
			this.stRgWorksheet1.Text = "Worksheet:";
			this.stRgWorksheet1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRgWorksheet1.Name = "stRgWorksheet1";
			this.stRgWorksheet1.TabIndex = 5;
			// 
			// stRgWorksheet2
			// 
			this.stRgWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRgWorksheet2.AutoSize = true;
			this.stRgWorksheet2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRgWorksheet2.UseMnemonic = false;
			this.stRgWorksheet2.Name = "stRgWorksheet2";
			this.stRgWorksheet2.TabIndex = 6;
			// 
			// stRgRange1
			// 
			this.stRgRange1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRgRange1.AutoSize = true;
			this.stRgRange1.Text = "Range:";
			this.stRgRange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRgRange1.Name = "stRgRange1";
			this.stRgRange1.TabIndex = 7;
			// 
			// stRgRange2
			// 
			this.stRgRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRgRange2.AutoSize = true;
			this.stRgRange2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRgRange2.UseMnemonic = false;
			this.stRgRange2.Name = "stRgRange2";
			this.stRgRange2.TabIndex = 8;
			// 
			// pnRgError
			// 
			this.pnRgError.AutoSize = true;
			this.pnRgError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnRgError.ColumnCount = 2;
			this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRgError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRgError.Controls.Add(this.pbRgError, 0, 0);
			this.pnRgError.Controls.Add(this.stRgError, 1, 0);
			this.pnRgError.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnRgError.Name = "pnRgError";
			this.pnRgError.RowCount = 1;
			this.pnRgError.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// pbRgError
			// 
			this.pbRgError.Size = new System.Drawing.Size(20, 20);
			this.pbRgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbRgError.TabStop = false;
			this.pbRgError.Name = "pbRgError";
			this.pbRgError.TabIndex = 0;
			// 
			// stRgError
			// 
			this.stRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRgError.AutoSize = true;
			this.stRgError.ForeColor = System.Drawing.Color.Red;
			this.stRgError.MaximumSize = new System.Drawing.Size(282, 0);
			this.stRgError.Name = "stRgError";
			this.stRgError.TabIndex = 1;
			// 
			// pnRgButtons
			// 
			this.pnRgButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnRgButtons.Controls.Add(this.bnRgHelp);
			this.pnRgButtons.Controls.Add(this.bnRgNext);
			this.pnRgButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnRgButtons.Name = "pnRgButtons";
			this.pnRgButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnRgHelp
			// 
			this.bnRgHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnRgHelp.Location = new System.Drawing.Point(8, 7);
			this.bnRgHelp.Size = new System.Drawing.Size(25, 23);
			this.bnRgHelp.UseVisualStyleBackColor = true;
			this.bnRgHelp.Name = "bnRgHelp";
			this.bnRgHelp.Click += new System.EventHandler(this.bnRgHelp_Click);
			this.bnRgHelp.TabIndex = 0;
			// 
			// bnRgNext
			// 
			this.bnRgNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRgNext.Location = new System.Drawing.Point(239, 7);
			this.bnRgNext.Size = new System.Drawing.Size(75, 23);
			this.bnRgNext.Text = "Next";
			this.bnRgNext.UseVisualStyleBackColor = true;
			this.bnRgNext.Name = "bnRgNext";
			this.bnRgNext.Click += new System.EventHandler(this.bnRgNext_Click);
			this.bnRgNext.TabIndex = 1;
			// 
			// tpOption
			// 
			this.tpOption.BackColor = System.Drawing.Color.White;
			this.tpOption.Controls.Add(this.pnOptText);
			this.tpOption.Controls.Add(this.pnOptCreditError);
			this.tpOption.Controls.Add(this.pnOptButtons);
			this.tpOption.Name = "tpOption";
			this.tpOption.Size = new System.Drawing.Size(322, 632);
			this.tpOption.Text = "tpOption";
			this.tpOption.Enter += new System.EventHandler(this.tpOption_Enter);
			this.tpOption.Leave += new System.EventHandler(this.tpOption_Leave);
			// 
			// pnOptText
			// 
			this.pnOptText.AutoScroll = true;
			this.pnOptText.ColumnCount = 3;
			this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOptText.Controls.Add(this.stOptOperation1, 0, 0);
			this.pnOptText.Controls.Add(this.stOptOperation2, 0, 1);
			this.pnOptText.Controls.Add(this.cbOptCheck, 0, 3);
			this.pnOptText.Controls.Add(this.cbOptDominantBusiness, 0, 4);
			this.pnOptText.Controls.Add(this.stOptOperation3, 0, 6);
			this.pnOptText.Controls.Add(this.bnOptRefresh, 2, 6);
			this.pnOptText.Controls.Add(this.stOptCreditBalance, 0, 7);
			this.pnOptText.Controls.Add(this.llOptCreditBalance, 1, 7);
			this.pnOptText.Controls.Add(this.stOptCreditUsage, 0, 8);
			this.pnOptText.Controls.Add(this.llOptCreditUsage, 1, 8);
			this.pnOptText.Controls.Add(this.stOptCreditApproximation, 2, 8);
			this.pnOptText.Controls.Add(this.llOpCreditApproximation, 0, 9);
			this.pnOptText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnOptText.Name = "pnOptText";
			this.pnOptText.RowCount = 11;
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOptText.Resize += new System.EventHandler(this.pnOptText_Resize);
			// 
			// stOptOperation1
			// 
			this.pnOptText.SetColumnSpan(this.stOptOperation1, 3);
			this.stOptOperation1.AutoSize = true;
			this.stOptOperation1.Font = new System.Drawing.Font("Arial", 12F);
			this.stOptOperation1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOptOperation1.Text = "Options";
			this.stOptOperation1.Name = "stOptOperation1";
			this.stOptOperation1.TabIndex = 0;
			// 
			// stOptOperation2
			// 
			this.pnOptText.SetColumnSpan(this.stOptOperation2, 3);
			this.stOptOperation2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stOptOperation2.AutoSize = true;
			this.stOptOperation2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stOptOperation2.Text = "Choose how the businesses are looked up.";
			this.stOptOperation2.Name = "stOptOperation2";
			this.stOptOperation2.TabIndex = 1;
			// 
			// cbOptCheck
			// 
			this.pnOptText.SetColumnSpan(this.cbOptCheck, 3);
			this.cbOptCheck.Checked = true;
			this.cbOptCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOptCheck.AutoSize = true;
			this.cbOptCheck.Text = "Check and append business data";
			this.cbOptCheck.UseVisualStyleBackColor = true;
			this.cbOptCheck.Name = "cbOptCheck";
			this.cbOptCheck.CheckedChanged += new System.EventHandler(this.cbOptCheck_CheckedChanged);
			this.cbOptCheck.TabIndex = 2;
			// 
			// cbOptDominantBusiness
			// 
			this.pnOptText.SetColumnSpan(this.cbOptDominantBusiness, 3);
			this.cbOptDominantBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbOptDominantBusiness.Text = "Return the dominant business where several share an address";
			this.cbOptDominantBusiness.UseVisualStyleBackColor = true;
			this.cbOptDominantBusiness.Name = "cbOptDominantBusiness";
			this.cbOptDominantBusiness.TabIndex = 3;
			// 
			// stOptOperation3
			// 
			this.pnOptText.SetColumnSpan(this.stOptOperation3, 2);
			this.stOptOperation3.AutoSize = true;
			this.stOptOperation3.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOptOperation3.Text = "Credits";
			this.stOptOperation3.Name = "stOptOperation3";
			this.stOptOperation3.TabIndex = 4;
			// 
			// bnOptRefresh
			// 
			this.bnOptRefresh.Image = global::PelveNex.Properties.Resources.loading;
			this.bnOptRefresh.Size = new System.Drawing.Size(25, 23);
			this.bnOptRefresh.UseVisualStyleBackColor = true;
			this.bnOptRefresh.Name = "bnOptRefresh";
			this.bnOptRefresh.Click += new System.EventHandler(this.bnOptRefresh_Click);
			this.bnOptRefresh.TabIndex = 5;
			// 
			// stOptCreditBalance
			// 
			this.stOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOptCreditBalance.AutoSize = true;
			this.stOptCreditBalance.Text = "Credit balance:";
			this.stOptCreditBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stOptCreditBalance.Name = "stOptCreditBalance";
			this.stOptCreditBalance.TabIndex = 6;
			// 
			// llOptCreditBalance
			// 
			this.pnOptText.SetColumnSpan(this.llOptCreditBalance, 2);
			this.llOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.llOptCreditBalance.AutoSize = true;
			this.llOptCreditBalance.Text = "";
			this.llOptCreditBalance.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llOptCreditBalance.Name = "llOptCreditBalance";
			this.llOptCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOptCreditBalance_LinkClicked);
			this.llOptCreditBalance.TabIndex = 7;
			// 
			// stOptCreditUsage
			// 
			this.stOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOptCreditUsage.AutoSize = true;
			this.stOptCreditUsage.Text = "Estimated usage:";
			this.stOptCreditUsage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stOptCreditUsage.Name = "stOptCreditUsage";
			this.stOptCreditUsage.TabIndex = 8;
			// 
			// llOptCreditUsage
			// 
			this.llOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.llOptCreditUsage.AutoSize = true;
			this.llOptCreditUsage.Text = "";
			this.llOptCreditUsage.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llOptCreditUsage.Name = "llOptCreditUsage";
			this.llOptCreditUsage.TabIndex = 9;
			// 
			// stOptCreditApproximation
			// 
			this.stOptCreditApproximation.Visible = false;
			this.stOptCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stOptCreditApproximation.AutoSize = true;
			this.stOptCreditApproximation.Text = "*";
			this.stOptCreditApproximation.Name = "stOptCreditApproximation";
			this.stOptCreditApproximation.TabIndex = 10;
			// 
			// llOpCreditApproximation
			// 
			this.pnOptText.SetColumnSpan(this.llOpCreditApproximation, 3);
			this.llOpCreditApproximation.Visible = false;
			this.llOpCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.llOpCreditApproximation.AutoSize = true;
			this.llOpCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
			this.llOpCreditApproximation.Text = "* The usage is an estimate. [Learn more]";
			this.llOpCreditApproximation.Name = "llOpCreditApproximation";
			this.llOpCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpCreditApproximation_LinkClicked);
			this.llOpCreditApproximation.TabIndex = 11;
			// 
			// pnOptCreditError
			// 
			this.pnOptCreditError.AutoSize = true;
			this.pnOptCreditError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOptCreditError.ColumnCount = 2;
			this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOptCreditError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOptCreditError.Controls.Add(this.pbOptCreditError, 0, 0);
			this.pnOptCreditError.Controls.Add(this.stOptCreditError, 1, 0);
			this.pnOptCreditError.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOptCreditError.Name = "pnOptCreditError";
			this.pnOptCreditError.RowCount = 1;
			this.pnOptCreditError.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// pbOptCreditError
			// 
			this.pbOptCreditError.Size = new System.Drawing.Size(20, 20);
			this.pbOptCreditError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbOptCreditError.TabStop = false;
			this.pbOptCreditError.Name = "pbOptCreditError";
			this.pbOptCreditError.TabIndex = 0;
			// 
			// stOptCreditError
			// 
			this.stOptCreditError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stOptCreditError.AutoSize = true;
			this.stOptCreditError.ForeColor = System.Drawing.Color.Red;
			this.stOptCreditError.MaximumSize = new System.Drawing.Size(282, 0);
			this.stOptCreditError.Name = "stOptCreditError";
			this.stOptCreditError.TabIndex = 1;
			// 
			// pnOptButtons
			// 
			this.pnOptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnOptButtons.Controls.Add(this.bnOptHelp);
			this.pnOptButtons.Controls.Add(this.bnOptPrevious);
			this.pnOptButtons.Controls.Add(this.bnOptNext);
			this.pnOptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOptButtons.Name = "pnOptButtons";
			this.pnOptButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnOptHelp
			// 
			this.bnOptHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnOptHelp.Location = new System.Drawing.Point(8, 7);
			this.bnOptHelp.Size = new System.Drawing.Size(25, 23);
			this.bnOptHelp.UseVisualStyleBackColor = true;
			this.bnOptHelp.Name = "bnOptHelp";
			this.bnOptHelp.Click += new System.EventHandler(this.bnOptHelp_Click);
			this.bnOptHelp.TabIndex = 0;
			// 
			// bnOptPrevious
			// 
			this.bnOptPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnOptPrevious.Location = new System.Drawing.Point(159, 7);
			this.bnOptPrevious.Size = new System.Drawing.Size(75, 23);
			this.bnOptPrevious.Text = "Previous";
			this.bnOptPrevious.UseVisualStyleBackColor = true;
			this.bnOptPrevious.Name = "bnOptPrevious";
			this.bnOptPrevious.Click += new System.EventHandler(this.bnOptPrevious_Click);
			this.bnOptPrevious.TabIndex = 1;
			// 
			// bnOptNext
			// 
			this.bnOptNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnOptNext.Location = new System.Drawing.Point(239, 7);
			this.bnOptNext.Size = new System.Drawing.Size(75, 23);
			this.bnOptNext.Text = "Next";
			this.bnOptNext.UseVisualStyleBackColor = true;
			this.bnOptNext.Name = "bnOptNext";
			this.bnOptNext.Click += new System.EventHandler(this.bnOptNext_Click);
			this.bnOptNext.TabIndex = 2;
			// 
			// tpInput
			// 
			this.tpInput.BackColor = System.Drawing.Color.White;
			this.tpInput.Controls.Add(this.pnInText);
			this.tpInput.Controls.Add(this.pnInError);
			this.tpInput.Controls.Add(this.pnInButtons);
			this.tpInput.Name = "tpInput";
			this.tpInput.Size = new System.Drawing.Size(322, 632);
			this.tpInput.Text = "tpInput";
			this.tpInput.Enter += new System.EventHandler(this.tpInput_Enter);
			this.tpInput.Leave += new System.EventHandler(this.tpInput_Leave);
			// 
			// pnInText
			// 
			this.pnInText.AutoScroll = true;
			this.pnInText.ColumnCount = 2;
			this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnInText.Controls.Add(this.stInInput1, 0, 0);
			this.pnInText.Controls.Add(this.stInInput2, 0, 1);
			this.pnInText.Controls.Add(this.stInCompany, 0, 3);
			this.pnInText.Controls.Add(this.cbInCompany, 1, 3);
			this.pnInText.Controls.Add(this.stInAddress, 0, 5);
			this.pnInText.Controls.Add(this.stInAddress1, 0, 6);
			this.pnInText.Controls.Add(this.cbInAddress1, 1, 6);
			this.pnInText.Controls.Add(this.stInAddress2, 0, 7);
			this.pnInText.Controls.Add(this.cbInAddress2, 1, 7);
			this.pnInText.Controls.Add(this.stInCity, 0, 8);
			this.pnInText.Controls.Add(this.cbInCity, 1, 8);
			this.pnInText.Controls.Add(this.stInState, 0, 9);
			this.pnInText.Controls.Add(this.cbInState, 1, 9);
			this.pnInText.Controls.Add(this.stInZipCode, 0, 10);
			this.pnInText.Controls.Add(this.cbInZipCode, 1, 10);
			this.pnInText.Controls.Add(this.stInCountry, 0, 11);
			this.pnInText.Controls.Add(this.cbInCountry, 1, 11);
			this.pnInText.Controls.Add(this.stInPhone1, 0, 13);
			this.pnInText.Controls.Add(this.stInPhone2, 0, 14);
			this.pnInText.Controls.Add(this.cbInPhone, 1, 14);
			this.pnInText.Controls.Add(this.stInWebSite, 0, 16);
			this.pnInText.Controls.Add(this.stInUrl, 0, 17);
			this.pnInText.Controls.Add(this.cbInUrl, 1, 17);
			this.pnInText.Controls.Add(this.stInIdentifiers, 0, 19);
			this.pnInText.Controls.Add(this.stInStockTicker, 0, 20);
			this.pnInText.Controls.Add(this.cbInStockTicker, 1, 20);
			this.pnInText.Controls.Add(this.stInMak, 0, 21);
			this.pnInText.Controls.Add(this.cbInMak, 1, 21);
			this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnInText.Name = "pnInText";
			this.pnInText.RowCount = 23;
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// stInInput1
			// 
			this.pnInText.SetColumnSpan(this.stInInput1, 2);
			this.stInInput1.AutoSize = true;
			this.stInInput1.Font = new System.Drawing.Font("Arial", 12F);
			this.stInInput1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stInInput1.Text = "Input Columns";
			this.stInInput1.Name = "stInInput1";
			this.stInInput1.TabIndex = 0;
			// 
			// stInInput2
			// 
			this.pnInText.SetColumnSpan(this.stInInput2, 2);
			this.stInInput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stInInput2.AutoSize = true;
			this.stInInput2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stInInput2.Text = "Choose the column that holds each field. A company, an address, a phone, a web address, a stock ticker or a MAK is needed.";
			this.stInInput2.Name = "stInInput2";
			this.stInInput2.TabIndex = 1;
			// 
			// stInCompany
			// 
			this.stInCompany.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInCompany.AutoSize = true;
			this.stInCompany.Text = "Company:";
			this.stInCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInCompany.Name = "stInCompany";
			this.stInCompany.TabIndex = 2;
			// 
			// cbInCompany
			// 
			this.cbInCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInCompany.FormattingEnabled = true;
			this.cbInCompany.Name = "cbInCompany";
			this.cbInCompany.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInCompany.TabIndex = 3;
			// 
			// stInAddress
			// 
			this.pnInText.SetColumnSpan(this.stInAddress, 2);
			this.stInAddress.AutoSize = true;
			this.stInAddress.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stInAddress.Text = "Address";
			this.stInAddress.Name = "stInAddress";
			this.stInAddress.TabIndex = 4;
			// 
			// stInAddress1
			// 
			this.stInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInAddress1.AutoSize = true;
			this.stInAddress1.Text = "Address 1:";
			this.stInAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInAddress1.Name = "stInAddress1";
			this.stInAddress1.TabIndex = 5;
			// 
			// cbInAddress1
			// 
			this.cbInAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInAddress1.FormattingEnabled = true;
			this.cbInAddress1.Name = "cbInAddress1";
			this.cbInAddress1.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInAddress1.TabIndex = 6;
			// 
			// stInAddress2
			// 
			this.stInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInAddress2.AutoSize = true;
			this.stInAddress2.Text = "Address 2:";
			this.stInAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInAddress2.Name = "stInAddress2";
			this.stInAddress2.TabIndex = 7;
			// 
			// cbInAddress2
			// 
			this.cbInAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInAddress2.FormattingEnabled = true;
			this.cbInAddress2.Name = "cbInAddress2";
			this.cbInAddress2.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInAddress2.TabIndex = 8;
			// 
			// stInCity
			// 
			this.stInCity.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInCity.AutoSize = true;
			this.stInCity.Text = "City:";
			this.stInCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInCity.Name = "stInCity";
			this.stInCity.TabIndex = 9;
			// 
			// cbInCity
			// 
			this.cbInCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInCity.FormattingEnabled = true;
			this.cbInCity.Name = "cbInCity";
			this.cbInCity.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInCity.TabIndex = 10;
			// 
			// stInState
			// 
			this.stInState.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInState.AutoSize = true;
			this.stInState.Text = "State:";
			this.stInState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInState.Name = "stInState";
			this.stInState.TabIndex = 11;
			// 
			// cbInState
			// 
			this.cbInState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInState.FormattingEnabled = true;
			this.cbInState.Name = "cbInState";
			this.cbInState.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInState.TabIndex = 12;
			// 
			// stInZipCode
			// 
			this.stInZipCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInZipCode.AutoSize = true;
			this.stInZipCode.Text = "ZIP Code:";
			this.stInZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInZipCode.Name = "stInZipCode";
			this.stInZipCode.TabIndex = 13;
			// 
			// cbInZipCode
			// 
			this.cbInZipCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInZipCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInZipCode.FormattingEnabled = true;
			this.cbInZipCode.Name = "cbInZipCode";
			this.cbInZipCode.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInZipCode.TabIndex = 14;
			// 
			// stInCountry
			// 
			this.stInCountry.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInCountry.AutoSize = true;
			this.stInCountry.Text = "Country:";
			this.stInCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInCountry.Name = "stInCountry";
			this.stInCountry.TabIndex = 15;
			// 
			// cbInCountry
			// 
			this.cbInCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInCountry.FormattingEnabled = true;
			this.cbInCountry.Name = "cbInCountry";
			this.cbInCountry.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInCountry.TabIndex = 16;
			// 
			// stInPhone1
			// 
			this.pnInText.SetColumnSpan(this.stInPhone1, 2);
			this.stInPhone1.AutoSize = true;
			this.stInPhone1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stInPhone1.Text = "Phone";
			this.stInPhone1.Name = "stInPhone1";
			this.stInPhone1.TabIndex = 17;
			// 
			// stInPhone2
			// 
			this.stInPhone2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInPhone2.AutoSize = true;
			this.stInPhone2.Text = "Phone:";
			this.stInPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInPhone2.Name = "stInPhone2";
			this.stInPhone2.TabIndex = 18;
			// 
			// cbInPhone
			// 
			this.cbInPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInPhone.FormattingEnabled = true;
			this.cbInPhone.Name = "cbInPhone";
			this.cbInPhone.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInPhone.TabIndex = 19;
			// 
			// stInWebSite
			// 
			this.pnInText.SetColumnSpan(this.stInWebSite, 2);
			this.stInWebSite.AutoSize = true;
			this.stInWebSite.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stInWebSite.Text = "Web Site";
			this.stInWebSite.Name = "stInWebSite";
			this.stInWebSite.TabIndex = 20;
			// 
			// stInUrl
			// 
			this.stInUrl.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInUrl.AutoSize = true;
			this.stInUrl.Text = "Web address:";
			this.stInUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInUrl.Name = "stInUrl";
			this.stInUrl.TabIndex = 21;
			// 
			// cbInUrl
			// 
			this.cbInUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInUrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInUrl.FormattingEnabled = true;
			this.cbInUrl.Name = "cbInUrl";
			this.cbInUrl.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInUrl.TabIndex = 22;
			// 
			// stInIdentifiers
			// 
			this.pnInText.SetColumnSpan(this.stInIdentifiers, 2);
			this.stInIdentifiers.AutoSize = true;
			this.stInIdentifiers.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stInIdentifiers.Text = "Identifiers";
			this.stInIdentifiers.Name = "stInIdentifiers";
			this.stInIdentifiers.TabIndex = 23;
			// 
			// stInStockTicker
			// 
			this.stInStockTicker.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInStockTicker.AutoSize = true;
			this.stInStockTicker.Text = "Stock ticker:";
			this.stInStockTicker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInStockTicker.Name = "stInStockTicker";
			this.stInStockTicker.TabIndex = 24;
			// 
			// cbInStockTicker
			// 
			this.cbInStockTicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInStockTicker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInStockTicker.FormattingEnabled = true;
			this.cbInStockTicker.Name = "cbInStockTicker";
			this.cbInStockTicker.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInStockTicker.TabIndex = 25;
			// 
			// stInMak
			// 
			this.stInMak.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stInMak.AutoSize = true;
			this.stInMak.Text = "MAK:";
			this.stInMak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stInMak.Name = "stInMak";
			this.stInMak.TabIndex = 26;
			// 
			// cbInMak
			// 
			this.cbInMak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbInMak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInMak.FormattingEnabled = true;
			this.cbInMak.Name = "cbInMak";
			this.cbInMak.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
			this.cbInMak.TabIndex = 27;
			// 
			// pnInError
			// 
			this.pnInError.AutoSize = true;
			this.pnInError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnInError.ColumnCount = 2;
			this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnInError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnInError.Controls.Add(this.pbInError, 0, 0);
			this.pnInError.Controls.Add(this.stInError, 1, 0);
			this.pnInError.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnInError.Name = "pnInError";
			this.pnInError.RowCount = 1;
			this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// pbInError
			// 
			this.pbInError.Size = new System.Drawing.Size(20, 20);
			this.pbInError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbInError.TabStop = false;
			this.pbInError.Name = "pbInError";
			this.pbInError.TabIndex = 0;
			// 
			// stInError
			// 
			this.stInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stInError.AutoSize = true;
			this.stInError.ForeColor = System.Drawing.Color.Red;
			this.stInError.MaximumSize = new System.Drawing.Size(282, 0);
			this.stInError.Name = "stInError";
			this.stInError.TabIndex = 1;
			// 
			// pnInButtons
			// 
			this.pnInButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnInButtons.Controls.Add(this.bnInHelp);
			this.pnInButtons.Controls.Add(this.bnInPrevious);
			this.pnInButtons.Controls.Add(this.bnInNext);
			this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnInButtons.Name = "pnInButtons";
			this.pnInButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnInHelp
			// 
			this.bnInHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnInHelp.Location = new System.Drawing.Point(8, 7);
			this.bnInHelp.Size = new System.Drawing.Size(25, 23);
			this.bnInHelp.UseVisualStyleBackColor = true;
			this.bnInHelp.Name = "bnInHelp";
			this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
			this.bnInHelp.TabIndex = 0;
			// 
			// bnInPrevious
			// 
			this.bnInPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnInPrevious.Location = new System.Drawing.Point(159, 7);
			this.bnInPrevious.Size = new System.Drawing.Size(75, 23);
			this.bnInPrevious.Text = "Previous";
			this.bnInPrevious.UseVisualStyleBackColor = true;
			this.bnInPrevious.Name = "bnInPrevious";
			this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
			this.bnInPrevious.TabIndex = 1;
			// 
			// bnInNext
			// 
			this.bnInNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnInNext.Location = new System.Drawing.Point(239, 7);
			this.bnInNext.Size = new System.Drawing.Size(75, 23);
			this.bnInNext.Text = "Next";
			this.bnInNext.UseVisualStyleBackColor = true;
			this.bnInNext.Name = "bnInNext";
			this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
			this.bnInNext.TabIndex = 2;
			// 
			// tpOutput
			// 
			this.tpOutput.BackColor = System.Drawing.Color.White;
			this.tpOutput.Controls.Add(this.pnOutText);
			this.tpOutput.Controls.Add(this.pnOutError);
			this.tpOutput.Controls.Add(this.pnOutButtons);
			this.tpOutput.Name = "tpOutput";
			this.tpOutput.Size = new System.Drawing.Size(322, 632);
			this.tpOutput.Text = "tpOutput";
			this.tpOutput.Enter += new System.EventHandler(this.tpOutput_Enter);
			this.tpOutput.Leave += new System.EventHandler(this.tpOutput_Leave);
			// 
			// pnOutText
			// 
			this.pnOutText.AutoScroll = true;
			this.pnOutText.ColumnCount = 3;
			this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOutText.Controls.Add(this.stOutOutput1, 0, 0);
			this.pnOutText.Controls.Add(this.stOutOutput2, 0, 1);
			this.pnOutText.Controls.Add(this.stOutAddress, 0, 3);
			this.pnOutText.Controls.Add(this.stOutXAddress, 2, 3);
			this.pnOutText.Controls.Add(this.cbOutCompany, 1, 4);
			this.pnOutText.Controls.Add(this.cbOutAddress1, 1, 5);
			this.pnOutText.Controls.Add(this.cbOutAddress2, 1, 6);
			this.pnOutText.Controls.Add(this.cbOutCity, 1, 7);
			this.pnOutText.Controls.Add(this.cbOutState, 1, 8);
			this.pnOutText.Controls.Add(this.cbOutZipCode, 1, 9);
			this.pnOutText.Controls.Add(this.cbOutDeliveryIndicator, 1, 10);
			this.pnOutText.Controls.Add(this.stOutBusinessInfo, 0, 11);
			this.pnOutText.Controls.Add(this.stOutXBusinessInfo, 2, 11);
			this.pnOutText.Controls.Add(this.cbOutPhone, 1, 12);
			this.pnOutText.Controls.Add(this.stOutPhoneFormat, 1, 13);
			this.pnOutText.Controls.Add(this.cbOutPhoneFormat, 1, 14);
			this.pnOutText.Controls.Add(this.cbOutUrl, 1, 15);
			this.pnOutText.Controls.Add(this.cbOutStockTicker, 1, 16);
			this.pnOutText.Controls.Add(this.cbOutLocationType, 1, 17);
			this.pnOutText.Controls.Add(this.cbOutEmployees, 1, 18);
			this.pnOutText.Controls.Add(this.cbOutSales, 1, 19);
			this.pnOutText.Controls.Add(this.stOutSicCodes, 0, 20);
			this.pnOutText.Controls.Add(this.stOutXSicCodes, 2, 20);
			this.pnOutText.Controls.Add(this.cbOutSic1, 1, 21);
			this.pnOutText.Controls.Add(this.cbOutSicDesc1, 1, 22);
			this.pnOutText.Controls.Add(this.cbOutNaics1, 1, 23);
			this.pnOutText.Controls.Add(this.cbOutNaicsDesc1, 1, 24);
			this.pnOutText.Controls.Add(this.cbOutSic2, 1, 25);
			this.pnOutText.Controls.Add(this.cbOutSicDesc2, 1, 26);
			this.pnOutText.Controls.Add(this.cbOutNaics2, 1, 27);
			this.pnOutText.Controls.Add(this.cbOutNaicsDesc2, 1, 28);
			this.pnOutText.Controls.Add(this.cbOutSic3, 1, 29);
			this.pnOutText.Controls.Add(this.cbOutSicDesc3, 1, 30);
			this.pnOutText.Controls.Add(this.cbOutNaics3, 1, 31);
			this.pnOutText.Controls.Add(this.cbOutNaicsDesc3, 1, 32);
			this.pnOutText.Controls.Add(this.stOutGeoLocation, 0, 33);
			this.pnOutText.Controls.Add(this.stOutXGeoLocation, 2, 33);
			this.pnOutText.Controls.Add(this.cbOutGeoLocation, 1, 34);
			this.pnOutText.Controls.Add(this.cbOutGeoLink, 1, 35);
			this.pnOutText.Controls.Add(this.cbOutGeoLinkType, 1, 36);
			this.pnOutText.Controls.Add(this.stOutCensus, 0, 37);
			this.pnOutText.Controls.Add(this.stOutXCensus, 2, 37);
			this.pnOutText.Controls.Add(this.cbOutCountyName, 1, 38);
			this.pnOutText.Controls.Add(this.cbOutFIPS, 1, 39);
			this.pnOutText.Controls.Add(this.cbOutCensusFIPS, 2, 39);
			this.pnOutText.Controls.Add(this.cbOutPlaceName, 1, 40);
			this.pnOutText.Controls.Add(this.cbOutPlaceCode, 1, 41);
			this.pnOutText.Controls.Add(this.stOutIdentifiers, 0, 42);
			this.pnOutText.Controls.Add(this.stOutXIdentifiers, 2, 42);
			this.pnOutText.Controls.Add(this.cbOutMak, 1, 43);
			this.pnOutText.Controls.Add(this.cbOutMek, 2, 43);
			this.pnOutText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnOutText.Name = "pnOutText";
			this.pnOutText.RowCount = 45;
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
			this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// stOutOutput1
			// 
			this.pnOutText.SetColumnSpan(this.stOutOutput1, 3);
			this.stOutOutput1.AutoSize = true;
			this.stOutOutput1.Font = new System.Drawing.Font("Arial", 12F);
			this.stOutOutput1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stOutOutput1.Text = "Output Columns";
			this.stOutOutput1.Name = "stOutOutput1";
			this.stOutOutput1.TabIndex = 0;
			// 
			// stOutOutput2
			// 
			this.pnOutText.SetColumnSpan(this.stOutOutput2, 3);
			this.stOutOutput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stOutOutput2.AutoSize = true;
			this.stOutOutput2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stOutOutput2.Text = "Choose the columns to add to the right of the range. Click a heading to open its group.";
			this.stOutOutput2.Name = "stOutOutput2";
			this.stOutOutput2.TabIndex = 1;
			// 
			// stOutAddress
			// 
			this.pnOutText.SetColumnSpan(this.stOutAddress, 2);
			this.stOutAddress.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutAddress.AutoSize = true;
			this.stOutAddress.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutAddress.Text = "Address";
			this.stOutAddress.Name = "stOutAddress";
			this.stOutAddress.TabIndex = 2;
			// 
			// stOutXAddress
			// 
			this.stOutXAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXAddress.AutoSize = true;
			this.stOutXAddress.ForeColor = System.Drawing.Color.Gray;
			this.stOutXAddress.Text = "({0}/{1})";
			this.stOutXAddress.Name = "stOutXAddress";
			this.stOutXAddress.TabIndex = 3;
			// 
			// cbOutCompany
			// 
			this.pnOutText.SetColumnSpan(this.cbOutCompany, 2);
			this.cbOutCompany.AutoSize = true;
			this.cbOutCompany.Text = "Company";
			this.cbOutCompany.UseVisualStyleBackColor = true;
			this.cbOutCompany.Name = "cbOutCompany";
			this.cbOutCompany.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutCompany.TabIndex = 4;
			// 
			// cbOutAddress1
			// 
			this.pnOutText.SetColumnSpan(this.cbOutAddress1, 2);
			this.cbOutAddress1.AutoSize = true;
			this.cbOutAddress1.Text = "Address 1";
			this.cbOutAddress1.UseVisualStyleBackColor = true;
			this.cbOutAddress1.Name = "cbOutAddress1";
			this.cbOutAddress1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutAddress1.TabIndex = 5;
			// 
			// cbOutAddress2
			// 
			this.pnOutText.SetColumnSpan(this.cbOutAddress2, 2);
			this.cbOutAddress2.AutoSize = true;
			this.cbOutAddress2.Text = "Address 2";
			this.cbOutAddress2.UseVisualStyleBackColor = true;
			this.cbOutAddress2.Name = "cbOutAddress2";
			this.cbOutAddress2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutAddress2.TabIndex = 6;
			// 
			// cbOutCity
			// 
			this.pnOutText.SetColumnSpan(this.cbOutCity, 2);
			this.cbOutCity.AutoSize = true;
			this.cbOutCity.Text = "City";
			this.cbOutCity.UseVisualStyleBackColor = true;
			this.cbOutCity.Name = "cbOutCity";
			this.cbOutCity.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutCity.TabIndex = 7;
			// 
			// cbOutState
			// 
			this.pnOutText.SetColumnSpan(this.cbOutState, 2);
			this.cbOutState.AutoSize = true;
			this.cbOutState.Text = "State";
			this.cbOutState.UseVisualStyleBackColor = true;
			this.cbOutState.Name = "cbOutState";
			this.cbOutState.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutState.TabIndex = 8;
			// 
			// cbOutZipCode
			// 
			this.pnOutText.SetColumnSpan(this.cbOutZipCode, 2);
			this.cbOutZipCode.AutoSize = true;
			this.cbOutZipCode.Text = "ZIP Code";
			this.cbOutZipCode.UseVisualStyleBackColor = true;
			this.cbOutZipCode.Name = "cbOutZipCode";
			this.cbOutZipCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutZipCode.TabIndex = 9;
			// 
			// cbOutDeliveryIndicator
			// 
			this.pnOutText.SetColumnSpan(this.cbOutDeliveryIndicator, 2);
			this.cbOutDeliveryIndicator.AutoSize = true;
			this.cbOutDeliveryIndicator.Text = "Delivery indicator";
			this.cbOutDeliveryIndicator.UseVisualStyleBackColor = true;
			this.cbOutDeliveryIndicator.Name = "cbOutDeliveryIndicator";
			this.cbOutDeliveryIndicator.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutDeliveryIndicator.TabIndex = 10;
			// 
			// stOutBusinessInfo
			// 
			this.pnOutText.SetColumnSpan(this.stOutBusinessInfo, 2);
			this.stOutBusinessInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutBusinessInfo.AutoSize = true;
			this.stOutBusinessInfo.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutBusinessInfo.Text = "Business Information";
			this.stOutBusinessInfo.Name = "stOutBusinessInfo";
			this.stOutBusinessInfo.TabIndex = 11;
			// 
			// stOutXBusinessInfo
			// 
			this.stOutXBusinessInfo.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXBusinessInfo.AutoSize = true;
			this.stOutXBusinessInfo.ForeColor = System.Drawing.Color.Gray;
			this.stOutXBusinessInfo.Text = "({0}/{1})";
			this.stOutXBusinessInfo.Name = "stOutXBusinessInfo";
			this.stOutXBusinessInfo.TabIndex = 12;
			// 
			// cbOutPhone
			// 
			this.pnOutText.SetColumnSpan(this.cbOutPhone, 2);
			this.cbOutPhone.AutoSize = true;
			this.cbOutPhone.Text = "Phone";
			this.cbOutPhone.UseVisualStyleBackColor = true;
			this.cbOutPhone.Name = "cbOutPhone";
			this.cbOutPhone.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutPhone.TabIndex = 13;
			// 
			// stOutPhoneFormat
			// 
			this.pnOutText.SetColumnSpan(this.stOutPhoneFormat, 2);
			this.stOutPhoneFormat.AutoSize = true;
			this.stOutPhoneFormat.Text = "Phone format:";
			this.stOutPhoneFormat.Name = "stOutPhoneFormat";
			this.stOutPhoneFormat.TabIndex = 14;
			// 
			// cbOutPhoneFormat
			// 
			this.pnOutText.SetColumnSpan(this.cbOutPhoneFormat, 2);
			this.cbOutPhoneFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbOutPhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutPhoneFormat.FormattingEnabled = true;
			this.cbOutPhoneFormat.Name = "cbOutPhoneFormat";
			this.cbOutPhoneFormat.TabIndex = 15;
			// 
			// cbOutUrl
			// 
			this.pnOutText.SetColumnSpan(this.cbOutUrl, 2);
			this.cbOutUrl.AutoSize = true;
			this.cbOutUrl.Text = "Web address";
			this.cbOutUrl.UseVisualStyleBackColor = true;
			this.cbOutUrl.Name = "cbOutUrl";
			this.cbOutUrl.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutUrl.TabIndex = 16;
			// 
			// cbOutStockTicker
			// 
			this.pnOutText.SetColumnSpan(this.cbOutStockTicker, 2);
			this.cbOutStockTicker.AutoSize = true;
			this.cbOutStockTicker.Text = "Stock ticker";
			this.cbOutStockTicker.UseVisualStyleBackColor = true;
			this.cbOutStockTicker.Name = "cbOutStockTicker";
			this.cbOutStockTicker.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutStockTicker.TabIndex = 17;
			// 
			// cbOutLocationType
			// 
			this.pnOutText.SetColumnSpan(this.cbOutLocationType, 2);
			this.cbOutLocationType.AutoSize = true;
			this.cbOutLocationType.Text = "Location type";
			this.cbOutLocationType.UseVisualStyleBackColor = true;
			this.cbOutLocationType.Name = "cbOutLocationType";
			this.cbOutLocationType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutLocationType.TabIndex = 18;
			// 
			// cbOutEmployees
			// 
			this.pnOutText.SetColumnSpan(this.cbOutEmployees, 2);
			this.cbOutEmployees.AutoSize = true;
			this.cbOutEmployees.Text = "Employees estimate";
			this.cbOutEmployees.UseVisualStyleBackColor = true;
			this.cbOutEmployees.Name = "cbOutEmployees";
			this.cbOutEmployees.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutEmployees.TabIndex = 19;
			// 
			// cbOutSales
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSales, 2);
			this.cbOutSales.AutoSize = true;
			this.cbOutSales.Text = "Sales estimate";
			this.cbOutSales.UseVisualStyleBackColor = true;
			this.cbOutSales.Name = "cbOutSales";
			this.cbOutSales.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSales.TabIndex = 20;
			// 
			// stOutSicCodes
			// 
			this.pnOutText.SetColumnSpan(this.stOutSicCodes, 2);
			this.stOutSicCodes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutSicCodes.AutoSize = true;
			this.stOutSicCodes.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutSicCodes.Text = "SIC and NAICS Codes";
			this.stOutSicCodes.Name = "stOutSicCodes";
			this.stOutSicCodes.TabIndex = 21;
			// 
			// stOutXSicCodes
			// 
			this.stOutXSicCodes.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXSicCodes.AutoSize = true;
			this.stOutXSicCodes.ForeColor = System.Drawing.Color.Gray;
			this.stOutXSicCodes.Text = "({0}/{1})";
			this.stOutXSicCodes.Name = "stOutXSicCodes";
			this.stOutXSicCodes.TabIndex = 22;
			// 
			// cbOutSic1
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSic1, 2);
			this.cbOutSic1.AutoSize = true;
			this.cbOutSic1.Text = "Primary SIC";
			this.cbOutSic1.UseVisualStyleBackColor = true;
			this.cbOutSic1.Name = "cbOutSic1";
			this.cbOutSic1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSic1.TabIndex = 23;
			// 
			// cbOutSicDesc1
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSicDesc1, 2);
			this.cbOutSicDesc1.AutoSize = true;
			this.cbOutSicDesc1.Text = "Primary SIC description";
			this.cbOutSicDesc1.UseVisualStyleBackColor = true;
			this.cbOutSicDesc1.Name = "cbOutSicDesc1";
			this.cbOutSicDesc1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSicDesc1.TabIndex = 24;
			// 
			// cbOutNaics1
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaics1, 2);
			this.cbOutNaics1.AutoSize = true;
			this.cbOutNaics1.Text = "Primary NAICS";
			this.cbOutNaics1.UseVisualStyleBackColor = true;
			this.cbOutNaics1.Name = "cbOutNaics1";
			this.cbOutNaics1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaics1.TabIndex = 25;
			// 
			// cbOutNaicsDesc1
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaicsDesc1, 2);
			this.cbOutNaicsDesc1.AutoSize = true;
			this.cbOutNaicsDesc1.Text = "Primary NAICS description";
			this.cbOutNaicsDesc1.UseVisualStyleBackColor = true;
			this.cbOutNaicsDesc1.Name = "cbOutNaicsDesc1";
			this.cbOutNaicsDesc1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaicsDesc1.TabIndex = 26;
			// 
			// cbOutSic2
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSic2, 2);
			this.cbOutSic2.AutoSize = true;
			this.cbOutSic2.Text = "Secondary SIC";
			this.cbOutSic2.UseVisualStyleBackColor = true;
			this.cbOutSic2.Name = "cbOutSic2";
			this.cbOutSic2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSic2.TabIndex = 27;
			// 
			// cbOutSicDesc2
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSicDesc2, 2);
			this.cbOutSicDesc2.AutoSize = true;
			this.cbOutSicDesc2.Text = "Secondary SIC description";
			this.cbOutSicDesc2.UseVisualStyleBackColor = true;
			this.cbOutSicDesc2.Name = "cbOutSicDesc2";
			this.cbOutSicDesc2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSicDesc2.TabIndex = 28;
			// 
			// cbOutNaics2
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaics2, 2);
			this.cbOutNaics2.AutoSize = true;
			this.cbOutNaics2.Text = "Secondary NAICS";
			this.cbOutNaics2.UseVisualStyleBackColor = true;
			this.cbOutNaics2.Name = "cbOutNaics2";
			this.cbOutNaics2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaics2.TabIndex = 29;
			// 
			// cbOutNaicsDesc2
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaicsDesc2, 2);
			this.cbOutNaicsDesc2.AutoSize = true;
			this.cbOutNaicsDesc2.Text = "Secondary NAICS description";
			this.cbOutNaicsDesc2.UseVisualStyleBackColor = true;
			this.cbOutNaicsDesc2.Name = "cbOutNaicsDesc2";
			this.cbOutNaicsDesc2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaicsDesc2.TabIndex = 30;
			// 
			// cbOutSic3
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSic3, 2);
			this.cbOutSic3.AutoSize = true;
			this.cbOutSic3.Text = "Tertiary SIC";
			this.cbOutSic3.UseVisualStyleBackColor = true;
			this.cbOutSic3.Name = "cbOutSic3";
			this.cbOutSic3.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSic3.TabIndex = 31;
			// 
			// cbOutSicDesc3
			// 
			this.pnOutText.SetColumnSpan(this.cbOutSicDesc3, 2);
			this.cbOutSicDesc3.AutoSize = true;
			this.cbOutSicDesc3.Text = "Tertiary SIC description";
			this.cbOutSicDesc3.UseVisualStyleBackColor = true;
			this.cbOutSicDesc3.Name = "cbOutSicDesc3";
			this.cbOutSicDesc3.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutSicDesc3.TabIndex = 32;
			// 
			// cbOutNaics3
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaics3, 2);
			this.cbOutNaics3.AutoSize = true;
			this.cbOutNaics3.Text = "Tertiary NAICS";
			this.cbOutNaics3.UseVisualStyleBackColor = true;
			this.cbOutNaics3.Name = "cbOutNaics3";
			this.cbOutNaics3.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaics3.TabIndex = 33;
			// 
			// cbOutNaicsDesc3
			// 
			this.pnOutText.SetColumnSpan(this.cbOutNaicsDesc3, 2);
			this.cbOutNaicsDesc3.AutoSize = true;
			this.cbOutNaicsDesc3.Text = "Tertiary NAICS description";
			this.cbOutNaicsDesc3.UseVisualStyleBackColor = true;
			this.cbOutNaicsDesc3.Name = "cbOutNaicsDesc3";
			this.cbOutNaicsDesc3.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutNaicsDesc3.TabIndex = 34;
			// 
			// stOutGeoLocation
			// 
			this.pnOutText.SetColumnSpan(this.stOutGeoLocation, 2);
			this.stOutGeoLocation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutGeoLocation.AutoSize = true;
			this.stOutGeoLocation.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutGeoLocation.Text = "Geographic Location";
			this.stOutGeoLocation.Name = "stOutGeoLocation";
			this.stOutGeoLocation.TabIndex = 35;
			// 
			// stOutXGeoLocation
			// 
			this.stOutXGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXGeoLocation.AutoSize = true;
			this.stOutXGeoLocation.ForeColor = System.Drawing.Color.Gray;
			this.stOutXGeoLocation.Text = "({0}/{1})";
			this.stOutXGeoLocation.Name = "stOutXGeoLocation";
			this.stOutXGeoLocation.TabIndex = 36;
			// 
			// cbOutGeoLocation
			// 
			this.pnOutText.SetColumnSpan(this.cbOutGeoLocation, 2);
			this.cbOutGeoLocation.AutoSize = true;
			this.cbOutGeoLocation.Text = "Latitude and longitude";
			this.cbOutGeoLocation.UseVisualStyleBackColor = true;
			this.cbOutGeoLocation.Name = "cbOutGeoLocation";
			this.cbOutGeoLocation.CheckedChanged += new System.EventHandler(this.cbOutGeoLocation_CheckedChanged);
			this.cbOutGeoLocation.TabIndex = 37;
			// 
			// cbOutGeoLink
			// 
			this.pnOutText.SetColumnSpan(this.cbOutGeoLink, 2);
			this.cbOutGeoLink.AutoSize = true;
			this.cbOutGeoLink.Text = "Map link";
			this.cbOutGeoLink.UseVisualStyleBackColor = true;
			this.cbOutGeoLink.Name = "cbOutGeoLink";
			this.cbOutGeoLink.CheckedChanged += new System.EventHandler(this.cbOutGeoLink_CheckedChanged);
			this.cbOutGeoLink.TabIndex = 38;
			// 
			// cbOutGeoLinkType
			// 
			this.pnOutText.SetColumnSpan(this.cbOutGeoLinkType, 2);
			this.cbOutGeoLinkType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbOutGeoLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutGeoLinkType.FormattingEnabled = true;
			this.cbOutGeoLinkType.Name = "cbOutGeoLinkType";
			this.cbOutGeoLinkType.TabIndex = 39;
			// 
			// stOutCensus
			// 
			this.pnOutText.SetColumnSpan(this.stOutCensus, 2);
			this.stOutCensus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutCensus.AutoSize = true;
			this.stOutCensus.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutCensus.Text = "Census";
			this.stOutCensus.Name = "stOutCensus";
			this.stOutCensus.TabIndex = 40;
			// 
			// stOutXCensus
			// 
			this.stOutXCensus.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXCensus.AutoSize = true;
			this.stOutXCensus.ForeColor = System.Drawing.Color.Gray;
			this.stOutXCensus.Text = "({0}/{1})";
			this.stOutXCensus.Name = "stOutXCensus";
			this.stOutXCensus.TabIndex = 41;
			// 
			// cbOutCountyName
			// 
			this.pnOutText.SetColumnSpan(this.cbOutCountyName, 2);
			this.cbOutCountyName.AutoSize = true;
			this.cbOutCountyName.Text = "County name";
			this.cbOutCountyName.UseVisualStyleBackColor = true;
			this.cbOutCountyName.Name = "cbOutCountyName";
			this.cbOutCountyName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutCountyName.TabIndex = 42;
			// 
			// cbOutFIPS
			// 
			this.cbOutFIPS.AutoSize = true;
			this.cbOutFIPS.Text = "FIPS";
			this.cbOutFIPS.UseVisualStyleBackColor = true;
			this.cbOutFIPS.Name = "cbOutFIPS";
			this.cbOutFIPS.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutFIPS.TabIndex = 43;
			// 
			// cbOutCensusFIPS
			// 
			this.cbOutCensusFIPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutCensusFIPS.FormattingEnabled = true;
			this.cbOutCensusFIPS.Size = new System.Drawing.Size(130, 21);
			this.cbOutCensusFIPS.Name = "cbOutCensusFIPS";
			this.cbOutCensusFIPS.TabIndex = 44;
			// 
			// cbOutPlaceName
			// 
			this.pnOutText.SetColumnSpan(this.cbOutPlaceName, 2);
			this.cbOutPlaceName.AutoSize = true;
			this.cbOutPlaceName.Text = "Place name";
			this.cbOutPlaceName.UseVisualStyleBackColor = true;
			this.cbOutPlaceName.Name = "cbOutPlaceName";
			this.cbOutPlaceName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutPlaceName.TabIndex = 45;
			// 
			// cbOutPlaceCode
			// 
			this.pnOutText.SetColumnSpan(this.cbOutPlaceCode, 2);
			this.cbOutPlaceCode.AutoSize = true;
			this.cbOutPlaceCode.Text = "Place code";
			this.cbOutPlaceCode.UseVisualStyleBackColor = true;
			this.cbOutPlaceCode.Name = "cbOutPlaceCode";
			this.cbOutPlaceCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutPlaceCode.TabIndex = 46;
			// 
			// stOutIdentifiers
			// 
			this.pnOutText.SetColumnSpan(this.stOutIdentifiers, 2);
			this.stOutIdentifiers.Cursor = System.Windows.Forms.Cursors.Hand;
			this.stOutIdentifiers.AutoSize = true;
			this.stOutIdentifiers.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stOutIdentifiers.Text = "Identifiers";
			this.stOutIdentifiers.Name = "stOutIdentifiers";
			this.stOutIdentifiers.TabIndex = 47;
			// 
			// stOutXIdentifiers
			// 
			this.stOutXIdentifiers.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stOutXIdentifiers.AutoSize = true;
			this.stOutXIdentifiers.ForeColor = System.Drawing.Color.Gray;
			this.stOutXIdentifiers.Text = "({0}/{1})";
			this.stOutXIdentifiers.Name = "stOutXIdentifiers";
			this.stOutXIdentifiers.TabIndex = 48;
			// 
			// cbOutMak
			// 
			this.cbOutMak.AutoSize = true;
			this.cbOutMak.Text = "MAK";
			this.cbOutMak.UseVisualStyleBackColor = true;
			this.cbOutMak.Name = "cbOutMak";
			this.cbOutMak.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutMak.TabIndex = 49;
			// 
			// cbOutMek
			// 
			this.cbOutMek.AutoSize = true;
			this.cbOutMek.Text = "MEK";
			this.cbOutMek.UseVisualStyleBackColor = true;
			this.cbOutMek.Name = "cbOutMek";
			this.cbOutMek.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
			this.cbOutMek.TabIndex = 50;
			// 
			// pnOutError
			// 
			this.pnOutError.AutoSize = true;
			this.pnOutError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOutError.ColumnCount = 2;
			this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOutError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOutError.Controls.Add(this.pbOutError, 0, 0);
			this.pnOutError.Controls.Add(this.stOutError, 1, 0);
			this.pnOutError.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOutError.Name = "pnOutError";
			this.pnOutError.RowCount = 1;
			this.pnOutError.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// pbOutError
			// 
			this.pbOutError.Size = new System.Drawing.Size(20, 20);
			this.pbOutError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbOutError.TabStop = false;
			this.pbOutError.Name = "pbOutError";
			this.pbOutError.TabIndex = 0;
			// 
			// stOutError
			// 
			this.stOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stOutError.AutoSize = true;
			this.stOutError.ForeColor = System.Drawing.Color.Red;
			this.stOutError.MaximumSize = new System.Drawing.Size(282, 0);
			this.stOutError.Name = "stOutError";
			this.stOutError.TabIndex = 1;
			// 
			// pnOutButtons
			// 
			this.pnOutButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnOutButtons.Controls.Add(this.bnOutHelp);
			this.pnOutButtons.Controls.Add(this.bnOutPrevious);
			this.pnOutButtons.Controls.Add(this.bnOutNext);
			this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOutButtons.Name = "pnOutButtons";
			this.pnOutButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnOutHelp
			// 
			this.bnOutHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnOutHelp.Location = new System.Drawing.Point(8, 7);
			this.bnOutHelp.Size = new System.Drawing.Size(25, 23);
			this.bnOutHelp.UseVisualStyleBackColor = true;
			this.bnOutHelp.Name = "bnOutHelp";
			this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
			this.bnOutHelp.TabIndex = 0;
			// 
			// bnOutPrevious
			// 
			this.bnOutPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnOutPrevious.Location = new System.Drawing.Point(159, 7);
			this.bnOutPrevious.Size = new System.Drawing.Size(75, 23);
			this.bnOutPrevious.Text = "Previous";
			this.bnOutPrevious.UseVisualStyleBackColor = true;
			this.bnOutPrevious.Name = "bnOutPrevious";
			this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
			this.bnOutPrevious.TabIndex = 1;
			// 
			// bnOutNext
			// 
			this.bnOutNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnOutNext.Location = new System.Drawing.Point(239, 7);
			this.bnOutNext.Size = new System.Drawing.Size(75, 23);
			this.bnOutNext.Text = "Next";
			this.bnOutNext.UseVisualStyleBackColor = true;
			this.bnOutNext.Name = "bnOutNext";
			this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
			this.bnOutNext.TabIndex = 2;
			// 
			// tpReport
			// 
			this.tpReport.BackColor = System.Drawing.Color.White;
			this.tpReport.Controls.Add(this.pnRptText);
			this.tpReport.Controls.Add(this.pnRptButtons);
			this.tpReport.Name = "tpReport";
			this.tpReport.Size = new System.Drawing.Size(322, 632);
			this.tpReport.Text = "tpReport";
			this.tpReport.Enter += new System.EventHandler(this.tpReport_Enter);
			this.tpReport.Leave += new System.EventHandler(this.tpReport_Leave);
			// 
			// pnRptText
			// 
			this.pnRptText.AutoScroll = true;
			this.pnRptText.ColumnCount = 2;
			this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRptText.Controls.Add(this.stRptReporting1, 0, 0);
			this.pnRptText.Controls.Add(this.stRptReporting2, 0, 1);
			this.pnRptText.Controls.Add(this.cbRptCreateReport, 0, 3);
			this.pnRptText.Controls.Add(this.stRptOverwrite, 1, 4);
			this.pnRptText.Controls.Add(this.rbRptOverwriteExisting, 1, 5);
			this.pnRptText.Controls.Add(this.rbRptInsertNew, 1, 6);
			this.pnRptText.Controls.Add(this.stRptContents, 1, 7);
			this.pnRptText.Controls.Add(this.cbRptSettings, 1, 8);
			this.pnRptText.Controls.Add(this.cbRptCreditConsumption, 1, 9);
			this.pnRptText.Controls.Add(this.cbRptInputOutputFields, 1, 10);
			this.pnRptText.Controls.Add(this.cbRptProcessingStatistics, 1, 11);
			this.pnRptText.Controls.Add(this.cbRptPieCharts, 1, 12);
			this.pnRptText.Controls.Add(this.cbRptDistributionMap, 1, 13);
			this.pnRptText.Controls.Add(this.cbRptResultCodes, 1, 14);
			this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 1, 15);
			this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnRptText.Name = "pnRptText";
			this.pnRptText.RowCount = 17;
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRptText.Resize += new System.EventHandler(this.pnRptText_Resize);
			// 
			// stRptReporting1
			// 
			this.pnRptText.SetColumnSpan(this.stRptReporting1, 2);
			this.stRptReporting1.AutoSize = true;
			this.stRptReporting1.Font = new System.Drawing.Font("Arial", 12F);
			this.stRptReporting1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stRptReporting1.Text = "Reporting";
			this.stRptReporting1.Name = "stRptReporting1";
			this.stRptReporting1.TabIndex = 0;
			// 
			// stRptReporting2
			// 
			this.pnRptText.SetColumnSpan(this.stRptReporting2, 2);
			this.stRptReporting2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stRptReporting2.AutoSize = true;
			this.stRptReporting2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stRptReporting2.Text = "Choose what the report sheet placed after the worksheet holds.";
			this.stRptReporting2.Name = "stRptReporting2";
			this.stRptReporting2.TabIndex = 1;
			// 
			// cbRptCreateReport
			// 
			this.pnRptText.SetColumnSpan(this.cbRptCreateReport, 2);
			this.cbRptCreateReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptCreateReport.Text = "Create a report sheet";
			this.cbRptCreateReport.UseVisualStyleBackColor = true;
			this.cbRptCreateReport.Name = "cbRptCreateReport";
			this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
			this.cbRptCreateReport.TabIndex = 2;
			// 
			// stRptOverwrite
			// 
			this.stRptOverwrite.AutoSize = true;
			this.stRptOverwrite.Text = "Earlier reports of this worksheet:";
			this.stRptOverwrite.Name = "stRptOverwrite";
			this.stRptOverwrite.TabIndex = 3;
			// 
			// rbRptOverwriteExisting
			// 
			this.rbRptOverwriteExisting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rbRptOverwriteExisting.Text = "Overwrite them";
			this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
			this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
			this.rbRptOverwriteExisting.TabIndex = 4;
			// 
			// rbRptInsertNew
			// 
			this.rbRptInsertNew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rbRptInsertNew.Text = "Keep them and insert a new one";
			this.rbRptInsertNew.UseVisualStyleBackColor = true;
			this.rbRptInsertNew.Name = "rbRptInsertNew";
			this.rbRptInsertNew.TabIndex = 5;
			// 
			// stRptContents
			// 
			this.stRptContents.AutoSize = true;
			this.stRptContents.Text = "The report shows:";
			this.stRptContents.Name = "stRptContents";
			this.stRptContents.TabIndex = 6;
			// 
			// cbRptSettings
			// 
			this.cbRptSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptSettings.Text = "Processing settings";
			this.cbRptSettings.UseVisualStyleBackColor = true;
			this.cbRptSettings.Name = "cbRptSettings";
			this.cbRptSettings.CheckedChanged += new System.EventHandler(this.cbRptSettings_CheckedChanged);
			this.cbRptSettings.TabIndex = 7;
			// 
			// cbRptCreditConsumption
			// 
			this.cbRptCreditConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptCreditConsumption.Text = "Credit usage";
			this.cbRptCreditConsumption.UseVisualStyleBackColor = true;
			this.cbRptCreditConsumption.Name = "cbRptCreditConsumption";
			this.cbRptCreditConsumption.TabIndex = 8;
			// 
			// cbRptInputOutputFields
			// 
			this.cbRptInputOutputFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptInputOutputFields.Text = "Input and output columns";
			this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
			this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
			this.cbRptInputOutputFields.TabIndex = 9;
			// 
			// cbRptProcessingStatistics
			// 
			this.cbRptProcessingStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptProcessingStatistics.Text = "Processing results";
			this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
			this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
			this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
			this.cbRptProcessingStatistics.TabIndex = 10;
			// 
			// cbRptPieCharts
			// 
			this.cbRptPieCharts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptPieCharts.Text = "Result charts";
			this.cbRptPieCharts.UseVisualStyleBackColor = true;
			this.cbRptPieCharts.Name = "cbRptPieCharts";
			this.cbRptPieCharts.TabIndex = 11;
			// 
			// cbRptDistributionMap
			// 
			this.cbRptDistributionMap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptDistributionMap.Text = "Map of the states";
			this.cbRptDistributionMap.UseVisualStyleBackColor = true;
			this.cbRptDistributionMap.Name = "cbRptDistributionMap";
			this.cbRptDistributionMap.TabIndex = 12;
			// 
			// cbRptResultCodes
			// 
			this.cbRptResultCodes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptResultCodes.Text = "Result code counts";
			this.cbRptResultCodes.UseVisualStyleBackColor = true;
			this.cbRptResultCodes.Name = "cbRptResultCodes";
			this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
			this.cbRptResultCodes.TabIndex = 13;
			// 
			// cbRptSuppressZeros
			// 
			this.cbRptSuppressZeros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbRptSuppressZeros.Text = "Leave out codes that did not occur";
			this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
			this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
			this.cbRptSuppressZeros.TabIndex = 14;
			// 
			// pnRptButtons
			// 
			this.pnRptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnRptButtons.Controls.Add(this.bnRptHelp);
			this.pnRptButtons.Controls.Add(this.bnRptPrevious);
			this.pnRptButtons.Controls.Add(this.bnRptNext);
			this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnRptButtons.Name = "pnRptButtons";
			this.pnRptButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnRptHelp
			// 
			this.bnRptHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnRptHelp.Location = new System.Drawing.Point(8, 7);
			this.bnRptHelp.Size = new System.Drawing.Size(25, 23);
			this.bnRptHelp.UseVisualStyleBackColor = true;
			this.bnRptHelp.Name = "bnRptHelp";
			this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
			this.bnRptHelp.TabIndex = 0;
			// 
			// bnRptPrevious
			// 
			this.bnRptPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRptPrevious.Location = new System.Drawing.Point(159, 7);
			this.bnRptPrevious.Size = new System.Drawing.Size(75, 23);
			this.bnRptPrevious.Text = "Previous";
			this.bnRptPrevious.UseVisualStyleBackColor = true;
			this.bnRptPrevious.Name = "bnRptPrevious";
			this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
			this.bnRptPrevious.TabIndex = 1;
			// 
			// bnRptNext
			// 
			this.bnRptNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRptNext.Location = new System.Drawing.Point(239, 7);
			this.bnRptNext.Size = new System.Drawing.Size(75, 23);
			this.bnRptNext.Text = "Next";
			this.bnRptNext.UseVisualStyleBackColor = true;
			this.bnRptNext.Name = "bnRptNext";
			this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
			this.bnRptNext.TabIndex = 2;
			// 
			// tpReview
			// 
			this.tpReview.BackColor = System.Drawing.Color.White;
			this.tpReview.Controls.Add(this.pnRvText);
			this.tpReview.Controls.Add(this.pnRvError);
			this.tpReview.Controls.Add(this.pnRvButtons);
			this.tpReview.Name = "tpReview";
			this.tpReview.Size = new System.Drawing.Size(322, 632);
			this.tpReview.Text = "tpReview";
			this.tpReview.Enter += new System.EventHandler(this.tpReview_Enter);
			this.tpReview.Leave += new System.EventHandler(this.tpReview_Leave);
			// 
			// pnRvText
			// 
			this.pnRvText.AutoScroll = true;
			this.pnRvText.ColumnCount = 3;
			this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRvText.Controls.Add(this.stRvExecute1, 0, 0);
			this.pnRvText.Controls.Add(this.stRvExecute2, 0, 1);
			this.pnRvText.Controls.Add(this.stRvRangeReview, 0, 3);
			this.pnRvText.Controls.Add(this.llRvRange, 2, 3);
			this.pnRvText.Controls.Add(this.stRvWorkbook1, 0, 4);
			this.pnRvText.Controls.Add(this.stRvWorkbook2, 1, 4);
			this.pnRvText.Controls.Add(this.stRvWorksheet1, 0, 5);
			this.pnRvText.Controls.Add(this.stRvWorksheet2, 1, 5);
			this.pnRvText.Controls.Add(this.stRvRange1, 0, 6);
			this.pnRvText.Controls.Add(this.stRvRange2, 1, 6);
			this.pnRvText.Controls.Add(this.stRvOptions1, 0, 8);
			this.pnRvText.Controls.Add(this.llRvOptions, 2, 8);
			this.pnRvText.Controls.Add(this.stRvOptions2, 0, 9);
			this.pnRvText.Controls.Add(this.stRvReports1, 0, 10);
			this.pnRvText.Controls.Add(this.stRvReports2, 1, 10);
			this.pnRvText.Controls.Add(this.stRvCredits1, 0, 12);
			this.pnRvText.Controls.Add(this.bnRvRefresh, 2, 12);
			this.pnRvText.Controls.Add(this.stRvCreditBalance, 0, 13);
			this.pnRvText.Controls.Add(this.llRvCreditBalance, 1, 13);
			this.pnRvText.Controls.Add(this.stRvCreditUsage, 0, 14);
			this.pnRvText.Controls.Add(this.llRvCreditUsage, 1, 14);
			this.pnRvText.Controls.Add(this.stRvCreditApproximation, 2, 14);
			this.pnRvText.Controls.Add(this.stRvMaxUsage, 0, 15);
			this.pnRvText.Controls.Add(this.llRvMaxUsage, 1, 15);
			this.pnRvText.Controls.Add(this.llRvCreditApproximation, 0, 16);
			this.pnRvText.Controls.Add(this.llRvCredits, 0, 17);
			this.pnRvText.Controls.Add(this.stRvWarning1, 0, 19);
			this.pnRvText.Controls.Add(this.stRvWarning2, 1, 19);
			this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnRvText.Name = "pnRvText";
			this.pnRvText.RowCount = 21;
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
			this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// stRvExecute1
			// 
			this.pnRvText.SetColumnSpan(this.stRvExecute1, 3);
			this.stRvExecute1.AutoSize = true;
			this.stRvExecute1.Font = new System.Drawing.Font("Arial", 12F);
			this.stRvExecute1.ForeColor = System.Drawing.Color.DarkBlue;
			this.stRvExecute1.Text = "Review";
			this.stRvExecute1.Name = "stRvExecute1";
			this.stRvExecute1.TabIndex = 0;
			// 
			// stRvExecute2
			// 
			this.pnRvText.SetColumnSpan(this.stRvExecute2, 3);
			this.stRvExecute2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stRvExecute2.AutoSize = true;
			this.stRvExecute2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stRvExecute2.Text = "Check the settings below, then click 'Process'.";
			this.stRvExecute2.Name = "stRvExecute2";
			this.stRvExecute2.TabIndex = 1;
			// 
			// stRvRangeReview
			// 
			this.pnRvText.SetColumnSpan(this.stRvRangeReview, 2);
			this.stRvRangeReview.AutoSize = true;
			this.stRvRangeReview.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvRangeReview.Text = "Range";
			this.stRvRangeReview.Name = "stRvRangeReview";
			this.stRvRangeReview.TabIndex = 2;
			// 
			// llRvRange
			// 
			this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.llRvRange.AutoSize = true;
			this.llRvRange.Text = "[Change]";
			this.llRvRange.Name = "llRvRange";
			this.llRvRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvRange_LinkClicked);
			this.llRvRange.TabIndex = 3;
			// 
			// stRvWorkbook1
			// 
			this.stRvWorkbook1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvWorkbook1.AutoSize = true;
			this.stRvWorkbook1.Text = "Workbook:";
			this.stRvWorkbook1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvWorkbook1.Name = "stRvWorkbook1";
			this.stRvWorkbook1.TabIndex = 4;
			// 
			// stRvWorkbook2
			// 
			this.pnRvText.SetColumnSpan(this.stRvWorkbook2, 2);
			this.stRvWorkbook2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvWorkbook2.AutoSize = true;
			this.stRvWorkbook2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvWorkbook2.UseMnemonic = false;
			this.stRvWorkbook2.Name = "stRvWorkbook2";
			this.stRvWorkbook2.TabIndex = 5;
			// 
			// stRvWorksheet1
			// 
			this.stRvWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvWorksheet1.AutoSize = true;
			this.stRvWorksheet1.Text = "Worksheet:";
			this.stRvWorksheet1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvWorksheet1.Name = "stRvWorksheet1";
			this.stRvWorksheet1.TabIndex = 6;
			// 
			// stRvWorksheet2
			// 
			this.pnRvText.SetColumnSpan(this.stRvWorksheet2, 2);
			this.stRvWorksheet2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvWorksheet2.AutoSize = true;
			this.stRvWorksheet2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvWorksheet2.UseMnemonic = false;
			this.stRvWorksheet2.Name = "stRvWorksheet2";
			this.stRvWorksheet2.TabIndex = 7;
			// 
			// stRvRange1
			// 
			this.stRvRange1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvRange1.AutoSize = true;
			this.stRvRange1.Text = "Range:";
			this.stRvRange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvRange1.Name = "stRvRange1";
			this.stRvRange1.TabIndex = 8;
			// 
			// stRvRange2
			// 
			this.pnRvText.SetColumnSpan(this.stRvRange2, 2);
			this.stRvRange2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvRange2.AutoSize = true;
			this.stRvRange2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvRange2.UseMnemonic = false;
			this.stRvRange2.Name = "stRvRange2";
			this.stRvRange2.TabIndex = 9;
			// 
			// stRvOptions1
			// 
			this.pnRvText.SetColumnSpan(this.stRvOptions1, 2);
			this.stRvOptions1.AutoSize = true;
			this.stRvOptions1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvOptions1.Text = "Options";
			this.stRvOptions1.Name = "stRvOptions1";
			this.stRvOptions1.TabIndex = 10;
			// 
			// llRvOptions
			// 
			this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.llRvOptions.AutoSize = true;
			this.llRvOptions.Text = "[Change]";
			this.llRvOptions.Name = "llRvOptions";
			this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
			this.llRvOptions.TabIndex = 11;
			// 
			// stRvOptions2
			// 
			this.pnRvText.SetColumnSpan(this.stRvOptions2, 3);
			this.stRvOptions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stRvOptions2.AutoSize = true;
			this.stRvOptions2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stRvOptions2.Text = "";
			this.stRvOptions2.Name = "stRvOptions2";
			this.stRvOptions2.TabIndex = 12;
			// 
			// stRvReports1
			// 
			this.stRvReports1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvReports1.AutoSize = true;
			this.stRvReports1.Text = "Report:";
			this.stRvReports1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvReports1.Name = "stRvReports1";
			this.stRvReports1.TabIndex = 13;
			// 
			// stRvReports2
			// 
			this.pnRvText.SetColumnSpan(this.stRvReports2, 2);
			this.stRvReports2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvReports2.AutoSize = true;
			this.stRvReports2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvReports2.UseMnemonic = false;
			this.stRvReports2.Name = "stRvReports2";
			this.stRvReports2.TabIndex = 14;
			// 
			// stRvCredits1
			// 
			this.pnRvText.SetColumnSpan(this.stRvCredits1, 2);
			this.stRvCredits1.AutoSize = true;
			this.stRvCredits1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvCredits1.Text = "Credits";
			this.stRvCredits1.Name = "stRvCredits1";
			this.stRvCredits1.TabIndex = 15;
			// 
			// bnRvRefresh
			// 
			this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.loading;
			this.bnRvRefresh.Size = new System.Drawing.Size(25, 23);
			this.bnRvRefresh.UseVisualStyleBackColor = true;
			this.bnRvRefresh.Name = "bnRvRefresh";
			this.bnRvRefresh.Click += new System.EventHandler(this.bnRvRefresh_Click);
			this.bnRvRefresh.TabIndex = 16;
			// 
			// stRvCreditBalance
			// 
			this.stRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvCreditBalance.AutoSize = true;
			this.stRvCreditBalance.Text = "Credit balance:";
			this.stRvCreditBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvCreditBalance.Name = "stRvCreditBalance";
			this.stRvCreditBalance.TabIndex = 17;
			// 
			// llRvCreditBalance
			// 
			this.pnRvText.SetColumnSpan(this.llRvCreditBalance, 2);
			this.llRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.llRvCreditBalance.AutoSize = true;
			this.llRvCreditBalance.Text = "";
			this.llRvCreditBalance.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llRvCreditBalance.Name = "llRvCreditBalance";
			this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
			this.llRvCreditBalance.TabIndex = 18;
			// 
			// stRvCreditUsage
			// 
			this.stRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvCreditUsage.AutoSize = true;
			this.stRvCreditUsage.Text = "Estimated usage:";
			this.stRvCreditUsage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvCreditUsage.Name = "stRvCreditUsage";
			this.stRvCreditUsage.TabIndex = 19;
			// 
			// llRvCreditUsage
			// 
			this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.llRvCreditUsage.AutoSize = true;
			this.llRvCreditUsage.Text = "";
			this.llRvCreditUsage.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llRvCreditUsage.Name = "llRvCreditUsage";
			this.llRvCreditUsage.TabIndex = 20;
			// 
			// stRvCreditApproximation
			// 
			this.stRvCreditApproximation.Visible = false;
			this.stRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvCreditApproximation.AutoSize = true;
			this.stRvCreditApproximation.Text = "*";
			this.stRvCreditApproximation.Name = "stRvCreditApproximation";
			this.stRvCreditApproximation.TabIndex = 21;
			// 
			// stRvMaxUsage
			// 
			this.stRvMaxUsage.Visible = false;
			this.stRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stRvMaxUsage.AutoSize = true;
			this.stRvMaxUsage.Text = "Maximum usage:";
			this.stRvMaxUsage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.stRvMaxUsage.Name = "stRvMaxUsage";
			this.stRvMaxUsage.TabIndex = 22;
			// 
			// llRvMaxUsage
			// 
			this.pnRvText.SetColumnSpan(this.llRvMaxUsage, 2);
			this.llRvMaxUsage.Visible = false;
			this.llRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.llRvMaxUsage.AutoSize = true;
			this.llRvMaxUsage.Text = "";
			this.llRvMaxUsage.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llRvMaxUsage.Name = "llRvMaxUsage";
			this.llRvMaxUsage.TabIndex = 23;
			// 
			// llRvCreditApproximation
			// 
			this.pnRvText.SetColumnSpan(this.llRvCreditApproximation, 3);
			this.llRvCreditApproximation.Visible = false;
			this.llRvCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.llRvCreditApproximation.AutoSize = true;
			this.llRvCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
			this.llRvCreditApproximation.Text = "* The usage is an estimate. [Learn more]";
			this.llRvCreditApproximation.Name = "llRvCreditApproximation";
			this.llRvCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditApproximation_LinkClicked);
			this.llRvCreditApproximation.TabIndex = 24;
			// 
			// llRvCredits
			// 
			this.pnRvText.SetColumnSpan(this.llRvCredits, 3);
			this.llRvCredits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.llRvCredits.AutoSize = true;
			this.llRvCredits.MaximumSize = new System.Drawing.Size(1000, 0);
			this.llRvCredits.Text = "[Buy more credits]";
			this.llRvCredits.Name = "llRvCredits";
			this.llRvCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCredits_LinkClicked);
			this.llRvCredits.TabIndex = 25;
			// 
			// stRvWarning1
			// 
			this.stRvWarning1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.stRvWarning1.AutoSize = true;
			this.stRvWarning1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
			this.stRvWarning1.Text = "Note:";
			this.stRvWarning1.Name = "stRvWarning1";
			this.stRvWarning1.TabIndex = 26;
			// 
			// stRvWarning2
			// 
			this.pnRvText.SetColumnSpan(this.stRvWarning2, 2);
			this.stRvWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stRvWarning2.AutoSize = true;
			this.stRvWarning2.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stRvWarning2.Text = "Processing adds the output columns to the right of the range.";
			this.stRvWarning2.Name = "stRvWarning2";
			this.stRvWarning2.TabIndex = 27;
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
			this.pnRvError.Name = "pnRvError";
			this.pnRvError.RowCount = 1;
			this.pnRvError.RowStyles.Add(new System.Windows.Forms.RowStyle());
			// 
			// pbRvError
			// 
			this.pbRvError.Size = new System.Drawing.Size(20, 20);
			this.pbRvError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbRvError.TabStop = false;
			this.pbRvError.Name = "pbRvError";
			this.pbRvError.TabIndex = 0;
			// 
			// stRvError
			// 
			this.stRvError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.stRvError.AutoSize = true;
			this.stRvError.ForeColor = System.Drawing.Color.Red;
			this.stRvError.MaximumSize = new System.Drawing.Size(282, 0);
			this.stRvError.Name = "stRvError";
			this.stRvError.TabIndex = 1;
			// 
			// pnRvButtons
			// 
			this.pnRvButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnRvButtons.Controls.Add(this.bnRvHelp);
			this.pnRvButtons.Controls.Add(this.bnRvPrevious);
			this.pnRvButtons.Controls.Add(this.bnRvProcess);
			this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnRvButtons.Name = "pnRvButtons";
			this.pnRvButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnRvHelp
			// 
			this.bnRvHelp.Image = global::PelveNex.Properties.Resources.Help;
			this.bnRvHelp.Location = new System.Drawing.Point(8, 7);
			this.bnRvHelp.Size = new System.Drawing.Size(25, 23);
			this.bnRvHelp.UseVisualStyleBackColor = true;
			this.bnRvHelp.Name = "bnRvHelp";
			this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
			this.bnRvHelp.TabIndex = 0;
			// 
			// bnRvPrevious
			// 
			this.bnRvPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRvPrevious.Location = new System.Drawing.Point(159, 7);
			this.bnRvPrevious.Size = new System.Drawing.Size(75, 23);
			this.bnRvPrevious.Text = "Previous";
			this.bnRvPrevious.UseVisualStyleBackColor = true;
			this.bnRvPrevious.Name = "bnRvPrevious";
			this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
			this.bnRvPrevious.TabIndex = 1;
			// 
			// bnRvProcess
			// 
			this.bnRvProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnRvProcess.Location = new System.Drawing.Point(239, 7);
			this.bnRvProcess.Size = new System.Drawing.Size(75, 23);
			this.bnRvProcess.Text = "Process";
			this.bnRvProcess.UseVisualStyleBackColor = true;
			this.bnRvProcess.Name = "bnRvProcess";
			this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
			this.bnRvProcess.TabIndex = 2;
			// 
			// tpProcess
			// 
			this.tpProcess.BackColor = System.Drawing.Color.White;
			this.tpProcess.Controls.Add(this.pnPrText);
			this.tpProcess.Controls.Add(this.pnPrButtons);
			this.tpProcess.Name = "tpProcess";
			this.tpProcess.Size = new System.Drawing.Size(322, 632);
			this.tpProcess.Text = "tpProcess";
			this.tpProcess.Enter += new System.EventHandler(this.tpProcess_Enter);
			this.tpProcess.Leave += new System.EventHandler(this.tpProcess_Leave);
			// 
			// pnPrText
			// 
			this.pnPrText.AutoScroll = true;
			this.pnPrText.ColumnCount = 2;
			this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnPrText.Controls.Add(this.stPrProcess, 0, 0);
			this.pnPrText.Controls.Add(this.pbPrProcess, 0, 1);
			this.pnPrText.Controls.Add(this.pbPrProgress, 1, 1);
			this.pnPrText.Controls.Add(this.stPrAction, 0, 2);
			this.pnPrText.Controls.Add(this.stPrError, 0, 3);
			this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 5);
			this.pnPrText.Controls.Add(this.lnkResultCodes, 0, 6);
			this.pnPrText.Controls.Add(this.stPrMap, 0, 8);
			this.pnPrText.Controls.Add(this.bnPrMap, 1, 8);
			this.pnPrText.Controls.Add(this.stPrRestart, 0, 9);
			this.pnPrText.Controls.Add(this.bnPrRestart, 1, 9);
			this.pnPrText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnPrText.Name = "pnPrText";
			this.pnPrText.RowCount = 11;
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// stPrProcess
			// 
			this.pnPrText.SetColumnSpan(this.stPrProcess, 2);
			this.stPrProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stPrProcess.AutoSize = true;
			this.stPrProcess.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stPrProcess.Text = "";
			this.stPrProcess.Name = "stPrProcess";
			this.stPrProcess.TabIndex = 0;
			// 
			// pbPrProcess
			// 
			this.pbPrProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pbPrProcess.Size = new System.Drawing.Size(262, 20);
			this.pbPrProcess.Name = "pbPrProcess";
			this.pbPrProcess.TabIndex = 1;
			// 
			// pbPrProgress
			// 
			this.pbPrProgress.Image = global::PelveNex.Properties.Resources.loading;
			this.pbPrProgress.Size = new System.Drawing.Size(20, 20);
			this.pbPrProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPrProgress.TabStop = false;
			this.pbPrProgress.Name = "pbPrProgress";
			this.pbPrProgress.TabIndex = 2;
			// 
			// stPrAction
			// 
			this.pnPrText.SetColumnSpan(this.stPrAction, 2);
			this.stPrAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stPrAction.AutoSize = true;
			this.stPrAction.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stPrAction.Text = "";
			this.stPrAction.Name = "stPrAction";
			this.stPrAction.TabIndex = 3;
			// 
			// stPrError
			// 
			this.pnPrText.SetColumnSpan(this.stPrError, 2);
			this.stPrError.ForeColor = System.Drawing.Color.Red;
			this.stPrError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stPrError.AutoSize = true;
			this.stPrError.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stPrError.Text = "";
			this.stPrError.Name = "stPrError";
			this.stPrError.TabIndex = 4;
			// 
			// dgPrStatistics
			// 
			this.dgPrStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dcProcess,
			this.dcAddress});
			this.pnPrText.SetColumnSpan(this.dgPrStatistics, 2);
			this.dgPrStatistics.AllowUserToAddRows = false;
			this.dgPrStatistics.AllowUserToDeleteRows = false;
			this.dgPrStatistics.AllowUserToResizeRows = false;
			this.dgPrStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgPrStatistics.BackgroundColor = System.Drawing.Color.White;
			this.dgPrStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgPrStatistics.ReadOnly = true;
			this.dgPrStatistics.RowHeadersVisible = false;
			this.dgPrStatistics.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgPrStatistics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgPrStatistics.Size = new System.Drawing.Size(292, 180);
			this.dgPrStatistics.Name = "dgPrStatistics";
			this.dgPrStatistics.TabIndex = 5;
			// 
			// lnkResultCodes
			// 
			this.pnPrText.SetColumnSpan(this.lnkResultCodes, 2);
			this.lnkResultCodes.AutoSize = true;
			this.lnkResultCodes.Text = "Result code details";
			this.lnkResultCodes.Name = "lnkResultCodes";
			this.lnkResultCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResultCodes_LinkClicked);
			this.lnkResultCodes.TabIndex = 6;
			// 
			// stPrMap
			// 
			this.stPrMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stPrMap.AutoSize = true;
			this.stPrMap.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stPrMap.Text = "Show the processed businesses on a map.";
			this.stPrMap.Name = "stPrMap";
			this.stPrMap.TabIndex = 7;
			// 
			// bnPrMap
			// 
			this.bnPrMap.Size = new System.Drawing.Size(75, 23);
			this.bnPrMap.Text = "Map";
			this.bnPrMap.UseVisualStyleBackColor = true;
			this.bnPrMap.Name = "bnPrMap";
			this.bnPrMap.Click += new System.EventHandler(this.bnPrMap_Click);
			this.bnPrMap.TabIndex = 8;
			// 
			// stPrRestart
			// 
			this.stPrRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stPrRestart.AutoSize = true;
			this.stPrRestart.MaximumSize = new System.Drawing.Size(1000, 0);
			this.stPrRestart.Text = "Process another range.";
			this.stPrRestart.Name = "stPrRestart";
			this.stPrRestart.TabIndex = 9;
			// 
			// bnPrRestart
			// 
			this.bnPrRestart.Size = new System.Drawing.Size(75, 23);
			this.bnPrRestart.Text = "Restart";
			this.bnPrRestart.UseVisualStyleBackColor = true;
			this.bnPrRestart.Name = "bnPrRestart";
			this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
			this.bnPrRestart.TabIndex = 10;
			// 
			// dcProcess
			// 
			this.dcProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dcProcess.HeaderText = "Statistic";
			this.dcProcess.ReadOnly = true;
			this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dcProcess.Name = "dcProcess";
			// 
			// dcAddress
			// 
			this.dcAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dcAddress.HeaderText = "Address";
			this.dcAddress.ReadOnly = true;
			this.dcAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dcAddress.Name = "dcAddress";
			// 
			// pnPrButtons
			// 
			this.pnPrButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnPrButtons.Controls.Add(this.bnPrCancel);
			this.pnPrButtons.Controls.Add(this.bnPrClose);
			this.pnPrButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnPrButtons.Name = "pnPrButtons";
			this.pnPrButtons.Size = new System.Drawing.Size(322, 36);
			// 
			// bnPrCancel
			// 
			this.bnPrCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnPrCancel.Location = new System.Drawing.Point(239, 7);
			this.bnPrCancel.Size = new System.Drawing.Size(75, 23);
			this.bnPrCancel.Text = "Cancel";
			this.bnPrCancel.UseVisualStyleBackColor = true;
			this.bnPrCancel.Name = "bnPrCancel";
			this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
			this.bnPrCancel.TabIndex = 0;
			// 
			// bnPrClose
			// 
			this.bnPrClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnPrClose.Location = new System.Drawing.Point(239, 7);
			this.bnPrClose.Size = new System.Drawing.Size(75, 23);
			this.bnPrClose.Text = "Close";
			this.bnPrClose.UseVisualStyleBackColor = true;
			this.bnPrClose.Name = "bnPrClose";
			this.bnPrClose.Click += new System.EventHandler(this.bnPrClose_Click);
			this.bnPrClose.TabIndex = 1;
			// 
			// BusinessCoderTaskPane
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(330, 640);
			this.Controls.Add(this.tcBusinessCoder);
			this.Name = "BusinessCoderTaskPane";
			this.ShowIcon = false;
			this.Text = "Business Coder";
			this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.BusinessCoderTaskPane_ADXBeforeTaskPaneShow);
			this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.BusinessCoderTaskPane_ADXAfterTaskPaneHide);
			this.Activated += new System.EventHandler(this.BusinessCoderTaskPane_Activated);
			this.Load += new System.EventHandler(this.BusinessCoderTaskPane_Load);
			this.tcBusinessCoder.ResumeLayout(false);
			this.tcBusinessCoder.PerformLayout();
			this.tpWelcome.ResumeLayout(false);
			this.tpWelcome.PerformLayout();
			this.pnWelText.ResumeLayout(false);
			this.pnWelText.PerformLayout();
			this.pnWelButtons.ResumeLayout(false);
			this.pnWelButtons.PerformLayout();
			this.tpRange.ResumeLayout(false);
			this.tpRange.PerformLayout();
			this.pnRgText.ResumeLayout(false);
			this.pnRgText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
			this.pnRgError.ResumeLayout(false);
			this.pnRgError.PerformLayout();
			this.pnRgButtons.ResumeLayout(false);
			this.pnRgButtons.PerformLayout();
			this.tpOption.ResumeLayout(false);
			this.tpOption.PerformLayout();
			this.pnOptText.ResumeLayout(false);
			this.pnOptText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).EndInit();
			this.pnOptCreditError.ResumeLayout(false);
			this.pnOptCreditError.PerformLayout();
			this.pnOptButtons.ResumeLayout(false);
			this.pnOptButtons.PerformLayout();
			this.tpInput.ResumeLayout(false);
			this.tpInput.PerformLayout();
			this.pnInText.ResumeLayout(false);
			this.pnInText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
			this.pnInError.ResumeLayout(false);
			this.pnInError.PerformLayout();
			this.pnInButtons.ResumeLayout(false);
			this.pnInButtons.PerformLayout();
			this.tpOutput.ResumeLayout(false);
			this.tpOutput.PerformLayout();
			this.pnOutText.ResumeLayout(false);
			this.pnOutText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
			this.pnOutError.ResumeLayout(false);
			this.pnOutError.PerformLayout();
			this.pnOutButtons.ResumeLayout(false);
			this.pnOutButtons.PerformLayout();
			this.tpReport.ResumeLayout(false);
			this.tpReport.PerformLayout();
			this.pnRptText.ResumeLayout(false);
			this.pnRptText.PerformLayout();
			this.pnRptButtons.ResumeLayout(false);
			this.pnRptButtons.PerformLayout();
			this.tpReview.ResumeLayout(false);
			this.tpReview.PerformLayout();
			this.pnRvText.ResumeLayout(false);
			this.pnRvText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
			this.pnRvError.ResumeLayout(false);
			this.pnRvError.PerformLayout();
			this.pnRvButtons.ResumeLayout(false);
			this.pnRvButtons.PerformLayout();
			this.tpProcess.ResumeLayout(false);
			this.tpProcess.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
			this.pnPrText.ResumeLayout(false);
			this.pnPrText.PerformLayout();
			this.pnPrButtons.ResumeLayout(false);
			this.pnPrButtons.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
