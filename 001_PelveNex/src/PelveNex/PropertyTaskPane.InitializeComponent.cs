/*
 * Builds the seven wizard tab pages with their labels, column pickers, checkboxes and event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;

namespace PelveNex
{
    public partial class PropertyTaskPane : ExcelTaskPane
    {
        /// <summary>
        /// Construction finishes in InitializeComponentPart2 through Part5, which this method calls
        /// in order at its end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcProperty = new System.Windows.Forms.TabControl();
            this.tpWelcome = new System.Windows.Forms.TabPage();
            this.pnWelText = new System.Windows.Forms.TableLayoutPanel();
            this.stWelIntroduction4 = new System.Windows.Forms.Label();
            this.stWelIntroduction3 = new System.Windows.Forms.Label();
            this.stWelIntroduction2 = new System.Windows.Forms.Label();
            this.bnWelIntroduction = new System.Windows.Forms.Button();
            this.stWelIntroduction1 = new System.Windows.Forms.Label();
            this.cbWelDontShow = new System.Windows.Forms.CheckBox();
            this.llWelFeedback = new System.Windows.Forms.LinkLabel();
            this.pnWelButtons = new System.Windows.Forms.Panel();
            this.bnWelNext = new System.Windows.Forms.Button();
            this.bnWelHelp = new System.Windows.Forms.Button();
            this.tpRange = new System.Windows.Forms.TabPage();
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
            this.pnRgPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRgPAFError = new System.Windows.Forms.PictureBox();
            this.llRgPAFError = new System.Windows.Forms.LinkLabel();
            this.pnRgError = new System.Windows.Forms.TableLayoutPanel();
            this.pbRgError = new System.Windows.Forms.PictureBox();
            this.stRgError = new System.Windows.Forms.Label();
            this.pnRgButtons = new System.Windows.Forms.Panel();
            this.bnRgHelp = new System.Windows.Forms.Button();
            this.bnRgNext = new System.Windows.Forms.Button();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.pnInText = new System.Windows.Forms.TableLayoutPanel();
            this.stInAddressKey = new System.Windows.Forms.Label();
            this.stInInput2 = new System.Windows.Forms.Label();
            this.stInInput1 = new System.Windows.Forms.Label();
            this.cbInState = new QuadeVik.ExcelFieldCombobox();
            this.cbInCity = new QuadeVik.ExcelFieldCombobox();
            this.cbInAddress2 = new QuadeVik.ExcelFieldCombobox();
            this.cbInAddress1 = new QuadeVik.ExcelFieldCombobox();
            this.stInAddress = new System.Windows.Forms.Label();
            this.stInAddress1 = new System.Windows.Forms.Label();
            this.stInCity = new System.Windows.Forms.Label();
            this.stInAddress2 = new System.Windows.Forms.Label();
            this.stInState = new System.Windows.Forms.Label();
            this.stInZipCode = new System.Windows.Forms.Label();
            this.cbInZipCode = new QuadeVik.ExcelFieldCombobox();
            this.cbInAddressKey = new QuadeVik.ExcelFieldCombobox();
            this.stInFips = new System.Windows.Forms.Label();
            this.cbInFips = new QuadeVik.ExcelFieldCombobox();
            this.stInApn = new System.Windows.Forms.Label();
            this.cbInApn = new QuadeVik.ExcelFieldCombobox();
            this.stInProperty = new System.Windows.Forms.Label();
            this.pnInPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.pbInPAFError = new System.Windows.Forms.PictureBox();
            this.llInPAFError = new System.Windows.Forms.LinkLabel();
            this.pnInError = new System.Windows.Forms.TableLayoutPanel();
            this.pbInError = new System.Windows.Forms.PictureBox();
            this.stInError = new System.Windows.Forms.Label();
            this.pnInButtons = new System.Windows.Forms.Panel();
            this.bnInHelp = new System.Windows.Forms.Button();
            this.bnInPrevious = new System.Windows.Forms.Button();
            this.bnInNext = new System.Windows.Forms.Button();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.pnOutText = new System.Windows.Forms.TableLayoutPanel();
            this.cbOutGarageOrParking = new System.Windows.Forms.CheckBox();
            this.cbOutBasement = new System.Windows.Forms.CheckBox();
            this.cbOutAdjustedGross = new System.Windows.Forms.CheckBox();
            this.cbOutGross = new System.Windows.Forms.CheckBox();
            this.cbOutGroundFloor = new System.Windows.Forms.CheckBox();
            this.cbOutLivingSpace = new System.Windows.Forms.CheckBox();
            this.cbOutBuildingArea = new System.Windows.Forms.CheckBox();
            this.cbOutBuildingAreaCode = new System.Windows.Forms.CheckBox();
            this.cbOutUniversalBuilding = new System.Windows.Forms.CheckBox();
            this.stOutSquareFootage = new System.Windows.Forms.Label();
            this.cbOutAcreage = new System.Windows.Forms.CheckBox();
            this.cbOutDepthFootage = new System.Windows.Forms.CheckBox();
            this.cbOutFrontFootage = new System.Windows.Forms.CheckBox();
            this.stOutLot = new System.Windows.Forms.Label();
            this.cbOutPriorDeedTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutPriorMortgageAmount = new System.Windows.Forms.CheckBox();
            this.cbOutPriorMultiApnCount = new System.Windows.Forms.CheckBox();
            this.cbOutPriorMultiApnCode = new System.Windows.Forms.CheckBox();
            this.cbOutPriorTransactionCode = new System.Windows.Forms.CheckBox();
            this.cbOutPriorSaleCode = new System.Windows.Forms.CheckBox();
            this.cbOutPriorSalePrice = new System.Windows.Forms.CheckBox();
            this.cbOutPriorSaleDate = new System.Windows.Forms.CheckBox();
            this.cbOutPriorRecordingDate = new System.Windows.Forms.CheckBox();
            this.cbOutPriorDeedCategoryCode = new System.Windows.Forms.CheckBox();
            this.cbOutPriorDocumentYear = new System.Windows.Forms.CheckBox();
            this.cbOutPriorTransactionId = new System.Windows.Forms.CheckBox();
            this.stOutPriorSale = new System.Windows.Forms.Label();
            this.cbOutCurrentMortgageDate = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSecondMortgageDeedTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSecondMortgageLoanTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSecondMortgageAmount = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentLenderName = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentLenderCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageAssumptionAmount = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageDueDate = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageTerm = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageTermCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageDeedTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageLoanTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMortgageAmount = new System.Windows.Forms.CheckBox();
            this.stOutCurrentDeed = new System.Windows.Forms.Label();
            this.cbOutCurrentResidentialModel = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMultiApnCount = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentMultiApnCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSellerName = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSaleCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSalePrice = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentSaleDate = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentRecordingDate = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentDeedCategoryCode = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentDocumentYear = new System.Windows.Forms.CheckBox();
            this.cbOutCurrentTransactionId = new System.Windows.Forms.CheckBox();
            this.stOutCurrentSale = new System.Windows.Forms.Label();
            this.cbOutTaxYear = new System.Windows.Forms.CheckBox();
            this.cbOutTaxAmount = new System.Windows.Forms.CheckBox();
            this.cbOutAppraisedImprovementValue = new System.Windows.Forms.CheckBox();
            this.cbOutAppraisedLandValue = new System.Windows.Forms.CheckBox();
            this.cbOutAppraisedTotalValue = new System.Windows.Forms.CheckBox();
            this.cbOutMarketImprovementValue = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerMailOptOut = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerMatchcode = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerCarrierRoute = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerZip = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerState = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerCity = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerSuite = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerAddress = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertySuiteRange = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertySuiteName = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertyPostDirectional = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertySuffix = new System.Windows.Forms.CheckBox();
            this.cbOutParcelTownship = new System.Windows.Forms.CheckBox();
            this.cbOutParcelRange = new System.Windows.Forms.CheckBox();
            this.cbOutParcelZoning = new System.Windows.Forms.CheckBox();
            this.cbOutParcelUnformattedAPN = new System.Windows.Forms.CheckBox();
            this.cbOutParcelNumberOfBuildings = new System.Windows.Forms.CheckBox();
            this.cbOutParcelLocationInfluenceCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelViewCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelMunicipalityName = new System.Windows.Forms.CheckBox();
            this.cbOutParcelLandUse2 = new System.Windows.Forms.CheckBox();
            this.cbOutParcelCountyLandUse1 = new System.Windows.Forms.CheckBox();
            this.cbOutParcelLandUseCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelAbsenteeOwnerCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelHomesteadExempt = new System.Windows.Forms.CheckBox();
            this.cbOutParcelQuarterSection = new System.Windows.Forms.CheckBox();
            this.cbOutParcelSection = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertyPreDirectional = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertyRange = new System.Windows.Forms.CheckBox();
            this.stOutParsedPropertyAddress = new System.Windows.Forms.Label();
            this.cbOutMarketLandValue = new System.Windows.Forms.CheckBox();
            this.cbOutMarketTotalValue = new System.Windows.Forms.CheckBox();
            this.cbOutAssessedImprovementValue = new System.Windows.Forms.CheckBox();
            this.cbOutAssessedLandValue = new System.Windows.Forms.CheckBox();
            this.cbOutAssessedTotalValue = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedImprovementValueCode = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedLandValueCode = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedTotalValueCode = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedImprovementValue = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedLandValue = new System.Windows.Forms.CheckBox();
            this.cbOutCalculatedTotalValue = new System.Windows.Forms.CheckBox();
            this.stOutValues = new System.Windows.Forms.Label();
            this.cbOutOwnerPhoneOptOut = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerPhone = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerUnparsedName2 = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerCorporateOwner = new System.Windows.Forms.CheckBox();
            this.stOutOwner = new System.Windows.Forms.Label();
            this.stOutOutput2 = new System.Windows.Forms.Label();
            this.stOutOutput1 = new System.Windows.Forms.Label();
            this.cbOutPropertyAddressKey = new System.Windows.Forms.CheckBox();
            this.cbOutPropertyZip = new System.Windows.Forms.CheckBox();
            this.cbOutPropertyState = new System.Windows.Forms.CheckBox();
            this.cbOutPropertyCity = new System.Windows.Forms.CheckBox();
            this.cbOutPropertyAddress = new System.Windows.Forms.CheckBox();
            this.cbOutParcelOriginalApn = new System.Windows.Forms.CheckBox();
            this.cbOutParcelApnSequenceNo = new System.Windows.Forms.CheckBox();
            this.cbOutParcelFipsSubCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelFormattedApn = new System.Windows.Forms.CheckBox();
            this.cbOutParcelCensusTract = new System.Windows.Forms.CheckBox();
            this.stOutParcel = new System.Windows.Forms.Label();
            this.stOutPropertyAddress = new System.Windows.Forms.Label();
            this.cbOutPropertyGeoCode = new System.Windows.Forms.CheckBox();
            this.cbOutParcelFips = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerUnparsedName1 = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerName2 = new System.Windows.Forms.CheckBox();
            this.cbOutOwnerName = new System.Windows.Forms.CheckBox();
            this.cbOutParsedPropertyStreetName = new System.Windows.Forms.CheckBox();
            this.cbOutParcelPropertyIndicatorCode = new System.Windows.Forms.CheckBox();
            this.cbOutSquareFootage = new System.Windows.Forms.CheckBox();
            this.pnOutPAFError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutPAFError = new System.Windows.Forms.PictureBox();
            this.llOutPAFError = new System.Windows.Forms.LinkLabel();
            this.pnOutError = new System.Windows.Forms.TableLayoutPanel();
            this.pbOutError = new System.Windows.Forms.PictureBox();
            this.stOutError = new System.Windows.Forms.Label();
            this.pnOutButtons = new System.Windows.Forms.Panel();
            this.bnOutHelp = new System.Windows.Forms.Button();
            this.bnOutPrevious = new System.Windows.Forms.Button();
            this.bnOutNext = new System.Windows.Forms.Button();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.tpReview = new System.Windows.Forms.TabPage();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.stOutBuilding = new System.Windows.Forms.Label();
            this.cbOutYearBuilt = new System.Windows.Forms.CheckBox();
            this.cbOutEffectiveYearBuilt = new System.Windows.Forms.CheckBox();
            this.cbOutBedrooms = new System.Windows.Forms.CheckBox();
            this.cbOutTotalRooms = new System.Windows.Forms.CheckBox();
            this.cbOutTotalBathsCalculated = new System.Windows.Forms.CheckBox();
            this.cbOutTotalBaths = new System.Windows.Forms.CheckBox();
            this.cbOutFullBaths = new System.Windows.Forms.CheckBox();
            this.cbOutHalfBaths = new System.Windows.Forms.CheckBox();
            this.cbOutOneQuarterBaths = new System.Windows.Forms.CheckBox();
            this.cbOutThreeQuarterBaths = new System.Windows.Forms.CheckBox();
            this.cbOutBathFixtures = new System.Windows.Forms.CheckBox();
            this.cbOutAirConditioningCode = new System.Windows.Forms.CheckBox();
            this.cbOutBuildingCode = new System.Windows.Forms.CheckBox();
            this.cbOutImprovementCode = new System.Windows.Forms.CheckBox();
            this.cbOutConditionCode = new System.Windows.Forms.CheckBox();
            this.cbOutExteriorWallCode = new System.Windows.Forms.CheckBox();
            this.cbOutFireplace = new System.Windows.Forms.CheckBox();
            this.cbOutFirePlaces = new System.Windows.Forms.CheckBox();
            this.cbOutFireplaceCode = new System.Windows.Forms.CheckBox();
            this.cbOutFoundationCode = new System.Windows.Forms.CheckBox();
            this.cbOutFlooringCode = new System.Windows.Forms.CheckBox();
            this.cbOutRoofFramingCode = new System.Windows.Forms.CheckBox();
            this.cbOutGarageCode = new System.Windows.Forms.CheckBox();
            this.cbOutHeatingCode = new System.Windows.Forms.CheckBox();
            this.cbOutMobileHome = new System.Windows.Forms.CheckBox();
            this.cbOutParkingSpaces = new System.Windows.Forms.CheckBox();
            this.cbOutParkingCode = new System.Windows.Forms.CheckBox();
            this.cbOutPool = new System.Windows.Forms.CheckBox();
            this.cbOutPoolCode = new System.Windows.Forms.CheckBox();
            this.cbOutQualityCode = new System.Windows.Forms.CheckBox();
            this.cbOutRoofCoverCode = new System.Windows.Forms.CheckBox();
            this.cbOutRoofTypeCode = new System.Windows.Forms.CheckBox();
            this.cbOutStoriesCode = new System.Windows.Forms.CheckBox();
            this.cbOutStories = new System.Windows.Forms.CheckBox();
            this.cbOutElectricityCode = new System.Windows.Forms.CheckBox();
            this.cbOutFuelCode = new System.Windows.Forms.CheckBox();
            this.cbOutSewerCode = new System.Windows.Forms.CheckBox();
            this.cbOutWaterCode = new System.Windows.Forms.CheckBox();
            this.cbOutBasementCode = new System.Windows.Forms.CheckBox();
            this.cbOutConstructionCode = new System.Windows.Forms.CheckBox();
            this.cbOutBuildingStyleCode = new System.Windows.Forms.CheckBox();
            this.cbOutUnits = new System.Windows.Forms.CheckBox();
            this.pnRptButtons = new System.Windows.Forms.Panel();
            this.bnRptHelp = new System.Windows.Forms.Button();
            this.bnRptPrevious = new System.Windows.Forms.Button();
            this.bnRptNext = new System.Windows.Forms.Button();
            this.pnRptText = new System.Windows.Forms.TableLayoutPanel();
            this.rbRptInsertNew = new System.Windows.Forms.RadioButton();
            this.stRptOverwrite = new System.Windows.Forms.Label();
            this.cbRptResultCodes = new System.Windows.Forms.CheckBox();
            this.cbRptDistributionMap = new System.Windows.Forms.CheckBox();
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
            this.stRvOptions2 = new System.Windows.Forms.Label();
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
            this.stPrAction = new System.Windows.Forms.Label();
            this.pbPrProgress = new System.Windows.Forms.PictureBox();
            this.pbPrProcess = new System.Windows.Forms.ProgressBar();
            this.dgPrStatistics = new System.Windows.Forms.DataGridView();
            this.dcProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcUSAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcCanadaAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stPrError = new System.Windows.Forms.Label();
            this.stPrProcess = new System.Windows.Forms.Label();
            this.tcProperty.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            this.pnWelText.SuspendLayout();
            this.pnWelButtons.SuspendLayout();
            this.tpRange.SuspendLayout();
            this.pnRgText.SuspendLayout();
            this.pnRgPAFError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgPAFError)).BeginInit();
            this.pnRgError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRgError)).BeginInit();
            this.pnRgButtons.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.pnInText.SuspendLayout();
            this.pnInPAFError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInPAFError)).BeginInit();
            this.pnInError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInError)).BeginInit();
            this.pnInButtons.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.pnOutText.SuspendLayout();
            this.pnOutPAFError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutPAFError)).BeginInit();
            this.pnOutError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutError)).BeginInit();
            this.pnOutButtons.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.tpReview.SuspendLayout();
            this.tpProcess.SuspendLayout();
            this.pnRptButtons.SuspendLayout();
            this.pnRptText.SuspendLayout();
            this.pnRvButtons.SuspendLayout();
            this.pnRvError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRvError)).BeginInit();
            this.pnRvText.SuspendLayout();
            this.pnPrButtons.SuspendLayout();
            this.pnPrText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // tcProperty
            // 
            this.tcProperty.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcProperty.Controls.Add(this.tpWelcome);
            this.tcProperty.Controls.Add(this.tpRange);
            this.tcProperty.Controls.Add(this.tpInput);
            this.tcProperty.Controls.Add(this.tpOutput);
            this.tcProperty.Controls.Add(this.tpReport);
            this.tcProperty.Controls.Add(this.tpReview);
            this.tcProperty.Controls.Add(this.tpProcess);
            this.tcProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcProperty.Location = new System.Drawing.Point(0, 0);
            this.tcProperty.Name = "tcProperty";
            this.tcProperty.SelectedIndex = 0;
            this.tcProperty.Size = new System.Drawing.Size(229, 750);
            this.tcProperty.TabIndex = 0;
            // 
            // tpWelcome
            // 
            this.tpWelcome.BackColor = System.Drawing.Color.White;
            this.tpWelcome.Controls.Add(this.pnWelText);
            this.tpWelcome.Controls.Add(this.pnWelButtons);
            this.tpWelcome.Location = new System.Drawing.Point(4, 25);
            this.tpWelcome.Name = "tpWelcome";
            this.tpWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.tpWelcome.Size = new System.Drawing.Size(221, 721);
            this.tpWelcome.TabIndex = 0;
            this.tpWelcome.Text = "tpWelcome";
            this.tpWelcome.Enter += new System.EventHandler(this.tpWelcome_Enter);
            this.tpWelcome.Leave += new System.EventHandler(this.tpWelcome_Leave);
            // 
            // pnWelText
            // 
            this.pnWelText.AutoScroll = true;
            this.pnWelText.AutoSize = true;
            this.pnWelText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnWelText.ColumnCount = 1;
            this.pnWelText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnWelText.Controls.Add(this.stWelIntroduction4, 0, 7);
            this.pnWelText.Controls.Add(this.stWelIntroduction3, 0, 3);
            this.pnWelText.Controls.Add(this.stWelIntroduction2, 0, 1);
            this.pnWelText.Controls.Add(this.bnWelIntroduction, 0, 5);
            this.pnWelText.Controls.Add(this.stWelIntroduction1, 0, 0);
            this.pnWelText.Controls.Add(this.cbWelDontShow, 0, 9);
            this.pnWelText.Controls.Add(this.llWelFeedback, 0, 11);
            this.pnWelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnWelText.Location = new System.Drawing.Point(3, 3);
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
            this.pnWelText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnWelText.Size = new System.Drawing.Size(215, 679);
            this.pnWelText.TabIndex = 4;
            // 
            // stWelIntroduction4
            // 
            this.stWelIntroduction4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction4.AutoSize = true;
            this.stWelIntroduction4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stWelIntroduction4.Location = new System.Drawing.Point(3, 162);
            this.stWelIntroduction4.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction4.Name = "stWelIntroduction4";
            this.stWelIntroduction4.Size = new System.Drawing.Size(209, 26);
            this.stWelIntroduction4.TabIndex = 4;
            this.stWelIntroduction4.Text = "When you're ready to get started, click the 'Next' button below.";
            // 
            // stWelIntroduction3
            // 
            this.stWelIntroduction3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction3.AutoSize = true;
            this.stWelIntroduction3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stWelIntroduction3.Location = new System.Drawing.Point(3, 65);
            this.stWelIntroduction3.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction3.Name = "stWelIntroduction3";
            this.stWelIntroduction3.Size = new System.Drawing.Size(209, 52);
            this.stWelIntroduction3.TabIndex = 2;
            this.stWelIntroduction3.Text = "If this is your first time using this add-in, you may want to click the button below for a quick tutorial that will get you up and running quickly.";
            // 
            // stWelIntroduction2
            // 
            this.stWelIntroduction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stWelIntroduction2.AutoSize = true;
            this.stWelIntroduction2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stWelIntroduction2.Location = new System.Drawing.Point(3, 18);
            this.stWelIntroduction2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stWelIntroduction2.Name = "stWelIntroduction2";
            this.stWelIntroduction2.Size = new System.Drawing.Size(209, 39);
            this.stWelIntroduction2.TabIndex = 1;
            this.stWelIntroduction2.Text = "The Property add-in allows you to update your address data with a wealth of property information.";
            // 
            // bnWelIntroduction
            // 
            this.bnWelIntroduction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bnWelIntroduction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnWelIntroduction.Location = new System.Drawing.Point(13, 128);
            this.bnWelIntroduction.Name = "bnWelIntroduction";
            this.bnWelIntroduction.Size = new System.Drawing.Size(189, 23);
            this.bnWelIntroduction.TabIndex = 3;
            this.bnWelIntroduction.Text = "Go to Tutorial";
            this.bnWelIntroduction.UseVisualStyleBackColor = true;
            this.bnWelIntroduction.Click += new System.EventHandler(this.bnWelIntroduction_Click);
            // 
            // stWelIntroduction1
            // 
            this.stWelIntroduction1.AutoSize = true;
            this.stWelIntroduction1.Font = new System.Drawing.Font("Arial", 12F);
            this.stWelIntroduction1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stWelIntroduction1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stWelIntroduction1.Location = new System.Drawing.Point(3, 0);
            this.stWelIntroduction1.Name = "stWelIntroduction1";
            this.stWelIntroduction1.Size = new System.Drawing.Size(67, 18);
            this.stWelIntroduction1.TabIndex = 0;
            this.stWelIntroduction1.Text = "Property";
            // 
            // cbWelDontShow
            // 
            this.cbWelDontShow.AutoSize = true;
            this.cbWelDontShow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbWelDontShow.Location = new System.Drawing.Point(3, 199);
            this.cbWelDontShow.Name = "cbWelDontShow";
            this.cbWelDontShow.Size = new System.Drawing.Size(134, 17);
            this.cbWelDontShow.TabIndex = 5;
            this.cbWelDontShow.Text = "Don't show this screen";
            this.cbWelDontShow.UseVisualStyleBackColor = true;
            // 
            // llWelFeedback
            // 
            this.llWelFeedback.AutoSize = true;
            this.llWelFeedback.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llWelFeedback.LinkArea = new System.Windows.Forms.LinkArea(25, 10);
            this.llWelFeedback.Location = new System.Drawing.Point(3, 235);
            this.llWelFeedback.Name = "llWelFeedback";
            this.llWelFeedback.Size = new System.Drawing.Size(192, 18);
            this.llWelFeedback.TabIndex = 6;
            this.llWelFeedback.TabStop = true;
            this.llWelFeedback.Text = "Comments or Suggestions? Click here";
            this.llWelFeedback.UseCompatibleTextRendering = true;
            this.llWelFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWelFeedback_LinkClicked);
            // 
            // pnWelButtons
            // 
            this.pnWelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnWelButtons.Controls.Add(this.bnWelNext);
            this.pnWelButtons.Controls.Add(this.bnWelHelp);
            this.pnWelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnWelButtons.Location = new System.Drawing.Point(3, 682);
            this.pnWelButtons.Name = "pnWelButtons";
            this.pnWelButtons.Size = new System.Drawing.Size(215, 36);
            this.pnWelButtons.TabIndex = 3;
            // 
            // bnWelNext
            // 
            this.bnWelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnWelNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnWelNext.Location = new System.Drawing.Point(155, 7);
            this.bnWelNext.Name = "bnWelNext";
            this.bnWelNext.Size = new System.Drawing.Size(52, 23);
            this.bnWelNext.TabIndex = 0;
            this.bnWelNext.Text = "Next";
            this.bnWelNext.UseVisualStyleBackColor = true;
            this.bnWelNext.Click += new System.EventHandler(this.bnWelNext_Click);
            // 
            // bnWelHelp
            // 
            this.bnWelHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnWelHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnWelHelp.Location = new System.Drawing.Point(8, 7);
            this.bnWelHelp.Name = "bnWelHelp";
            this.bnWelHelp.Size = new System.Drawing.Size(25, 23);
            this.bnWelHelp.TabIndex = 1;
            this.bnWelHelp.UseVisualStyleBackColor = true;
            this.bnWelHelp.Click += new System.EventHandler(this.bnWelHelp_Click);
            // 
            // tpRange
            // 
            this.tpRange.BackColor = System.Drawing.Color.White;
            this.tpRange.Controls.Add(this.pnRgText);
            this.tpRange.Controls.Add(this.pnRgPAFError);
            this.tpRange.Controls.Add(this.pnRgError);
            this.tpRange.Controls.Add(this.pnRgButtons);
            this.tpRange.Location = new System.Drawing.Point(4, 25);
            this.tpRange.Name = "tpRange";
            this.tpRange.Size = new System.Drawing.Size(221, 721);
            this.tpRange.TabIndex = 1;
            this.tpRange.Text = "tpRange";
            this.tpRange.Enter += new System.EventHandler(this.tpRange_Enter);
            this.tpRange.Leave += new System.EventHandler(this.tpRange_Leave);
            // 
            // pnRgText
            // 
            this.pnRgText.AutoScroll = true;
            this.pnRgText.AutoSize = true;
            this.pnRgText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgText.ColumnCount = 2;
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgText.Controls.Add(this.stRgRange2, 1, 7);
            this.pnRgText.Controls.Add(this.bnRgRange, 0, 3);
            this.pnRgText.Controls.Add(this.stRgRange1, 0, 7);
            this.pnRgText.Controls.Add(this.stRgWorksheet2, 1, 6);
            this.pnRgText.Controls.Add(this.stRgInstructions2, 0, 1);
            this.pnRgText.Controls.Add(this.stRgWorkbook2, 1, 5);
            this.pnRgText.Controls.Add(this.stRgWorksheet1, 0, 6);
            this.pnRgText.Controls.Add(this.stRgInstructions1, 0, 0);
            this.pnRgText.Controls.Add(this.stRgWorkBook1, 0, 5);
            this.pnRgText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRgText.Location = new System.Drawing.Point(0, 0);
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
            this.pnRgText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRgText.Size = new System.Drawing.Size(221, 633);
            this.pnRgText.TabIndex = 10;
            // 
            // stRgRange2
            // 
            this.stRgRange2.AutoSize = true;
            this.stRgRange2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgRange2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgRange2.Location = new System.Drawing.Point(72, 115);
            this.stRgRange2.Name = "stRgRange2";
            this.stRgRange2.Size = new System.Drawing.Size(0, 13);
            this.stRgRange2.TabIndex = 8;
            this.stRgRange2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stRgRange2.UseMnemonic = false;
            // 
            // bnRgRange
            // 
            this.bnRgRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnRgText.SetColumnSpan(this.bnRgRange, 2);
            this.bnRgRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRgRange.Location = new System.Drawing.Point(3, 55);
            this.bnRgRange.Name = "bnRgRange";
            this.bnRgRange.Size = new System.Drawing.Size(215, 23);
            this.bnRgRange.TabIndex = 2;
            this.bnRgRange.Text = "Select Data to Process";
            this.bnRgRange.UseVisualStyleBackColor = true;
            this.bnRgRange.Click += new System.EventHandler(this.bnRgRange_Click);
            // 
            // stRgRange1
            // 
            this.stRgRange1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgRange1.AutoSize = true;
            this.stRgRange1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.stRgRange1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgRange1.Location = new System.Drawing.Point(24, 115);
            this.stRgRange1.Name = "stRgRange1";
            this.stRgRange1.Size = new System.Drawing.Size(42, 13);
            this.stRgRange1.TabIndex = 7;
            this.stRgRange1.Text = "Range:";
            this.stRgRange1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stRgWorksheet2
            // 
            this.stRgWorksheet2.AutoSize = true;
            this.stRgWorksheet2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgWorksheet2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgWorksheet2.Location = new System.Drawing.Point(72, 102);
            this.stRgWorksheet2.Name = "stRgWorksheet2";
            this.stRgWorksheet2.Size = new System.Drawing.Size(0, 13);
            this.stRgWorksheet2.TabIndex = 6;
            this.stRgWorksheet2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stRgWorksheet2.UseMnemonic = false;
            // 
            // stRgInstructions2
            // 
            this.stRgInstructions2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgInstructions2.AutoSize = true;
            this.pnRgText.SetColumnSpan(this.stRgInstructions2, 2);
            this.stRgInstructions2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgInstructions2.Location = new System.Drawing.Point(3, 18);
            this.stRgInstructions2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgInstructions2.Name = "stRgInstructions2";
            this.stRgInstructions2.Size = new System.Drawing.Size(215, 26);
            this.stRgInstructions2.TabIndex = 1;
            this.stRgInstructions2.Text = "Select the range in the spreadsheet and then click the button below to continue.";
            // 
            // stRgWorkbook2
            // 
            this.stRgWorkbook2.AutoSize = true;
            this.stRgWorkbook2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stRgWorkbook2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgWorkbook2.Location = new System.Drawing.Point(72, 89);
            this.stRgWorkbook2.Name = "stRgWorkbook2";
            this.stRgWorkbook2.Size = new System.Drawing.Size(0, 13);
            this.stRgWorkbook2.TabIndex = 4;
            this.stRgWorkbook2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stRgWorkbook2.UseMnemonic = false;
            // 
            // stRgWorksheet1
            // 
            this.stRgWorksheet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgWorksheet1.AutoSize = true;
            this.stRgWorksheet1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.stRgWorksheet1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgWorksheet1.Location = new System.Drawing.Point(3, 102);
            this.stRgWorksheet1.Name = "stRgWorksheet1";
            this.stRgWorksheet1.Size = new System.Drawing.Size(63, 13);
            this.stRgWorksheet1.TabIndex = 5;
            this.stRgWorksheet1.Text = "Worksheet:";
            this.stRgWorksheet1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stRgInstructions1
            // 
            this.stRgInstructions1.AutoSize = true;
            this.pnRgText.SetColumnSpan(this.stRgInstructions1, 2);
            this.stRgInstructions1.Font = new System.Drawing.Font("Arial", 12F);
            this.stRgInstructions1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stRgInstructions1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgInstructions1.Location = new System.Drawing.Point(3, 0);
            this.stRgInstructions1.Name = "stRgInstructions1";
            this.stRgInstructions1.Size = new System.Drawing.Size(137, 18);
            this.stRgInstructions1.TabIndex = 0;
            this.stRgInstructions1.Text = "Processing Range";
            // 
            // stRgWorkBook1
            // 
            this.stRgWorkBook1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stRgWorkBook1.AutoSize = true;
            this.stRgWorkBook1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.stRgWorkBook1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgWorkBook1.Location = new System.Drawing.Point(7, 89);
            this.stRgWorkBook1.Name = "stRgWorkBook1";
            this.stRgWorkBook1.Size = new System.Drawing.Size(59, 13);
            this.stRgWorkBook1.TabIndex = 3;
            this.stRgWorkBook1.Text = "Workbook:";
            this.stRgWorkBook1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnRgPAFError
            // 
            this.pnRgPAFError.AutoSize = true;
            this.pnRgPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRgPAFError.ColumnCount = 2;
            this.pnRgPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnRgPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRgPAFError.Controls.Add(this.pbRgPAFError, 0, 0);
            this.pnRgPAFError.Controls.Add(this.llRgPAFError, 1, 0);
            this.pnRgPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgPAFError.Location = new System.Drawing.Point(0, 633);
            this.pnRgPAFError.Name = "pnRgPAFError";
            this.pnRgPAFError.RowCount = 1;
            this.pnRgPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgPAFError.Size = new System.Drawing.Size(221, 26);
            this.pnRgPAFError.TabIndex = 9;
            // 
            // pbRgPAFError
            // 
            this.pbRgPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbRgPAFError.Location = new System.Drawing.Point(3, 3);
            this.pbRgPAFError.Name = "pbRgPAFError";
            this.pbRgPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbRgPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgPAFError.TabIndex = 3;
            this.pbRgPAFError.TabStop = false;
            // 
            // llRgPAFError
            // 
            this.llRgPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llRgPAFError.AutoSize = true;
            this.llRgPAFError.ForeColor = System.Drawing.Color.Red;
            this.llRgPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRgPAFError.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llRgPAFError.Location = new System.Drawing.Point(29, 6);
            this.llRgPAFError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.llRgPAFError.Name = "llRgPAFError";
            this.llRgPAFError.Size = new System.Drawing.Size(0, 13);
            this.llRgPAFError.TabIndex = 4;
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
            this.pnRgError.Location = new System.Drawing.Point(0, 659);
            this.pnRgError.Name = "pnRgError";
            this.pnRgError.RowCount = 1;
            this.pnRgError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRgError.Size = new System.Drawing.Size(221, 26);
            this.pnRgError.TabIndex = 4;
            // 
            // pbRgError
            // 
            this.pbRgError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbRgError.Location = new System.Drawing.Point(3, 3);
            this.pbRgError.Name = "pbRgError";
            this.pbRgError.Size = new System.Drawing.Size(20, 20);
            this.pbRgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRgError.TabIndex = 3;
            this.pbRgError.TabStop = false;
            // 
            // stRgError
            // 
            this.stRgError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stRgError.AutoSize = true;
            this.stRgError.ForeColor = System.Drawing.Color.Red;
            this.stRgError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRgError.Location = new System.Drawing.Point(29, 6);
            this.stRgError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRgError.Name = "stRgError";
            this.stRgError.Size = new System.Drawing.Size(0, 13);
            this.stRgError.TabIndex = 0;
            // 
            // pnRgButtons
            // 
            this.pnRgButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRgButtons.Controls.Add(this.bnRgHelp);
            this.pnRgButtons.Controls.Add(this.bnRgNext);
            this.pnRgButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRgButtons.Location = new System.Drawing.Point(0, 685);
            this.pnRgButtons.Name = "pnRgButtons";
            this.pnRgButtons.Size = new System.Drawing.Size(221, 36);
            this.pnRgButtons.TabIndex = 2;
            // 
            // bnRgHelp
            // 
            this.bnRgHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRgHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRgHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRgHelp.Name = "bnRgHelp";
            this.bnRgHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRgHelp.TabIndex = 1;
            this.bnRgHelp.UseVisualStyleBackColor = true;
            this.bnRgHelp.Click += new System.EventHandler(this.bnRgHelp_Click);
            // 
            // bnRgNext
            // 
            this.bnRgNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRgNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRgNext.Location = new System.Drawing.Point(161, 7);
            this.bnRgNext.Name = "bnRgNext";
            this.bnRgNext.Size = new System.Drawing.Size(52, 23);
            this.bnRgNext.TabIndex = 0;
            this.bnRgNext.Text = "Next";
            this.bnRgNext.UseVisualStyleBackColor = true;
            this.bnRgNext.Click += new System.EventHandler(this.bnRgNext_Click);
            // 
            // tpInput
            // 
            this.tpInput.BackColor = System.Drawing.Color.White;
            this.tpInput.Controls.Add(this.pnInText);
            this.tpInput.Controls.Add(this.pnInPAFError);
            this.tpInput.Controls.Add(this.pnInError);
            this.tpInput.Controls.Add(this.pnInButtons);
            this.tpInput.Location = new System.Drawing.Point(4, 25);
            this.tpInput.Name = "tpInput";
            this.tpInput.Size = new System.Drawing.Size(221, 721);
            this.tpInput.TabIndex = 3;
            this.tpInput.Text = "tpInput";
            this.tpInput.Enter += new System.EventHandler(this.tpInput_Enter);
            this.tpInput.Leave += new System.EventHandler(this.tpInput_Leave);
            // 
            // pnInText
            // 
            this.pnInText.AutoScroll = true;
            this.pnInText.AutoSize = true;
            this.pnInText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInText.ColumnCount = 2;
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInText.Controls.Add(this.stInAddressKey, 0, 10);
            this.pnInText.Controls.Add(this.stInInput2, 0, 1);
            this.pnInText.Controls.Add(this.stInInput1, 0, 0);
            this.pnInText.Controls.Add(this.cbInState, 1, 7);
            this.pnInText.Controls.Add(this.cbInCity, 1, 6);
            this.pnInText.Controls.Add(this.cbInAddress2, 1, 5);
            this.pnInText.Controls.Add(this.cbInAddress1, 1, 4);
            this.pnInText.Controls.Add(this.stInAddress, 0, 3);
            this.pnInText.Controls.Add(this.stInAddress1, 0, 4);
            this.pnInText.Controls.Add(this.stInCity, 0, 6);
            this.pnInText.Controls.Add(this.stInAddress2, 0, 5);
            this.pnInText.Controls.Add(this.stInState, 0, 7);
            this.pnInText.Controls.Add(this.stInZipCode, 0, 8);
            this.pnInText.Controls.Add(this.cbInZipCode, 1, 8);
            this.pnInText.Controls.Add(this.cbInAddressKey, 1, 10);
            this.pnInText.Controls.Add(this.stInFips, 0, 13);
            this.pnInText.Controls.Add(this.cbInFips, 1, 13);
            this.pnInText.Controls.Add(this.stInApn, 0, 14);
            this.pnInText.Controls.Add(this.cbInApn, 1, 14);
            this.pnInText.Controls.Add(this.stInProperty, 0, 12);
            this.pnInText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInText.Location = new System.Drawing.Point(0, 0);
            this.pnInText.Name = "pnInText";
            this.pnInText.RowCount = 16;
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnInText.Size = new System.Drawing.Size(221, 633);
            this.pnInText.TabIndex = 10;
            // 
            // stInAddressKey
            // 
            this.stInAddressKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddressKey.AutoSize = true;
            this.stInAddressKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInAddressKey.Location = new System.Drawing.Point(3, 220);
            this.stInAddressKey.Name = "stInAddressKey";
            this.stInAddressKey.Size = new System.Drawing.Size(71, 13);
            this.stInAddressKey.TabIndex = 13;
            this.stInAddressKey.Text = "Address Key:";
            this.stInAddressKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stInInput2
            // 
            this.stInInput2.AutoSize = true;
            this.pnInText.SetColumnSpan(this.stInInput2, 2);
            this.stInInput2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInInput2.Location = new System.Drawing.Point(3, 18);
            this.stInInput2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stInInput2.Name = "stInInput2";
            this.stInInput2.Size = new System.Drawing.Size(214, 26);
            this.stInInput2.TabIndex = 1;
            this.stInInput2.Text = "Specify the columns which contain the data you want to process.";
            // 
            // stInInput1
            // 
            this.stInInput1.AutoSize = true;
            this.pnInText.SetColumnSpan(this.stInInput1, 2);
            this.stInInput1.Font = new System.Drawing.Font("Arial", 12F);
            this.stInInput1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInInput1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInInput1.Location = new System.Drawing.Point(3, 0);
            this.stInInput1.Name = "stInInput1";
            this.stInInput1.Size = new System.Drawing.Size(105, 18);
            this.stInInput1.TabIndex = 0;
            this.stInInput1.Text = "Input Columns";
            // 
            // cbInState
            // 
            this.cbInState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInState.FormattingEnabled = true;
            this.cbInState.Location = new System.Drawing.Point(80, 154);
            this.cbInState.Name = "cbInState";
            this.cbInState.Size = new System.Drawing.Size(138, 21);
            this.cbInState.TabIndex = 10;
            this.cbInState.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // cbInCity
            // 
            this.cbInCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInCity.FormattingEnabled = true;
            this.cbInCity.Location = new System.Drawing.Point(80, 127);
            this.cbInCity.Name = "cbInCity";
            this.cbInCity.Size = new System.Drawing.Size(138, 21);
            this.cbInCity.TabIndex = 8;
            this.cbInCity.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // cbInAddress2
            // 
            this.cbInAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress2.FormattingEnabled = true;
            this.cbInAddress2.Location = new System.Drawing.Point(80, 100);
            this.cbInAddress2.Name = "cbInAddress2";
            this.cbInAddress2.Size = new System.Drawing.Size(138, 21);
            this.cbInAddress2.TabIndex = 6;
            this.cbInAddress2.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // cbInAddress1
            // 
            this.cbInAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddress1.FormattingEnabled = true;
            this.cbInAddress1.Location = new System.Drawing.Point(80, 73);
            this.cbInAddress1.Name = "cbInAddress1";
            this.cbInAddress1.Size = new System.Drawing.Size(138, 21);
            this.cbInAddress1.TabIndex = 4;
            this.cbInAddress1.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInAddress
            // 
            this.stInAddress.AutoSize = true;
            this.pnInText.SetColumnSpan(this.stInAddress, 2);
            this.stInAddress.Font = new System.Drawing.Font("Arial", 12F);
            this.stInAddress.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInAddress.Location = new System.Drawing.Point(3, 52);
            this.stInAddress.Name = "stInAddress";
            this.stInAddress.Size = new System.Drawing.Size(67, 18);
            this.stInAddress.TabIndex = 2;
            this.stInAddress.Text = "Address";
            // 
            // stInAddress1
            // 
            this.stInAddress1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress1.AutoSize = true;
            this.stInAddress1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInAddress1.Location = new System.Drawing.Point(24, 77);
            this.stInAddress1.Name = "stInAddress1";
            this.stInAddress1.Size = new System.Drawing.Size(50, 13);
            this.stInAddress1.TabIndex = 3;
            this.stInAddress1.Text = "Address:";
            this.stInAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stInCity
            // 
            this.stInCity.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInCity.AutoSize = true;
            this.stInCity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInCity.Location = new System.Drawing.Point(44, 131);
            this.stInCity.Name = "stInCity";
            this.stInCity.Size = new System.Drawing.Size(30, 13);
            this.stInCity.TabIndex = 7;
            this.stInCity.Text = "City:";
            this.stInCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stInAddress2
            // 
            this.stInAddress2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInAddress2.AutoSize = true;
            this.stInAddress2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInAddress2.Location = new System.Drawing.Point(15, 104);
            this.stInAddress2.Name = "stInAddress2";
            this.stInAddress2.Size = new System.Drawing.Size(59, 13);
            this.stInAddress2.TabIndex = 5;
            this.stInAddress2.Text = "Address 2:";
            this.stInAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stInState
            // 
            this.stInState.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInState.AutoSize = true;
            this.stInState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInState.Location = new System.Drawing.Point(37, 158);
            this.stInState.Name = "stInState";
            this.stInState.Size = new System.Drawing.Size(37, 13);
            this.stInState.TabIndex = 9;
            this.stInState.Text = "State:";
            this.stInState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stInZipCode
            // 
            this.stInZipCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInZipCode.AutoSize = true;
            this.stInZipCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInZipCode.Location = new System.Drawing.Point(19, 185);
            this.stInZipCode.Name = "stInZipCode";
            this.stInZipCode.Size = new System.Drawing.Size(55, 13);
            this.stInZipCode.TabIndex = 11;
            this.stInZipCode.Text = "ZIP Code:";
            this.stInZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInZipCode
            // 
            this.cbInZipCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInZipCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
