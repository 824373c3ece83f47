namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string smProcessingTypeResidential {
            get {
                return ResourceManager.GetString("smProcessingTypeResidential", resourceCulture);
            }
        }
        
        internal static string smProcessingTypeStandard {
            get {
                return ResourceManager.GetString("smProcessingTypeStandard", resourceCulture);
            }
        }
        
        internal static string smRptCanadaProvinceDistribution {
            get {
                return ResourceManager.GetString("smRptCanadaProvinceDistribution", resourceCulture);
            }
        }
        
        internal static string smRptProcessingResults {
            get {
                return ResourceManager.GetString("smRptProcessingResults", resourceCulture);
            }
        }
        
        internal static string smRptProcessingSettings {
            get {
                return ResourceManager.GetString("smRptProcessingSettings", resourceCulture);
            }
        }
        
        internal static string smRptResultCode {
            get {
                return ResourceManager.GetString("smRptResultCode", resourceCulture);
            }
        }
        
        internal static string smRptResultCodes {
            get {
                return ResourceManager.GetString("smRptResultCodes", resourceCulture);
            }
        }
        
        internal static string smRptResultCount {
            get {
                return ResourceManager.GetString("smRptResultCount", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCASSReportLink {
            get {
                return ResourceManager.GetString("smRptSettingsCASSReportLink", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCreditCost {
            get {
                return ResourceManager.GetString("smRptSettingsCreditCost", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCreditCredits {
            get {
                return ResourceManager.GetString("smRptSettingsCreditCredits", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCreditRecords {
            get {
                return ResourceManager.GetString("smRptSettingsCreditRecords", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCreditTotal {
            get {
                return ResourceManager.GetString("smRptSettingsCreditTotal", resourceCulture);
            }
        }
        
        internal static string smRptSettingsCreditUsage {
            get {
                return ResourceManager.GetString("smRptSettingsCreditUsage", resourceCulture);
            }
        }
        
        internal static string smRptSettingsDateTime {
            get {
                return ResourceManager.GetString("smRptSettingsDateTime", resourceCulture);
            }
        }
        
        internal static string smRptSettingsGeneral {
            get {
                return ResourceManager.GetString("smRptSettingsGeneral", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInAddress1 {
            get {
                return ResourceManager.GetString("smRptSettingsInAddress1", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInAddress2 {
            get {
                return ResourceManager.GetString("smRptSettingsInAddress2", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInCity {
            get {
                return ResourceManager.GetString("smRptSettingsInCity", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInCompany {
            get {
                return ResourceManager.GetString("smRptSettingsInCompany", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInCountry {
            get {
                return ResourceManager.GetString("smRptSettingsInCountry", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInFirstName {
            get {
                return ResourceManager.GetString("smRptSettingsInFirstName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInFullName {
            get {
                return ResourceManager.GetString("smRptSettingsInFullName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInLastName {
            get {
                return ResourceManager.GetString("smRptSettingsInLastName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInMiddleName {
            get {
                return ResourceManager.GetString("smRptSettingsInMiddleName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInPrefix {
            get {
                return ResourceManager.GetString("smRptSettingsInPrefix", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInputColumns {
            get {
                return ResourceManager.GetString("smRptSettingsInputColumns", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInState {
            get {
                return ResourceManager.GetString("smRptSettingsInState", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInSuffix {
            get {
                return ResourceManager.GetString("smRptSettingsInSuffix", resourceCulture);
            }
        }
        
        internal static string smRptSettingsInZipCode {
            get {
                return ResourceManager.GetString("smRptSettingsInZipCode", resourceCulture);
            }
        }
        
        internal static string smRptSettingsJobIdCanada {
            get {
                return ResourceManager.GetString("smRptSettingsJobIdCanada", resourceCulture);
            }
        }
        
        internal static string smRptSettingsJobIdUS {
            get {
                return ResourceManager.GetString("smRptSettingsJobIdUS", resourceCulture);
            }
        }
        
        internal static string smRptSettingsListName {
            get {
                return ResourceManager.GetString("smRptSettingsListName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsMailingFrequency {
            get {
                return ResourceManager.GetString("smRptSettingsMailingFrequency", resourceCulture);
            }
        }
        
        internal static string smRptSettingsMonthsRequested {
            get {
                return ResourceManager.GetString("smRptSettingsMonthsRequested", resourceCulture);
            }
        }
        
        internal static string smRptSettingsNCOAReportLink {
            get {
                return ResourceManager.GetString("smRptSettingsNCOAReportLink", resourceCulture);
            }
        }
        
        internal static string smRptSettingsNo {
            get {
                return ResourceManager.GetString("smRptSettingsNo", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOperations {
            get {
                return ResourceManager.GetString("smRptSettingsOperations", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutAddress1 {
            get {
                return ResourceManager.GetString("smRptSettingsOutAddress1", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutAddress2 {
            get {
                return ResourceManager.GetString("smRptSettingsOutAddress2", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutAddressKey {
            get {
                return ResourceManager.GetString("smRptSettingsOutAddressKey", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCarrierRoute {
            get {
                return ResourceManager.GetString("smRptSettingsOutCarrierRoute", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCity {
            get {
                return ResourceManager.GetString("smRptSettingsOutCity", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCityAbbreviation {
            get {
                return ResourceManager.GetString("smRptSettingsOutCityAbbreviation", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCompany {
            get {
                return ResourceManager.GetString("smRptSettingsOutCompany", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCountry {
            get {
                return ResourceManager.GetString("smRptSettingsOutCountry", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutCountryCode {
            get {
                return ResourceManager.GetString("smRptSettingsOutCountryCode", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("smRptSettingsOutDeliveryInstallation", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutDeliveryPoint {
            get {
                return ResourceManager.GetString("smRptSettingsOutDeliveryPoint", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutExtraAddress {
            get {
                return ResourceManager.GetString("smRptSettingsOutExtraAddress", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutFirstName {
            get {
                return ResourceManager.GetString("smRptSettingsOutFirstName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutFullName {
            get {
                return ResourceManager.GetString("smRptSettingsOutFullName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutHouseNumber {
            get {
                return ResourceManager.GetString("smRptSettingsOutHouseNumber", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutLastName {
            get {
                return ResourceManager.GetString("smRptSettingsOutLastName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutLockBox {
            get {
                return ResourceManager.GetString("smRptSettingsOutLockBox", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutMiddleName {
            get {
                return ResourceManager.GetString("smRptSettingsOutMiddleName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutMoveDate {
            get {
                return ResourceManager.GetString("smRptSettingsOutMoveDate", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutMoveStatus {
            get {
                return ResourceManager.GetString("smRptSettingsOutMoveStatus", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutMoveType {
            get {
                return ResourceManager.GetString("smRptSettingsOutMoveType", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutPrefix {
            get {
                return ResourceManager.GetString("smRptSettingsOutPrefix", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutPrivateMailbox {
            get {
                return ResourceManager.GetString("smRptSettingsOutPrivateMailbox", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutPrivateMailboxName {
            get {
                return ResourceManager.GetString("smRptSettingsOutPrivateMailboxName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutPrivateMailboxNumber {
            get {
                return ResourceManager.GetString("smRptSettingsOutPrivateMailboxNumber", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutputColumns {
            get {
                return ResourceManager.GetString("smRptSettingsOutputColumns", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutRouteService {
            get {
                return ResourceManager.GetString("smRptSettingsOutRouteService", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutState {
            get {
                return ResourceManager.GetString("smRptSettingsOutState", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutStreetName {
            get {
                return ResourceManager.GetString("smRptSettingsOutStreetName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutStreetPostDirectional {
            get {
                return ResourceManager.GetString("smRptSettingsOutStreetPostDirectional", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutStreetPreDirectional {
            get {
                return ResourceManager.GetString("smRptSettingsOutStreetPreDirectional", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutStreetSuffix {
            get {
                return ResourceManager.GetString("smRptSettingsOutStreetSuffix", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutSuffix {
            get {
                return ResourceManager.GetString("smRptSettingsOutSuffix", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutSuite {
            get {
                return ResourceManager.GetString("smRptSettingsOutSuite", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutSuiteName {
            get {
                return ResourceManager.GetString("smRptSettingsOutSuiteName", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutSuiteNumber {
            get {
                return ResourceManager.GetString("smRptSettingsOutSuiteNumber", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutUrbanization {
            get {
                return ResourceManager.GetString("smRptSettingsOutUrbanization", resourceCulture);
            }
        }
        
        internal static string smRptSettingsOutZipCode {
            get {
                return ResourceManager.GetString("smRptSettingsOutZipCode", resourceCulture);
            }
        }
        
        internal static string smRptSettingsProcessingType {
            get {
                return ResourceManager.GetString("smRptSettingsProcessingType", resourceCulture);
            }
        }
        
        internal static string smRptSettingsRange {
            get {
                return ResourceManager.GetString("smRptSettingsRange", resourceCulture);
            }
        }
        
        internal static string smRptSettingsRowCount {
            get {
                return ResourceManager.GetString("smRptSettingsRowCount", resourceCulture);
            }
        }
        
        internal static string smRptSettingsWorkbook {
            get {
                return ResourceManager.GetString("smRptSettingsWorkbook", resourceCulture);
            }
        }
        
        internal static string smRptSettingsWorksheet {
            get {
                return ResourceManager.GetString("smRptSettingsWorksheet", resourceCulture);
            }
        }
        
        internal static string smRptSettingsYes {
            get {
                return ResourceManager.GetString("smRptSettingsYes", resourceCulture);
            }
        }
        
        internal static string smRptSheetName {
            get {
                return ResourceManager.GetString("smRptSheetName", resourceCulture);
            }
        }
        
        internal static string smRptStateLegend {
            get {
                return ResourceManager.GetString("smRptStateLegend", resourceCulture);
            }
        }
        
        internal static string smRptTitle {
            get {
                return ResourceManager.GetString("smRptTitle", resourceCulture);
            }
        }
        
        internal static string smRptUSCanadaStateProvinceDistribution {
            get {
                return ResourceManager.GetString("smRptUSCanadaStateProvinceDistribution", resourceCulture);
            }
        }
        
        internal static string smRptUSStateDistribution {
            get {
                return ResourceManager.GetString("smRptUSStateDistribution", resourceCulture);
            }
        }
        
        internal static string smRsltAC01 {
            get {
                return ResourceManager.GetString("smRsltAC01", resourceCulture);
            }
        }
        
        internal static string smRsltAC01nm {
            get {
                return ResourceManager.GetString("smRsltAC01nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC02 {
            get {
                return ResourceManager.GetString("smRsltAC02", resourceCulture);
            }
        }
        
        internal static string smRsltAC02nm {
            get {
                return ResourceManager.GetString("smRsltAC02nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC03 {
            get {
                return ResourceManager.GetString("smRsltAC03", resourceCulture);
            }
        }
        
        internal static string smRsltAC03nm {
            get {
                return ResourceManager.GetString("smRsltAC03nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC04 {
            get {
                return ResourceManager.GetString("smRsltAC04", resourceCulture);
            }
        }
        
        internal static string smRsltAC05 {
            get {
                return ResourceManager.GetString("smRsltAC05", resourceCulture);
            }
        }
        
        internal static string smRsltAC06 {
            get {
                return ResourceManager.GetString("smRsltAC06", resourceCulture);
            }
        }
        
        internal static string smRsltAC07 {
            get {
                return ResourceManager.GetString("smRsltAC07", resourceCulture);
            }
        }
        
        internal static string smRsltAC08 {
            get {
                return ResourceManager.GetString("smRsltAC08", resourceCulture);
            }
        }
        
        internal static string smRsltAC08nm {
            get {
                return ResourceManager.GetString("smRsltAC08nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC09 {
            get {
                return ResourceManager.GetString("smRsltAC09", resourceCulture);
            }
        }
        
        internal static string smRsltAC10 {
            get {
                return ResourceManager.GetString("smRsltAC10", resourceCulture);
            }
        }
        
        internal static string smRsltAC10nm {
            get {
                return ResourceManager.GetString("smRsltAC10nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC11 {
            get {
                return ResourceManager.GetString("smRsltAC11", resourceCulture);
            }
        }
        
        internal static string smRsltAC11nm {
            get {
                return ResourceManager.GetString("smRsltAC11nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC12 {
            get {
                return ResourceManager.GetString("smRsltAC12", resourceCulture);
            }
        }
        
        internal static string smRsltAC12nm {
            get {
                return ResourceManager.GetString("smRsltAC12nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC13 {
            get {
                return ResourceManager.GetString("smRsltAC13", resourceCulture);
            }
        }
        
        internal static string smRsltAC13nm {
            get {
                return ResourceManager.GetString("smRsltAC13nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC14 {
            get {
                return ResourceManager.GetString("smRsltAC14", resourceCulture);
            }
        }
        
        internal static string smRsltAC14nm {
            get {
                return ResourceManager.GetString("smRsltAC14nm", resourceCulture);
            }
        }
        
        internal static string smRsltAC20 {
            get {
                return ResourceManager.GetString("smRsltAC20", resourceCulture);
            }
        }
        
        internal static string smRsltAC20nm {
            get {
                return ResourceManager.GetString("smRsltAC20nm", resourceCulture);
            }
        }
        
        internal static string smRsltAE01 {
            get {
                return ResourceManager.GetString("smRsltAE01", resourceCulture);
            }
        }
        
        internal static string smRsltAE02 {
            get {
                return ResourceManager.GetString("smRsltAE02", resourceCulture);
            }
        }
        
        internal static string smRsltAE02nm {
            get {
                return ResourceManager.GetString("smRsltAE02nm", resourceCulture);
            }
        }
        
        internal static string smRsltAE03 {
            get {
                return ResourceManager.GetString("smRsltAE03", resourceCulture);
            }
        }
        
        internal static string smRsltAE04 {
            get {
                return ResourceManager.GetString("smRsltAE04", resourceCulture);
            }
        }
        
        internal static string smRsltAE05 {
            get {
                return ResourceManager.GetString("smRsltAE05", resourceCulture);
            }
        }
        
        internal static string smRsltAE06 {
            get {
                return ResourceManager.GetString("smRsltAE06", resourceCulture);
            }
        }
        
        internal static string smRsltAE07 {
            get {
                return ResourceManager.GetString("smRsltAE07", resourceCulture);
            }
        }
        
        internal static string smRsltAE08 {
            get {
                return ResourceManager.GetString("smRsltAE08", resourceCulture);
            }
        }
        
        internal static string smRsltAE08nm {
            get {
                return ResourceManager.GetString("smRsltAE08nm", resourceCulture);
            }
        }
        
        internal static string smRsltAE09 {
            get {
                return ResourceManager.GetString("smRsltAE09", resourceCulture);
            }
        }
        
        internal static string smRsltAE10 {
            get {
                return ResourceManager.GetString("smRsltAE10", resourceCulture);
            }
        }
        
        internal static string smRsltAE10nm {
            get {
                return ResourceManager.GetString("smRsltAE10nm", resourceCulture);
            }
        }
        
        internal static string smRsltAE11 {
            get {
                return ResourceManager.GetString("smRsltAE11", resourceCulture);
            }
        }
        
        internal static string smRsltAE12 {
            get {
                return ResourceManager.GetString("smRsltAE12", resourceCulture);
            }
        }
        
        internal static string smRsltAE13 {
            get {
                return ResourceManager.GetString("smRsltAE13", resourceCulture);
            }
        }
        
        internal static string smRsltAE14 {
            get {
                return ResourceManager.GetString("smRsltAE14", resourceCulture);
            }
        }
        
        internal static string smRsltAE17 {
            get {
                return ResourceManager.GetString("smRsltAE17", resourceCulture);
            }
        }
        
        internal static string smRsltAS01 {
            get {
                return ResourceManager.GetString("smRsltAS01", resourceCulture);
            }
        }
        
        internal static string smRsltAS02 {
            get {
                return ResourceManager.GetString("smRsltAS02", resourceCulture);
            }
        }
        
        internal static string smRsltAS03 {
            get {
                return ResourceManager.GetString("smRsltAS03", resourceCulture);
            }
        }
        
        internal static string smRsltAS09 {
            get {
                return ResourceManager.GetString("smRsltAS09", resourceCulture);
            }
        }
        
        internal static string smRsltAS10 {
            get {
                return ResourceManager.GetString("smRsltAS10", resourceCulture);
            }
        }
        
        internal static string smRsltAS13 {
            get {
                return ResourceManager.GetString("smRsltAS13", resourceCulture);
            }
        }
        
        internal static string smRsltAS14 {
            get {
                return ResourceManager.GetString("smRsltAS14", resourceCulture);
            }
        }
        
        internal static string smRsltAS15 {
            get {
                return ResourceManager.GetString("smRsltAS15", resourceCulture);
            }
        }
        
        internal static string smRsltAS16 {
            get {
                return ResourceManager.GetString("smRsltAS16", resourceCulture);
            }
        }
        
        internal static string smRsltAS17 {
            get {
                return ResourceManager.GetString("smRsltAS17", resourceCulture);
            }
        }
        
        internal static string smRsltAS20 {
            get {
                return ResourceManager.GetString("smRsltAS20", resourceCulture);
            }
        }
        
        internal static string smRsltAS23 {
            get {
                return ResourceManager.GetString("smRsltAS23", resourceCulture);
            }
        }
        
        internal static string smRsltCM01 {
            get {
                return ResourceManager.GetString("smRsltCM01", resourceCulture);
            }
        }
        
        internal static string smRsltCM02 {
            get {
                return ResourceManager.GetString("smRsltCM02", resourceCulture);
            }
        }
        
        internal static string smRsltCM03 {
            get {
                return ResourceManager.GetString("smRsltCM03", resourceCulture);
            }
        }
        
        internal static string smRsltCM04 {
            get {
                return ResourceManager.GetString("smRsltCM04", resourceCulture);
            }
        }
        
        internal static string smRsltCM05 {
            get {
                return ResourceManager.GetString("smRsltCM05", resourceCulture);
            }
        }
        
        internal static string smRsltCM06 {
            get {
                return ResourceManager.GetString("smRsltCM06", resourceCulture);
            }
        }
        
        internal static string smRsltCM07 {
            get {
                return ResourceManager.GetString("smRsltCM07", resourceCulture);
            }
        }
        
        internal static string smRsltCM08 {
            get {
                return ResourceManager.GetString("smRsltCM08", resourceCulture);
            }
        }
        
        internal static string smRsltCM09 {
            get {
                return ResourceManager.GetString("smRsltCM09", resourceCulture);
            }
        }
        
        internal static string smRsltCM10 {
            get {
                return ResourceManager.GetString("smRsltCM10", resourceCulture);
            }
        }
        
        internal static string smRsltCM11 {
            get {
                return ResourceManager.GetString("smRsltCM11", resourceCulture);
            }
        }
        
        internal static string smRsltCM12 {
            get {
                return ResourceManager.GetString("smRsltCM12", resourceCulture);
            }
        }
        
        internal static string smRsltCM13 {
            get {
                return ResourceManager.GetString("smRsltCM13", resourceCulture);
            }
        }
        
        internal static string smRsltCM14 {
            get {
                return ResourceManager.GetString("smRsltCM14", resourceCulture);
            }
        }
        
        internal static string smRsltCM15 {
            get {
                return ResourceManager.GetString("smRsltCM15", resourceCulture);
            }
        }
        
        internal static string smRsltCM16 {
            get {
                return ResourceManager.GetString("smRsltCM16", resourceCulture);
            }
        }
        
        internal static string smRsltCM17 {
            get {
                return ResourceManager.GetString("smRsltCM17", resourceCulture);
            }
        }
        
        internal static string smRsltCM18 {
            get {
                return ResourceManager.GetString("smRsltCM18", resourceCulture);
            }
        }
        
        internal static string smRsltCM19 {
            get {
                return ResourceManager.GetString("smRsltCM19", resourceCulture);
            }
        }
        
        internal static string smRsltCM20 {
            get {
                return ResourceManager.GetString("smRsltCM20", resourceCulture);
            }
        }
        
        internal static string smRsltCM21 {
            get {
                return ResourceManager.GetString("smRsltCM21", resourceCulture);
            }
        }
        
        internal static string smRsltCM22 {
            get {
                return ResourceManager.GetString("smRsltCM22", resourceCulture);
            }
        }
        
        internal static string smRsltCM23 {
            get {
                return ResourceManager.GetString("smRsltCM23", resourceCulture);
            }
        }
        
        internal static string smRsltCS01 {
            get {
                return ResourceManager.GetString("smRsltCS01", resourceCulture);
            }
        }
        
        internal static string smRsltCS02 {
            get {
                return ResourceManager.GetString("smRsltCS02", resourceCulture);
            }
        }
        
        internal static string smRsltCS03 {
            get {
                return ResourceManager.GetString("smRsltCS03", resourceCulture);
            }
        }
        
        internal static string smRsltCS04 {
            get {
                return ResourceManager.GetString("smRsltCS04", resourceCulture);
            }
        }
        
        internal static string smRsltCS10 {
            get {
                return ResourceManager.GetString("smRsltCS10", resourceCulture);
            }
        }
        
        internal static string smRsltCS11 {
            get {
                return ResourceManager.GetString("smRsltCS11", resourceCulture);
            }
        }
        
        internal static string smRsltCS12 {
            get {
                return ResourceManager.GetString("smRsltCS12", resourceCulture);
            }
        }
        
        internal static string smRsltCS13 {
            get {
                return ResourceManager.GetString("smRsltCS13", resourceCulture);
            }
        }
        
        internal static string smTcaBnPrCASSReport {
            get {
                return ResourceManager.GetString("smTcaBnPrCASSReport", resourceCulture);
            }
        }
        
        internal static string smTcaBnPrNCOAReport {
            get {
                return ResourceManager.GetString("smTcaBnPrNCOAReport", resourceCulture);
            }
        }
        
        internal static string smTcaBnPrRestart {
            get {
                return ResourceManager.GetString("smTcaBnPrRestart", resourceCulture);
            }
        }
        
        internal static string smTcaBnRgRange {
            get {
                return ResourceManager.GetString("smTcaBnRgRange", resourceCulture);
            }
        }
        
        internal static string smTcaCbInAddress1 {
            get {
                return ResourceManager.GetString("smTcaCbInAddress1", resourceCulture);
            }
        }
        
        internal static string smTcaCbInAddress2 {
            get {
                return ResourceManager.GetString("smTcaCbInAddress2", resourceCulture);
            }
        }
        
        internal static string smTcaCbInCity {
            get {
                return ResourceManager.GetString("smTcaCbInCity", resourceCulture);
            }
        }
        
        internal static string smTcaCbInCompany {
            get {
                return ResourceManager.GetString("smTcaCbInCompany", resourceCulture);
            }
        }
        
        internal static string smTcaCbInCountry {
            get {
                return ResourceManager.GetString("smTcaCbInCountry", resourceCulture);
            }
        }
        
        internal static string smTcaCbInFirstName {
            get {
                return ResourceManager.GetString("smTcaCbInFirstName", resourceCulture);
            }
        }
        
        internal static string smTcaCbInFullName {
            get {
                return ResourceManager.GetString("smTcaCbInFullName", resourceCulture);
            }
        }
        
        internal static string smTcaCbInLastName {
            get {
                return ResourceManager.GetString("smTcaCbInLastName", resourceCulture);
            }
        }
        
        internal static string smTcaCbInMiddleName {
            get {
                return ResourceManager.GetString("smTcaCbInMiddleName", resourceCulture);
            }
        }
        
        internal static string smTcaCbInPrefix {
            get {
                return ResourceManager.GetString("smTcaCbInPrefix", resourceCulture);
            }
        }
        
        internal static string smTcaCbInState {
            get {
                return ResourceManager.GetString("smTcaCbInState", resourceCulture);
            }
        }
        
        internal static string smTcaCbInSuffix {
            get {
                return ResourceManager.GetString("smTcaCbInSuffix", resourceCulture);
            }
        }
        
        internal static string smTcaCbInZipCode {
            get {
                return ResourceManager.GetString("smTcaCbInZipCode", resourceCulture);
            }
        }
        
        internal static string smTcaCbOptProcessingType {
            get {
                return ResourceManager.GetString("smTcaCbOptProcessingType", resourceCulture);
            }
        }
        
        internal static string smTcaCbOptSmartMoverCCOA {
            get {
                return ResourceManager.GetString("smTcaCbOptSmartMoverCCOA", resourceCulture);
            }
        }
        
        internal static string smTcaCbOptSmartMoverNCOA {
            get {
                return ResourceManager.GetString("smTcaCbOptSmartMoverNCOA", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutAddress1 {
            get {
                return ResourceManager.GetString("smTcaCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutAddress2 {
            get {
                return ResourceManager.GetString("smTcaCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutAddressKey {
            get {
                return ResourceManager.GetString("smTcaCbOutAddressKey", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCarrierRoute {
            get {
                return ResourceManager.GetString("smTcaCbOutCarrierRoute", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCity {
            get {
                return ResourceManager.GetString("smTcaCbOutCity", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCityAbbreviation {
            get {
                return ResourceManager.GetString("smTcaCbOutCityAbbreviation", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCompany {
            get {
                return ResourceManager.GetString("smTcaCbOutCompany", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCountry {
            get {
                return ResourceManager.GetString("smTcaCbOutCountry", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutCountryCode {
            get {
                return ResourceManager.GetString("smTcaCbOutCountryCode", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("smTcaCbOutDeliveryInstallation", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutDeliveryPoint {
            get {
                return ResourceManager.GetString("smTcaCbOutDeliveryPoint", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutExtraAddress {
            get {
                return ResourceManager.GetString("smTcaCbOutExtraAddress", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutFirstName {
            get {
                return ResourceManager.GetString("smTcaCbOutFirstName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutFullName {
            get {
                return ResourceManager.GetString("smTcaCbOutFullName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutHouseNumber {
            get {
                return ResourceManager.GetString("smTcaCbOutHouseNumber", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutLastName {
            get {
                return ResourceManager.GetString("smTcaCbOutLastName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutLockBox {
            get {
                return ResourceManager.GetString("smTcaCbOutLockBox", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutMiddleName {
            get {
                return ResourceManager.GetString("smTcaCbOutMiddleName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutMoveDate {
            get {
                return ResourceManager.GetString("smTcaCbOutMoveDate", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutMoveStatus {
            get {
                return ResourceManager.GetString("smTcaCbOutMoveStatus", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutMoveType {
            get {
                return ResourceManager.GetString("smTcaCbOutMoveType", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutPrefix {
            get {
                return ResourceManager.GetString("smTcaCbOutPrefix", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutPrivateMailbox {
            get {
                return ResourceManager.GetString("smTcaCbOutPrivateMailbox", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutPrivateMailboxName {
            get {
                return ResourceManager.GetString("smTcaCbOutPrivateMailboxName", resourceCulture);
            }
        }
    }
}
