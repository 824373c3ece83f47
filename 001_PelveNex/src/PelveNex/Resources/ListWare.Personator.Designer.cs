namespace PelveNex.Resources {
    internal partial class ListWare {

        internal static string persCapErrorNoOutput {
            get {
                return ResourceManager.GetString("persCapErrorNoOutput", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputAppendAddress {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputAppendAddress", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputAppendEmail {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputAppendEmail", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputAppendName {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputAppendName", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputAppendPhone {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputAppendPhone", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputFIPS {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputFIPS", resourceCulture);
            }
        }

        internal static string persCapErrorNoOutputMove {
            get {
                return ResourceManager.GetString("persCapErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string persCapErrorNoRange {
            get {
                return ResourceManager.GetString("persCapErrorNoRange", resourceCulture);
            }
        }

        internal static string persCapTpAnalyze {
            get {
                return ResourceManager.GetString("persCapTpAnalyze", resourceCulture);
            }
        }

        internal static string persCapTpInput {
            get {
                return ResourceManager.GetString("persCapTpInput", resourceCulture);
            }
        }

        internal static string persCapTpOption {
            get {
                return ResourceManager.GetString("persCapTpOption", resourceCulture);
            }
        }

        internal static string persCapTpOutput {
            get {
                return ResourceManager.GetString("persCapTpOutput", resourceCulture);
            }
        }

        internal static string persCapTpProcessCanceled {
            get {
                return ResourceManager.GetString("persCapTpProcessCanceled", resourceCulture);
            }
        }

        internal static string persCapTpProcessDone {
            get {
                return ResourceManager.GetString("persCapTpProcessDone", resourceCulture);
            }
        }

        internal static string persCapTpProcessError {
            get {
                return ResourceManager.GetString("persCapTpProcessError", resourceCulture);
            }
        }

        internal static string persCapTpProcessPaused {
            get {
                return ResourceManager.GetString("persCapTpProcessPaused", resourceCulture);
            }
        }

        internal static string persCapTpProcessRunning {
            get {
                return ResourceManager.GetString("persCapTpProcessRunning", resourceCulture);
            }
        }

        internal static string persCapTpRange {
            get {
                return ResourceManager.GetString("persCapTpRange", resourceCulture);
            }
        }

        internal static string persCapTpReport {
            get {
                return ResourceManager.GetString("persCapTpReport", resourceCulture);
            }
        }

        internal static string persCapTpReview {
            get {
                return ResourceManager.GetString("persCapTpReview", resourceCulture);
            }
        }

        internal static string persCapTpWelcome {
            get {
                return ResourceManager.GetString("persCapTpWelcome", resourceCulture);
            }
        }

        internal static string persConCheckVerifyAdded {
            get {
                return ResourceManager.GetString("persConCheckVerifyAdded", resourceCulture);
            }
        }

        internal static string persConErrorBadRange {
            get {
                return ResourceManager.GetString("persConErrorBadRange", resourceCulture);
            }
        }

        internal static string persConErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("persConErrorInsufficientInputAddress", resourceCulture);
            }
        }

        internal static string persConErrorInsufficientInputMove {
            get {
                return ResourceManager.GetString("persConErrorInsufficientInputMove", resourceCulture);
            }
        }

        internal static string persConErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("persConErrorInsufficientInputName", resourceCulture);
            }
        }

        internal static string persConErrorInsufficientInputVerify {
            get {
                return ResourceManager.GetString("persConErrorInsufficientInputVerify", resourceCulture);
            }
        }

        internal static string persConErrorNoInput {
            get {
                return ResourceManager.GetString("persConErrorNoInput", resourceCulture);
            }
        }

        internal static string persConErrorNoOperation {
            get {
                return ResourceManager.GetString("persConErrorNoOperation", resourceCulture);
            }
        }

        internal static string persConErrorNoOutput {
            get {
                return ResourceManager.GetString("persConErrorNoOutput", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputAppendAddress {
            get {
                return ResourceManager.GetString("persConErrorNoOutputAppendAddress", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputAppendEmail {
            get {
                return ResourceManager.GetString("persConErrorNoOutputAppendEmail", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputAppendName {
            get {
                return ResourceManager.GetString("persConErrorNoOutputAppendName", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputAppendPhone {
            get {
                return ResourceManager.GetString("persConErrorNoOutputAppendPhone", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputFIPS {
            get {
                return ResourceManager.GetString("persConErrorNoOutputFIPS", resourceCulture);
            }
        }

        internal static string persConErrorNoOutputMove {
            get {
                return ResourceManager.GetString("persConErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string persConErrorNoRange {
            get {
                return ResourceManager.GetString("persConErrorNoRange", resourceCulture);
            }
        }

        internal static string persFIPSTypeFIPS {
            get {
                return ResourceManager.GetString("persFIPSTypeFIPS", resourceCulture);
            }
        }

        internal static string persFIPSTypeFIPS_Tract {
            get {
                return ResourceManager.GetString("persFIPSTypeFIPS_Tract", resourceCulture);
            }
        }

        internal static string persFIPSTypeFIPS_Tract_Block {
            get {
                return ResourceManager.GetString("persFIPSTypeFIPS_Tract_Block", resourceCulture);
            }
        }

        internal static string persFIPSTypeNone {
            get {
                return ResourceManager.GetString("persFIPSTypeNone", resourceCulture);
            }
        }

        internal static string persGeoLinkTypeBing {
            get {
                return ResourceManager.GetString("persGeoLinkTypeBing", resourceCulture);
            }
        }

        internal static string persGeoLinkTypeGoogle {
            get {
                return ResourceManager.GetString("persGeoLinkTypeGoogle", resourceCulture);
            }
        }

        internal static string persLblAddressTypePOBox {
            get {
                return ResourceManager.GetString("persLblAddressTypePOBox", resourceCulture);
            }
        }

        internal static string persLblAddressTypeRuralRoute {
            get {
                return ResourceManager.GetString("persLblAddressTypeRuralRoute", resourceCulture);
            }
        }

        internal static string persLblAddressTypeStreet {
            get {
                return ResourceManager.GetString("persLblAddressTypeStreet", resourceCulture);
            }
        }

        internal static string persLblColAddress {
            get {
                return ResourceManager.GetString("persLblColAddress", resourceCulture);
            }
        }

        internal static string persLblColCompany {
            get {
                return ResourceManager.GetString("persLblColCompany", resourceCulture);
            }
        }

        internal static string persLblColEmail {
            get {
                return ResourceManager.GetString("persLblColEmail", resourceCulture);
            }
        }

        internal static string persLblColName {
            get {
                return ResourceManager.GetString("persLblColName", resourceCulture);
            }
        }

        internal static string persLblColPhone {
            get {
                return ResourceManager.GetString("persLblColPhone", resourceCulture);
            }
        }

        internal static string persLblColStatistic {
            get {
                return ResourceManager.GetString("persLblColStatistic", resourceCulture);
            }
        }

        internal static string persLblNoError {
            get {
                return ResourceManager.GetString("persLblNoError", resourceCulture);
            }
        }

        internal static string persLblNoReport {
            get {
                return ResourceManager.GetString("persLblNoReport", resourceCulture);
            }
        }

        internal static string persLblReportInsert {
            get {
                return ResourceManager.GetString("persLblReportInsert", resourceCulture);
            }
        }

        internal static string persLblReportOverwrite {
            get {
                return ResourceManager.GetString("persLblReportOverwrite", resourceCulture);
            }
        }

        internal static string persLblRowAppended {
            get {
                return ResourceManager.GetString("persLblRowAppended", resourceCulture);
            }
        }

        internal static string persLblRowBad {
            get {
                return ResourceManager.GetString("persLblRowBad", resourceCulture);
            }
        }

        internal static string persLblRowCorrected {
            get {
                return ResourceManager.GetString("persLblRowCorrected", resourceCulture);
            }
        }

        internal static string persLblRowEmpty {
            get {
                return ResourceManager.GetString("persLblRowEmpty", resourceCulture);
            }
        }

        internal static string persLblRowGood {
            get {
                return ResourceManager.GetString("persLblRowGood", resourceCulture);
            }
        }

        internal static string persLblRowMoved {
            get {
                return ResourceManager.GetString("persLblRowMoved", resourceCulture);
            }
        }

        internal static string persLblRowVerified {
            get {
                return ResourceManager.GetString("persLblRowVerified", resourceCulture);
            }
        }

        internal static string persMoveUpdateAggressive {
            get {
                return ResourceManager.GetString("persMoveUpdateAggressive", resourceCulture);
            }
        }

        internal static string persMoveUpdateConservative {
            get {
                return ResourceManager.GetString("persMoveUpdateConservative", resourceCulture);
            }
        }

        internal static string persNoInput {
            get {
                return ResourceManager.GetString("persNoInput", resourceCulture);
            }
        }

        internal static string persNtyErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("persNtyErrorInsufficientInputAddress", resourceCulture);
            }
        }

        internal static string persNtyErrorInsufficientInputMove {
            get {
                return ResourceManager.GetString("persNtyErrorInsufficientInputMove", resourceCulture);
            }
        }

        internal static string persNtyErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("persNtyErrorInsufficientInputName", resourceCulture);
            }
        }

        internal static string persNtyErrorInsufficientInputVerify {
            get {
                return ResourceManager.GetString("persNtyErrorInsufficientInputVerify", resourceCulture);
            }
        }

        internal static string persNtyErrorNoInput {
            get {
                return ResourceManager.GetString("persNtyErrorNoInput", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOperation {
            get {
                return ResourceManager.GetString("persNtyErrorNoOperation", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutput {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutput", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutputAppendAddress {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutputAppendAddress", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutputAppendEmail {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutputAppendEmail", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutputAppendName {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutputAppendName", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutputAppendPhone {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutputAppendPhone", resourceCulture);
            }
        }

        internal static string persNtyErrorNoOutputMove {
            get {
                return ResourceManager.GetString("persNtyErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string persNtyWarningDifferentRange {
            get {
                return ResourceManager.GetString("persNtyWarningDifferentRange", resourceCulture);
            }
        }

        internal static string persNtyWarningDuplicateInput {
            get {
                return ResourceManager.GetString("persNtyWarningDuplicateInput", resourceCulture);
            }
        }

        internal static string persNtyWarningInvalidLicense {
            get {
                return ResourceManager.GetString("persNtyWarningInvalidLicense", resourceCulture);
            }
        }

        internal static string persNtyWarningNoCredits {
            get {
                return ResourceManager.GetString("persNtyWarningNoCredits", resourceCulture);
            }
        }

        internal static string persNtyWarningNoInputForOutputAddress {
            get {
                return ResourceManager.GetString("persNtyWarningNoInputForOutputAddress", resourceCulture);
            }
        }

        internal static string persNtyWarningNoInputForOutputCompany {
            get {
                return ResourceManager.GetString("persNtyWarningNoInputForOutputCompany", resourceCulture);
            }
        }

        internal static string persNtyWarningNoInputForOutputEmail {
            get {
                return ResourceManager.GetString("persNtyWarningNoInputForOutputEmail", resourceCulture);
            }
        }

        internal static string persNtyWarningNoInputForOutputName {
            get {
                return ResourceManager.GetString("persNtyWarningNoInputForOutputName", resourceCulture);
            }
        }

        internal static string persNtyWarningNoInputForOutputPhone {
            get {
                return ResourceManager.GetString("persNtyWarningNoInputForOutputPhone", resourceCulture);
            }
        }

        internal static string persNtyWarningNoOutputForInputAddress {
            get {
                return ResourceManager.GetString("persNtyWarningNoOutputForInputAddress", resourceCulture);
            }
        }

        internal static string persNtyWarningNoOutputForInputCompany {
            get {
                return ResourceManager.GetString("persNtyWarningNoOutputForInputCompany", resourceCulture);
            }
        }

        internal static string persNtyWarningNoOutputForInputEmail {
            get {
                return ResourceManager.GetString("persNtyWarningNoOutputForInputEmail", resourceCulture);
            }
        }

        internal static string persNtyWarningNoOutputForInputName {
            get {
                return ResourceManager.GetString("persNtyWarningNoOutputForInputName", resourceCulture);
            }
        }

        internal static string persNtyWarningNoOutputForInputPhone {
            get {
                return ResourceManager.GetString("persNtyWarningNoOutputForInputPhone", resourceCulture);
            }
        }

        internal static string persNtyWarningNotSignedUp {
            get {
                return ResourceManager.GetString("persNtyWarningNotSignedUp", resourceCulture);
            }
        }

        internal static string persPhoneDashes {
            get {
                return ResourceManager.GetString("persPhoneDashes", resourceCulture);
            }
        }

        internal static string persPhoneNone {
            get {
                return ResourceManager.GetString("persPhoneNone", resourceCulture);
            }
        }

        internal static string persPhoneParensAndDashes {
            get {
                return ResourceManager.GetString("persPhoneParensAndDashes", resourceCulture);
            }
        }

        internal static string persPhoneParensAndSpaces {
            get {
                return ResourceManager.GetString("persPhoneParensAndSpaces", resourceCulture);
            }
        }

        internal static string persPhonePeriods {
            get {
                return ResourceManager.GetString("persPhonePeriods", resourceCulture);
            }
        }

        internal static string persPhoneSpaces {
            get {
                return ResourceManager.GetString("persPhoneSpaces", resourceCulture);
            }
        }

        internal static string persRptProcessingResults {
            get {
                return ResourceManager.GetString("persRptProcessingResults", resourceCulture);
            }
        }

        internal static string persRptProcessingSettings {
            get {
                return ResourceManager.GetString("persRptProcessingSettings", resourceCulture);
            }
        }

        internal static string persRptResultCode {
            get {
                return ResourceManager.GetString("persRptResultCode", resourceCulture);
            }
        }

        internal static string persRptResultCodes {
            get {
                return ResourceManager.GetString("persRptResultCodes", resourceCulture);
            }
        }

        internal static string persRptResultCount {
            get {
                return ResourceManager.GetString("persRptResultCount", resourceCulture);
            }
        }

        internal static string persRptSettingsCreditCost {
            get {
                return ResourceManager.GetString("persRptSettingsCreditCost", resourceCulture);
            }
        }

        internal static string persRptSettingsCreditCredits {
            get {
                return ResourceManager.GetString("persRptSettingsCreditCredits", resourceCulture);
            }
        }

        internal static string persRptSettingsCreditRecords {
            get {
                return ResourceManager.GetString("persRptSettingsCreditRecords", resourceCulture);
            }
        }

        internal static string persRptSettingsCreditTotal {
            get {
                return ResourceManager.GetString("persRptSettingsCreditTotal", resourceCulture);
            }
        }

        internal static string persRptSettingsCreditUsage {
            get {
                return ResourceManager.GetString("persRptSettingsCreditUsage", resourceCulture);
            }
        }

        internal static string persRptSettingsDateTime {
            get {
                return ResourceManager.GetString("persRptSettingsDateTime", resourceCulture);
            }
        }

        internal static string persRptSettingsDemoGender {
            get {
                return ResourceManager.GetString("persRptSettingsDemoGender", resourceCulture);
            }
        }

        internal static string persRptSettingsGeneral {
            get {
                return ResourceManager.GetString("persRptSettingsGeneral", resourceCulture);
            }
        }

        internal static string persRptSettingsHeatMap {
            get {
                return ResourceManager.GetString("persRptSettingsHeatMap", resourceCulture);
            }
        }

        internal static string persRptSettingsInAddress1 {
            get {
                return ResourceManager.GetString("persRptSettingsInAddress1", resourceCulture);
            }
        }

        internal static string persRptSettingsInAddress2 {
            get {
                return ResourceManager.GetString("persRptSettingsInAddress2", resourceCulture);
            }
        }

        internal static string persRptSettingsInCity {
            get {
                return ResourceManager.GetString("persRptSettingsInCity", resourceCulture);
            }
        }

        internal static string persRptSettingsInCompany {
            get {
                return ResourceManager.GetString("persRptSettingsInCompany", resourceCulture);
            }
        }

        internal static string persRptSettingsInCountry {
            get {
                return ResourceManager.GetString("persRptSettingsInCountry", resourceCulture);
            }
        }

        internal static string persRptSettingsInEmail {
            get {
                return ResourceManager.GetString("persRptSettingsInEmail", resourceCulture);
            }
        }

        internal static string persRptSettingsInFirstName {
            get {
                return ResourceManager.GetString("persRptSettingsInFirstName", resourceCulture);
            }
        }

        internal static string persRptSettingsInFullName {
            get {
                return ResourceManager.GetString("persRptSettingsInFullName", resourceCulture);
            }
        }

        internal static string persRptSettingsInLastName {
            get {
                return ResourceManager.GetString("persRptSettingsInLastName", resourceCulture);
            }
        }

        internal static string persRptSettingsInPhone {
            get {
                return ResourceManager.GetString("persRptSettingsInPhone", resourceCulture);
            }
        }

        internal static string persRptSettingsInputColumns {
            get {
                return ResourceManager.GetString("persRptSettingsInputColumns", resourceCulture);
            }
        }

        internal static string persRptSettingsInState {
            get {
                return ResourceManager.GetString("persRptSettingsInState", resourceCulture);
            }
        }

        internal static string persRptSettingsInZipCode {
            get {
                return ResourceManager.GetString("persRptSettingsInZipCode", resourceCulture);
            }
        }

        internal static string persRptSettingsMap {
            get {
                return ResourceManager.GetString("persRptSettingsMap", resourceCulture);
            }
        }

        internal static string persRptSettingsMoveUpdateMode {
            get {
                return ResourceManager.GetString("persRptSettingsMoveUpdateMode", resourceCulture);
            }
        }

        internal static string persRptSettingsNo {
            get {
                return ResourceManager.GetString("persRptSettingsNo", resourceCulture);
            }
        }

        internal static string persRptSettingsOperations {
            get {
                return ResourceManager.GetString("persRptSettingsOperations", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAcreage {
            get {
                return ResourceManager.GetString("persRptSettingsOutAcreage", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAddress1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutAddress1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAddress2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutAddress2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAddressKey {
            get {
                return ResourceManager.GetString("persRptSettingsOutAddressKey", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAddressType {
            get {
                return ResourceManager.GetString("persRptSettingsOutAddressType", resourceCulture);
            }
        }

        internal static string persRptSettingsOutAssessedTotalValue {
            get {
                return ResourceManager.GetString("persRptSettingsOutAssessedTotalValue", resourceCulture);
            }
        }

        internal static string persRptSettingsOutBedrooms {
            get {
                return ResourceManager.GetString("persRptSettingsOutBedrooms", resourceCulture);
            }
        }

        internal static string persRptSettingsOutBuildingArea {
            get {
                return ResourceManager.GetString("persRptSettingsOutBuildingArea", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCalculatedImprovementValue {
            get {
                return ResourceManager.GetString("persRptSettingsOutCalculatedImprovementValue", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCalculatedTotalValue {
            get {
                return ResourceManager.GetString("persRptSettingsOutCalculatedTotalValue", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCarrierRoute {
            get {
                return ResourceManager.GetString("persRptSettingsOutCarrierRoute", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCBSACode {
            get {
                return ResourceManager.GetString("persRptSettingsOutCBSACode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCBSALevel {
            get {
                return ResourceManager.GetString("persRptSettingsOutCBSALevel", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCBSATitle {
            get {
                return ResourceManager.GetString("persRptSettingsOutCBSATitle", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCensusBlock {
            get {
                return ResourceManager.GetString("persRptSettingsOutCensusBlock", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCensusKey {
            get {
                return ResourceManager.GetString("persRptSettingsOutCensusKey", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCensusTract {
            get {
                return ResourceManager.GetString("persRptSettingsOutCensusTract", resourceCulture);
            }
        }

        internal static string persRptSettingsOutChildren {
            get {
                return ResourceManager.GetString("persRptSettingsOutChildren", resourceCulture);
            }
        }

        internal static string persRptSettingsOutChildrenAgeRange {
            get {
                return ResourceManager.GetString("persRptSettingsOutChildrenAgeRange", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCity {
            get {
                return ResourceManager.GetString("persRptSettingsOutCity", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCityAbbreviation {
            get {
                return ResourceManager.GetString("persRptSettingsOutCityAbbreviation", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCompany {
            get {
                return ResourceManager.GetString("persRptSettingsOutCompany", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCongressionalDistrict {
            get {
                return ResourceManager.GetString("persRptSettingsOutCongressionalDistrict", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountry {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountry", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountryCode {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountryCode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountyFIPS {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountyFIPS", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountyName {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountyName", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountySubdivisionCode {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountySubdivisionCode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCountySubdivisionName {
            get {
                return ResourceManager.GetString("persRptSettingsOutCountySubdivisionName", resourceCulture);
            }
        }

        internal static string persRptSettingsOutCreditCardUser {
            get {
                return ResourceManager.GetString("persRptSettingsOutCreditCardUser", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDateOfBirth {
            get {
                return ResourceManager.GetString("persRptSettingsOutDateOfBirth", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDateOfDeath {
            get {
                return ResourceManager.GetString("persRptSettingsOutDateOfDeath", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDeliveryIndicator {
            get {
                return ResourceManager.GetString("persRptSettingsOutDeliveryIndicator", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("persRptSettingsOutDeliveryInstallation", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDeliveryPoint {
            get {
                return ResourceManager.GetString("persRptSettingsOutDeliveryPoint", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDivisionalCBSACode {
            get {
                return ResourceManager.GetString("persRptSettingsOutDivisionalCBSACode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDivisionalCBSALevel {
            get {
                return ResourceManager.GetString("persRptSettingsOutDivisionalCBSALevel", resourceCulture);
            }
        }

        internal static string persRptSettingsOutDivisionalCBSATitle {
            get {
                return ResourceManager.GetString("persRptSettingsOutDivisionalCBSATitle", resourceCulture);
            }
        }

        internal static string persRptSettingsOutEducation {
            get {
                return ResourceManager.GetString("persRptSettingsOutEducation", resourceCulture);
            }
        }

        internal static string persRptSettingsOutElementarySchoolDistrictCode {
            get {
                return ResourceManager.GetString("persRptSettingsOutElementarySchoolDistrictCode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutElementarySchoolDistrictName {
            get {
                return ResourceManager.GetString("persRptSettingsOutElementarySchoolDistrictName", resourceCulture);
            }
        }

        internal static string persRptSettingsOutEmail {
            get {
                return ResourceManager.GetString("persRptSettingsOutEmail", resourceCulture);
            }
        }

        internal static string persRptSettingsOutEstimatedHomeValue {
            get {
                return ResourceManager.GetString("persRptSettingsOutEstimatedHomeValue", resourceCulture);
            }
        }

        internal static string persRptSettingsOutEthnicCode {
            get {
                return ResourceManager.GetString("persRptSettingsOutEthnicCode", resourceCulture);
            }
        }

        internal static string persRptSettingsOutEthnicGroup {
            get {
                return ResourceManager.GetString("persRptSettingsOutEthnicGroup", resourceCulture);
            }
        }

        internal static string persRptSettingsOutExtraAddress {
            get {
                return ResourceManager.GetString("persRptSettingsOutExtraAddress", resourceCulture);
            }
        }

        internal static string persRptSettingsOutFirstName1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutFirstName1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutFirstName2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutFirstName2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutFormattedAPN {
            get {
                return ResourceManager.GetString("persRptSettingsOutFormattedAPN", resourceCulture);
            }
        }

        internal static string persRptSettingsOutFullName1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutFullName1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutFullName2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutFullName2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutGender {
            get {
                return ResourceManager.GetString("persRptSettingsOutGender", resourceCulture);
            }
        }

        internal static string persRptSettingsOutGender1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutGender1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutGender2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutGender2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutGeoLink {
            get {
                return ResourceManager.GetString("persRptSettingsOutGeoLink", resourceCulture);
            }
        }

        internal static string persRptSettingsOutHouseholdIncome {
            get {
                return ResourceManager.GetString("persRptSettingsOutHouseholdIncome", resourceCulture);
            }
        }

        internal static string persRptSettingsOutHouseholdSize {
            get {
                return ResourceManager.GetString("persRptSettingsOutHouseholdSize", resourceCulture);
            }
        }

        internal static string persRptSettingsOutHouseNumber {
            get {
                return ResourceManager.GetString("persRptSettingsOutHouseNumber", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLastName1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutLastName1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLastName2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutLastName2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLatitude {
            get {
                return ResourceManager.GetString("persRptSettingsOutLatitude", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLengthOfResidence {
            get {
                return ResourceManager.GetString("persRptSettingsOutLengthOfResidence", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLivingSpace {
            get {
                return ResourceManager.GetString("persRptSettingsOutLivingSpace", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLockBox {
            get {
                return ResourceManager.GetString("persRptSettingsOutLockBox", resourceCulture);
            }
        }

        internal static string persRptSettingsOutLongitude {
            get {
                return ResourceManager.GetString("persRptSettingsOutLongitude", resourceCulture);
            }
        }

        internal static string persRptSettingsOutMaritalStatus {
            get {
                return ResourceManager.GetString("persRptSettingsOutMaritalStatus", resourceCulture);
            }
        }

        internal static string persRptSettingsOutNorviraAddressKey {
            get {
                return ResourceManager.GetString("persRptSettingsOutNorviraAddressKey", resourceCulture);
            }
        }

        internal static string persRptSettingsOutNorviraAddressKeyBase {
            get {
                return ResourceManager.GetString("persRptSettingsOutNorviraAddressKeyBase", resourceCulture);
            }
        }

        internal static string persRptSettingsOutMiddleName1 {
            get {
                return ResourceManager.GetString("persRptSettingsOutMiddleName1", resourceCulture);
            }
        }

        internal static string persRptSettingsOutMiddleName2 {
            get {
                return ResourceManager.GetString("persRptSettingsOutMiddleName2", resourceCulture);
            }
        }

        internal static string persRptSettingsOutMortgageAmount {
            get {
                return ResourceManager.GetString("persRptSettingsOutMortgageAmount", resourceCulture);
            }
        }
    }
}
