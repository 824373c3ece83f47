/*
 * Checks and saves the output-tab choices, then drives the report tab of the pane. When Next is
 * clicked, the output choices must pass a fixed chain of checks. Most of those checks read mode
 * flags in persData.ProcessingMode that the output tab never changes itself. Once the checks pass,
 * each checkbox is copied into persData.OutputFields, three FIPS levels are derived from a combo
 * box, and the paid extra-data flags are rebuilt from the current selections. The final state is
 * recorded before the pane moves to the report tab. The report tab loads its checkboxes from the
 * persData.ReportingOptions bit flags and keeps the sub-options enabled in a two-level cascade
 * under the create-report checkbox.
 */
using AddinExpress.MSO;
using AddinExpress.XL;

using QuadeVik;
using ePersFieldIndex = PelveNex.PersonatorData.eOutputFields;


using PelveNex.Resources;

using System;
using System.Windows.Forms;
using System.Web;
using System.Runtime.Serialization.Json;
using System.IO.Compression;

namespace PelveNex
{
	public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
	{
		//*******************************************************************************************
		// output tab methods
		void bnOutNext_Click(object sender, EventArgs e)
		{
			// The checks run in a fixed order and only the first one that fails shows its dialog.
			// Nothing is written to persData until every check passes, so a rejected click leaves
			// the earlier output settings as they were.
			if(!MinimalOutputSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutput, ListWare.persConErrorNoOutput);
			}
			else if(!MinimalOutputMoveSelected())
			{
				// This and the append checks below test the move and append flags in
				// ProcessingMode. This handler only rebuilds the extra-data flags and never
				// touches those, so their values come from settings made before this tab.
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputMove, ListWare.persConErrorNoOutputMove);
			}
			else if(!MinimalOutputAppendNameSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputAppendName, ListWare.persConErrorNoOutputAppendName);
			}
			else if(!MinimalOutputAppendAddressSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputAppendAddress, ListWare.persConErrorNoOutputAppendAddress);
			}
			else if(!MinimalOutputAppendPhoneSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputAppendPhone, ListWare.persConErrorNoOutputAppendPhone);
			}
			else if(!MinimalOutputAppendEmailSelected())
			{
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputAppendEmail, ListWare.persConErrorNoOutputAppendEmail);
			}
			else if (!MinimalOutputFipsSelected())
			{
				// Runs last, so a FIPS problem is reported only after all the move and append
				// rules are met.
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorNoOutputFIPS, ListWare.persConErrorNoOutputFIPS);
			}
			else
			{
				// contact
				persData.OutputFields[(int)ePersFieldIndex.FullName1].Output = cbOutFullName1.Checked;
				// Every assignment casts an ePersFieldIndex value to int to index OutputFields.
				// Each enum member used here must therefore be a valid position in that array.
				persData.OutputFields[(int)ePersFieldIndex.Prefix1].Output = cbOutPrefix1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.FirstName1].Output = cbOutFirstName1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MiddleName1].Output = cbOutMiddleName1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.LastName1].Output = cbOutLastName1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Suffix1].Output = cbOutSuffix1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Gender1].Output = cbOutGender1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.FullName2].Output = cbOutFullName2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Prefix2].Output = cbOutPrefix2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.FirstName2].Output = cbOutFirstName2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MiddleName2].Output = cbOutMiddleName2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.LastName2].Output = cbOutLastName2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Suffix2].Output = cbOutSuffix2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Gender2].Output = cbOutGender2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Salutation].Output = cbOutSalutation.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Company].Output = cbOutCompany.Checked;

				// location
				persData.OutputFields[(int)ePersFieldIndex.Address1].Output = cbOutAddress1.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Address2].Output = cbOutAddress2.Checked;
				persData.OutputFields[(int)ePersFieldIndex.City].Output = cbOutCity.Checked;
				persData.OutputFields[(int)ePersFieldIndex.State].Output = cbOutState.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PostalCode].Output = cbOutZipCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Country].Output = cbOutCountry.Checked;
				persData.OutputFields[(int)ePersFieldIndex.AddressKey].Output = cbOutAddressKey.Checked;
				persData.OutputFields[(int)ePersFieldIndex.NorviraAddressKey].Output = cbOutNorviraAddressKey.Checked;
				// One checkbox drives two fields, so the key and its base are always written
				// together.
				persData.OutputFields[(int)ePersFieldIndex.NorviraAddressKeyBase].Output = cbOutNorviraAddressKey.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Latitude].Output = cbOutGeoLocation.Checked;
				// Latitude and Longitude always share the state of cbOutGeoLocation.
				persData.OutputFields[(int)ePersFieldIndex.Longitude].Output = cbOutGeoLocation.Checked;
				// GeoLink is written only when both boxes are checked. For example, GeoLink
				// checked with GeoLocation unchecked gives false. The link type below is still
				// stored either way.
				persData.OutputFields[(int)ePersFieldIndex.GeoLink].Output = cbOutGeoLocation.Checked && cbOutGeoLink.Checked;
				// The hard cast requires the combo box to hold a selected item of this exact
				// TagItem type. A null selection would fail when Value() is called.
				persData.GeoLinkType = ((QuadeVik.TagItem<PersonatorData.eGeoLinkTypes>)cbOutGeoLinkType.SelectedItem).Value();

				// communication
				persData.OutputFields[(int)ePersFieldIndex.Phone].Output = cbOutPhone.Checked;
				// The phone format is taken from its combo box even when cbOutPhone is unchecked.
				// It needs the same typed selected item as the geo link type.
				persData.PhoneFormat = ((QuadeVik.TagItem<PersonatorData.ePhoneFormats>)cbOutPhoneFormat.SelectedItem).Value();
				persData.OutputFields[(int)ePersFieldIndex.Email].Output = cbOutEmail.Checked;

				// address details
				persData.OutputFields[(int)ePersFieldIndex.AddressType].Output = cbOutAddressType.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DeliveryIndicator].Output = cbOutDeliveryIndicator.Checked;
				persData.OutputFields[(int)ePersFieldIndex.ExtraAddress].Output = cbOutExtraAddress.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Suite].Output = cbOutSuite.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PrivateMailbox].Output = cbOutPrivateMailbox.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Urbanization].Output = cbOutUrbanization.Checked;

				// demographics
				persData.OutputFields[(int)ePersFieldIndex.DateOfBirth].Output = cbOutDateOfBirth.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DateOfDeath].Output = cbOutDateOfDeath.Checked;
				persData.OutputFields[(int)ePersFieldIndex.HouseholdIncome].Output = cbOutHouseholdIncome.Checked;
				persData.OutputFields[(int)ePersFieldIndex.ResidenceType].Output = cbOutResidenceType.Checked;
				persData.OutputFields[(int)ePersFieldIndex.LengthOfResidence].Output = cbOutLengthOfResidence.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Occupation].Output = cbOutOccupation.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MaritalStatus].Output = cbOutMaritalStatus.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Children].Output = cbOutChildren.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Education].Output = cbOutEducation.Checked;
				persData.OutputFields[(int)ePersFieldIndex.HouseholdSize].Output = cbOutHouseholdSize.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PoliticalParty].Output = cbOutPoliticalParty.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PresenceOfSenior].Output = cbOutPresenceOfSenior.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CreditCardUser].Output = cbOutCreditCardUser.Checked;
				persData.OutputFields[(int)ePersFieldIndex.EthnicCode].Output = cbOutEthnicCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.EthnicGroup].Output = cbOutEthnicGroup.Checked;
				persData.OutputFields[(int)ePersFieldIndex.ChildrenAgeRange].Output = cbOutChildrenAgeRange.Checked;

				// property
				persData.OutputFields[(int)ePersFieldIndex.FormattedAPN].Output = cbOutFormattedAPN.Checked;
				persData.OutputFields[(int)ePersFieldIndex.OwnerName].Output = cbOutOwnerName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.OwnerAddress].Output = cbOutOwnerAddress.Checked;
				// cbOutOwnerAddress alone controls all four owner address fields.
				persData.OutputFields[(int)ePersFieldIndex.OwnerCity].Output = cbOutOwnerAddress.Checked;
				persData.OutputFields[(int)ePersFieldIndex.OwnerState].Output = cbOutOwnerAddress.Checked;
				persData.OutputFields[(int)ePersFieldIndex.OwnerZipCode].Output = cbOutOwnerAddress.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CalculatedImprovementValue].Output = cbOutCalculatedImprovementValue.Checked;
				persData.OutputFields[(int)ePersFieldIndex.EstimatedHomeValue].Output = cbOutEstimatedHomeValue.Checked;
				persData.OutputFields[(int)ePersFieldIndex.AssessedTotalValue].Output = cbOutAssessedTotalValue.Checked;
				persData.OutputFields[(int)ePersFieldIndex.TaxAmount].Output = cbOutTaxAmount.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SaleDate].Output = cbOutSaleDate.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SalePrice].Output = cbOutSalePrice.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Acreage].Output = cbOutAcreage.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SquareFootage].Output = cbOutSquareFootage.Checked;
				persData.OutputFields[(int)ePersFieldIndex.BuildingArea].Output = cbOutBuildingArea.Checked;
				persData.OutputFields[(int)ePersFieldIndex.YearBuilt].Output = cbOutYearBuilt.Checked;
				persData.OutputFields[(int)ePersFieldIndex.TotalRooms].Output = cbOutTotalRooms.Checked;
				persData.OutputFields[(int)ePersFieldIndex.Bedrooms].Output = cbOutBedrooms.Checked;
				persData.OutputFields[(int)ePersFieldIndex.TotalBaths].Output = cbOutTotalBaths.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MortgageTerm].Output = cbOutMortgageTerm.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MortgageDueDate].Output = cbOutMortgageDueDate.Checked;
				persData.OutputFields[(int)ePersFieldIndex.MortgageAmount].Output = cbOutMortgageAmount.Checked;

				// parsed location
				persData.OutputFields[(int)ePersFieldIndex.HouseNumber].Output = cbOutHouseNumber.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StreetPreDirectional].Output = cbOutStreetPreDirectional.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StreetName].Output = cbOutStreetName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StreetSuffix].Output = cbOutStreetSuffix.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StreetPostDirectional].Output = cbOutStreetPostDirectional.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SuiteName].Output = cbOutSuiteName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SuiteNumber].Output = cbOutSuiteNumber.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PrivateMailboxName].Output = cbOutPrivateMailboxName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.PrivateMailboxNumber].Output = cbOutPrivateMailboxNumber.Checked;
				persData.OutputFields[(int)ePersFieldIndex.RouteService].Output = cbOutRouteService.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DeliveryInstallation].Output = cbOutDeliveryInstallation.Checked;
				persData.OutputFields[(int)ePersFieldIndex.LockBox].Output = cbOutLockBox.Checked;

				// These start values are always overwritten by the switch below, because its
				// default branch covers every other value.
				bool outputFips = true;
				bool outputFipsTract = true;
				bool outputFipsTractBlock = true;

				// The FIPS type is stored on persData first. The switch then turns it into three
				// levels, each of which includes the ones before it.
				persData.FIPSType = ((QuadeVik.TagItem<PersonatorData.eFIPSTypes>)cbOutCensusFIPS.SelectedItem).Value();
				switch (persData.FIPSType)
				{
					// FIPS alone: only the base FIPS field is written.
					case PersonatorData.eFIPSTypes.FIPS:
						{
							outputFips = true;
							outputFipsTract = false;
							outputFipsTractBlock = false;
						}
						break;

					// Tract adds a level on top of FIPS, so the result is FIPS and tract but no
					// block.
					case PersonatorData.eFIPSTypes.FIPS_Tract:
						{
							outputFips = true;
							outputFipsTract = true;
							outputFipsTractBlock = false;
						}
						break;

					// The block level turns on all three outputs.
					case PersonatorData.eFIPSTypes.FIPS_Tract_Block:
						{
							outputFips = true;
							outputFipsTract = true;
							outputFipsTractBlock = true;
						}
						break;
					// Any value other than the three named types turns off all three FIPS outputs.
					default:
						{
							outputFips = false;
							outputFipsTract = false;
							outputFipsTractBlock = false;
						}
						break;
				}

				// map coordinates
				persData.OutputFields[(int)ePersFieldIndex.PlaceName].Output = cbOutPlaceName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.FIPSPlaceCode].Output = cbOutPlaceCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CongressionalDistrict].Output = cbOutCongressionalDistrict.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CensusKey].Output = cbOutCensusKey.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CountySubdivisionCode].Output = cbOutCountySubdivisionCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CountySubdivisionName].Output = cbOutCountySubdivisionName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StateLegislativeDistrictUpper].Output = cbOutStateDistrictUpper.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StateLegislativeDistrictLower].Output = cbOutStateDistrictLower.Checked;
				persData.OutputFields[(int)ePersFieldIndex.ElementarySchoolDistrictCode].Output = cbOutElementarySchoolDistrictCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.ElementarySchoolDistrictName].Output = cbOutElementarySchoolDistrictName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SecondarySchoolDistrictCode].Output = cbOutSecondarySchoolDistrictCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.SecondarySchoolDistrictName].Output = cbOutSecondarySchoolDistrictName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.UnifiedSchoolDistrictCode].Output = cbOutUnifiedSchoolDistrictCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.UnifiedSchoolDistrictName].Output = cbOutUnifiedSchoolDistrictName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CountyName].Output = cbOutCountyName.Checked;

				// derivable map coordinate properties
				persData.OutputFields[(int)ePersFieldIndex.CountyFIPS].Output = outputFips;
				persData.OutputFields[(int)ePersFieldIndex.CensusTract].Output = outputFipsTract;
				persData.OutputFields[(int)ePersFieldIndex.CensusBlock].Output = outputFipsTractBlock;

				// miscellaneous
				persData.OutputFields[(int)ePersFieldIndex.CityAbbreviation].Output = cbOutCityAbbreviation.Checked;
				persData.OutputFields[(int)ePersFieldIndex.StateName].Output = cbOutStateName.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CountryCode].Output = cbOutCountryCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CarrierRoute].Output = cbOutCarrierRoute.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DeliveryPoint].Output = cbOutDeliveryPoint.Checked;
				persData.OutputFields[(int)ePersFieldIndex.UniversalTimeCode].Output = cbOutUniversalTimeCode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CBSACode].Output = cbOutCBSACode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CBSATitle].Output = cbOutCBSATitle.Checked;
				persData.OutputFields[(int)ePersFieldIndex.CBSALevel].Output = cbOutCBSALevel.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DivisionalCBSACode].Output = cbOutDivisionalCBSACode.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DivisionalCBSATitle].Output = cbOutDivisionalCBSATitle.Checked;
				persData.OutputFields[(int)ePersFieldIndex.DivisionalCBSALevel].Output = cbOutDivisionalCBSALevel.Checked;

				// update processing mode flags based on output options

				persData.ProcessingMode &= ~(TokenServer.eProcessingModes.USGeoPoint |
											 TokenServer.eProcessingModes.USGeoCode);

				// Both extra-data flags were cleared just above. They are set again as a pair when
				// any listed output needs them. For example, checking only cbOutCountyName sets
				// both. Picking any of the three FIPS types in cbOutCensusFIPS also sets them,
				// whatever cbOutFIPS shows. If none of these applies, both stay clear.
				persData.ProcessingMode |= ((cbOutGeoLocation.Checked ||
											 cbOutCBSACode.Checked ||
											 cbOutCBSATitle.Checked ||
											 cbOutCBSALevel.Checked ||
											 cbOutDivisionalCBSACode.Checked ||
											 cbOutDivisionalCBSATitle.Checked ||
											 cbOutDivisionalCBSALevel.Checked ||
											 cbOutCountyName.Checked ||
											 outputFips || outputFipsTract || outputFipsTractBlock ||
											 cbOutPlaceName.Checked || cbOutPlaceCode.Checked ||
											 cbOutCongressionalDistrict.Checked) ?
											(TokenServer.eProcessingModes.USGeoPoint | TokenServer.eProcessingModes.USGeoCode) : 0);
				// The demographic mask is cleared before the individual flags are ORed back in, so
				// a box unchecked since the last click drops its flag. Each line below adds
				// exactly one flag for one checkbox.
				persData.ProcessingMode &= ~(TokenServer.eProcessingModes.USDEMOGRAPHICS);
				// This flag follows cbOutGenderDemographic1, which the gender handlers keep
				// unchecked while cbOutGender1 is unchecked.
				persData.ProcessingMode |= (cbOutGenderDemographic1.Checked ? TokenServer.eProcessingModes.USDemographicGender : 0);
				persData.ProcessingMode |= (cbOutDateOfBirth.Checked ? TokenServer.eProcessingModes.USDemographicDateOfBirth : 0);
				persData.ProcessingMode |= (cbOutDateOfDeath.Checked ? TokenServer.eProcessingModes.USDemographicDateOfDeath : 0);
				persData.ProcessingMode |= (cbOutHouseholdIncome.Checked ? TokenServer.eProcessingModes.USDemographicHouseholdIncome : 0);
				persData.ProcessingMode |= (cbOutResidenceType.Checked ? TokenServer.eProcessingModes.USDemographicResidenceType : 0);
				persData.ProcessingMode |= (cbOutLengthOfResidence.Checked ? TokenServer.eProcessingModes.USDemographicLengthOfResidence : 0);
				persData.ProcessingMode |= (cbOutOccupation.Checked ? TokenServer.eProcessingModes.USDemographicOccupation : 0);
				persData.ProcessingMode |= (cbOutMaritalStatus.Checked ? TokenServer.eProcessingModes.USDemographicMaritalStatus : 0);
				persData.ProcessingMode |= (cbOutChildren.Checked ? TokenServer.eProcessingModes.USDemographicChildren : 0);
				persData.ProcessingMode |= (cbOutEducation.Checked ? TokenServer.eProcessingModes.USDemographicEducation : 0);
				persData.ProcessingMode |= (cbOutHouseholdSize.Checked ? TokenServer.eProcessingModes.USDemographicHouseholdSize : 0);
				persData.ProcessingMode |= (cbOutPoliticalParty.Checked ? TokenServer.eProcessingModes.USDemographicPoliticalParty : 0);
				persData.ProcessingMode |= (cbOutPresenceOfSenior.Checked ? TokenServer.eProcessingModes.USDemographicPresenceOfSenior : 0);
				persData.ProcessingMode |= (cbOutCreditCardUser.Checked ? TokenServer.eProcessingModes.USDemographicCreditCardUser : 0);
				persData.ProcessingMode |= (cbOutEthnicCode.Checked ? TokenServer.eProcessingModes.USDemographicEthnicCode : 0);
				persData.ProcessingMode |= (cbOutEthnicGroup.Checked ? TokenServer.eProcessingModes.USDemographicEthnicGroup : 0);
				persData.ProcessingMode |= (cbOutChildrenAgeRange.Checked ? TokenServer.eProcessingModes.USDemographicChildrenAgeRange : 0);
				// The property flag follows the same clear-then-set pattern, so it is on only
				// while at least one property output is checked.
				persData.ProcessingMode &= ~(TokenServer.eProcessingModes.USProperty);
				// The ?: operator binds more loosely than ||, so the whole OR chain is the
				// condition, and any one checked property box sets the single property flag.
				persData.ProcessingMode |= (cbOutFormattedAPN.Checked ||
											 cbOutOwnerName.Checked || cbOutOwnerAddress.Checked ||
											 cbOutCalculatedImprovementValue.Checked ||
											 cbOutEstimatedHomeValue.Checked || cbOutAssessedTotalValue.Checked ||
											 cbOutTaxAmount.Checked || cbOutSaleDate.Checked || cbOutSalePrice.Checked ||
											 cbOutAcreage.Checked || cbOutSquareFootage.Checked || cbOutBuildingArea.Checked ||
											 cbOutYearBuilt.Checked || cbOutTotalRooms.Checked || cbOutBedrooms.Checked ||
											 cbOutTotalBaths.Checked || cbOutMortgageTerm.Checked || cbOutMortgageDueDate.Checked ||
											 cbOutMortgageAmount.Checked ? TokenServer.eProcessingModes.USProperty : 0);
				// These calls come after every field and flag has been written, so the recorded
				// values are the finished ones rather than a partly rebuilt mode.
				persData.UpdateLastProcessingMode(persData.ProcessingMode);
				persData.UpdateLastOutputFields();

				// Moving to the next tab is the last step, taken only once persData holds the new
				// selections.
				tcPersonator.SelectedTab = tpReport;
			}
		}

		void bnOutHelp_Click(object sender, EventArgs e)
		{
			// Opens the help link for the output options.
			ExecuteLink(ListWare.urlPersonatorHelpOutput);
		}

		bool MinimalOutputSelected()
		{
			// Returns true at the first checked box and false when none is checked. The list
			// covers the contact, location, communication, demographic and property boxes. It
			// leaves out address details, parsed location, map coordinate and miscellaneous boxes,
			// so checking only those still fails this test.
			foreach (CheckBox cb in new CheckBox[]
			{
				// contact
				cbOutFullName1,
				cbOutPrefix1,
				cbOutFirstName1,
				cbOutMiddleName1,
				cbOutLastName1,
				cbOutSuffix1,
				cbOutGender1,
				cbOutFullName2,
				cbOutPrefix2,
				cbOutFirstName2,
				cbOutMiddleName2,
				cbOutLastName2,
				cbOutSuffix2,
				cbOutGender2,
				cbOutSalutation,
				cbOutCompany,

				// location
				cbOutAddress1,
				cbOutAddress2,
				cbOutCity,
				cbOutState,
				cbOutZipCode,
				cbOutCountry,
				cbOutAddressKey,
				cbOutNorviraAddressKey,
				cbOutGeoLocation,

				// communication
				cbOutPhone,
				cbOutEmail,

				// demographics
				cbOutDateOfBirth,
				cbOutDateOfDeath,
				cbOutHouseholdIncome,
				cbOutResidenceType,
				cbOutLengthOfResidence,
				cbOutOccupation,
				cbOutMaritalStatus,
				cbOutChildren,
				cbOutEducation,
				cbOutHouseholdSize,
				cbOutPoliticalParty,
				cbOutPresenceOfSenior,
				cbOutCreditCardUser,
				cbOutEthnicCode,
				cbOutEthnicGroup,
				cbOutChildrenAgeRange,

				// property
				cbOutFormattedAPN,
				cbOutOwnerName,
				cbOutOwnerAddress,
				cbOutCalculatedImprovementValue,
				cbOutEstimatedHomeValue,
				cbOutAssessedTotalValue,
				cbOutTaxAmount,
				cbOutSaleDate,
				cbOutSalePrice,
				cbOutAcreage,
				cbOutSquareFootage,
				cbOutBuildingArea,
				cbOutYearBuilt,
				cbOutTotalRooms,
				cbOutBedrooms,
				cbOutTotalBaths,
				cbOutMortgageTerm,
				cbOutMortgageDueDate,
				cbOutMortgageAmount
			})
			{
				if (cb.Checked)
				{
					return true;
				}
			}
			return false;
		}

		bool MinimalOutputMoveSelected()
		{
			// With move processing, either an address key, or an address line
			// plus the zip code or the city and state, must be output.
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USMove) == 0)
			{
				// Without the move flag, the rule does not apply and the check always passes.
				return true;
			}
			// Either key output meets the rule by itself, before any address line is looked at.
			if (cbOutAddressKey.Checked)
			{
				return true;
			}
			if (cbOutNorviraAddressKey.Checked)
			{
				return true;
			}
			// From here on an address line is required. With one present, a zip code alone is
			// enough; otherwise both city and state are needed. For example, Address1 with City
			// gives false, while Address1 with City and State gives true.
			if (!cbOutAddress1.Checked && !cbOutAddress2.Checked)
			{
				return false;
			}
			if (cbOutZipCode.Checked)
			{
				return true;
			}
			if (cbOutCity.Checked && cbOutState.Checked)
			{
				return true;
			}
			return false;
		}

		bool MinimalOutputAppendNameSelected()
		{
			// Passes when name append is off, or when any name, salutation or company box is
			// checked. The gender boxes do not count towards this rule.
			return ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendName) == 0) || (cbOutFullName1.Checked || cbOutPrefix1.Checked || cbOutFirstName1.Checked || cbOutMiddleName1.Checked || cbOutLastName1.Checked || cbOutSuffix1.Checked || cbOutFullName2.Checked || cbOutPrefix2.Checked || cbOutFirstName2.Checked || cbOutMiddleName2.Checked || cbOutLastName2.Checked || cbOutSuffix2.Checked || cbOutSalutation.Checked || cbOutCompany.Checked);
		}

		bool MinimalOutputAppendAddressSelected()
		{
			// The append-address rule matches the move rule up to the zip code check, but is
			// looser after that.
			if((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendAddress) == 0)
			{
				return true;
			}

			if(cbOutAddressKey.Checked)
			{
				return true;
			}
			else if(cbOutNorviraAddressKey.Checked)
			{
				return true;
			}
			else if(!cbOutAddress1.Checked && !cbOutAddress2.Checked)
			{
				return false;
			}
			else if(cbOutZipCode.Checked)
			{
				return true;
			}
			else if(!(cbOutCity.Checked) && !(cbOutState.Checked))
			{
				// With an address line and no zip code, one of city or state is enough here. For
				// example, Address1 with State gives true, while Address1 alone gives false.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Passes whenever phone append is off, or when the phone output is checked.
		/// </summary>
		bool MinimalOutputAppendPhoneSelected()
		{
			// only phone output appends are possible
			return (persData.ProcessingMode & TokenServer.eProcessingModes.USAppendPhone) == 0 || cbOutPhone.Checked;
		}

		/// <summary>
		/// Passes whenever email append is off, or when the email output is checked.
		/// </summary>
		bool MinimalOutputAppendEmailSelected()
		{
			// only the "email" contact output is present when email is an
			// append option.
			return (persData.ProcessingMode & TokenServer.eProcessingModes.USAppendEmail) == 0 || cbOutEmail.Checked;
		}

		bool MinimalOutputFipsSelected()
		{
			// Fails only when cbOutFIPS is checked while the census FIPS combo sits on its first
			// entry. With cbOutFIPS unchecked, the combo is not looked at.
			if (cbOutFIPS.Checked)
			{
				// Only the index is tested, not which FIPS type that entry holds.
				if (cbOutCensusFIPS.SelectedIndex == 0)
					return false;
			}
			return true;
		}

		// If an input is configured, but no output is.
		// It is the oppossite problem from above.
		bool MissingOutputForInputSelected(out String message)
		{
			// name input, but no output that appends name
			message = "";
			// Slots 0–2 of InputFields are paired with the name outputs, 3 with company, 4–5 with
			// address lines, 10 with phone and 11 with email. An empty FieldName means the slot is
			// unmapped. The method stops at the first mismatch and returns false with that single
			// message. When every group passes, it returns true with an empty message.
			if (persData.InputFields[0].FieldName != "" ||
				persData.InputFields[1].FieldName != "" ||
				persData.InputFields[2].FieldName != "")
			{
				// no output is selected that appends name
				bool noNameOutput = !(
					cbOutFullName1.Checked || cbOutPrefix1.Checked || cbOutFirstName1.Checked ||
					cbOutMiddleName1.Checked || cbOutLastName1.Checked || cbOutSuffix1.Checked ||
					cbOutFullName2.Checked || cbOutPrefix2.Checked || cbOutFirstName2.Checked ||
					cbOutMiddleName2.Checked || cbOutLastName2.Checked || cbOutSuffix2.Checked ||
					cbOutSalutation.Checked
					);
				if (noNameOutput)
				{
					message = ListWare.persNtyWarningNoOutputForInputName;
					return false;
				}
			}
			// company as input, but no output is selected that appends company
			if (persData.InputFields[3].FieldName != "")
			{
				// no output is selected that appends company
				bool noBusinessOutput = !(cbOutCompany.Checked);
				if (noBusinessOutput)
				{
					message = ListWare.persNtyWarningNoOutputForInputCompany;
					return false;
				}
			}
			if (persData.InputFields[4].FieldName != "" ||
				persData.InputFields[5].FieldName != "")
			{
				// Only address lines and keys count here. City, state or zip outputs alone do not
				// meet the check for mapped address input.
				bool noAddressOutput = !(
					cbOutAddress1.Checked || cbOutAddress2.Checked || cbOutAddressKey.Checked || cbOutNorviraAddressKey.Checked
					);
				if (noAddressOutput)
				{
					message = ListWare.persNtyWarningNoOutputForInputAddress;
					return false;
				}
			}
			if (persData.InputFields[10].FieldName != "")
			{
				bool noPhoneOutput = !(cbOutPhone.Checked);
				if (noPhoneOutput)
				{
					message = ListWare.persNtyWarningNoOutputForInputPhone;
					return false;
				}
			}
			if (persData.InputFields[11].FieldName != "")
			{
				bool noEmailOutput = !(cbOutEmail.Checked);
				if (noEmailOutput)
				{
					message = ListWare.persNtyWarningNoOutputForInputEmail;
					return false;
				}
			}
			return true;
		}

		bool MissingInputForOutputSelected(out String message)
		{
			// This is the reverse check: an output group is flagged when none of its input slots
			// is mapped. A group is exempt while its append mode flag is set. It reports one
			// message at a time in the same way as the method above.
			message = "";
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendName) == 0 &&
				persData.InputFields[0].FieldName == "" &&
				persData.InputFields[1].FieldName == "" &&
				persData.InputFields[2].FieldName == "")
			{
				bool hasNameOutput =
					 cbOutFullName1.Checked || cbOutPrefix1.Checked || cbOutFirstName1.Checked ||
					cbOutMiddleName1.Checked || cbOutLastName1.Checked || cbOutSuffix1.Checked ||
					cbOutFullName2.Checked || cbOutPrefix2.Checked || cbOutFirstName2.Checked ||
					cbOutMiddleName2.Checked || cbOutLastName2.Checked || cbOutSuffix2.Checked ||
					cbOutSalutation.Checked;

				if (hasNameOutput)
				{
					message = ListWare.persNtyWarningNoInputForOutputName;
					return false;
				}
			}
			// Company output is exempt under the name append flag, not a flag of its own.
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendName) == 0 &&
				persData.InputFields[3].FieldName == "" && cbOutCompany.Checked)
			{
				message = ListWare.persNtyWarningNoInputForOutputCompany;
				return false;
			}
			// For address output, both address input slots must be empty and the address append
			// flag must be off before any address or key output is flagged.
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendAddress) == 0
				&& persData.InputFields[4].FieldName == ""
				&& persData.InputFields[5].FieldName == "")
			{
				bool hasAddressOutput = cbOutAddress1.Checked || cbOutAddress2.Checked ||
										cbOutAddressKey.Checked || cbOutNorviraAddressKey.Checked;
				if (hasAddressOutput)
				{
					message = ListWare.persNtyWarningNoInputForOutputAddress;
					return false;
				}
			}
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendPhone) == 0 &&
				persData.InputFields[10].FieldName == "" && cbOutPhone.Checked)
			{
				message = ListWare.persNtyWarningNoInputForOutputPhone;
				return false;
			}
			if ((persData.ProcessingMode & TokenServer.eProcessingModes.USAppendEmail) == 0 &&
				persData.InputFields[11].FieldName == "" && cbOutEmail.Checked)
			{
				message = ListWare.persNtyWarningNoInputForOutputEmail;
				return false;
			}
			return true;
		}

		//*******************************************************************************************
		// output event handlers
		void cbOutAssessedTotalValue_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Unchecking Gender1 also clears the gender demographic box, so the demographic flag
		/// cannot be set without gender output. The shared field handler then runs for this box as
		/// well.
		/// </summary>
		void cbOutGender1_CheckedChanged(object sender, EventArgs e)
		{
			// disable generate gender demographic checkbox if gender is unchecked
			if (!cbOutGender1.Checked)
			{
				cbOutGenderDemographic1.Checked = false;
			}
			cbOutField_CheckChanged(sender, e);
		}

		/// <summary>
		/// Checking the demographic box while Gender1 is unchecked is undone at once, so it can
		/// only stay checked after Gender1.
		/// </summary>
		void cbOutGenderDemographic1_CheckedChanged(object sender, EventArgs e)
		{
			// disable generate gender demographic checkbox if gender is unchecked
			if (!cbOutGender1.Checked)
			{
				cbOutGenderDemographic1.Checked = false;
			}
		}

		/// <summary>
		/// Unchecking geolocation also clears the geo link box, matching the rule in the Next
		/// handler that GeoLink needs both.
		/// </summary>
		void cbOutGeoLocation_CheckedChanged(object sender, EventArgs e)
		{
			// disable checkboxes when 'include geolocation output fields' is unchecked
			if (!cbOutGeoLocation.Checked)
			{
				cbOutGeoLink.Checked = false;
			}
			cbOutField_CheckChanged(sender, e);
		}

		/// <summary>
		/// A geo link check made while geolocation is off is reverted straight away.
		/// </summary>
		void cbOutGeoLink_CheckedChanged(object sender, EventArgs e)
		{
			// disable checkboxes when 'include geolocation output fields' is unchecked
			if (!cbOutGeoLocation.Checked)
			{
				cbOutGeoLink.Checked = false;
			}
			cbOutField_CheckChanged(sender, e);
		}

		//*******************************************************************************************
		// report tab methods
		void tpReport_InitializeControls()
		{
			// The right padding equals the system scroll bar width, and ARBITRARY_VERTICAL_PADDING
			// is used at the bottom. Controls are then loaded from persData.
			pnRptText.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, ARBITRARY_VERTICAL_PADDING);
			tpReport_SetControlValues();
		}

		void tpReport_SetControlValues()
		{
			// Each control mirrors one bit of ReportingOptions.
			cbRptCreateReport.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.CreateReport) != 0;
			rbRptOverwriteExisting.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.OverwriteExisting) != 0;
			// Both radio buttons read the same bit, one set when it is on and the other when it is
			// off, so exactly one of them is checked.
			rbRptInsertNew.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.OverwriteExisting) == 0;
			cbRptSettings.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.ProcessingSettings) != 0;
			cbRptCreditConsumption.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.CreditConsumption) != 0;
			cbRptInputOutputFields.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.InputOutputFields) != 0;
			cbRptProcessingStatistics.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.ProcessingResults) != 0;
			cbRptPieCharts.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.ProcessingResultCharts) != 0;
			cbRptUSMap.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.CoverageMap) != 0;
			cbRptResultCodes.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.ResultCodeCounts) != 0;
			// After loading, the create-report handler is called directly with null arguments,
			// which none of these handlers read. Its purpose is to refresh the enabled states even
			// when loading changed no Checked value.
			cbRptSuppressZeros.Checked = (persData.ReportingOptions & PersonatorData.eReportingOptions.SuppressZeroResultCounts) != 0;
			//if necessary, enable/disable sub-options
			cbRptCreateReport_CheckedChanged(null, null);
		}

		void tpReport_Enter(object sender, EventArgs e)
		{
			// The caption shows which options page is open.
			this.Text = "Personator - " + ListWare.maCapReportOptions;

			// check if the range is still valid.
			if (!ExcelDataStore.IsRangeValid(inputRange))
			{
				// If the stored input range is no longer valid, the error is shown, the range is
				// reset and the pane returns to the range tab.
				ExcelMessageBox.ShowErrorDialog(ListWare.lwPluginName, ListWare.persCapErrorBadRange, ListWare.persConErrorBadRange);
				ResetRange();
				tcPersonator.SelectedTab = tpRange;
			}
		}

		void tpReport_Leave(object sender, EventArgs e)
		{
		}

		//*******************************************************************************************
		// report event handlers
		void cbRptCreateReport_CheckedChanged(object sender, EventArgs e)
		{
			// The master checkbox enables the first-level sub-options. The three direct calls
			// below then recompute the second-level boxes, which need both the master and their
			// own parent checked.
			rbRptOverwriteExisting.Enabled = cbRptCreateReport.Checked;
			rbRptInsertNew.Enabled = cbRptCreateReport.Checked;
			cbRptSettings.Enabled = cbRptCreateReport.Checked;
			cbRptInputOutputFields.Enabled = cbRptCreateReport.Checked;
			cbRptProcessingStatistics.Enabled = cbRptCreateReport.Checked;
			cbRptUSMap.Enabled = cbRptCreateReport.Checked;
			cbRptResultCodes.Enabled = cbRptCreateReport.Checked;
			cbRptSettings_CheckedChanged(null, null);
			cbRptProcessingStatistics_CheckedChanged(null, null);
			cbRptResultCodes_CheckedChanged(null, null);
		}

		void cbRptSettings_CheckedChanged(object sender, EventArgs e)
		{
			// For example, with CreateReport off and Settings on, credit consumption stays
			// disabled.
			cbRptCreditConsumption.Enabled = (cbRptCreateReport.Checked && cbRptSettings.Checked);
		}

		void cbRptProcessingStatistics_CheckedChanged(object sender, EventArgs e)
		{
			// Pie charts are available only while both the report and the processing statistics
			// are on.
			cbRptPieCharts.Enabled = (cbRptCreateReport.Checked && cbRptProcessingStatistics.Checked);
		}

		void cbRptResultCodes_CheckedChanged(object sender, EventArgs e)
		{
			// Suppressing zeros applies only to result code counts, so it needs both the report
			// and result codes checked.
			cbRptSuppressZeros.Enabled = (cbRptCreateReport.Checked && cbRptResultCodes.Checked);
		}

		void bnRptPrevious_Click(object sender, EventArgs e)
		{
			// Going back changes only the tab; the output settings saved on Next stay in persData.
			tcPersonator.SelectedTab = tpOutput;
		}
	}
}
