/*
 * Drives the output tab of the task pane, where the user picks which result fields to write back,
 * through a set of collapsible checkbox groups. tpOutput_InitializeControls lays out the groups
 * and fills the three option combo boxes, then calls tpOutput_SetControlValues to copy the saved
 * choices in persData onto the controls. Each checkbox change, and each entry into the tab, runs
 * cbOutField_CheckChanged. That handler shows the first unmet selection rule as an error, or
 * otherwise a warning, and enables or disables the dependent option controls. Entering the tab
 * first checks inputRange and sends the user back to the range tab if it is not valid.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using QuadeVik;
using PelveNex.Properties;

namespace PelveNex
{
	public partial class PersonatorTaskPane : ExcelTaskPane
	{
		/// <summary>
		/// The order inside this method matters. The combo boxes are filled before
		/// tpOutput_SetControlValues runs, because that method looks up the saved enum values in
		/// their Items and sets SelectedIndex from the result.
		/// </summary>
		private void tpOutput_InitializeControls()
		{
			// Reserves room on the right as wide as a vertical scroll bar, plus
			// ARBITRARY_VERTICAL_PADDING at the bottom, so the checkbox panel keeps its margins
			// when it scrolls.
			pnOutText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);

			// There are twelve entries. Each one passes a pair of numbers, then a header label and
			// an "X" label, then the controls that belong to that group. The number pairs rise
			// without overlap from 3 to 129 across the entries, so a new group or control must
			// keep that sequence consistent. The phone group also holds the stOutPhoneFormat
			// label, so the label collapses together with its combo box.
			exOutput.SetExpandoList(new ExpandoGroup.sExpando[]
			{
				new ExpandoGroup.sExpando
				(
					3, 11,
					stOutName1, stOutXName1,
					cbOutFullName1, cbOutPrefix1, cbOutFirstName1, cbOutMiddleName1,
					cbOutLastName1, cbOutSuffix1, cbOutGender1, cbOutGenderDemographic1
				),
				new ExpandoGroup.sExpando
				(
					12, 19,
					stOutName2, stOutXName2,
					cbOutFullName2, cbOutPrefix2, cbOutFirstName2, cbOutMiddleName2,
					cbOutLastName2, cbOutSuffix2, cbOutGender2
				),
				new ExpandoGroup.sExpando
				(
					20, 21,
					stOutSalutation, stOutXSalutation,
					cbOutSalutation
				),
				new ExpandoGroup.sExpando
				(
					22, 31,
					stOutAddress, stOutXAddress,
					cbOutCompany, cbOutAddress1, cbOutAddress2, cbOutCity, cbOutState,
					cbOutZipCode, cbOutCountry, cbOutAddressKey, cbOutNorviraAddressKey
				),
				new ExpandoGroup.sExpando
				(
					32, 35,
					stOutGeoLocation, stOutXGeoLocation,
					cbOutGeoLocation, cbOutGeoLink, cbOutGeoLinkType
				),
				new ExpandoGroup.sExpando
				(
					36, 39,
					stOutPhone, stOutXPhone,
					cbOutPhone, stOutPhoneFormat, cbOutPhoneFormat
				),
				new ExpandoGroup.sExpando
				(
					40, 41,
					stOutEmail, stOutXEmail,
					cbOutEmail
				),
				new ExpandoGroup.sExpando
				(
					42, 54,
					stOutAddressInfo, stOutXAddressInfo,
					cbOutAddressType, cbOutDeliveryIndicator, cbOutExtraAddress, cbOutSuite,
					cbOutPrivateMailbox, cbOutUrbanization, cbOutCityAbbreviation,
					cbOutStateName, cbOutCountryCode, cbOutCarrierRoute, cbOutDeliveryPoint,
					cbOutUniversalTimeCode
				),
				new ExpandoGroup.sExpando
				(
					55, 77,
					stOutCensus, stOutXCensus,
					cbOutCBSACode, cbOutCBSATitle, cbOutCBSALevel, cbOutDivisionalCBSACode,
					cbOutDivisionalCBSATitle, cbOutDivisionalCBSALevel, cbOutCountyName,
					cbOutFIPS, cbOutCensusFIPS, cbOutPlaceName, cbOutPlaceCode,
					cbOutCongressionalDistrict, cbOutCensusKey, cbOutCountySubdivisionCode,
					cbOutCountySubdivisionName, cbOutStateDistrictUpper, cbOutStateDistrictLower,
					cbOutElementarySchoolDistrictCode, cbOutElementarySchoolDistrictName,
					cbOutSecondarySchoolDistrictCode, cbOutSecondarySchoolDistrictName,
					cbOutUnifiedSchoolDistrictCode, cbOutUnifiedSchoolDistrictName
				),
				new ExpandoGroup.sExpando
				(
					78, 96,
					stOutDemographics, stOutXDemographics,
					cbOutDateOfBirth, cbOutDateOfDeath, cbOutHouseholdIncome, cbOutResidenceType,
					cbOutLengthOfResidence, cbOutOccupation, cbOutMaritalStatus, cbOutChildren,
					cbOutEducation, cbOutHouseholdSize, cbOutPoliticalParty, cbOutPresenceOfSenior,
					cbOutCreditCardUser, cbOutEthnicCode, cbOutEthnicGroup, cbOutChildrenAgeRange
				),
				new ExpandoGroup.sExpando
				(
					97, 116,
					stOutProperty, stOutXProperty,
					cbOutFormattedAPN, cbOutOwnerName, cbOutOwnerAddress, cbOutCalculatedImprovementValue,
					cbOutEstimatedHomeValue, cbOutAssessedTotalValue, cbOutTaxAmount,cbOutSaleDate,
					cbOutSalePrice, cbOutAcreage, cbOutSquareFootage,
					cbOutBuildingArea, cbOutYearBuilt, cbOutTotalRooms, cbOutBedrooms,
					cbOutTotalBaths, cbOutMortgageTerm, cbOutMortgageDueDate, cbOutMortgageAmount
				),
				new ExpandoGroup.sExpando
				(
					117, 129,
					stOutParsedAddress, stOutXParsedAddress,
					cbOutHouseNumber, cbOutStreetPreDirectional, cbOutStreetName, cbOutStreetSuffix,
					cbOutStreetPostDirectional, cbOutSuiteName, cbOutSuiteNumber,
					cbOutPrivateMailboxName, cbOutPrivateMailboxNumber, cbOutRouteService,
					cbOutDeliveryInstallation, cbOutLockBox
				)
			},
			Properties.Resources.ResourceManager,this);

			// Two resource strings are handed to the expando list as the tooltip texts for the
			// status labels.
			exOutput.SetStatusToolTip(Resources.ListWare.persTcaStOutXStatus, Resources.ListWare.persTcoStOutXStatus);
			// Attaches a check-all and check-none context menu to the checkbox panel pnOutText,
			// using the menu captions from resources.
			exOutput.UseCheckboxContextMenu(pnOutText, Resources.ListWare.lwMnuCheckAll, Resources.ListWare.lwMnuCheckNone);
			// The argument 3 is the first number of the first-name group's entry above, so it
			// lines up with that section and none of the others.
			exOutput.CollapseAllExpandosExcept(3);

			// Each combo box is filled with items typed by its enum and read from ListWare
			// resources under the given name prefix. tpOutput_SetControlValues later locates the
			// saved value among these items with TagItem.IndexOf.
			PopulateComboBoxFromResource<PersonatorData.eGeoLinkTypes>(cbOutGeoLinkType, typeof(Resources.ListWare), "persGeoLinkType");
			PopulateComboBoxFromResource<PersonatorData.ePhoneFormats>(cbOutPhoneFormat, typeof(Resources.ListWare), "persPhone");
			PopulateComboBoxFromResource<PersonatorData.eFIPSTypes>(cbOutCensusFIPS, typeof(Resources.ListWare), "persFIPSType");

			tpOutput_SetControlValues();
		}

		/// <summary>
		/// Most checkboxes map one to one onto an OutputFields entry. There are four exceptions.
		/// The demographic gender box reads a ProcessingMode flag. The geolocation box stands for
		/// two fields and the owner address box for four. The FIPS box is derived from the saved
		/// FIPSType rather than from an output field.
		/// </summary>
		private void tpOutput_SetControlValues()
		{
			// The flag is raised around the bulk assignments below and cleared only after all of
			// them. UpdateStatusTexts is then called once at the end to refresh the group status
			// texts.
			exOutput.initializing = true;

			cbOutFullName1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FullName1].Output;
			cbOutPrefix1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix1].Output;
			cbOutFirstName1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName1].Output;
			cbOutMiddleName1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName1].Output;
			cbOutLastName1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.LastName1].Output;
			cbOutSuffix1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix1].Output;
			cbOutGender1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Gender1].Output;
			// This is a bit test, so the box is checked whenever the USDemographicGender bit is
			// set in ProcessingMode, whatever other mode bits are also present.
			cbOutGenderDemographic1.Checked = (persData.ProcessingMode & TokenServer.eProcessingModes.USDemographicGender) != 0;

			cbOutFullName2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FullName2].Output;
			cbOutPrefix2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Prefix2].Output;
			cbOutFirstName2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FirstName2].Output;
			cbOutMiddleName2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MiddleName2].Output;
			cbOutLastName2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.LastName2].Output;
			cbOutSuffix2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Suffix2].Output;
			cbOutGender2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Gender2].Output;

			cbOutSalutation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Salutation].Output;

			cbOutCompany.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Company].Output;
			cbOutAddress1.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Address1].Output;
			cbOutAddress2.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Address2].Output;
			cbOutCity.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.City].Output;
			cbOutState.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.State].Output;
			cbOutZipCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PostalCode].Output;
			cbOutCountry.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Country].Output;
			cbOutAddressKey.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.AddressKey].Output;
			cbOutNorviraAddressKey.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.NorviraAddressKey].Output;

			// One box represents both coordinates. It is checked if either is set, so a saved
			// state with only Longitude output still shows as checked.
			cbOutGeoLocation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Latitude].Output ||
											persData.OutputFields[(int)PersonatorData.eOutputFields.Longitude].Output;
			cbOutGeoLink.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.GeoLink].Output;
			// Math.Max clamps any negative result from IndexOf to 0, so a saved value that is not
			// among the items selects the first item instead of an invalid index.
			cbOutGeoLinkType.SelectedIndex = Math.Max(0, TagItem<PersonatorData.eGeoLinkTypes>.IndexOf(cbOutGeoLinkType.Items, persData.GeoLinkType));

			cbOutPhone.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Phone].Output;
			// Same clamping as the geolink type: a phone format that cannot be found falls back to
			// item 0.
			cbOutPhoneFormat.SelectedIndex = Math.Max(0, TagItem<PersonatorData.ePhoneFormats>.IndexOf(cbOutPhoneFormat.Items, persData.PhoneFormat));
			
			cbOutEmail.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Email].Output;

			cbOutAddressType.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.AddressType].Output;
			cbOutDeliveryIndicator.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryIndicator].Output;
			cbOutExtraAddress.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.ExtraAddress].Output;
			cbOutSuite.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Suite].Output;
			cbOutPrivateMailbox.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailbox].Output;
			cbOutUrbanization.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Urbanization].Output;
			cbOutCityAbbreviation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CityAbbreviation].Output;
			cbOutStateName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StateName].Output;
			cbOutCountryCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CountryCode].Output;
			cbOutCarrierRoute.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CarrierRoute].Output;
			cbOutDeliveryPoint.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryPoint].Output;
			cbOutUniversalTimeCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.UniversalTimeCode].Output;

			cbOutCBSACode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CBSACode].Output;
			cbOutCBSATitle.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CBSATitle].Output;
			cbOutCBSALevel.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CBSALevel].Output;
			cbOutDivisionalCBSACode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSACode].Output;
			cbOutDivisionalCBSATitle.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSATitle].Output;
			cbOutDivisionalCBSALevel.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DivisionalCBSALevel].Output;
			cbOutCountyName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CountyName].Output;
			// Index 0 is treated as "no FIPS type". Only a positive index checks cbOutFIPS and
			// selects the item. For example, a FIPSType found at index 2 checks the box and
			// selects item 2. At index 0, or when it is not found and clamped to 0, neither
			// control is assigned here, so both keep whatever state they already had.
			int fipsIndex = Math.Max(0, TagItem<PersonatorData.eFIPSTypes>.IndexOf(cbOutCensusFIPS.Items, persData.FIPSType));
			if (fipsIndex > 0)
			{
				cbOutFIPS.Checked = true;
				cbOutCensusFIPS.SelectedIndex = fipsIndex;
			}
			cbOutPlaceName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PlaceName].Output;
			cbOutPlaceCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FIPSPlaceCode].Output;
			cbOutCongressionalDistrict.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CongressionalDistrict].Output;
			cbOutCensusKey.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CensusKey].Output;
			cbOutCountySubdivisionCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CountySubdivisionCode].Output;
			cbOutCountySubdivisionName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CountySubdivisionName].Output;
			cbOutStateDistrictUpper.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StateLegislativeDistrictUpper].Output;
			cbOutStateDistrictLower.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StateLegislativeDistrictLower].Output;
			cbOutElementarySchoolDistrictCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.ElementarySchoolDistrictCode].Output;
			cbOutElementarySchoolDistrictName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.ElementarySchoolDistrictName].Output;
			cbOutSecondarySchoolDistrictCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SecondarySchoolDistrictCode].Output;
			cbOutSecondarySchoolDistrictName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SecondarySchoolDistrictName].Output;
			cbOutUnifiedSchoolDistrictCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.UnifiedSchoolDistrictCode].Output;
			cbOutUnifiedSchoolDistrictName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.UnifiedSchoolDistrictName].Output;

			cbOutDateOfBirth.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DateOfBirth].Output;
			cbOutDateOfDeath.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DateOfDeath].Output;
			cbOutHouseholdIncome.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.HouseholdIncome].Output;
			cbOutResidenceType.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.ResidenceType].Output;
			cbOutLengthOfResidence.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.LengthOfResidence].Output;
			cbOutOccupation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Occupation].Output;
			cbOutMaritalStatus.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MaritalStatus].Output;
			cbOutChildren.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Children].Output;
			cbOutEducation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Education].Output;
			cbOutHouseholdSize.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.HouseholdSize].Output;
			cbOutPoliticalParty.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PoliticalParty].Output;
			cbOutPresenceOfSenior.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PresenceOfSenior].Output;
			cbOutCreditCardUser.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CreditCardUser].Output;
			cbOutEthnicCode.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.EthnicCode].Output;
			cbOutEthnicGroup.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.EthnicGroup].Output;
			cbOutChildrenAgeRange.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.ChildrenAgeRange].Output;

			cbOutFormattedAPN.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.FormattedAPN].Output;
			cbOutOwnerName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerName].Output;
			// The owner address box covers the address, city, state and zip fields. Any one of the
			// four being set checks it.
			cbOutOwnerAddress.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerAddress].Output ||
										persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerCity].Output ||
										persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerState].Output ||
										persData.OutputFields[(int)PersonatorData.eOutputFields.OwnerZipCode].Output;
			cbOutCalculatedImprovementValue.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.CalculatedImprovementValue].Output;
			cbOutEstimatedHomeValue.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.EstimatedHomeValue].Output;
			cbOutAssessedTotalValue.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.AssessedTotalValue].Output;
			cbOutTaxAmount.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.TaxAmount].Output;
			cbOutSaleDate.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SaleDate].Output;
			cbOutSalePrice.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SalePrice].Output;
			cbOutAcreage.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Acreage].Output;
			cbOutSquareFootage.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SquareFootage].Output;
			cbOutBuildingArea.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.BuildingArea].Output;
			cbOutYearBuilt.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.YearBuilt].Output;
			cbOutTotalRooms.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.TotalRooms].Output;
			cbOutBedrooms.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.Bedrooms].Output;
			cbOutTotalBaths.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.TotalBaths].Output;
			cbOutMortgageTerm.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageTerm].Output;
			cbOutMortgageDueDate.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageDueDate].Output;
			cbOutMortgageAmount.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.MortgageAmount].Output;

			cbOutHouseNumber.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.HouseNumber].Output;
			cbOutStreetPreDirectional.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StreetPreDirectional].Output;
			cbOutStreetName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StreetName].Output;
			cbOutStreetSuffix.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StreetSuffix].Output;
			cbOutStreetPostDirectional.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.StreetPostDirectional].Output;
			cbOutSuiteName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SuiteName].Output;
			cbOutSuiteNumber.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.SuiteNumber].Output;
			cbOutPrivateMailboxName.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailboxName].Output;
			cbOutPrivateMailboxNumber.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.PrivateMailboxNumber].Output;
			cbOutRouteService.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.RouteService].Output;
			cbOutDeliveryInstallation.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.DeliveryInstallation].Output;
			cbOutLockBox.Checked = persData.OutputFields[(int)PersonatorData.eOutputFields.LockBox].Output;

			// The flag is cleared first so that UpdateStatusTexts runs with the finished check
			// states.
			exOutput.initializing = false;
			exOutput.UpdateStatusTexts();
		}

		/// <summary>
		/// Sets the pane caption to the output tab's title. It then validates the selection,
		/// because the range could have changed since it was chosen.
		/// </summary>
		private void tpOutput_Enter(object sender, EventArgs e)
		{
			Text = Resources.ListWare.persCapTpOutput;
			// When the range is not valid, the user sees an error, the range is reset and the
			// range tab is selected. The early return skips the output checks, which would be
			// meaningless without a usable range.
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.persCapErrorBadRange, Resources.ListWare.persConErrorBadRange);
				ResetRange();
				tcPersonator.SelectedTab = tpRange;
				return;
			}
			// Runs the change handler directly to refresh the message and the enabled states on
			// entry. The handler never reads sender or e, so passing nulls is fine.
			cbOutField_CheckChanged(null, null);
		}

		private void tpOutput_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The minimal-selection checks run in a fixed order and only the first failure is reported
		/// as an error. The general "no output" check comes before the move and append checks. The
		/// warning checks run only when every minimal check passes. The enabled states at the end
		/// are updated whatever the outcome of the checks.
		/// </summary>
		private void cbOutField_CheckChanged(object sender, EventArgs e)
		{
			if (!MinimalOutputSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutput);
			}
			else if (!MinimalOutputMoveSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutputMove);
			}
			else if (!MinimalOutputAppendNameSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutputAppendName);
			}
			else if (!MinimalOutputAppendAddressSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutputAppendAddress);
			}
			else if (!MinimalOutputAppendPhoneSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutputAppendPhone);
			}
			else if (!MinimalOutputAppendEmailSelected())
			{
				SetErrorControls(pbOutError, stOutError, Resources.ListWare.persNtyErrorNoOutputAppendEmail);
			}
			else
			{
				// Each warning helper returns false when it finds a mismatch and fills message
				// with the text to show. The output-for-input check is asked before the
				// input-for-output check, so only one warning is shown at a time.
				string message;
				if (!MissingOutputForInputSelected(out message))
				{
					SetWarningControls(pbOutError, stOutError, message);
				}
				else if (!MissingInputForOutputSelected(out message))
				{
					SetWarningControls(pbOutError, stOutError, message);
				}
				else
				{
					// Passing an empty string clears the error area when nothing is wrong.
					SetErrorControls(pbOutError, stOutError, "");
				}
			}

			// Each dependent control is enabled only when its parent box is checked. Disabling a
			// control does not change its own Checked or selected value.
			cbOutGenderDemographic1.Enabled = cbOutGender1.Checked;
			cbOutGeoLink.Enabled = cbOutGeoLocation.Checked;
			// The geolink type needs both boxes checked. With geolocation checked but geolink
			// unchecked, the combo stays disabled.
			cbOutGeoLinkType.Enabled = cbOutGeoLocation.Checked && cbOutGeoLink.Checked;
			stOutPhoneFormat.Enabled = cbOutPhone.Checked;
			cbOutPhoneFormat.Enabled = cbOutPhone.Checked;
			// Unchecking FIPS also resets the combo to item 0. That is the index
			// tpOutput_SetControlValues treats as "no FIPS type", so the two methods read the
			// state the same way. Setting index 0 relies on the combo having been filled during
			// initialization.
			if (cbOutFIPS.Checked)
			{
				cbOutCensusFIPS.Enabled = true;
			}
			else
			{
				cbOutCensusFIPS.Enabled = false;
				cbOutCensusFIPS.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Goes back to the input tab. The output selections stay on the controls, since nothing
		/// here resets them.
		/// </summary>
		private void bnOutPrevious_Click(object sender, EventArgs e)
		{
			tcPersonator.SelectedTab = tpInput;
		}
	}
}
