namespace PelveNex
{
    partial class GlobalVerifyTaskPane
    {
        private System.Windows.Forms.ListBox lbOptPasses;

        /// <summary>
        /// Creates the wizard's tab pages (Welcome, Range, Options, Input, Output, Report, Review, Process, Analyze),
        /// lays out their controls and wires the handlers. Texts the code sets at run time are placeholders here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcGlobalVerify = new System.Windows.Forms.TabControl();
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
            this.lbOptPasses = new System.Windows.Forms.ListBox();
            this.stOptCountryOfOrigin = new System.Windows.Forms.Label();
            this.cbOptCountryOfOrigin = new System.Windows.Forms.ComboBox();
            this.stOptOutputScript = new System.Windows.Forms.Label();
            this.cbOptOutputScript = new System.Windows.Forms.ComboBox();
            this.stOptDefaultCountry = new System.Windows.Forms.Label();
            this.cbOptDefaultCountry = new System.Windows.Forms.ComboBox();
            this.stOptCreditBalance = new System.Windows.Forms.Label();
            this.llOptCreditBalance = new System.Windows.Forms.LinkLabel();
            this.stOptCreditUsage = new System.Windows.Forms.Label();
            this.llOptCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stOptCreditApproximation = new System.Windows.Forms.Label();
            this.bnOptRefresh = new System.Windows.Forms.Button();
            this.llOpCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.pnOptCreditError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptCreditError = new System.Windows.Forms.PictureBox();
            this.stOptCreditError = new System.Windows.Forms.Label();
            this.pnOptError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOptError = new System.Windows.Forms.PictureBox();
            this.stOptError = new System.Windows.Forms.Label();
            this.pnOptButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnOptHelp = new System.Windows.Forms.Button();
            this.bnOptPrevious = new System.Windows.Forms.Button();
            this.bnOptNext = new System.Windows.Forms.Button();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.pnInText = new System.Windows.Forms.TableLayoutPanel();
            this.stInInput1 = new System.Windows.Forms.Label();
            this.stInInput2 = new System.Windows.Forms.Label();
            this.stInOrganization = new System.Windows.Forms.Label();
            this.cbInOrganization = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress = new System.Windows.Forms.Label();
            this.stInAddress1 = new System.Windows.Forms.Label();
            this.cbInAddress1 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress2 = new System.Windows.Forms.Label();
            this.cbInAddress2 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress3 = new System.Windows.Forms.Label();
            this.cbInAddress3 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress4 = new System.Windows.Forms.Label();
            this.cbInAddress4 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress5 = new System.Windows.Forms.Label();
            this.cbInAddress5 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress6 = new System.Windows.Forms.Label();
            this.cbInAddress6 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress7 = new System.Windows.Forms.Label();
            this.cbInAddress7 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress8 = new System.Windows.Forms.Label();
            this.cbInAddress8 = new QuadeVik.ExcelFieldCombobox();
            this.stInDoubleDependentLocality = new System.Windows.Forms.Label();
            this.cbInDoubleDependentLocality = new QuadeVik.ExcelFieldCombobox();
            this.stInDependentLocality = new System.Windows.Forms.Label();
            this.cbInDependentLocality = new QuadeVik.ExcelFieldCombobox();
            this.stInLocality = new System.Windows.Forms.Label();
            this.cbInLocality = new QuadeVik.ExcelFieldCombobox();
            this.stInSubAdministrativeArea = new System.Windows.Forms.Label();
            this.cbInSubAdministrativeArea = new QuadeVik.ExcelFieldCombobox();
            this.stInAdministrativeArea = new System.Windows.Forms.Label();
            this.cbInAdministrativeArea = new QuadeVik.ExcelFieldCombobox();
            this.stInPostalCode = new System.Windows.Forms.Label();
            this.cbInPostalCode = new QuadeVik.ExcelFieldCombobox();
            this.stInSubNationalArea = new System.Windows.Forms.Label();
            this.cbInSubNationalArea = new QuadeVik.ExcelFieldCombobox();
            this.stInCountry = new System.Windows.Forms.Label();
            this.cbInCountry = new QuadeVik.ExcelFieldCombobox();
            this.pnInError = new System.Windows.Forms.TableLayoutPanel();
            this.pbInError = new System.Windows.Forms.PictureBox();
            this.stInError = new System.Windows.Forms.Label();
            this.pnInButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnInHelp = new System.Windows.Forms.Button();
            this.bnInPrevious = new System.Windows.Forms.Button();
            this.bnInNext = new System.Windows.Forms.Button();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
            this.stOutOutput1 = new System.Windows.Forms.Label();
            this.stOutOutput2 = new System.Windows.Forms.Label();
            this.stOutAddressStyle1 = new System.Windows.Forms.Label();
            this.cbOutAddressStyle = new System.Windows.Forms.ComboBox();
            this.stOutAddressStyle2 = new System.Windows.Forms.Label();
            this.stOutOrganization = new System.Windows.Forms.Label();
            this.stOutXOrganization = new System.Windows.Forms.Label();
            this.cbOutOrganization = new System.Windows.Forms.CheckBox();
            this.stOutFormattedAddress = new System.Windows.Forms.Label();
            this.stOutXFormattedAddress = new System.Windows.Forms.Label();
            this.cbOutFormattedAddress = new System.Windows.Forms.CheckBox();
            this.stOutAddress = new System.Windows.Forms.Label();
            this.stOutXAddress = new System.Windows.Forms.Label();
            this.cbOutAddress1 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress2 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress3 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress4 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress5 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress6 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress7 = new System.Windows.Forms.CheckBox();
            this.cbOutAddress8 = new System.Windows.Forms.CheckBox();
            this.stOutRegionLevels = new System.Windows.Forms.Label();
            this.stOutXRegionLevels = new System.Windows.Forms.Label();
            this.cbOutDoubleDependentLocality = new System.Windows.Forms.CheckBox();
            this.cbOutDependentLocality = new System.Windows.Forms.CheckBox();
            this.cbOutLocality = new System.Windows.Forms.CheckBox();
            this.cbOutSubAdministrativeArea = new System.Windows.Forms.CheckBox();
            this.cbOutAdministrativeArea = new System.Windows.Forms.CheckBox();
            this.cbOutPostalCode = new System.Windows.Forms.CheckBox();
            this.cbOutSubNationalArea = new System.Windows.Forms.CheckBox();
            this.stOutCountry = new System.Windows.Forms.Label();
            this.stOutXCountry = new System.Windows.Forms.Label();
            this.cbOutCountry = new System.Windows.Forms.CheckBox();
            this.cbOutCountryCode = new System.Windows.Forms.CheckBox();
            this.stOutCountryFormat = new System.Windows.Forms.Label();
            this.cbOutCountryFormat = new System.Windows.Forms.ComboBox();
            this.stOutParsedAddress = new System.Windows.Forms.Label();
            this.stOutXParsedAddress = new System.Windows.Forms.Label();
            this.cbOutAddressType = new System.Windows.Forms.CheckBox();
            this.cbOutAddressKey = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfare = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfarePreDirection = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfareLeadingType = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfareName = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfareTrailingType = new System.Windows.Forms.CheckBox();
            this.cbOutThoroughfarePostDirection = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfare = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfarePreDirection = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfareLeadingType = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfareName = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfareTrailingType = new System.Windows.Forms.CheckBox();
            this.cbOutDependentThoroughfarePostDirection = new System.Windows.Forms.CheckBox();
            this.cbOutSubPremises = new System.Windows.Forms.CheckBox();
            this.cbOutBuilding = new System.Windows.Forms.CheckBox();
            this.cbOutPremisesType = new System.Windows.Forms.CheckBox();
            this.cbOutPremisesNumber = new System.Windows.Forms.CheckBox();
            this.cbOutSubPremisesType = new System.Windows.Forms.CheckBox();
            this.cbOutSubPremisesNumber = new System.Windows.Forms.CheckBox();
            this.cbOutPostBox = new System.Windows.Forms.CheckBox();
            this.stOutGeoLocation = new System.Windows.Forms.Label();
            this.stOutXGeoLocation = new System.Windows.Forms.Label();
            this.cbOutGeoLocation = new System.Windows.Forms.CheckBox();
            this.cbOutGeoLink = new System.Windows.Forms.CheckBox();
            this.cbOutGeoLinkType = new System.Windows.Forms.ComboBox();
            this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutError = new System.Windows.Forms.PictureBox();
            this.stOutError = new System.Windows.Forms.Label();
            this.pnOutButtons = new System.Windows.Forms.TableLayoutPanel();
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
            this.cbRptResultCodes = new System.Windows.Forms.CheckBox();
            this.cbRptSuppressZeros = new System.Windows.Forms.CheckBox();
            this.pnRptButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnRptHelp = new System.Windows.Forms.Button();
            this.bnRptPrevious = new System.Windows.Forms.Button();
            this.bnRptNext = new System.Windows.Forms.Button();
            this.tpReview = new System.Windows.Forms.TabPage();
            this.pnRvText = new System.Windows.Forms.TableLayoutPanel();
            this.stRvExecute1 = new System.Windows.Forms.Label();
            this.stRvExecute2 = new System.Windows.Forms.Label();
            this.stRvRangeReview = new System.Windows.Forms.Label();
            this.stRvWorkbook1 = new System.Windows.Forms.Label();
            this.stRvWorkbook2 = new System.Windows.Forms.Label();
            this.stRvWorksheet1 = new System.Windows.Forms.Label();
            this.stRvWorksheet2 = new System.Windows.Forms.Label();
            this.stRvRange1 = new System.Windows.Forms.Label();
            this.stRvRange2 = new System.Windows.Forms.Label();
            this.llRvRange = new System.Windows.Forms.LinkLabel();
            this.stRvOptions1 = new System.Windows.Forms.Label();
            this.stRvOptions2 = new System.Windows.Forms.Label();
            this.stRvReports1 = new System.Windows.Forms.Label();
            this.stRvReports2 = new System.Windows.Forms.Label();
            this.llRvOptions = new System.Windows.Forms.LinkLabel();
            this.stRvCredits1 = new System.Windows.Forms.Label();
            this.stRvCreditBalance = new System.Windows.Forms.Label();
            this.llRvCreditBalance = new System.Windows.Forms.LinkLabel();
            this.stRvCreditUsage = new System.Windows.Forms.Label();
            this.llRvCreditUsage = new System.Windows.Forms.LinkLabel();
            this.stRvMaxUsage = new System.Windows.Forms.Label();
            this.llRvMaxUsage = new System.Windows.Forms.LinkLabel();
            this.stRvCreditApproximation = new System.Windows.Forms.Label();
            this.llRvCreditApproximation = new System.Windows.Forms.LinkLabel();
            this.bnRvRefresh = new System.Windows.Forms.Button();
            this.llRvCredits = new System.Windows.Forms.LinkLabel();
            this.stRvWarning1 = new System.Windows.Forms.Label();
            this.stRvWarning2 = new System.Windows.Forms.Label();
            this.pnRvError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRvError = new System.Windows.Forms.PictureBox();
            this.stRvError = new System.Windows.Forms.Label();
            this.pnRvButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnRvHelp = new System.Windows.Forms.Button();
            this.bnRvPrevious = new System.Windows.Forms.Button();
            this.bnRvProcess = new System.Windows.Forms.Button();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.pnPrText = new System.Windows.Forms.TableLayoutPanel();
            this.stPrProcess = new System.Windows.Forms.Label();
            this.pbPrProgress = new System.Windows.Forms.PictureBox();
            this.pbPrProcess = new System.Windows.Forms.ProgressBar();
            this.stPrAction = new System.Windows.Forms.Label();
            this.dgPrStatistics = new System.Windows.Forms.DataGridView();
            this.dcProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stPrError = new System.Windows.Forms.Label();
            this.stPrReview = new System.Windows.Forms.Label();
            this.bnPrReview = new System.Windows.Forms.Button();
            this.stPrMap = new System.Windows.Forms.Label();
            this.bnPrMap = new System.Windows.Forms.Button();
            this.stPrRestart = new System.Windows.Forms.Label();
            this.bnPrRestart = new System.Windows.Forms.Button();
            this.lnkResultCodes = new System.Windows.Forms.LinkLabel();
            this.pnPrButtons = new System.Windows.Forms.Panel();
            this.bnPrCancel = new System.Windows.Forms.Button();
            this.bnPrClose = new System.Windows.Forms.Button();
            this.tpAnalyze = new System.Windows.Forms.TabPage();
            this.pnAnText = new System.Windows.Forms.TableLayoutPanel();
            this.stAnOrganization = new System.Windows.Forms.Label();
            this.tbAnOrganization = new QuadeVik.ExcelTextBox();
            this.stAnFormattedAddress = new System.Windows.Forms.Label();
            this.tbAnFormattedAddress = new QuadeVik.ExcelTextBox();
            this.stAnAddress = new System.Windows.Forms.Label();
            this.tbAnAddress1 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress2 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress3 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress4 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress5 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress6 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress7 = new QuadeVik.ExcelTextBox();
            this.tbAnAddress8 = new QuadeVik.ExcelTextBox();
            this.stAnRegionLevels = new System.Windows.Forms.Label();
            this.stAnDoubleDependentLocality = new System.Windows.Forms.Label();
            this.tbAnDoubleDependentLocality = new QuadeVik.ExcelTextBox();
            this.stAnDependentLocality = new System.Windows.Forms.Label();
            this.tbAnDependentLocality = new QuadeVik.ExcelTextBox();
            this.stAnLocality = new System.Windows.Forms.Label();
            this.tbAnLocality = new QuadeVik.ExcelTextBox();
            this.stAnSubAdministrativeArea = new System.Windows.Forms.Label();
            this.tbAnSubAdministrativeArea = new QuadeVik.ExcelTextBox();
            this.stAnAdministrativeArea = new System.Windows.Forms.Label();
            this.tbAnAdministrativeArea = new QuadeVik.ExcelTextBox();
            this.stAnPostalCode = new System.Windows.Forms.Label();
            this.tbAnPostalCode = new QuadeVik.ExcelTextBox();
            this.stAnSubNationalArea = new System.Windows.Forms.Label();
            this.tbAnSubNationalArea = new QuadeVik.ExcelTextBox();
            this.stAnCountry = new System.Windows.Forms.Label();
            this.tbAnCountry = new QuadeVik.ExcelTextBox();
            this.stAnCountryCode = new System.Windows.Forms.Label();
            this.tbAnCountryCode = new QuadeVik.ExcelTextBox();
            this.stAnGeoLocation = new System.Windows.Forms.Label();
            this.stAnLatitude = new System.Windows.Forms.Label();
            this.tbAnLatitude = new QuadeVik.ExcelTextBox();
            this.stAnLongitude = new System.Windows.Forms.Label();
            this.tbAnLongitude = new QuadeVik.ExcelTextBox();
            this.pnAnControl = new System.Windows.Forms.TableLayoutPanel();
            this.bnAnPrevious = new System.Windows.Forms.Button();
            this.bnAnNext = new System.Windows.Forms.Button();
            this.bnAnSave = new System.Windows.Forms.Button();
            this.bnAnRescan = new System.Windows.Forms.Button();
            this.pbAnRescan = new System.Windows.Forms.PictureBox();
            this.pnAnError = new System.Windows.Forms.TableLayoutPanel();
            this.stAnError1 = new System.Windows.Forms.Label();
            this.stAnError2 = new System.Windows.Forms.Label();
            this.pnAnButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnAnHelp = new System.Windows.Forms.Button();
            this.bnAnBack = new System.Windows.Forms.Button();
            this.bnAnReset = new System.Windows.Forms.Button();
            this.bnAnClose = new System.Windows.Forms.Button();
            this.tcGlobalVerify.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.pnWelText.SuspendLayout();
            this.pnWelButtons.SuspendLayout();
            this.tpRange.SuspendLayout();
            this.pnRgText.SuspendLayout();
            this.pnRgError.SuspendLayout();
            this.pnRgButtons.SuspendLayout();
            this.tpOption.SuspendLayout();
            this.pnOptText.SuspendLayout();
            this.pnOptCreditError.SuspendLayout();
            this.pnOptError.SuspendLayout();
            this.pnOptButtons.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.pnInText.SuspendLayout();
            this.pnInError.SuspendLayout();
            this.pnInButtons.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.pnOutText.SuspendLayout();
            this.pnOutError.SuspendLayout();
            this.pnOutButtons.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.pnRptText.SuspendLayout();
            this.pnRptButtons.SuspendLayout();
            this.tpReview.SuspendLayout();
            this.pnRvText.SuspendLayout();
            this.pnRvError.SuspendLayout();
            this.pnRvButtons.SuspendLayout();
            this.tpProcess.SuspendLayout();
            this.pnPrText.SuspendLayout();
            this.pnPrButtons.SuspendLayout();
            this.tpAnalyze.SuspendLayout();
            this.pnAnText.SuspendLayout();
            this.pnAnControl.SuspendLayout();
            this.pnAnError.SuspendLayout();
            this.pnAnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnRescan)).BeginInit();
            this.SuspendLayout();
            // 
            // tcGlobalVerify
            // 
            this.tcGlobalVerify.Controls.Add(this.tpWelcome);
            this.tcGlobalVerify.Controls.Add(this.tpRange);
            this.tcGlobalVerify.Controls.Add(this.tpOption);
            this.tcGlobalVerify.Controls.Add(this.tpInput);
            this.tcGlobalVerify.Controls.Add(this.tpOutput);
            this.tcGlobalVerify.Controls.Add(this.tpReport);
            this.tcGlobalVerify.Controls.Add(this.tpReview);
            this.tcGlobalVerify.Controls.Add(this.tpProcess);
            this.tcGlobalVerify.Controls.Add(this.tpAnalyze);
            this.tcGlobalVerify.Name = "tcGlobalVerify";
            this.tcGlobalVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGlobalVerify.SelectedIndex = 0;
            // 
            // tpWelcome
            // 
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
            // stWelIntroduction1
            // 
            this.stWelIntroduction1.Name = "stWelIntroduction1";
            this.stWelIntroduction1.AutoSize = true;
            this.stWelIntroduction1.Font = new System.Drawing.Font("Arial", 12F);
            this.stWelIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stWelIntroduction1.Text = "Global Verify";
            this.stWelIntroduction1.TabIndex = 0;
            // 
            // stWelIntroduction2
            // 
            this.stWelIntroduction2.Name = "stWelIntroduction2";
            this.stWelIntroduction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction2.AutoSize = true;
            this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction2.Text = "Global Verify checks, corrects and formats postal addresses from around the world.";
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
            this.bnWelIntroduction.AutoSize = false;
            this.bnWelIntroduction.Size = new System.Drawing.Size(189, 23);
            this.bnWelIntroduction.Text = "Go to Tutorial";
            this.bnWelIntroduction.UseVisualStyleBackColor = true;
            this.bnWelIntroduction.TabIndex = 3;
            this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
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
            this.llWelFeedback.TabIndex = 6;
            this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
            // 
            // pnWelButtons
            // 
            this.pnWelButtons.Controls.Add(this.bnWelHelp);
            this.pnWelButtons.Controls.Add(this.bnWelNext);
            this.pnWelButtons.Name = "pnWelButtons";
            this.pnWelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnWelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnWelButtons.Size = new System.Drawing.Size(346, 36);
            this.pnWelButtons.TabIndex = 1;
            // 
            // bnWelHelp
            // 
            this.bnWelHelp.Name = "bnWelHelp";
            this.bnWelHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnWelHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnWelHelp.Location = new System.Drawing.Point(8, 7);
            this.bnWelHelp.Size = new System.Drawing.Size(25, 23);
            this.bnWelHelp.UseVisualStyleBackColor = true;
            this.bnWelHelp.TabIndex = 0;
            this.bnWelHelp.Click += new System.EventHandler(this.bnWelHelp_Click);
            // 
            // bnWelNext
            // 
            this.bnWelNext.Name = "bnWelNext";
            this.bnWelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnWelNext.AutoSize = false;
            this.bnWelNext.Location = new System.Drawing.Point(262, 7);
            this.bnWelNext.Size = new System.Drawing.Size(76, 23);
            this.bnWelNext.Text = "Next";
            this.bnWelNext.UseVisualStyleBackColor = true;
            this.bnWelNext.TabIndex = 1;
            this.bnWelNext.Click += new System.EventHandler(this.bnWelNext_Click);
            // 
            // tpRange
            // 
            this.tpRange.Controls.Add(this.pnRgText);
            this.tpRange.Controls.Add(this.pnRgError);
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
            // stRgInstructions1
            // 
            this.stRgInstructions1.Name = "stRgInstructions1";
            this.stRgInstructions1.AutoSize = true;
            this.stRgInstructions1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRgInstructions1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRgInstructions1.Text = "Processing Range";
            this.stRgInstructions1.TabIndex = 0;
            // 
            // stRgInstructions2
            // 
            this.stRgInstructions2.Name = "stRgInstructions2";
            this.stRgInstructions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgInstructions2.AutoSize = true;
            this.stRgInstructions2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgInstructions2.Text = "Select the addresses in the worksheet, headings included, then click the button below.";
            this.stRgInstructions2.TabIndex = 1;
            // 
            // bnRgRange
            // 
            this.bnRgRange.Name = "bnRgRange";
            this.bnRgRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRgRange.AutoSize = true;
            this.bnRgRange.Text = "Select Data to Process";
            this.bnRgRange.UseVisualStyleBackColor = true;
            this.bnRgRange.TabIndex = 2;
            this.bnRgRange.Click += new System.EventHandler(this.bnRgRange_Click);
            // 
            // stRgWorkBook1
            // 
            this.stRgWorkBook1.Name = "stRgWorkBook1";
            this.stRgWorkBook1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.stRgWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.stRgRange1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            // pnRgButtons
            // 
            this.pnRgButtons.Controls.Add(this.bnRgHelp);
            this.pnRgButtons.Controls.Add(this.bnRgNext);
            this.pnRgButtons.Name = "pnRgButtons";
            this.pnRgButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRgButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRgButtons.TabIndex = 2;
            // 
            // bnRgHelp
            // 
            this.bnRgHelp.Name = "bnRgHelp";
            this.bnRgHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRgHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRgHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRgHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRgHelp.UseVisualStyleBackColor = true;
            this.bnRgHelp.TabIndex = 0;
            this.bnRgHelp.Click += new System.EventHandler(this.bnRgHelp_Click);
            // 
            // bnRgNext
            // 
            this.bnRgNext.Name = "bnRgNext";
            this.bnRgNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRgNext.AutoSize = false;
            this.bnRgNext.Location = new System.Drawing.Point(262, 7);
            this.bnRgNext.Size = new System.Drawing.Size(76, 23);
            this.bnRgNext.Text = "Next";
            this.bnRgNext.UseVisualStyleBackColor = true;
            this.bnRgNext.TabIndex = 1;
            this.bnRgNext.Click += new System.EventHandler(this.bnRgNext_Click);
            // 
            // tpOption
            // 
            this.tpOption.Controls.Add(this.pnOptText);
            this.tpOption.Controls.Add(this.pnOptCreditError);
            this.tpOption.Controls.Add(this.pnOptError);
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
            // pnOptText
            // 
            this.pnOptText.ColumnCount = 2;
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptText.Controls.Add(this.stOptOperation1, 0, 0);
            this.pnOptText.SetColumnSpan(this.stOptOperation1, 2);
            this.pnOptText.Controls.Add(this.stOptOperation2, 0, 1);
            this.pnOptText.SetColumnSpan(this.stOptOperation2, 2);
            this.pnOptText.Controls.Add(this.cbOptCheck, 0, 3);
            this.pnOptText.SetColumnSpan(this.cbOptCheck, 2);
            this.pnOptText.Controls.Add(this.lbOptPasses, 0, 4);
            this.pnOptText.SetColumnSpan(this.lbOptPasses, 2);
            this.pnOptText.Controls.Add(this.stOptCountryOfOrigin, 0, 6);
            this.pnOptText.Controls.Add(this.cbOptCountryOfOrigin, 1, 6);
            this.pnOptText.Controls.Add(this.stOptOutputScript, 0, 7);
            this.pnOptText.Controls.Add(this.cbOptOutputScript, 1, 7);
            this.pnOptText.Controls.Add(this.stOptDefaultCountry, 0, 8);
            this.pnOptText.Controls.Add(this.cbOptDefaultCountry, 1, 8);
            this.pnOptText.Controls.Add(this.stOptCreditBalance, 0, 10);
            this.pnOptText.Controls.Add(this.llOptCreditBalance, 1, 10);
            this.pnOptText.Controls.Add(this.stOptCreditUsage, 0, 11);
            this.pnOptText.Controls.Add(this.llOptCreditUsage, 1, 11);
            this.pnOptText.Controls.Add(this.stOptCreditApproximation, 0, 12);
            this.pnOptText.SetColumnSpan(this.stOptCreditApproximation, 2);
            this.pnOptText.Controls.Add(this.bnOptRefresh, 0, 13);
            this.pnOptText.Controls.Add(this.llOpCreditApproximation, 1, 13);
            this.pnOptText.RowCount = 15;
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.pnOptText.Name = "pnOptText";
            this.pnOptText.AutoScroll = true;
            this.pnOptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptText.TabIndex = 0;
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
            this.stOptOperation2.Text = "Choose the operations to run on the addresses and how they are read and written.";
            this.stOptOperation2.TabIndex = 1;
            // 
            // cbOptCheck
            // 
            this.cbOptCheck.Name = "cbOptCheck";
            this.cbOptCheck.AutoSize = true;
            this.cbOptCheck.Text = "Check";
            this.cbOptCheck.UseVisualStyleBackColor = true;
            this.cbOptCheck.TabIndex = 2;
            this.cbOptCheck.CheckedChanged += new System.EventHandler(this.cbOptOperation_CheckChanged);
            // 
            // lbOptPasses
            // 
            this.lbOptPasses.Name = "lbOptPasses";
            this.lbOptPasses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOptPasses.FormattingEnabled = true;
            this.lbOptPasses.Size = new System.Drawing.Size(200, 43);
            this.lbOptPasses.Visible = false;
            this.lbOptPasses.TabIndex = 3;
            // 
            // stOptCountryOfOrigin
            // 
            this.stOptCountryOfOrigin.Name = "stOptCountryOfOrigin";
            this.stOptCountryOfOrigin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOptCountryOfOrigin.AutoSize = true;
            this.stOptCountryOfOrigin.Text = "Country of origin:";
            this.stOptCountryOfOrigin.TabIndex = 4;
            // 
            // cbOptCountryOfOrigin
            // 
            this.cbOptCountryOfOrigin.Name = "cbOptCountryOfOrigin";
            this.cbOptCountryOfOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOptCountryOfOrigin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptCountryOfOrigin.FormattingEnabled = true;
            this.cbOptCountryOfOrigin.TabIndex = 5;
            // 
            // stOptOutputScript
            // 
            this.stOptOutputScript.Name = "stOptOutputScript";
            this.stOptOutputScript.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOptOutputScript.AutoSize = true;
            this.stOptOutputScript.Text = "Output script:";
            this.stOptOutputScript.TabIndex = 6;
            // 
            // cbOptOutputScript
            // 
            this.cbOptOutputScript.Name = "cbOptOutputScript";
            this.cbOptOutputScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOptOutputScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptOutputScript.FormattingEnabled = true;
            this.cbOptOutputScript.TabIndex = 7;
            // 
            // stOptDefaultCountry
            // 
            this.stOptDefaultCountry.Name = "stOptDefaultCountry";
            this.stOptDefaultCountry.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOptDefaultCountry.AutoSize = true;
            this.stOptDefaultCountry.Text = "Default country:";
            this.stOptDefaultCountry.TabIndex = 8;
            // 
            // cbOptDefaultCountry
            // 
            this.cbOptDefaultCountry.Name = "cbOptDefaultCountry";
            this.cbOptDefaultCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOptDefaultCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptDefaultCountry.FormattingEnabled = true;
            this.cbOptDefaultCountry.TabIndex = 9;
            // 
            // stOptCreditBalance
            // 
            this.stOptCreditBalance.Name = "stOptCreditBalance";
            this.stOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOptCreditBalance.AutoSize = true;
            this.stOptCreditBalance.Text = "Credit balance:";
            this.stOptCreditBalance.TabIndex = 10;
            // 
            // llOptCreditBalance
            // 
            this.llOptCreditBalance.Name = "llOptCreditBalance";
            this.llOptCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditBalance.AutoSize = true;
            this.llOptCreditBalance.Text = "";
            this.llOptCreditBalance.UseMnemonic = false;
            this.llOptCreditBalance.TabIndex = 11;
            this.llOptCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOptCreditBalance_LinkClicked);
            // 
            // stOptCreditUsage
            // 
            this.stOptCreditUsage.Name = "stOptCreditUsage";
            this.stOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOptCreditUsage.AutoSize = true;
            this.stOptCreditUsage.Text = "Estimated usage:";
            this.stOptCreditUsage.TabIndex = 12;
            // 
            // llOptCreditUsage
            // 
            this.llOptCreditUsage.Name = "llOptCreditUsage";
            this.llOptCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOptCreditUsage.AutoSize = true;
            this.llOptCreditUsage.Text = "";
            this.llOptCreditUsage.UseMnemonic = false;
            this.llOptCreditUsage.TabIndex = 13;
            // 
            // stOptCreditApproximation
            // 
            this.stOptCreditApproximation.Name = "stOptCreditApproximation";
            this.stOptCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stOptCreditApproximation.AutoSize = true;
            this.stOptCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOptCreditApproximation.Text = "* Estimates are approximate.";
            this.stOptCreditApproximation.TabIndex = 14;
            // 
            // bnOptRefresh
            // 
            this.bnOptRefresh.Name = "bnOptRefresh";
            this.bnOptRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOptRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnOptRefresh.Size = new System.Drawing.Size(25, 23);
            this.bnOptRefresh.UseVisualStyleBackColor = true;
            this.bnOptRefresh.TabIndex = 15;
            this.bnOptRefresh.Click += new System.EventHandler(this.bnOptRefresh_Click);
            // 
            // llOpCreditApproximation
            // 
            this.llOpCreditApproximation.Name = "llOpCreditApproximation";
            this.llOpCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOpCreditApproximation.AutoSize = true;
            this.llOpCreditApproximation.Text = "[How are credits counted?]";
            this.llOpCreditApproximation.TabIndex = 16;
            this.llOpCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOpCreditApproximation_LinkClicked);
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
            this.pnOptCreditError.TabIndex = 1;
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
            this.pnOptError.TabIndex = 2;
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
            // pnOptButtons
            // 
            this.pnOptButtons.ColumnCount = 4;
            this.pnOptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOptButtons.Controls.Add(this.bnOptHelp, 0, 0);
            this.pnOptButtons.Controls.Add(this.bnOptPrevious, 2, 0);
            this.pnOptButtons.Controls.Add(this.bnOptNext, 3, 0);
            this.pnOptButtons.RowCount = 1;
            this.pnOptButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOptButtons.Name = "pnOptButtons";
            this.pnOptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnOptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOptButtons.Size = new System.Drawing.Size(346, 36);
            this.pnOptButtons.TabIndex = 3;
            // 
            // bnOptHelp
            // 
            this.bnOptHelp.Name = "bnOptHelp";
            this.bnOptHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnOptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOptHelp.Size = new System.Drawing.Size(25, 23);
            this.bnOptHelp.UseVisualStyleBackColor = true;
            this.bnOptHelp.TabIndex = 0;
            this.bnOptHelp.Click += new System.EventHandler(this.bnOptHelp_Click);
            // 
            // bnOptPrevious
            // 
            this.bnOptPrevious.Name = "bnOptPrevious";
            this.bnOptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOptPrevious.AutoSize = true;
            this.bnOptPrevious.Text = "Previous";
            this.bnOptPrevious.UseVisualStyleBackColor = true;
            this.bnOptPrevious.TabIndex = 1;
            this.bnOptPrevious.Click += new System.EventHandler(this.bnOptPrevious_Click);
            // 
            // bnOptNext
            // 
            this.bnOptNext.Name = "bnOptNext";
            this.bnOptNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOptNext.AutoSize = true;
            this.bnOptNext.Text = "Next";
            this.bnOptNext.UseVisualStyleBackColor = true;
            this.bnOptNext.TabIndex = 2;
            this.bnOptNext.Click += new System.EventHandler(this.bnOptNext_Click);
            // 
            // tpInput
            // 
            this.tpInput.Controls.Add(this.pnInText);
            this.tpInput.Controls.Add(this.pnInError);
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
            // pnInText
            // 
            this.pnInText.ColumnCount = 2;
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Controls.Add(this.stInInput1, 0, 0);
            this.pnInText.SetColumnSpan(this.stInInput1, 2);
            this.pnInText.Controls.Add(this.stInInput2, 0, 1);
            this.pnInText.SetColumnSpan(this.stInInput2, 2);
            this.pnInText.Controls.Add(this.stInOrganization, 0, 3);
            this.pnInText.Controls.Add(this.cbInOrganization, 1, 3);
            this.pnInText.Controls.Add(this.stInAddress, 0, 4);
            this.pnInText.SetColumnSpan(this.stInAddress, 2);
            this.pnInText.Controls.Add(this.stInAddress1, 0, 5);
            this.pnInText.Controls.Add(this.cbInAddress1, 1, 5);
            this.pnInText.Controls.Add(this.stInAddress2, 0, 6);
            this.pnInText.Controls.Add(this.cbInAddress2, 1, 6);
            this.pnInText.Controls.Add(this.stInAddress3, 0, 7);
            this.pnInText.Controls.Add(this.cbInAddress3, 1, 7);
            this.pnInText.Controls.Add(this.stInAddress4, 0, 8);
            this.pnInText.Controls.Add(this.cbInAddress4, 1, 8);
            this.pnInText.Controls.Add(this.stInAddress5, 0, 9);
            this.pnInText.Controls.Add(this.cbInAddress5, 1, 9);
            this.pnInText.Controls.Add(this.stInAddress6, 0, 10);
            this.pnInText.Controls.Add(this.cbInAddress6, 1, 10);
            this.pnInText.Controls.Add(this.stInAddress7, 0, 11);
            this.pnInText.Controls.Add(this.cbInAddress7, 1, 11);
            this.pnInText.Controls.Add(this.stInAddress8, 0, 12);
            this.pnInText.Controls.Add(this.cbInAddress8, 1, 12);
            this.pnInText.Controls.Add(this.stInDoubleDependentLocality, 0, 13);
            this.pnInText.Controls.Add(this.cbInDoubleDependentLocality, 1, 13);
            this.pnInText.Controls.Add(this.stInDependentLocality, 0, 14);
            this.pnInText.Controls.Add(this.cbInDependentLocality, 1, 14);
            this.pnInText.Controls.Add(this.stInLocality, 0, 15);
            this.pnInText.Controls.Add(this.cbInLocality, 1, 15);
            this.pnInText.Controls.Add(this.stInSubAdministrativeArea, 0, 16);
            this.pnInText.Controls.Add(this.cbInSubAdministrativeArea, 1, 16);
            this.pnInText.Controls.Add(this.stInAdministrativeArea, 0, 17);
            this.pnInText.Controls.Add(this.cbInAdministrativeArea, 1, 17);
            this.pnInText.Controls.Add(this.stInPostalCode, 0, 18);
            this.pnInText.Controls.Add(this.cbInPostalCode, 1, 18);
            this.pnInText.Controls.Add(this.stInSubNationalArea, 0, 19);
            this.pnInText.Controls.Add(this.cbInSubNationalArea, 1, 19);
            this.pnInText.Controls.Add(this.stInCountry, 0, 20);
            this.pnInText.Controls.Add(this.cbInCountry, 1, 20);
            this.pnInText.RowCount = 22;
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
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Name = "pnInText";
            this.pnInText.AutoScroll = true;
            this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInText.TabIndex = 0;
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
            this.stInInput2.Text = "Choose the column that holds each part of the address. Rows without a country get the default country.";
            this.stInInput2.TabIndex = 1;
            // 
            // stInOrganization
            // 
            this.stInOrganization.Name = "stInOrganization";
            this.stInOrganization.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInOrganization.AutoSize = true;
            this.stInOrganization.Text = "Organization:";
            this.stInOrganization.TabIndex = 2;
            // 
            // cbInOrganization
            // 
            this.cbInOrganization.Name = "cbInOrganization";
            this.cbInOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInOrganization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInOrganization.FormattingEnabled = true;
            this.cbInOrganization.TabIndex = 3;
            this.cbInOrganization.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress
            // 
            this.stInAddress.Name = "stInAddress";
            this.stInAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInAddress.AutoSize = true;
            this.stInAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stInAddress.Text = "Address";
            this.stInAddress.TabIndex = 4;
            // 
            // stInAddress1
            // 
            this.stInAddress1.Name = "stInAddress1";
            this.stInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress1.AutoSize = true;
            this.stInAddress1.Text = "Line 1:";
            this.stInAddress1.TabIndex = 5;
            // 
            // cbInAddress1
            // 
            this.cbInAddress1.Name = "cbInAddress1";
            this.cbInAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress1.FormattingEnabled = true;
            this.cbInAddress1.TabIndex = 6;
            this.cbInAddress1.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress2
            // 
            this.stInAddress2.Name = "stInAddress2";
            this.stInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress2.AutoSize = true;
            this.stInAddress2.Text = "Line 2:";
            this.stInAddress2.TabIndex = 7;
            // 
            // cbInAddress2
            // 
            this.cbInAddress2.Name = "cbInAddress2";
            this.cbInAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress2.FormattingEnabled = true;
            this.cbInAddress2.TabIndex = 8;
            this.cbInAddress2.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress3
            // 
            this.stInAddress3.Name = "stInAddress3";
            this.stInAddress3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress3.AutoSize = true;
            this.stInAddress3.Text = "Line 3:";
            this.stInAddress3.TabIndex = 9;
            // 
            // cbInAddress3
            // 
            this.cbInAddress3.Name = "cbInAddress3";
            this.cbInAddress3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress3.FormattingEnabled = true;
            this.cbInAddress3.TabIndex = 10;
            this.cbInAddress3.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress4
            // 
            this.stInAddress4.Name = "stInAddress4";
            this.stInAddress4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress4.AutoSize = true;
            this.stInAddress4.Text = "Line 4:";
            this.stInAddress4.TabIndex = 11;
            // 
            // cbInAddress4
            // 
            this.cbInAddress4.Name = "cbInAddress4";
            this.cbInAddress4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress4.FormattingEnabled = true;
            this.cbInAddress4.TabIndex = 12;
            this.cbInAddress4.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress5
            // 
            this.stInAddress5.Name = "stInAddress5";
            this.stInAddress5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress5.AutoSize = true;
            this.stInAddress5.Text = "Line 5:";
            this.stInAddress5.TabIndex = 13;
            // 
            // cbInAddress5
            // 
            this.cbInAddress5.Name = "cbInAddress5";
            this.cbInAddress5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress5.FormattingEnabled = true;
            this.cbInAddress5.TabIndex = 14;
            this.cbInAddress5.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress6
            // 
            this.stInAddress6.Name = "stInAddress6";
            this.stInAddress6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress6.AutoSize = true;
            this.stInAddress6.Text = "Line 6:";
            this.stInAddress6.TabIndex = 15;
            // 
            // cbInAddress6
            // 
            this.cbInAddress6.Name = "cbInAddress6";
            this.cbInAddress6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress6.FormattingEnabled = true;
            this.cbInAddress6.TabIndex = 16;
            this.cbInAddress6.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress7
            // 
            this.stInAddress7.Name = "stInAddress7";
            this.stInAddress7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress7.AutoSize = true;
            this.stInAddress7.Text = "Line 7:";
            this.stInAddress7.TabIndex = 17;
            // 
            // cbInAddress7
            // 
            this.cbInAddress7.Name = "cbInAddress7";
            this.cbInAddress7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress7.FormattingEnabled = true;
            this.cbInAddress7.TabIndex = 18;
            this.cbInAddress7.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress8
            // 
            this.stInAddress8.Name = "stInAddress8";
            this.stInAddress8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress8.AutoSize = true;
            this.stInAddress8.Text = "Line 8:";
            this.stInAddress8.TabIndex = 19;
            // 
            // cbInAddress8
            // 
            this.cbInAddress8.Name = "cbInAddress8";
            this.cbInAddress8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress8.FormattingEnabled = true;
            this.cbInAddress8.TabIndex = 20;
            this.cbInAddress8.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInDoubleDependentLocality
            // 
            this.stInDoubleDependentLocality.Name = "stInDoubleDependentLocality";
            this.stInDoubleDependentLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInDoubleDependentLocality.AutoSize = true;
            this.stInDoubleDependentLocality.Text = "Double dep. locality:";
            this.stInDoubleDependentLocality.TabIndex = 21;
            // 
            // cbInDoubleDependentLocality
            // 
            this.cbInDoubleDependentLocality.Name = "cbInDoubleDependentLocality";
            this.cbInDoubleDependentLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInDoubleDependentLocality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInDoubleDependentLocality.FormattingEnabled = true;
            this.cbInDoubleDependentLocality.TabIndex = 22;
            this.cbInDoubleDependentLocality.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInDependentLocality
            // 
            this.stInDependentLocality.Name = "stInDependentLocality";
            this.stInDependentLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInDependentLocality.AutoSize = true;
            this.stInDependentLocality.Text = "Dependent locality:";
            this.stInDependentLocality.TabIndex = 23;
            // 
            // cbInDependentLocality
            // 
            this.cbInDependentLocality.Name = "cbInDependentLocality";
            this.cbInDependentLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInDependentLocality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInDependentLocality.FormattingEnabled = true;
            this.cbInDependentLocality.TabIndex = 24;
            this.cbInDependentLocality.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInLocality
            // 
            this.stInLocality.Name = "stInLocality";
            this.stInLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInLocality.AutoSize = true;
            this.stInLocality.Text = "Locality:";
            this.stInLocality.TabIndex = 25;
            // 
            // cbInLocality
            // 
            this.cbInLocality.Name = "cbInLocality";
            this.cbInLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInLocality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInLocality.FormattingEnabled = true;
            this.cbInLocality.TabIndex = 26;
            this.cbInLocality.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInSubAdministrativeArea
            // 
            this.stInSubAdministrativeArea.Name = "stInSubAdministrativeArea";
            this.stInSubAdministrativeArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInSubAdministrativeArea.AutoSize = true;
            this.stInSubAdministrativeArea.Text = "Sub admin. area:";
            this.stInSubAdministrativeArea.TabIndex = 27;
            // 
            // cbInSubAdministrativeArea
            // 
            this.cbInSubAdministrativeArea.Name = "cbInSubAdministrativeArea";
            this.cbInSubAdministrativeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInSubAdministrativeArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInSubAdministrativeArea.FormattingEnabled = true;
            this.cbInSubAdministrativeArea.TabIndex = 28;
            this.cbInSubAdministrativeArea.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAdministrativeArea
            // 
            this.stInAdministrativeArea.Name = "stInAdministrativeArea";
            this.stInAdministrativeArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAdministrativeArea.AutoSize = true;
            this.stInAdministrativeArea.Text = "Admin. area:";
            this.stInAdministrativeArea.TabIndex = 29;
            // 
            // cbInAdministrativeArea
            // 
            this.cbInAdministrativeArea.Name = "cbInAdministrativeArea";
            this.cbInAdministrativeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAdministrativeArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAdministrativeArea.FormattingEnabled = true;
            this.cbInAdministrativeArea.TabIndex = 30;
            this.cbInAdministrativeArea.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInPostalCode
            // 
            this.stInPostalCode.Name = "stInPostalCode";
            this.stInPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInPostalCode.AutoSize = true;
            this.stInPostalCode.Text = "Postal code:";
            this.stInPostalCode.TabIndex = 31;
            // 
            // cbInPostalCode
            // 
            this.cbInPostalCode.Name = "cbInPostalCode";
            this.cbInPostalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInPostalCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInPostalCode.FormattingEnabled = true;
            this.cbInPostalCode.TabIndex = 32;
            this.cbInPostalCode.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInSubNationalArea
            // 
            this.stInSubNationalArea.Name = "stInSubNationalArea";
            this.stInSubNationalArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInSubNationalArea.AutoSize = true;
            this.stInSubNationalArea.Text = "Sub national area:";
            this.stInSubNationalArea.TabIndex = 33;
            // 
            // cbInSubNationalArea
            // 
            this.cbInSubNationalArea.Name = "cbInSubNationalArea";
            this.cbInSubNationalArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInSubNationalArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInSubNationalArea.FormattingEnabled = true;
            this.cbInSubNationalArea.TabIndex = 34;
            this.cbInSubNationalArea.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInCountry
            // 
            this.stInCountry.Name = "stInCountry";
            this.stInCountry.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInCountry.AutoSize = true;
            this.stInCountry.Text = "Country:";
            this.stInCountry.TabIndex = 35;
            // 
            // cbInCountry
            // 
            this.cbInCountry.Name = "cbInCountry";
            this.cbInCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCountry.FormattingEnabled = true;
            this.cbInCountry.TabIndex = 36;
            this.cbInCountry.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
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
            // pnInButtons
            // 
            this.pnInButtons.ColumnCount = 4;
            this.pnInButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInButtons.Controls.Add(this.bnInHelp, 0, 0);
            this.pnInButtons.Controls.Add(this.bnInPrevious, 2, 0);
            this.pnInButtons.Controls.Add(this.bnInNext, 3, 0);
            this.pnInButtons.RowCount = 1;
            this.pnInButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInButtons.Name = "pnInButtons";
            this.pnInButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInButtons.Size = new System.Drawing.Size(346, 36);
            this.pnInButtons.TabIndex = 2;
            // 
            // bnInHelp
            // 
            this.bnInHelp.Name = "bnInHelp";
            this.bnInHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnInHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnInHelp.Size = new System.Drawing.Size(25, 23);
            this.bnInHelp.UseVisualStyleBackColor = true;
            this.bnInHelp.TabIndex = 0;
            this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
            // 
            // bnInPrevious
            // 
            this.bnInPrevious.Name = "bnInPrevious";
            this.bnInPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnInPrevious.AutoSize = true;
            this.bnInPrevious.Text = "Previous";
            this.bnInPrevious.UseVisualStyleBackColor = true;
            this.bnInPrevious.TabIndex = 1;
            this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
            // 
            // bnInNext
            // 
            this.bnInNext.Name = "bnInNext";
            this.bnInNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnInNext.AutoSize = true;
            this.bnInNext.Text = "Next";
            this.bnInNext.UseVisualStyleBackColor = true;
            this.bnInNext.TabIndex = 2;
            this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
            // 
            // tpOutput
            // 
            this.tpOutput.Controls.Add(this.pnOutText);
            this.tpOutput.Controls.Add(this.pnOutError);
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
            // pnOutText
            // 
            this.pnOutText.ColumnCount = 2;
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.pnOutText.Controls.Add(this.stOutOutput1, 0, 0);
            this.pnOutText.SetColumnSpan(this.stOutOutput1, 2);
            this.pnOutText.Controls.Add(this.stOutOutput2, 0, 1);
            this.pnOutText.SetColumnSpan(this.stOutOutput2, 2);
            this.pnOutText.Controls.Add(this.stOutAddressStyle1, 0, 3);
            this.pnOutText.Controls.Add(this.cbOutAddressStyle, 1, 3);
            this.pnOutText.Controls.Add(this.stOutAddressStyle2, 0, 4);
            this.pnOutText.SetColumnSpan(this.stOutAddressStyle2, 2);
            this.pnOutText.Controls.Add(this.stOutOrganization, 0, 7);
            this.pnOutText.Controls.Add(this.stOutXOrganization, 1, 7);
            this.pnOutText.Controls.Add(this.cbOutOrganization, 0, 8);
            this.pnOutText.SetColumnSpan(this.cbOutOrganization, 2);
            this.pnOutText.Controls.Add(this.stOutFormattedAddress, 0, 9);
            this.pnOutText.Controls.Add(this.stOutXFormattedAddress, 1, 9);
            this.pnOutText.Controls.Add(this.cbOutFormattedAddress, 0, 10);
            this.pnOutText.SetColumnSpan(this.cbOutFormattedAddress, 2);
            this.pnOutText.Controls.Add(this.stOutAddress, 0, 11);
            this.pnOutText.Controls.Add(this.stOutXAddress, 1, 11);
            this.pnOutText.Controls.Add(this.cbOutAddress1, 0, 12);
            this.pnOutText.SetColumnSpan(this.cbOutAddress1, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress2, 0, 13);
            this.pnOutText.SetColumnSpan(this.cbOutAddress2, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress3, 0, 14);
            this.pnOutText.SetColumnSpan(this.cbOutAddress3, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress4, 0, 15);
            this.pnOutText.SetColumnSpan(this.cbOutAddress4, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress5, 0, 16);
            this.pnOutText.SetColumnSpan(this.cbOutAddress5, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress6, 0, 17);
            this.pnOutText.SetColumnSpan(this.cbOutAddress6, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress7, 0, 18);
            this.pnOutText.SetColumnSpan(this.cbOutAddress7, 2);
            this.pnOutText.Controls.Add(this.cbOutAddress8, 0, 19);
            this.pnOutText.SetColumnSpan(this.cbOutAddress8, 2);
            this.pnOutText.Controls.Add(this.stOutRegionLevels, 0, 20);
            this.pnOutText.Controls.Add(this.stOutXRegionLevels, 1, 20);
            this.pnOutText.Controls.Add(this.cbOutDoubleDependentLocality, 0, 21);
            this.pnOutText.SetColumnSpan(this.cbOutDoubleDependentLocality, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentLocality, 0, 22);
            this.pnOutText.SetColumnSpan(this.cbOutDependentLocality, 2);
            this.pnOutText.Controls.Add(this.cbOutLocality, 0, 23);
            this.pnOutText.SetColumnSpan(this.cbOutLocality, 2);
            this.pnOutText.Controls.Add(this.cbOutSubAdministrativeArea, 0, 24);
            this.pnOutText.SetColumnSpan(this.cbOutSubAdministrativeArea, 2);
            this.pnOutText.Controls.Add(this.cbOutAdministrativeArea, 0, 25);
            this.pnOutText.SetColumnSpan(this.cbOutAdministrativeArea, 2);
            this.pnOutText.Controls.Add(this.cbOutPostalCode, 0, 26);
            this.pnOutText.SetColumnSpan(this.cbOutPostalCode, 2);
            this.pnOutText.Controls.Add(this.cbOutSubNationalArea, 0, 27);
            this.pnOutText.SetColumnSpan(this.cbOutSubNationalArea, 2);
            this.pnOutText.Controls.Add(this.stOutCountry, 0, 28);
            this.pnOutText.Controls.Add(this.stOutXCountry, 1, 28);
            this.pnOutText.Controls.Add(this.cbOutCountry, 0, 29);
            this.pnOutText.SetColumnSpan(this.cbOutCountry, 2);
            this.pnOutText.Controls.Add(this.cbOutCountryCode, 0, 30);
            this.pnOutText.SetColumnSpan(this.cbOutCountryCode, 2);
            this.pnOutText.Controls.Add(this.stOutCountryFormat, 0, 31);
            this.pnOutText.SetColumnSpan(this.stOutCountryFormat, 2);
            this.pnOutText.Controls.Add(this.cbOutCountryFormat, 0, 32);
            this.pnOutText.SetColumnSpan(this.cbOutCountryFormat, 2);
            this.pnOutText.Controls.Add(this.stOutParsedAddress, 0, 33);
            this.pnOutText.Controls.Add(this.stOutXParsedAddress, 1, 33);
            this.pnOutText.Controls.Add(this.cbOutAddressType, 0, 34);
            this.pnOutText.SetColumnSpan(this.cbOutAddressType, 2);
            this.pnOutText.Controls.Add(this.cbOutAddressKey, 0, 35);
            this.pnOutText.SetColumnSpan(this.cbOutAddressKey, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfare, 0, 36);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfare, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfarePreDirection, 0, 37);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfarePreDirection, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfareLeadingType, 0, 38);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfareLeadingType, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfareName, 0, 39);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfareName, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfareTrailingType, 0, 40);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfareTrailingType, 2);
            this.pnOutText.Controls.Add(this.cbOutThoroughfarePostDirection, 0, 41);
            this.pnOutText.SetColumnSpan(this.cbOutThoroughfarePostDirection, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfare, 0, 42);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfare, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfarePreDirection, 0, 43);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfarePreDirection, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfareLeadingType, 0, 44);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfareLeadingType, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfareName, 0, 45);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfareName, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfareTrailingType, 0, 46);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfareTrailingType, 2);
            this.pnOutText.Controls.Add(this.cbOutDependentThoroughfarePostDirection, 0, 47);
            this.pnOutText.SetColumnSpan(this.cbOutDependentThoroughfarePostDirection, 2);
            this.pnOutText.Controls.Add(this.cbOutSubPremises, 0, 48);
            this.pnOutText.SetColumnSpan(this.cbOutSubPremises, 2);
            this.pnOutText.Controls.Add(this.cbOutBuilding, 0, 49);
            this.pnOutText.SetColumnSpan(this.cbOutBuilding, 2);
            this.pnOutText.Controls.Add(this.cbOutPremisesType, 0, 50);
            this.pnOutText.SetColumnSpan(this.cbOutPremisesType, 2);
            this.pnOutText.Controls.Add(this.cbOutPremisesNumber, 0, 51);
            this.pnOutText.SetColumnSpan(this.cbOutPremisesNumber, 2);
            this.pnOutText.Controls.Add(this.cbOutSubPremisesType, 0, 52);
            this.pnOutText.SetColumnSpan(this.cbOutSubPremisesType, 2);
            this.pnOutText.Controls.Add(this.cbOutSubPremisesNumber, 0, 53);
            this.pnOutText.SetColumnSpan(this.cbOutSubPremisesNumber, 2);
            this.pnOutText.Controls.Add(this.cbOutPostBox, 0, 54);
            this.pnOutText.SetColumnSpan(this.cbOutPostBox, 2);
            this.pnOutText.Controls.Add(this.stOutGeoLocation, 0, 55);
            this.pnOutText.Controls.Add(this.stOutXGeoLocation, 1, 55);
            this.pnOutText.Controls.Add(this.cbOutGeoLocation, 0, 56);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLocation, 2);
            this.pnOutText.Controls.Add(this.cbOutGeoLink, 0, 57);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLink, 2);
            this.pnOutText.Controls.Add(this.cbOutGeoLinkType, 0, 58);
            this.pnOutText.SetColumnSpan(this.cbOutGeoLinkType, 2);
            this.pnOutText.RowCount = 60;
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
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
            this.stOutOutput2.Text = "Choose the results to add as new columns to the right of the range.";
            this.stOutOutput2.TabIndex = 1;
            // 
            // stOutAddressStyle1
            // 
            this.stOutAddressStyle1.Name = "stOutAddressStyle1";
            this.stOutAddressStyle1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutAddressStyle1.AutoSize = true;
            this.stOutAddressStyle1.Text = "Address style:";
            this.stOutAddressStyle1.TabIndex = 2;
            // 
            // cbOutAddressStyle
            // 
            this.cbOutAddressStyle.Name = "cbOutAddressStyle";
            this.cbOutAddressStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutAddressStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutAddressStyle.FormattingEnabled = true;
            this.cbOutAddressStyle.TabIndex = 3;
            this.cbOutAddressStyle.SelectedIndexChanged += new System.EventHandler(this.cbOutAddressStyle_SelectedIndexChanged);
            // 
            // stOutAddressStyle2
            // 
            this.stOutAddressStyle2.Name = "stOutAddressStyle2";
            this.stOutAddressStyle2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stOutAddressStyle2.AutoSize = true;
            this.stOutAddressStyle2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOutAddressStyle2.Text = "";
            this.stOutAddressStyle2.TabIndex = 4;
            // 
            // stOutOrganization
            // 
            this.stOutOrganization.Name = "stOutOrganization";
            this.stOutOrganization.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOrganization.AutoSize = true;
            this.stOutOrganization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutOrganization.Text = "Organization";
            this.stOutOrganization.TabIndex = 5;
            // 
            // stOutXOrganization
            // 
            this.stOutXOrganization.Name = "stOutXOrganization";
            this.stOutXOrganization.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXOrganization.AutoSize = true;
            this.stOutXOrganization.Text = "({0} of {1})";
            this.stOutXOrganization.TabIndex = 6;
            // 
            // cbOutOrganization
            // 
            this.cbOutOrganization.Name = "cbOutOrganization";
            this.cbOutOrganization.AutoSize = true;
            this.cbOutOrganization.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutOrganization.Text = "Organization";
            this.cbOutOrganization.UseVisualStyleBackColor = true;
            this.cbOutOrganization.TabIndex = 7;
            this.cbOutOrganization.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutFormattedAddress
            // 
            this.stOutFormattedAddress.Name = "stOutFormattedAddress";
            this.stOutFormattedAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutFormattedAddress.AutoSize = true;
            this.stOutFormattedAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutFormattedAddress.Text = "Formatted Address";
            this.stOutFormattedAddress.TabIndex = 8;
            // 
            // stOutXFormattedAddress
            // 
            this.stOutXFormattedAddress.Name = "stOutXFormattedAddress";
            this.stOutXFormattedAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXFormattedAddress.AutoSize = true;
            this.stOutXFormattedAddress.Text = "({0} of {1})";
            this.stOutXFormattedAddress.TabIndex = 9;
            // 
            // cbOutFormattedAddress
            // 
            this.cbOutFormattedAddress.Name = "cbOutFormattedAddress";
            this.cbOutFormattedAddress.AutoSize = true;
            this.cbOutFormattedAddress.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutFormattedAddress.Text = "Formatted address";
            this.cbOutFormattedAddress.UseVisualStyleBackColor = true;
            this.cbOutFormattedAddress.TabIndex = 10;
            this.cbOutFormattedAddress.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutAddress
            // 
            this.stOutAddress.Name = "stOutAddress";
            this.stOutAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutAddress.AutoSize = true;
            this.stOutAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutAddress.Text = "Address Lines";
            this.stOutAddress.TabIndex = 11;
            // 
            // stOutXAddress
            // 
            this.stOutXAddress.Name = "stOutXAddress";
            this.stOutXAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXAddress.AutoSize = true;
            this.stOutXAddress.Text = "({0} of {1})";
            this.stOutXAddress.TabIndex = 12;
            // 
            // cbOutAddress1
            // 
            this.cbOutAddress1.Name = "cbOutAddress1";
            this.cbOutAddress1.AutoSize = true;
            this.cbOutAddress1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress1.Text = "Address line 1";
            this.cbOutAddress1.UseVisualStyleBackColor = true;
            this.cbOutAddress1.TabIndex = 13;
            this.cbOutAddress1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress2
            // 
            this.cbOutAddress2.Name = "cbOutAddress2";
            this.cbOutAddress2.AutoSize = true;
            this.cbOutAddress2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress2.Text = "Address line 2";
            this.cbOutAddress2.UseVisualStyleBackColor = true;
            this.cbOutAddress2.TabIndex = 14;
            this.cbOutAddress2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress3
            // 
            this.cbOutAddress3.Name = "cbOutAddress3";
            this.cbOutAddress3.AutoSize = true;
            this.cbOutAddress3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress3.Text = "Address line 3";
            this.cbOutAddress3.UseVisualStyleBackColor = true;
            this.cbOutAddress3.TabIndex = 15;
            this.cbOutAddress3.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress4
            // 
            this.cbOutAddress4.Name = "cbOutAddress4";
            this.cbOutAddress4.AutoSize = true;
            this.cbOutAddress4.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress4.Text = "Address line 4";
            this.cbOutAddress4.UseVisualStyleBackColor = true;
            this.cbOutAddress4.TabIndex = 16;
            this.cbOutAddress4.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress5
            // 
            this.cbOutAddress5.Name = "cbOutAddress5";
            this.cbOutAddress5.AutoSize = true;
            this.cbOutAddress5.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress5.Text = "Address line 5";
            this.cbOutAddress5.UseVisualStyleBackColor = true;
            this.cbOutAddress5.TabIndex = 17;
            this.cbOutAddress5.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress6
            // 
            this.cbOutAddress6.Name = "cbOutAddress6";
            this.cbOutAddress6.AutoSize = true;
            this.cbOutAddress6.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress6.Text = "Address line 6";
            this.cbOutAddress6.UseVisualStyleBackColor = true;
            this.cbOutAddress6.TabIndex = 18;
            this.cbOutAddress6.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress7
            // 
            this.cbOutAddress7.Name = "cbOutAddress7";
            this.cbOutAddress7.AutoSize = true;
            this.cbOutAddress7.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress7.Text = "Address line 7";
            this.cbOutAddress7.UseVisualStyleBackColor = true;
            this.cbOutAddress7.TabIndex = 19;
            this.cbOutAddress7.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddress8
            // 
            this.cbOutAddress8.Name = "cbOutAddress8";
            this.cbOutAddress8.AutoSize = true;
            this.cbOutAddress8.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddress8.Text = "Address line 8";
            this.cbOutAddress8.UseVisualStyleBackColor = true;
            this.cbOutAddress8.TabIndex = 20;
            this.cbOutAddress8.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutRegionLevels
            // 
            this.stOutRegionLevels.Name = "stOutRegionLevels";
            this.stOutRegionLevels.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutRegionLevels.AutoSize = true;
            this.stOutRegionLevels.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutRegionLevels.Text = "Region Levels";
            this.stOutRegionLevels.TabIndex = 21;
            // 
            // stOutXRegionLevels
            // 
            this.stOutXRegionLevels.Name = "stOutXRegionLevels";
            this.stOutXRegionLevels.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXRegionLevels.AutoSize = true;
            this.stOutXRegionLevels.Text = "({0} of {1})";
            this.stOutXRegionLevels.TabIndex = 22;
            // 
            // cbOutDoubleDependentLocality
            // 
            this.cbOutDoubleDependentLocality.Name = "cbOutDoubleDependentLocality";
            this.cbOutDoubleDependentLocality.AutoSize = true;
            this.cbOutDoubleDependentLocality.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDoubleDependentLocality.Text = "Double dependent locality";
            this.cbOutDoubleDependentLocality.UseVisualStyleBackColor = true;
            this.cbOutDoubleDependentLocality.TabIndex = 23;
            this.cbOutDoubleDependentLocality.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentLocality
            // 
            this.cbOutDependentLocality.Name = "cbOutDependentLocality";
            this.cbOutDependentLocality.AutoSize = true;
            this.cbOutDependentLocality.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentLocality.Text = "Dependent locality";
            this.cbOutDependentLocality.UseVisualStyleBackColor = true;
            this.cbOutDependentLocality.TabIndex = 24;
            this.cbOutDependentLocality.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutLocality
            // 
            this.cbOutLocality.Name = "cbOutLocality";
            this.cbOutLocality.AutoSize = true;
            this.cbOutLocality.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutLocality.Text = "Locality";
            this.cbOutLocality.UseVisualStyleBackColor = true;
            this.cbOutLocality.TabIndex = 25;
            this.cbOutLocality.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSubAdministrativeArea
            // 
            this.cbOutSubAdministrativeArea.Name = "cbOutSubAdministrativeArea";
            this.cbOutSubAdministrativeArea.AutoSize = true;
            this.cbOutSubAdministrativeArea.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutSubAdministrativeArea.Text = "Sub administrative area";
            this.cbOutSubAdministrativeArea.UseVisualStyleBackColor = true;
            this.cbOutSubAdministrativeArea.TabIndex = 26;
            this.cbOutSubAdministrativeArea.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAdministrativeArea
            // 
            this.cbOutAdministrativeArea.Name = "cbOutAdministrativeArea";
            this.cbOutAdministrativeArea.AutoSize = true;
            this.cbOutAdministrativeArea.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAdministrativeArea.Text = "Administrative area";
            this.cbOutAdministrativeArea.UseVisualStyleBackColor = true;
            this.cbOutAdministrativeArea.TabIndex = 27;
            this.cbOutAdministrativeArea.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPostalCode
            // 
            this.cbOutPostalCode.Name = "cbOutPostalCode";
            this.cbOutPostalCode.AutoSize = true;
            this.cbOutPostalCode.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutPostalCode.Text = "Postal code";
            this.cbOutPostalCode.UseVisualStyleBackColor = true;
            this.cbOutPostalCode.TabIndex = 28;
            this.cbOutPostalCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSubNationalArea
            // 
            this.cbOutSubNationalArea.Name = "cbOutSubNationalArea";
            this.cbOutSubNationalArea.AutoSize = true;
            this.cbOutSubNationalArea.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutSubNationalArea.Text = "Sub national area";
            this.cbOutSubNationalArea.UseVisualStyleBackColor = true;
            this.cbOutSubNationalArea.TabIndex = 29;
            this.cbOutSubNationalArea.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutCountry
            // 
            this.stOutCountry.Name = "stOutCountry";
            this.stOutCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutCountry.AutoSize = true;
            this.stOutCountry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutCountry.Text = "Country";
            this.stOutCountry.TabIndex = 30;
            // 
            // stOutXCountry
            // 
            this.stOutXCountry.Name = "stOutXCountry";
            this.stOutXCountry.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXCountry.AutoSize = true;
            this.stOutXCountry.Text = "({0} of {1})";
            this.stOutXCountry.TabIndex = 31;
            // 
            // cbOutCountry
            // 
            this.cbOutCountry.Name = "cbOutCountry";
            this.cbOutCountry.AutoSize = true;
            this.cbOutCountry.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutCountry.Text = "Country name";
            this.cbOutCountry.UseVisualStyleBackColor = true;
            this.cbOutCountry.TabIndex = 32;
            this.cbOutCountry.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCountryCode
            // 
            this.cbOutCountryCode.Name = "cbOutCountryCode";
            this.cbOutCountryCode.AutoSize = true;
            this.cbOutCountryCode.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutCountryCode.Text = "Country code";
            this.cbOutCountryCode.UseVisualStyleBackColor = true;
            this.cbOutCountryCode.TabIndex = 33;
            this.cbOutCountryCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutCountryFormat
            // 
            this.stOutCountryFormat.Name = "stOutCountryFormat";
            this.stOutCountryFormat.AutoSize = true;
            this.stOutCountryFormat.Margin = new System.Windows.Forms.Padding(38, 3, 3, 0);
            this.stOutCountryFormat.Text = "Country code format:";
            this.stOutCountryFormat.TabIndex = 34;
            // 
            // cbOutCountryFormat
            // 
            this.cbOutCountryFormat.Name = "cbOutCountryFormat";
            this.cbOutCountryFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutCountryFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutCountryFormat.FormattingEnabled = true;
            this.cbOutCountryFormat.Margin = new System.Windows.Forms.Padding(38, 3, 3, 3);
            this.cbOutCountryFormat.TabIndex = 35;
            // 
            // stOutParsedAddress
            // 
            this.stOutParsedAddress.Name = "stOutParsedAddress";
            this.stOutParsedAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutParsedAddress.AutoSize = true;
            this.stOutParsedAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutParsedAddress.Text = "Parsed Address";
            this.stOutParsedAddress.TabIndex = 36;
            // 
            // stOutXParsedAddress
            // 
            this.stOutXParsedAddress.Name = "stOutXParsedAddress";
            this.stOutXParsedAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXParsedAddress.AutoSize = true;
            this.stOutXParsedAddress.Text = "({0} of {1})";
            this.stOutXParsedAddress.TabIndex = 37;
            // 
            // cbOutAddressType
            // 
            this.cbOutAddressType.Name = "cbOutAddressType";
            this.cbOutAddressType.AutoSize = true;
            this.cbOutAddressType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddressType.Text = "Address type";
            this.cbOutAddressType.UseVisualStyleBackColor = true;
            this.cbOutAddressType.TabIndex = 38;
            this.cbOutAddressType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAddressKey
            // 
            this.cbOutAddressKey.Name = "cbOutAddressKey";
            this.cbOutAddressKey.AutoSize = true;
            this.cbOutAddressKey.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutAddressKey.Text = "Address key";
            this.cbOutAddressKey.UseVisualStyleBackColor = true;
            this.cbOutAddressKey.TabIndex = 39;
            this.cbOutAddressKey.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfare
            // 
            this.cbOutThoroughfare.Name = "cbOutThoroughfare";
            this.cbOutThoroughfare.AutoSize = true;
            this.cbOutThoroughfare.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfare.Text = "Thoroughfare";
            this.cbOutThoroughfare.UseVisualStyleBackColor = true;
            this.cbOutThoroughfare.TabIndex = 40;
            this.cbOutThoroughfare.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfarePreDirection
            // 
            this.cbOutThoroughfarePreDirection.Name = "cbOutThoroughfarePreDirection";
            this.cbOutThoroughfarePreDirection.AutoSize = true;
            this.cbOutThoroughfarePreDirection.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfarePreDirection.Text = "Thoroughfare pre-direction";
            this.cbOutThoroughfarePreDirection.UseVisualStyleBackColor = true;
            this.cbOutThoroughfarePreDirection.TabIndex = 41;
            this.cbOutThoroughfarePreDirection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfareLeadingType
            // 
            this.cbOutThoroughfareLeadingType.Name = "cbOutThoroughfareLeadingType";
            this.cbOutThoroughfareLeadingType.AutoSize = true;
            this.cbOutThoroughfareLeadingType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfareLeadingType.Text = "Thoroughfare leading type";
            this.cbOutThoroughfareLeadingType.UseVisualStyleBackColor = true;
            this.cbOutThoroughfareLeadingType.TabIndex = 42;
            this.cbOutThoroughfareLeadingType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfareName
            // 
            this.cbOutThoroughfareName.Name = "cbOutThoroughfareName";
            this.cbOutThoroughfareName.AutoSize = true;
            this.cbOutThoroughfareName.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfareName.Text = "Thoroughfare name";
            this.cbOutThoroughfareName.UseVisualStyleBackColor = true;
            this.cbOutThoroughfareName.TabIndex = 43;
            this.cbOutThoroughfareName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfareTrailingType
            // 
            this.cbOutThoroughfareTrailingType.Name = "cbOutThoroughfareTrailingType";
            this.cbOutThoroughfareTrailingType.AutoSize = true;
            this.cbOutThoroughfareTrailingType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfareTrailingType.Text = "Thoroughfare trailing type";
            this.cbOutThoroughfareTrailingType.UseVisualStyleBackColor = true;
            this.cbOutThoroughfareTrailingType.TabIndex = 44;
            this.cbOutThoroughfareTrailingType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThoroughfarePostDirection
            // 
            this.cbOutThoroughfarePostDirection.Name = "cbOutThoroughfarePostDirection";
            this.cbOutThoroughfarePostDirection.AutoSize = true;
            this.cbOutThoroughfarePostDirection.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutThoroughfarePostDirection.Text = "Thoroughfare post-direction";
            this.cbOutThoroughfarePostDirection.UseVisualStyleBackColor = true;
            this.cbOutThoroughfarePostDirection.TabIndex = 45;
            this.cbOutThoroughfarePostDirection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfare
            // 
            this.cbOutDependentThoroughfare.Name = "cbOutDependentThoroughfare";
            this.cbOutDependentThoroughfare.AutoSize = true;
            this.cbOutDependentThoroughfare.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfare.Text = "Dependent thoroughfare";
            this.cbOutDependentThoroughfare.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfare.TabIndex = 46;
            this.cbOutDependentThoroughfare.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfarePreDirection
            // 
            this.cbOutDependentThoroughfarePreDirection.Name = "cbOutDependentThoroughfarePreDirection";
            this.cbOutDependentThoroughfarePreDirection.AutoSize = true;
            this.cbOutDependentThoroughfarePreDirection.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfarePreDirection.Text = "Dep. thoroughfare pre-direction";
            this.cbOutDependentThoroughfarePreDirection.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfarePreDirection.TabIndex = 47;
            this.cbOutDependentThoroughfarePreDirection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfareLeadingType
            // 
            this.cbOutDependentThoroughfareLeadingType.Name = "cbOutDependentThoroughfareLeadingType";
            this.cbOutDependentThoroughfareLeadingType.AutoSize = true;
            this.cbOutDependentThoroughfareLeadingType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfareLeadingType.Text = "Dep. thoroughfare leading type";
            this.cbOutDependentThoroughfareLeadingType.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfareLeadingType.TabIndex = 48;
            this.cbOutDependentThoroughfareLeadingType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfareName
            // 
            this.cbOutDependentThoroughfareName.Name = "cbOutDependentThoroughfareName";
            this.cbOutDependentThoroughfareName.AutoSize = true;
            this.cbOutDependentThoroughfareName.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfareName.Text = "Dep. thoroughfare name";
            this.cbOutDependentThoroughfareName.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfareName.TabIndex = 49;
            this.cbOutDependentThoroughfareName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfareTrailingType
            // 
            this.cbOutDependentThoroughfareTrailingType.Name = "cbOutDependentThoroughfareTrailingType";
            this.cbOutDependentThoroughfareTrailingType.AutoSize = true;
            this.cbOutDependentThoroughfareTrailingType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfareTrailingType.Text = "Dep. thoroughfare trailing type";
            this.cbOutDependentThoroughfareTrailingType.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfareTrailingType.TabIndex = 50;
            this.cbOutDependentThoroughfareTrailingType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDependentThoroughfarePostDirection
            // 
            this.cbOutDependentThoroughfarePostDirection.Name = "cbOutDependentThoroughfarePostDirection";
            this.cbOutDependentThoroughfarePostDirection.AutoSize = true;
            this.cbOutDependentThoroughfarePostDirection.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutDependentThoroughfarePostDirection.Text = "Dep. thoroughfare post-direction";
            this.cbOutDependentThoroughfarePostDirection.UseVisualStyleBackColor = true;
            this.cbOutDependentThoroughfarePostDirection.TabIndex = 51;
            this.cbOutDependentThoroughfarePostDirection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSubPremises
            // 
            this.cbOutSubPremises.Name = "cbOutSubPremises";
            this.cbOutSubPremises.AutoSize = true;
            this.cbOutSubPremises.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutSubPremises.Text = "Sub premises";
            this.cbOutSubPremises.UseVisualStyleBackColor = true;
            this.cbOutSubPremises.TabIndex = 52;
            this.cbOutSubPremises.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBuilding
            // 
            this.cbOutBuilding.Name = "cbOutBuilding";
            this.cbOutBuilding.AutoSize = true;
            this.cbOutBuilding.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutBuilding.Text = "Building";
            this.cbOutBuilding.UseVisualStyleBackColor = true;
            this.cbOutBuilding.TabIndex = 53;
            this.cbOutBuilding.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPremisesType
            // 
            this.cbOutPremisesType.Name = "cbOutPremisesType";
            this.cbOutPremisesType.AutoSize = true;
            this.cbOutPremisesType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutPremisesType.Text = "Premises type";
            this.cbOutPremisesType.UseVisualStyleBackColor = true;
            this.cbOutPremisesType.TabIndex = 54;
            this.cbOutPremisesType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPremisesNumber
            // 
            this.cbOutPremisesNumber.Name = "cbOutPremisesNumber";
            this.cbOutPremisesNumber.AutoSize = true;
            this.cbOutPremisesNumber.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutPremisesNumber.Text = "Premises number";
            this.cbOutPremisesNumber.UseVisualStyleBackColor = true;
            this.cbOutPremisesNumber.TabIndex = 55;
            this.cbOutPremisesNumber.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSubPremisesType
            // 
            this.cbOutSubPremisesType.Name = "cbOutSubPremisesType";
            this.cbOutSubPremisesType.AutoSize = true;
            this.cbOutSubPremisesType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutSubPremisesType.Text = "Sub premises type";
            this.cbOutSubPremisesType.UseVisualStyleBackColor = true;
            this.cbOutSubPremisesType.TabIndex = 56;
            this.cbOutSubPremisesType.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSubPremisesNumber
            // 
            this.cbOutSubPremisesNumber.Name = "cbOutSubPremisesNumber";
            this.cbOutSubPremisesNumber.AutoSize = true;
            this.cbOutSubPremisesNumber.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutSubPremisesNumber.Text = "Sub premises number";
            this.cbOutSubPremisesNumber.UseVisualStyleBackColor = true;
            this.cbOutSubPremisesNumber.TabIndex = 57;
            this.cbOutSubPremisesNumber.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPostBox
            // 
            this.cbOutPostBox.Name = "cbOutPostBox";
            this.cbOutPostBox.AutoSize = true;
            this.cbOutPostBox.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutPostBox.Text = "Post box";
            this.cbOutPostBox.UseVisualStyleBackColor = true;
            this.cbOutPostBox.TabIndex = 58;
            this.cbOutPostBox.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutGeoLocation
            // 
            this.stOutGeoLocation.Name = "stOutGeoLocation";
            this.stOutGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutGeoLocation.AutoSize = true;
            this.stOutGeoLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stOutGeoLocation.Text = "Geographic Location";
            this.stOutGeoLocation.TabIndex = 59;
            // 
            // stOutXGeoLocation
            // 
            this.stOutXGeoLocation.Name = "stOutXGeoLocation";
            this.stOutXGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stOutXGeoLocation.AutoSize = true;
            this.stOutXGeoLocation.Text = "({0} of {1})";
            this.stOutXGeoLocation.TabIndex = 60;
            // 
            // cbOutGeoLocation
            // 
            this.cbOutGeoLocation.Name = "cbOutGeoLocation";
            this.cbOutGeoLocation.AutoSize = true;
            this.cbOutGeoLocation.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbOutGeoLocation.Text = "Latitude and longitude";
            this.cbOutGeoLocation.UseVisualStyleBackColor = true;
            this.cbOutGeoLocation.TabIndex = 61;
            this.cbOutGeoLocation.CheckedChanged += new System.EventHandler(this.cbOutGeoLocation_CheckedChanged);
            // 
            // cbOutGeoLink
            // 
            this.cbOutGeoLink.Name = "cbOutGeoLink";
            this.cbOutGeoLink.AutoSize = true;
            this.cbOutGeoLink.Margin = new System.Windows.Forms.Padding(38, 3, 3, 3);
            this.cbOutGeoLink.Text = "Map link";
            this.cbOutGeoLink.UseVisualStyleBackColor = true;
            this.cbOutGeoLink.TabIndex = 62;
            this.cbOutGeoLink.CheckedChanged += new System.EventHandler(this.cbOutGeoLink_CheckedChanged);
            // 
            // cbOutGeoLinkType
            // 
            this.cbOutGeoLinkType.Name = "cbOutGeoLinkType";
            this.cbOutGeoLinkType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutGeoLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutGeoLinkType.FormattingEnabled = true;
            this.cbOutGeoLinkType.Margin = new System.Windows.Forms.Padding(56, 3, 3, 3);
            this.cbOutGeoLinkType.TabIndex = 63;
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
            // pnOutButtons
            // 
            this.pnOutButtons.ColumnCount = 4;
            this.pnOutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOutButtons.Controls.Add(this.bnOutHelp, 0, 0);
            this.pnOutButtons.Controls.Add(this.bnOutPrevious, 2, 0);
            this.pnOutButtons.Controls.Add(this.bnOutNext, 3, 0);
            this.pnOutButtons.RowCount = 1;
            this.pnOutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutButtons.Name = "pnOutButtons";
            this.pnOutButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutButtons.Size = new System.Drawing.Size(346, 36);
            this.pnOutButtons.TabIndex = 2;
            // 
            // bnOutHelp
            // 
            this.bnOutHelp.Name = "bnOutHelp";
            this.bnOutHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnOutHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOutHelp.Size = new System.Drawing.Size(25, 23);
            this.bnOutHelp.UseVisualStyleBackColor = true;
            this.bnOutHelp.TabIndex = 0;
            this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
            // 
            // bnOutPrevious
            // 
            this.bnOutPrevious.Name = "bnOutPrevious";
            this.bnOutPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOutPrevious.AutoSize = true;
            this.bnOutPrevious.Text = "Previous";
            this.bnOutPrevious.UseVisualStyleBackColor = true;
            this.bnOutPrevious.TabIndex = 1;
            this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
            // 
            // bnOutNext
            // 
            this.bnOutNext.Name = "bnOutNext";
            this.bnOutNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnOutNext.AutoSize = true;
            this.bnOutNext.Text = "Next";
            this.bnOutNext.UseVisualStyleBackColor = true;
            this.bnOutNext.TabIndex = 2;
            this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
            // 
            // tpReport
            // 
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
            this.pnRptText.Controls.Add(this.cbRptResultCodes, 0, 14);
            this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 0, 15);
            this.pnRptText.RowCount = 17;
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.Name = "pnRptText";
            this.pnRptText.AutoScroll = true;
            this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRptText.TabIndex = 0;
            this.pnRptText.Resize += new System.EventHandler(this.pnRptText_Resize);
            // 
            // stRptReporting1
            // 
            this.stRptReporting1.Name = "stRptReporting1";
            this.stRptReporting1.AutoSize = true;
            this.stRptReporting1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRptReporting1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRptReporting1.Text = "Reporting";
            this.stRptReporting1.TabIndex = 0;
            // 
            // stRptReporting2
            // 
            this.stRptReporting2.Name = "stRptReporting2";
            this.stRptReporting2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRptReporting2.AutoSize = true;
            this.stRptReporting2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptReporting2.Text = "A report sheet after the worksheet can show the settings and results of the run.";
            this.stRptReporting2.TabIndex = 1;
            // 
            // cbRptCreateReport
            // 
            this.cbRptCreateReport.Name = "cbRptCreateReport";
            this.cbRptCreateReport.AutoSize = true;
            this.cbRptCreateReport.Text = "Create a report sheet";
            this.cbRptCreateReport.UseVisualStyleBackColor = true;
            this.cbRptCreateReport.TabIndex = 2;
            this.cbRptCreateReport.CheckedChanged += new System.EventHandler(this.cbRptCreateReport_CheckedChanged);
            // 
            // stRptOverwrite
            // 
            this.stRptOverwrite.Name = "stRptOverwrite";
            this.stRptOverwrite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRptOverwrite.AutoSize = true;
            this.stRptOverwrite.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.stRptOverwrite.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptOverwrite.Text = "If a report sheet already follows the worksheet:";
            this.stRptOverwrite.TabIndex = 3;
            // 
            // rbRptOverwriteExisting
            // 
            this.rbRptOverwriteExisting.Name = "rbRptOverwriteExisting";
            this.rbRptOverwriteExisting.AutoSize = true;
            this.rbRptOverwriteExisting.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbRptOverwriteExisting.Text = "Overwrite the existing report";
            this.rbRptOverwriteExisting.UseVisualStyleBackColor = true;
            this.rbRptOverwriteExisting.TabIndex = 4;
            // 
            // rbRptInsertNew
            // 
            this.rbRptInsertNew.Name = "rbRptInsertNew";
            this.rbRptInsertNew.AutoSize = true;
            this.rbRptInsertNew.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbRptInsertNew.Text = "Insert a new report";
            this.rbRptInsertNew.UseVisualStyleBackColor = true;
            this.rbRptInsertNew.TabIndex = 5;
            // 
            // stRptContents
            // 
            this.stRptContents.Name = "stRptContents";
            this.stRptContents.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRptContents.AutoSize = true;
            this.stRptContents.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRptContents.Text = "Report contents";
            this.stRptContents.TabIndex = 6;
            // 
            // cbRptSettings
            // 
            this.cbRptSettings.Name = "cbRptSettings";
            this.cbRptSettings.AutoSize = true;
            this.cbRptSettings.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbRptSettings.Text = "Processing settings";
            this.cbRptSettings.UseVisualStyleBackColor = true;
            this.cbRptSettings.TabIndex = 7;
            this.cbRptSettings.CheckedChanged += new System.EventHandler(this.cbRptSettings_CheckedChanged);
            // 
            // cbRptCreditConsumption
            // 
            this.cbRptCreditConsumption.Name = "cbRptCreditConsumption";
            this.cbRptCreditConsumption.AutoSize = true;
            this.cbRptCreditConsumption.Margin = new System.Windows.Forms.Padding(38, 3, 3, 3);
            this.cbRptCreditConsumption.Text = "Credit consumption";
            this.cbRptCreditConsumption.UseVisualStyleBackColor = true;
            this.cbRptCreditConsumption.TabIndex = 8;
            // 
            // cbRptInputOutputFields
            // 
            this.cbRptInputOutputFields.Name = "cbRptInputOutputFields";
            this.cbRptInputOutputFields.AutoSize = true;
            this.cbRptInputOutputFields.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbRptInputOutputFields.Text = "Input and output columns";
            this.cbRptInputOutputFields.UseVisualStyleBackColor = true;
            this.cbRptInputOutputFields.TabIndex = 9;
            // 
            // cbRptProcessingStatistics
            // 
            this.cbRptProcessingStatistics.Name = "cbRptProcessingStatistics";
            this.cbRptProcessingStatistics.AutoSize = true;
            this.cbRptProcessingStatistics.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbRptProcessingStatistics.Text = "Processing statistics";
            this.cbRptProcessingStatistics.UseVisualStyleBackColor = true;
            this.cbRptProcessingStatistics.TabIndex = 10;
            this.cbRptProcessingStatistics.CheckedChanged += new System.EventHandler(this.cbRptProcessingStatistics_CheckedChanged);
            // 
            // cbRptPieCharts
            // 
            this.cbRptPieCharts.Name = "cbRptPieCharts";
            this.cbRptPieCharts.AutoSize = true;
            this.cbRptPieCharts.Margin = new System.Windows.Forms.Padding(38, 3, 3, 3);
            this.cbRptPieCharts.Text = "Pie charts";
            this.cbRptPieCharts.UseVisualStyleBackColor = true;
            this.cbRptPieCharts.TabIndex = 11;
            // 
            // cbRptResultCodes
            // 
            this.cbRptResultCodes.Name = "cbRptResultCodes";
            this.cbRptResultCodes.AutoSize = true;
            this.cbRptResultCodes.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbRptResultCodes.Text = "Result code counts";
            this.cbRptResultCodes.UseVisualStyleBackColor = true;
            this.cbRptResultCodes.TabIndex = 12;
            this.cbRptResultCodes.CheckedChanged += new System.EventHandler(this.cbRptResultCodes_CheckedChanged);
            // 
            // cbRptSuppressZeros
            // 
            this.cbRptSuppressZeros.Name = "cbRptSuppressZeros";
            this.cbRptSuppressZeros.AutoSize = true;
            this.cbRptSuppressZeros.Margin = new System.Windows.Forms.Padding(38, 3, 3, 3);
            this.cbRptSuppressZeros.Text = "Leave out codes that were not returned";
            this.cbRptSuppressZeros.UseVisualStyleBackColor = true;
            this.cbRptSuppressZeros.TabIndex = 13;
            // 
            // pnRptButtons
            // 
            this.pnRptButtons.ColumnCount = 4;
            this.pnRptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRptButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRptButtons.Controls.Add(this.bnRptHelp, 0, 0);
            this.pnRptButtons.Controls.Add(this.bnRptPrevious, 2, 0);
            this.pnRptButtons.Controls.Add(this.bnRptNext, 3, 0);
            this.pnRptButtons.RowCount = 1;
            this.pnRptButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptButtons.Name = "pnRptButtons";
            this.pnRptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRptButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRptButtons.TabIndex = 1;
            // 
            // bnRptHelp
            // 
            this.bnRptHelp.Name = "bnRptHelp";
            this.bnRptHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRptHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRptHelp.UseVisualStyleBackColor = true;
            this.bnRptHelp.TabIndex = 0;
            this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
            // 
            // bnRptPrevious
            // 
            this.bnRptPrevious.Name = "bnRptPrevious";
            this.bnRptPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRptPrevious.AutoSize = true;
            this.bnRptPrevious.Text = "Previous";
            this.bnRptPrevious.UseVisualStyleBackColor = true;
            this.bnRptPrevious.TabIndex = 1;
            this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
            // 
            // bnRptNext
            // 
            this.bnRptNext.Name = "bnRptNext";
            this.bnRptNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRptNext.AutoSize = true;
            this.bnRptNext.Text = "Next";
            this.bnRptNext.UseVisualStyleBackColor = true;
            this.bnRptNext.TabIndex = 2;
            this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
            // 
            // tpReview
            // 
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
            // pnRvText
            // 
            this.pnRvText.ColumnCount = 2;
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.Controls.Add(this.stRvExecute1, 0, 0);
            this.pnRvText.SetColumnSpan(this.stRvExecute1, 2);
            this.pnRvText.Controls.Add(this.stRvExecute2, 0, 1);
            this.pnRvText.SetColumnSpan(this.stRvExecute2, 2);
            this.pnRvText.Controls.Add(this.stRvRangeReview, 0, 3);
            this.pnRvText.SetColumnSpan(this.stRvRangeReview, 2);
            this.pnRvText.Controls.Add(this.stRvWorkbook1, 0, 4);
            this.pnRvText.Controls.Add(this.stRvWorkbook2, 1, 4);
            this.pnRvText.Controls.Add(this.stRvWorksheet1, 0, 5);
            this.pnRvText.Controls.Add(this.stRvWorksheet2, 1, 5);
            this.pnRvText.Controls.Add(this.stRvRange1, 0, 6);
            this.pnRvText.Controls.Add(this.stRvRange2, 1, 6);
            this.pnRvText.Controls.Add(this.llRvRange, 1, 7);
            this.pnRvText.Controls.Add(this.stRvOptions1, 0, 9);
            this.pnRvText.Controls.Add(this.stRvOptions2, 1, 9);
            this.pnRvText.Controls.Add(this.stRvReports1, 0, 10);
            this.pnRvText.Controls.Add(this.stRvReports2, 1, 10);
            this.pnRvText.Controls.Add(this.llRvOptions, 1, 11);
            this.pnRvText.Controls.Add(this.stRvCredits1, 0, 13);
            this.pnRvText.SetColumnSpan(this.stRvCredits1, 2);
            this.pnRvText.Controls.Add(this.stRvCreditBalance, 0, 14);
            this.pnRvText.Controls.Add(this.llRvCreditBalance, 1, 14);
            this.pnRvText.Controls.Add(this.stRvCreditUsage, 0, 15);
            this.pnRvText.Controls.Add(this.llRvCreditUsage, 1, 15);
            this.pnRvText.Controls.Add(this.stRvMaxUsage, 0, 16);
            this.pnRvText.Controls.Add(this.llRvMaxUsage, 1, 16);
            this.pnRvText.Controls.Add(this.stRvCreditApproximation, 0, 17);
            this.pnRvText.SetColumnSpan(this.stRvCreditApproximation, 2);
            this.pnRvText.Controls.Add(this.llRvCreditApproximation, 1, 18);
            this.pnRvText.Controls.Add(this.bnRvRefresh, 0, 19);
            this.pnRvText.Controls.Add(this.llRvCredits, 1, 19);
            this.pnRvText.Controls.Add(this.stRvWarning1, 0, 21);
            this.pnRvText.SetColumnSpan(this.stRvWarning1, 2);
            this.pnRvText.Controls.Add(this.stRvWarning2, 0, 22);
            this.pnRvText.SetColumnSpan(this.stRvWarning2, 2);
            this.pnRvText.RowCount = 24;
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRvText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvText.Name = "pnRvText";
            this.pnRvText.AutoScroll = true;
            this.pnRvText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRvText.TabIndex = 0;
            // 
            // stRvExecute1
            // 
            this.stRvExecute1.Name = "stRvExecute1";
            this.stRvExecute1.AutoSize = true;
            this.stRvExecute1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRvExecute1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRvExecute1.Text = "Review and Process";
            this.stRvExecute1.TabIndex = 0;
            // 
            // stRvExecute2
            // 
            this.stRvExecute2.Name = "stRvExecute2";
            this.stRvExecute2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvExecute2.AutoSize = true;
            this.stRvExecute2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvExecute2.Text = "Check the settings below, then click 'Process'.";
            this.stRvExecute2.TabIndex = 1;
            // 
            // stRvRangeReview
            // 
            this.stRvRangeReview.Name = "stRvRangeReview";
            this.stRvRangeReview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvRangeReview.AutoSize = true;
            this.stRvRangeReview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvRangeReview.Text = "Range";
            this.stRvRangeReview.TabIndex = 2;
            // 
            // stRvWorkbook1
            // 
            this.stRvWorkbook1.Name = "stRvWorkbook1";
            this.stRvWorkbook1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.stRvWorksheet1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.stRvRange1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            // llRvRange
            // 
            this.llRvRange.Name = "llRvRange";
            this.llRvRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvRange.AutoSize = true;
            this.llRvRange.Text = "[Change the range]";
            this.llRvRange.TabIndex = 9;
            this.llRvRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvRange_LinkClicked);
            // 
            // stRvOptions1
            // 
            this.stRvOptions1.Name = "stRvOptions1";
            this.stRvOptions1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.stRvReports1.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            // llRvOptions
            // 
            this.llRvOptions.Name = "llRvOptions";
            this.llRvOptions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvOptions.AutoSize = true;
            this.llRvOptions.Text = "[Change the options]";
            this.llRvOptions.TabIndex = 14;
            this.llRvOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvOptions_LinkClicked);
            // 
            // stRvCredits1
            // 
            this.stRvCredits1.Name = "stRvCredits1";
            this.stRvCredits1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvCredits1.AutoSize = true;
            this.stRvCredits1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvCredits1.Text = "Credits";
            this.stRvCredits1.TabIndex = 15;
            // 
            // stRvCreditBalance
            // 
            this.stRvCreditBalance.Name = "stRvCreditBalance";
            this.stRvCreditBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this.llRvCreditBalance.UseMnemonic = false;
            this.llRvCreditBalance.TabIndex = 17;
            this.llRvCreditBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditBalance_LinkClicked);
            // 
            // stRvCreditUsage
            // 
            this.stRvCreditUsage.Name = "stRvCreditUsage";
            this.stRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stRvCreditUsage.AutoSize = true;
            this.stRvCreditUsage.Text = "Estimated usage:";
            this.stRvCreditUsage.TabIndex = 18;
            // 
            // llRvCreditUsage
            // 
            this.llRvCreditUsage.Name = "llRvCreditUsage";
            this.llRvCreditUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditUsage.AutoSize = true;
            this.llRvCreditUsage.Text = "";
            this.llRvCreditUsage.UseMnemonic = false;
            this.llRvCreditUsage.TabIndex = 19;
            // 
            // stRvMaxUsage
            // 
            this.stRvMaxUsage.Name = "stRvMaxUsage";
            this.stRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stRvMaxUsage.AutoSize = true;
            this.stRvMaxUsage.Text = "Maximum usage:";
            this.stRvMaxUsage.TabIndex = 20;
            // 
            // llRvMaxUsage
            // 
            this.llRvMaxUsage.Name = "llRvMaxUsage";
            this.llRvMaxUsage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvMaxUsage.AutoSize = true;
            this.llRvMaxUsage.Text = "";
            this.llRvMaxUsage.UseMnemonic = false;
            this.llRvMaxUsage.TabIndex = 21;
            // 
            // stRvCreditApproximation
            // 
            this.stRvCreditApproximation.Name = "stRvCreditApproximation";
            this.stRvCreditApproximation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvCreditApproximation.AutoSize = true;
            this.stRvCreditApproximation.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvCreditApproximation.Text = "* Estimates are approximate.";
            this.stRvCreditApproximation.TabIndex = 22;
            // 
            // llRvCreditApproximation
            // 
            this.llRvCreditApproximation.Name = "llRvCreditApproximation";
            this.llRvCreditApproximation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCreditApproximation.AutoSize = true;
            this.llRvCreditApproximation.Text = "[How are credits counted?]";
            this.llRvCreditApproximation.TabIndex = 23;
            this.llRvCreditApproximation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCreditApproximation_LinkClicked);
            // 
            // bnRvRefresh
            // 
            this.bnRvRefresh.Name = "bnRvRefresh";
            this.bnRvRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvRefresh.Image = global::PelveNex.Properties.Resources.loading;
            this.bnRvRefresh.Size = new System.Drawing.Size(25, 23);
            this.bnRvRefresh.UseVisualStyleBackColor = true;
            this.bnRvRefresh.TabIndex = 24;
            this.bnRvRefresh.Click += new System.EventHandler(this.bnRvRefresh_Click);
            // 
            // llRvCredits
            // 
            this.llRvCredits.Name = "llRvCredits";
            this.llRvCredits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRvCredits.AutoSize = true;
            this.llRvCredits.Text = "[Buy credits]";
            this.llRvCredits.TabIndex = 25;
            this.llRvCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRvCredits_LinkClicked);
            // 
            // stRvWarning1
            // 
            this.stRvWarning1.Name = "stRvWarning1";
            this.stRvWarning1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRvWarning1.AutoSize = true;
            this.stRvWarning1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRvWarning1.Text = "Note";
            this.stRvWarning1.TabIndex = 26;
            // 
            // stRvWarning2
            // 
            this.stRvWarning2.Name = "stRvWarning2";
            this.stRvWarning2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRvWarning2.AutoSize = true;
            this.stRvWarning2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRvWarning2.Text = "The results are written to new columns to the right of the range; the input columns are not changed.";
            this.stRvWarning2.TabIndex = 27;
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
            // pnRvButtons
            // 
            this.pnRvButtons.ColumnCount = 4;
            this.pnRvButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRvButtons.Controls.Add(this.bnRvHelp, 0, 0);
            this.pnRvButtons.Controls.Add(this.bnRvPrevious, 2, 0);
            this.pnRvButtons.Controls.Add(this.bnRvProcess, 3, 0);
            this.pnRvButtons.RowCount = 1;
            this.pnRvButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRvButtons.Name = "pnRvButtons";
            this.pnRvButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRvButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRvButtons.Size = new System.Drawing.Size(346, 36);
            this.pnRvButtons.TabIndex = 2;
            // 
            // bnRvHelp
            // 
            this.bnRvHelp.Name = "bnRvHelp";
            this.bnRvHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnRvHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRvHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRvHelp.UseVisualStyleBackColor = true;
            this.bnRvHelp.TabIndex = 0;
            this.bnRvHelp.Click += new System.EventHandler(this.bnRvHelp_Click);
            // 
            // bnRvPrevious
            // 
            this.bnRvPrevious.Name = "bnRvPrevious";
            this.bnRvPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvPrevious.AutoSize = true;
            this.bnRvPrevious.Text = "Previous";
            this.bnRvPrevious.UseVisualStyleBackColor = true;
            this.bnRvPrevious.TabIndex = 1;
            this.bnRvPrevious.Click += new System.EventHandler(this.bnRvPrevious_Click);
            // 
            // bnRvProcess
            // 
            this.bnRvProcess.Name = "bnRvProcess";
            this.bnRvProcess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnRvProcess.AutoSize = true;
            this.bnRvProcess.Text = "Process";
            this.bnRvProcess.UseVisualStyleBackColor = true;
            this.bnRvProcess.TabIndex = 2;
            this.bnRvProcess.Click += new System.EventHandler(this.bnRvProcess_Click);
            // 
            // tpProcess
            // 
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
            // pnPrText
            // 
            this.pnPrText.ColumnCount = 1;
            this.pnPrText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnPrText.Controls.Add(this.stPrProcess, 0, 0);
            this.pnPrText.Controls.Add(this.pbPrProgress, 0, 1);
            this.pnPrText.Controls.Add(this.pbPrProcess, 0, 2);
            this.pnPrText.Controls.Add(this.stPrAction, 0, 3);
            this.pnPrText.Controls.Add(this.dgPrStatistics, 0, 5);
            this.pnPrText.Controls.Add(this.stPrError, 0, 6);
            this.pnPrText.Controls.Add(this.stPrReview, 0, 8);
            this.pnPrText.Controls.Add(this.bnPrReview, 0, 9);
            this.pnPrText.Controls.Add(this.stPrMap, 0, 10);
            this.pnPrText.Controls.Add(this.bnPrMap, 0, 11);
            this.pnPrText.Controls.Add(this.stPrRestart, 0, 12);
            this.pnPrText.Controls.Add(this.bnPrRestart, 0, 13);
            this.pnPrText.Controls.Add(this.lnkResultCodes, 0, 15);
            this.pnPrText.RowCount = 17;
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
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnPrText.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            this.dcAddress});
            this.dgPrStatistics.ReadOnly = true;
            this.dgPrStatistics.RowHeadersVisible = false;
            this.dgPrStatistics.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgPrStatistics.Size = new System.Drawing.Size(300, 120);
            this.dgPrStatistics.TabIndex = 4;
            // 
            // dcProcess
            // 
            this.dcProcess.Name = "dcProcess";
            this.dcProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dcProcess.HeaderText = "Statistic";
            this.dcProcess.ReadOnly = true;
            this.dcProcess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dcAddress
            // 
            this.dcAddress.Name = "dcAddress";
            this.dcAddress.HeaderText = "Address";
            this.dcAddress.ReadOnly = true;
            this.dcAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcAddress.Width = 90;
            // 
            // stPrError
            // 
            this.stPrError.Name = "stPrError";
            this.stPrError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrError.AutoSize = true;
            this.stPrError.ForeColor = System.Drawing.Color.Red;
            this.stPrError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrError.Text = "";
            this.stPrError.TabIndex = 5;
            // 
            // stPrReview
            // 
            this.stPrReview.Name = "stPrReview";
            this.stPrReview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrReview.AutoSize = true;
            this.stPrReview.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrReview.Text = "Review the results and correct the addresses that need it:";
            this.stPrReview.TabIndex = 6;
            // 
            // bnPrReview
            // 
            this.bnPrReview.Name = "bnPrReview";
            this.bnPrReview.AutoSize = true;
            this.bnPrReview.Text = "Review";
            this.bnPrReview.UseVisualStyleBackColor = true;
            this.bnPrReview.TabIndex = 7;
            this.bnPrReview.Click += new System.EventHandler(this.bnPrReview_Click);
            // 
            // stPrMap
            // 
            this.stPrMap.Name = "stPrMap";
            this.stPrMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrMap.AutoSize = true;
            this.stPrMap.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrMap.Text = "Show the geocoded addresses on a map:";
            this.stPrMap.TabIndex = 8;
            // 
            // bnPrMap
            // 
            this.bnPrMap.Name = "bnPrMap";
            this.bnPrMap.AutoSize = true;
            this.bnPrMap.Text = "Map";
            this.bnPrMap.UseVisualStyleBackColor = true;
            this.bnPrMap.TabIndex = 9;
            this.bnPrMap.Click += new System.EventHandler(this.bnPrMap_Click);
            // 
            // stPrRestart
            // 
            this.stPrRestart.Name = "stPrRestart";
            this.stPrRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stPrRestart.AutoSize = true;
            this.stPrRestart.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stPrRestart.Text = "Process another range:";
            this.stPrRestart.TabIndex = 10;
            // 
            // bnPrRestart
            // 
            this.bnPrRestart.Name = "bnPrRestart";
            this.bnPrRestart.AutoSize = true;
            this.bnPrRestart.Text = "Start Over";
            this.bnPrRestart.UseVisualStyleBackColor = true;
            this.bnPrRestart.TabIndex = 11;
            this.bnPrRestart.Click += new System.EventHandler(this.bnPrRestart_Click);
            // 
            // lnkResultCodes
            // 
            this.lnkResultCodes.Name = "lnkResultCodes";
            this.lnkResultCodes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkResultCodes.AutoSize = true;
            this.lnkResultCodes.Text = "Result code details";
            this.lnkResultCodes.TabIndex = 12;
            this.lnkResultCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResultCodes_LinkClicked);
            // 
            // pnPrButtons
            // 
            this.pnPrButtons.Controls.Add(this.bnPrCancel);
            this.pnPrButtons.Controls.Add(this.bnPrClose);
            this.pnPrButtons.Name = "pnPrButtons";
            this.pnPrButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnPrButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPrButtons.Size = new System.Drawing.Size(346, 36);
            this.pnPrButtons.TabIndex = 1;
            // 
            // bnPrCancel
            // 
            this.bnPrCancel.Name = "bnPrCancel";
            this.bnPrCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrCancel.AutoSize = false;
            this.bnPrCancel.Location = new System.Drawing.Point(262, 7);
            this.bnPrCancel.Size = new System.Drawing.Size(76, 23);
            this.bnPrCancel.Text = "Cancel";
            this.bnPrCancel.UseVisualStyleBackColor = true;
            this.bnPrCancel.TabIndex = 0;
            this.bnPrCancel.Click += new System.EventHandler(this.bnPrCancel_Click);
            // 
            // bnPrClose
            // 
            this.bnPrClose.Name = "bnPrClose";
            this.bnPrClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnPrClose.AutoSize = false;
            this.bnPrClose.Location = new System.Drawing.Point(262, 7);
            this.bnPrClose.Size = new System.Drawing.Size(76, 23);
            this.bnPrClose.Text = "Close";
            this.bnPrClose.UseVisualStyleBackColor = true;
            this.bnPrClose.Visible = false;
            this.bnPrClose.TabIndex = 1;
            this.bnPrClose.Click += new System.EventHandler(this.bnPrClose_Click);
            // 
            // tpAnalyze
            // 
            this.tpAnalyze.Controls.Add(this.pnAnText);
            this.tpAnalyze.Controls.Add(this.pnAnControl);
            this.tpAnalyze.Controls.Add(this.pnAnError);
            this.tpAnalyze.Controls.Add(this.pnAnButtons);
            this.tpAnalyze.Name = "tpAnalyze";
            this.tpAnalyze.BackColor = System.Drawing.Color.White;
            this.tpAnalyze.Padding = new System.Windows.Forms.Padding(3);
            this.tpAnalyze.Text = "tpAnalyze";
            this.tpAnalyze.UseVisualStyleBackColor = false;
            this.tpAnalyze.TabIndex = 8;
            this.tpAnalyze.Enter += new System.EventHandler(this.tpAnalyze_Enter);
            this.tpAnalyze.Leave += new System.EventHandler(this.tpAnalyze_Leave);
            // 
            // pnAnText
            // 
            this.pnAnText.ColumnCount = 2;
            this.pnAnText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnText.Controls.Add(this.stAnOrganization, 0, 0);
            this.pnAnText.Controls.Add(this.tbAnOrganization, 1, 0);
            this.pnAnText.Controls.Add(this.stAnFormattedAddress, 0, 1);
            this.pnAnText.Controls.Add(this.tbAnFormattedAddress, 1, 1);
            this.pnAnText.Controls.Add(this.stAnAddress, 0, 2);
            this.pnAnText.Controls.Add(this.tbAnAddress1, 1, 2);
            this.pnAnText.Controls.Add(this.tbAnAddress2, 1, 3);
            this.pnAnText.Controls.Add(this.tbAnAddress3, 1, 4);
            this.pnAnText.Controls.Add(this.tbAnAddress4, 1, 5);
            this.pnAnText.Controls.Add(this.tbAnAddress5, 1, 6);
            this.pnAnText.Controls.Add(this.tbAnAddress6, 1, 7);
            this.pnAnText.Controls.Add(this.tbAnAddress7, 1, 8);
            this.pnAnText.Controls.Add(this.tbAnAddress8, 1, 9);
            this.pnAnText.Controls.Add(this.stAnRegionLevels, 0, 10);
            this.pnAnText.SetColumnSpan(this.stAnRegionLevels, 2);
            this.pnAnText.Controls.Add(this.stAnDoubleDependentLocality, 0, 11);
            this.pnAnText.Controls.Add(this.tbAnDoubleDependentLocality, 1, 11);
            this.pnAnText.Controls.Add(this.stAnDependentLocality, 0, 12);
            this.pnAnText.Controls.Add(this.tbAnDependentLocality, 1, 12);
            this.pnAnText.Controls.Add(this.stAnLocality, 0, 13);
            this.pnAnText.Controls.Add(this.tbAnLocality, 1, 13);
            this.pnAnText.Controls.Add(this.stAnSubAdministrativeArea, 0, 14);
            this.pnAnText.Controls.Add(this.tbAnSubAdministrativeArea, 1, 14);
            this.pnAnText.Controls.Add(this.stAnAdministrativeArea, 0, 15);
            this.pnAnText.Controls.Add(this.tbAnAdministrativeArea, 1, 15);
            this.pnAnText.Controls.Add(this.stAnPostalCode, 0, 16);
            this.pnAnText.Controls.Add(this.tbAnPostalCode, 1, 16);
            this.pnAnText.Controls.Add(this.stAnSubNationalArea, 0, 17);
            this.pnAnText.Controls.Add(this.tbAnSubNationalArea, 1, 17);
            this.pnAnText.Controls.Add(this.stAnCountry, 0, 18);
            this.pnAnText.Controls.Add(this.tbAnCountry, 1, 18);
            this.pnAnText.Controls.Add(this.stAnCountryCode, 0, 19);
            this.pnAnText.Controls.Add(this.tbAnCountryCode, 1, 19);
            this.pnAnText.Controls.Add(this.stAnGeoLocation, 0, 20);
            this.pnAnText.SetColumnSpan(this.stAnGeoLocation, 2);
            this.pnAnText.Controls.Add(this.stAnLatitude, 0, 21);
            this.pnAnText.Controls.Add(this.tbAnLatitude, 1, 21);
            this.pnAnText.Controls.Add(this.stAnLongitude, 0, 22);
            this.pnAnText.Controls.Add(this.tbAnLongitude, 1, 22);
            this.pnAnText.RowCount = 24;
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnText.Name = "pnAnText";
            this.pnAnText.AutoScroll = true;
            this.pnAnText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAnText.TabIndex = 0;
            // 
            // stAnOrganization
            // 
            this.stAnOrganization.Name = "stAnOrganization";
            this.stAnOrganization.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnOrganization.AutoSize = true;
            this.stAnOrganization.Text = "Organization:";
            this.stAnOrganization.TabIndex = 0;
            // 
            // tbAnOrganization
            // 
            this.tbAnOrganization.Name = "tbAnOrganization";
            this.tbAnOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnOrganization.TabIndex = 1;
            // 
            // stAnFormattedAddress
            // 
            this.stAnFormattedAddress.Name = "stAnFormattedAddress";
            this.stAnFormattedAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnFormattedAddress.AutoSize = true;
            this.stAnFormattedAddress.Text = "Formatted:";
            this.stAnFormattedAddress.TabIndex = 2;
            // 
            // tbAnFormattedAddress
            // 
            this.tbAnFormattedAddress.Name = "tbAnFormattedAddress";
            this.tbAnFormattedAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnFormattedAddress.Multiline = true;
            this.tbAnFormattedAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAnFormattedAddress.Size = new System.Drawing.Size(200, 60);
            this.tbAnFormattedAddress.TabIndex = 3;
            // 
            // stAnAddress
            // 
            this.stAnAddress.Name = "stAnAddress";
            this.stAnAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnAddress.AutoSize = true;
            this.stAnAddress.Text = "Address:";
            this.stAnAddress.TabIndex = 4;
            // 
            // tbAnAddress1
            // 
            this.tbAnAddress1.Name = "tbAnAddress1";
            this.tbAnAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress1.TabIndex = 5;
            // 
            // tbAnAddress2
            // 
            this.tbAnAddress2.Name = "tbAnAddress2";
            this.tbAnAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress2.TabIndex = 6;
            // 
            // tbAnAddress3
            // 
            this.tbAnAddress3.Name = "tbAnAddress3";
            this.tbAnAddress3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress3.TabIndex = 7;
            // 
            // tbAnAddress4
            // 
            this.tbAnAddress4.Name = "tbAnAddress4";
            this.tbAnAddress4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress4.TabIndex = 8;
            // 
            // tbAnAddress5
            // 
            this.tbAnAddress5.Name = "tbAnAddress5";
            this.tbAnAddress5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress5.TabIndex = 9;
            // 
            // tbAnAddress6
            // 
            this.tbAnAddress6.Name = "tbAnAddress6";
            this.tbAnAddress6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress6.TabIndex = 10;
            // 
            // tbAnAddress7
            // 
            this.tbAnAddress7.Name = "tbAnAddress7";
            this.tbAnAddress7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress7.TabIndex = 11;
            // 
            // tbAnAddress8
            // 
            this.tbAnAddress8.Name = "tbAnAddress8";
            this.tbAnAddress8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAddress8.TabIndex = 12;
            // 
            // stAnRegionLevels
            // 
            this.stAnRegionLevels.Name = "stAnRegionLevels";
            this.stAnRegionLevels.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stAnRegionLevels.AutoSize = true;
            this.stAnRegionLevels.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stAnRegionLevels.Text = "Region Levels";
            this.stAnRegionLevels.TabIndex = 13;
            // 
            // stAnDoubleDependentLocality
            // 
            this.stAnDoubleDependentLocality.Name = "stAnDoubleDependentLocality";
            this.stAnDoubleDependentLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnDoubleDependentLocality.AutoSize = true;
            this.stAnDoubleDependentLocality.Text = "Dbl. dep. locality:";
            this.stAnDoubleDependentLocality.TabIndex = 14;
            // 
            // tbAnDoubleDependentLocality
            // 
            this.tbAnDoubleDependentLocality.Name = "tbAnDoubleDependentLocality";
            this.tbAnDoubleDependentLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnDoubleDependentLocality.TabIndex = 15;
            // 
            // stAnDependentLocality
            // 
            this.stAnDependentLocality.Name = "stAnDependentLocality";
            this.stAnDependentLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnDependentLocality.AutoSize = true;
            this.stAnDependentLocality.Text = "Dep. locality:";
            this.stAnDependentLocality.TabIndex = 16;
            // 
            // tbAnDependentLocality
            // 
            this.tbAnDependentLocality.Name = "tbAnDependentLocality";
            this.tbAnDependentLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnDependentLocality.TabIndex = 17;
            // 
            // stAnLocality
            // 
            this.stAnLocality.Name = "stAnLocality";
            this.stAnLocality.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnLocality.AutoSize = true;
            this.stAnLocality.Text = "Locality:";
            this.stAnLocality.TabIndex = 18;
            // 
            // tbAnLocality
            // 
            this.tbAnLocality.Name = "tbAnLocality";
            this.tbAnLocality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnLocality.TabIndex = 19;
            // 
            // stAnSubAdministrativeArea
            // 
            this.stAnSubAdministrativeArea.Name = "stAnSubAdministrativeArea";
            this.stAnSubAdministrativeArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnSubAdministrativeArea.AutoSize = true;
            this.stAnSubAdministrativeArea.Text = "Sub admin. area:";
            this.stAnSubAdministrativeArea.TabIndex = 20;
            // 
            // tbAnSubAdministrativeArea
            // 
            this.tbAnSubAdministrativeArea.Name = "tbAnSubAdministrativeArea";
            this.tbAnSubAdministrativeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnSubAdministrativeArea.TabIndex = 21;
            // 
            // stAnAdministrativeArea
            // 
            this.stAnAdministrativeArea.Name = "stAnAdministrativeArea";
            this.stAnAdministrativeArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnAdministrativeArea.AutoSize = true;
            this.stAnAdministrativeArea.Text = "Admin. area:";
            this.stAnAdministrativeArea.TabIndex = 22;
            // 
            // tbAnAdministrativeArea
            // 
            this.tbAnAdministrativeArea.Name = "tbAnAdministrativeArea";
            this.tbAnAdministrativeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnAdministrativeArea.TabIndex = 23;
            // 
            // stAnPostalCode
            // 
            this.stAnPostalCode.Name = "stAnPostalCode";
            this.stAnPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnPostalCode.AutoSize = true;
            this.stAnPostalCode.Text = "Postal code:";
            this.stAnPostalCode.TabIndex = 24;
            // 
            // tbAnPostalCode
            // 
            this.tbAnPostalCode.Name = "tbAnPostalCode";
            this.tbAnPostalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnPostalCode.TabIndex = 25;
            // 
            // stAnSubNationalArea
            // 
            this.stAnSubNationalArea.Name = "stAnSubNationalArea";
            this.stAnSubNationalArea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnSubNationalArea.AutoSize = true;
            this.stAnSubNationalArea.Text = "Sub national area:";
            this.stAnSubNationalArea.TabIndex = 26;
            // 
            // tbAnSubNationalArea
            // 
            this.tbAnSubNationalArea.Name = "tbAnSubNationalArea";
            this.tbAnSubNationalArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnSubNationalArea.TabIndex = 27;
            // 
            // stAnCountry
            // 
            this.stAnCountry.Name = "stAnCountry";
            this.stAnCountry.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnCountry.AutoSize = true;
            this.stAnCountry.Text = "Country:";
            this.stAnCountry.TabIndex = 28;
            // 
            // tbAnCountry
            // 
            this.tbAnCountry.Name = "tbAnCountry";
            this.tbAnCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnCountry.TabIndex = 29;
            // 
            // stAnCountryCode
            // 
            this.stAnCountryCode.Name = "stAnCountryCode";
            this.stAnCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnCountryCode.AutoSize = true;
            this.stAnCountryCode.Text = "Country code:";
            this.stAnCountryCode.TabIndex = 30;
            // 
            // tbAnCountryCode
            // 
            this.tbAnCountryCode.Name = "tbAnCountryCode";
            this.tbAnCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnCountryCode.TabIndex = 31;
            // 
            // stAnGeoLocation
            // 
            this.stAnGeoLocation.Name = "stAnGeoLocation";
            this.stAnGeoLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stAnGeoLocation.AutoSize = true;
            this.stAnGeoLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stAnGeoLocation.Text = "Geographic Location";
            this.stAnGeoLocation.TabIndex = 32;
            // 
            // stAnLatitude
            // 
            this.stAnLatitude.Name = "stAnLatitude";
            this.stAnLatitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnLatitude.AutoSize = true;
            this.stAnLatitude.Text = "Latitude:";
            this.stAnLatitude.TabIndex = 33;
            // 
            // tbAnLatitude
            // 
            this.tbAnLatitude.Name = "tbAnLatitude";
            this.tbAnLatitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnLatitude.TabIndex = 34;
            // 
            // stAnLongitude
            // 
            this.stAnLongitude.Name = "stAnLongitude";
            this.stAnLongitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stAnLongitude.AutoSize = true;
            this.stAnLongitude.Text = "Longitude:";
            this.stAnLongitude.TabIndex = 35;
            // 
            // tbAnLongitude
            // 
            this.tbAnLongitude.Name = "tbAnLongitude";
            this.tbAnLongitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnLongitude.TabIndex = 36;
            // 
            // pnAnControl
            // 
            this.pnAnControl.ColumnCount = 5;
            this.pnAnControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnControl.Controls.Add(this.bnAnPrevious, 0, 0);
            this.pnAnControl.Controls.Add(this.bnAnNext, 1, 0);
            this.pnAnControl.Controls.Add(this.bnAnSave, 2, 0);
            this.pnAnControl.Controls.Add(this.bnAnRescan, 3, 0);
            this.pnAnControl.Controls.Add(this.pbAnRescan, 4, 0);
            this.pnAnControl.RowCount = 1;
            this.pnAnControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnControl.Name = "pnAnControl";
            this.pnAnControl.AutoSize = true;
            this.pnAnControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAnControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAnControl.TabIndex = 1;
            // 
            // bnAnPrevious
            // 
            this.bnAnPrevious.Name = "bnAnPrevious";
            this.bnAnPrevious.AutoSize = true;
            this.bnAnPrevious.Text = "< Previous";
            this.bnAnPrevious.UseVisualStyleBackColor = true;
            this.bnAnPrevious.TabIndex = 0;
            this.bnAnPrevious.Click += new System.EventHandler(this.bnAnPrevious_Click);
            // 
            // bnAnNext
            // 
            this.bnAnNext.Name = "bnAnNext";
            this.bnAnNext.AutoSize = true;
            this.bnAnNext.Text = "Next >";
            this.bnAnNext.UseVisualStyleBackColor = true;
            this.bnAnNext.TabIndex = 1;
            this.bnAnNext.Click += new System.EventHandler(this.bnAnNext_Click);
            // 
            // bnAnSave
            // 
            this.bnAnSave.Name = "bnAnSave";
            this.bnAnSave.AutoSize = true;
            this.bnAnSave.Text = "Save";
            this.bnAnSave.UseVisualStyleBackColor = true;
            this.bnAnSave.TabIndex = 2;
            this.bnAnSave.Click += new System.EventHandler(this.bnAnSave_Click);
            // 
            // bnAnRescan
            // 
            this.bnAnRescan.Name = "bnAnRescan";
            this.bnAnRescan.AutoSize = true;
            this.bnAnRescan.Text = "Recheck";
            this.bnAnRescan.UseVisualStyleBackColor = true;
            this.bnAnRescan.TabIndex = 3;
            this.bnAnRescan.Click += new System.EventHandler(this.bnAnRescan_Click);
            // 
            // pbAnRescan
            // 
            this.pbAnRescan.Name = "pbAnRescan";
            this.pbAnRescan.Image = global::PelveNex.Properties.Resources.loading;
            this.pbAnRescan.Size = new System.Drawing.Size(20, 20);
            this.pbAnRescan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAnRescan.TabStop = false;
            this.pbAnRescan.Visible = false;
            this.pbAnRescan.TabIndex = 4;
            // 
            // pnAnError
            // 
            this.pnAnError.ColumnCount = 2;
            this.pnAnError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnError.Controls.Add(this.stAnError1, 0, 0);
            this.pnAnError.Controls.Add(this.stAnError2, 1, 0);
            this.pnAnError.RowCount = 1;
            this.pnAnError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnAnError.Name = "pnAnError";
            this.pnAnError.AutoSize = true;
            this.pnAnError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAnError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAnError.TabIndex = 2;
            // 
            // stAnError1
            // 
            this.stAnError1.Name = "stAnError1";
            this.stAnError1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.stAnError1.AutoSize = true;
            this.stAnError1.Text = "Result:";
            this.stAnError1.TabIndex = 0;
            // 
            // stAnError2
            // 
            this.stAnError2.Name = "stAnError2";
            this.stAnError2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stAnError2.AutoSize = true;
            this.stAnError2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stAnError2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stAnError2.UseMnemonic = false;
            this.stAnError2.TabIndex = 1;
            // 
            // pnAnButtons
            // 
            this.pnAnButtons.ColumnCount = 5;
            this.pnAnButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnAnButtons.Controls.Add(this.bnAnHelp, 0, 0);
            this.pnAnButtons.Controls.Add(this.bnAnBack, 2, 0);
            this.pnAnButtons.Controls.Add(this.bnAnReset, 3, 0);
            this.pnAnButtons.Controls.Add(this.bnAnClose, 4, 0);
            this.pnAnButtons.RowCount = 1;
            this.pnAnButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnAnButtons.Name = "pnAnButtons";
            this.pnAnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnAnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAnButtons.Size = new System.Drawing.Size(346, 36);
            this.pnAnButtons.TabIndex = 3;
            // 
            // bnAnHelp
            // 
            this.bnAnHelp.Name = "bnAnHelp";
            this.bnAnHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bnAnHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnAnHelp.Size = new System.Drawing.Size(25, 23);
            this.bnAnHelp.UseVisualStyleBackColor = true;
            this.bnAnHelp.TabIndex = 0;
            this.bnAnHelp.Click += new System.EventHandler(this.bnAnHelp_Click);
            // 
            // bnAnBack
            // 
            this.bnAnBack.Name = "bnAnBack";
            this.bnAnBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnAnBack.AutoSize = true;
            this.bnAnBack.Text = "Back";
            this.bnAnBack.UseVisualStyleBackColor = true;
            this.bnAnBack.TabIndex = 1;
            this.bnAnBack.Click += new System.EventHandler(this.bnAnBack_Click);
            // 
            // bnAnReset
            // 
            this.bnAnReset.Name = "bnAnReset";
            this.bnAnReset.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnAnReset.AutoSize = true;
            this.bnAnReset.Text = "Start Over";
            this.bnAnReset.UseVisualStyleBackColor = true;
            this.bnAnReset.TabIndex = 2;
            this.bnAnReset.Click += new System.EventHandler(this.bnAnReset_Click);
            // 
            // bnAnClose
            // 
            this.bnAnClose.Name = "bnAnClose";
            this.bnAnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnAnClose.AutoSize = true;
            this.bnAnClose.Text = "Close";
            this.bnAnClose.UseVisualStyleBackColor = true;
            this.bnAnClose.TabIndex = 3;
            this.bnAnClose.Click += new System.EventHandler(this.bnAnClose_Click);
            // 
            // GlobalVerifyTaskPane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 700);
            this.Controls.Add(this.tcGlobalVerify);
            this.Name = "GlobalVerifyTaskPane";
            this.ShowIcon = false;
            this.Text = "Global Verify";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.GlobalVerifyTaskPane_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneHide += new AddinExpress.XL.ADXAfterTaskPaneHideEventHandler(this.GlobalVerifyTaskPane_ADXAfterTaskPaneHide);
            this.Activated += new System.EventHandler(this.GlobalVerifyTaskPane_Activated);
            this.Load += new System.EventHandler(this.GlobalVerifyTaskPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptCreditError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOptError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnRescan)).EndInit();
            this.pnAnButtons.ResumeLayout(false);
            this.pnAnButtons.PerformLayout();
            this.pnAnError.ResumeLayout(false);
            this.pnAnError.PerformLayout();
            this.pnAnControl.ResumeLayout(false);
            this.pnAnControl.PerformLayout();
            this.pnAnText.ResumeLayout(false);
            this.pnAnText.PerformLayout();
            this.tpAnalyze.ResumeLayout(false);
            this.tpAnalyze.PerformLayout();
            this.pnPrButtons.ResumeLayout(false);
            this.pnPrButtons.PerformLayout();
            this.pnPrText.ResumeLayout(false);
            this.pnPrText.PerformLayout();
            this.tpProcess.ResumeLayout(false);
            this.tpProcess.PerformLayout();
            this.pnRvButtons.ResumeLayout(false);
            this.pnRvButtons.PerformLayout();
            this.pnRvError.ResumeLayout(false);
            this.pnRvError.PerformLayout();
            this.pnRvText.ResumeLayout(false);
            this.pnRvText.PerformLayout();
            this.tpReview.ResumeLayout(false);
            this.tpReview.PerformLayout();
            this.pnRptButtons.ResumeLayout(false);
            this.pnRptButtons.PerformLayout();
            this.pnRptText.ResumeLayout(false);
            this.pnRptText.PerformLayout();
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            this.pnOutButtons.ResumeLayout(false);
            this.pnOutButtons.PerformLayout();
            this.pnOutError.ResumeLayout(false);
            this.pnOutError.PerformLayout();
            this.pnOutText.ResumeLayout(false);
            this.pnOutText.PerformLayout();
            this.tpOutput.ResumeLayout(false);
            this.tpOutput.PerformLayout();
            this.pnInButtons.ResumeLayout(false);
            this.pnInButtons.PerformLayout();
            this.pnInError.ResumeLayout(false);
            this.pnInError.PerformLayout();
            this.pnInText.ResumeLayout(false);
            this.pnInText.PerformLayout();
            this.tpInput.ResumeLayout(false);
            this.tpInput.PerformLayout();
            this.pnOptButtons.ResumeLayout(false);
            this.pnOptButtons.PerformLayout();
            this.pnOptError.ResumeLayout(false);
            this.pnOptError.PerformLayout();
            this.pnOptCreditError.ResumeLayout(false);
            this.pnOptCreditError.PerformLayout();
            this.pnOptText.ResumeLayout(false);
            this.pnOptText.PerformLayout();
            this.tpOption.ResumeLayout(false);
            this.tpOption.PerformLayout();
            this.pnRgButtons.ResumeLayout(false);
            this.pnRgButtons.PerformLayout();
            this.pnRgError.ResumeLayout(false);
            this.pnRgError.PerformLayout();
            this.pnRgText.ResumeLayout(false);
            this.pnRgText.PerformLayout();
            this.tpRange.ResumeLayout(false);
            this.tpRange.PerformLayout();
            this.pnWelButtons.ResumeLayout(false);
            this.pnWelButtons.PerformLayout();
            this.pnWelText.ResumeLayout(false);
            this.pnWelText.PerformLayout();
            this.tpWelcome.ResumeLayout(false);
            this.tpWelcome.PerformLayout();
            this.tcGlobalVerify.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
