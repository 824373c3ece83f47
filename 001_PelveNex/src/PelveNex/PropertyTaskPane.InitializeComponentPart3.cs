/*
 * Lays out the property pane's output checkboxes and blue section headings; every checkbox reports
 * changes through the shared cbOutField_CheckChanged handler.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using IN = Microsoft.Office.Interop.Excel;
using XL = AddinExpress.XL;
using MSO = Microsoft.Office.Core;

namespace PelveNex
{
    public partial class PropertyTaskPane : QuadeVik.ExcelTaskPane
    {
        /// <summary>
        /// Checkboxes sit indented at x=23 under headings at x=3, spaced 17 pixels apart.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cbOutCurrentSecondMortgageDeedTypeCode.AutoSize = true;
            this.cbOutCurrentSecondMortgageDeedTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSecondMortgageDeedTypeCode.Location = new System.Drawing.Point(23, 1734);
            this.cbOutCurrentSecondMortgageDeedTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSecondMortgageDeedTypeCode.Name = "cbOutCurrentSecondMortgageDeedTypeCode";
            this.cbOutCurrentSecondMortgageDeedTypeCode.Size = new System.Drawing.Size(193, 17);
            this.cbOutCurrentSecondMortgageDeedTypeCode.TabIndex = 99;
            this.cbOutCurrentSecondMortgageDeedTypeCode.Text = "Second Mortgage Deed Type Code";
            this.cbOutCurrentSecondMortgageDeedTypeCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentSecondMortgageDeedTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSecondMortgageLoanTypeCode
            // 
            this.cbOutCurrentSecondMortgageLoanTypeCode.AutoSize = true;
            this.cbOutCurrentSecondMortgageLoanTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSecondMortgageLoanTypeCode.Location = new System.Drawing.Point(23, 1717);
            this.cbOutCurrentSecondMortgageLoanTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSecondMortgageLoanTypeCode.Name = "cbOutCurrentSecondMortgageLoanTypeCode";
            this.cbOutCurrentSecondMortgageLoanTypeCode.Size = new System.Drawing.Size(191, 17);
            this.cbOutCurrentSecondMortgageLoanTypeCode.TabIndex = 98;
            this.cbOutCurrentSecondMortgageLoanTypeCode.Text = "Second Mortgage Loan Type Code";
            this.cbOutCurrentSecondMortgageLoanTypeCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentSecondMortgageLoanTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSecondMortgageAmount
            // 
            this.cbOutCurrentSecondMortgageAmount.AutoSize = true;
            this.cbOutCurrentSecondMortgageAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSecondMortgageAmount.Location = new System.Drawing.Point(23, 1700);
            this.cbOutCurrentSecondMortgageAmount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSecondMortgageAmount.Name = "cbOutCurrentSecondMortgageAmount";
            this.cbOutCurrentSecondMortgageAmount.Size = new System.Drawing.Size(150, 17);
            this.cbOutCurrentSecondMortgageAmount.TabIndex = 97;
            this.cbOutCurrentSecondMortgageAmount.Text = "Second Mortgage Amount";
            this.cbOutCurrentSecondMortgageAmount.UseVisualStyleBackColor = true;
            this.cbOutCurrentSecondMortgageAmount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentLenderName
            // 
            this.cbOutCurrentLenderName.AutoSize = true;
            this.cbOutCurrentLenderName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentLenderName.Location = new System.Drawing.Point(23, 1683);
            this.cbOutCurrentLenderName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentLenderName.Name = "cbOutCurrentLenderName";
            this.cbOutCurrentLenderName.Size = new System.Drawing.Size(89, 17);
            this.cbOutCurrentLenderName.TabIndex = 96;
            this.cbOutCurrentLenderName.Text = "Lender Name";
            this.cbOutCurrentLenderName.UseVisualStyleBackColor = true;
            this.cbOutCurrentLenderName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentLenderCode
            // 
            this.cbOutCurrentLenderCode.AutoSize = true;
            this.cbOutCurrentLenderCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentLenderCode.Location = new System.Drawing.Point(23, 1666);
            this.cbOutCurrentLenderCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentLenderCode.Name = "cbOutCurrentLenderCode";
            this.cbOutCurrentLenderCode.Size = new System.Drawing.Size(87, 17);
            this.cbOutCurrentLenderCode.TabIndex = 95;
            this.cbOutCurrentLenderCode.Text = "Lender Code";
            this.cbOutCurrentLenderCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentLenderCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageAssumptionAmount
            // 
            this.cbOutCurrentMortgageAssumptionAmount.AutoSize = true;
            this.cbOutCurrentMortgageAssumptionAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageAssumptionAmount.Location = new System.Drawing.Point(23, 1649);
            this.cbOutCurrentMortgageAssumptionAmount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageAssumptionAmount.Name = "cbOutCurrentMortgageAssumptionAmount";
            this.cbOutCurrentMortgageAssumptionAmount.Size = new System.Drawing.Size(170, 17);
            this.cbOutCurrentMortgageAssumptionAmount.TabIndex = 94;
            this.cbOutCurrentMortgageAssumptionAmount.Text = "Mortgage Assumption Amount";
            this.cbOutCurrentMortgageAssumptionAmount.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageAssumptionAmount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageDueDate
            // 
            this.cbOutCurrentMortgageDueDate.AutoSize = true;
            this.cbOutCurrentMortgageDueDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageDueDate.Location = new System.Drawing.Point(23, 1632);
            this.cbOutCurrentMortgageDueDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageDueDate.Name = "cbOutCurrentMortgageDueDate";
            this.cbOutCurrentMortgageDueDate.Size = new System.Drawing.Size(120, 17);
            this.cbOutCurrentMortgageDueDate.TabIndex = 93;
            this.cbOutCurrentMortgageDueDate.Text = "Mortgage Due Date";
            this.cbOutCurrentMortgageDueDate.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageDueDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageTerm
            // 
            this.cbOutCurrentMortgageTerm.AutoSize = true;
            this.cbOutCurrentMortgageTerm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageTerm.Location = new System.Drawing.Point(23, 1615);
            this.cbOutCurrentMortgageTerm.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageTerm.Name = "cbOutCurrentMortgageTerm";
            this.cbOutCurrentMortgageTerm.Size = new System.Drawing.Size(99, 17);
            this.cbOutCurrentMortgageTerm.TabIndex = 92;
            this.cbOutCurrentMortgageTerm.Text = "Mortgage Term";
            this.cbOutCurrentMortgageTerm.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageTerm.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageTermCode
            // 
            this.cbOutCurrentMortgageTermCode.AutoSize = true;
            this.cbOutCurrentMortgageTermCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageTermCode.Location = new System.Drawing.Point(23, 1598);
            this.cbOutCurrentMortgageTermCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageTermCode.Name = "cbOutCurrentMortgageTermCode";
            this.cbOutCurrentMortgageTermCode.Size = new System.Drawing.Size(127, 17);
            this.cbOutCurrentMortgageTermCode.TabIndex = 91;
            this.cbOutCurrentMortgageTermCode.Text = "Mortgage Term Code";
            this.cbOutCurrentMortgageTermCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageTermCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageDeedTypeCode
            // 
            this.cbOutCurrentMortgageDeedTypeCode.AutoSize = true;
            this.cbOutCurrentMortgageDeedTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageDeedTypeCode.Location = new System.Drawing.Point(23, 1581);
            this.cbOutCurrentMortgageDeedTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageDeedTypeCode.Name = "cbOutCurrentMortgageDeedTypeCode";
            this.cbOutCurrentMortgageDeedTypeCode.Size = new System.Drawing.Size(155, 17);
            this.cbOutCurrentMortgageDeedTypeCode.TabIndex = 90;
            this.cbOutCurrentMortgageDeedTypeCode.Text = "Mortgage Deed Type Code";
            this.cbOutCurrentMortgageDeedTypeCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageDeedTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageLoanTypeCode
            // 
            this.cbOutCurrentMortgageLoanTypeCode.AutoSize = true;
            this.cbOutCurrentMortgageLoanTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageLoanTypeCode.Location = new System.Drawing.Point(23, 1564);
            this.cbOutCurrentMortgageLoanTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageLoanTypeCode.Name = "cbOutCurrentMortgageLoanTypeCode";
            this.cbOutCurrentMortgageLoanTypeCode.Size = new System.Drawing.Size(153, 17);
            this.cbOutCurrentMortgageLoanTypeCode.TabIndex = 89;
            this.cbOutCurrentMortgageLoanTypeCode.Text = "Mortgage Loan Type Code";
            this.cbOutCurrentMortgageLoanTypeCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageLoanTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMortgageAmount
            // 
            this.cbOutCurrentMortgageAmount.AutoSize = true;
            this.cbOutCurrentMortgageAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMortgageAmount.Location = new System.Drawing.Point(23, 1530);
            this.cbOutCurrentMortgageAmount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMortgageAmount.Name = "cbOutCurrentMortgageAmount";
            this.cbOutCurrentMortgageAmount.Size = new System.Drawing.Size(112, 17);
            this.cbOutCurrentMortgageAmount.TabIndex = 87;
            this.cbOutCurrentMortgageAmount.Text = "Mortgage Amount";
            this.cbOutCurrentMortgageAmount.UseVisualStyleBackColor = true;
            this.cbOutCurrentMortgageAmount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutCurrentDeed
            // 
            this.stOutCurrentDeed.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutCurrentDeed, 2);
            this.stOutCurrentDeed.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutCurrentDeed.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutCurrentDeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutCurrentDeed.Location = new System.Drawing.Point(3, 1512);
            this.stOutCurrentDeed.Name = "stOutCurrentDeed";
            this.stOutCurrentDeed.Size = new System.Drawing.Size(102, 18);
            this.stOutCurrentDeed.TabIndex = 86;
            this.stOutCurrentDeed.Text = "Current Deed";
            this.stOutCurrentDeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutCurrentResidentialModel
            // 
            this.cbOutCurrentResidentialModel.AutoSize = true;
            this.cbOutCurrentResidentialModel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentResidentialModel.Location = new System.Drawing.Point(23, 1495);
            this.cbOutCurrentResidentialModel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentResidentialModel.Name = "cbOutCurrentResidentialModel";
            this.cbOutCurrentResidentialModel.Size = new System.Drawing.Size(109, 17);
            this.cbOutCurrentResidentialModel.TabIndex = 85;
            this.cbOutCurrentResidentialModel.Text = "Residential Model";
            this.cbOutCurrentResidentialModel.UseVisualStyleBackColor = true;
            this.cbOutCurrentResidentialModel.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMultiApnCount
            // 
            this.cbOutCurrentMultiApnCount.AutoSize = true;
            this.cbOutCurrentMultiApnCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMultiApnCount.Location = new System.Drawing.Point(23, 1478);
            this.cbOutCurrentMultiApnCount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMultiApnCount.Name = "cbOutCurrentMultiApnCount";
            this.cbOutCurrentMultiApnCount.Size = new System.Drawing.Size(103, 17);
            this.cbOutCurrentMultiApnCount.TabIndex = 84;
            this.cbOutCurrentMultiApnCount.Text = "Multi APN Count";
            this.cbOutCurrentMultiApnCount.UseVisualStyleBackColor = true;
            this.cbOutCurrentMultiApnCount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentMultiApnCode
            // 
            this.cbOutCurrentMultiApnCode.AutoSize = true;
            this.cbOutCurrentMultiApnCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentMultiApnCode.Location = new System.Drawing.Point(23, 1461);
            this.cbOutCurrentMultiApnCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentMultiApnCode.Name = "cbOutCurrentMultiApnCode";
            this.cbOutCurrentMultiApnCode.Size = new System.Drawing.Size(99, 17);
            this.cbOutCurrentMultiApnCode.TabIndex = 83;
            this.cbOutCurrentMultiApnCode.Text = "Multi APN Code";
            this.cbOutCurrentMultiApnCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentMultiApnCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSellerName
            // 
            this.cbOutCurrentSellerName.AutoSize = true;
            this.cbOutCurrentSellerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSellerName.Location = new System.Drawing.Point(23, 1444);
            this.cbOutCurrentSellerName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSellerName.Name = "cbOutCurrentSellerName";
            this.cbOutCurrentSellerName.Size = new System.Drawing.Size(82, 17);
            this.cbOutCurrentSellerName.TabIndex = 82;
            this.cbOutCurrentSellerName.Text = "Seller Name";
            this.cbOutCurrentSellerName.UseVisualStyleBackColor = true;
            this.cbOutCurrentSellerName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSaleCode
            // 
            this.cbOutCurrentSaleCode.AutoSize = true;
            this.cbOutCurrentSaleCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSaleCode.Location = new System.Drawing.Point(23, 1427);
            this.cbOutCurrentSaleCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSaleCode.Name = "cbOutCurrentSaleCode";
            this.cbOutCurrentSaleCode.Size = new System.Drawing.Size(74, 17);
            this.cbOutCurrentSaleCode.TabIndex = 81;
            this.cbOutCurrentSaleCode.Text = "Sale Code";
            this.cbOutCurrentSaleCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentSaleCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSalePrice
            // 
            this.cbOutCurrentSalePrice.AutoSize = true;
            this.cbOutCurrentSalePrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSalePrice.Location = new System.Drawing.Point(23, 1410);
            this.cbOutCurrentSalePrice.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSalePrice.Name = "cbOutCurrentSalePrice";
            this.cbOutCurrentSalePrice.Size = new System.Drawing.Size(72, 17);
            this.cbOutCurrentSalePrice.TabIndex = 80;
            this.cbOutCurrentSalePrice.Text = "Sale Price";
            this.cbOutCurrentSalePrice.UseVisualStyleBackColor = true;
            this.cbOutCurrentSalePrice.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentSaleDate
            // 
            this.cbOutCurrentSaleDate.AutoSize = true;
            this.cbOutCurrentSaleDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentSaleDate.Location = new System.Drawing.Point(23, 1393);
            this.cbOutCurrentSaleDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentSaleDate.Name = "cbOutCurrentSaleDate";
            this.cbOutCurrentSaleDate.Size = new System.Drawing.Size(72, 17);
            this.cbOutCurrentSaleDate.TabIndex = 79;
            this.cbOutCurrentSaleDate.Text = "Sale Date";
            this.cbOutCurrentSaleDate.UseVisualStyleBackColor = true;
            this.cbOutCurrentSaleDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentRecordingDate
            // 
            this.cbOutCurrentRecordingDate.AutoSize = true;
            this.cbOutCurrentRecordingDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentRecordingDate.Location = new System.Drawing.Point(23, 1376);
            this.cbOutCurrentRecordingDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentRecordingDate.Name = "cbOutCurrentRecordingDate";
            this.cbOutCurrentRecordingDate.Size = new System.Drawing.Size(100, 17);
            this.cbOutCurrentRecordingDate.TabIndex = 78;
            this.cbOutCurrentRecordingDate.Text = "Recording Date";
            this.cbOutCurrentRecordingDate.UseVisualStyleBackColor = true;
            this.cbOutCurrentRecordingDate.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentDeedCategoryCode
            // 
            this.cbOutCurrentDeedCategoryCode.AutoSize = true;
            this.cbOutCurrentDeedCategoryCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentDeedCategoryCode.Location = new System.Drawing.Point(23, 1359);
            this.cbOutCurrentDeedCategoryCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentDeedCategoryCode.Name = "cbOutCurrentDeedCategoryCode";
            this.cbOutCurrentDeedCategoryCode.Size = new System.Drawing.Size(127, 17);
            this.cbOutCurrentDeedCategoryCode.TabIndex = 77;
            this.cbOutCurrentDeedCategoryCode.Text = "Deed Category Code";
            this.cbOutCurrentDeedCategoryCode.UseVisualStyleBackColor = true;
            this.cbOutCurrentDeedCategoryCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentDocumentYear
            // 
            this.cbOutCurrentDocumentYear.AutoSize = true;
            this.cbOutCurrentDocumentYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentDocumentYear.Location = new System.Drawing.Point(23, 1342);
            this.cbOutCurrentDocumentYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentDocumentYear.Name = "cbOutCurrentDocumentYear";
            this.cbOutCurrentDocumentYear.Size = new System.Drawing.Size(99, 17);
            this.cbOutCurrentDocumentYear.TabIndex = 76;
            this.cbOutCurrentDocumentYear.Text = "Document Year";
            this.cbOutCurrentDocumentYear.UseVisualStyleBackColor = true;
            this.cbOutCurrentDocumentYear.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCurrentTransactionId
            // 
            this.cbOutCurrentTransactionId.AutoSize = true;
            this.cbOutCurrentTransactionId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCurrentTransactionId.Location = new System.Drawing.Point(23, 1325);
            this.cbOutCurrentTransactionId.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCurrentTransactionId.Name = "cbOutCurrentTransactionId";
            this.cbOutCurrentTransactionId.Size = new System.Drawing.Size(96, 17);
            this.cbOutCurrentTransactionId.TabIndex = 75;
            this.cbOutCurrentTransactionId.Text = "Transaction ID";
            this.cbOutCurrentTransactionId.UseVisualStyleBackColor = true;
            this.cbOutCurrentTransactionId.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutCurrentSale
            // 
            this.stOutCurrentSale.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutCurrentSale, 2);
            this.stOutCurrentSale.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutCurrentSale.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutCurrentSale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutCurrentSale.Location = new System.Drawing.Point(3, 1307);
            this.stOutCurrentSale.Name = "stOutCurrentSale";
            this.stOutCurrentSale.Size = new System.Drawing.Size(95, 18);
            this.stOutCurrentSale.TabIndex = 74;
            this.stOutCurrentSale.Text = "Current Sale";
            this.stOutCurrentSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutTaxYear
            // 
            this.cbOutTaxYear.AutoSize = true;
            this.cbOutTaxYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutTaxYear.Location = new System.Drawing.Point(23, 1290);
            this.cbOutTaxYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutTaxYear.Name = "cbOutTaxYear";
            this.cbOutTaxYear.Size = new System.Drawing.Size(69, 17);
            this.cbOutTaxYear.TabIndex = 73;
            this.cbOutTaxYear.Text = "Tax Year";
            this.cbOutTaxYear.UseVisualStyleBackColor = true;
            this.cbOutTaxYear.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutTaxAmount
            // 
            this.cbOutTaxAmount.AutoSize = true;
            this.cbOutTaxAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutTaxAmount.Location = new System.Drawing.Point(23, 1273);
            this.cbOutTaxAmount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutTaxAmount.Name = "cbOutTaxAmount";
            this.cbOutTaxAmount.Size = new System.Drawing.Size(84, 17);
            this.cbOutTaxAmount.TabIndex = 72;
            this.cbOutTaxAmount.Text = "Tax Amount";
            this.cbOutTaxAmount.UseVisualStyleBackColor = true;
            this.cbOutTaxAmount.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAppraisedImprovementValue
            // 
            this.cbOutAppraisedImprovementValue.AutoSize = true;
            this.cbOutAppraisedImprovementValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAppraisedImprovementValue.Location = new System.Drawing.Point(23, 1256);
            this.cbOutAppraisedImprovementValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAppraisedImprovementValue.Name = "cbOutAppraisedImprovementValue";
            this.cbOutAppraisedImprovementValue.Size = new System.Drawing.Size(170, 17);
            this.cbOutAppraisedImprovementValue.TabIndex = 71;
            this.cbOutAppraisedImprovementValue.Text = "Appraised Improvement Value";
            this.cbOutAppraisedImprovementValue.UseVisualStyleBackColor = true;
            this.cbOutAppraisedImprovementValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAppraisedLandValue
            // 
            this.cbOutAppraisedLandValue.AutoSize = true;
            this.cbOutAppraisedLandValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAppraisedLandValue.Location = new System.Drawing.Point(23, 1239);
            this.cbOutAppraisedLandValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAppraisedLandValue.Name = "cbOutAppraisedLandValue";
            this.cbOutAppraisedLandValue.Size = new System.Drawing.Size(129, 17);
            this.cbOutAppraisedLandValue.TabIndex = 70;
            this.cbOutAppraisedLandValue.Text = "Appraised Land Value";
            this.cbOutAppraisedLandValue.UseVisualStyleBackColor = true;
            this.cbOutAppraisedLandValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAppraisedTotalValue
            // 
            this.cbOutAppraisedTotalValue.AutoSize = true;
            this.cbOutAppraisedTotalValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAppraisedTotalValue.Location = new System.Drawing.Point(23, 1222);
            this.cbOutAppraisedTotalValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAppraisedTotalValue.Name = "cbOutAppraisedTotalValue";
            this.cbOutAppraisedTotalValue.Size = new System.Drawing.Size(130, 17);
            this.cbOutAppraisedTotalValue.TabIndex = 69;
            this.cbOutAppraisedTotalValue.Text = "Appraised Total Value";
            this.cbOutAppraisedTotalValue.UseVisualStyleBackColor = true;
            this.cbOutAppraisedTotalValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutMarketImprovementValue
            // 
            this.cbOutMarketImprovementValue.AutoSize = true;
            this.cbOutMarketImprovementValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutMarketImprovementValue.Location = new System.Drawing.Point(23, 1205);
            this.cbOutMarketImprovementValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutMarketImprovementValue.Name = "cbOutMarketImprovementValue";
            this.cbOutMarketImprovementValue.Size = new System.Drawing.Size(155, 17);
            this.cbOutMarketImprovementValue.TabIndex = 68;
            this.cbOutMarketImprovementValue.Text = "Market Improvement Value";
            this.cbOutMarketImprovementValue.UseVisualStyleBackColor = true;
            this.cbOutMarketImprovementValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerMailOptOut
            // 
            this.cbOutOwnerMailOptOut.AutoSize = true;
            this.cbOutOwnerMailOptOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerMailOptOut.Location = new System.Drawing.Point(23, 983);
            this.cbOutOwnerMailOptOut.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerMailOptOut.Name = "cbOutOwnerMailOptOut";
            this.cbOutOwnerMailOptOut.Size = new System.Drawing.Size(86, 17);
            this.cbOutOwnerMailOptOut.TabIndex = 55;
            this.cbOutOwnerMailOptOut.Text = "Mail Opt Out";
            this.cbOutOwnerMailOptOut.UseVisualStyleBackColor = true;
            this.cbOutOwnerMailOptOut.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerMatchcode
            // 
            this.cbOutOwnerMatchcode.AutoSize = true;
            this.cbOutOwnerMatchcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerMatchcode.Location = new System.Drawing.Point(23, 966);
            this.cbOutOwnerMatchcode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerMatchcode.Name = "cbOutOwnerMatchcode";
            this.cbOutOwnerMatchcode.Size = new System.Drawing.Size(78, 17);
            this.cbOutOwnerMatchcode.TabIndex = 54;
            this.cbOutOwnerMatchcode.Text = "Matchcode";
            this.cbOutOwnerMatchcode.UseVisualStyleBackColor = true;
            this.cbOutOwnerMatchcode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerCarrierRoute
            // 
            this.cbOutOwnerCarrierRoute.AutoSize = true;
            this.cbOutOwnerCarrierRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerCarrierRoute.Location = new System.Drawing.Point(23, 949);
            this.cbOutOwnerCarrierRoute.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerCarrierRoute.Name = "cbOutOwnerCarrierRoute";
            this.cbOutOwnerCarrierRoute.Size = new System.Drawing.Size(91, 17);
            this.cbOutOwnerCarrierRoute.TabIndex = 53;
            this.cbOutOwnerCarrierRoute.Text = "Carrier Route";
            this.cbOutOwnerCarrierRoute.UseVisualStyleBackColor = true;
            this.cbOutOwnerCarrierRoute.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerZip
            // 
            this.cbOutOwnerZip.AutoSize = true;
            this.cbOutOwnerZip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerZip.Location = new System.Drawing.Point(23, 932);
            this.cbOutOwnerZip.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerZip.Name = "cbOutOwnerZip";
            this.cbOutOwnerZip.Size = new System.Drawing.Size(70, 17);
            this.cbOutOwnerZip.TabIndex = 52;
            this.cbOutOwnerZip.Text = "ZIP Code";
            this.cbOutOwnerZip.UseVisualStyleBackColor = true;
            this.cbOutOwnerZip.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerState
            // 
            this.cbOutOwnerState.AutoSize = true;
            this.cbOutOwnerState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerState.Location = new System.Drawing.Point(23, 915);
            this.cbOutOwnerState.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerState.Name = "cbOutOwnerState";
            this.cbOutOwnerState.Size = new System.Drawing.Size(52, 17);
            this.cbOutOwnerState.TabIndex = 51;
            this.cbOutOwnerState.Text = "State";
            this.cbOutOwnerState.UseVisualStyleBackColor = true;
            this.cbOutOwnerState.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerCity
            // 
            this.cbOutOwnerCity.AutoSize = true;
            this.cbOutOwnerCity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerCity.Location = new System.Drawing.Point(23, 898);
            this.cbOutOwnerCity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerCity.Name = "cbOutOwnerCity";
            this.cbOutOwnerCity.Size = new System.Drawing.Size(45, 17);
            this.cbOutOwnerCity.TabIndex = 50;
            this.cbOutOwnerCity.Text = "City";
            this.cbOutOwnerCity.UseVisualStyleBackColor = true;
            this.cbOutOwnerCity.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerSuite
            // 
            this.cbOutOwnerSuite.AutoSize = true;
            this.cbOutOwnerSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerSuite.Location = new System.Drawing.Point(23, 881);
            this.cbOutOwnerSuite.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerSuite.Name = "cbOutOwnerSuite";
            this.cbOutOwnerSuite.Size = new System.Drawing.Size(50, 17);
            this.cbOutOwnerSuite.TabIndex = 49;
            this.cbOutOwnerSuite.Text = "Suite";
            this.cbOutOwnerSuite.UseVisualStyleBackColor = true;
            this.cbOutOwnerSuite.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerAddress
            // 
            this.cbOutOwnerAddress.AutoSize = true;
            this.cbOutOwnerAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerAddress.Location = new System.Drawing.Point(23, 864);
            this.cbOutOwnerAddress.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerAddress.Name = "cbOutOwnerAddress";
            this.cbOutOwnerAddress.Size = new System.Drawing.Size(65, 17);
            this.cbOutOwnerAddress.TabIndex = 48;
            this.cbOutOwnerAddress.Text = "Address";
            this.cbOutOwnerAddress.UseVisualStyleBackColor = true;
            this.cbOutOwnerAddress.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertySuiteRange
            // 
            this.cbOutParsedPropertySuiteRange.AutoSize = true;
            this.cbOutParsedPropertySuiteRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertySuiteRange.Location = new System.Drawing.Point(23, 710);
            this.cbOutParsedPropertySuiteRange.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertySuiteRange.Name = "cbOutParsedPropertySuiteRange";
            this.cbOutParsedPropertySuiteRange.Size = new System.Drawing.Size(84, 17);
            this.cbOutParsedPropertySuiteRange.TabIndex = 39;
            this.cbOutParsedPropertySuiteRange.Text = "Suite Range";
            this.cbOutParsedPropertySuiteRange.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertySuiteRange.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertySuiteName
            // 
            this.cbOutParsedPropertySuiteName.AutoSize = true;
            this.cbOutParsedPropertySuiteName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertySuiteName.Location = new System.Drawing.Point(23, 693);
            this.cbOutParsedPropertySuiteName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertySuiteName.Name = "cbOutParsedPropertySuiteName";
            this.cbOutParsedPropertySuiteName.Size = new System.Drawing.Size(80, 17);
            this.cbOutParsedPropertySuiteName.TabIndex = 38;
            this.cbOutParsedPropertySuiteName.Text = "Suite Name";
            this.cbOutParsedPropertySuiteName.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertySuiteName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertyPostDirectional
            // 
            this.cbOutParsedPropertyPostDirectional.AutoSize = true;
            this.cbOutParsedPropertyPostDirectional.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertyPostDirectional.Location = new System.Drawing.Point(23, 676);
            this.cbOutParsedPropertyPostDirectional.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertyPostDirectional.Name = "cbOutParsedPropertyPostDirectional";
            this.cbOutParsedPropertyPostDirectional.Size = new System.Drawing.Size(134, 17);
            this.cbOutParsedPropertyPostDirectional.TabIndex = 37;
            this.cbOutParsedPropertyPostDirectional.Text = "Street Post-Directional";
            this.cbOutParsedPropertyPostDirectional.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertyPostDirectional.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertySuffix
            // 
            this.cbOutParsedPropertySuffix.AutoSize = true;
            this.cbOutParsedPropertySuffix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertySuffix.Location = new System.Drawing.Point(23, 659);
            this.cbOutParsedPropertySuffix.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertySuffix.Name = "cbOutParsedPropertySuffix";
            this.cbOutParsedPropertySuffix.Size = new System.Drawing.Size(115, 17);
            this.cbOutParsedPropertySuffix.TabIndex = 36;
            this.cbOutParsedPropertySuffix.Text = "Street Suffix/Type";
            this.cbOutParsedPropertySuffix.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertySuffix.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelTownship
            // 
            this.cbOutParcelTownship.AutoSize = true;
            this.cbOutParcelTownship.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelTownship.Location = new System.Drawing.Point(23, 249);
            this.cbOutParcelTownship.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelTownship.Name = "cbOutParcelTownship";
            this.cbOutParcelTownship.Size = new System.Drawing.Size(71, 17);
            this.cbOutParcelTownship.TabIndex = 12;
            this.cbOutParcelTownship.Text = "Township";
            this.cbOutParcelTownship.UseVisualStyleBackColor = true;
            this.cbOutParcelTownship.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelRange
            // 
            this.cbOutParcelRange.AutoSize = true;
            this.cbOutParcelRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelRange.Location = new System.Drawing.Point(23, 232);
            this.cbOutParcelRange.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelRange.Name = "cbOutParcelRange";
            this.cbOutParcelRange.Size = new System.Drawing.Size(57, 17);
            this.cbOutParcelRange.TabIndex = 11;
            this.cbOutParcelRange.Text = "Range";
            this.cbOutParcelRange.UseVisualStyleBackColor = true;
            this.cbOutParcelRange.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelZoning
            // 
            this.cbOutParcelZoning.AutoSize = true;
            this.cbOutParcelZoning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelZoning.Location = new System.Drawing.Point(23, 215);
            this.cbOutParcelZoning.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelZoning.Name = "cbOutParcelZoning";
            this.cbOutParcelZoning.Size = new System.Drawing.Size(58, 17);
            this.cbOutParcelZoning.TabIndex = 10;
            this.cbOutParcelZoning.Text = "Zoning";
            this.cbOutParcelZoning.UseVisualStyleBackColor = true;
            this.cbOutParcelZoning.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelUnformattedAPN
            // 
            this.cbOutParcelUnformattedAPN.AutoSize = true;
            this.cbOutParcelUnformattedAPN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelUnformattedAPN.Location = new System.Drawing.Point(23, 130);
            this.cbOutParcelUnformattedAPN.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelUnformattedAPN.Name = "cbOutParcelUnformattedAPN";
            this.cbOutParcelUnformattedAPN.Size = new System.Drawing.Size(110, 17);
            this.cbOutParcelUnformattedAPN.TabIndex = 5;
            this.cbOutParcelUnformattedAPN.Text = "Unformatted APN";
            this.cbOutParcelUnformattedAPN.UseVisualStyleBackColor = true;
            this.cbOutParcelUnformattedAPN.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelNumberOfBuildings
            // 
            this.cbOutParcelNumberOfBuildings.AutoSize = true;
            this.cbOutParcelNumberOfBuildings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelNumberOfBuildings.Location = new System.Drawing.Point(23, 453);
            this.cbOutParcelNumberOfBuildings.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelNumberOfBuildings.Name = "cbOutParcelNumberOfBuildings";
            this.cbOutParcelNumberOfBuildings.Size = new System.Drawing.Size(120, 17);
            this.cbOutParcelNumberOfBuildings.TabIndex = 24;
            this.cbOutParcelNumberOfBuildings.Text = "Number of Buildings";
            this.cbOutParcelNumberOfBuildings.UseVisualStyleBackColor = true;
            this.cbOutParcelNumberOfBuildings.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelLocationInfluenceCode
            // 
            this.cbOutParcelLocationInfluenceCode.AutoSize = true;
            this.cbOutParcelLocationInfluenceCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelLocationInfluenceCode.Location = new System.Drawing.Point(23, 436);
            this.cbOutParcelLocationInfluenceCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelLocationInfluenceCode.Name = "cbOutParcelLocationInfluenceCode";
            this.cbOutParcelLocationInfluenceCode.Size = new System.Drawing.Size(142, 17);
            this.cbOutParcelLocationInfluenceCode.TabIndex = 23;
            this.cbOutParcelLocationInfluenceCode.Text = "Location Influence Code";
            this.cbOutParcelLocationInfluenceCode.UseVisualStyleBackColor = true;
            this.cbOutParcelLocationInfluenceCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelViewCode
            // 
            this.cbOutParcelViewCode.AutoSize = true;
            this.cbOutParcelViewCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelViewCode.Location = new System.Drawing.Point(23, 419);
            this.cbOutParcelViewCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelViewCode.Name = "cbOutParcelViewCode";
            this.cbOutParcelViewCode.Size = new System.Drawing.Size(76, 17);
            this.cbOutParcelViewCode.TabIndex = 22;
            this.cbOutParcelViewCode.Text = "View Code";
            this.cbOutParcelViewCode.UseVisualStyleBackColor = true;
            this.cbOutParcelViewCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelMunicipalityName
            // 
            this.cbOutParcelMunicipalityName.AutoSize = true;
            this.cbOutParcelMunicipalityName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelMunicipalityName.Location = new System.Drawing.Point(23, 402);
            this.cbOutParcelMunicipalityName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelMunicipalityName.Name = "cbOutParcelMunicipalityName";
            this.cbOutParcelMunicipalityName.Size = new System.Drawing.Size(111, 17);
            this.cbOutParcelMunicipalityName.TabIndex = 21;
            this.cbOutParcelMunicipalityName.Text = "Municipality Name";
            this.cbOutParcelMunicipalityName.UseVisualStyleBackColor = true;
            this.cbOutParcelMunicipalityName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelLandUse2
            // 
            this.cbOutParcelLandUse2.AutoSize = true;
            this.cbOutParcelLandUse2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelLandUse2.Location = new System.Drawing.Point(23, 368);
            this.cbOutParcelLandUse2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelLandUse2.Name = "cbOutParcelLandUse2";
            this.cbOutParcelLandUse2.Size = new System.Drawing.Size(162, 17);
            this.cbOutParcelLandUse2.TabIndex = 19;
            this.cbOutParcelLandUse2.Text = "Secondary County Land Use";
            this.cbOutParcelLandUse2.UseVisualStyleBackColor = true;
            this.cbOutParcelLandUse2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelCountyLandUse1
            // 
            this.cbOutParcelCountyLandUse1.AutoSize = true;
            this.cbOutParcelCountyLandUse1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelCountyLandUse1.Location = new System.Drawing.Point(23, 351);
            this.cbOutParcelCountyLandUse1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelCountyLandUse1.Name = "cbOutParcelCountyLandUse1";
            this.cbOutParcelCountyLandUse1.Size = new System.Drawing.Size(147, 17);
            this.cbOutParcelCountyLandUse1.TabIndex = 18;
            this.cbOutParcelCountyLandUse1.Text = "Primary County Land Use";
            this.cbOutParcelCountyLandUse1.UseVisualStyleBackColor = true;
            this.cbOutParcelCountyLandUse1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelLandUseCode
            // 
            this.cbOutParcelLandUseCode.AutoSize = true;
            this.cbOutParcelLandUseCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelLandUseCode.Location = new System.Drawing.Point(23, 334);
            this.cbOutParcelLandUseCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelLandUseCode.Name = "cbOutParcelLandUseCode";
            this.cbOutParcelLandUseCode.Size = new System.Drawing.Size(98, 17);
            this.cbOutParcelLandUseCode.TabIndex = 17;
            this.cbOutParcelLandUseCode.Text = "Land Use Code";
            this.cbOutParcelLandUseCode.UseVisualStyleBackColor = true;
            this.cbOutParcelLandUseCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelAbsenteeOwnerCode
            // 
            this.cbOutParcelAbsenteeOwnerCode.AutoSize = true;
            this.cbOutParcelAbsenteeOwnerCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelAbsenteeOwnerCode.Location = new System.Drawing.Point(23, 317);
            this.cbOutParcelAbsenteeOwnerCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelAbsenteeOwnerCode.Name = "cbOutParcelAbsenteeOwnerCode";
            this.cbOutParcelAbsenteeOwnerCode.Size = new System.Drawing.Size(135, 17);
            this.cbOutParcelAbsenteeOwnerCode.TabIndex = 16;
            this.cbOutParcelAbsenteeOwnerCode.Text = "Absentee Owner Code";
            this.cbOutParcelAbsenteeOwnerCode.UseVisualStyleBackColor = true;
            this.cbOutParcelAbsenteeOwnerCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelHomesteadExempt
            // 
            this.cbOutParcelHomesteadExempt.AutoSize = true;
            this.cbOutParcelHomesteadExempt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelHomesteadExempt.Location = new System.Drawing.Point(23, 300);
            this.cbOutParcelHomesteadExempt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelHomesteadExempt.Name = "cbOutParcelHomesteadExempt";
            this.cbOutParcelHomesteadExempt.Size = new System.Drawing.Size(119, 17);
            this.cbOutParcelHomesteadExempt.TabIndex = 15;
            this.cbOutParcelHomesteadExempt.Text = "Homestead Exempt";
            this.cbOutParcelHomesteadExempt.UseVisualStyleBackColor = true;
            this.cbOutParcelHomesteadExempt.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelQuarterSection
            // 
            this.cbOutParcelQuarterSection.AutoSize = true;
            this.cbOutParcelQuarterSection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelQuarterSection.Location = new System.Drawing.Point(23, 283);
            this.cbOutParcelQuarterSection.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelQuarterSection.Name = "cbOutParcelQuarterSection";
            this.cbOutParcelQuarterSection.Size = new System.Drawing.Size(102, 17);
            this.cbOutParcelQuarterSection.TabIndex = 14;
            this.cbOutParcelQuarterSection.Text = "Quarter Section";
            this.cbOutParcelQuarterSection.UseVisualStyleBackColor = true;
            this.cbOutParcelQuarterSection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelSection
            // 
            this.cbOutParcelSection.AutoSize = true;
            this.cbOutParcelSection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelSection.Location = new System.Drawing.Point(23, 266);
            this.cbOutParcelSection.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelSection.Name = "cbOutParcelSection";
            this.cbOutParcelSection.Size = new System.Drawing.Size(61, 17);
            this.cbOutParcelSection.TabIndex = 13;
            this.cbOutParcelSection.Text = "Section";
            this.cbOutParcelSection.UseVisualStyleBackColor = true;
            this.cbOutParcelSection.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertyPreDirectional
            // 
            this.cbOutParsedPropertyPreDirectional.AutoSize = true;
            this.cbOutParsedPropertyPreDirectional.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertyPreDirectional.Location = new System.Drawing.Point(23, 625);
            this.cbOutParsedPropertyPreDirectional.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertyPreDirectional.Name = "cbOutParsedPropertyPreDirectional";
            this.cbOutParsedPropertyPreDirectional.Size = new System.Drawing.Size(129, 17);
            this.cbOutParsedPropertyPreDirectional.TabIndex = 34;
            this.cbOutParsedPropertyPreDirectional.Text = "Street Pre-Directional";
            this.cbOutParsedPropertyPreDirectional.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertyPreDirectional.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertyRange
            // 
            this.cbOutParsedPropertyRange.AutoSize = true;
            this.cbOutParsedPropertyRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertyRange.Location = new System.Drawing.Point(23, 608);
            this.cbOutParsedPropertyRange.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertyRange.Name = "cbOutParsedPropertyRange";
            this.cbOutParsedPropertyRange.Size = new System.Drawing.Size(96, 17);
            this.cbOutParsedPropertyRange.TabIndex = 33;
            this.cbOutParsedPropertyRange.Text = "House Number";
            this.cbOutParsedPropertyRange.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertyRange.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutParsedPropertyAddress
            // 
            this.stOutParsedPropertyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutParsedPropertyAddress.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutParsedPropertyAddress, 2);
            this.stOutParsedPropertyAddress.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutParsedPropertyAddress.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutParsedPropertyAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutParsedPropertyAddress.Location = new System.Drawing.Point(3, 590);
            this.stOutParsedPropertyAddress.Name = "stOutParsedPropertyAddress";
            this.stOutParsedPropertyAddress.Size = new System.Drawing.Size(184, 18);
            this.stOutParsedPropertyAddress.TabIndex = 32;
            this.stOutParsedPropertyAddress.Text = "Parsed Property Address";
            this.stOutParsedPropertyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutMarketLandValue
            // 
            this.cbOutMarketLandValue.AutoSize = true;
            this.cbOutMarketLandValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutMarketLandValue.Location = new System.Drawing.Point(23, 1188);
            this.cbOutMarketLandValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutMarketLandValue.Name = "cbOutMarketLandValue";
            this.cbOutMarketLandValue.Size = new System.Drawing.Size(114, 17);
            this.cbOutMarketLandValue.TabIndex = 67;
            this.cbOutMarketLandValue.Text = "Market Land Value";
            this.cbOutMarketLandValue.UseVisualStyleBackColor = true;
            this.cbOutMarketLandValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutMarketTotalValue
            // 
            this.cbOutMarketTotalValue.AutoSize = true;
            this.cbOutMarketTotalValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutMarketTotalValue.Location = new System.Drawing.Point(23, 1171);
            this.cbOutMarketTotalValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutMarketTotalValue.Name = "cbOutMarketTotalValue";
            this.cbOutMarketTotalValue.Size = new System.Drawing.Size(115, 17);
            this.cbOutMarketTotalValue.TabIndex = 66;
            this.cbOutMarketTotalValue.Text = "Market Total Value";
            this.cbOutMarketTotalValue.UseVisualStyleBackColor = true;
            this.cbOutMarketTotalValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAssessedImprovementValue
            // 
            this.cbOutAssessedImprovementValue.AutoSize = true;
            this.cbOutAssessedImprovementValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAssessedImprovementValue.Location = new System.Drawing.Point(23, 1154);
            this.cbOutAssessedImprovementValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAssessedImprovementValue.Name = "cbOutAssessedImprovementValue";
            this.cbOutAssessedImprovementValue.Size = new System.Drawing.Size(167, 17);
            this.cbOutAssessedImprovementValue.TabIndex = 65;
            this.cbOutAssessedImprovementValue.Text = "Assessed Improvement Value";
            this.cbOutAssessedImprovementValue.UseVisualStyleBackColor = true;
            this.cbOutAssessedImprovementValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAssessedLandValue
            // 
            this.cbOutAssessedLandValue.AutoSize = true;
            this.cbOutAssessedLandValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAssessedLandValue.Location = new System.Drawing.Point(23, 1137);
            this.cbOutAssessedLandValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAssessedLandValue.Name = "cbOutAssessedLandValue";
            this.cbOutAssessedLandValue.Size = new System.Drawing.Size(126, 17);
            this.cbOutAssessedLandValue.TabIndex = 64;
            this.cbOutAssessedLandValue.Text = "Assessed Land Value";
            this.cbOutAssessedLandValue.UseVisualStyleBackColor = true;
            this.cbOutAssessedLandValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAssessedTotalValue
            // 
            this.cbOutAssessedTotalValue.AutoSize = true;
            this.cbOutAssessedTotalValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAssessedTotalValue.Location = new System.Drawing.Point(23, 1120);
            this.cbOutAssessedTotalValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAssessedTotalValue.Name = "cbOutAssessedTotalValue";
            this.cbOutAssessedTotalValue.Size = new System.Drawing.Size(127, 17);
            this.cbOutAssessedTotalValue.TabIndex = 63;
            this.cbOutAssessedTotalValue.Text = "Assessed Total Value";
            this.cbOutAssessedTotalValue.UseVisualStyleBackColor = true;
            this.cbOutAssessedTotalValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedImprovementValueCode
            // 
            this.cbOutCalculatedImprovementValueCode.AutoSize = true;
            this.cbOutCalculatedImprovementValueCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedImprovementValueCode.Location = new System.Drawing.Point(23, 1103);
            this.cbOutCalculatedImprovementValueCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedImprovementValueCode.Name = "cbOutCalculatedImprovementValueCode";
            this.cbOutCalculatedImprovementValueCode.Size = new System.Drawing.Size(195, 17);
            this.cbOutCalculatedImprovementValueCode.TabIndex = 62;
            this.cbOutCalculatedImprovementValueCode.Text = "Calculcated Improvement Value Code";
            this.cbOutCalculatedImprovementValueCode.UseVisualStyleBackColor = true;
            this.cbOutCalculatedImprovementValueCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedLandValueCode
            // 
            this.cbOutCalculatedLandValueCode.AutoSize = true;
            this.cbOutCalculatedLandValueCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedLandValueCode.Location = new System.Drawing.Point(23, 1086);
            this.cbOutCalculatedLandValueCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedLandValueCode.Name = "cbOutCalculatedLandValueCode";
            this.cbOutCalculatedLandValueCode.Size = new System.Drawing.Size(159, 17);
            this.cbOutCalculatedLandValueCode.TabIndex = 61;
            this.cbOutCalculatedLandValueCode.Text = "Calculated Land Value Code";
            this.cbOutCalculatedLandValueCode.UseVisualStyleBackColor = true;
            this.cbOutCalculatedLandValueCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedTotalValueCode
            // 
            this.cbOutCalculatedTotalValueCode.AutoSize = true;
            this.cbOutCalculatedTotalValueCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedTotalValueCode.Location = new System.Drawing.Point(23, 1069);
            this.cbOutCalculatedTotalValueCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedTotalValueCode.Name = "cbOutCalculatedTotalValueCode";
            this.cbOutCalculatedTotalValueCode.Size = new System.Drawing.Size(160, 17);
            this.cbOutCalculatedTotalValueCode.TabIndex = 60;
            this.cbOutCalculatedTotalValueCode.Text = "Calculated Total Value Code";
            this.cbOutCalculatedTotalValueCode.UseVisualStyleBackColor = true;
            this.cbOutCalculatedTotalValueCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedImprovementValue
            // 
            this.cbOutCalculatedImprovementValue.AutoSize = true;
            this.cbOutCalculatedImprovementValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedImprovementValue.Location = new System.Drawing.Point(23, 1052);
            this.cbOutCalculatedImprovementValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedImprovementValue.Name = "cbOutCalculatedImprovementValue";
            this.cbOutCalculatedImprovementValue.Size = new System.Drawing.Size(172, 17);
            this.cbOutCalculatedImprovementValue.TabIndex = 59;
            this.cbOutCalculatedImprovementValue.Text = "Calculated Improvement Value";
            this.cbOutCalculatedImprovementValue.UseVisualStyleBackColor = true;
            this.cbOutCalculatedImprovementValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedLandValue
            // 
            this.cbOutCalculatedLandValue.AutoSize = true;
            this.cbOutCalculatedLandValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedLandValue.Location = new System.Drawing.Point(23, 1035);
            this.cbOutCalculatedLandValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedLandValue.Name = "cbOutCalculatedLandValue";
            this.cbOutCalculatedLandValue.Size = new System.Drawing.Size(131, 17);
            this.cbOutCalculatedLandValue.TabIndex = 58;
            this.cbOutCalculatedLandValue.Text = "Calculated Land Value";
            this.cbOutCalculatedLandValue.UseVisualStyleBackColor = true;
            this.cbOutCalculatedLandValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutCalculatedTotalValue
            // 
            this.cbOutCalculatedTotalValue.AutoSize = true;
            this.cbOutCalculatedTotalValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutCalculatedTotalValue.Location = new System.Drawing.Point(23, 1018);
            this.cbOutCalculatedTotalValue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutCalculatedTotalValue.Name = "cbOutCalculatedTotalValue";
            this.cbOutCalculatedTotalValue.Size = new System.Drawing.Size(132, 17);
            this.cbOutCalculatedTotalValue.TabIndex = 57;
            this.cbOutCalculatedTotalValue.Text = "Calculated Total Value";
            this.cbOutCalculatedTotalValue.UseVisualStyleBackColor = true;
            this.cbOutCalculatedTotalValue.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutValues
            // 
            this.stOutValues.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutValues, 2);
            this.stOutValues.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutValues.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutValues.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutValues.Location = new System.Drawing.Point(3, 1000);
            this.stOutValues.Name = "stOutValues";
            this.stOutValues.Size = new System.Drawing.Size(118, 18);
            this.stOutValues.TabIndex = 56;
            this.stOutValues.Text = "Property Values";
            this.stOutValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutOwnerPhoneOptOut
            // 
            this.cbOutOwnerPhoneOptOut.AutoSize = true;
            this.cbOutOwnerPhoneOptOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerPhoneOptOut.Location = new System.Drawing.Point(23, 847);
            this.cbOutOwnerPhoneOptOut.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerPhoneOptOut.Name = "cbOutOwnerPhoneOptOut";
            this.cbOutOwnerPhoneOptOut.Size = new System.Drawing.Size(98, 17);
            this.cbOutOwnerPhoneOptOut.TabIndex = 47;
            this.cbOutOwnerPhoneOptOut.Text = "Phone Opt Out";
            this.cbOutOwnerPhoneOptOut.UseVisualStyleBackColor = true;
            this.cbOutOwnerPhoneOptOut.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerPhone
            // 
            this.cbOutOwnerPhone.AutoSize = true;
            this.cbOutOwnerPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerPhone.Location = new System.Drawing.Point(23, 830);
            this.cbOutOwnerPhone.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerPhone.Name = "cbOutOwnerPhone";
            this.cbOutOwnerPhone.Size = new System.Drawing.Size(56, 17);
            this.cbOutOwnerPhone.TabIndex = 46;
            this.cbOutOwnerPhone.Text = "Phone";
            this.cbOutOwnerPhone.UseVisualStyleBackColor = true;
            this.cbOutOwnerPhone.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerUnparsedName2
            // 
            this.cbOutOwnerUnparsedName2.AutoSize = true;
            this.cbOutOwnerUnparsedName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerUnparsedName2.Location = new System.Drawing.Point(23, 813);
            this.cbOutOwnerUnparsedName2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerUnparsedName2.Name = "cbOutOwnerUnparsedName2";
            this.cbOutOwnerUnparsedName2.Size = new System.Drawing.Size(111, 17);
            this.cbOutOwnerUnparsedName2.TabIndex = 45;
            this.cbOutOwnerUnparsedName2.Text = "Unparsed Name 2";
            this.cbOutOwnerUnparsedName2.UseVisualStyleBackColor = true;
            this.cbOutOwnerUnparsedName2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerCorporateOwner
            // 
            this.cbOutOwnerCorporateOwner.AutoSize = true;
            this.cbOutOwnerCorporateOwner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerCorporateOwner.Location = new System.Drawing.Point(23, 745);
            this.cbOutOwnerCorporateOwner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerCorporateOwner.Name = "cbOutOwnerCorporateOwner";
            this.cbOutOwnerCorporateOwner.Size = new System.Drawing.Size(110, 17);
            this.cbOutOwnerCorporateOwner.TabIndex = 41;
            this.cbOutOwnerCorporateOwner.Text = "Corporate Owner";
            this.cbOutOwnerCorporateOwner.UseVisualStyleBackColor = true;
            this.cbOutOwnerCorporateOwner.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutOwner
            // 
            this.stOutOwner.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutOwner, 2);
            this.stOutOwner.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutOwner.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutOwner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutOwner.Location = new System.Drawing.Point(3, 727);
            this.stOutOwner.Name = "stOutOwner";
            this.stOutOwner.Size = new System.Drawing.Size(53, 18);
            this.stOutOwner.TabIndex = 40;
            this.stOutOwner.Text = "Owner";
            this.stOutOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stOutOutput2
            // 
            this.stOutOutput2.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutOutput2, 2);
            this.stOutOutput2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutOutput2.Location = new System.Drawing.Point(3, 18);
            this.stOutOutput2.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOutOutput2.Name = "stOutOutput2";
            this.stOutOutput2.Size = new System.Drawing.Size(214, 52);
            this.stOutOutput2.TabIndex = 1;
            this.stOutOutput2.Text = "Specify what data you would like to output. New columns will be inserted to the r" +
    "ight of the input range for these new columns.";
            // 
            // stOutOutput1
            // 
            this.stOutOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutOutput1.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutOutput1, 2);
            this.stOutOutput1.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutOutput1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutOutput1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutOutput1.Location = new System.Drawing.Point(3, 0);
            this.stOutOutput1.Name = "stOutOutput1";
        }
    }
}
