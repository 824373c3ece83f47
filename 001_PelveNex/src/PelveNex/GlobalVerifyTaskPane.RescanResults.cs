/*
 * Writes one rescanned verification record back to the task pane and to the worksheet. It also
 * declares the helper types and label tables used by the pane. RescanPutData first fills the
 * review text boxes, one Invoke per box so each update runs on the UI thread. It then writes every
 * output field into the record's row with savingEdit raised, and afterwards adds annotation colors
 * and comments to result cells that are not empty. Last, it refreshes the error and record
 * displays for that row. Dispose releases the designer's component container before deferring to
 * the base pane.
 */
using System;
using System.Media;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using Excel = Microsoft.Office.Interop.Excel;

namespace PelveNex
{
    public partial class GlobalVerifyTaskPane : QuadeVik.ExcelTaskPane
    {
        /// <summary>
        /// Binds a processing mode to the check box that selects it, together with the text to show
        /// and whether the box is enabled; the constructor sets all four fields.
        /// </summary>
        public struct OperationControl
        {
            public TokenServer.eProcessingModes processingMode;
            public CheckBox control;
            public string text;
            public bool enable;
            public OperationControl(TokenServer.eProcessingModes mode, CheckBox ctrl, string txt, bool enbl)
            {
                this.processingMode = mode;
                this.control = ctrl;
                this.text = txt;
                this.enable = enbl;
            }
        }

        private enum eBalanceLinks { NoLicense, InvalidLicense, NotSignedUp, NoBalance }

        /// <summary>
        /// The column labels below are listed in the same order as these enum values, so casting a
        /// value to int gives the index of its label.
        /// </summary>
        private enum eProcessingGridColumns { Statistic, Address }
        /// <summary>
        /// Static initializer, so the resource strings are read once when the type is initialized,
        /// not each time the grid is built.
        /// </summary>
        private static string[] processingGridColLabels =
            new string[] { PelveNex.Resources.ListWare.gvLblColStatistic, PelveNex.Resources.ListWare.gvLblColAddress };
        /// <summary>
        /// Four row values, matched by position to the four labels in processingGridRowLabels;
        /// adding a row means adding a label at the same index.
        /// </summary>
        private enum eProcessingGridRows { FullyVerified, PartiallyVerified, Bad, Empty }
        private static string[] processingGridRowLabels =
            new string[] { PelveNex.Resources.ListWare.gvLblRowFullyVerified, PelveNex.Resources.ListWare.gvLblRowPartiallyVerified,
                PelveNex.Resources.ListWare.gvLblRowBad, PelveNex.Resources.ListWare.gvLblRowEmpty };

        private struct ControlInfo
        {
            public string name;            // field name
            public Control editControl;    // control used for editing
            public string label;           // bad address message label
        }

        /// <summary>
        /// Pairs a control with the tip text shown beside it.
        /// </summary>
        private struct ReviewTip
        {
            public Control control;    // the control to display the tip with
            public string text;        // the text of the tip
            /// <summary>
            /// The constructor sets text to an empty string rather than leaving it null, so a new
            /// tip can be read or appended to without a null check.
            /// </summary>
            public ReviewTip(Control ctrl)
            {
                this.control = ctrl;
                this.text = "";
            }
        }

        /// <summary>
        /// Holds the same 21 fields, in the same order, that RescanPutData shows in its review text
        /// boxes, from Organization through Longitude.
        /// </summary>
        private enum eReviewTips
        {
            Organization,
            FormattedAddress,
            Address1,
            Address2,
            Address3,
            Address4,
            Address5,
            Address6,
            Address7,
            Address8,
            DoubleDependentLocality,
            DependentLocality,
            Locality,
            SubAdministrativeArea,
            AdministrativeArea,
            PostalCode,
            SubNationalArea,
            Country,
            CountryCode,
            Latitude,
            Longitude,
        }

        /// <summary>
        /// Shows a rescan record and stores it. Each control update is wrapped in Invoke, which
        /// runs the assignment on the thread that owns the pane and blocks until it finishes, so
        /// this method can be called from a worker thread. The sheet writes that follow happen on
        /// the calling thread.
        /// </summary>
        private void RescanPutData(GlobalVerifyData.sRescanRecord record)
        {
            this.Invoke(new Action(() => {
                tbAnOrganization.Text = record.Organization;
            }));
            this.Invoke(new Action(() => {
                // Multi-line Windows Forms text boxes break lines only on CR LF, so the formatted
                // address is converted before display. The worksheet later receives the
                // unconverted value.
                tbAnFormattedAddress.Text = LFtoCRLF(record.FormattedAddress);
            }));
            this.Invoke(new Action(() => {
                tbAnAddress1.Text = record.Address1;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress2.Text = record.Address2;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress3.Text = record.Address3;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress4.Text = record.Address4;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress5.Text = record.Address5;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress6.Text = record.Address6;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress7.Text = record.Address7;
            }));
            this.Invoke(new Action(() => {
                tbAnAddress8.Text = record.Address8;
            }));
            this.Invoke(new Action(() => {
                tbAnDoubleDependentLocality.Text = record.DoubleDependentLocality;
            }));
            this.Invoke(new Action(() => {
                tbAnDependentLocality.Text = record.DependentLocality;
            }));
            this.Invoke(new Action(() => {
                tbAnLocality.Text = record.Locality;
            }));
            this.Invoke(new Action(() => {
                tbAnSubAdministrativeArea.Text = record.SubAdministrativeArea;
            }));
            this.Invoke(new Action(() => {
                tbAnAdministrativeArea.Text = record.AdministrativeArea;
            }));
            this.Invoke(new Action(() => {
                tbAnPostalCode.Text = record.PostalCode;
            }));
            this.Invoke(new Action(() => {
                tbAnSubNationalArea.Text = record.SubNationalArea;
            }));
            this.Invoke(new Action(() => {
                tbAnCountry.Text = record.Country;
            }));
            this.Invoke(new Action(() => {
                tbAnCountryCode.Text = record.CountryCode;
            }));
            this.Invoke(new Action(() => {
                tbAnLatitude.Text = record.Latitude;
            }));
            this.Invoke(new Action(() => {
                tbAnLongitude.Text = record.Longitude;
            }));

            // This is the index of the input range's last column. For example, a range starting at
            // column 3 with 4 columns gives 3 + 4 - 1 = 6. Result fields are placed relative to
            // this column, and annotation cells sit at 6 + note.Column.
            var outCol = this.inputRange.Column + this.inputRange.Columns.Count - 1;

            // The flag stays raised only while the result cells below are being written, and is
            // lowered before annotations and display refreshes run.
            savingEdit = true;
            // put the results out in the right cells
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Organization], record.Organization);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.FormattedAddress], record.FormattedAddress);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address1], record.Address1);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address2], record.Address2);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address3], record.Address3);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address4], record.Address4);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address5], record.Address5);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address6], record.Address6);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address7], record.Address7);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Address8], record.Address8);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DoubleDependentLocality], record.DoubleDependentLocality);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentLocality], record.DependentLocality);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Locality], record.Locality);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubAdministrativeArea], record.SubAdministrativeArea);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AdministrativeArea], record.AdministrativeArea);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostalCode], record.PostalCode);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubNationalArea], record.SubNationalArea);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Country], record.Country);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.CountryCode], record.CountryCode);
            // From AddressType onward the fields are written to the sheet only; none of them has a
            // review text box above.
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AddressType], record.AddressType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.AddressKey], record.AddressKey);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Thoroughfare], record.Thoroughfare);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.ThoroughfarePreDirection], record.ThoroughfarePreDirection);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.ThoroughfareLeadingType], record.ThoroughfareLeadingType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.ThoroughfareName], record.ThoroughfareName);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.ThoroughfareTrailingType], record.ThoroughfareTrailingType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.ThoroughfarePostDirection], record.ThoroughfarePostDirection);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfare], record.DependentThoroughfare);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfarePreDirection], record.DependentThoroughfarePreDirection);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfareLeadingType], record.DependentThoroughfareLeadingType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfareName], record.DependentThoroughfareName);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfareTrailingType], record.DependentThoroughfareTrailingType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.DependentThoroughfarePostDirection], record.DependentThoroughfarePostDirection);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubPremises], record.SubPremises);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Building], record.Building);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PremisesType], record.PremisesType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PremisesNumber], record.PremisesNumber);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubPremisesType], record.SubPremisesType);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.SubPremisesNumber], record.SubPremisesNumber);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.PostBox], record.PostBox);
            // Latitude, Longitude and the results cell pass false as an extra final argument,
            // which every earlier field leaves out.
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Latitude], record.Latitude, false);
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Longitude], record.Longitude, false);
            // The Results output field takes record.AllResults, not a field of the same name.
            PutResultCell(inputSheet, record.Row, outCol, gvData.OutputFields[(int)GlobalVerifyData.eOutputFields.Results], record.AllResults, false);
            savingEdit = false;

            // Each annotation decorates at most one cell. It is skipped if the target result cell
            // in this record's row is empty, so blank outputs get no color or comment.
            foreach (QuadeVik.ExcelDataStore.CellAnnotation note in record.Annotations)
            {
                if (QuadeVik.ExcelDataStore.GetCellValue(inputSheet, record.Row, outCol + note.Column) != "")
                {
                    // Failures while coloring or commenting one cell are caught and ignored, so
                    // the loop moves on to the next annotation and the display refresh still runs.
                    try
                    {
                        // Coloring needs both the setting and a nonzero ColorIndex; an index of 0
                        // leaves the cell uncolored. ColorIndex selects an entry of
                        // annotationColors, so an index of 2 uses annotationColors[2].
                        if (ListWareSettings.AddResultColors && note.ColorIndex != 0) { QuadeVik.ExcelDataStore.SetCellColor(inputSheet, note.Row, outCol + note.Column, GlobalVerifyData.annotationColors[note.ColorIndex]); }
                        // The comment depends only on its own setting, not on whether a color was
                        // applied, and FormatComments is passed through to control how it is
                        // formatted.
                        if (ListWareSettings.AddResultComments) { QuadeVik.ExcelDataStore.AddCellComment(inputSheet, note.Row, outCol + note.Column, note.Message, ListWareSettings.FormatComments); }
                    }
                    catch { }
                }
            }

            // Both refreshes are called after all the cell writes, so they work with the row as
            // just written.
            DisplayError(inputSheet, record.Row);
            DisplayRecord(inputSheet, record.Row);
        }

      /// <summary>
      /// Follows the Windows Forms designer dispose pattern. Designer components are disposed only
      /// when disposing is true, meaning an explicit Dispose and not finalization, and the base
      /// call runs in both cases.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
