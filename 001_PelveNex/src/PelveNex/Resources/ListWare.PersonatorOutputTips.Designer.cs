namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string persTcoCbInPhone {
            get {
                return ResourceManager.GetString("persTcoCbInPhone", resourceCulture);
            }
        }
        
        internal static string persTcoCbInState {
            get {
                return ResourceManager.GetString("persTcoCbInState", resourceCulture);
            }
        }
        
        internal static string persTcoCbInZipCode {
            get {
                return ResourceManager.GetString("persTcoCbInZipCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendAddress {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendAddress", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendAddressCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendAddressCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendEmail {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendEmail", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendEmailCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendEmailCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendName {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendNameCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendNameCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendPhone {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendPhone", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptAppendPhoneCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptAppendPhoneCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptCheck {
            get {
                return ResourceManager.GetString("persTcoCbOptCheck", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptCheckCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptCheckCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptMove {
            get {
                return ResourceManager.GetString("persTcoCbOptMove", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptMoveCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptMoveCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptVerify {
            get {
                return ResourceManager.GetString("persTcoCbOptVerify", resourceCulture);
            }
        }
        
        internal static string persTcoCbOptVerifyCredits {
            get {
                return ResourceManager.GetString("persTcoCbOptVerifyCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAcreage {
            get {
                return ResourceManager.GetString("persTcoCbOutAcreage", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAcreageCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutAcreageCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAddress1 {
            get {
                return ResourceManager.GetString("persTcoCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAddress2 {
            get {
                return ResourceManager.GetString("persTcoCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAddressKey {
            get {
                return ResourceManager.GetString("persTcoCbOutAddressKey", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAddressType {
            get {
                return ResourceManager.GetString("persTcoCbOutAddressType", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAssessedTotalValue {
            get {
                return ResourceManager.GetString("persTcoCbOutAssessedTotalValue", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutAssessedTotalValueCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutAssessedTotalValueCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutBedrooms {
            get {
                return ResourceManager.GetString("persTcoCbOutBedrooms", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutBedroomsCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutBedroomsCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutBuildingArea {
            get {
                return ResourceManager.GetString("persTcoCbOutBuildingArea", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutBuildingAreaCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutBuildingAreaCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCalculatedImprovementValue {
            get {
                return ResourceManager.GetString("persTcoCbOutCalculatedImprovementValue", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCalculatedImprovementValueCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutCalculatedImprovementValueCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCarrierRoute {
            get {
                return ResourceManager.GetString("persTcoCbOutCarrierRoute", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCBSACode {
            get {
                return ResourceManager.GetString("persTcoCbOutCBSACode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCBSALevel {
            get {
                return ResourceManager.GetString("persTcoCbOutCBSALevel", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCBSATitle {
            get {
                return ResourceManager.GetString("persTcoCbOutCBSATitle", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCensusBlock {
            get {
                return ResourceManager.GetString("persTcoCbOutCensusBlock", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCensusFIPS {
            get {
                return ResourceManager.GetString("persTcoCbOutCensusFIPS", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCensusKey {
            get {
                return ResourceManager.GetString("persTcoCbOutCensusKey", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCensusTract {
            get {
                return ResourceManager.GetString("persTcoCbOutCensusTract", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutChildren {
            get {
                return ResourceManager.GetString("persTcoCbOutChildren", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutChildrenAgeRange {
            get {
                return ResourceManager.GetString("persTcoCbOutChildrenAgeRange", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutChildrenAgeRangeCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutChildrenAgeRangeCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutChildrenCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutChildrenCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCity {
            get {
                return ResourceManager.GetString("persTcoCbOutCity", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCityAbbreviation {
            get {
                return ResourceManager.GetString("persTcoCbOutCityAbbreviation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCompany {
            get {
                return ResourceManager.GetString("persTcoCbOutCompany", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCongressionalDistrict {
            get {
                return ResourceManager.GetString("persTcoCbOutCongressionalDistrict", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountry {
            get {
                return ResourceManager.GetString("persTcoCbOutCountry", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountryCode {
            get {
                return ResourceManager.GetString("persTcoCbOutCountryCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountyFIPS {
            get {
                return ResourceManager.GetString("persTcoCbOutCountyFIPS", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountyName {
            get {
                return ResourceManager.GetString("persTcoCbOutCountyName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountySubdivisionCode {
            get {
                return ResourceManager.GetString("persTcoCbOutCountySubdivisionCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCountySubdivisionName {
            get {
                return ResourceManager.GetString("persTcoCbOutCountySubdivisionName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCreditCardUser {
            get {
                return ResourceManager.GetString("persTcoCbOutCreditCardUser", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutCreditCardUserCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutCreditCardUserCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDateOfBirth {
            get {
                return ResourceManager.GetString("persTcoCbOutDateOfBirth", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDateOfBirthCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutDateOfBirthCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDateOfDeath {
            get {
                return ResourceManager.GetString("persTcoCbOutDateOfDeath", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDateOfDeathCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutDateOfDeathCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDeliveryIndicator {
            get {
                return ResourceManager.GetString("persTcoCbOutDeliveryIndicator", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("persTcoCbOutDeliveryInstallation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDeliveryPoint {
            get {
                return ResourceManager.GetString("persTcoCbOutDeliveryPoint", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDivisionalCBSACode {
            get {
                return ResourceManager.GetString("persTcoCbOutDivisionalCBSACode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDivisionalCBSALevel {
            get {
                return ResourceManager.GetString("persTcoCbOutDivisionalCBSALevel", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutDivisionalCBSATitle {
            get {
                return ResourceManager.GetString("persTcoCbOutDivisionalCBSATitle", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEducation {
            get {
                return ResourceManager.GetString("persTcoCbOutEducation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEducationCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutEducationCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutElementarySchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcoCbOutElementarySchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutElementarySchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcoCbOutElementarySchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEmail {
            get {
                return ResourceManager.GetString("persTcoCbOutEmail", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEstimatedHomeValue {
            get {
                return ResourceManager.GetString("persTcoCbOutEstimatedHomeValue", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEstimatedHomeValueCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutEstimatedHomeValueCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEthnicCode {
            get {
                return ResourceManager.GetString("persTcoCbOutEthnicCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEthnicCodeCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutEthnicCodeCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEthnicGroup {
            get {
                return ResourceManager.GetString("persTcoCbOutEthnicGroup", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutEthnicGroupCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutEthnicGroupCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutExtraAddress {
            get {
                return ResourceManager.GetString("persTcoCbOutExtraAddress", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFirstName1 {
            get {
                return ResourceManager.GetString("persTcoCbOutFirstName1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFirstName2 {
            get {
                return ResourceManager.GetString("persTcoCbOutFirstName2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFormattedAPN {
            get {
                return ResourceManager.GetString("persTcoCbOutFormattedAPN", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFormattedAPNCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutFormattedAPNCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFullName1 {
            get {
                return ResourceManager.GetString("persTcoCbOutFullName1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutFullName2 {
            get {
                return ResourceManager.GetString("persTcoCbOutFullName2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGender1 {
            get {
                return ResourceManager.GetString("persTcoCbOutGender1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGender2 {
            get {
                return ResourceManager.GetString("persTcoCbOutGender2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGenderDemographic1 {
            get {
                return ResourceManager.GetString("persTcoCbOutGenderDemographic1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGenderDemographic1Credits {
            get {
                return ResourceManager.GetString("persTcoCbOutGenderDemographic1Credits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGeoLink {
            get {
                return ResourceManager.GetString("persTcoCbOutGeoLink", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGeoLinkType {
            get {
                return ResourceManager.GetString("persTcoCbOutGeoLinkType", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGeoLocation {
            get {
                return ResourceManager.GetString("persTcoCbOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutGeoLocationCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutGeoLocationCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutHouseholdIncome {
            get {
                return ResourceManager.GetString("persTcoCbOutHouseholdIncome", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutHouseholdIncomeCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutHouseholdIncomeCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutHouseholdSize {
            get {
                return ResourceManager.GetString("persTcoCbOutHouseholdSize", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutHouseholdSizeCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutHouseholdSizeCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutHouseNumber {
            get {
                return ResourceManager.GetString("persTcoCbOutHouseNumber", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutLastName1 {
            get {
                return ResourceManager.GetString("persTcoCbOutLastName1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutLastName2 {
            get {
                return ResourceManager.GetString("persTcoCbOutLastName2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutLengthOfResidence {
            get {
                return ResourceManager.GetString("persTcoCbOutLengthOfResidence", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutLengthOfResidenceCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutLengthOfResidenceCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutLockBox {
            get {
                return ResourceManager.GetString("persTcoCbOutLockBox", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMaritalStatus {
            get {
                return ResourceManager.GetString("persTcoCbOutMaritalStatus", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMaritalStatusCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutMaritalStatusCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutNorviraAddressKey {
            get {
                return ResourceManager.GetString("persTcoCbOutNorviraAddressKey", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMiddleName1 {
            get {
                return ResourceManager.GetString("persTcoCbOutMiddleName1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMiddleName2 {
            get {
                return ResourceManager.GetString("persTcoCbOutMiddleName2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageAmount {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageAmount", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageAmountCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageAmountCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageDueDate {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageDueDate", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageDueDateCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageDueDateCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageTerm {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageTerm", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutMortgageTermCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutMortgageTermCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOccupation {
            get {
                return ResourceManager.GetString("persTcoCbOutOccupation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOccupationCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutOccupationCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOwnerAddress {
            get {
                return ResourceManager.GetString("persTcoCbOutOwnerAddress", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOwnerAddressCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutOwnerAddressCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOwnerName {
            get {
                return ResourceManager.GetString("persTcoCbOutOwnerName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutOwnerNameCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutOwnerNameCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPhone {
            get {
                return ResourceManager.GetString("persTcoCbOutPhone", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPhoneFormat {
            get {
                return ResourceManager.GetString("persTcoCbOutPhoneFormat", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPlaceCode {
            get {
                return ResourceManager.GetString("persTcoCbOutPlaceCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPlaceName {
            get {
                return ResourceManager.GetString("persTcoCbOutPlaceName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPoliticalParty {
            get {
                return ResourceManager.GetString("persTcoCbOutPoliticalParty", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPoliticalPartyCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutPoliticalPartyCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPrefix1 {
            get {
                return ResourceManager.GetString("persTcoCbOutPrefix1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPrefix2 {
            get {
                return ResourceManager.GetString("persTcoCbOutPrefix2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPresenceOfSenior {
            get {
                return ResourceManager.GetString("persTcoCbOutPresenceOfSenior", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPresenceOfSeniorCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutPresenceOfSeniorCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPrivateMailbox {
            get {
                return ResourceManager.GetString("persTcoCbOutPrivateMailbox", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPrivateMailboxName {
            get {
                return ResourceManager.GetString("persTcoCbOutPrivateMailboxName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutPrivateMailboxNumber {
            get {
                return ResourceManager.GetString("persTcoCbOutPrivateMailboxNumber", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutResidenceType {
            get {
                return ResourceManager.GetString("persTcoCbOutResidenceType", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutResidenceTypeCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutResidenceTypeCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutRouteService {
            get {
                return ResourceManager.GetString("persTcoCbOutRouteService", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSaleDate {
            get {
                return ResourceManager.GetString("persTcoCbOutSaleDate", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSaleDateCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutSaleDateCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSalePrice {
            get {
                return ResourceManager.GetString("persTcoCbOutSalePrice", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSalePriceCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutSalePriceCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSalutation {
            get {
                return ResourceManager.GetString("persTcoCbOutSalutation", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSecondarySchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcoCbOutSecondarySchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSecondarySchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcoCbOutSecondarySchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSquareFootage {
            get {
                return ResourceManager.GetString("persTcoCbOutSquareFootage", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSquareFootageCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutSquareFootageCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutState {
            get {
                return ResourceManager.GetString("persTcoCbOutState", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStateDistrictLower {
            get {
                return ResourceManager.GetString("persTcoCbOutStateDistrictLower", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStateDistrictUpper {
            get {
                return ResourceManager.GetString("persTcoCbOutStateDistrictUpper", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStateName {
            get {
                return ResourceManager.GetString("persTcoCbOutStateName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStreetName {
            get {
                return ResourceManager.GetString("persTcoCbOutStreetName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStreetPostDirectional {
            get {
                return ResourceManager.GetString("persTcoCbOutStreetPostDirectional", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStreetPreDirectional {
            get {
                return ResourceManager.GetString("persTcoCbOutStreetPreDirectional", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutStreetSuffix {
            get {
                return ResourceManager.GetString("persTcoCbOutStreetSuffix", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSuffix1 {
            get {
                return ResourceManager.GetString("persTcoCbOutSuffix1", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSuffix2 {
            get {
                return ResourceManager.GetString("persTcoCbOutSuffix2", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSuite {
            get {
                return ResourceManager.GetString("persTcoCbOutSuite", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSuiteName {
            get {
                return ResourceManager.GetString("persTcoCbOutSuiteName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutSuiteNumber {
            get {
                return ResourceManager.GetString("persTcoCbOutSuiteNumber", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTaxAmount {
            get {
                return ResourceManager.GetString("persTcoCbOutTaxAmount", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTaxAmountCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutTaxAmountCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTotalBaths {
            get {
                return ResourceManager.GetString("persTcoCbOutTotalBaths", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTotalBathsCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutTotalBathsCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTotalRooms {
            get {
                return ResourceManager.GetString("persTcoCbOutTotalRooms", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutTotalRoomsCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutTotalRoomsCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutUnifiedSchoolDistrictCode {
            get {
                return ResourceManager.GetString("persTcoCbOutUnifiedSchoolDistrictCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutUnifiedSchoolDistrictName {
            get {
                return ResourceManager.GetString("persTcoCbOutUnifiedSchoolDistrictName", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutUniversalTimeCode {
            get {
                return ResourceManager.GetString("persTcoCbOutUniversalTimeCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutUrbanization {
            get {
                return ResourceManager.GetString("persTcoCbOutUrbanization", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutYearBuilt {
            get {
                return ResourceManager.GetString("persTcoCbOutYearBuilt", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutYearBuiltCredits {
            get {
                return ResourceManager.GetString("persTcoCbOutYearBuiltCredits", resourceCulture);
            }
        }
        
        internal static string persTcoCbOutZipCode {
            get {
                return ResourceManager.GetString("persTcoCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptCreateReport {
            get {
                return ResourceManager.GetString("persTcoCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("persTcoCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("persTcoCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptPieCharts {
            get {
                return ResourceManager.GetString("persTcoCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("persTcoCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptResultCodes {
            get {
                return ResourceManager.GetString("persTcoCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptSettings {
            get {
                return ResourceManager.GetString("persTcoCbRptSettings", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("persTcoCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string persTcoCbRptUSMap {
            get {
                return ResourceManager.GetString("persTcoCbRptUSMap", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsAppended {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsAppended", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsBad {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsBad", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsCorrected {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsCorrected", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsEmpty {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsEmpty", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsGood {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsGood", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsMoved {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsMoved", resourceCulture);
            }
        }
        
        internal static string persTcoDgPrStatisticsVerified {
            get {
                return ResourceManager.GetString("persTcoDgPrStatisticsVerified", resourceCulture);
            }
        }
        
        internal static string persTcoRbOptMoveAggressive {
            get {
                return ResourceManager.GetString("persTcoRbOptMoveAggressive", resourceCulture);
            }
        }
        
        internal static string persTcoRbOptMoveConservative {
            get {
                return ResourceManager.GetString("persTcoRbOptMoveConservative", resourceCulture);
            }
        }
        
        internal static string persTcoRbRptInsertNew {
            get {
                return ResourceManager.GetString("persTcoRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string persTcoRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("persTcoRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string persTcoStOutAddress {
            get {
                return ResourceManager.GetString("persTcoStOutAddress", resourceCulture);
            }
        }
    }
}
