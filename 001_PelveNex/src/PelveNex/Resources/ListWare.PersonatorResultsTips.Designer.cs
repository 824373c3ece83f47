namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string persRsltVS02 {
            get {
                return ResourceManager.GetString("persRsltVS02", resourceCulture);
            }
        }
        
        internal static string persRsltVS12 {
            get {
                return ResourceManager.GetString("persRsltVS12", resourceCulture);
            }
        }
        
        internal static string persRsltVS13 {
            get {
                return ResourceManager.GetString("persRsltVS13", resourceCulture);
            }
        }
        
        internal static string persRsltVS22 {
            get {
                return ResourceManager.GetString("persRsltVS22", resourceCulture);
            }
        }
        
        internal static string persRsltVS30 {
            get {
                return ResourceManager.GetString("persRsltVS30", resourceCulture);
            }
        }
        
        internal static string persRsltVS31 {
            get {
                return ResourceManager.GetString("persRsltVS31", resourceCulture);
            }
        }
        
        internal static string persRsltVS40 {
            get {
                return ResourceManager.GetString("persRsltVS40", resourceCulture);
            }
        }
        
        internal static string persRsltVS41 {
            get {
                return ResourceManager.GetString("persRsltVS41", resourceCulture);
            }
        }
        
        internal static string persTcaBnAnNext {
            get {
                return ResourceManager.GetString("persTcaBnAnNext", resourceCulture);
            }
        }
        
        internal static string persTcaBnAnPrevious {
            get {
                return ResourceManager.GetString("persTcaBnAnPrevious", resourceCulture);
            }
        }
        
        internal static string persTcaBnAnRescan {
            get {
                return ResourceManager.GetString("persTcaBnAnRescan", resourceCulture);
            }
        }
        
        internal static string persTcaBnAnReset {
            get {
                return ResourceManager.GetString("persTcaBnAnReset", resourceCulture);
            }
        }
        
        internal static string persTcaBnAnSave {
            get {
                return ResourceManager.GetString("persTcaBnAnSave", resourceCulture);
            }
        }
        
        internal static string persTcaBnPrRestart {
            get {
                return ResourceManager.GetString("persTcaBnPrRestart", resourceCulture);
            }
        }
        
        internal static string persTcaBnPrReview {
            get {
                return ResourceManager.GetString("persTcaBnPrReview", resourceCulture);
            }
        }
        
        internal static string persTcaBnRgRange {
            get {
                return ResourceManager.GetString("persTcaBnRgRange", resourceCulture);
            }
        }
        
        internal static string persTcaCbInAddress1 {
            get {
                return ResourceManager.GetString("persTcaCbInAddress1", resourceCulture);
            }
        }
        
        internal static string persTcaCbInAddress2 {
            get {
                return ResourceManager.GetString("persTcaCbInAddress2", resourceCulture);
            }
        }
        
        internal static string persTcaCbInCity {
            get {
                return ResourceManager.GetString("persTcaCbInCity", resourceCulture);
            }
        }
        
        internal static string persTcaCbInCompany {
            get {
                return ResourceManager.GetString("persTcaCbInCompany", resourceCulture);
            }
        }
        
        internal static string persTcaCbInCountry {
            get {
                return ResourceManager.GetString("persTcaCbInCountry", resourceCulture);
            }
        }
        
        internal static string persTcaCbInEmail {
            get {
                return ResourceManager.GetString("persTcaCbInEmail", resourceCulture);
            }
        }
        
        internal static string persTcaCbInFirstName {
            get {
                return ResourceManager.GetString("persTcaCbInFirstName", resourceCulture);
            }
        }
        
        internal static string persTcaCbInFullName {
            get {
                return ResourceManager.GetString("persTcaCbInFullName", resourceCulture);
            }
        }
        
        internal static string persTcaCbInLastName {
            get {
                return ResourceManager.GetString("persTcaCbInLastName", resourceCulture);
            }
        }
        
        internal static string persTcaCbInPhone {
            get {
                return ResourceManager.GetString("persTcaCbInPhone", resourceCulture);
            }
        }
        
        internal static string persTcaCbInState {
            get {
                return ResourceManager.GetString("persTcaCbInState", resourceCulture);
            }
        }
        
        internal static string persTcaCbInZipCode {
            get {
                return ResourceManager.GetString("persTcaCbInZipCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptAppendAddress {
            get {
                return ResourceManager.GetString("persTcaCbOptAppendAddress", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptAppendEmail {
            get {
                return ResourceManager.GetString("persTcaCbOptAppendEmail", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptAppendName {
            get {
                return ResourceManager.GetString("persTcaCbOptAppendName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptAppendPhone {
            get {
                return ResourceManager.GetString("persTcaCbOptAppendPhone", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptCheck {
            get {
                return ResourceManager.GetString("persTcaCbOptCheck", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptMove {
            get {
                return ResourceManager.GetString("persTcaCbOptMove", resourceCulture);
            }
        }
        
        internal static string persTcaCbOptVerify {
            get {
                return ResourceManager.GetString("persTcaCbOptVerify", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAcreage {
            get {
                return ResourceManager.GetString("persTcaCbOutAcreage", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAddress1 {
            get {
                return ResourceManager.GetString("persTcaCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAddress2 {
            get {
                return ResourceManager.GetString("persTcaCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAddressKey {
            get {
                return ResourceManager.GetString("persTcaCbOutAddressKey", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAddressType {
            get {
                return ResourceManager.GetString("persTcaCbOutAddressType", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutAssessedTotalValue {
            get {
                return ResourceManager.GetString("persTcaCbOutAssessedTotalValue", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutBedrooms {
            get {
                return ResourceManager.GetString("persTcaCbOutBedrooms", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutBuildingArea {
            get {
                return ResourceManager.GetString("persTcaCbOutBuildingArea", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCalculatedImprovementValue {
            get {
                return ResourceManager.GetString("persTcaCbOutCalculatedImprovementValue", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCarrierRoute {
            get {
                return ResourceManager.GetString("persTcaCbOutCarrierRoute", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCBSACode {
            get {
                return ResourceManager.GetString("persTcaCbOutCBSACode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCBSALevel {
            get {
                return ResourceManager.GetString("persTcaCbOutCBSALevel", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCBSATitle {
            get {
                return ResourceManager.GetString("persTcaCbOutCBSATitle", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCensusBlock {
            get {
                return ResourceManager.GetString("persTcaCbOutCensusBlock", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCensusFIPS {
            get {
                return ResourceManager.GetString("persTcaCbOutCensusFIPS", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCensusKey {
            get {
                return ResourceManager.GetString("persTcaCbOutCensusKey", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCensusTract {
            get {
                return ResourceManager.GetString("persTcaCbOutCensusTract", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutChildren {
            get {
                return ResourceManager.GetString("persTcaCbOutChildren", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutChildrenAgeRange {
            get {
                return ResourceManager.GetString("persTcaCbOutChildrenAgeRange", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCity {
            get {
                return ResourceManager.GetString("persTcaCbOutCity", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCityAbbreviation {
            get {
                return ResourceManager.GetString("persTcaCbOutCityAbbreviation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCompany {
            get {
                return ResourceManager.GetString("persTcaCbOutCompany", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCongressionalDistrict {
            get {
                return ResourceManager.GetString("persTcaCbOutCongressionalDistrict", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountry {
            get {
                return ResourceManager.GetString("persTcaCbOutCountry", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountryCode {
            get {
                return ResourceManager.GetString("persTcaCbOutCountryCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountyFIPS {
            get {
                return ResourceManager.GetString("persTcaCbOutCountyFIPS", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountyName {
            get {
                return ResourceManager.GetString("persTcaCbOutCountyName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountySubdivisionCode {
            get {
                return ResourceManager.GetString("persTcaCbOutCountySubdivisionCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCountySubdivisionName {
            get {
                return ResourceManager.GetString("persTcaCbOutCountySubdivisionName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutCreditCardUser {
            get {
                return ResourceManager.GetString("persTcaCbOutCreditCardUser", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDateOfBirth {
            get {
                return ResourceManager.GetString("persTcaCbOutDateOfBirth", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDateOfDeath {
            get {
                return ResourceManager.GetString("persTcaCbOutDateOfDeath", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDeliveryIndicator {
            get {
                return ResourceManager.GetString("persTcaCbOutDeliveryIndicator", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("persTcaCbOutDeliveryInstallation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDeliveryPoint {
            get {
                return ResourceManager.GetString("persTcaCbOutDeliveryPoint", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDivisionalCBSACode {
            get {
                return ResourceManager.GetString("persTcaCbOutDivisionalCBSACode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDivisionalCBSALevel {
            get {
                return ResourceManager.GetString("persTcaCbOutDivisionalCBSALevel", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutDivisionalCBSATitle {
            get {
                return ResourceManager.GetString("persTcaCbOutDivisionalCBSATitle", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutEducation {
            get {
                return ResourceManager.GetString("persTcaCbOutEducation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutElementarySchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcaCbOutElementarySchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutElementarySchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcaCbOutElementarySchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutEmail {
            get {
                return ResourceManager.GetString("persTcaCbOutEmail", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutEstimatedHomeValue {
            get {
                return ResourceManager.GetString("persTcaCbOutEstimatedHomeValue", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutEthnicCode {
            get {
                return ResourceManager.GetString("persTcaCbOutEthnicCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutEthnicGroup {
            get {
                return ResourceManager.GetString("persTcaCbOutEthnicGroup", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutExtraAddress {
            get {
                return ResourceManager.GetString("persTcaCbOutExtraAddress", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutFirstName1 {
            get {
                return ResourceManager.GetString("persTcaCbOutFirstName1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutFirstName2 {
            get {
                return ResourceManager.GetString("persTcaCbOutFirstName2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutFormattedAPN {
            get {
                return ResourceManager.GetString("persTcaCbOutFormattedAPN", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutFullName1 {
            get {
                return ResourceManager.GetString("persTcaCbOutFullName1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutFullName2 {
            get {
                return ResourceManager.GetString("persTcaCbOutFullName2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGender1 {
            get {
                return ResourceManager.GetString("persTcaCbOutGender1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGender2 {
            get {
                return ResourceManager.GetString("persTcaCbOutGender2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGenderDemographic1 {
            get {
                return ResourceManager.GetString("persTcaCbOutGenderDemographic1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGeoLink {
            get {
                return ResourceManager.GetString("persTcaCbOutGeoLink", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGeoLinkType {
            get {
                return ResourceManager.GetString("persTcaCbOutGeoLinkType", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutGeoLocation {
            get {
                return ResourceManager.GetString("persTcaCbOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutHouseholdIncome {
            get {
                return ResourceManager.GetString("persTcaCbOutHouseholdIncome", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutHouseholdSize {
            get {
                return ResourceManager.GetString("persTcaCbOutHouseholdSize", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutHouseNumber {
            get {
                return ResourceManager.GetString("persTcaCbOutHouseNumber", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutLastName1 {
            get {
                return ResourceManager.GetString("persTcaCbOutLastName1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutLastName2 {
            get {
                return ResourceManager.GetString("persTcaCbOutLastName2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutLengthOfResidence {
            get {
                return ResourceManager.GetString("persTcaCbOutLengthOfResidence", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutLockBox {
            get {
                return ResourceManager.GetString("persTcaCbOutLockBox", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMaritalStatus {
            get {
                return ResourceManager.GetString("persTcaCbOutMaritalStatus", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutNorviraAddressKey {
            get {
                return ResourceManager.GetString("persTcaCbOutNorviraAddressKey", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMiddleName1 {
            get {
                return ResourceManager.GetString("persTcaCbOutMiddleName1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMiddleName2 {
            get {
                return ResourceManager.GetString("persTcaCbOutMiddleName2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMortgageAmount {
            get {
                return ResourceManager.GetString("persTcaCbOutMortgageAmount", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMortgageDueDate {
            get {
                return ResourceManager.GetString("persTcaCbOutMortgageDueDate", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutMortgageTerm {
            get {
                return ResourceManager.GetString("persTcaCbOutMortgageTerm", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutOccupation {
            get {
                return ResourceManager.GetString("persTcaCbOutOccupation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutOwnerAddress {
            get {
                return ResourceManager.GetString("persTcaCbOutOwnerAddress", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutOwnerName {
            get {
                return ResourceManager.GetString("persTcaCbOutOwnerName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPhone {
            get {
                return ResourceManager.GetString("persTcaCbOutPhone", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPhoneFormat {
            get {
                return ResourceManager.GetString("persTcaCbOutPhoneFormat", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPlaceCode {
            get {
                return ResourceManager.GetString("persTcaCbOutPlaceCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPlaceName {
            get {
                return ResourceManager.GetString("persTcaCbOutPlaceName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPoliticalParty {
            get {
                return ResourceManager.GetString("persTcaCbOutPoliticalParty", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPrefix1 {
            get {
                return ResourceManager.GetString("persTcaCbOutPrefix1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPrefix2 {
            get {
                return ResourceManager.GetString("persTcaCbOutPrefix2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPresenceOfSenior {
            get {
                return ResourceManager.GetString("persTcaCbOutPresenceOfSenior", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPrivateMailbox {
            get {
                return ResourceManager.GetString("persTcaCbOutPrivateMailbox", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPrivateMailboxName {
            get {
                return ResourceManager.GetString("persTcaCbOutPrivateMailboxName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutPrivateMailboxNumber {
            get {
                return ResourceManager.GetString("persTcaCbOutPrivateMailboxNumber", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutResidenceType {
            get {
                return ResourceManager.GetString("persTcaCbOutResidenceType", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutRouteService {
            get {
                return ResourceManager.GetString("persTcaCbOutRouteService", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSaleDate {
            get {
                return ResourceManager.GetString("persTcaCbOutSaleDate", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSalePrice {
            get {
                return ResourceManager.GetString("persTcaCbOutSalePrice", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSalutation {
            get {
                return ResourceManager.GetString("persTcaCbOutSalutation", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSecondarySchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcaCbOutSecondarySchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSecondarySchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcaCbOutSecondarySchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSquareFootage {
            get {
                return ResourceManager.GetString("persTcaCbOutSquareFootage", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutState {
            get {
                return ResourceManager.GetString("persTcaCbOutState", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStateDistrictLower {
            get {
                return ResourceManager.GetString("persTcaCbOutStateDistrictLower", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStateDistrictUpper {
            get {
                return ResourceManager.GetString("persTcaCbOutStateDistrictUpper", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStateName {
            get {
                return ResourceManager.GetString("persTcaCbOutStateName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStreetName {
            get {
                return ResourceManager.GetString("persTcaCbOutStreetName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStreetPostDirectional {
            get {
                return ResourceManager.GetString("persTcaCbOutStreetPostDirectional", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStreetPreDirectional {
            get {
                return ResourceManager.GetString("persTcaCbOutStreetPreDirectional", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutStreetSuffix {
            get {
                return ResourceManager.GetString("persTcaCbOutStreetSuffix", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSuffix1 {
            get {
                return ResourceManager.GetString("persTcaCbOutSuffix1", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSuffix2 {
            get {
                return ResourceManager.GetString("persTcaCbOutSuffix2", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSuite {
            get {
                return ResourceManager.GetString("persTcaCbOutSuite", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSuiteName {
            get {
                return ResourceManager.GetString("persTcaCbOutSuiteName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutSuiteNumber {
            get {
                return ResourceManager.GetString("persTcaCbOutSuiteNumber", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutTaxAmount {
            get {
                return ResourceManager.GetString("persTcaCbOutTaxAmount", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutTotalBaths {
            get {
                return ResourceManager.GetString("persTcaCbOutTotalBaths", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutTotalRooms {
            get {
                return ResourceManager.GetString("persTcaCbOutTotalRooms", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutUnifiedSchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcaCbOutUnifiedSchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutUnifiedSchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcaCbOutUnifiedSchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutUniversalTimeCode {
            get {
                return ResourceManager.GetString("persTcaCbOutUniversalTimeCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutUrbanization {
            get {
                return ResourceManager.GetString("persTcaCbOutUrbanization", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutYearBuilt {
            get {
                return ResourceManager.GetString("persTcaCbOutYearBuilt", resourceCulture);
            }
        }
        
        internal static string persTcaCbOutZipCode {
            get {
                return ResourceManager.GetString("persTcaCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptCreateReport {
            get {
                return ResourceManager.GetString("persTcaCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("persTcaCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("persTcaCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptPieCharts {
            get {
                return ResourceManager.GetString("persTcaCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("persTcaCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptResultCodes {
            get {
                return ResourceManager.GetString("persTcaCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptSettings {
            get {
                return ResourceManager.GetString("persTcaCbRptSettings", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("persTcaCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string persTcaCbRptUSMap {
            get {
                return ResourceManager.GetString("persTcaCbRptUSMap", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsAppended {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsAppended", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsBad {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsBad", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsCorrected {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsCorrected", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsEmpty {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsEmpty", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsGood {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsGood", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsMoved {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsMoved", resourceCulture);
            }
        }
        
        internal static string persTcaDgPrStatisticsVerified {
            get {
                return ResourceManager.GetString("persTcaDgPrStatisticsVerified", resourceCulture);
            }
        }
        
        internal static string persTcaRbOptMoveAggressive {
            get {
                return ResourceManager.GetString("persTcaRbOptMoveAggressive", resourceCulture);
            }
        }
        
        internal static string persTcaRbOptMoveConservative {
            get {
                return ResourceManager.GetString("persTcaRbOptMoveConservative", resourceCulture);
            }
        }
        
        internal static string persTcaRbRptInsertNew {
            get {
                return ResourceManager.GetString("persTcaRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string persTcaRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("persTcaRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string persTcaStOutAddress {
            get {
                return ResourceManager.GetString("persTcaStOutAddress", resourceCulture);
            }
        }
        
        internal static string persTcaStOutAddressInfo {
            get {
                return ResourceManager.GetString("persTcaStOutAddressInfo", resourceCulture);
            }
        }
        
        internal static string persTcaStOutCensus {
            get {
                return ResourceManager.GetString("persTcaStOutCensus", resourceCulture);
            }
        }
        
        internal static string persTcaStOutDemographics {
            get {
                return ResourceManager.GetString("persTcaStOutDemographics", resourceCulture);
            }
        }
        
        internal static string persTcaStOutEmail {
            get {
                return ResourceManager.GetString("persTcaStOutEmail", resourceCulture);
            }
        }
        
        internal static string persTcaStOutGeoLocation {
            get {
                return ResourceManager.GetString("persTcaStOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string persTcaStOutName1 {
            get {
                return ResourceManager.GetString("persTcaStOutName1", resourceCulture);
            }
        }
        
        internal static string persTcaStOutName2 {
            get {
                return ResourceManager.GetString("persTcaStOutName2", resourceCulture);
            }
        }
        
        internal static string persTcaStOutParsedAddress {
            get {
                return ResourceManager.GetString("persTcaStOutParsedAddress", resourceCulture);
            }
        }
        
        internal static string persTcaStOutPhone {
            get {
                return ResourceManager.GetString("persTcaStOutPhone", resourceCulture);
            }
        }
        
        internal static string persTcaStOutProperty {
            get {
                return ResourceManager.GetString("persTcaStOutProperty", resourceCulture);
            }
        }
        
        internal static string persTcaStOutSalutation {
            get {
                return ResourceManager.GetString("persTcaStOutSalutation", resourceCulture);
            }
        }
        
        internal static string persTcaStOutXStatus {
            get {
                return ResourceManager.GetString("persTcaStOutXStatus", resourceCulture);
            }
        }
        
        internal static string persTcaStRgError {
            get {
                return ResourceManager.GetString("persTcaStRgError", resourceCulture);
            }
        }
        
        internal static string persTcoBnAnNext {
            get {
                return ResourceManager.GetString("persTcoBnAnNext", resourceCulture);
            }
        }
        
        internal static string persTcoBnAnPrevious {
            get {
                return ResourceManager.GetString("persTcoBnAnPrevious", resourceCulture);
            }
        }
        
        internal static string persTcoBnAnRescan {
            get {
                return ResourceManager.GetString("persTcoBnAnRescan", resourceCulture);
            }
        }
        
        internal static string persTcoBnAnReset {
            get {
                return ResourceManager.GetString("persTcoBnAnReset", resourceCulture);
            }
        }
        
        internal static string persTcoBnAnSave {
            get {
                return ResourceManager.GetString("persTcoBnAnSave", resourceCulture);
            }
        }
        
        internal static string persTcoBnPrRestart {
            get {
                return ResourceManager.GetString("persTcoBnPrRestart", resourceCulture);
            }
        }
        
        internal static string persTcoBnPrReview {
            get {
                return ResourceManager.GetString("persTcoBnPrReview", resourceCulture);
            }
        }
        
        internal static string persTcoBnRgRange {
            get {
                return ResourceManager.GetString("persTcoBnRgRange", resourceCulture);
            }
        }
        
        internal static string persTcoCbInAddress1 {
            get {
                return ResourceManager.GetString("persTcoCbInAddress1", resourceCulture);
            }
        }
        
        internal static string persTcoCbInAddress2 {
            get {
                return ResourceManager.GetString("persTcoCbInAddress2", resourceCulture);
            }
        }
        
        internal static string persTcoCbInCity {
            get {
                return ResourceManager.GetString("persTcoCbInCity", resourceCulture);
            }
        }
        
        internal static string persTcoCbInCompany {
            get {
                return ResourceManager.GetString("persTcoCbInCompany", resourceCulture);
            }
        }
        
        internal static string persTcoCbInCountry {
            get {
                return ResourceManager.GetString("persTcoCbInCountry", resourceCulture);
            }
        }
        
        internal static string persTcoCbInEmail {
            get {
                return ResourceManager.GetString("persTcoCbInEmail", resourceCulture);
            }
        }
        
        internal static string persTcoCbInFirstName {
            get {
                return ResourceManager.GetString("persTcoCbInFirstName", resourceCulture);
            }
        }
        
        internal static string persTcoCbInFullName {
            get {
                return ResourceManager.GetString("persTcoCbInFullName", resourceCulture);
            }
        }
        
        internal static string persTcoCbInLastName {
            get {
                return ResourceManager.GetString("persTcoCbInLastName", resourceCulture);
            }
        }
    }
}
