/*
 * Fills the task pane's review controls with the values, cell comments and colours stored on one
 * worksheet row, and builds the error text shown for that row. Both methods compute the same base
 * column from inputRange and find each output field in persData.OutputFields by the ordinal of a
 * PersonatorData.eOutputFields value. They pass that field to the GetResultCell,
 * GetResultCellComment, GetResultCellColor and GetTextBoxColor helpers. Control properties are set
 * through this.Invoke, which runs each assignment on the thread that owns the pane and waits for
 * it, so the methods can be called from a worker thread. DisplayRecord does nothing while
 * savingEdit is true, and DisplayError has no such guard.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using _Excel = Microsoft.Office.Interop.Excel;
using QuadeVik;

namespace PelveNex
{
    public partial class PersonatorTaskPane : ExcelTaskPane
    {
        #region Data handling
        /// <summary>
        /// Shows one row in three passes: the text of all 29 output boxes, then the tooltip texts
        /// and indicator colours when reviewTips exists, then the background colour of each box.
        /// The second pass has to follow the first tooltip assignments, because each indicator
        /// colour is chosen from the tooltip text just read. The third pass runs whether or not
        /// reviewTips is null.
        /// </summary>
        private void DisplayRecord(_Excel.Worksheet sheet, int row)
        {
            // While savingEdit is true the whole method is skipped, so every box keeps what it
            // shows and nothing is read from the sheet. Without this guard, a redisplay that ran
            // while an edit was being saved would overwrite the boxes with the cell contents.
            if (!savingEdit)
            {
                // The base column is the index of the last column of the input range. For example,
                // an input range that starts in column 2 and spans 4 columns gives 2 + 4 - 1 = 5.
                // The same value is passed to every helper call below, and DisplayError computes
                // it the same way, so both methods locate the output cells identically.
                int outputFirstColumn = inputRange.Column + inputRange.Columns.Count - 1;

                // GetResultCell is called inside the lambda, so the cell read also runs on the UI
                // thread and not on the calling thread. Each Invoke is a separate blocking round
                // trip to that thread. Setting Text directly from another thread would break the
                // Windows Forms rule that a control is changed only on the thread that created it.
                this.Invoke(new Action(() => tbAnFullName1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1])));
                this.Invoke(new Action(() => tbAnPrefix1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1])));
                this.Invoke(new Action(() => tbAnFirstName1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1])));
                this.Invoke(new Action(() => tbAnMiddleName1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1])));
                this.Invoke(new Action(() => tbAnLastName1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1])));
                this.Invoke(new Action(() => tbAnSuffix1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1])));
                this.Invoke(new Action(() => tbAnGender1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1])));

                // The second name block uses the same pattern with the fields ending in 2. Each
                // box must be paired with the enum value of the same name, because nothing else
                // ties a box to its output column.
                this.Invoke(new Action(() => tbAnFullName2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2])));
                this.Invoke(new Action(() => tbAnPrefix2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2])));
                this.Invoke(new Action(() => tbAnFirstName2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2])));
                this.Invoke(new Action(() => tbAnMiddleName2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2])));
                this.Invoke(new Action(() => tbAnLastName2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2])));
                this.Invoke(new Action(() => tbAnSuffix2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2])));
                this.Invoke(new Action(() => tbAnGender2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2])));

                // The remaining boxes cover salutation, company, address, geographic, phone and
                // email fields. Their order here matches the tooltip indices and colour calls
                // further down.
                this.Invoke(new Action(() => tbAnSalutation.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation])));
                this.Invoke(new Action(() => tbAnCompany.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Company])));
                this.Invoke(new Action(() => tbAnAddress1.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address1])));
                this.Invoke(new Action(() => tbAnAddress2.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address2])));
                this.Invoke(new Action(() => tbAnCity.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.City])));
                this.Invoke(new Action(() => tbAnState.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.State])));
                this.Invoke(new Action(() => tbAnPostalCode.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode])));
                this.Invoke(new Action(() => tbAnCountry.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Country])));
                this.Invoke(new Action(() => tbAnAddressKey.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey])));
                this.Invoke(new Action(() => tbAnNorviraAddressKey.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey])));
                this.Invoke(new Action(() => tbAnNorviraAddressKeyBase.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase])));
                this.Invoke(new Action(() => tbAnLatitude.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude])));
                this.Invoke(new Action(() => tbAnLongitude.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude])));

                this.Invoke(new Action(() => tbAnPhone.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Phone])));
                this.Invoke(new Action(() => tbAnEmail.Text = GetResultCell(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Email])));

                // reviewTips is optional, and when it is null no tooltip text or indicator colour
                // is touched. When it is set, it must hold at least 29 entries, because indices 0
                // to 28 are written. An entry is assigned to each box in the same order as the
                // text assignments above. These assignments and the SetIndicatorColor calls are
                // not wrapped in Invoke, unlike the Text and BackColor changes.
                if (reviewTips != null)
                {
                    // Each tooltip receives the comment stored on the matching result cell. Entry
                    // 0 belongs to FullName1, entry 14 to Salutation and entry 28 to Email, and
                    // the colour code below relies on the same numbering.
                    reviewTips[0].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1]);
                    reviewTips[1].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1]);
                    reviewTips[2].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1]);
                    reviewTips[3].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1]);
                    reviewTips[4].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1]);
                    reviewTips[5].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1]);
                    reviewTips[6].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1]);

                    // Entries 7 to 13 hold the second name block, in the same field order as
                    // entries 0 to 6.
                    reviewTips[7].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2]);
                    reviewTips[8].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2]);
                    reviewTips[9].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2]);
                    reviewTips[10].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2]);
                    reviewTips[11].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2]);
                    reviewTips[12].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2]);
                    reviewTips[13].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2]);

                    // Entries 14 to 28 follow the order of the boxes from Salutation to Email
                    // above.
                    reviewTips[14].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int) PersonatorData.eOutputFields.Salutation]);
                    reviewTips[15].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Company]);
                    reviewTips[16].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address1]);
                    reviewTips[17].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address2]);
                    reviewTips[18].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.City]);
                    reviewTips[19].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.State]);
                    reviewTips[20].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode]);
                    reviewTips[21].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Country]);
                    reviewTips[22].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey]);
                    reviewTips[23].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey]);
                    reviewTips[24].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase]);
                    reviewTips[25].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude]);
                    reviewTips[26].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude]);
                    reviewTips[27].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Phone]);
                    reviewTips[28].text = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Email]);

                    // The indicator is transparent when the tooltip text equals the empty string,
                    // and GetResultCellColor is then not called for that field. Otherwise the
                    // indicator takes the colour read from the result cell. For example, an empty
                    // FullName1 comment hides the FullName1 indicator, while any comment text
                    // shows the cell's colour. A null comment does not equal "", so it falls into
                    // the GetResultCellColor branch.
                    tbAnFullName1.SetIndicatorColor(reviewTips[0].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1]));
                    tbAnPrefix1.SetIndicatorColor(reviewTips[1].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1]));
                    tbAnFirstName1.SetIndicatorColor(reviewTips[2].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1]));
                    tbAnMiddleName1.SetIndicatorColor(reviewTips[3].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1]));
                    tbAnLastName1.SetIndicatorColor(reviewTips[4].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1]));
                    tbAnSuffix1.SetIndicatorColor(reviewTips[5].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1]));
                    tbAnGender1.SetIndicatorColor(reviewTips[6].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1]));

                    // The second name block reads entries 7 to 13, keeping each index paired with
                    // the same field it was filled from.
                    tbAnFullName2.SetIndicatorColor(reviewTips[7].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2]));
                    tbAnPrefix2.SetIndicatorColor(reviewTips[8].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2]));
                    tbAnFirstName2.SetIndicatorColor(reviewTips[9].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2]));
                    tbAnMiddleName2.SetIndicatorColor(reviewTips[10].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2]));
                    tbAnLastName2.SetIndicatorColor(reviewTips[11].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2]));
                    tbAnSuffix2.SetIndicatorColor(reviewTips[12].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2]));
                    tbAnGender2.SetIndicatorColor(reviewTips[13].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2]));

                    // Entries 14 to 28 drive the indicators of the remaining boxes. A mismatched
                    // index here would colour one box by another field's comment.
                    tbAnSalutation.SetIndicatorColor(reviewTips[14].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation]));
                    tbAnCompany.SetIndicatorColor(reviewTips[15].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Company]));
                    tbAnAddress1.SetIndicatorColor(reviewTips[16].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address1]));
                    tbAnAddress2.SetIndicatorColor(reviewTips[17].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address2]));
                    tbAnCity.SetIndicatorColor(reviewTips[18].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.City]));
                    tbAnState.SetIndicatorColor(reviewTips[19].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.State]));
                    tbAnPostalCode.SetIndicatorColor(reviewTips[20].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode]));
                    tbAnCountry.SetIndicatorColor(reviewTips[21].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Country]));
                    tbAnAddressKey.SetIndicatorColor(reviewTips[22].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey]));
                    tbAnNorviraAddressKey.SetIndicatorColor(reviewTips[23].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey]));
                    tbAnNorviraAddressKeyBase.SetIndicatorColor(reviewTips[24].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase]));
                    tbAnLatitude.SetIndicatorColor(reviewTips[25].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude]));
                    tbAnLongitude.SetIndicatorColor(reviewTips[26].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude]));

                    tbAnPhone.SetIndicatorColor(reviewTips[27].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Phone]));
                    tbAnEmail.SetIndicatorColor(reviewTips[28].text == "" ? Color.Transparent : GetResultCellColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Email]));

                }

                // Background colours come from GetTextBoxColor for every box, independent of
                // reviewTips. They are applied last, after the texts and indicators, again with
                // one synchronous Invoke per box so the helper also runs on the UI thread.
                this.Invoke(new Action(() => tbAnFullName1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1])));
                this.Invoke(new Action(() => tbAnPrefix1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1])));
                this.Invoke(new Action(() => tbAnFirstName1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1])));
                this.Invoke(new Action(() => tbAnMiddleName1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1])));
                this.Invoke(new Action(() => tbAnLastName1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1])));
                this.Invoke(new Action(() => tbAnSuffix1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1])));
                this.Invoke(new Action(() => tbAnGender1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1])));

                // The second name block gets its background colours in the same field order as its
                // text.
                this.Invoke(new Action(() => tbAnFullName2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2])));
                this.Invoke(new Action(() => tbAnPrefix2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2])));
                this.Invoke(new Action(() => tbAnFirstName2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2])));
                this.Invoke(new Action(() => tbAnMiddleName2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2])));
                this.Invoke(new Action(() => tbAnLastName2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2])));
                this.Invoke(new Action(() => tbAnSuffix2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2])));
                this.Invoke(new Action(() => tbAnGender2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2])));

                // The remaining boxes receive their background colours, completing all 29 fields
                // shown above.
                this.Invoke(new Action(() => tbAnSalutation.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation])));
                this.Invoke(new Action(() => tbAnCompany.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Company])));
                this.Invoke(new Action(() => tbAnAddress1.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address1])));
                this.Invoke(new Action(() => tbAnAddress2.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Address2])));
                this.Invoke(new Action(() => tbAnCity.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.City])));
                this.Invoke(new Action(() => tbAnState.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.State])));
                this.Invoke(new Action(() => tbAnPostalCode.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode])));
                this.Invoke(new Action(() => tbAnCountry.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Country])));
                this.Invoke(new Action(() => tbAnAddressKey.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey])));
                this.Invoke(new Action(() => tbAnNorviraAddressKey.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey])));
                this.Invoke(new Action(() => tbAnNorviraAddressKeyBase.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKeyBase])));
                this.Invoke(new Action(() => tbAnLatitude.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude])));
                this.Invoke(new Action(() => tbAnLongitude.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude])));

                this.Invoke(new Action(() => tbAnPhone.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Phone])));
                this.Invoke(new Action(() => tbAnEmail.BackColor = GetTextBoxColor(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.Email])));
            }
        }

        /// <summary>
        /// Collects the comments of the result cells on one row into a single message and shows it
        /// in stAnError2. The result fields read depend on ListWareSettings.MultipleResultFields.
        /// The comments are read on the calling thread, and only the final label assignment is
        /// marshalled with Invoke.
        /// </summary>
        private void DisplayError(_Excel.Worksheet sheet, int row)
        {
            // This uses the same base column as DisplayRecord, so the comments are read from the
            // same cells whose values that method displays.
            int outputFirstColumn = inputRange.Column + inputRange.Columns.Count - 1;
            // An empty string means no message has been found so far. It also decides the
            // separator in the loops and the choice of the label text at the end.
            string errorText = "";

            // In the Single setting one combined field holds all results, so its comment is used
            // as it is, without splitting or joining.
            if (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Single)
            {
                errorText = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[(int)PersonatorData.eOutputFields.AllResults]);
            }
            else if (ListWareSettings.MultipleResultFields == ListWareSettings.eResultFieldType.Many)
            {
                // In the Many setting every field whose ordinal lies from CheckResults to
                // AppendResults, both ends included, is read. This requires those enum values to
                // be consecutive and persData.OutputFields to be indexed by the same ordinals.
                for (int i = (int) PersonatorData.eOutputFields.CheckResults;
                    i <= (int) PersonatorData.eOutputFields.AppendResults; i++)
                {
                    string cellError =
                        GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[i]);
                    // Cells without a comment are skipped, so they add neither text nor an empty
                    // line.
                    if (cellError != "")
                    {
                        // A newline is placed before every message except the first. For example,
                        // the comments "A", "" and "B" give "A\nB". Repeated messages are kept in
                        // this branch, so "A" and "A" give "A\nA".
                        errorText += String.Format("{0}{1}", errorText != "" ? "\n" : "", cellError);
                    }
                }
            }
            else
            {
                // Any other setting reads every field and needs deduplication, because several
                // fields may carry the same comment. The list holds each message already appended.
                List<string> usedMessages = new List<string>();
                // The loop covers ordinals 0 up to, but not including, AllResults. That is every
                // output field placed before AllResults in the enum, data fields as well as result
                // fields.
                for (int i = 0; i < (int)PersonatorData.eOutputFields.AllResults; i++)
                {
                    string cellError = GetResultCellComment(sheet, row, outputFirstColumn, persData.OutputFields[i]);
                    // A message is appended only when it is non-empty and has not been seen on
                    // this row. For example, the comments "A", "", "A" and "B" give "A\nB". The
                    // comparison is exact, so messages that differ only in case or spacing are
                    // both kept.
                    if (cellError != "" && !usedMessages.Contains(cellError))
                    {
                        // This uses the same separator rule as the Many branch, so the first
                        // message has no leading newline.
                        errorText += String.Format("{0}{1}", errorText != "" ? "\n" : "", cellError);
                        usedMessages.Add(cellError);
                    }
                }
            }

            // When no branch found any comment text, the label shows the persLblNoError resource
            // instead of an empty string. A row with no messages therefore still shows a definite
            // status.
            if (errorText != "")
            {
                // The label is set through Invoke because it belongs to the UI thread, while the
                // comment reads above ran on the calling thread. Invoke waits, so the label shows
                // the final errorText.
                this.Invoke(new Action(() => stAnError2.Text = errorText));
            }
            else
            {
                this.Invoke(new Action(() => stAnError2.Text = Resources.ListWare.persLblNoError));
            }
        }

        #endregion

    }
}
