/*
 * Handles the input tab of the Personator task pane, where each of twelve roles (names, company,
 * address parts, phone, email) is mapped to a column of the chosen Excel range through an
 * ExcelFieldCombobox. Entering the tab rechecks the range and fills the comboboxes. Each selection
 * change reruns a chain of validation checks into the error strip. Next repeats those checks as
 * dialogs, then writes each choice into persData.InputFields and moves to the output tab. The
 * validators read combobox state directly, and the verify and move checks also depend on
 * persData.ProcessingMode as set on the option tab.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuadeVik;
using PelveNex.Resources;
using _Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace PelveNex
{
 public partial class PersonatorTaskPane : ExcelTaskPane
 {
  #region Event Handlers for TabInput

  private void tpInput_InitializeControls()
  {
   // Deal with a vertical scroll bar appearing
   pnInText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth,
    ARBITRARY_VERTICAL_PADDING);
  }

  private void tpInput_Enter(object sender, EventArgs e)
  {
   Text = ListWare.persCapTpInput;

   // An invalid range sends the user back to the range tab with the stored range cleared, and the
   // comboboxes are not filled from it.
   if (!ExcelDataStore.IsRangeValid(inputRange))
   {
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorBadRange,
     ListWare.persConErrorBadRange);
    ResetRange();
    tcPersonator.SelectedTab = tpRange;
   }
   else
   {
    // Marks that the input tab has been reached with a valid range; ResetRange clears this flag
    // again.
    inputTabEntered = true;

    // Populate input comboboxes
    PopulateInputComboboxes();
    // Called with nulls to rerun the validation chain, so the error strip matches the freshly
    // populated selections.
    cbInField_SelectedIndexChanged(null, null);
   }
  }

  private void tpInput_Leave(object sender, EventArgs e)
  {
  }

  #endregion

  #region Event Handlers for TabInput Controls

  /// <summary>
  /// Checks run in a fixed order and only the first failure is shown; a duplicate column is only a
  /// warning, and an empty message clears the strip when every check passes.
  /// </summary>
  private void cbInField_SelectedIndexChanged(object sender, EventArgs e)
  {
   // Check for error conditions
   if (!MinimalInputFieldsSelected())
    SetErrorControls(pbInError, stInError, ListWare.persNtyErrorNoInput);
   else if (!MinimalInputNameFieldsSelected())
    SetErrorControls(pbInError, stInError, ListWare.persNtyErrorInsufficientInputName);
   else if (!MinimalInputAddressFieldsSelected())
    SetErrorControls(pbInError, stInError, ListWare.persNtyErrorInsufficientInputAddress);
   else if (!MinimalInputVerifyFieldsSelected())
    SetErrorControls(pbInError, stInError, ListWare.persNtyErrorInsufficientInputVerify);
   else if (!MinimalInputMoveFieldsSelected())
    SetErrorControls(pbInError, stInError, ListWare.persNtyErrorInsufficientInputMove);
   else if (!UniqueInputFieldsSelected())
    SetWarningControls(pbInError, stInError, ListWare.persNtyWarningDuplicateInput);
   else SetErrorControls(pbInError, stInError, "");
  }

  private void bnInPrevious_Click(object sender, EventArgs e)
  {
   tcPersonator.SelectedTab = tpOption;
  }

  private void bnInNext_Click(object sender, EventArgs e)
  {
   // Repeats the checks as blocking dialogs; nothing is written to persData until every check
   // passes.
   if (!MinimalInputFieldsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoInput,
     ListWare.persConErrorNoInput);
   else if (!MinimalInputNameFieldsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorInsufficientInputName,
     ListWare.persConErrorInsufficientInputName);
   else if (!MinimalInputVerifyFieldsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorInsufficientInputVerify,
     ListWare.persConErrorInsufficientInputVerify);
   else if (!MinimalInputAddressFieldsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorInsufficientInputAddress,
     ListWare.persConErrorInsufficientInputAddress);
   else if (!MinimalInputMoveFieldsSelected())
    ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorInsufficientInputMove,
     ListWare.persConErrorInsufficientInputMove);
   else
   {
    // Update fields
    UpdateField(cbInFullName, persData.InputFields[(int)PersonatorData.eInputField.FullName]);
    UpdateField(cbInFirstName, persData.InputFields[(int)PersonatorData.eInputField.FirstName]);
    UpdateField(cbInLastName, persData.InputFields[(int)PersonatorData.eInputField.LastName]);
    UpdateField(cbInCompany, persData.InputFields[(int)PersonatorData.eInputField.Company]);
    UpdateField(cbInAddress1, persData.InputFields[(int)PersonatorData.eInputField.Address1]);
    UpdateField(cbInAddress2, persData.InputFields[(int)PersonatorData.eInputField.Address2]);
    UpdateField(cbInCity, persData.InputFields[(int)PersonatorData.eInputField.City]);
    UpdateField(cbInState, persData.InputFields[(int)PersonatorData.eInputField.State]);
    UpdateField(cbInZipCode, persData.InputFields[(int)PersonatorData.eInputField.ZipCode]);
    UpdateField(cbInCountry, persData.InputFields[(int)PersonatorData.eInputField.Country]);
    UpdateField(cbInPhone, persData.InputFields[(int)PersonatorData.eInputField.Phone]);
    UpdateField(cbInEmail, persData.InputFields[(int)PersonatorData.eInputField.Email]);

    // Runs only after all twelve fields have been stored.
    persData.UpdateRecentFieldNames();
    tcPersonator.SelectedTab = tpOutput;
   }
  }

  private void bnInHelp_Click(object sender, EventArgs e)
  {
   ExecuteLink(ListWare.urlPersonatorHelpInput);
  }

  #endregion

  #region Private Function Declarations

  private void PopulateInputComboboxes()
  {
   PopulateInputCombobox(cbInFullName, persData.InputFields[(int)PersonatorData.eInputField.FullName]);
   PopulateInputCombobox(cbInFirstName, persData.InputFields[(int)PersonatorData.eInputField.FirstName]);
   PopulateInputCombobox(cbInLastName, persData.InputFields[(int)PersonatorData.eInputField.LastName]);
   PopulateInputCombobox(cbInCompany, persData.InputFields[(int)PersonatorData.eInputField.Company]);
   PopulateInputCombobox(cbInAddress1, persData.InputFields[(int)PersonatorData.eInputField.Address1]);
   PopulateInputCombobox(cbInAddress2, persData.InputFields[(int)PersonatorData.eInputField.Address2]);
   PopulateInputCombobox(cbInCity, persData.InputFields[(int)PersonatorData.eInputField.City]);
   PopulateInputCombobox(cbInState, persData.InputFields[(int)PersonatorData.eInputField.State]);
   PopulateInputCombobox(cbInZipCode, persData.InputFields[(int)PersonatorData.eInputField.ZipCode]);
   PopulateInputCombobox(cbInCountry, persData.InputFields[(int)PersonatorData.eInputField.Country]);
   PopulateInputCombobox(cbInPhone, persData.InputFields[(int)PersonatorData.eInputField.Phone]);
   PopulateInputCombobox(cbInEmail, persData.InputFields[(int)PersonatorData.eInputField.Email]);
  }

  /// <summary>
  /// Rebuilds the list from the current sheet and range and adds the no-input entry. On a first
  /// fill (no items yet), or when the previous text is no longer in the list, the stored field name
  /// is shown; otherwise the user's earlier choice is kept. Nothing happens while no input sheet is
  /// set.
  /// </summary>
  private void PopulateInputCombobox(ExcelFieldCombobox combo, ExcelDataStore.InputField field)
  {
   if (inputSheet != null)
   {
    bool noItems = (combo.Items.Count == 0);
    string oldText = combo.Text;

    combo.SetFieldList(excelApp, inputSheet, inputRange, persData.HeadingMode);

    combo.AddSpecialField(ListWare.persNoInput, true);
    if (noItems || !combo.Items.Contains(oldText))
     combo.Text = field.FieldName;
    else if (combo.Items.Contains(oldText)) combo.Text = oldText;
   }
  }

  private void UpdateInputComboboxes(bool byPosition)
  {
   UpdateInputComboBox(cbInFullName, byPosition);
   UpdateInputComboBox(cbInFirstName, byPosition);
   UpdateInputComboBox(cbInLastName, byPosition);
   UpdateInputComboBox(cbInCompany, byPosition);
   UpdateInputComboBox(cbInAddress1, byPosition);
   UpdateInputComboBox(cbInAddress2, byPosition);
   UpdateInputComboBox(cbInCity, byPosition);
   UpdateInputComboBox(cbInState, byPosition);
   UpdateInputComboBox(cbInZipCode, byPosition);
   UpdateInputComboBox(cbInCountry, byPosition);
   UpdateInputComboBox(cbInPhone, byPosition);
   UpdateInputComboBox(cbInEmail, byPosition);
  }

  /// <summary>
  /// Rebuilds the list and restores the selection either by index, keeping the same column
  /// position, or by text, keeping the same heading, depending on byPosition.
  /// </summary>
  private void UpdateInputComboBox(ExcelFieldCombobox combo, bool byPosition)
  {
   int selectedIndex;
   string text;

   if (byPosition)
   {
    selectedIndex = combo.SelectedIndex;

    combo.SetFieldList(excelApp, inputSheet, inputRange, persData.HeadingMode);
    combo.AddSpecialField(ListWare.persNoInput, true);

    combo.SelectedIndex = selectedIndex;
   }
   else
   {
    text = combo.Text;

    combo.SetFieldList(excelApp, inputSheet, inputRange, persData.HeadingMode);
    combo.AddSpecialField(ListWare.persNoInput, true);

    combo.Text = text;
   }
  }

  /// <summary>
  /// True as soon as any combobox holds text other than empty or the no-input entry; false only
  /// when all twelve are unset.
  /// </summary>
  private bool MinimalInputFieldsSelected()
  {
   ExcelFieldCombobox[] comboInFields = { cbInFullName, cbInFirstName, cbInLastName, cbInCompany, cbInAddress1, cbInAddress2,
    cbInCity, cbInState, cbInZipCode, cbInCountry, cbInPhone, cbInEmail };

   for (int i = 0; i < comboInFields.Length; i++)
   {
    if (comboInFields[i].Text != "" && comboInFields[i].Text != ListWare.persNoInput)
     return true;
   }

   return false;
  }

  /// <summary>
  /// With no full name, first and last name must be chosen together: first name alone or last name
  /// alone fails, while both or neither passes. These checks treat SelectedIndex 0, like -1, as
  /// nothing chosen.
  /// </summary>
  private bool MinimalInputNameFieldsSelected()
  {
   if (cbInFullName.SelectedIndex <= 0)
    if ((cbInFirstName.SelectedIndex > 0 && cbInLastName.SelectedIndex <= 0)
     || (cbInFirstName.SelectedIndex <= 0 && cbInLastName.SelectedIndex > 0))
     return false;

   return true;
  }

  /// <summary>
  /// No address fields at all passes. Otherwise an address line is required, plus either a ZIP code
  /// or both city and state. For example, Address1 with ZipCode passes, Address1 with City only
  /// fails, and City and State with no address line fails.
  /// </summary>
  private bool MinimalInputAddressFieldsSelected()
  {
   // Completely empty
   if (cbInAddress1.SelectedIndex <= 0 && cbInAddress2.SelectedIndex <= 0
    && cbInCity.SelectedIndex <= 0 && cbInState.SelectedIndex <= 0 && cbInZipCode.SelectedIndex <= 0
    && cbInCountry.SelectedIndex <= 0)
    return true;

   // Address lines are empty
   if (cbInAddress1.SelectedIndex <= 0 && cbInAddress2.SelectedIndex <= 0)
    return false;

   // Zip Code is available
   if (cbInZipCode.SelectedIndex > 0)
    return true;

   // City and State required
   if (cbInCity.SelectedIndex <= 0 || cbInState.SelectedIndex <= 0)
    return false;

   return true;
  }

  private bool MinimalInputVerifyFieldsSelected()
  {
   // Only applies when USVerify is set and USAPPEND is not. It then needs two different kinds of
   // data, drawn from name, company, address line, phone and email. For example, FullName with
   // Phone passes, while FullName alone, or Address1 with ZipCode only, fails.
   if ((persData.ProcessingMode & TokenServer.eProcessingModes.USVerify) == 0
    | (persData.ProcessingMode & TokenServer.eProcessingModes.USAPPEND) != 0)
    return true;

   if ((cbInFullName.SelectedIndex > 0 || cbInFirstName.SelectedIndex > 0 || cbInLastName.SelectedIndex > 0))
    if ((cbInCompany.SelectedIndex > 0 || cbInAddress1.SelectedIndex > 0
     || cbInAddress2.SelectedIndex > 0 || cbInPhone.SelectedIndex > 0 || cbInEmail.SelectedIndex > 0))
     return true;

   if (cbInCompany.SelectedIndex > 0)
    if (cbInAddress1.SelectedIndex > 0 || cbInAddress2.SelectedIndex > 0
     || cbInPhone.SelectedIndex > 0 || cbInEmail.SelectedIndex > 0)
     return true;

   if ((cbInAddress1.SelectedIndex > 0 || cbInAddress2.SelectedIndex > 0))
    if (cbInPhone.SelectedIndex > 0 || cbInEmail.SelectedIndex > 0)
     return true;

   if (cbInPhone.SelectedIndex > 0 && cbInEmail.SelectedIndex > 0)
    return true;

   return false;
  }

  private bool MinimalInputMoveFieldsSelected()
  {
   // Only applies with USMove set; it then requires some name or company plus a complete address,
   // meaning an address line and either a ZIP code or both city and state.
   if ((persData.ProcessingMode & TokenServer.eProcessingModes.USMove) == 0)
    return true;

   if (cbInFullName.SelectedIndex <= 0 && cbInFirstName.SelectedIndex <= 0
    && cbInLastName.SelectedIndex <= 0 && cbInCompany.SelectedIndex <= 0)
    return false;

   // Address lines are empty
   if (cbInAddress1.SelectedIndex <= 0 && cbInAddress2.SelectedIndex <= 0)
    return false;

   // Zip Code is available
   if (cbInZipCode.SelectedIndex > 0)
    return true;

   // City and State required
   if (cbInCity.SelectedIndex <= 0 || cbInState.SelectedIndex <= 0)
    return false;

   return true;
  }

  /// <summary>
  /// Compares every pair of comboboxes by text. A pair fails only when the first of the two has a
  /// selection and is not the no-input entry, so several unset fields do not count as duplicates.
  /// </summary>
  private bool UniqueInputFieldsSelected()
  {
   ExcelFieldCombobox[] comboInFields = { cbInFullName, cbInFirstName, cbInLastName, cbInCompany, cbInAddress1, cbInAddress2,
    cbInCity, cbInState, cbInZipCode, cbInCountry, cbInPhone, cbInEmail };

   for (int i = 0; i < comboInFields.Length; i++)
    for (int j = i + 1; j < comboInFields.Length; j++)
    {
     if (comboInFields[i].SelectedIndex >= 0 && comboInFields[i].Text != ListWare.persNoInput
      && comboInFields[i].Text == comboInFields[j].Text)
      return false;
    }

   return true;
  }

  /// <summary>
  /// A special entry such as the no-input item is stored as an empty name with position -1;
  /// otherwise the shown text and its column position are stored in the InputField.
  /// </summary>
  private void UpdateField(ExcelFieldCombobox comboBox, ExcelDataStore.InputField field)
  {
   if (comboBox.IsSpecialField())
   {
    field.FieldName = "";
    field.Position = -1;
   }
   else
   {
    field.FieldName = comboBox.Text;
    field.Position = comboBox.SelectedFieldPos();
   }
  }

  #endregion
 }
}
