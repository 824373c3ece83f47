namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string muLblColRecords {
            get {
                return ResourceManager.GetString("muLblColRecords", resourceCulture);
            }
        }
        
        internal static string muLblColStatistic {
            get {
                return ResourceManager.GetString("muLblColStatistic", resourceCulture);
            }
        }
        
        internal static string muLblNoReport {
            get {
                return ResourceManager.GetString("muLblNoReport", resourceCulture);
            }
        }
        
        internal static string muLblOptDeleteDupes {
            get {
                return ResourceManager.GetString("muLblOptDeleteDupes", resourceCulture);
            }
        }
        
        internal static string muLblOptNewWorksheet {
            get {
                return ResourceManager.GetString("muLblOptNewWorksheet", resourceCulture);
            }
        }
        
        internal static string muLblProcessingAnnotating {
            get {
                return ResourceManager.GetString("muLblProcessingAnnotating", resourceCulture);
            }
        }
        
        internal static string muLblProcessingComplete {
            get {
                return ResourceManager.GetString("muLblProcessingComplete", resourceCulture);
            }
        }
        
        internal static string muLblProcessingCopying {
            get {
                return ResourceManager.GetString("muLblProcessingCopying", resourceCulture);
            }
        }
        
        internal static string muLblProcessingInQueue {
            get {
                return ResourceManager.GetString("muLblProcessingInQueue", resourceCulture);
            }
        }
        
        internal static string muLblProcessingProcessing {
            get {
                return ResourceManager.GetString("muLblProcessingProcessing", resourceCulture);
            }
        }
        
        internal static string muLblProcessingReceiving {
            get {
                return ResourceManager.GetString("muLblProcessingReceiving", resourceCulture);
            }
        }
        
        internal static string muLblProcessingSending {
            get {
                return ResourceManager.GetString("muLblProcessingSending", resourceCulture);
            }
        }
        
        internal static string muLblProcessingSorting {
            get {
                return ResourceManager.GetString("muLblProcessingSorting", resourceCulture);
            }
        }
        
        internal static string muLblProcessingWriting {
            get {
                return ResourceManager.GetString("muLblProcessingWriting", resourceCulture);
            }
        }
        
        internal static string muLblReportInsert {
            get {
                return ResourceManager.GetString("muLblReportInsert", resourceCulture);
            }
        }
        
        internal static string muLblReportOverwrite {
            get {
                return ResourceManager.GetString("muLblReportOverwrite", resourceCulture);
            }
        }
        
        internal static string muLblRowEmpty {
            get {
                return ResourceManager.GetString("muLblRowEmpty", resourceCulture);
            }
        }
        
        internal static string muLblRowHasDupes {
            get {
                return ResourceManager.GetString("muLblRowHasDupes", resourceCulture);
            }
        }
        
        internal static string muLblRowIsDupe {
            get {
                return ResourceManager.GetString("muLblRowIsDupe", resourceCulture);
            }
        }
        
        internal static string muLblRowUnique {
            get {
                return ResourceManager.GetString("muLblRowUnique", resourceCulture);
            }
        }
        
        internal static string muLblRvAddress1 {
            get {
                return ResourceManager.GetString("muLblRvAddress1", resourceCulture);
            }
        }
        
        internal static string muLblRvAddress2 {
            get {
                return ResourceManager.GetString("muLblRvAddress2", resourceCulture);
            }
        }
        
        internal static string muLblRvAddress3 {
            get {
                return ResourceManager.GetString("muLblRvAddress3", resourceCulture);
            }
        }
        
        internal static string muLblRvAllRecords {
            get {
                return ResourceManager.GetString("muLblRvAllRecords", resourceCulture);
            }
        }
        
        internal static string muLblRvCity {
            get {
                return ResourceManager.GetString("muLblRvCity", resourceCulture);
            }
        }
        
        internal static string muLblRvCompany {
            get {
                return ResourceManager.GetString("muLblRvCompany", resourceCulture);
            }
        }
        
        internal static string muLblRvCount {
            get {
                return ResourceManager.GetString("muLblRvCount", resourceCulture);
            }
        }
        
        internal static string muLblRvDupeGroup {
            get {
                return ResourceManager.GetString("muLblRvDupeGroup", resourceCulture);
            }
        }
        
        internal static string muLblRvDupeGroups {
            get {
                return ResourceManager.GetString("muLblRvDupeGroups", resourceCulture);
            }
        }
        
        internal static string muLblRvEmail {
            get {
                return ResourceManager.GetString("muLblRvEmail", resourceCulture);
            }
        }
        
        internal static string muLblRvFirstName {
            get {
                return ResourceManager.GetString("muLblRvFirstName", resourceCulture);
            }
        }
        
        internal static string muLblRvFullName {
            get {
                return ResourceManager.GetString("muLblRvFullName", resourceCulture);
            }
        }
        
        internal static string muLblRvLastName {
            get {
                return ResourceManager.GetString("muLblRvLastName", resourceCulture);
            }
        }
        
        internal static string muLblRvMatchKey {
            get {
                return ResourceManager.GetString("muLblRvMatchKey", resourceCulture);
            }
        }
        
        internal static string muLblRvOutputRecords {
            get {
                return ResourceManager.GetString("muLblRvOutputRecords", resourceCulture);
            }
        }
        
        internal static string muLblRvOverride {
            get {
                return ResourceManager.GetString("muLblRvOverride", resourceCulture);
            }
        }
        
        internal static string muLblRvPhone {
            get {
                return ResourceManager.GetString("muLblRvPhone", resourceCulture);
            }
        }
        
        internal static string muLblRvPostalCode {
            get {
                return ResourceManager.GetString("muLblRvPostalCode", resourceCulture);
            }
        }
        
        internal static string muLblRvResults {
            get {
                return ResourceManager.GetString("muLblRvResults", resourceCulture);
            }
        }
        
        internal static string muLblRvRow {
            get {
                return ResourceManager.GetString("muLblRvRow", resourceCulture);
            }
        }
        
        internal static string muLblRvState {
            get {
                return ResourceManager.GetString("muLblRvState", resourceCulture);
            }
        }
        
        internal static string muLblRvToggle {
            get {
                return ResourceManager.GetString("muLblRvToggle", resourceCulture);
            }
        }
        
        internal static string muNoInput {
            get {
                return ResourceManager.GetString("muNoInput", resourceCulture);
            }
        }
        
        internal static string muNtyErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("muNtyErrorInsufficientInputAddress", resourceCulture);
            }
        }
        
        internal static string muNtyErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("muNtyErrorInsufficientInputName", resourceCulture);
            }
        }
        
        internal static string muNtyErrorMissingInput {
            get {
                return ResourceManager.GetString("muNtyErrorMissingInput", resourceCulture);
            }
        }
        
        internal static string muNtyErrorNoInput {
            get {
                return ResourceManager.GetString("muNtyErrorNoInput", resourceCulture);
            }
        }
        
        internal static string muNtyWarningDifferentRange {
            get {
                return ResourceManager.GetString("muNtyWarningDifferentRange", resourceCulture);
            }
        }
        
        internal static string muNtyWarningDuplicateInput {
            get {
                return ResourceManager.GetString("muNtyWarningDuplicateInput", resourceCulture);
            }
        }
        
        internal static string muNtyWarningInvalidLicense {
            get {
                return ResourceManager.GetString("muNtyWarningInvalidLicense", resourceCulture);
            }
        }
        
        internal static string muNtyWarningNoCredits {
            get {
                return ResourceManager.GetString("muNtyWarningNoCredits", resourceCulture);
            }
        }
        
        internal static string muNtyWarningNotSignedUp {
            get {
                return ResourceManager.GetString("muNtyWarningNotSignedUp", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_Address {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_Address", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressCompany {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressCompany", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressCompanyAndLastNameFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressCompanyAndLastNameFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressCompanyOrFirstNameLastName {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressCompanyOrFirstNameLastName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressFuzzyLastNameFuzzyFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressFuzzyLastNameFuzzyFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressLastName {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressLastName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_AddressLastNameFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_AddressLastNameFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_NameAndAddressOrPhoneOrEmail {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_NameAndAddressOrPhoneOrEmail", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeDescription_PhoneOrEmail {
            get {
                return ResourceManager.GetString("muOptMatchCodeDescription_PhoneOrEmail", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_Address {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_Address", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressCompany {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressCompany", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressCompanyAndLastNameFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressCompanyAndLastNameFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressCompanyOrFirstNameLastName {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressCompanyOrFirstNameLastName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressFuzzyLastNameFuzzyFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressFuzzyLastNameFuzzyFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressLastName {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressLastName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_AddressLastNameFirstName {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_AddressLastNameFirstName", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_NameAndAddressOrPhoneOrEmail {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_NameAndAddressOrPhoneOrEmail", resourceCulture);
            }
        }
        
        internal static string muOptMatchCodeName_PhoneOrEmail {
            get {
                return ResourceManager.GetString("muOptMatchCodeName_PhoneOrEmail", resourceCulture);
            }
        }
        
        internal static string muOutSheetName {
            get {
                return ResourceManager.GetString("muOutSheetName", resourceCulture);
            }
        }
        
        internal static string muRptAddResultColors {
            get {
                return ResourceManager.GetString("muRptAddResultColors", resourceCulture);
            }
        }
        
        internal static string muRptAddResultComments {
            get {
                return ResourceManager.GetString("muRptAddResultComments", resourceCulture);
            }
        }
        
        internal static string muRptMatchcode {
            get {
                return ResourceManager.GetString("muRptMatchcode", resourceCulture);
            }
        }
        
        internal static string muRptOutputSheet {
            get {
                return ResourceManager.GetString("muRptOutputSheet", resourceCulture);
            }
        }
        
        internal static string muRptProcessingResults {
            get {
                return ResourceManager.GetString("muRptProcessingResults", resourceCulture);
            }
        }
        
        internal static string muRptProcessingSettings {
            get {
                return ResourceManager.GetString("muRptProcessingSettings", resourceCulture);
            }
        }
        
        internal static string muRptRemoveDupes {
            get {
                return ResourceManager.GetString("muRptRemoveDupes", resourceCulture);
            }
        }
        
        internal static string muRptResultCode {
            get {
                return ResourceManager.GetString("muRptResultCode", resourceCulture);
            }
        }
        
        internal static string muRptResultCodes {
            get {
                return ResourceManager.GetString("muRptResultCodes", resourceCulture);
            }
        }
        
        internal static string muRptResultCount {
            get {
                return ResourceManager.GetString("muRptResultCount", resourceCulture);
            }
        }
        
        internal static string muRptSettingsCreditCost {
            get {
                return ResourceManager.GetString("muRptSettingsCreditCost", resourceCulture);
            }
        }
        
        internal static string muRptSettingsCreditCredits {
            get {
                return ResourceManager.GetString("muRptSettingsCreditCredits", resourceCulture);
            }
        }
        
        internal static string muRptSettingsCreditRecords {
            get {
                return ResourceManager.GetString("muRptSettingsCreditRecords", resourceCulture);
            }
        }
        
        internal static string muRptSettingsCreditTotal {
            get {
                return ResourceManager.GetString("muRptSettingsCreditTotal", resourceCulture);
            }
        }
        
        internal static string muRptSettingsCreditUsage {
            get {
                return ResourceManager.GetString("muRptSettingsCreditUsage", resourceCulture);
            }
        }
        
        internal static string muRptSettingsDateTime {
            get {
                return ResourceManager.GetString("muRptSettingsDateTime", resourceCulture);
            }
        }
        
        internal static string muRptSettingsGeneral {
            get {
                return ResourceManager.GetString("muRptSettingsGeneral", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInAddress1 {
            get {
                return ResourceManager.GetString("muRptSettingsInAddress1", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInAddress2 {
            get {
                return ResourceManager.GetString("muRptSettingsInAddress2", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInAddress3 {
            get {
                return ResourceManager.GetString("muRptSettingsInAddress3", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInCity {
            get {
                return ResourceManager.GetString("muRptSettingsInCity", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInCompany {
            get {
                return ResourceManager.GetString("muRptSettingsInCompany", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInEmail {
            get {
                return ResourceManager.GetString("muRptSettingsInEmail", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInFirstName {
            get {
                return ResourceManager.GetString("muRptSettingsInFirstName", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInFullName {
            get {
                return ResourceManager.GetString("muRptSettingsInFullName", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInLastName {
            get {
                return ResourceManager.GetString("muRptSettingsInLastName", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInPhone {
            get {
                return ResourceManager.GetString("muRptSettingsInPhone", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInPostalCode {
            get {
                return ResourceManager.GetString("muRptSettingsInPostalCode", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInputColumns {
            get {
                return ResourceManager.GetString("muRptSettingsInputColumns", resourceCulture);
            }
        }
        
        internal static string muRptSettingsInState {
            get {
                return ResourceManager.GetString("muRptSettingsInState", resourceCulture);
            }
        }
        
        internal static string muRptSettingsNo {
            get {
                return ResourceManager.GetString("muRptSettingsNo", resourceCulture);
            }
        }
        
        internal static string muRptSettingsOptions {
            get {
                return ResourceManager.GetString("muRptSettingsOptions", resourceCulture);
            }
        }
        
        internal static string muRptSettingsOutDupeCount {
            get {
                return ResourceManager.GetString("muRptSettingsOutDupeCount", resourceCulture);
            }
        }
        
        internal static string muRptSettingsOutDupeGroup {
            get {
                return ResourceManager.GetString("muRptSettingsOutDupeGroup", resourceCulture);
            }
        }
        
        internal static string muRptSettingsOutMatchKey {
            get {
                return ResourceManager.GetString("muRptSettingsOutMatchKey", resourceCulture);
            }
        }
        
        internal static string muRptSettingsOutputColumns {
            get {
                return ResourceManager.GetString("muRptSettingsOutputColumns", resourceCulture);
            }
        }
        
        internal static string muRptSettingsRange {
            get {
                return ResourceManager.GetString("muRptSettingsRange", resourceCulture);
            }
        }
        
        internal static string muRptSettingsRowCount {
            get {
                return ResourceManager.GetString("muRptSettingsRowCount", resourceCulture);
            }
        }
        
        internal static string muRptSettingsWorkbook {
            get {
                return ResourceManager.GetString("muRptSettingsWorkbook", resourceCulture);
            }
        }
        
        internal static string muRptSettingsWorksheet {
            get {
                return ResourceManager.GetString("muRptSettingsWorksheet", resourceCulture);
            }
        }
        
        internal static string muRptSettingsYes {
            get {
                return ResourceManager.GetString("muRptSettingsYes", resourceCulture);
            }
        }
        
        internal static string muRptSheetName {
            get {
                return ResourceManager.GetString("muRptSheetName", resourceCulture);
            }
        }
        
        internal static string muRptSortAscending {
            get {
                return ResourceManager.GetString("muRptSortAscending", resourceCulture);
            }
        }
        
        internal static string muRptSortColumn {
            get {
                return ResourceManager.GetString("muRptSortColumn", resourceCulture);
            }
        }
        
        internal static string muRptTitle {
            get {
                return ResourceManager.GetString("muRptTitle", resourceCulture);
            }
        }
        
        internal static string muRptUseExistingWorksheet {
            get {
                return ResourceManager.GetString("muRptUseExistingWorksheet", resourceCulture);
            }
        }
        
        internal static string muRptUseNewWorksheet {
            get {
                return ResourceManager.GetString("muRptUseNewWorksheet", resourceCulture);
            }
        }
        
        internal static string muRsltMS01 {
            get {
                return ResourceManager.GetString("muRsltMS01", resourceCulture);
            }
        }
        
        internal static string muRsltMS02 {
            get {
                return ResourceManager.GetString("muRsltMS02", resourceCulture);
            }
        }
        
        internal static string muRsltMS03 {
            get {
                return ResourceManager.GetString("muRsltMS03", resourceCulture);
            }
        }
        
        internal static string muRsltMS06 {
            get {
                return ResourceManager.GetString("muRsltMS06", resourceCulture);
            }
        }
        
        internal static string muRsltMS07 {
            get {
                return ResourceManager.GetString("muRsltMS07", resourceCulture);
            }
        }
        
        internal static string muRsltMS08 {
            get {
                return ResourceManager.GetString("muRsltMS08", resourceCulture);
            }
        }
        
        internal static string muRsltMS09 {
            get {
                return ResourceManager.GetString("muRsltMS09", resourceCulture);
            }
        }
        
        internal static string muRsltMS10 {
            get {
                return ResourceManager.GetString("muRsltMS10", resourceCulture);
            }
        }
        
        internal static string muRsltMS11 {
            get {
                return ResourceManager.GetString("muRsltMS11", resourceCulture);
            }
        }
        
        internal static string muRsltMS12 {
            get {
                return ResourceManager.GetString("muRsltMS12", resourceCulture);
            }
        }
        
        internal static string muRsltMS13 {
            get {
                return ResourceManager.GetString("muRsltMS13", resourceCulture);
            }
        }
        
        internal static string muRsltMS14 {
            get {
                return ResourceManager.GetString("muRsltMS14", resourceCulture);
            }
        }
        
        internal static string muRsltMS15 {
            get {
                return ResourceManager.GetString("muRsltMS15", resourceCulture);
            }
        }
        
        internal static string muRsltMS16 {
            get {
                return ResourceManager.GetString("muRsltMS16", resourceCulture);
            }
        }
        
        internal static string muRsltMS17 {
            get {
                return ResourceManager.GetString("muRsltMS17", resourceCulture);
            }
        }
        
        internal static string muRsltMS18 {
            get {
                return ResourceManager.GetString("muRsltMS18", resourceCulture);
            }
        }
        
        internal static string muRsltMS19 {
            get {
                return ResourceManager.GetString("muRsltMS19", resourceCulture);
            }
        }
        
        internal static string muRsltMS20 {
            get {
                return ResourceManager.GetString("muRsltMS20", resourceCulture);
            }
        }
        
        internal static string muRsltMS21 {
            get {
                return ResourceManager.GetString("muRsltMS21", resourceCulture);
            }
        }
        
        internal static string muTcaBnPrRestart {
            get {
                return ResourceManager.GetString("muTcaBnPrRestart", resourceCulture);
            }
        }
        
        internal static string muTcaBnRgRange {
            get {
                return ResourceManager.GetString("muTcaBnRgRange", resourceCulture);
            }
        }
        
        internal static string muTcaCbInAddress1 {
            get {
                return ResourceManager.GetString("muTcaCbInAddress1", resourceCulture);
            }
        }
        
        internal static string muTcaCbInAddress2 {
            get {
                return ResourceManager.GetString("muTcaCbInAddress2", resourceCulture);
            }
        }
        
        internal static string muTcaCbInAddress3 {
            get {
                return ResourceManager.GetString("muTcaCbInAddress3", resourceCulture);
            }
        }
        
        internal static string muTcaCbInCity {
            get {
                return ResourceManager.GetString("muTcaCbInCity", resourceCulture);
            }
        }
        
        internal static string muTcaCbInCompany {
            get {
                return ResourceManager.GetString("muTcaCbInCompany", resourceCulture);
            }
        }
        
        internal static string muTcaCbInEmail {
            get {
                return ResourceManager.GetString("muTcaCbInEmail", resourceCulture);
            }
        }
        
        internal static string muTcaCbInFirstName {
            get {
                return ResourceManager.GetString("muTcaCbInFirstName", resourceCulture);
            }
        }
        
        internal static string muTcaCbInFullName {
            get {
                return ResourceManager.GetString("muTcaCbInFullName", resourceCulture);
            }
        }
        
        internal static string muTcaCbInLastName {
            get {
                return ResourceManager.GetString("muTcaCbInLastName", resourceCulture);
            }
        }
        
        internal static string muTcaCbInPhone {
            get {
                return ResourceManager.GetString("muTcaCbInPhone", resourceCulture);
            }
        }
        
        internal static string muTcaCbInPostalCode {
            get {
                return ResourceManager.GetString("muTcaCbInPostalCode", resourceCulture);
            }
        }
        
        internal static string muTcaCbInState {
            get {
                return ResourceManager.GetString("muTcaCbInState", resourceCulture);
            }
        }
        
        internal static string muTcaCbOptCheck {
            get {
                return ResourceManager.GetString("muTcaCbOptCheck", resourceCulture);
            }
        }
        
        internal static string muTcaCbOptMatchcode {
            get {
                return ResourceManager.GetString("muTcaCbOptMatchcode", resourceCulture);
            }
        }
        
        internal static string muTcaCbOutCount {
            get {
                return ResourceManager.GetString("muTcaCbOutCount", resourceCulture);
            }
        }
        
        internal static string muTcaCbOutDupeGroup {
            get {
                return ResourceManager.GetString("muTcaCbOutDupeGroup", resourceCulture);
            }
        }
        
        internal static string muTcaCbOutMatchKey {
            get {
                return ResourceManager.GetString("muTcaCbOutMatchKey", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptCreateReport {
            get {
                return ResourceManager.GetString("muTcaCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("muTcaCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("muTcaCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptPieCharts {
            get {
                return ResourceManager.GetString("muTcaCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("muTcaCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptResultCodes {
            get {
                return ResourceManager.GetString("muTcaCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptSettings {
            get {
                return ResourceManager.GetString("muTcaCbRptSettings", resourceCulture);
            }
        }
        
        internal static string muTcaCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("muTcaCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string muTcaRbRptInsertNew {
            get {
                return ResourceManager.GetString("muTcaRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string muTcaRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("muTcaRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string muTcaStOutResults {
            get {
                return ResourceManager.GetString("muTcaStOutResults", resourceCulture);
            }
        }
        
        internal static string muTcaStOutXStatus {
            get {
                return ResourceManager.GetString("muTcaStOutXStatus", resourceCulture);
            }
        }
        
        internal static string muTcaStRgError {
            get {
                return ResourceManager.GetString("muTcaStRgError", resourceCulture);
            }
        }
        
        internal static string muTcoBnPrRestart {
            get {
                return ResourceManager.GetString("muTcoBnPrRestart", resourceCulture);
            }
        }
        
        internal static string muTcoBnRgRange {
            get {
                return ResourceManager.GetString("muTcoBnRgRange", resourceCulture);
            }
        }
        
        internal static string muTcoCbInAddress1 {
            get {
                return ResourceManager.GetString("muTcoCbInAddress1", resourceCulture);
            }
        }
        
        internal static string muTcoCbInAddress2 {
            get {
                return ResourceManager.GetString("muTcoCbInAddress2", resourceCulture);
            }
        }
        
        internal static string muTcoCbInAddress3 {
            get {
                return ResourceManager.GetString("muTcoCbInAddress3", resourceCulture);
            }
        }
        
        internal static string muTcoCbInCity {
            get {
                return ResourceManager.GetString("muTcoCbInCity", resourceCulture);
            }
        }
        
        internal static string muTcoCbInCompany {
            get {
                return ResourceManager.GetString("muTcoCbInCompany", resourceCulture);
            }
        }
        
        internal static string muTcoCbInEmail {
            get {
                return ResourceManager.GetString("muTcoCbInEmail", resourceCulture);
            }
        }
        
        internal static string muTcoCbInFirstName {
            get {
                return ResourceManager.GetString("muTcoCbInFirstName", resourceCulture);
            }
        }
        
        internal static string muTcoCbInFullName {
            get {
                return ResourceManager.GetString("muTcoCbInFullName", resourceCulture);
            }
        }
        
        internal static string muTcoCbInLastName {
            get {
                return ResourceManager.GetString("muTcoCbInLastName", resourceCulture);
            }
        }
        
        internal static string muTcoCbInPhone {
            get {
                return ResourceManager.GetString("muTcoCbInPhone", resourceCulture);
            }
        }
        
        internal static string muTcoCbInPostalCode {
            get {
                return ResourceManager.GetString("muTcoCbInPostalCode", resourceCulture);
            }
        }
        
        internal static string muTcoCbInState {
            get {
                return ResourceManager.GetString("muTcoCbInState", resourceCulture);
            }
        }
        
        internal static string muTcoCbOptCheck {
            get {
                return ResourceManager.GetString("muTcoCbOptCheck", resourceCulture);
            }
        }
        
        internal static string muTcoCbOptCheckCredits {
            get {
                return ResourceManager.GetString("muTcoCbOptCheckCredits", resourceCulture);
            }
        }
        
        internal static string muTcoCbOptMatchcode {
            get {
                return ResourceManager.GetString("muTcoCbOptMatchcode", resourceCulture);
            }
        }
        
        internal static string muTcoCbOutCount {
            get {
                return ResourceManager.GetString("muTcoCbOutCount", resourceCulture);
            }
        }
        
        internal static string muTcoCbOutDupeGroup {
            get {
                return ResourceManager.GetString("muTcoCbOutDupeGroup", resourceCulture);
            }
        }
        
        internal static string muTcoCbOutMatchKey {
            get {
                return ResourceManager.GetString("muTcoCbOutMatchKey", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptCreateReport {
            get {
                return ResourceManager.GetString("muTcoCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("muTcoCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("muTcoCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptPieCharts {
            get {
                return ResourceManager.GetString("muTcoCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("muTcoCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptResultCodes {
            get {
                return ResourceManager.GetString("muTcoCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptSettings {
            get {
                return ResourceManager.GetString("muTcoCbRptSettings", resourceCulture);
            }
        }
        
        internal static string muTcoCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("muTcoCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string muTcoRbRptInsertNew {
            get {
                return ResourceManager.GetString("muTcoRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string muTcoRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("muTcoRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string muTcoStOutResults {
            get {
                return ResourceManager.GetString("muTcoStOutResults", resourceCulture);
            }
        }
        
        internal static string muTcoStOutXStatus {
            get {
                return ResourceManager.GetString("muTcoStOutXStatus", resourceCulture);
            }
        }
        
        internal static string muTcoStRgError {
            get {
                return ResourceManager.GetString("muTcoStRgError", resourceCulture);
            }
        }
        
        internal static string persCapCheckVerifyAdded {
            get {
                return ResourceManager.GetString("persCapCheckVerifyAdded", resourceCulture);
            }
        }
        
        internal static string persCapErrorBadRange {
            get {
                return ResourceManager.GetString("persCapErrorBadRange", resourceCulture);
            }
        }
        
        internal static string persCapErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("persCapErrorInsufficientInputAddress", resourceCulture);
            }
        }
        
        internal static string persCapErrorInsufficientInputMove {
            get {
                return ResourceManager.GetString("persCapErrorInsufficientInputMove", resourceCulture);
            }
        }
        
        internal static string persCapErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("persCapErrorInsufficientInputName", resourceCulture);
            }
        }
        
        internal static string persCapErrorInsufficientInputVerify {
            get {
                return ResourceManager.GetString("persCapErrorInsufficientInputVerify", resourceCulture);
            }
        }
        
        internal static string persCapErrorNoInput {
            get {
                return ResourceManager.GetString("persCapErrorNoInput", resourceCulture);
            }
        }
        
        internal static string persCapErrorNoOperation {
            get {
                return ResourceManager.GetString("persCapErrorNoOperation", resourceCulture);
            }
        }
    }
}
