/*
 * Drives the output step of a task pane wizard for address verification in Excel, plus checks and
 * helpers used by the input step and setup for the report step. The output checkboxes are loaded
 * from the shared gvData settings, shown or hidden to match the chosen address template, and
 * validated so that at least one output is checked. When the user moves on, the checkbox states
 * are written back to gvData, combined with the template's columns and options. The outputControls
 * table, filled once at initialization, ties template column names to their controls, and the
 * address-style list relies on having the same order as ListWareSettings.GlobalVerify.Templates.
 */
#region Using Directives


using QuadeVik;


using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using static PelveNex.TokenServer;

using Excel = Microsoft.Office.Interop.Excel;

#endregion Using Directives

namespace PelveNex
{
   public partial class GlobalVerifyTaskPane : ExcelTaskPane
   {
      // Helper Methods
      private void UpdateInputCombobox( ExcelFieldCombobox combo, bool byPosition )
      {
         if ( byPosition )
         {
            // Read before SetFieldList, because rebuilding the item list resets the selection.
            int selectedIndex = combo.SelectedIndex;
            combo.SetFieldList( excelApp, inputSheet, inputRange, gvData.HeadingMode );
            combo.AddSpecialField( PelveNex.Resources.ListWare.gvNoInput, true );
            combo.SelectedIndex = selectedIndex;
         }
         else
         {
            // Text mode keeps the heading name, so the same field is reselected even if its
            // position changed.
            string text = combo.Text;
            combo.SetFieldList( excelApp, inputSheet, inputRange, gvData.HeadingMode );
            combo.AddSpecialField( PelveNex.Resources.ListWare.gvNoInput, true );
            combo.Text = text;
         }
      }

      /// <summary>
      /// True as soon as any one of the eight address-line combos names a real field. Blank text
      /// and the gvNoInput entry both count as unselected, so a selection of only gvNoInput in
      /// every line returns false.
      /// </summary>
      private bool MinimalInputFieldsSelected()
      {
         ExcelFieldCombobox[] aFields =
         {
            cbInAddress1,
            cbInAddress2,
            cbInAddress3,
            cbInAddress4,
            cbInAddress5,
            cbInAddress6,
            cbInAddress7,
            cbInAddress8
         };

         for ( int addressCtr = 0 ; addressCtr < aFields.Length ; addressCtr++ )
         {
            if ( aFields[ addressCtr ].Text != "" && aFields[ addressCtr ].Text != PelveNex.Resources.ListWare.gvNoInput && aFields[ addressCtr ].Text != "" )
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Country can come either from the pane-wide default or from a mapped column. Only when
      /// there is no default country and the country combo is blank or set to gvNoInput does this
      /// return false; a default country alone is enough to pass.
      /// </summary>
      private bool MinimalCountryFieldsSelected()
      {
         if ( gvData.DefaultCountry == GlobalVerifyData.eCountries.None &&
            ( cbInCountry.Text == PelveNex.Resources.ListWare.gvNoInput || cbInCountry.Text == "" ) )
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Compares every pair of the 17 input combos and returns false if two share the same field
      /// text. With 17 fields this is 136 comparisons, each done once because the inner loop starts
      /// after the outer index.
      /// </summary>
      private bool UniqueInputFieldsSelected()
      {
         ExcelFieldCombobox[] aFields =
         {
            cbInOrganization,
            cbInAddress1,
            cbInAddress2,
            cbInAddress3,
            cbInAddress4,
            cbInAddress5,
            cbInAddress6,
            cbInAddress7,
            cbInAddress8,
            cbInDoubleDependentLocality,
            cbInDependentLocality,
            cbInLocality,
            cbInSubAdministrativeArea,
            cbInAdministrativeArea,
            cbInPostalCode,
            cbInSubNationalArea,
            cbInCountry
         };

         for ( int fieldCtr = 0 ; fieldCtr < aFields.Length ; fieldCtr++ )
         {
            for ( int nextFieldCtr = fieldCtr + 1 ; nextFieldCtr < aFields.Length ; nextFieldCtr++ )
            {
               // The earlier combo must have a selected item and must not be gvNoInput, so any
               // number of combos left at gvNoInput or with nothing selected may share text
               // without failing. Example: Address1 and Address3 both set to "Street" fails;
               // Address2 and Address4 both at gvNoInput passes.
               if ( aFields[ fieldCtr ].SelectedIndex >= 0 && aFields[ fieldCtr ].Text != PelveNex.Resources.ListWare.gvNoInput && aFields[ fieldCtr ].Text == aFields[ nextFieldCtr ].Text )
               {
                  return false;
               }
            }
         }

         return true;
      }

      /// <summary>
      /// Copies a combo's choice into an input field description: the field name and its position
      /// from SelectedFieldPos. The special entry is stored as an empty name with position -1,
      /// which is how no-input is recorded in the field.
      /// </summary>
      private void UpdateField( ExcelFieldCombobox comboBox, ExcelDataStore.InputField field )
      {
         if ( comboBox.IsSpecialField() )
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

      /// <summary>
      /// Treats every row sized Absolute as a spacer and sizes it by whether anything visible
      /// follows it. For each spacer it scans the next rows up to the following Absolute row or the
      /// end of the table, and keeps spacerHeight only if some row in that stretch has a visible
      /// control in column 0; otherwise it sets the height to 0.
      /// </summary>
      private void RemoveUnneededSpacers( TableLayoutPanel panel, int spacerHeight )
      {
         for ( int ctr = 0 ; ctr < panel.RowStyles.Count ; ctr++ )
         {
            if ( panel.RowStyles[ ctr ].SizeType == SizeType.Absolute )
            {
               bool needed = false;

               // The scan stops at the first visible control or at the next spacer, so each spacer
               // only answers for the group below it. Example: rows Abs, hidden, visible, Abs,
               // hidden give the first spacer spacerHeight and the second 0.
               for ( int innerCtr = ctr + 1 ; !needed && innerCtr < panel.RowStyles.Count && panel.RowStyles[ innerCtr ].SizeType != SizeType.Absolute ; innerCtr++ )
               {
                  // Only column 0 is checked, so a row whose first column is empty counts as empty
                  // even if other columns hold visible controls.
                  needed |= ( panel.GetControlFromPosition( 0, innerCtr ) != null && panel.GetControlFromPosition( 0, innerCtr ).Visible );
               }

               panel.RowStyles[ ctr ].Height = needed ? spacerHeight : 0;
            }
         }
      }

      /// <summary>
      /// Builds the output tab once: the name-to-control table, the expando groups, the tooltips
      /// and context menu, and the contents of the three combos. tpOutput_SetControlValues runs
      /// last, because it selects items in those combos and needs them to be filled already.
      /// </summary>
      private void tpOutput_InitializeControls()
      {
         // Work around layout bug
         pnOutText.Padding = new Padding( 0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING );

         // Each name must match a template output column name, because
         // cbOutAddressStyle_SelectedIndexChanged looks columns up by this name to decide
         // visibility and default state. The label keeps the designer text of the control as it
         // was at this point.
         outputControls = new ControlInfo[]
         {
            new ControlInfo()
            {
               // Entries without a label (cbOutCountryCode, cbOutCountryFormat) still take part in
               // visibility. The three entries named "CountryCode" share that column, so the
               // country code checkbox, its format label and its format combo are shown or hidden
               // together.
               name = "Organization",
               editControl = cbOutOrganization,
               label = cbOutOrganization.Text
            },
            new ControlInfo()
            {
               name = "FormattedAddress",
               editControl = cbOutFormattedAddress,
               label = cbOutFormattedAddress.Text
            },
            new ControlInfo()
            {
               name = "Address1",
               editControl = cbOutAddress1,
               label = cbOutAddress1.Text
            },
            new ControlInfo()
            {
               name = "Address2",
               editControl = cbOutAddress2,
               label = cbOutAddress2.Text
            },
            new ControlInfo()
            {
               name = "Address3",
               editControl = cbOutAddress3,
               label = cbOutAddress3.Text
            },
            new ControlInfo()
            {
               name = "Address4",
               editControl = cbOutAddress4,
               label = cbOutAddress4.Text
            },
            new ControlInfo()
            {
               name = "Address5",
               editControl = cbOutAddress5,
               label = cbOutAddress5.Text
            },
            new ControlInfo()
            {
               name = "Address6",
               editControl = cbOutAddress6,
               label = cbOutAddress6.Text
            },
            new ControlInfo()
            {
               name = "Address7",
               editControl = cbOutAddress7,
               label = cbOutAddress7.Text
            },
            new ControlInfo()
            {
               name = "Address8",
               editControl = cbOutAddress8,
               label = cbOutAddress8.Text
            },
            new ControlInfo()
            {
               name = "DoubleDependentLocality",
               editControl = cbOutDoubleDependentLocality,
               label = cbOutDoubleDependentLocality.Text
            },
            new ControlInfo()
            {
               name = "DependentLocality",
               editControl = cbOutDependentLocality,
               label = cbOutDependentLocality.Text
            },
            new ControlInfo()
            {
               name = "Locality",
               editControl = cbOutLocality,
               label = cbOutLocality.Text
            },
            new ControlInfo()
            {
               name = "SubAdministrativeArea",
               editControl = cbOutSubAdministrativeArea,
               label = cbOutSubAdministrativeArea.Text
            },
            new ControlInfo()
            {
               name = "AdministrativeArea",
               editControl = cbOutAdministrativeArea,
               label = cbOutAdministrativeArea.Text
            },
            new ControlInfo()
            {
               name = "PostalCode",
               editControl = cbOutPostalCode,
               label = cbOutPostalCode.Text
            },
            new ControlInfo()
            {
               name = "SubNationalArea",
               editControl = cbOutSubNationalArea,
               label = cbOutSubNationalArea.Text
            },
            new ControlInfo()
            {
               name = "Country",
               editControl = cbOutCountry,
               label = cbOutCountry.Text
            },
            new ControlInfo()
            {
               name = "CountryCode",
               editControl = cbOutCountryCode
            },
            new ControlInfo()
            {
               name = "CountryCode",
               editControl = stOutCountryFormat,
               label = stOutCountryFormat.Text
            },
            new ControlInfo()
            {
               name = "CountryCode",
               editControl = cbOutCountryFormat
            },
            new ControlInfo()
            {
               name = "AddressType",
               editControl = cbOutAddressType,
               label = cbOutAddressType.Text
            },
            new ControlInfo()
            {
               name = "AddressKey",
               editControl = cbOutAddressKey,
               label = cbOutAddressKey.Text
            },
            new ControlInfo()
            {
               name = "Thoroughfare",
               editControl = cbOutThoroughfare,
               label = cbOutThoroughfare.Text
            },
            new ControlInfo()
            {
               name = "ThoroughfarePreDirection",
               editControl = cbOutThoroughfarePreDirection,
               label = cbOutThoroughfarePreDirection.Text
            },
            new ControlInfo()
            {
               name = "ThoroughfareLeadingType",
               editControl = cbOutThoroughfareLeadingType,
               label = cbOutThoroughfareLeadingType.Text
            },
            new ControlInfo()
            {
               name = "ThoroughfareName",
               editControl = cbOutThoroughfareName,
               label = cbOutThoroughfareName.Text
            },
            new ControlInfo()
            {
               name = "ThoroughfareTrailingType",
               editControl = cbOutThoroughfareTrailingType,
               label = cbOutThoroughfareTrailingType.Text
            },
            new ControlInfo()
            {
               name = "ThoroughfarePostDirection",
               editControl = cbOutThoroughfarePostDirection,
               label = cbOutThoroughfarePostDirection.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfare",
               editControl = cbOutDependentThoroughfare,
               label = cbOutDependentThoroughfare.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfarePreDirection",
               editControl = cbOutDependentThoroughfarePreDirection,
               label = cbOutDependentThoroughfarePreDirection.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfareLeadingType",
               editControl = cbOutDependentThoroughfareLeadingType,
               label = cbOutDependentThoroughfareLeadingType.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfareName",
               editControl = cbOutDependentThoroughfareName,
               label = cbOutDependentThoroughfareName.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfareTrailingType",
               editControl = cbOutDependentThoroughfareTrailingType,
               label = cbOutDependentThoroughfareTrailingType.Text
            },
            new ControlInfo()
            {
               name = "DependentThoroughfarePostDirection",
               editControl = cbOutDependentThoroughfarePostDirection,
               label = cbOutDependentThoroughfarePostDirection.Text
            },
            new ControlInfo()
            {
               name = "SubPremises",
               editControl = cbOutSubPremises,
               label = cbOutSubPremises.Text
            },
            new ControlInfo()
            {
               name = "Building",
               editControl = cbOutBuilding,
               label = cbOutBuilding.Text
            },
            new ControlInfo()
            {
               name = "PremisesType",
               editControl = cbOutPremisesType,
               label = cbOutPremisesType.Text
            },
            new ControlInfo()
            {
               name = "PremisesNumber",
               editControl = cbOutPremisesNumber,
               label = cbOutPremisesNumber.Text
            },
            new ControlInfo()
            {
               name = "SubPremisesType",
               editControl = cbOutSubPremisesType,
               label = cbOutSubPremisesType.Text
            },
            new ControlInfo()
            {
               name = "SubPremisesNumber",
               editControl = cbOutSubPremisesNumber,
               label = cbOutSubPremisesNumber.Text
            },
            new ControlInfo()
            {
               name = "PostBox",
               editControl = cbOutPostBox,
               label = cbOutPostBox.Text
            },
            new ControlInfo()
            {
               name = "GeoLocation",
               editControl = cbOutGeoLocation,
               label = cbOutGeoLocation.Text
            }
         };

         // output fields
         exOutput.SetExpandoList(
            new ExcelTaskPane.ExpandoGroup.sExpando[]
            {
               new ExpandoGroup.sExpando( 7, 8, stOutOrganization, stOutXOrganization, cbOutOrganization ),
               new ExpandoGroup.sExpando( 9, 10, stOutFormattedAddress, stOutXFormattedAddress, cbOutFormattedAddress ),
               new ExpandoGroup.sExpando( 11, 19, stOutAddress, stOutXAddress, cbOutAddress1, cbOutAddress2, cbOutAddress3, cbOutAddress4, cbOutAddress5, cbOutAddress6, cbOutAddress7, cbOutAddress8 ),
               new ExpandoGroup.sExpando( 20, 27, stOutRegionLevels, stOutXRegionLevels, cbOutDoubleDependentLocality, cbOutDependentLocality, cbOutLocality, cbOutSubAdministrativeArea, cbOutAdministrativeArea, cbOutPostalCode, cbOutSubNationalArea ),
               new ExpandoGroup.sExpando( 28, 32, stOutCountry, stOutXCountry, cbOutCountry, cbOutCountryCode, stOutCountryFormat, cbOutCountryFormat ),
               new ExpandoGroup.sExpando( 33, 54, stOutParsedAddress, stOutXParsedAddress, cbOutAddressType, cbOutAddressKey, cbOutThoroughfare, cbOutThoroughfarePreDirection, cbOutThoroughfareLeadingType, cbOutThoroughfareName, cbOutThoroughfareTrailingType, cbOutThoroughfarePostDirection, cbOutDependentThoroughfare, cbOutDependentThoroughfarePreDirection, cbOutDependentThoroughfareLeadingType, cbOutDependentThoroughfareName, cbOutDependentThoroughfareTrailingType, cbOutDependentThoroughfarePostDirection, cbOutSubPremises, cbOutBuilding, cbOutPremisesType, cbOutPremisesNumber, cbOutSubPremisesType, cbOutSubPremisesNumber, cbOutPostBox ),
               new ExpandoGroup.sExpando( 55, 58, stOutGeoLocation, stOutXGeoLocation, cbOutGeoLocation, cbOutGeoLink, cbOutGeoLinkType )
            }, PelveNex.Properties.Resources.ResourceManager, this );

         // Tooltips for the status text that sits at the right of each expando heading.
         exOutput.SetStatusToolTip( PelveNex.Resources.ListWare.gvTcaStOutXStatus, PelveNex.Resources.ListWare.gvTcoStOutXStatus );
         // Adds check-all and check-none commands to the context menu of the output panel.
         exOutput.UseCheckboxContextMenu( pnOutText, PelveNex.Resources.ListWare.lwMnuCheckAll, PelveNex.Resources.ListWare.lwMnuCheckNone );
         // Starts with only the expando at index 1 open; cbOutAddressStyle_SelectedIndexChanged
         // and tpOutput_Enter may open a different one later.
         exOutput.CollapseAllExpandosExcept( 1 );

         // Items are TagItem entries tagged with the enum value, which tpOutput_SetControlValues
         // looks up by value and bnOutNext_Click reads back by value.
         PopulateComboBoxFromResource< GlobalVerifyData.eCountryCodeFormats >( cbOutCountryFormat, typeof( PelveNex.Resources.ListWare ), "gvCountryCodeFormat" );
         // Names are added in the same order as Templates, so an index into this combo is also an
         // index into Templates, which cbOutAddressStyle_SelectedIndexChanged and bnOutNext_Click
         // both rely on.
         foreach ( ListWareSettings.Template t in ListWareSettings.GlobalVerify.Templates )
         {
            cbOutAddressStyle.Items.Add( t.GetName() );
         }
         PopulateComboBoxFromResource< GlobalVerifyData.eGeoLinkTypes >( cbOutGeoLinkType, typeof( PelveNex.Resources.ListWare ), "gvGeoLinkType" );

         // Loads the saved gvData choices into the controls that were just set up.
         tpOutput_SetControlValues();
      }

      /// <summary>
      /// Pushes the stored output settings from gvData into the output controls. While
      /// exOutput.initializing is true, the template change handler does not apply template default
      /// checks, so the saved choices are not overwritten when the template selection changes here.
      /// </summary>
      private void tpOutput_SetControlValues()
      {
         exOutput.initializing = true;

         cbOutOrganization.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Organization ].Output;
         cbOutFormattedAddress.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.FormattedAddress ].Output;
         cbOutAddress1.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address1 ].Output;
         cbOutAddress2.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address2 ].Output;
         cbOutAddress3.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address3 ].Output;
         cbOutAddress4.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address4 ].Output;
         cbOutAddress5.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address5 ].Output;
         cbOutAddress6.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address6 ].Output;
         cbOutAddress7.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address7 ].Output;
         cbOutAddress8.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address8 ].Output;
         cbOutDoubleDependentLocality.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DoubleDependentLocality ].Output;
         cbOutDependentLocality.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentLocality ].Output;
         cbOutLocality.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Locality ].Output;
         cbOutSubAdministrativeArea.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubAdministrativeArea ].Output;
         cbOutAdministrativeArea.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AdministrativeArea ].Output;
         cbOutPostalCode.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PostalCode ].Output;
         cbOutSubNationalArea.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubNationalArea ].Output;
         cbOutCountry.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Country ].Output;
         cbOutCountryCode.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.CountryCode ].Output;
         // IndexOf returns -1 when the stored format is not in the list; Math.Max turns that into
         // 0, so the first format is selected instead of leaving the combo empty.
         cbOutCountryFormat.SelectedIndex = Math.Max( 0, TagItem<GlobalVerifyData.eCountryCodeFormats>.IndexOf( cbOutCountryFormat.Items, gvData.CountryCodeFormat ) );
         cbOutAddressType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AddressType ].Output;
         cbOutAddressKey.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AddressKey ].Output;
         cbOutThoroughfare.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Thoroughfare ].Output;
         cbOutThoroughfarePreDirection.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfarePreDirection ].Output;
         cbOutThoroughfareLeadingType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareLeadingType ].Output;
         cbOutThoroughfareName.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareName ].Output;
         cbOutThoroughfareTrailingType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareTrailingType ].Output;
         cbOutThoroughfarePostDirection.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfarePostDirection ].Output;
         cbOutDependentThoroughfare.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfare ].Output;
         cbOutDependentThoroughfarePreDirection.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfarePreDirection ].Output;
         cbOutDependentThoroughfareLeadingType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareLeadingType ].Output;
         cbOutDependentThoroughfareName.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareName ].Output;
         cbOutDependentThoroughfareTrailingType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareTrailingType ].Output;
         cbOutDependentThoroughfarePostDirection.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfarePostDirection ].Output;
         cbOutSubPremises.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremises ].Output;
         cbOutBuilding.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Building ].Output;
         cbOutPremisesType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PremisesType ].Output;
         cbOutPremisesNumber.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PremisesNumber ].Output;
         cbOutSubPremisesType.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremisesType ].Output;
         cbOutSubPremisesNumber.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremisesNumber ].Output;
         cbOutPostBox.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PostBox ].Output;
         // Latitude and longitude share one checkbox, so it is checked if either stored flag is
         // on. bnOutNext_Click writes both flags from this one box, so they become equal once
         // saved.
         cbOutGeoLocation.Checked = ( gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Latitude ].Output || gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Longitude ].Output );
         cbOutGeoLink.Checked = gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.GeoLink ].Output;
         // Same fallback as the country format: an unknown stored link type selects the first
         // entry.
         cbOutGeoLinkType.SelectedIndex = Math.Max( 0, TagItem<GlobalVerifyData.eGeoLinkTypes>.IndexOf( cbOutGeoLinkType.Items, gvData.GeoLinkType ) );
         // A saved template name that is no longer in the list falls back to the first template.
         // Either assignment can change the selection and raise the template handler while
         // initializing is still true.
         if ( cbOutAddressStyle.Items.Contains( gvData.Template ) )
         {
            cbOutAddressStyle.Text = gvData.Template;
         }
         else
         {
            cbOutAddressStyle.SelectedIndex = 0;
         }

         // Cleared before UpdateStatusTexts so that the status texts are worked out from the final
         // checkbox states.
         exOutput.initializing = false;
         exOutput.UpdateStatusTexts();
      }

      /// <summary>
      /// Runs each time the output tab is entered. The input range is checked again first, because
      /// the worksheet may have changed since the range tab. If it is no longer valid, the user is
      /// shown an error and sent back to the range tab with the range reset.
      /// </summary>
      private void tpOutput_Enter( object sender, EventArgs e )
      {
         Text = PelveNex.Resources.ListWare.gvCapTpOutput;

         if ( !ExcelDataStore.IsRangeValid( inputRange ) )
         {
            ExcelMessageBox.ShowErrorDialog( PelveNex.Resources.ListWare.lwPluginName, PelveNex.Resources.ListWare.gvCapErrorBadRange, PelveNex.Resources.ListWare.gvConErrorBadRange );
            ResetRange();
            tcGlobalVerify.SelectedTab = tpRange;
         }
         else
         {
            // Passing null sender and args is fine because cbOutField_CheckChanged ignores both;
            // the call refreshes the error text and the enabled state of the geo controls.
            exOutput.OpenFirstVisibleExpando();
            cbOutField_CheckChanged( null, null );
         }
      }

      private void tpOutput_Leave( object sender, EventArgs e )
      {
      }

      /// <summary>
      /// Applies the selected template to the output tab. Visibility comes from whether the
      /// template has a column for each name in outputControls, a checkbox caption comes from the
      /// column label, and a column marked Default checks its box, but only outside initialization,
      /// so stored choices are kept on load.
      /// </summary>
      private void cbOutAddressStyle_SelectedIndexChanged( object sender, EventArgs e )
      {
         // Indexes Templates by the combo position, which works because the combo items were added
         // in Templates order.
         ListWareSettings.Template templateData = ListWareSettings.GlobalVerify.Templates[ cbOutAddressStyle.SelectedIndex ];
         stOutAddressStyle2.Text = templateData.GetDescription();

         // Everything collapses first; the loop below reopens only the first group that still has
         // visible controls.
         exOutput.CollapseAllExpandos();
         foreach ( ControlInfo ctl in outputControls )
         {
            ListWareSettings.Template.OutputColumn column = templateData.GetOutputColumn( ctl.name );
            exOutput.SetExpandoControlVisiblity( ctl.editControl, ( column != null ) );
            // The exact type test means only plain CheckBox controls get the template label or
            // default; the combos and static text in the table never do.
            if ( column != null && column.Label != null && ctl.editControl != null && ctl.editControl.GetType() == typeof( CheckBox ) )
            {
               (ctl.editControl as CheckBox).Text = column.Label;
            }

            if ( column != null && ctl.editControl != null && ctl.editControl.GetType() == typeof( CheckBox ) && column.Default && !exOutput.initializing )
            {
               (ctl.editControl as CheckBox).Checked = true;
            }
         }
         // Starts at 1, so the expando at index 0 is never the one chosen to stay open. Example:
         // if groups 1 and 2 have every control hidden and group 3 has one visible, only group 3
         // is left expanded.
         for ( int expandoCtr = 1 ; expandoCtr < exOutput.Count() ; expandoCtr++ )
         {
            if ( exOutput.IsExpandoControlVisible( expandoCtr ) )
            {
               exOutput.CollapseAllExpandosExcept( expandoCtr );
               break;
            }
         }
      }

      /// <summary>
      /// Shared handler for output checkbox changes. It sets or clears the "no output" error
      /// display and keeps the geo options consistent: GeoLink is usable only when GeoLocation is
      /// checked, and the link type only when both are checked.
      /// </summary>
      private void cbOutField_CheckChanged( object sender, EventArgs e )
      {
         if ( !MinimalOutputSelected() )
         {
            SetErrorControls( pbOutError, stOutError, PelveNex.Resources.ListWare.gvNtyErrorNoOutput );
         }
         else
         {
            SetErrorControls( pbOutError, stOutError, "" );
         }

         cbOutGeoLink.Enabled = cbOutGeoLocation.Checked;
         cbOutGeoLinkType.Enabled = ( cbOutGeoLocation.Checked && cbOutGeoLink.Checked );
      }

      /// <summary>
      /// Goes back to the input tab; nothing on this tab is saved to gvData on this path.
      /// </summary>
      private void bnOutPrevious_Click( object sender, EventArgs e )
      {
         tcGlobalVerify.SelectedTab = tpInput;
      }

      /// <summary>
      /// Saves the output tab into gvData and moves to the report tab, but only if at least one
      /// output is checked. Each field is output only when the current template has that column and
      /// its box is checked, so a box left checked under a template that hides it is saved as
      /// false.
      /// </summary>
      private void bnOutNext_Click( object sender, EventArgs e )
      {
         if ( !MinimalOutputSelected() )
         {
            ExcelMessageBox.ShowErrorDialog( PelveNex.Resources.ListWare.lwPluginName, PelveNex.Resources.ListWare.gvCapErrorNoOutput, PelveNex.Resources.ListWare.gvConErrorNoOutput );
         }
         else
         {
            // The template name is stored before the index lookup; both come from the same combo,
            // so they name the same template.
            gvData.Template = cbOutAddressStyle.Text;
            ListWareSettings.Template templateData = ListWareSettings.GlobalVerify.Templates[ cbOutAddressStyle.SelectedIndex ];

            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Organization ].Output = templateData.IsOutputColumn( "Organization" ) && cbOutOrganization.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.FormattedAddress ].Output = templateData.IsOutputColumn( "FormattedAddress" ) && cbOutFormattedAddress.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address1 ].Output = templateData.IsOutputColumn( "Address1" ) && cbOutAddress1.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address2 ].Output = templateData.IsOutputColumn( "Address2" ) && cbOutAddress2.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address3 ].Output = templateData.IsOutputColumn( "Address3" ) && cbOutAddress3.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address4 ].Output = templateData.IsOutputColumn( "Address4" ) && cbOutAddress4.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address5 ].Output = templateData.IsOutputColumn( "Address5" ) && cbOutAddress5.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address6 ].Output = templateData.IsOutputColumn( "Address6" ) && cbOutAddress6.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address7 ].Output = templateData.IsOutputColumn( "Address7" ) && cbOutAddress7.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Address8 ].Output = templateData.IsOutputColumn( "Address8" ) && cbOutAddress8.Checked;        
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DoubleDependentLocality ].Output = templateData.IsOutputColumn( "DoubleDependentLocality" ) && cbOutDoubleDependentLocality.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentLocality ].Output = templateData.IsOutputColumn( "DependentLocality" ) && cbOutDependentLocality.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Locality ].Output = templateData.IsOutputColumn( "Locality" ) && cbOutLocality.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubAdministrativeArea ].Output = templateData.IsOutputColumn( "SubAdministrativeArea" ) && cbOutSubAdministrativeArea.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AdministrativeArea ].Output = templateData.IsOutputColumn( "AdministrativeArea" ) && cbOutAdministrativeArea.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PostalCode ].Output = templateData.IsOutputColumn( "PostalCode" ) && cbOutPostalCode.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubNationalArea ].Output = templateData.IsOutputColumn( "SubNationalArea" ) && cbOutSubNationalArea.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Country ].Output = templateData.IsOutputColumn( "Country" ) && cbOutCountry.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.CountryCode ].Output = templateData.IsOutputColumn( "CountryCode" ) && cbOutCountryCode.Checked;
            // The selected item is read as a TagItem to get back the enum value it was tagged with
            // in PopulateComboBoxFromResource.
            gvData.CountryCodeFormat = (cbOutCountryFormat.SelectedItem as TagItem<GlobalVerifyData.eCountryCodeFormats>).Value();
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AddressType ].Output = templateData.IsOutputColumn( "AddressType" ) && cbOutAddressType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.AddressKey ].Output = templateData.IsOutputColumn( "AddressKey" ) && cbOutAddressKey.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Thoroughfare ].Output = templateData.IsOutputColumn( "Thoroughfare" ) && cbOutThoroughfare.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfarePreDirection ].Output = templateData.IsOutputColumn( "ThoroughfarePreDirection" ) && cbOutThoroughfarePreDirection.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareLeadingType ].Output = templateData.IsOutputColumn( "ThoroughfareLeadingType" ) && cbOutThoroughfareLeadingType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareName ].Output = templateData.IsOutputColumn( "ThoroughfareName" ) && cbOutThoroughfareName.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfareTrailingType ].Output = templateData.IsOutputColumn( "ThoroughfareTrailingType" ) && cbOutThoroughfareTrailingType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.ThoroughfarePostDirection ].Output = templateData.IsOutputColumn( "ThoroughfarePostDirection" ) && cbOutThoroughfarePostDirection.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfare ].Output = templateData.IsOutputColumn( "DependentThoroughfare" ) && cbOutDependentThoroughfare.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfarePreDirection ].Output = templateData.IsOutputColumn( "DependentThoroughfarePreDirection" ) && cbOutDependentThoroughfarePreDirection.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareLeadingType ].Output = templateData.IsOutputColumn( "DependentThoroughfareLeadingType" ) && cbOutDependentThoroughfareLeadingType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareName ].Output = templateData.IsOutputColumn( "DependentThoroughfareName" ) && cbOutDependentThoroughfareName.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfareTrailingType ].Output = templateData.IsOutputColumn( "DependentThoroughfareTrailingType" ) && cbOutDependentThoroughfareTrailingType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.DependentThoroughfarePostDirection ].Output = templateData.IsOutputColumn( "DependentThoroughfarePostDirection" ) && cbOutDependentThoroughfarePostDirection.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremises ].Output = templateData.IsOutputColumn( "SubPremises" ) && cbOutSubPremises.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Building ].Output = templateData.IsOutputColumn( "Building" ) && cbOutBuilding.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PremisesType ].Output = templateData.IsOutputColumn( "PremisesType" ) && cbOutPremisesType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PremisesNumber ].Output = templateData.IsOutputColumn( "PremisesNumber" ) && cbOutPremisesNumber.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremisesType ].Output = templateData.IsOutputColumn( "SubPremisesType" ) && cbOutSubPremisesType.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.SubPremisesNumber ].Output = templateData.IsOutputColumn( "SubPremisesNumber" ) && cbOutSubPremisesNumber.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.PostBox ].Output = templateData.IsOutputColumn( "PostBox" ) && cbOutPostBox.Checked;
            // Both latitude and longitude come from the single GeoLocation box and the template's
            // GeoLocation column, so they are always saved together.
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Latitude ].Output = templateData.IsOutputColumn( "GeoLocation" ) && cbOutGeoLocation.Checked;
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.Longitude ].Output = templateData.IsOutputColumn( "GeoLocation" ) && cbOutGeoLocation.Checked;
            // GeoLink also needs GeoLocation checked, matching the enabled rule in
            // cbOutField_CheckChanged.
            gvData.OutputFields[ (int)GlobalVerifyData.eOutputFields.GeoLink ].Output = templateData.IsOutputColumn( "GeoLink" ) && cbOutGeoLocation.Checked && cbOutGeoLink.Checked;
            gvData.GeoLinkType = (cbOutGeoLinkType.SelectedItem as TagItem<GlobalVerifyData.eGeoLinkTypes>).Value();
            // Clears both geocoding flags first and then sets both again only if GeoLocation is
            // checked, so other mode bits are left alone. Example: a mode with IntGeoCode and one
            // other flag, with the box unchecked, keeps only the other flag.
            gvData.ProcessingMode &= ~( eProcessingModes.IntGeoCode | eProcessingModes.IntGeoPoint );
            gvData.ProcessingMode |= ( cbOutGeoLocation.Checked ? eProcessingModes.IntGeoCode | eProcessingModes.IntGeoPoint : 0 );
            // Options is searched case-insensitively for "DeliveryAddress"; Find returns null when
            // there is no match, which selects the freeform style.
            if ( templateData.Options.Find( s => string.Compare( s, "DeliveryAddress", true ) == 0 ) != null )
            {
               gvData.AddressStyle = GlobalVerifyData.eAddressStyles.Delivery;
            }
            else
            {
               gvData.AddressStyle = GlobalVerifyData.eAddressStyles.Freeform;
            }

            // Records the chosen template and output fields as the last used ones, after all
            // fields in gvData have been updated.
            gvData.UpdateLastTemplate( cbOutAddressStyle.Text );
            gvData.UpdateLastOutputFields();

            tcGlobalVerify.SelectedTab = tpReport;
         }
      }

      /// <summary>
      /// Opens the help link for the output step.
      /// </summary>
      private void bnOutHelp_Click( object sender, EventArgs e )
      {
         ExecuteLink( PelveNex.Resources.ListWare.urlGlobalVerifyHelpOutput );
      }

      /// <summary>
      /// True if any listed output checkbox is checked. cbOutGeoLink is not in the list, so a link
      /// alone never counts; it cannot be checked without GeoLocation anyway. The Checked state is
      /// read whether or not the template currently shows the box.
      /// </summary>
      private bool MinimalOutputSelected()
      {
         CheckBox[] outputs = 
         {
            cbOutOrganization,
            cbOutFormattedAddress,
            cbOutAddress1,
            cbOutAddress2,
            cbOutAddress3,
            cbOutAddress4,
            cbOutAddress5,
            cbOutAddress6,
            cbOutAddress7,
            cbOutAddress8,
            cbOutCountry,
            cbOutCountryCode,
            cbOutGeoLocation,
            cbOutDoubleDependentLocality,
            cbOutDependentLocality,
            cbOutLocality,
            cbOutSubAdministrativeArea,
            cbOutAdministrativeArea,
            cbOutPostalCode,
            cbOutSubNationalArea,            
            cbOutAddressType,
            cbOutAddressKey,
            cbOutThoroughfare,
            cbOutThoroughfarePreDirection,
            cbOutThoroughfareLeadingType,
            cbOutThoroughfareName,
            cbOutThoroughfareTrailingType,
            cbOutThoroughfarePostDirection,
            cbOutDependentThoroughfare,
            cbOutDependentThoroughfarePreDirection,
            cbOutDependentThoroughfareLeadingType,
            cbOutDependentThoroughfareName,
            cbOutDependentThoroughfareTrailingType,
            cbOutDependentThoroughfarePostDirection,
            cbOutSubPremises,
            cbOutBuilding,
            cbOutPremisesType,
            cbOutPremisesNumber,
            cbOutSubPremisesType,
            cbOutSubPremisesNumber,
            cbOutPostBox
         };


         foreach ( CheckBox cb in outputs )
         {
            if ( cb.Checked )
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Unchecking GeoLocation also unchecks GeoLink, so a link is never left selected without a
      /// location; the shared handler then updates errors and enabled states.
      /// </summary>
      private void cbOutGeoLocation_CheckedChanged( object sender, EventArgs e )
      {
         if ( !cbOutGeoLocation.Checked )
         {
            cbOutGeoLink.Checked = false;
         }
         cbOutField_CheckChanged( sender, e );
      }

      /// <summary>
      /// Undoes any attempt to check GeoLink while GeoLocation is unchecked, then runs the same
      /// refresh as other output boxes.
      /// </summary>
      private void cbOutGeoLink_CheckedChanged( object sender, EventArgs e )
      {
         if ( !cbOutGeoLocation.Checked )
         {
            cbOutGeoLink.Checked = false;
         }
         cbOutField_CheckChanged( sender, e );
      }

      /// <summary>
      /// Sets up the report tab with the same padding as the output tab, then loads its controls
      /// from the stored values.
      /// </summary>
      private void tpReport_InitializeControls()
      {
         // Work around layout bug
         pnRptText.Padding = new Padding( 0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING );

         tpReport_SetControlValues();
      }
   }
}
