/*
 * Lays out the pane's input column pickers, error rows, buttons and output checkboxes.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using System.Media;
using QuadeVik;

namespace PelveNex
{
    public partial class PropertyTaskPane : QuadeVik.ExcelTaskPane
    {
        /// <summary>
        /// Controls land in the grid row passed to Add, not in call order.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.cbInZipCode.FormattingEnabled = true;
            this.cbInZipCode.Location = new System.Drawing.Point(80, 181);
            this.cbInZipCode.Name = "cbInZipCode";
            this.cbInZipCode.Size = new System.Drawing.Size(138, 21);
            this.cbInZipCode.TabIndex = 12;
            this.cbInZipCode.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // cbInAddressKey
            // 
            this.cbInAddressKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInAddressKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInAddressKey.FormattingEnabled = true;
            this.cbInAddressKey.Location = new System.Drawing.Point(80, 216);
            this.cbInAddressKey.Name = "cbInAddressKey";
            this.cbInAddressKey.Size = new System.Drawing.Size(138, 21);
            this.cbInAddressKey.TabIndex = 14;
            this.cbInAddressKey.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInFips
            // 
            this.stInFips.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInFips.AutoSize = true;
            this.stInFips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInFips.Location = new System.Drawing.Point(3, 275);
            this.stInFips.Name = "stInFips";
            this.stInFips.Size = new System.Drawing.Size(71, 13);
            this.stInFips.TabIndex = 16;
            this.stInFips.Text = "County FIPS:";
            this.stInFips.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInFips
            // 
            this.cbInFips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInFips.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInFips.FormattingEnabled = true;
            this.cbInFips.Location = new System.Drawing.Point(80, 271);
            this.cbInFips.Name = "cbInFips";
            this.cbInFips.Size = new System.Drawing.Size(138, 21);
            this.cbInFips.TabIndex = 17;
            this.cbInFips.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInApn
            // 
            this.stInApn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stInApn.AutoSize = true;
            this.stInApn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInApn.Location = new System.Drawing.Point(43, 302);
            this.stInApn.Name = "stInApn";
            this.stInApn.Size = new System.Drawing.Size(31, 13);
            this.stInApn.TabIndex = 18;
            this.stInApn.Text = "APN:";
            this.stInApn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInApn
            // 
            this.cbInApn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInApn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInApn.FormattingEnabled = true;
            this.cbInApn.Location = new System.Drawing.Point(80, 298);
            this.cbInApn.Name = "cbInApn";
            this.cbInApn.Size = new System.Drawing.Size(138, 21);
            this.cbInApn.TabIndex = 19;
            this.cbInApn.SelectedIndexChanged += new System.EventHandler(this.cbInField_SelectedIndexChanged);
            // 
            // stInProperty
            // 
            this.stInProperty.AutoSize = true;
            this.pnInText.SetColumnSpan(this.stInProperty, 2);
            this.stInProperty.Font = new System.Drawing.Font("Arial", 12F);
            this.stInProperty.ForeColor = System.Drawing.Color.DarkBlue;
            this.stInProperty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInProperty.Location = new System.Drawing.Point(3, 249);
            this.stInProperty.Name = "stInProperty";
            this.stInProperty.Size = new System.Drawing.Size(147, 18);
            this.stInProperty.TabIndex = 15;
            this.stInProperty.Text = "Property Information";
            // 
            // pnInPAFError
            // 
            this.pnInPAFError.AutoSize = true;
            this.pnInPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInPAFError.ColumnCount = 2;
            this.pnInPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInPAFError.Controls.Add(this.pbInPAFError, 0, 0);
            this.pnInPAFError.Controls.Add(this.llInPAFError, 1, 0);
            this.pnInPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInPAFError.Location = new System.Drawing.Point(0, 633);
            this.pnInPAFError.Name = "pnInPAFError";
            this.pnInPAFError.RowCount = 1;
            this.pnInPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInPAFError.Size = new System.Drawing.Size(221, 26);
            this.pnInPAFError.TabIndex = 9;
            // 
            // pbInPAFError
            // 
            this.pbInPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbInPAFError.Location = new System.Drawing.Point(3, 3);
            this.pbInPAFError.Name = "pbInPAFError";
            this.pbInPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbInPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInPAFError.TabIndex = 3;
            this.pbInPAFError.TabStop = false;
            // 
            // llInPAFError
            // 
            this.llInPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llInPAFError.AutoSize = true;
            this.llInPAFError.ForeColor = System.Drawing.Color.Red;
            this.llInPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llInPAFError.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llInPAFError.Location = new System.Drawing.Point(29, 6);
            this.llInPAFError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.llInPAFError.Name = "llInPAFError";
            this.llInPAFError.Size = new System.Drawing.Size(0, 13);
            this.llInPAFError.TabIndex = 4;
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
            this.pnInError.Location = new System.Drawing.Point(0, 659);
            this.pnInError.Name = "pnInError";
            this.pnInError.RowCount = 1;
            this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnInError.Size = new System.Drawing.Size(221, 26);
            this.pnInError.TabIndex = 5;
            // 
            // pbInError
            // 
            this.pbInError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbInError.Location = new System.Drawing.Point(3, 3);
            this.pbInError.Name = "pbInError";
            this.pbInError.Size = new System.Drawing.Size(20, 20);
            this.pbInError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInError.TabIndex = 3;
            this.pbInError.TabStop = false;
            // 
            // stInError
            // 
            this.stInError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stInError.AutoSize = true;
            this.stInError.ForeColor = System.Drawing.Color.Red;
            this.stInError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stInError.Location = new System.Drawing.Point(29, 6);
            this.stInError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stInError.Name = "stInError";
            this.stInError.Size = new System.Drawing.Size(0, 13);
            this.stInError.TabIndex = 0;
            // 
            // pnInButtons
            // 
            this.pnInButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnInButtons.Controls.Add(this.bnInHelp);
            this.pnInButtons.Controls.Add(this.bnInPrevious);
            this.pnInButtons.Controls.Add(this.bnInNext);
            this.pnInButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnInButtons.Location = new System.Drawing.Point(0, 685);
            this.pnInButtons.Name = "pnInButtons";
            this.pnInButtons.Size = new System.Drawing.Size(221, 36);
            this.pnInButtons.TabIndex = 4;
            // 
            // bnInHelp
            // 
            this.bnInHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnInHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnInHelp.Location = new System.Drawing.Point(8, 7);
            this.bnInHelp.Name = "bnInHelp";
            this.bnInHelp.Size = new System.Drawing.Size(25, 23);
            this.bnInHelp.TabIndex = 2;
            this.bnInHelp.UseVisualStyleBackColor = true;
            this.bnInHelp.Click += new System.EventHandler(this.bnInHelp_Click);
            // 
            // bnInPrevious
            // 
            this.bnInPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnInPrevious.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnInPrevious.Location = new System.Drawing.Point(88, 7);
            this.bnInPrevious.Name = "bnInPrevious";
            this.bnInPrevious.Size = new System.Drawing.Size(67, 23);
            this.bnInPrevious.TabIndex = 0;
            this.bnInPrevious.Text = "Previous";
            this.bnInPrevious.UseVisualStyleBackColor = true;
            this.bnInPrevious.Click += new System.EventHandler(this.bnInPrevious_Click);
            // 
            // bnInNext
            // 
            this.bnInNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnInNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnInNext.Location = new System.Drawing.Point(161, 7);
            this.bnInNext.Name = "bnInNext";
            this.bnInNext.Size = new System.Drawing.Size(52, 23);
            this.bnInNext.TabIndex = 1;
            this.bnInNext.Text = "Next";
            this.bnInNext.UseVisualStyleBackColor = true;
            this.bnInNext.Click += new System.EventHandler(this.bnInNext_Click);
            // 
            // tpOutput
            // 
            this.tpOutput.BackColor = System.Drawing.Color.White;
            this.tpOutput.Controls.Add(this.pnOutText);
            this.tpOutput.Controls.Add(this.pnOutPAFError);
            this.tpOutput.Controls.Add(this.pnOutError);
            this.tpOutput.Controls.Add(this.pnOutButtons);
            this.tpOutput.Location = new System.Drawing.Point(4, 25);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.Size = new System.Drawing.Size(221, 721);
            this.tpOutput.TabIndex = 4;
            this.tpOutput.Text = "tpOutput";
            this.tpOutput.Enter += new System.EventHandler(this.tpOutput_Enter);
            this.tpOutput.Leave += new System.EventHandler(this.tpOutput_Leave);
            // 
            // pnOutText
            // 
            this.pnOutText.AutoScroll = true;
            this.pnOutText.AutoSize = true;
            this.pnOutText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutText.ColumnCount = 2;
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnOutText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutText.Controls.Add(this.cbOutUnits, 1, 167);
            this.pnOutText.Controls.Add(this.cbOutBuildingStyleCode, 1, 166);
            this.pnOutText.Controls.Add(this.cbOutConstructionCode, 1, 146);
            this.pnOutText.Controls.Add(this.cbOutBasementCode, 1, 142);
            this.pnOutText.Controls.Add(this.cbOutWaterCode, 1, 171);
            this.pnOutText.Controls.Add(this.cbOutSewerCode, 1, 170);
            this.pnOutText.Controls.Add(this.cbOutFuelCode, 1, 169);
            this.pnOutText.Controls.Add(this.cbOutElectricityCode, 1, 168);
            this.pnOutText.Controls.Add(this.cbOutStories, 1, 165);
            this.pnOutText.Controls.Add(this.cbOutStoriesCode, 1, 164);
            this.pnOutText.Controls.Add(this.cbOutRoofTypeCode, 1, 163);
            this.pnOutText.Controls.Add(this.cbOutRoofCoverCode, 1, 162);
            this.pnOutText.Controls.Add(this.cbOutQualityCode, 1, 161);
            this.pnOutText.Controls.Add(this.cbOutPoolCode, 1, 160);
            this.pnOutText.Controls.Add(this.cbOutPool, 1, 159);
            this.pnOutText.Controls.Add(this.cbOutParkingCode, 1, 158);
            this.pnOutText.Controls.Add(this.cbOutParkingSpaces, 1, 157);
            this.pnOutText.Controls.Add(this.cbOutMobileHome, 1, 156);
            this.pnOutText.Controls.Add(this.cbOutHeatingCode, 1, 155);
            this.pnOutText.Controls.Add(this.cbOutGarageCode, 1, 154);
            this.pnOutText.Controls.Add(this.cbOutRoofFramingCode, 1, 153);
            this.pnOutText.Controls.Add(this.cbOutFlooringCode, 1, 152);
            this.pnOutText.Controls.Add(this.cbOutFoundationCode, 1, 151);
            this.pnOutText.Controls.Add(this.cbOutFireplaceCode, 1, 150);
            this.pnOutText.Controls.Add(this.cbOutFirePlaces, 1, 149);
            this.pnOutText.Controls.Add(this.cbOutFireplace, 1, 148);
            this.pnOutText.Controls.Add(this.cbOutExteriorWallCode, 1, 147);
            this.pnOutText.Controls.Add(this.cbOutConditionCode, 1, 145);
            this.pnOutText.Controls.Add(this.cbOutImprovementCode, 1, 144);
            this.pnOutText.Controls.Add(this.cbOutBuildingCode, 1, 143);
            this.pnOutText.Controls.Add(this.cbOutAirConditioningCode, 1, 141);
            this.pnOutText.Controls.Add(this.cbOutBathFixtures, 1, 140);
            this.pnOutText.Controls.Add(this.cbOutThreeQuarterBaths, 1, 139);
            this.pnOutText.Controls.Add(this.cbOutOneQuarterBaths, 1, 138);
            this.pnOutText.Controls.Add(this.cbOutHalfBaths, 1, 137);
            this.pnOutText.Controls.Add(this.cbOutFullBaths, 1, 136);
            this.pnOutText.Controls.Add(this.cbOutTotalBaths, 1, 135);
            this.pnOutText.Controls.Add(this.cbOutTotalBathsCalculated, 1, 134);
            this.pnOutText.Controls.Add(this.cbOutTotalRooms, 1, 133);
            this.pnOutText.Controls.Add(this.cbOutBedrooms, 1, 132);
            this.pnOutText.Controls.Add(this.cbOutEffectiveYearBuilt, 1, 131);
            this.pnOutText.Controls.Add(this.cbOutYearBuilt, 1, 130);
            this.pnOutText.Controls.Add(this.stOutBuilding, 0, 129);
            this.pnOutText.Controls.Add(this.cbOutGarageOrParking, 1, 128);
            this.pnOutText.Controls.Add(this.cbOutBasement, 1, 127);
            this.pnOutText.Controls.Add(this.cbOutAdjustedGross, 1, 126);
            this.pnOutText.Controls.Add(this.cbOutGross, 1, 125);
            this.pnOutText.Controls.Add(this.cbOutGroundFloor, 1, 124);
            this.pnOutText.Controls.Add(this.cbOutLivingSpace, 1, 123);
            this.pnOutText.Controls.Add(this.cbOutBuildingArea, 1, 122);
            this.pnOutText.Controls.Add(this.cbOutBuildingAreaCode, 1, 121);
            this.pnOutText.Controls.Add(this.cbOutUniversalBuilding, 1, 120);
            this.pnOutText.Controls.Add(this.stOutSquareFootage, 0, 119);
            this.pnOutText.Controls.Add(this.cbOutAcreage, 1, 117);
            this.pnOutText.Controls.Add(this.cbOutDepthFootage, 1, 116);
            this.pnOutText.Controls.Add(this.cbOutFrontFootage, 1, 115);
            this.pnOutText.Controls.Add(this.stOutLot, 0, 114);
            this.pnOutText.Controls.Add(this.cbOutPriorDeedTypeCode, 1, 113);
            this.pnOutText.Controls.Add(this.cbOutPriorMortgageAmount, 1, 112);
            this.pnOutText.Controls.Add(this.cbOutPriorMultiApnCount, 1, 111);
            this.pnOutText.Controls.Add(this.cbOutPriorMultiApnCode, 1, 110);
            this.pnOutText.Controls.Add(this.cbOutPriorTransactionCode, 1, 109);
            this.pnOutText.Controls.Add(this.cbOutPriorSaleCode, 1, 108);
            this.pnOutText.Controls.Add(this.cbOutPriorSalePrice, 1, 107);
            this.pnOutText.Controls.Add(this.cbOutPriorSaleDate, 1, 106);
            this.pnOutText.Controls.Add(this.cbOutPriorRecordingDate, 1, 105);
            this.pnOutText.Controls.Add(this.cbOutPriorDeedCategoryCode, 1, 104);
            this.pnOutText.Controls.Add(this.cbOutPriorDocumentYear, 1, 103);
            this.pnOutText.Controls.Add(this.cbOutPriorTransactionId, 1, 102);
            this.pnOutText.Controls.Add(this.stOutPriorSale, 0, 101);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageDate, 1, 89);
            this.pnOutText.Controls.Add(this.cbOutCurrentSecondMortgageDeedTypeCode, 1, 100);
            this.pnOutText.Controls.Add(this.cbOutCurrentSecondMortgageLoanTypeCode, 1, 99);
            this.pnOutText.Controls.Add(this.cbOutCurrentSecondMortgageAmount, 1, 98);
            this.pnOutText.Controls.Add(this.cbOutCurrentLenderName, 1, 97);
            this.pnOutText.Controls.Add(this.cbOutCurrentLenderCode, 1, 96);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageAssumptionAmount, 1, 95);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageDueDate, 1, 94);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageTerm, 1, 93);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageTermCode, 1, 92);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageDeedTypeCode, 1, 91);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageLoanTypeCode, 1, 90);
            this.pnOutText.Controls.Add(this.cbOutCurrentMortgageAmount, 1, 88);
            this.pnOutText.Controls.Add(this.stOutCurrentDeed, 0, 87);
            this.pnOutText.Controls.Add(this.cbOutCurrentResidentialModel, 1, 86);
            this.pnOutText.Controls.Add(this.cbOutCurrentMultiApnCount, 1, 85);
            this.pnOutText.Controls.Add(this.cbOutCurrentMultiApnCode, 1, 84);
            this.pnOutText.Controls.Add(this.cbOutCurrentSellerName, 1, 83);
            this.pnOutText.Controls.Add(this.cbOutCurrentSaleCode, 1, 82);
            this.pnOutText.Controls.Add(this.cbOutCurrentSalePrice, 1, 81);
            this.pnOutText.Controls.Add(this.cbOutCurrentSaleDate, 1, 80);
            this.pnOutText.Controls.Add(this.cbOutCurrentRecordingDate, 1, 79);
            this.pnOutText.Controls.Add(this.cbOutCurrentDeedCategoryCode, 1, 78);
            this.pnOutText.Controls.Add(this.cbOutCurrentDocumentYear, 1, 77);
            this.pnOutText.Controls.Add(this.cbOutCurrentTransactionId, 1, 76);
            this.pnOutText.Controls.Add(this.stOutCurrentSale, 0, 75);
            this.pnOutText.Controls.Add(this.cbOutTaxYear, 1, 74);
            this.pnOutText.Controls.Add(this.cbOutTaxAmount, 1, 73);
            this.pnOutText.Controls.Add(this.cbOutAppraisedImprovementValue, 1, 72);
            this.pnOutText.Controls.Add(this.cbOutAppraisedLandValue, 1, 71);
            this.pnOutText.Controls.Add(this.cbOutAppraisedTotalValue, 1, 70);
            this.pnOutText.Controls.Add(this.cbOutMarketImprovementValue, 1, 69);
            this.pnOutText.Controls.Add(this.cbOutOwnerMailOptOut, 1, 56);
            this.pnOutText.Controls.Add(this.cbOutOwnerMatchcode, 1, 55);
            this.pnOutText.Controls.Add(this.cbOutOwnerCarrierRoute, 1, 54);
            this.pnOutText.Controls.Add(this.cbOutOwnerZip, 1, 53);
            this.pnOutText.Controls.Add(this.cbOutOwnerState, 1, 52);
            this.pnOutText.Controls.Add(this.cbOutOwnerCity, 1, 51);
            this.pnOutText.Controls.Add(this.cbOutOwnerSuite, 1, 50);
            this.pnOutText.Controls.Add(this.cbOutOwnerAddress, 1, 49);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertySuiteRange, 1, 40);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertySuiteName, 1, 39);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertyPostDirectional, 1, 38);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertySuffix, 1, 37);
            this.pnOutText.Controls.Add(this.cbOutParcelTownship, 1, 13);
            this.pnOutText.Controls.Add(this.cbOutParcelRange, 1, 12);
            this.pnOutText.Controls.Add(this.cbOutParcelZoning, 1, 11);
            this.pnOutText.Controls.Add(this.cbOutParcelUnformattedAPN, 1, 6);
            this.pnOutText.Controls.Add(this.cbOutParcelNumberOfBuildings, 1, 25);
            this.pnOutText.Controls.Add(this.cbOutParcelLocationInfluenceCode, 1, 24);
            this.pnOutText.Controls.Add(this.cbOutParcelViewCode, 1, 23);
            this.pnOutText.Controls.Add(this.cbOutParcelMunicipalityName, 1, 22);
            this.pnOutText.Controls.Add(this.cbOutParcelLandUse2, 1, 20);
            this.pnOutText.Controls.Add(this.cbOutParcelCountyLandUse1, 1, 19);
            this.pnOutText.Controls.Add(this.cbOutParcelLandUseCode, 1, 18);
            this.pnOutText.Controls.Add(this.cbOutParcelAbsenteeOwnerCode, 1, 17);
            this.pnOutText.Controls.Add(this.cbOutParcelHomesteadExempt, 1, 16);
            this.pnOutText.Controls.Add(this.cbOutParcelQuarterSection, 1, 15);
            this.pnOutText.Controls.Add(this.cbOutParcelSection, 1, 14);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertyPreDirectional, 1, 35);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertyRange, 1, 34);
            this.pnOutText.Controls.Add(this.stOutParsedPropertyAddress, 0, 33);
            this.pnOutText.Controls.Add(this.cbOutMarketLandValue, 1, 68);
            this.pnOutText.Controls.Add(this.cbOutMarketTotalValue, 1, 67);
            this.pnOutText.Controls.Add(this.cbOutAssessedImprovementValue, 1, 66);
            this.pnOutText.Controls.Add(this.cbOutAssessedLandValue, 1, 65);
            this.pnOutText.Controls.Add(this.cbOutAssessedTotalValue, 1, 64);
            this.pnOutText.Controls.Add(this.cbOutCalculatedImprovementValueCode, 1, 63);
            this.pnOutText.Controls.Add(this.cbOutCalculatedLandValueCode, 1, 62);
            this.pnOutText.Controls.Add(this.cbOutCalculatedTotalValueCode, 1, 61);
            this.pnOutText.Controls.Add(this.cbOutCalculatedImprovementValue, 1, 60);
            this.pnOutText.Controls.Add(this.cbOutCalculatedLandValue, 1, 59);
            this.pnOutText.Controls.Add(this.cbOutCalculatedTotalValue, 1, 58);
            this.pnOutText.Controls.Add(this.stOutValues, 0, 57);
            this.pnOutText.Controls.Add(this.cbOutOwnerPhoneOptOut, 1, 48);
            this.pnOutText.Controls.Add(this.cbOutOwnerPhone, 1, 47);
            this.pnOutText.Controls.Add(this.cbOutOwnerUnparsedName2, 1, 46);
            this.pnOutText.Controls.Add(this.cbOutOwnerCorporateOwner, 1, 42);
            this.pnOutText.Controls.Add(this.stOutOwner, 0, 41);
            this.pnOutText.Controls.Add(this.stOutOutput2, 0, 1);
            this.pnOutText.Controls.Add(this.stOutOutput1, 0, 0);
            this.pnOutText.Controls.Add(this.cbOutPropertyAddressKey, 1, 31);
            this.pnOutText.Controls.Add(this.cbOutPropertyZip, 1, 30);
            this.pnOutText.Controls.Add(this.cbOutPropertyState, 1, 29);
            this.pnOutText.Controls.Add(this.cbOutPropertyCity, 1, 28);
            this.pnOutText.Controls.Add(this.cbOutPropertyAddress, 1, 27);
            this.pnOutText.Controls.Add(this.cbOutParcelOriginalApn, 1, 9);
            this.pnOutText.Controls.Add(this.cbOutParcelApnSequenceNo, 1, 7);
            this.pnOutText.Controls.Add(this.cbOutParcelFipsSubCode, 1, 5);
            this.pnOutText.Controls.Add(this.cbOutParcelFormattedApn, 1, 8);
            this.pnOutText.Controls.Add(this.cbOutParcelCensusTract, 1, 10);
            this.pnOutText.Controls.Add(this.stOutParcel, 0, 3);
            this.pnOutText.Controls.Add(this.stOutPropertyAddress, 0, 26);
            this.pnOutText.Controls.Add(this.cbOutPropertyGeoCode, 1, 32);
            this.pnOutText.Controls.Add(this.cbOutParcelFips, 1, 4);
            this.pnOutText.Controls.Add(this.cbOutOwnerUnparsedName1, 1, 45);
            this.pnOutText.Controls.Add(this.cbOutOwnerName2, 1, 44);
            this.pnOutText.Controls.Add(this.cbOutOwnerName, 1, 43);
            this.pnOutText.Controls.Add(this.cbOutParsedPropertyStreetName, 1, 36);
            this.pnOutText.Controls.Add(this.cbOutParcelPropertyIndicatorCode, 1, 21);
            this.pnOutText.Controls.Add(this.cbOutSquareFootage, 1, 118);
            this.pnOutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOutText.Location = new System.Drawing.Point(0, 0);
            this.pnOutText.Name = "pnOutText";
            this.pnOutText.RowCount = 172;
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
            this.pnOutText.Size = new System.Drawing.Size(221, 633);
            this.pnOutText.TabIndex = 10;
            // 
            // cbOutGarageOrParking
            // 
            this.cbOutGarageOrParking.AutoSize = true;
            this.cbOutGarageOrParking.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutGarageOrParking.Location = new System.Drawing.Point(23, 2213);
            this.cbOutGarageOrParking.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutGarageOrParking.Name = "cbOutGarageOrParking";
            this.cbOutGarageOrParking.Size = new System.Drawing.Size(112, 17);
            this.cbOutGarageOrParking.TabIndex = 127;
            this.cbOutGarageOrParking.Text = "Garage or Parking";
            this.cbOutGarageOrParking.UseVisualStyleBackColor = true;
            this.cbOutGarageOrParking.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBasement
            // 
            this.cbOutBasement.AutoSize = true;
            this.cbOutBasement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBasement.Location = new System.Drawing.Point(23, 2196);
            this.cbOutBasement.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBasement.Name = "cbOutBasement";
            this.cbOutBasement.Size = new System.Drawing.Size(73, 17);
            this.cbOutBasement.TabIndex = 126;
            this.cbOutBasement.Text = "Basement";
            this.cbOutBasement.UseVisualStyleBackColor = true;
            this.cbOutBasement.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAdjustedGross
            // 
            this.cbOutAdjustedGross.AutoSize = true;
            this.cbOutAdjustedGross.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAdjustedGross.Location = new System.Drawing.Point(23, 2179);
            this.cbOutAdjustedGross.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAdjustedGross.Name = "cbOutAdjustedGross";
            this.cbOutAdjustedGross.Size = new System.Drawing.Size(99, 17);
            this.cbOutAdjustedGross.TabIndex = 125;
            this.cbOutAdjustedGross.Text = "Adjusted Gross";
            this.cbOutAdjustedGross.UseVisualStyleBackColor = true;
            this.cbOutAdjustedGross.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutGross
            // 
            this.cbOutGross.AutoSize = true;
            this.cbOutGross.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutGross.Location = new System.Drawing.Point(23, 2162);
            this.cbOutGross.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutGross.Name = "cbOutGross";
            this.cbOutGross.Size = new System.Drawing.Size(53, 17);
            this.cbOutGross.TabIndex = 124;
            this.cbOutGross.Text = "Gross";
            this.cbOutGross.UseVisualStyleBackColor = true;
            this.cbOutGross.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutGroundFloor
            // 
            this.cbOutGroundFloor.AutoSize = true;
            this.cbOutGroundFloor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutGroundFloor.Location = new System.Drawing.Point(23, 2145);
            this.cbOutGroundFloor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutGroundFloor.Name = "cbOutGroundFloor";
            this.cbOutGroundFloor.Size = new System.Drawing.Size(88, 17);
            this.cbOutGroundFloor.TabIndex = 123;
            this.cbOutGroundFloor.Text = "Ground Floor";
            this.cbOutGroundFloor.UseVisualStyleBackColor = true;
            this.cbOutGroundFloor.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutLivingSpace
            // 
            this.cbOutLivingSpace.AutoSize = true;
            this.cbOutLivingSpace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutLivingSpace.Location = new System.Drawing.Point(23, 2128);
            this.cbOutLivingSpace.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutLivingSpace.Name = "cbOutLivingSpace";
            this.cbOutLivingSpace.Size = new System.Drawing.Size(85, 17);
            this.cbOutLivingSpace.TabIndex = 122;
            this.cbOutLivingSpace.Text = "Living Space";
            this.cbOutLivingSpace.UseVisualStyleBackColor = true;
            this.cbOutLivingSpace.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBuildingArea
            // 
            this.cbOutBuildingArea.AutoSize = true;
            this.cbOutBuildingArea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBuildingArea.Location = new System.Drawing.Point(23, 2111);
            this.cbOutBuildingArea.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBuildingArea.Name = "cbOutBuildingArea";
            this.cbOutBuildingArea.Size = new System.Drawing.Size(88, 17);
            this.cbOutBuildingArea.TabIndex = 121;
            this.cbOutBuildingArea.Text = "Building Area";
            this.cbOutBuildingArea.UseVisualStyleBackColor = true;
            this.cbOutBuildingArea.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBuildingAreaCode
            // 
            this.cbOutBuildingAreaCode.AutoSize = true;
            this.cbOutBuildingAreaCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBuildingAreaCode.Location = new System.Drawing.Point(23, 2094);
            this.cbOutBuildingAreaCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBuildingAreaCode.Name = "cbOutBuildingAreaCode";
            this.cbOutBuildingAreaCode.Size = new System.Drawing.Size(116, 17);
            this.cbOutBuildingAreaCode.TabIndex = 120;
            this.cbOutBuildingAreaCode.Text = "Building Area Code";
            this.cbOutBuildingAreaCode.UseVisualStyleBackColor = true;
            this.cbOutBuildingAreaCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutUniversalBuilding
            // 
            this.cbOutUniversalBuilding.AutoSize = true;
            this.cbOutUniversalBuilding.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutUniversalBuilding.Location = new System.Drawing.Point(23, 2077);
            this.cbOutUniversalBuilding.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutUniversalBuilding.Name = "cbOutUniversalBuilding";
            this.cbOutUniversalBuilding.Size = new System.Drawing.Size(109, 17);
            this.cbOutUniversalBuilding.TabIndex = 119;
            this.cbOutUniversalBuilding.Text = "Universal Building";
            this.cbOutUniversalBuilding.UseVisualStyleBackColor = true;
            this.cbOutUniversalBuilding.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutSquareFootage
            // 
            this.stOutSquareFootage.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutSquareFootage, 2);
            this.stOutSquareFootage.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutSquareFootage.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutSquareFootage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutSquareFootage.Location = new System.Drawing.Point(3, 2059);
            this.stOutSquareFootage.Name = "stOutSquareFootage";
            this.stOutSquareFootage.Size = new System.Drawing.Size(122, 18);
            this.stOutSquareFootage.TabIndex = 118;
            this.stOutSquareFootage.Text = "Square Footage";
            this.stOutSquareFootage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutAcreage
            // 
            this.cbOutAcreage.AutoSize = true;
            this.cbOutAcreage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAcreage.Location = new System.Drawing.Point(23, 2025);
            this.cbOutAcreage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAcreage.Name = "cbOutAcreage";
            this.cbOutAcreage.Size = new System.Drawing.Size(66, 17);
            this.cbOutAcreage.TabIndex = 116;
            this.cbOutAcreage.Text = "Acreage";
            this.cbOutAcreage.UseVisualStyleBackColor = true;
            this.cbOutAcreage.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutDepthFootage
            // 
            this.cbOutDepthFootage.AutoSize = true;
            this.cbOutDepthFootage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutDepthFootage.Location = new System.Drawing.Point(23, 2008);
            this.cbOutDepthFootage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutDepthFootage.Name = "cbOutDepthFootage";
            this.cbOutDepthFootage.Size = new System.Drawing.Size(98, 17);
            this.cbOutDepthFootage.TabIndex = 115;
            this.cbOutDepthFootage.Text = "Depth Footage";
            this.cbOutDepthFootage.UseVisualStyleBackColor = true;
            this.cbOutDepthFootage.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFrontFootage
            // 
            this.cbOutFrontFootage.AutoSize = true;
            this.cbOutFrontFootage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFrontFootage.Location = new System.Drawing.Point(23, 1991);
            this.cbOutFrontFootage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFrontFootage.Name = "cbOutFrontFootage";
            this.cbOutFrontFootage.Size = new System.Drawing.Size(95, 17);
            this.cbOutFrontFootage.TabIndex = 114;
            this.cbOutFrontFootage.Text = "Front Footage";
            this.cbOutFrontFootage.UseVisualStyleBackColor = true;
            this.cbOutFrontFootage.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutLot
            // 
            this.stOutLot.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutLot, 2);
            this.stOutLot.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutLot.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutLot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutLot.Location = new System.Drawing.Point(3, 1973);
            this.stOutLot.Name = "stOutLot";
            this.stOutLot.Size = new System.Drawing.Size(30, 18);
            this.stOutLot.TabIndex = 113;
            this.stOutLot.Text = "Lot";
            this.stOutLot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutPriorDeedTypeCode
            // 
            this.cbOutPriorDeedTypeCode.AutoSize = true;
            this.cbOutPriorDeedTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorDeedTypeCode.Location = new System.Drawing.Point(23, 1956);
            this.cbOutPriorDeedTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorDeedTypeCode.Name = "cbOutPriorDeedTypeCode";
            this.cbOutPriorDeedTypeCode.Size = new System.Drawing.Size(155, 17);
            this.cbOutPriorDeedTypeCode.TabIndex = 112;
            this.cbOutPriorDeedTypeCode.Text = "Mortgage Deed Type Code";
            this.cbOutPriorDeedTypeCode.UseVisualStyleBackColor = true;
            this.cbOutPriorDeedTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorMortgageAmount
            // 
            this.cbOutPriorMortgageAmount.AutoSize = true;
            this.cbOutPriorMortgageAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorMortgageAmount.Location = new System.Drawing.Point(23, 1939);
            this.cbOutPriorMortgageAmount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorMortgageAmount.Name = "cbOutPriorMortgageAmount";
            this.cbOutPriorMortgageAmount.Size = new System.Drawing.Size(112, 17);
            this.cbOutPriorMortgageAmount.TabIndex = 111;
            this.cbOutPriorMortgageAmount.Text = "Mortgage Amount";
            this.cbOutPriorMortgageAmount.UseVisualStyleBackColor = true;
            this.cbOutPriorMortgageAmount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorMultiApnCount
            // 
            this.cbOutPriorMultiApnCount.AutoSize = true;
            this.cbOutPriorMultiApnCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorMultiApnCount.Location = new System.Drawing.Point(23, 1922);
            this.cbOutPriorMultiApnCount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorMultiApnCount.Name = "cbOutPriorMultiApnCount";
            this.cbOutPriorMultiApnCount.Size = new System.Drawing.Size(103, 17);
            this.cbOutPriorMultiApnCount.TabIndex = 110;
            this.cbOutPriorMultiApnCount.Text = "Multi APN Count";
            this.cbOutPriorMultiApnCount.UseVisualStyleBackColor = true;
            this.cbOutPriorMultiApnCount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorMultiApnCode
            // 
            this.cbOutPriorMultiApnCode.AutoSize = true;
            this.cbOutPriorMultiApnCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorMultiApnCode.Location = new System.Drawing.Point(23, 1905);
            this.cbOutPriorMultiApnCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorMultiApnCode.Name = "cbOutPriorMultiApnCode";
            this.cbOutPriorMultiApnCode.Size = new System.Drawing.Size(99, 17);
            this.cbOutPriorMultiApnCode.TabIndex = 109;
            this.cbOutPriorMultiApnCode.Text = "Multi APN Code";
            this.cbOutPriorMultiApnCode.UseVisualStyleBackColor = true;
            this.cbOutPriorMultiApnCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorTransactionCode
            // 
            this.cbOutPriorTransactionCode.AutoSize = true;
            this.cbOutPriorTransactionCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorTransactionCode.Location = new System.Drawing.Point(23, 1888);
            this.cbOutPriorTransactionCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorTransactionCode.Name = "cbOutPriorTransactionCode";
            this.cbOutPriorTransactionCode.Size = new System.Drawing.Size(110, 17);
            this.cbOutPriorTransactionCode.TabIndex = 108;
            this.cbOutPriorTransactionCode.Text = "Transaction Code";
            this.cbOutPriorTransactionCode.UseVisualStyleBackColor = true;
            this.cbOutPriorTransactionCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorSaleCode
            // 
            this.cbOutPriorSaleCode.AutoSize = true;
            this.cbOutPriorSaleCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorSaleCode.Location = new System.Drawing.Point(23, 1871);
            this.cbOutPriorSaleCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorSaleCode.Name = "cbOutPriorSaleCode";
            this.cbOutPriorSaleCode.Size = new System.Drawing.Size(74, 17);
            this.cbOutPriorSaleCode.TabIndex = 107;
            this.cbOutPriorSaleCode.Text = "Sale Code";
            this.cbOutPriorSaleCode.UseVisualStyleBackColor = true;
            this.cbOutPriorSaleCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorSalePrice
            // 
            this.cbOutPriorSalePrice.AutoSize = true;
            this.cbOutPriorSalePrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorSalePrice.Location = new System.Drawing.Point(23, 1854);
            this.cbOutPriorSalePrice.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorSalePrice.Name = "cbOutPriorSalePrice";
            this.cbOutPriorSalePrice.Size = new System.Drawing.Size(72, 17);
            this.cbOutPriorSalePrice.TabIndex = 106;
            this.cbOutPriorSalePrice.Text = "Sale Price";
            this.cbOutPriorSalePrice.UseVisualStyleBackColor = true;
            this.cbOutPriorSalePrice.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorSaleDate
            // 
            this.cbOutPriorSaleDate.AutoSize = true;
            this.cbOutPriorSaleDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorSaleDate.Location = new System.Drawing.Point(23, 1837);
            this.cbOutPriorSaleDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorSaleDate.Name = "cbOutPriorSaleDate";
            this.cbOutPriorSaleDate.Size = new System.Drawing.Size(72, 17);
            this.cbOutPriorSaleDate.TabIndex = 105;
            this.cbOutPriorSaleDate.Text = "Sale Date";
            this.cbOutPriorSaleDate.UseVisualStyleBackColor = true;
            this.cbOutPriorSaleDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorRecordingDate
            // 
            this.cbOutPriorRecordingDate.AutoSize = true;
            this.cbOutPriorRecordingDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorRecordingDate.Location = new System.Drawing.Point(23, 1820);
            this.cbOutPriorRecordingDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorRecordingDate.Name = "cbOutPriorRecordingDate";
            this.cbOutPriorRecordingDate.Size = new System.Drawing.Size(100, 17);
            this.cbOutPriorRecordingDate.TabIndex = 104;
            this.cbOutPriorRecordingDate.Text = "Recording Date";
            this.cbOutPriorRecordingDate.UseVisualStyleBackColor = true;
            this.cbOutPriorRecordingDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorDeedCategoryCode
            // 
            this.cbOutPriorDeedCategoryCode.AutoSize = true;
            this.cbOutPriorDeedCategoryCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorDeedCategoryCode.Location = new System.Drawing.Point(23, 1803);
            this.cbOutPriorDeedCategoryCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorDeedCategoryCode.Name = "cbOutPriorDeedCategoryCode";
            this.cbOutPriorDeedCategoryCode.Size = new System.Drawing.Size(127, 17);
            this.cbOutPriorDeedCategoryCode.TabIndex = 103;
            this.cbOutPriorDeedCategoryCode.Text = "Deed Category Code";
            this.cbOutPriorDeedCategoryCode.UseVisualStyleBackColor = true;
            this.cbOutPriorDeedCategoryCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorDocumentYear
            // 
            this.cbOutPriorDocumentYear.AutoSize = true;
            this.cbOutPriorDocumentYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorDocumentYear.Location = new System.Drawing.Point(23, 1786);
            this.cbOutPriorDocumentYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorDocumentYear.Name = "cbOutPriorDocumentYear";
            this.cbOutPriorDocumentYear.Size = new System.Drawing.Size(99, 17);
            this.cbOutPriorDocumentYear.TabIndex = 102;
            this.cbOutPriorDocumentYear.Text = "Document Year";
            this.cbOutPriorDocumentYear.UseVisualStyleBackColor = true;
            this.cbOutPriorDocumentYear.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPriorTransactionId
            // 
            this.cbOutPriorTransactionId.AutoSize = true;
            this.cbOutPriorTransactionId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPriorTransactionId.Location = new System.Drawing.Point(23, 1769);
            this.cbOutPriorTransactionId.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPriorTransactionId.Name = "cbOutPriorTransactionId";
            this.cbOutPriorTransactionId.Size = new System.Drawing.Size(96, 17);
            this.cbOutPriorTransactionId.TabIndex = 101;
            this.cbOutPriorTransactionId.Text = "Transaction ID";
            this.cbOutPriorTransactionId.UseVisualStyleBackColor = true;
            this.cbOutPriorTransactionId.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutPriorSale
            // 
            this.stOutPriorSale.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutPriorSale, 2);
            this.stOutPriorSale.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutPriorSale.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutPriorSale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutPriorSale.Location = new System.Drawing.Point(3, 1751);
            this.stOutPriorSale.Name = "stOutPriorSale";
            this.stOutPriorSale.Size = new System.Drawing.Size(78, 18);
            this.stOutPriorSale.TabIndex = 100;
            this.stOutPriorSale.Text = "Prior Sale";
            this.stOutPriorSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutCurrentMortgageDate
            // 
            this.cbOutCurrentMortgageDate.AutoSize = true;
            this.cbOutCurrentMortgageDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageDate.Location = new System.Drawing.Point(23, 1547);
            this.cbOutCurrentMortgageDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageDate.Name = "cbOutCurrentMortgageDate";
            this.cbOutCurrentMortgageDate.Size = new System.Drawing.Size(98, 17);
            this.cbOutCurrentMortgageDate.TabIndex = 88;
            this.cbOutCurrentMortgageDate.Text = "Mortgage Date";
            this.cbOutCurrentMortgageDate.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
        }
    }
}
