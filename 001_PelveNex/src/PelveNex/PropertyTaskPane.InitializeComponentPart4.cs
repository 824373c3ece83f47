/*
 * Lays out the output-column checkboxes, error rows, navigation buttons and report-option pages,
 * all wiring shared handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeVik;

namespace PelveNex
{
    public partial class PropertyTaskPane : ExcelTaskPane
    {
        private void InitializeComponentPart4()
        {
            this.stOutOutput1.Size = new System.Drawing.Size(118, 18);
            this.stOutOutput1.TabIndex = 0;
            this.stOutOutput1.Text = "Output Columns";
            this.stOutOutput1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutPropertyAddressKey
            // 
            this.cbOutPropertyAddressKey.AutoSize = true;
            this.cbOutPropertyAddressKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyAddressKey.Location = new System.Drawing.Point(23, 556);
            this.cbOutPropertyAddressKey.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyAddressKey.Name = "cbOutPropertyAddressKey";
            this.cbOutPropertyAddressKey.Size = new System.Drawing.Size(86, 17);
            this.cbOutPropertyAddressKey.TabIndex = 30;
            this.cbOutPropertyAddressKey.Text = "Address Key";
            this.cbOutPropertyAddressKey.UseVisualStyleBackColor = true;
            this.cbOutPropertyAddressKey.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPropertyZip
            // 
            this.cbOutPropertyZip.AutoSize = true;
            this.cbOutPropertyZip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyZip.Location = new System.Drawing.Point(23, 539);
            this.cbOutPropertyZip.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyZip.Name = "cbOutPropertyZip";
            this.cbOutPropertyZip.Size = new System.Drawing.Size(70, 17);
            this.cbOutPropertyZip.TabIndex = 29;
            this.cbOutPropertyZip.Text = "ZIP Code";
            this.cbOutPropertyZip.UseVisualStyleBackColor = true;
            this.cbOutPropertyZip.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPropertyState
            // 
            this.cbOutPropertyState.AutoSize = true;
            this.cbOutPropertyState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyState.Location = new System.Drawing.Point(23, 522);
            this.cbOutPropertyState.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyState.Name = "cbOutPropertyState";
            this.cbOutPropertyState.Size = new System.Drawing.Size(52, 17);
            this.cbOutPropertyState.TabIndex = 28;
            this.cbOutPropertyState.Text = "State";
            this.cbOutPropertyState.UseVisualStyleBackColor = true;
            this.cbOutPropertyState.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPropertyCity
            // 
            this.cbOutPropertyCity.AutoSize = true;
            this.cbOutPropertyCity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyCity.Location = new System.Drawing.Point(23, 505);
            this.cbOutPropertyCity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyCity.Name = "cbOutPropertyCity";
            this.cbOutPropertyCity.Size = new System.Drawing.Size(45, 17);
            this.cbOutPropertyCity.TabIndex = 27;
            this.cbOutPropertyCity.Text = "City";
            this.cbOutPropertyCity.UseVisualStyleBackColor = true;
            this.cbOutPropertyCity.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPropertyAddress
            // 
            this.cbOutPropertyAddress.AutoSize = true;
            this.cbOutPropertyAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyAddress.Location = new System.Drawing.Point(23, 488);
            this.cbOutPropertyAddress.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyAddress.Name = "cbOutPropertyAddress";
            this.cbOutPropertyAddress.Size = new System.Drawing.Size(65, 17);
            this.cbOutPropertyAddress.TabIndex = 26;
            this.cbOutPropertyAddress.Text = "Address";
            this.cbOutPropertyAddress.UseVisualStyleBackColor = true;
            this.cbOutPropertyAddress.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelOriginalApn
            // 
            this.cbOutParcelOriginalApn.AutoSize = true;
            this.cbOutParcelOriginalApn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelOriginalApn.Location = new System.Drawing.Point(23, 181);
            this.cbOutParcelOriginalApn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelOriginalApn.Name = "cbOutParcelOriginalApn";
            this.cbOutParcelOriginalApn.Size = new System.Drawing.Size(85, 17);
            this.cbOutParcelOriginalApn.TabIndex = 8;
            this.cbOutParcelOriginalApn.Text = "Original APN";
            this.cbOutParcelOriginalApn.UseVisualStyleBackColor = true;
            this.cbOutParcelOriginalApn.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelApnSequenceNo
            // 
            this.cbOutParcelApnSequenceNo.AutoSize = true;
            this.cbOutParcelApnSequenceNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelApnSequenceNo.Location = new System.Drawing.Point(23, 147);
            this.cbOutParcelApnSequenceNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelApnSequenceNo.Name = "cbOutParcelApnSequenceNo";
            this.cbOutParcelApnSequenceNo.Size = new System.Drawing.Size(136, 17);
            this.cbOutParcelApnSequenceNo.TabIndex = 6;
            this.cbOutParcelApnSequenceNo.Text = "APN Sequence Number";
            this.cbOutParcelApnSequenceNo.UseVisualStyleBackColor = true;
            this.cbOutParcelApnSequenceNo.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelFipsSubCode
            // 
            this.cbOutParcelFipsSubCode.AutoSize = true;
            this.cbOutParcelFipsSubCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelFipsSubCode.Location = new System.Drawing.Point(23, 113);
            this.cbOutParcelFipsSubCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelFipsSubCode.Name = "cbOutParcelFipsSubCode";
            this.cbOutParcelFipsSubCode.Size = new System.Drawing.Size(96, 17);
            this.cbOutParcelFipsSubCode.TabIndex = 4;
            this.cbOutParcelFipsSubCode.Text = "FIPS Sub-code";
            this.cbOutParcelFipsSubCode.UseVisualStyleBackColor = true;
            this.cbOutParcelFipsSubCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelFormattedApn
            // 
            this.cbOutParcelFormattedApn.AutoSize = true;
            this.cbOutParcelFormattedApn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelFormattedApn.Location = new System.Drawing.Point(23, 164);
            this.cbOutParcelFormattedApn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelFormattedApn.Name = "cbOutParcelFormattedApn";
            this.cbOutParcelFormattedApn.Size = new System.Drawing.Size(99, 17);
            this.cbOutParcelFormattedApn.TabIndex = 7;
            this.cbOutParcelFormattedApn.Text = "Formatted APN";
            this.cbOutParcelFormattedApn.UseVisualStyleBackColor = true;
            this.cbOutParcelFormattedApn.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelCensusTract
            // 
            this.cbOutParcelCensusTract.AutoSize = true;
            this.cbOutParcelCensusTract.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelCensusTract.Location = new System.Drawing.Point(23, 198);
            this.cbOutParcelCensusTract.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelCensusTract.Name = "cbOutParcelCensusTract";
            this.cbOutParcelCensusTract.Size = new System.Drawing.Size(89, 17);
            this.cbOutParcelCensusTract.TabIndex = 9;
            this.cbOutParcelCensusTract.Text = "Census Tract";
            this.cbOutParcelCensusTract.UseVisualStyleBackColor = true;
            this.cbOutParcelCensusTract.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // stOutParcel
            // 
            this.stOutParcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutParcel.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutParcel, 2);
            this.stOutParcel.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutParcel.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutParcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutParcel.Location = new System.Drawing.Point(3, 78);
            this.stOutParcel.Name = "stOutParcel";
            this.stOutParcel.Size = new System.Drawing.Size(53, 18);
            this.stOutParcel.TabIndex = 2;
            this.stOutParcel.Text = "Parcel";
            this.stOutParcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stOutPropertyAddress
            // 
            this.stOutPropertyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutPropertyAddress.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutPropertyAddress, 2);
            this.stOutPropertyAddress.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutPropertyAddress.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutPropertyAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutPropertyAddress.Location = new System.Drawing.Point(3, 470);
            this.stOutPropertyAddress.Name = "stOutPropertyAddress";
            this.stOutPropertyAddress.Size = new System.Drawing.Size(129, 18);
            this.stOutPropertyAddress.TabIndex = 25;
            this.stOutPropertyAddress.Text = "Property Address";
            this.stOutPropertyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutPropertyGeoCode
            // 
            this.cbOutPropertyGeoCode.AutoSize = true;
            this.cbOutPropertyGeoCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPropertyGeoCode.Location = new System.Drawing.Point(23, 573);
            this.cbOutPropertyGeoCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPropertyGeoCode.Name = "cbOutPropertyGeoCode";
            this.cbOutPropertyGeoCode.Size = new System.Drawing.Size(125, 17);
            this.cbOutPropertyGeoCode.TabIndex = 31;
            this.cbOutPropertyGeoCode.Text = "Latitude && Longitude";
            this.cbOutPropertyGeoCode.UseVisualStyleBackColor = true;
            this.cbOutPropertyGeoCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelFips
            // 
            this.cbOutParcelFips.AutoSize = true;
            this.cbOutParcelFips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelFips.Location = new System.Drawing.Point(23, 96);
            this.cbOutParcelFips.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelFips.Name = "cbOutParcelFips";
            this.cbOutParcelFips.Size = new System.Drawing.Size(76, 17);
            this.cbOutParcelFips.TabIndex = 3;
            this.cbOutParcelFips.Text = "FIPS Code";
            this.cbOutParcelFips.UseVisualStyleBackColor = true;
            this.cbOutParcelFips.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerUnparsedName1
            // 
            this.cbOutOwnerUnparsedName1.AutoSize = true;
            this.cbOutOwnerUnparsedName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerUnparsedName1.Location = new System.Drawing.Point(23, 796);
            this.cbOutOwnerUnparsedName1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerUnparsedName1.Name = "cbOutOwnerUnparsedName1";
            this.cbOutOwnerUnparsedName1.Size = new System.Drawing.Size(102, 17);
            this.cbOutOwnerUnparsedName1.TabIndex = 44;
            this.cbOutOwnerUnparsedName1.Text = "Unparsed Name";
            this.cbOutOwnerUnparsedName1.UseVisualStyleBackColor = true;
            this.cbOutOwnerUnparsedName1.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerName2
            // 
            this.cbOutOwnerName2.AutoSize = true;
            this.cbOutOwnerName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerName2.Location = new System.Drawing.Point(23, 779);
            this.cbOutOwnerName2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerName2.Name = "cbOutOwnerName2";
            this.cbOutOwnerName2.Size = new System.Drawing.Size(62, 17);
            this.cbOutOwnerName2.TabIndex = 43;
            this.cbOutOwnerName2.Text = "Name 2";
            this.cbOutOwnerName2.UseVisualStyleBackColor = true;
            this.cbOutOwnerName2.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOwnerName
            // 
            this.cbOutOwnerName.AutoSize = true;
            this.cbOutOwnerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOwnerName.Location = new System.Drawing.Point(23, 762);
            this.cbOutOwnerName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOwnerName.Name = "cbOutOwnerName";
            this.cbOutOwnerName.Size = new System.Drawing.Size(53, 17);
            this.cbOutOwnerName.TabIndex = 42;
            this.cbOutOwnerName.Text = "Name";
            this.cbOutOwnerName.UseVisualStyleBackColor = true;
            this.cbOutOwnerName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParsedPropertyStreetName
            // 
            this.cbOutParsedPropertyStreetName.AutoSize = true;
            this.cbOutParsedPropertyStreetName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParsedPropertyStreetName.Location = new System.Drawing.Point(23, 642);
            this.cbOutParsedPropertyStreetName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParsedPropertyStreetName.Name = "cbOutParsedPropertyStreetName";
            this.cbOutParsedPropertyStreetName.Size = new System.Drawing.Size(86, 17);
            this.cbOutParsedPropertyStreetName.TabIndex = 35;
            this.cbOutParsedPropertyStreetName.Text = "Street Name";
            this.cbOutParsedPropertyStreetName.UseVisualStyleBackColor = true;
            this.cbOutParsedPropertyStreetName.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParcelPropertyIndicatorCode
            // 
            this.cbOutParcelPropertyIndicatorCode.AutoSize = true;
            this.cbOutParcelPropertyIndicatorCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParcelPropertyIndicatorCode.Location = new System.Drawing.Point(23, 385);
            this.cbOutParcelPropertyIndicatorCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParcelPropertyIndicatorCode.Name = "cbOutParcelPropertyIndicatorCode";
            this.cbOutParcelPropertyIndicatorCode.Size = new System.Drawing.Size(142, 17);
            this.cbOutParcelPropertyIndicatorCode.TabIndex = 20;
            this.cbOutParcelPropertyIndicatorCode.Text = "Property Indicator Code";
            this.cbOutParcelPropertyIndicatorCode.UseVisualStyleBackColor = true;
            this.cbOutParcelPropertyIndicatorCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSquareFootage
            // 
            this.cbOutSquareFootage.AutoSize = true;
            this.cbOutSquareFootage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutSquareFootage.Location = new System.Drawing.Point(23, 2042);
            this.cbOutSquareFootage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutSquareFootage.Name = "cbOutSquareFootage";
            this.cbOutSquareFootage.Size = new System.Drawing.Size(103, 17);
            this.cbOutSquareFootage.TabIndex = 117;
            this.cbOutSquareFootage.Text = "Square Footage";
            this.cbOutSquareFootage.UseVisualStyleBackColor = true;
            this.cbOutSquareFootage.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // pnOutPAFError
            // 
            this.pnOutPAFError.AutoSize = true;
            this.pnOutPAFError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOutPAFError.ColumnCount = 2;
            this.pnOutPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOutPAFError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOutPAFError.Controls.Add(this.pbOutPAFError, 0, 0);
            this.pnOutPAFError.Controls.Add(this.llOutPAFError, 1, 0);
            this.pnOutPAFError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutPAFError.Location = new System.Drawing.Point(0, 633);
            this.pnOutPAFError.Name = "pnOutPAFError";
            this.pnOutPAFError.RowCount = 1;
            this.pnOutPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.pnOutPAFError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnOutPAFError.Size = new System.Drawing.Size(221, 26);
            this.pnOutPAFError.TabIndex = 9;
            // 
            // pbOutPAFError
            // 
            this.pbOutPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOutPAFError.Location = new System.Drawing.Point(3, 3);
            this.pbOutPAFError.Name = "pbOutPAFError";
            this.pbOutPAFError.Size = new System.Drawing.Size(20, 20);
            this.pbOutPAFError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutPAFError.TabIndex = 3;
            this.pbOutPAFError.TabStop = false;
            // 
            // llOutPAFError
            // 
            this.llOutPAFError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.llOutPAFError.AutoSize = true;
            this.llOutPAFError.ForeColor = System.Drawing.Color.Red;
            this.llOutPAFError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llOutPAFError.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.llOutPAFError.Location = new System.Drawing.Point(29, 6);
            this.llOutPAFError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.llOutPAFError.Name = "llOutPAFError";
            this.llOutPAFError.Size = new System.Drawing.Size(0, 13);
            this.llOutPAFError.TabIndex = 4;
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
            this.pnOutError.Location = new System.Drawing.Point(0, 659);
            this.pnOutError.Name = "pnOutError";
            this.pnOutError.RowCount = 1;
            this.pnOutError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnOutError.Size = new System.Drawing.Size(221, 26);
            this.pnOutError.TabIndex = 5;
            // 
            // pbOutError
            // 
            this.pbOutError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOutError.Location = new System.Drawing.Point(3, 3);
            this.pbOutError.Name = "pbOutError";
            this.pbOutError.Size = new System.Drawing.Size(20, 20);
            this.pbOutError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOutError.TabIndex = 3;
            this.pbOutError.TabStop = false;
            // 
            // stOutError
            // 
            this.stOutError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.stOutError.AutoSize = true;
            this.stOutError.ForeColor = System.Drawing.Color.Red;
            this.stOutError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutError.Location = new System.Drawing.Point(29, 6);
            this.stOutError.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stOutError.Name = "stOutError";
            this.stOutError.Size = new System.Drawing.Size(0, 13);
            this.stOutError.TabIndex = 0;
            // 
            // pnOutButtons
            // 
            this.pnOutButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnOutButtons.Controls.Add(this.bnOutHelp);
            this.pnOutButtons.Controls.Add(this.bnOutPrevious);
            this.pnOutButtons.Controls.Add(this.bnOutNext);
            this.pnOutButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOutButtons.Location = new System.Drawing.Point(0, 685);
            this.pnOutButtons.Name = "pnOutButtons";
            this.pnOutButtons.Size = new System.Drawing.Size(221, 36);
            this.pnOutButtons.TabIndex = 4;
            // 
            // bnOutHelp
            // 
            this.bnOutHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnOutHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnOutHelp.Location = new System.Drawing.Point(8, 7);
            this.bnOutHelp.Name = "bnOutHelp";
            this.bnOutHelp.Size = new System.Drawing.Size(25, 23);
            this.bnOutHelp.TabIndex = 2;
            this.bnOutHelp.UseVisualStyleBackColor = true;
            this.bnOutHelp.Click += new System.EventHandler(this.bnOutHelp_Click);
            // 
            // bnOutPrevious
            // 
            this.bnOutPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOutPrevious.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnOutPrevious.Location = new System.Drawing.Point(88, 7);
            this.bnOutPrevious.Name = "bnOutPrevious";
            this.bnOutPrevious.Size = new System.Drawing.Size(67, 23);
            this.bnOutPrevious.TabIndex = 0;
            this.bnOutPrevious.Text = "Previous";
            this.bnOutPrevious.UseVisualStyleBackColor = true;
            this.bnOutPrevious.Click += new System.EventHandler(this.bnOutPrevious_Click);
            // 
            // bnOutNext
            // 
            this.bnOutNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOutNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnOutNext.Location = new System.Drawing.Point(161, 7);
            this.bnOutNext.Name = "bnOutNext";
            this.bnOutNext.Size = new System.Drawing.Size(52, 23);
            this.bnOutNext.TabIndex = 1;
            this.bnOutNext.Text = "Next";
            this.bnOutNext.UseVisualStyleBackColor = true;
            this.bnOutNext.Click += new System.EventHandler(this.bnOutNext_Click);
            // 
            // tpReport
            // 
            this.tpReport.BackColor = System.Drawing.Color.White;
            this.tpReport.Controls.Add(this.pnRptText);
            this.tpReport.Controls.Add(this.pnRptButtons);
            this.tpReport.Location = new System.Drawing.Point(4, 25);
            this.tpReport.Name = "tpReport";
            this.tpReport.Size = new System.Drawing.Size(221, 721);
            this.tpReport.TabIndex = 5;
            this.tpReport.Text = "tpReport";
            this.tpReport.Enter += new System.EventHandler(this.tpReport_Enter);
            this.tpReport.Leave += new System.EventHandler(this.tpReport_Leave);
            // 
            // tpReview
            // 
            this.tpReview.BackColor = System.Drawing.Color.White;
            this.tpReview.Controls.Add(this.pnRvText);
            this.tpReview.Controls.Add(this.pnRvError);
            this.tpReview.Controls.Add(this.pnRvButtons);
            this.tpReview.Location = new System.Drawing.Point(4, 25);
            this.tpReview.Name = "tpReview";
            this.tpReview.Size = new System.Drawing.Size(221, 721);
            this.tpReview.TabIndex = 6;
            this.tpReview.Text = "tpReview";
            this.tpReview.Enter += new System.EventHandler(this.tpReview_Enter);
            this.tpReview.Leave += new System.EventHandler(this.tpReview_Leave);
            // 
            // tpProcess
            // 
            this.tpProcess.BackColor = System.Drawing.Color.White;
            this.tpProcess.Controls.Add(this.pnPrText);
            this.tpProcess.Controls.Add(this.pnPrButtons);
            this.tpProcess.Location = new System.Drawing.Point(4, 25);
            this.tpProcess.Name = "tpProcess";
            this.tpProcess.Size = new System.Drawing.Size(221, 721);
            this.tpProcess.TabIndex = 7;
            this.tpProcess.Text = "tpProcess";
            this.tpProcess.Enter += new System.EventHandler(this.tpProcess_Enter);
            this.tpProcess.Leave += new System.EventHandler(this.tpProcess_Leave);
            // 
            // stOutBuilding
            // 
            this.stOutBuilding.AutoSize = true;
            this.pnOutText.SetColumnSpan(this.stOutBuilding, 2);
            this.stOutBuilding.Font = new System.Drawing.Font("Arial", 12F);
            this.stOutBuilding.ForeColor = System.Drawing.Color.DarkBlue;
            this.stOutBuilding.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stOutBuilding.Location = new System.Drawing.Point(3, 2230);
            this.stOutBuilding.Name = "stOutBuilding";
            this.stOutBuilding.Size = new System.Drawing.Size(64, 18);
            this.stOutBuilding.TabIndex = 128;
            this.stOutBuilding.Text = "Building";
            this.stOutBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOutYearBuilt
            // 
            this.cbOutYearBuilt.AutoSize = true;
            this.cbOutYearBuilt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutYearBuilt.Location = new System.Drawing.Point(23, 2248);
            this.cbOutYearBuilt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutYearBuilt.Name = "cbOutYearBuilt";
            this.cbOutYearBuilt.Size = new System.Drawing.Size(71, 17);
            this.cbOutYearBuilt.TabIndex = 129;
            this.cbOutYearBuilt.Text = "Year Built";
            this.cbOutYearBuilt.UseVisualStyleBackColor = true;
            this.cbOutYearBuilt.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutEffectiveYearBuilt
            // 
            this.cbOutEffectiveYearBuilt.AutoSize = true;
            this.cbOutEffectiveYearBuilt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutEffectiveYearBuilt.Location = new System.Drawing.Point(23, 2265);
            this.cbOutEffectiveYearBuilt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutEffectiveYearBuilt.Name = "cbOutEffectiveYearBuilt";
            this.cbOutEffectiveYearBuilt.Size = new System.Drawing.Size(117, 17);
            this.cbOutEffectiveYearBuilt.TabIndex = 130;
            this.cbOutEffectiveYearBuilt.Text = "Effective Year Built";
            this.cbOutEffectiveYearBuilt.UseVisualStyleBackColor = true;
            this.cbOutEffectiveYearBuilt.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBedrooms
            // 
            this.cbOutBedrooms.AutoSize = true;
            this.cbOutBedrooms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBedrooms.Location = new System.Drawing.Point(23, 2282);
            this.cbOutBedrooms.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBedrooms.Name = "cbOutBedrooms";
            this.cbOutBedrooms.Size = new System.Drawing.Size(73, 17);
            this.cbOutBedrooms.TabIndex = 131;
            this.cbOutBedrooms.Text = "Bedrooms";
            this.cbOutBedrooms.UseVisualStyleBackColor = true;
            this.cbOutBedrooms.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutTotalRooms
            // 
            this.cbOutTotalRooms.AutoSize = true;
            this.cbOutTotalRooms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutTotalRooms.Location = new System.Drawing.Point(23, 2299);
            this.cbOutTotalRooms.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutTotalRooms.Name = "cbOutTotalRooms";
            this.cbOutTotalRooms.Size = new System.Drawing.Size(85, 17);
            this.cbOutTotalRooms.TabIndex = 132;
            this.cbOutTotalRooms.Text = "Total Rooms";
            this.cbOutTotalRooms.UseVisualStyleBackColor = true;
            this.cbOutTotalRooms.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutTotalBathsCalculated
            // 
            this.cbOutTotalBathsCalculated.AutoSize = true;
            this.cbOutTotalBathsCalculated.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutTotalBathsCalculated.Location = new System.Drawing.Point(23, 2316);
            this.cbOutTotalBathsCalculated.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutTotalBathsCalculated.Name = "cbOutTotalBathsCalculated";
            this.cbOutTotalBathsCalculated.Size = new System.Drawing.Size(141, 17);
            this.cbOutTotalBathsCalculated.TabIndex = 133;
            this.cbOutTotalBathsCalculated.Text = "Total Baths (Calculated)";
            this.cbOutTotalBathsCalculated.UseVisualStyleBackColor = true;
            this.cbOutTotalBathsCalculated.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutTotalBaths
            // 
            this.cbOutTotalBaths.AutoSize = true;
            this.cbOutTotalBaths.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutTotalBaths.Location = new System.Drawing.Point(23, 2333);
            this.cbOutTotalBaths.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutTotalBaths.Name = "cbOutTotalBaths";
            this.cbOutTotalBaths.Size = new System.Drawing.Size(80, 17);
            this.cbOutTotalBaths.TabIndex = 134;
            this.cbOutTotalBaths.Text = "Total Baths";
            this.cbOutTotalBaths.UseVisualStyleBackColor = true;
            this.cbOutTotalBaths.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFullBaths
            // 
            this.cbOutFullBaths.AutoSize = true;
            this.cbOutFullBaths.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFullBaths.Location = new System.Drawing.Point(23, 2350);
            this.cbOutFullBaths.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFullBaths.Name = "cbOutFullBaths";
            this.cbOutFullBaths.Size = new System.Drawing.Size(72, 17);
            this.cbOutFullBaths.TabIndex = 135;
            this.cbOutFullBaths.Text = "Full Baths";
            this.cbOutFullBaths.UseVisualStyleBackColor = true;
            this.cbOutFullBaths.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutHalfBaths
            // 
            this.cbOutHalfBaths.AutoSize = true;
            this.cbOutHalfBaths.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutHalfBaths.Location = new System.Drawing.Point(23, 2367);
            this.cbOutHalfBaths.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutHalfBaths.Name = "cbOutHalfBaths";
            this.cbOutHalfBaths.Size = new System.Drawing.Size(75, 17);
            this.cbOutHalfBaths.TabIndex = 136;
            this.cbOutHalfBaths.Text = "Half Baths";
            this.cbOutHalfBaths.UseVisualStyleBackColor = true;
            this.cbOutHalfBaths.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutOneQuarterBaths
            // 
            this.cbOutOneQuarterBaths.AutoSize = true;
            this.cbOutOneQuarterBaths.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutOneQuarterBaths.Location = new System.Drawing.Point(23, 2384);
            this.cbOutOneQuarterBaths.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutOneQuarterBaths.Name = "cbOutOneQuarterBaths";
            this.cbOutOneQuarterBaths.Size = new System.Drawing.Size(94, 17);
            this.cbOutOneQuarterBaths.TabIndex = 137;
            this.cbOutOneQuarterBaths.Text = "Quarter Baths";
            this.cbOutOneQuarterBaths.UseVisualStyleBackColor = true;
            this.cbOutOneQuarterBaths.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutThreeQuarterBaths
            // 
            this.cbOutThreeQuarterBaths.AutoSize = true;
            this.cbOutThreeQuarterBaths.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutThreeQuarterBaths.Location = new System.Drawing.Point(23, 2401);
            this.cbOutThreeQuarterBaths.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutThreeQuarterBaths.Name = "cbOutThreeQuarterBaths";
            this.cbOutThreeQuarterBaths.Size = new System.Drawing.Size(126, 17);
            this.cbOutThreeQuarterBaths.TabIndex = 138;
            this.cbOutThreeQuarterBaths.Text = "Three-Quarter Baths";
            this.cbOutThreeQuarterBaths.UseVisualStyleBackColor = true;
            this.cbOutThreeQuarterBaths.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBathFixtures
            // 
            this.cbOutBathFixtures.AutoSize = true;
            this.cbOutBathFixtures.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBathFixtures.Location = new System.Drawing.Point(23, 2418);
            this.cbOutBathFixtures.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBathFixtures.Name = "cbOutBathFixtures";
            this.cbOutBathFixtures.Size = new System.Drawing.Size(90, 17);
            this.cbOutBathFixtures.TabIndex = 139;
            this.cbOutBathFixtures.Text = "Bath Fixtures";
            this.cbOutBathFixtures.UseVisualStyleBackColor = true;
            this.cbOutBathFixtures.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutAirConditioningCode
            // 
            this.cbOutAirConditioningCode.AutoSize = true;
            this.cbOutAirConditioningCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutAirConditioningCode.Location = new System.Drawing.Point(23, 2435);
            this.cbOutAirConditioningCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutAirConditioningCode.Name = "cbOutAirConditioningCode";
            this.cbOutAirConditioningCode.Size = new System.Drawing.Size(129, 17);
            this.cbOutAirConditioningCode.TabIndex = 140;
            this.cbOutAirConditioningCode.Text = "Air Conditioning Code";
            this.cbOutAirConditioningCode.UseVisualStyleBackColor = true;
            this.cbOutAirConditioningCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBuildingCode
            // 
            this.cbOutBuildingCode.AutoSize = true;
            this.cbOutBuildingCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBuildingCode.Location = new System.Drawing.Point(23, 2469);
            this.cbOutBuildingCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBuildingCode.Name = "cbOutBuildingCode";
            this.cbOutBuildingCode.Size = new System.Drawing.Size(90, 17);
            this.cbOutBuildingCode.TabIndex = 142;
            this.cbOutBuildingCode.Text = "Building Code";
            this.cbOutBuildingCode.UseVisualStyleBackColor = true;
            this.cbOutBuildingCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutImprovementCode
            // 
            this.cbOutImprovementCode.AutoSize = true;
            this.cbOutImprovementCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutImprovementCode.Location = new System.Drawing.Point(23, 2486);
            this.cbOutImprovementCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutImprovementCode.Name = "cbOutImprovementCode";
            this.cbOutImprovementCode.Size = new System.Drawing.Size(118, 17);
            this.cbOutImprovementCode.TabIndex = 143;
            this.cbOutImprovementCode.Text = "Improvement Code";
            this.cbOutImprovementCode.UseVisualStyleBackColor = true;
            this.cbOutImprovementCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutConditionCode
            // 
            this.cbOutConditionCode.AutoSize = true;
            this.cbOutConditionCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutConditionCode.Location = new System.Drawing.Point(23, 2503);
            this.cbOutConditionCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutConditionCode.Name = "cbOutConditionCode";
            this.cbOutConditionCode.Size = new System.Drawing.Size(99, 17);
            this.cbOutConditionCode.TabIndex = 144;
            this.cbOutConditionCode.Text = "Condition Code";
            this.cbOutConditionCode.UseVisualStyleBackColor = true;
            this.cbOutConditionCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutExteriorWallCode
            // 
            this.cbOutExteriorWallCode.AutoSize = true;
            this.cbOutExteriorWallCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutExteriorWallCode.Location = new System.Drawing.Point(23, 2537);
            this.cbOutExteriorWallCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutExteriorWallCode.Name = "cbOutExteriorWallCode";
            this.cbOutExteriorWallCode.Size = new System.Drawing.Size(115, 17);
            this.cbOutExteriorWallCode.TabIndex = 146;
            this.cbOutExteriorWallCode.Text = "Exterior Wall Code";
            this.cbOutExteriorWallCode.UseVisualStyleBackColor = true;
            this.cbOutExteriorWallCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFireplace
            // 
            this.cbOutFireplace.AutoSize = true;
            this.cbOutFireplace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFireplace.Location = new System.Drawing.Point(23, 2554);
            this.cbOutFireplace.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFireplace.Name = "cbOutFireplace";
            this.cbOutFireplace.Size = new System.Drawing.Size(69, 17);
            this.cbOutFireplace.TabIndex = 147;
            this.cbOutFireplace.Text = "Fireplace";
            this.cbOutFireplace.UseVisualStyleBackColor = true;
            this.cbOutFireplace.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFirePlaces
            // 
            this.cbOutFirePlaces.AutoSize = true;
            this.cbOutFirePlaces.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFirePlaces.Location = new System.Drawing.Point(23, 2571);
            this.cbOutFirePlaces.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFirePlaces.Name = "cbOutFirePlaces";
            this.cbOutFirePlaces.Size = new System.Drawing.Size(101, 17);
            this.cbOutFirePlaces.TabIndex = 148;
            this.cbOutFirePlaces.Text = "Fireplace Count";
            this.cbOutFirePlaces.UseVisualStyleBackColor = true;
            this.cbOutFirePlaces.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFireplaceCode
            // 
            this.cbOutFireplaceCode.AutoSize = true;
            this.cbOutFireplaceCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFireplaceCode.Location = new System.Drawing.Point(23, 2588);
            this.cbOutFireplaceCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFireplaceCode.Name = "cbOutFireplaceCode";
            this.cbOutFireplaceCode.Size = new System.Drawing.Size(97, 17);
            this.cbOutFireplaceCode.TabIndex = 149;
            this.cbOutFireplaceCode.Text = "Fireplace Code";
            this.cbOutFireplaceCode.UseVisualStyleBackColor = true;
            this.cbOutFireplaceCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFoundationCode
            // 
            this.cbOutFoundationCode.AutoSize = true;
            this.cbOutFoundationCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFoundationCode.Location = new System.Drawing.Point(23, 2605);
            this.cbOutFoundationCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFoundationCode.Name = "cbOutFoundationCode";
            this.cbOutFoundationCode.Size = new System.Drawing.Size(108, 17);
            this.cbOutFoundationCode.TabIndex = 150;
            this.cbOutFoundationCode.Text = "Foundation Code";
            this.cbOutFoundationCode.UseVisualStyleBackColor = true;
            this.cbOutFoundationCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFlooringCode
            // 
            this.cbOutFlooringCode.AutoSize = true;
            this.cbOutFlooringCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFlooringCode.Location = new System.Drawing.Point(23, 2622);
            this.cbOutFlooringCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFlooringCode.Name = "cbOutFlooringCode";
            this.cbOutFlooringCode.Size = new System.Drawing.Size(92, 17);
            this.cbOutFlooringCode.TabIndex = 151;
            this.cbOutFlooringCode.Text = "Flooring Code";
            this.cbOutFlooringCode.UseVisualStyleBackColor = true;
            this.cbOutFlooringCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutRoofFramingCode
            // 
            this.cbOutRoofFramingCode.AutoSize = true;
            this.cbOutRoofFramingCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutRoofFramingCode.Location = new System.Drawing.Point(23, 2639);
            this.cbOutRoofFramingCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutRoofFramingCode.Name = "cbOutRoofFramingCode";
            this.cbOutRoofFramingCode.Size = new System.Drawing.Size(118, 17);
            this.cbOutRoofFramingCode.TabIndex = 152;
            this.cbOutRoofFramingCode.Text = "Roof Framing Code";
            this.cbOutRoofFramingCode.UseVisualStyleBackColor = true;
            this.cbOutRoofFramingCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutGarageCode
            // 
            this.cbOutGarageCode.AutoSize = true;
            this.cbOutGarageCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutGarageCode.Location = new System.Drawing.Point(23, 2656);
            this.cbOutGarageCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutGarageCode.Name = "cbOutGarageCode";
            this.cbOutGarageCode.Size = new System.Drawing.Size(89, 17);
            this.cbOutGarageCode.TabIndex = 153;
            this.cbOutGarageCode.Text = "Garage Code";
            this.cbOutGarageCode.UseVisualStyleBackColor = true;
            this.cbOutGarageCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutHeatingCode
            // 
            this.cbOutHeatingCode.AutoSize = true;
            this.cbOutHeatingCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutHeatingCode.Location = new System.Drawing.Point(23, 2673);
            this.cbOutHeatingCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutHeatingCode.Name = "cbOutHeatingCode";
            this.cbOutHeatingCode.Size = new System.Drawing.Size(91, 17);
            this.cbOutHeatingCode.TabIndex = 154;
            this.cbOutHeatingCode.Text = "Heating Code";
            this.cbOutHeatingCode.UseVisualStyleBackColor = true;
            this.cbOutHeatingCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutMobileHome
            // 
            this.cbOutMobileHome.AutoSize = true;
            this.cbOutMobileHome.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutMobileHome.Location = new System.Drawing.Point(23, 2690);
            this.cbOutMobileHome.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutMobileHome.Name = "cbOutMobileHome";
            this.cbOutMobileHome.Size = new System.Drawing.Size(86, 17);
            this.cbOutMobileHome.TabIndex = 155;
            this.cbOutMobileHome.Text = "Mobile Home";
            this.cbOutMobileHome.UseVisualStyleBackColor = true;
            this.cbOutMobileHome.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParkingSpaces
            // 
            this.cbOutParkingSpaces.AutoSize = true;
            this.cbOutParkingSpaces.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParkingSpaces.Location = new System.Drawing.Point(23, 2707);
            this.cbOutParkingSpaces.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParkingSpaces.Name = "cbOutParkingSpaces";
            this.cbOutParkingSpaces.Size = new System.Drawing.Size(125, 17);
            this.cbOutParkingSpaces.TabIndex = 156;
            this.cbOutParkingSpaces.Text = "Parking Space Count";
            this.cbOutParkingSpaces.UseVisualStyleBackColor = true;
            this.cbOutParkingSpaces.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutParkingCode
            // 
            this.cbOutParkingCode.AutoSize = true;
            this.cbOutParkingCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutParkingCode.Location = new System.Drawing.Point(23, 2724);
            this.cbOutParkingCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutParkingCode.Name = "cbOutParkingCode";
            this.cbOutParkingCode.Size = new System.Drawing.Size(89, 17);
            this.cbOutParkingCode.TabIndex = 157;
            this.cbOutParkingCode.Text = "Parking Code";
            this.cbOutParkingCode.UseVisualStyleBackColor = true;
            this.cbOutParkingCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPool
            // 
            this.cbOutPool.AutoSize = true;
            this.cbOutPool.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPool.Location = new System.Drawing.Point(23, 2741);
            this.cbOutPool.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPool.Name = "cbOutPool";
            this.cbOutPool.Size = new System.Drawing.Size(46, 17);
            this.cbOutPool.TabIndex = 158;
            this.cbOutPool.Text = "Pool";
            this.cbOutPool.UseVisualStyleBackColor = true;
            this.cbOutPool.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutPoolCode
            // 
            this.cbOutPoolCode.AutoSize = true;
            this.cbOutPoolCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutPoolCode.Location = new System.Drawing.Point(23, 2758);
            this.cbOutPoolCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutPoolCode.Name = "cbOutPoolCode";
            this.cbOutPoolCode.Size = new System.Drawing.Size(74, 17);
            this.cbOutPoolCode.TabIndex = 159;
            this.cbOutPoolCode.Text = "Pool Code";
            this.cbOutPoolCode.UseVisualStyleBackColor = true;
            this.cbOutPoolCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutQualityCode
            // 
            this.cbOutQualityCode.AutoSize = true;
            this.cbOutQualityCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutQualityCode.Location = new System.Drawing.Point(23, 2775);
            this.cbOutQualityCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutQualityCode.Name = "cbOutQualityCode";
            this.cbOutQualityCode.Size = new System.Drawing.Size(88, 17);
            this.cbOutQualityCode.TabIndex = 160;
            this.cbOutQualityCode.Text = "Quality Code";
            this.cbOutQualityCode.UseVisualStyleBackColor = true;
            this.cbOutQualityCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutRoofCoverCode
            // 
            this.cbOutRoofCoverCode.AutoSize = true;
            this.cbOutRoofCoverCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutRoofCoverCode.Location = new System.Drawing.Point(23, 2792);
            this.cbOutRoofCoverCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutRoofCoverCode.Name = "cbOutRoofCoverCode";
            this.cbOutRoofCoverCode.Size = new System.Drawing.Size(109, 17);
            this.cbOutRoofCoverCode.TabIndex = 161;
            this.cbOutRoofCoverCode.Text = "Roof Cover Code";
            this.cbOutRoofCoverCode.UseVisualStyleBackColor = true;
            this.cbOutRoofCoverCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutRoofTypeCode
            // 
            this.cbOutRoofTypeCode.AutoSize = true;
            this.cbOutRoofTypeCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutRoofTypeCode.Location = new System.Drawing.Point(23, 2809);
            this.cbOutRoofTypeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutRoofTypeCode.Name = "cbOutRoofTypeCode";
            this.cbOutRoofTypeCode.Size = new System.Drawing.Size(104, 17);
            this.cbOutRoofTypeCode.TabIndex = 162;
            this.cbOutRoofTypeCode.Text = "Roof Type Code";
            this.cbOutRoofTypeCode.UseVisualStyleBackColor = true;
            this.cbOutRoofTypeCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutStoriesCode
            // 
            this.cbOutStoriesCode.AutoSize = true;
            this.cbOutStoriesCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutStoriesCode.Location = new System.Drawing.Point(23, 2826);
            this.cbOutStoriesCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutStoriesCode.Name = "cbOutStoriesCode";
            this.cbOutStoriesCode.Size = new System.Drawing.Size(87, 17);
            this.cbOutStoriesCode.TabIndex = 163;
            this.cbOutStoriesCode.Text = "Stories Code";
            this.cbOutStoriesCode.UseVisualStyleBackColor = true;
            this.cbOutStoriesCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutStories
            // 
            this.cbOutStories.AutoSize = true;
            this.cbOutStories.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutStories.Location = new System.Drawing.Point(23, 2843);
            this.cbOutStories.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutStories.Name = "cbOutStories";
            this.cbOutStories.Size = new System.Drawing.Size(84, 17);
            this.cbOutStories.TabIndex = 164;
            this.cbOutStories.Text = "Story Count";
            this.cbOutStories.UseVisualStyleBackColor = true;
            this.cbOutStories.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutElectricityCode
            // 
            this.cbOutElectricityCode.AutoSize = true;
            this.cbOutElectricityCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutElectricityCode.Location = new System.Drawing.Point(23, 2894);
            this.cbOutElectricityCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutElectricityCode.Name = "cbOutElectricityCode";
            this.cbOutElectricityCode.Size = new System.Drawing.Size(100, 17);
            this.cbOutElectricityCode.TabIndex = 167;
            this.cbOutElectricityCode.Text = "Electricity Code";
            this.cbOutElectricityCode.UseVisualStyleBackColor = true;
            this.cbOutElectricityCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutFuelCode
            // 
            this.cbOutFuelCode.AutoSize = true;
            this.cbOutFuelCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutFuelCode.Location = new System.Drawing.Point(23, 2911);
            this.cbOutFuelCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutFuelCode.Name = "cbOutFuelCode";
            this.cbOutFuelCode.Size = new System.Drawing.Size(74, 17);
            this.cbOutFuelCode.TabIndex = 168;
            this.cbOutFuelCode.Text = "Fuel Code";
            this.cbOutFuelCode.UseVisualStyleBackColor = true;
            this.cbOutFuelCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutSewerCode
            // 
            this.cbOutSewerCode.AutoSize = true;
            this.cbOutSewerCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutSewerCode.Location = new System.Drawing.Point(23, 2928);
            this.cbOutSewerCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutSewerCode.Name = "cbOutSewerCode";
            this.cbOutSewerCode.Size = new System.Drawing.Size(84, 17);
            this.cbOutSewerCode.TabIndex = 169;
            this.cbOutSewerCode.Text = "Sewer Code";
            this.cbOutSewerCode.UseVisualStyleBackColor = true;
            this.cbOutSewerCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutWaterCode
            // 
            this.cbOutWaterCode.AutoSize = true;
            this.cbOutWaterCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutWaterCode.Location = new System.Drawing.Point(23, 2945);
            this.cbOutWaterCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutWaterCode.Name = "cbOutWaterCode";
            this.cbOutWaterCode.Size = new System.Drawing.Size(84, 17);
            this.cbOutWaterCode.TabIndex = 170;
            this.cbOutWaterCode.Text = "Water Code";
            this.cbOutWaterCode.UseVisualStyleBackColor = true;
            this.cbOutWaterCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBasementCode
            // 
            this.cbOutBasementCode.AutoSize = true;
            this.cbOutBasementCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBasementCode.Location = new System.Drawing.Point(23, 2452);
            this.cbOutBasementCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBasementCode.Name = "cbOutBasementCode";
            this.cbOutBasementCode.Size = new System.Drawing.Size(101, 17);
            this.cbOutBasementCode.TabIndex = 141;
            this.cbOutBasementCode.Text = "Basement Code";
            this.cbOutBasementCode.UseVisualStyleBackColor = true;
            this.cbOutBasementCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutConstructionCode
            // 
            this.cbOutConstructionCode.AutoSize = true;
            this.cbOutConstructionCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutConstructionCode.Location = new System.Drawing.Point(23, 2520);
            this.cbOutConstructionCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutConstructionCode.Name = "cbOutConstructionCode";
            this.cbOutConstructionCode.Size = new System.Drawing.Size(115, 17);
            this.cbOutConstructionCode.TabIndex = 145;
            this.cbOutConstructionCode.Text = "Construction Code";
            this.cbOutConstructionCode.UseVisualStyleBackColor = true;
            this.cbOutConstructionCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutBuildingStyleCode
            // 
            this.cbOutBuildingStyleCode.AutoSize = true;
            this.cbOutBuildingStyleCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutBuildingStyleCode.Location = new System.Drawing.Point(23, 2860);
            this.cbOutBuildingStyleCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutBuildingStyleCode.Name = "cbOutBuildingStyleCode";
            this.cbOutBuildingStyleCode.Size = new System.Drawing.Size(117, 17);
            this.cbOutBuildingStyleCode.TabIndex = 165;
            this.cbOutBuildingStyleCode.Text = "Building Style Code";
            this.cbOutBuildingStyleCode.UseVisualStyleBackColor = true;
            this.cbOutBuildingStyleCode.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // cbOutUnits
            // 
            this.cbOutUnits.AutoSize = true;
            this.cbOutUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbOutUnits.Location = new System.Drawing.Point(23, 2877);
            this.cbOutUnits.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbOutUnits.Name = "cbOutUnits";
            this.cbOutUnits.Size = new System.Drawing.Size(77, 17);
            this.cbOutUnits.TabIndex = 166;
            this.cbOutUnits.Text = "Unit Count";
            this.cbOutUnits.UseVisualStyleBackColor = true;
            this.cbOutUnits.CheckedChanged += new System.EventHandler(this.cbOutField_CheckChanged);
            // 
            // pnRptButtons
            // 
            this.pnRptButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnRptButtons.Controls.Add(this.bnRptHelp);
            this.pnRptButtons.Controls.Add(this.bnRptPrevious);
            this.pnRptButtons.Controls.Add(this.bnRptNext);
            this.pnRptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRptButtons.Location = new System.Drawing.Point(0, 685);
            this.pnRptButtons.Name = "pnRptButtons";
            this.pnRptButtons.Size = new System.Drawing.Size(221, 36);
            this.pnRptButtons.TabIndex = 3;
            // 
            // bnRptHelp
            // 
            this.bnRptHelp.Image = global::PelveNex.Properties.Resources.Help;
            this.bnRptHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRptHelp.Location = new System.Drawing.Point(8, 7);
            this.bnRptHelp.Name = "bnRptHelp";
            this.bnRptHelp.Size = new System.Drawing.Size(25, 23);
            this.bnRptHelp.TabIndex = 2;
            this.bnRptHelp.UseVisualStyleBackColor = true;
            this.bnRptHelp.Click += new System.EventHandler(this.bnRptHelp_Click);
            // 
            // bnRptPrevious
            // 
            this.bnRptPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRptPrevious.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRptPrevious.Location = new System.Drawing.Point(88, 7);
            this.bnRptPrevious.Name = "bnRptPrevious";
            this.bnRptPrevious.Size = new System.Drawing.Size(67, 23);
            this.bnRptPrevious.TabIndex = 0;
            this.bnRptPrevious.Text = "Previous";
            this.bnRptPrevious.UseVisualStyleBackColor = true;
            this.bnRptPrevious.Click += new System.EventHandler(this.bnRptPrevious_Click);
            // 
            // bnRptNext
            // 
            this.bnRptNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRptNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bnRptNext.Location = new System.Drawing.Point(161, 7);
            this.bnRptNext.Name = "bnRptNext";
            this.bnRptNext.Size = new System.Drawing.Size(52, 23);
            this.bnRptNext.TabIndex = 1;
            this.bnRptNext.Text = "Next";
            this.bnRptNext.UseVisualStyleBackColor = true;
            this.bnRptNext.Click += new System.EventHandler(this.bnRptNext_Click);
            // 
            // pnRptText
            // 
            this.pnRptText.AutoScroll = true;
            this.pnRptText.AutoSize = true;
            this.pnRptText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnRptText.ColumnCount = 2;
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnRptText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRptText.Controls.Add(this.rbRptInsertNew, 1, 7);
            this.pnRptText.Controls.Add(this.stRptOverwrite, 0, 5);
            this.pnRptText.Controls.Add(this.cbRptResultCodes, 0, 15);
            this.pnRptText.Controls.Add(this.cbRptDistributionMap, 0, 14);
            this.pnRptText.Controls.Add(this.cbRptPieCharts, 1, 13);
            this.pnRptText.Controls.Add(this.cbRptProcessingStatistics, 0, 12);
            this.pnRptText.Controls.Add(this.cbRptInputOutputFields, 0, 11);
            this.pnRptText.Controls.Add(this.cbRptSettings, 0, 10);
            this.pnRptText.Controls.Add(this.cbRptCreateReport, 0, 3);
            this.pnRptText.Controls.Add(this.stRptReporting2, 0, 1);
            this.pnRptText.Controls.Add(this.stRptReporting1, 0, 0);
            this.pnRptText.Controls.Add(this.stRptContents, 0, 9);
            this.pnRptText.Controls.Add(this.rbRptOverwriteExisting, 1, 6);
            this.pnRptText.Controls.Add(this.cbRptSuppressZeros, 1, 16);
            this.pnRptText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRptText.Location = new System.Drawing.Point(0, 0);
            this.pnRptText.Name = "pnRptText";
            this.pnRptText.RowCount = 18;
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnRptText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.pnRptText.Size = new System.Drawing.Size(221, 685);
            this.pnRptText.TabIndex = 4;
            this.pnRptText.Resize += new System.EventHandler(this.pnRptText_Resize);
            // 
            // rbRptInsertNew
            // 
            this.rbRptInsertNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.rbRptInsertNew.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbRptInsertNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbRptInsertNew.Location = new System.Drawing.Point(23, 165);
            this.rbRptInsertNew.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rbRptInsertNew.MaximumSize = new System.Drawing.Size(1000, 0);
            this.rbRptInsertNew.Name = "rbRptInsertNew";
            this.rbRptInsertNew.Size = new System.Drawing.Size(195, 22);
            this.rbRptInsertNew.TabIndex = 5;
            this.rbRptInsertNew.TabStop = true;
            this.rbRptInsertNew.Text = "Insert a new Report";
            this.rbRptInsertNew.UseVisualStyleBackColor = true;
            // 
            // stRptOverwrite
            // 
            this.stRptOverwrite.AutoSize = true;
            this.pnRptText.SetColumnSpan(this.stRptOverwrite, 2);
            this.stRptOverwrite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stRptOverwrite.Location = new System.Drawing.Point(3, 124);
            this.stRptOverwrite.MaximumSize = new System.Drawing.Size(1000, 0);
            this.stRptOverwrite.Name = "stRptOverwrite";
            this.stRptOverwrite.Size = new System.Drawing.Size(183, 13);
            this.stRptOverwrite.TabIndex = 3;
            this.stRptOverwrite.Text = "If a previous report already exists...";
            // 
            // cbRptResultCodes
            // 
            this.cbRptResultCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRptResultCodes.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.pnRptText.SetColumnSpan(this.cbRptResultCodes, 2);
            this.cbRptResultCodes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbRptResultCodes.Location = new System.Drawing.Point(3, 341);
            this.cbRptResultCodes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        }
    }
}
