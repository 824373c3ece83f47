namespace PelveNex.Resources {
	
	
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal partial class ListWare {
		
		/// <summary>
		///   Looks up a localized string similar to Address4_Heading.
		/// </summary>
		internal static string gvTcaCbInAddress4 {
			get {
				return ResourceManager.GetString("gvTcaCbInAddress4", resourceCulture);
			}
		}

		
		/// <summary>
		///   Looks up a localized string similar to Address5_Heading.
		/// </summary>
		internal static string gvTcaCbInAddress5 {
			get {
				return ResourceManager.GetString("gvTcaCbInAddress5", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address6_Heading.
		/// </summary>
		internal static string gvTcaCbInAddress6 {
			get {
				return ResourceManager.GetString("gvTcaCbInAddress6", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address7_Heading.
		/// </summary>
		internal static string gvTcaCbInAddress7 {
			get {
				return ResourceManager.GetString("gvTcaCbInAddress7", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address8_Heading.
		/// </summary>
		internal static string gvTcaCbInAddress8 {
			get {
				return ResourceManager.GetString("gvTcaCbInAddress8", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcaCbInAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcaCbInAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Heading.
		/// </summary>
		internal static string gvTcaCbInCountry {
			get {
				return ResourceManager.GetString("gvTcaCbInCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcaCbInDependentLocality {
			get {
				return ResourceManager.GetString("gvTcaCbInDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Double_Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcaCbInDoubleDependentLocality {
			get {
				return ResourceManager.GetString("gvTcaCbInDoubleDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Locality_Heading.
		/// </summary>
		internal static string gvTcaCbInLocality {
			get {
				return ResourceManager.GetString("gvTcaCbInLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization_Heading.
		/// </summary>
		internal static string gvTcaCbInOrganization {
			get {
				return ResourceManager.GetString("gvTcaCbInOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Postal_Code_Heading.
		/// </summary>
		internal static string gvTcaCbInPostalCode {
			get {
				return ResourceManager.GetString("gvTcaCbInPostalCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcaCbInSubAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcaCbInSubAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_National_Area_Heading.
		/// </summary>
		internal static string gvTcaCbInSubNationalArea {
			get {
				return ResourceManager.GetString("gvTcaCbInSubNationalArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to CB_OPT_Check.
		/// </summary>
		internal static string gvTcaCbOptCheck {
			get {
				return ResourceManager.GetString("gvTcaCbOptCheck", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Of_Origin_Name.
		/// </summary>
		internal static string gvTcaCbOptCountryOfOrigin {
			get {
				return ResourceManager.GetString("gvTcaCbOptCountryOfOrigin", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Default_Country.
		/// </summary>
		internal static string gvTcaCbOptDefaultCountry {
			get {
				return ResourceManager.GetString("gvTcaCbOptDefaultCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Output_Script.
		/// </summary>
		internal static string gvTcaCbOptOutputScript {
			get {
				return ResourceManager.GetString("gvTcaCbOptOutputScript", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_1_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress1 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_2_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress2 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_3_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress3 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_4_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress4 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress4", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_5_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress5 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress5", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_6_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress6 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress6", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_7_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress7 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress7", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_8_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddress8 {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddress8", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Key_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddressKey {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddressKey", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Style_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddressStyle {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddressStyle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutAddressType {
			get {
				return ResourceManager.GetString("gvTcaCbOutAddressType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcaCbOutAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcaCbOutAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Building_Heading.
		/// </summary>
		internal static string gvTcaCbOutBuilding {
			get {
				return ResourceManager.GetString("gvTcaCbOutBuilding", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Heading.
		/// </summary>
		internal static string gvTcaCbOutCountry {
			get {
				return ResourceManager.GetString("gvTcaCbOutCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Code_Heading.
		/// </summary>
		internal static string gvTcaCbOutCountryCode {
			get {
				return ResourceManager.GetString("gvTcaCbOutCountryCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Format_Heading.
		/// </summary>
		internal static string gvTcaCbOutCountryFormat {
			get {
				return ResourceManager.GetString("gvTcaCbOutCountryFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentLocality {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfare {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfare", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Leading_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfareLeadingType {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfareLeadingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Name_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfareName {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfareName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Post_Direction_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfarePostDirection {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfarePostDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Pre_Direction_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfarePreDirection {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfarePreDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Trailing_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutDependentThoroughfareTrailingType {
			get {
				return ResourceManager.GetString("gvTcaCbOutDependentThoroughfareTrailingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Double_Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcaCbOutDoubleDependentLocality {
			get {
				return ResourceManager.GetString("gvTcaCbOutDoubleDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Formatted_Address_Heading.
		/// </summary>
		internal static string gvTcaCbOutFormattedAddress {
			get {
				return ResourceManager.GetString("gvTcaCbOutFormattedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLink_Heading.
		/// </summary>
		internal static string gvTcaCbOutGeoLink {
			get {
				return ResourceManager.GetString("gvTcaCbOutGeoLink", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLink_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutGeoLinkType {
			get {
				return ResourceManager.GetString("gvTcaCbOutGeoLinkType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLocation_Heading.
		/// </summary>
		internal static string gvTcaCbOutGeoLocation {
			get {
				return ResourceManager.GetString("gvTcaCbOutGeoLocation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Locality_Heading.
		/// </summary>
		internal static string gvTcaCbOutLocality {
			get {
				return ResourceManager.GetString("gvTcaCbOutLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization_Heading.
		/// </summary>
		internal static string gvTcaCbOutOrganization {
			get {
				return ResourceManager.GetString("gvTcaCbOutOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Postal_Code_Heading.
		/// </summary>
		internal static string gvTcaCbOutPostalCode {
			get {
				return ResourceManager.GetString("gvTcaCbOutPostalCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Post_Box_Heading.
		/// </summary>
		internal static string gvTcaCbOutPostBox {
			get {
				return ResourceManager.GetString("gvTcaCbOutPostBox", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Premises_Number_Heading.
		/// </summary>
		internal static string gvTcaCbOutPremisesNumber {
			get {
				return ResourceManager.GetString("gvTcaCbOutPremisesNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Premises_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutPremisesType {
			get {
				return ResourceManager.GetString("gvTcaCbOutPremisesType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcaCbOutSubAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcaCbOutSubAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_National_Area_Heading.
		/// </summary>
		internal static string gvTcaCbOutSubNationalArea {
			get {
				return ResourceManager.GetString("gvTcaCbOutSubNationalArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Heading.
		/// </summary>
		internal static string gvTcaCbOutSubPremises {
			get {
				return ResourceManager.GetString("gvTcaCbOutSubPremises", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Number_Heading.
		/// </summary>
		internal static string gvTcaCbOutSubPremisesNumber {
			get {
				return ResourceManager.GetString("gvTcaCbOutSubPremisesNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutSubPremisesType {
			get {
				return ResourceManager.GetString("gvTcaCbOutSubPremisesType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfare {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfare", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Leading_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfareLeadingType {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfareLeadingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Name_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfareName {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfareName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Post_Direction_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfarePostDirection {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfarePostDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Pre_Direction_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfarePreDirection {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfarePreDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Trailing_Type_Heading.
		/// </summary>
		internal static string gvTcaCbOutThoroughfareTrailingType {
			get {
				return ResourceManager.GetString("gvTcaCbOutThoroughfareTrailingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Create_Report.
		/// </summary>
		internal static string gvTcaCbRptCreateReport {
			get {
				return ResourceManager.GetString("gvTcaCbRptCreateReport", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Credit_Consumption.
		/// </summary>
		internal static string gvTcaCbRptCreditConsumption {
			get {
				return ResourceManager.GetString("gvTcaCbRptCreditConsumption", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Input_Output_Fields.
		/// </summary>
		internal static string gvTcaCbRptInputOutputFields {
			get {
				return ResourceManager.GetString("gvTcaCbRptInputOutputFields", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Pie_Charts.
		/// </summary>
		internal static string gvTcaCbRptPieCharts {
			get {
				return ResourceManager.GetString("gvTcaCbRptPieCharts", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Processing_Statistics.
		/// </summary>
		internal static string gvTcaCbRptProcessingStatistics {
			get {
				return ResourceManager.GetString("gvTcaCbRptProcessingStatistics", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Result_Codes.
		/// </summary>
		internal static string gvTcaCbRptResultCodes {
			get {
				return ResourceManager.GetString("gvTcaCbRptResultCodes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Settings.
		/// </summary>
		internal static string gvTcaCbRptSettings {
			get {
				return ResourceManager.GetString("gvTcaCbRptSettings", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Suppress_Zeros.
		/// </summary>
		internal static string gvTcaCbRptSuppressZeros {
			get {
				return ResourceManager.GetString("gvTcaCbRptSuppressZeros", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bad or un-matched.
		/// </summary>
		internal static string gvTcaDgPrStatisticsBad {
			get {
				return ResourceManager.GetString("gvTcaDgPrStatisticsBad", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Empty addresses.
		/// </summary>
		internal static string gvTcaDgPrStatisticsEmpty {
			get {
				return ResourceManager.GetString("gvTcaDgPrStatisticsEmpty", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fully verified addresses.
		/// </summary>
		internal static string gvTcaDgPrStatisticsFullyVerified {
			get {
				return ResourceManager.GetString("gvTcaDgPrStatisticsFullyVerified", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Partially verified addresses.
		/// </summary>
		internal static string gvTcaDgPrStatisticsPartiallyVerified {
			get {
				return ResourceManager.GetString("gvTcaDgPrStatisticsPartiallyVerified", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to I want a New Report.
		/// </summary>
		internal static string gvTcaRbRptInsertNew {
			get {
				return ResourceManager.GetString("gvTcaRbRptInsertNew", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Overwrite previous Report.
		/// </summary>
		internal static string gvTcaRbRptOverwriteExisting {
			get {
				return ResourceManager.GetString("gvTcaRbRptOverwriteExisting", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address:.
		/// </summary>
		internal static string gvTcaStOutAddress {
			get {
				return ResourceManager.GetString("gvTcaStOutAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country:.
		/// </summary>
		internal static string gvTcaStOutCountry {
			get {
				return ResourceManager.GetString("gvTcaStOutCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Formatted Address:.
		/// </summary>
		internal static string gvTcaStOutFormattedAddress {
			get {
				return ResourceManager.GetString("gvTcaStOutFormattedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLocation:.
		/// </summary>
		internal static string gvTcaStOutGeoLocation {
			get {
				return ResourceManager.GetString("gvTcaStOutGeoLocation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization:.
		/// </summary>
		internal static string gvTcaStOutOrganization {
			get {
				return ResourceManager.GetString("gvTcaStOutOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parsed Address Summary:.
		/// </summary>
		internal static string gvTcaStOutParsedAddress {
			get {
				return ResourceManager.GetString("gvTcaStOutParsedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Region Level Summary:.
		/// </summary>
		internal static string gvTcaStOutRegionLevels {
			get {
				return ResourceManager.GetString("gvTcaStOutRegionLevels", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to xStatus Breakdown:.
		/// </summary>
		internal static string gvTcaStOutXStatus {
			get {
				return ResourceManager.GetString("gvTcaStOutXStatus", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Region Guess Error.
		/// </summary>
		internal static string gvTcaStRgError {
			get {
				return ResourceManager.GetString("gvTcaStRgError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_AN_Next.
		/// </summary>
		internal static string gvTcoBnAnNext {
			get {
				return ResourceManager.GetString("gvTcoBnAnNext", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_AN_Previous.
		/// </summary>
		internal static string gvTcoBnAnPrevious {
			get {
				return ResourceManager.GetString("gvTcoBnAnPrevious", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_AN_Rescan.
		/// </summary>
		internal static string gvTcoBnAnRescan {
			get {
				return ResourceManager.GetString("gvTcoBnAnRescan", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_AN_Reset.
		/// </summary>
		internal static string gvTcoBnAnReset {
			get {
				return ResourceManager.GetString("gvTcoBnAnReset", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_AN_Save.
		/// </summary>
		internal static string gvTcoBnAnSave {
			get {
				return ResourceManager.GetString("gvTcoBnAnSave", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Restart.
		/// </summary>
		internal static string gvTcoBnPrRestart {
			get {
				return ResourceManager.GetString("gvTcoBnPrRestart", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Review.
		/// </summary>
		internal static string gvTcoBnPrReview {
			get {
				return ResourceManager.GetString("gvTcoBnPrReview", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to BN_RG_Range.
		/// </summary>
		internal static string gvTcoBnRgRange {
			get {
				return ResourceManager.GetString("gvTcoBnRgRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address1_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress1 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address2_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress2 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address3_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress3 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address4_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress4 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress4", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address5_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress5 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress5", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address6_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress6 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress6", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address7_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress7 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress7", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address8_Heading.
		/// </summary>
		internal static string gvTcoCbInAddress8 {
			get {
				return ResourceManager.GetString("gvTcoCbInAddress8", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcoCbInAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcoCbInAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Heading.
		/// </summary>
		internal static string gvTcoCbInCountry {
			get {
				return ResourceManager.GetString("gvTcoCbInCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcoCbInDependentLocality {
			get {
				return ResourceManager.GetString("gvTcoCbInDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Double_Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcoCbInDoubleDependentLocality {
			get {
				return ResourceManager.GetString("gvTcoCbInDoubleDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Locality_Heading.
		/// </summary>
		internal static string gvTcoCbInLocality {
			get {
				return ResourceManager.GetString("gvTcoCbInLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization_Heading.
		/// </summary>
		internal static string gvTcoCbInOrganization {
			get {
				return ResourceManager.GetString("gvTcoCbInOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Postal_Code_Heading.
		/// </summary>
		internal static string gvTcoCbInPostalCode {
			get {
				return ResourceManager.GetString("gvTcoCbInPostalCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcoCbInSubAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcoCbInSubAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_National_Area_Heading.
		/// </summary>
		internal static string gvTcoCbInSubNationalArea {
			get {
				return ResourceManager.GetString("gvTcoCbInSubNationalArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to CB_OPT_Check.
		/// </summary>
		internal static string gvTcoCbOptCheck {
			get {
				return ResourceManager.GetString("gvTcoCbOptCheck", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to CB_OPT_Check_Credits.
		/// </summary>
		internal static string gvTcoCbOptCheckCredits {
			get {
				return ResourceManager.GetString("gvTcoCbOptCheckCredits", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Of_Origin_Name.
		/// </summary>
		internal static string gvTcoCbOptCountryOfOrigin {
			get {
				return ResourceManager.GetString("gvTcoCbOptCountryOfOrigin", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Default_Country.
		/// </summary>
		internal static string gvTcoCbOptDefaultCountry {
			get {
				return ResourceManager.GetString("gvTcoCbOptDefaultCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Output_Script.
		/// </summary>
		internal static string gvTcoCbOptOutputScript {
			get {
				return ResourceManager.GetString("gvTcoCbOptOutputScript", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_1_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress1 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_2_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress2 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_3_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress3 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_4_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress4 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress4", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_5_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress5 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress5", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_6_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress6 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress6", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_7_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress7 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress7", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Line_8_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddress8 {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddress8", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Key_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddressKey {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddressKey", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Style_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddressStyle {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddressStyle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutAddressType {
			get {
				return ResourceManager.GetString("gvTcoCbOutAddressType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcoCbOutAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcoCbOutAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Building_Heading.
		/// </summary>
		internal static string gvTcoCbOutBuilding {
			get {
				return ResourceManager.GetString("gvTcoCbOutBuilding", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Heading.
		/// </summary>
		internal static string gvTcoCbOutCountry {
			get {
				return ResourceManager.GetString("gvTcoCbOutCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Code_Heading.
		/// </summary>
		internal static string gvTcoCbOutCountryCode {
			get {
				return ResourceManager.GetString("gvTcoCbOutCountryCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country_Format_Heading.
		/// </summary>
		internal static string gvTcoCbOutCountryFormat {
			get {
				return ResourceManager.GetString("gvTcoCbOutCountryFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentLocality {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfare {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfare", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Leading_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfareLeadingType {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfareLeadingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Name_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfareName {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfareName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Post_Direction_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfarePostDirection {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfarePostDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Pre_Direction_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfarePreDirection {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfarePreDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dependent_Thoroughfare_Trailing_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutDependentThoroughfareTrailingType {
			get {
				return ResourceManager.GetString("gvTcoCbOutDependentThoroughfareTrailingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Double_Dependent_Locality_Heading.
		/// </summary>
		internal static string gvTcoCbOutDoubleDependentLocality {
			get {
				return ResourceManager.GetString("gvTcoCbOutDoubleDependentLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Formatted_Address_Heading.
		/// </summary>
		internal static string gvTcoCbOutFormattedAddress {
			get {
				return ResourceManager.GetString("gvTcoCbOutFormattedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLink_Heading.
		/// </summary>
		internal static string gvTcoCbOutGeoLink {
			get {
				return ResourceManager.GetString("gvTcoCbOutGeoLink", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLink_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutGeoLinkType {
			get {
				return ResourceManager.GetString("gvTcoCbOutGeoLinkType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLocation_Heading.
		/// </summary>
		internal static string gvTcoCbOutGeoLocation {
			get {
				return ResourceManager.GetString("gvTcoCbOutGeoLocation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLocationCredit_Heading.
		/// </summary>
		internal static string gvTcoCbOutGeoLocationCredits {
			get {
				return ResourceManager.GetString("gvTcoCbOutGeoLocationCredits", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Locality_Heading.
		/// </summary>
		internal static string gvTcoCbOutLocality {
			get {
				return ResourceManager.GetString("gvTcoCbOutLocality", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization_Heading.
		/// </summary>
		internal static string gvTcoCbOutOrganization {
			get {
				return ResourceManager.GetString("gvTcoCbOutOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Postal_Code_Heading.
		/// </summary>
		internal static string gvTcoCbOutPostalCode {
			get {
				return ResourceManager.GetString("gvTcoCbOutPostalCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Post_Box_Heading.
		/// </summary>
		internal static string gvTcoCbOutPostBox {
			get {
				return ResourceManager.GetString("gvTcoCbOutPostBox", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Premises_Number_Heading.
		/// </summary>
		internal static string gvTcoCbOutPremisesNumber {
			get {
				return ResourceManager.GetString("gvTcoCbOutPremisesNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Premises_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutPremisesType {
			get {
				return ResourceManager.GetString("gvTcoCbOutPremisesType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Administrative_Area_Heading.
		/// </summary>
		internal static string gvTcoCbOutSubAdministrativeArea {
			get {
				return ResourceManager.GetString("gvTcoCbOutSubAdministrativeArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_National_Area_Heading.
		/// </summary>
		internal static string gvTcoCbOutSubNationalArea {
			get {
				return ResourceManager.GetString("gvTcoCbOutSubNationalArea", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Heading.
		/// </summary>
		internal static string gvTcoCbOutSubPremises {
			get {
				return ResourceManager.GetString("gvTcoCbOutSubPremises", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Number_Heading.
		/// </summary>
		internal static string gvTcoCbOutSubPremisesNumber {
			get {
				return ResourceManager.GetString("gvTcoCbOutSubPremisesNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sub_Premises_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutSubPremisesType {
			get {
				return ResourceManager.GetString("gvTcoCbOutSubPremisesType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfare {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfare", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Leading_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfareLeadingType {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfareLeadingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Name_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfareName {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfareName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Post_Direction_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfarePostDirection {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfarePostDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Pre_Direction_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfarePreDirection {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfarePreDirection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Thoroughfare_Trailing_Type_Heading.
		/// </summary>
		internal static string gvTcoCbOutThoroughfareTrailingType {
			get {
				return ResourceManager.GetString("gvTcoCbOutThoroughfareTrailingType", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Create_Report.
		/// </summary>
		internal static string gvTcoCbRptCreateReport {
			get {
				return ResourceManager.GetString("gvTcoCbRptCreateReport", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Credit_Consumption.
		/// </summary>
		internal static string gvTcoCbRptCreditConsumption {
			get {
				return ResourceManager.GetString("gvTcoCbRptCreditConsumption", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Input_Output_Fields.
		/// </summary>
		internal static string gvTcoCbRptInputOutputFields {
			get {
				return ResourceManager.GetString("gvTcoCbRptInputOutputFields", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Pie_Charts.
		/// </summary>
		internal static string gvTcoCbRptPieCharts {
			get {
				return ResourceManager.GetString("gvTcoCbRptPieCharts", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Processing_Statistics.
		/// </summary>
		internal static string gvTcoCbRptProcessingStatistics {
			get {
				return ResourceManager.GetString("gvTcoCbRptProcessingStatistics", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Result_Codes.
		/// </summary>
		internal static string gvTcoCbRptResultCodes {
			get {
				return ResourceManager.GetString("gvTcoCbRptResultCodes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Settings.
		/// </summary>
		internal static string gvTcoCbRptSettings {
			get {
				return ResourceManager.GetString("gvTcoCbRptSettings", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RPT_Suppress_Zeros.
		/// </summary>
		internal static string gvTcoCbRptSuppressZeros {
			get {
				return ResourceManager.GetString("gvTcoCbRptSuppressZeros", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bad or un-matched.
		/// </summary>
		internal static string gvTcoDgPrStatisticsBad {
			get {
				return ResourceManager.GetString("gvTcoDgPrStatisticsBad", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Empty addresses.
		/// </summary>
		internal static string gvTcoDgPrStatisticsEmpty {
			get {
				return ResourceManager.GetString("gvTcoDgPrStatisticsEmpty", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fully verified addresses.
		/// </summary>
		internal static string gvTcoDgPrStatisticsFullyVerified {
			get {
				return ResourceManager.GetString("gvTcoDgPrStatisticsFullyVerified", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Partially verified addresses.
		/// </summary>
		internal static string gvTcoDgPrStatisticsPartiallyVerified {
			get {
				return ResourceManager.GetString("gvTcoDgPrStatisticsPartiallyVerified", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to I want a New Report.
		/// </summary>
		internal static string gvTcoRbRptInsertNew {
			get {
				return ResourceManager.GetString("gvTcoRbRptInsertNew", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Overwrite previous Report.
		/// </summary>
		internal static string gvTcoRbRptOverwriteExisting {
			get {
				return ResourceManager.GetString("gvTcoRbRptOverwriteExisting", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address:.
		/// </summary>
		internal static string gvTcoStOutAddress {
			get {
				return ResourceManager.GetString("gvTcoStOutAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Country:.
		/// </summary>
		internal static string gvTcoStOutCountry {
			get {
				return ResourceManager.GetString("gvTcoStOutCountry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Formatted Address:.
		/// </summary>
		internal static string gvTcoStOutFormattedAddress {
			get {
				return ResourceManager.GetString("gvTcoStOutFormattedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to GeoLocation:.
		/// </summary>
		internal static string gvTcoStOutGeoLocation {
			get {
				return ResourceManager.GetString("gvTcoStOutGeoLocation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Organization:.
		/// </summary>
		internal static string gvTcoStOutOrganization {
			get {
				return ResourceManager.GetString("gvTcoStOutOrganization", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parsed Address Summary:.
		/// </summary>
		internal static string gvTcoStOutParsedAddress {
			get {
				return ResourceManager.GetString("gvTcoStOutParsedAddress", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Region Level Summary:.
		/// </summary>
		internal static string gvTcoStOutRegionLevels {
			get {
				return ResourceManager.GetString("gvTcoStOutRegionLevels", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to xStatus Breakdown:.
		/// </summary>
		internal static string gvTcoStOutXStatus {
			get {
				return ResourceManager.GetString("gvTcoStOutXStatus", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Region Guess Error.
		/// </summary>
		internal static string gvTcoStRgError {
			get {
				return ResourceManager.GetString("gvTcoStRgError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Premium License Activated.
		/// </summary>
		internal static string introCapLicenseActivated {
			get {
				return ResourceManager.GetString("introCapLicenseActivated", resourceCulture);
			}
		}
		
		internal static string introConLicenseActivated {
			get {
				return ResourceManager.GetString("introConLicenseActivated", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Stopping, cancel at &apos;{0}&apos;.
		/// </summary>
		internal static string lwCancelFormat {
			get {
				return ResourceManager.GetString("lwCancelFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please select a data range with multiple cells and containing valid entries..
		/// </summary>
		internal static string lwCapBadRange {
			get {
				return ResourceManager.GetString("lwCapBadRange", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cancelling.
		/// </summary>
		internal static string lwCapCancel {
			get {
				return ResourceManager.GetString("lwCapCancel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Closing.
		/// </summary>
		internal static string lwCapClosing {
			get {
				return ResourceManager.GetString("lwCapClosing", resourceCulture);
			}
		}
    }
}
