namespace PelveNex.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ListWare {
        
        internal static string bcRsltPS12 {
            get {
                return ResourceManager.GetString("bcRsltPS12", resourceCulture);
            }
        }
        
        internal static string bcTcaBnPrRestart {
            get {
                return ResourceManager.GetString("bcTcaBnPrRestart", resourceCulture);
            }
        }
        
        internal static string bcTcaBnRgRange {
            get {
                return ResourceManager.GetString("bcTcaBnRgRange", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInAddress1 {
            get {
                return ResourceManager.GetString("bcTcaCbInAddress1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInAddress2 {
            get {
                return ResourceManager.GetString("bcTcaCbInAddress2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInCity {
            get {
                return ResourceManager.GetString("bcTcaCbInCity", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInCompany {
            get {
                return ResourceManager.GetString("bcTcaCbInCompany", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInCountry {
            get {
                return ResourceManager.GetString("bcTcaCbInCountry", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInMak {
            get {
                return ResourceManager.GetString("bcTcaCbInMak", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInPhone {
            get {
                return ResourceManager.GetString("bcTcaCbInPhone", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInState {
            get {
                return ResourceManager.GetString("bcTcaCbInState", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInStockTicker {
            get {
                return ResourceManager.GetString("bcTcaCbInStockTicker", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInUrl {
            get {
                return ResourceManager.GetString("bcTcaCbInUrl", resourceCulture);
            }
        }
        
        internal static string bcTcaCbInZipCode {
            get {
                return ResourceManager.GetString("bcTcaCbInZipCode", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOptCheck {
            get {
                return ResourceManager.GetString("bcTcaCbOptCheck", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOptDominantBusiness {
            get {
                return ResourceManager.GetString("bcTcaCbOptDominantBusiness", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutAddress1 {
            get {
                return ResourceManager.GetString("bcTcaCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutAddress2 {
            get {
                return ResourceManager.GetString("bcTcaCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCensusBlock {
            get {
                return ResourceManager.GetString("bcTcaCbOutCensusBlock", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCensusFIPS {
            get {
                return ResourceManager.GetString("bcTcaCbOutCensusFIPS", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCensusTract {
            get {
                return ResourceManager.GetString("bcTcaCbOutCensusTract", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCity {
            get {
                return ResourceManager.GetString("bcTcaCbOutCity", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCompany {
            get {
                return ResourceManager.GetString("bcTcaCbOutCompany", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCountyFips {
            get {
                return ResourceManager.GetString("bcTcaCbOutCountyFips", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutCountyName {
            get {
                return ResourceManager.GetString("bcTcaCbOutCountyName", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutDeliveryIndicator {
            get {
                return ResourceManager.GetString("bcTcaCbOutDeliveryIndicator", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutEmployees {
            get {
                return ResourceManager.GetString("bcTcaCbOutEmployees", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutGeoLink {
            get {
                return ResourceManager.GetString("bcTcaCbOutGeoLink", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutGeoLinkType {
            get {
                return ResourceManager.GetString("bcTcaCbOutGeoLinkType", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutGeoLocation {
            get {
                return ResourceManager.GetString("bcTcaCbOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutLocationType {
            get {
                return ResourceManager.GetString("bcTcaCbOutLocationType", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutMak {
            get {
                return ResourceManager.GetString("bcTcaCbOutMak", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutMek {
            get {
                return ResourceManager.GetString("bcTcaCbOutMek", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaics1 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaics1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaics2 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaics2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaics3 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaics3", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaicsDesc1 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaicsDesc1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaicsDesc2 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaicsDesc2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutNaicsDesc3 {
            get {
                return ResourceManager.GetString("bcTcaCbOutNaicsDesc3", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutPhone {
            get {
                return ResourceManager.GetString("bcTcaCbOutPhone", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutPhoneFormat {
            get {
                return ResourceManager.GetString("bcTcaCbOutPhoneFormat", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutPlaceCode {
            get {
                return ResourceManager.GetString("bcTcaCbOutPlaceCode", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutPlaceName {
            get {
                return ResourceManager.GetString("bcTcaCbOutPlaceName", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSales {
            get {
                return ResourceManager.GetString("bcTcaCbOutSales", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSic1 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSic1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSic2 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSic2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSic3 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSic3", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSicDesc1 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSicDesc1", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSicDesc2 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSicDesc2", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutSicDesc3 {
            get {
                return ResourceManager.GetString("bcTcaCbOutSicDesc3", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutState {
            get {
                return ResourceManager.GetString("bcTcaCbOutState", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutStockTicker {
            get {
                return ResourceManager.GetString("bcTcaCbOutStockTicker", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutUrl {
            get {
                return ResourceManager.GetString("bcTcaCbOutUrl", resourceCulture);
            }
        }
        
        internal static string bcTcaCbOutZipCode {
            get {
                return ResourceManager.GetString("bcTcaCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptCreateReport {
            get {
                return ResourceManager.GetString("bcTcaCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("bcTcaCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptDistributionMap {
            get {
                return ResourceManager.GetString("bcTcaCbRptDistributionMap", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("bcTcaCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptPieCharts {
            get {
                return ResourceManager.GetString("bcTcaCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("bcTcaCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptResultCodes {
            get {
                return ResourceManager.GetString("bcTcaCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptSettings {
            get {
                return ResourceManager.GetString("bcTcaCbRptSettings", resourceCulture);
            }
        }
        
        internal static string bcTcaCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("bcTcaCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsBad {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsBad", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsCorrected {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsCorrected", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsEmpty {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsEmpty", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsGood {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsGood", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsMatch {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsMatch", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsMultipleMatch {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsMultipleMatch", resourceCulture);
            }
        }
        
        internal static string bcTcaDgPrStatisticsNoMatch {
            get {
                return ResourceManager.GetString("bcTcaDgPrStatisticsNoMatch", resourceCulture);
            }
        }
        
        internal static string bcTcaRbRptInsertNew {
            get {
                return ResourceManager.GetString("bcTcaRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string bcTcaRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("bcTcaRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutAddress {
            get {
                return ResourceManager.GetString("bcTcaStOutAddress", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutBusinessInfo {
            get {
                return ResourceManager.GetString("bcTcaStOutBusinessInfo", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutCensus {
            get {
                return ResourceManager.GetString("bcTcaStOutCensus", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutGeoLocation {
            get {
                return ResourceManager.GetString("bcTcaStOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutIdentifiers {
            get {
                return ResourceManager.GetString("bcTcaStOutIdentifiers", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutSicCodes {
            get {
                return ResourceManager.GetString("bcTcaStOutSicCodes", resourceCulture);
            }
        }
        
        internal static string bcTcaStOutXStatus {
            get {
                return ResourceManager.GetString("bcTcaStOutXStatus", resourceCulture);
            }
        }
        
        internal static string bcTcaStRgError {
            get {
                return ResourceManager.GetString("bcTcaStRgError", resourceCulture);
            }
        }
        
        internal static string bcTcoBnPrRestart {
            get {
                return ResourceManager.GetString("bcTcoBnPrRestart", resourceCulture);
            }
        }
        
        internal static string bcTcoBnRgRange {
            get {
                return ResourceManager.GetString("bcTcoBnRgRange", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInAddress1 {
            get {
                return ResourceManager.GetString("bcTcoCbInAddress1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInAddress2 {
            get {
                return ResourceManager.GetString("bcTcoCbInAddress2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInCity {
            get {
                return ResourceManager.GetString("bcTcoCbInCity", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInCompany {
            get {
                return ResourceManager.GetString("bcTcoCbInCompany", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInCountry {
            get {
                return ResourceManager.GetString("bcTcoCbInCountry", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInMak {
            get {
                return ResourceManager.GetString("bcTcoCbInMak", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInPhone {
            get {
                return ResourceManager.GetString("bcTcoCbInPhone", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInState {
            get {
                return ResourceManager.GetString("bcTcoCbInState", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInStockTicker {
            get {
                return ResourceManager.GetString("bcTcoCbInStockTicker", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInUrl {
            get {
                return ResourceManager.GetString("bcTcoCbInUrl", resourceCulture);
            }
        }
        
        internal static string bcTcoCbInZipCode {
            get {
                return ResourceManager.GetString("bcTcoCbInZipCode", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOptCheck {
            get {
                return ResourceManager.GetString("bcTcoCbOptCheck", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOptCheckCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOptCheckCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOptDominantBusiness {
            get {
                return ResourceManager.GetString("bcTcoCbOptDominantBusiness", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutAddress1 {
            get {
                return ResourceManager.GetString("bcTcoCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutAddress2 {
            get {
                return ResourceManager.GetString("bcTcoCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCensusBlock {
            get {
                return ResourceManager.GetString("bcTcoCbOutCensusBlock", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCensusFIPS {
            get {
                return ResourceManager.GetString("bcTcoCbOutCensusFIPS", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCensusFIPSCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutCensusFIPSCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCensusTract {
            get {
                return ResourceManager.GetString("bcTcoCbOutCensusTract", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCity {
            get {
                return ResourceManager.GetString("bcTcoCbOutCity", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCompany {
            get {
                return ResourceManager.GetString("bcTcoCbOutCompany", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCountyFips {
            get {
                return ResourceManager.GetString("bcTcoCbOutCountyFips", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCountyName {
            get {
                return ResourceManager.GetString("bcTcoCbOutCountyName", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutCountyNameCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutCountyNameCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutDeliveryIndicator {
            get {
                return ResourceManager.GetString("bcTcoCbOutDeliveryIndicator", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutEmployees {
            get {
                return ResourceManager.GetString("bcTcoCbOutEmployees", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutEmployeesCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutEmployeesCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutGeoLink {
            get {
                return ResourceManager.GetString("bcTcoCbOutGeoLink", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutGeoLinkType {
            get {
                return ResourceManager.GetString("bcTcoCbOutGeoLinkType", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutGeoLocation {
            get {
                return ResourceManager.GetString("bcTcoCbOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutGeoLocationCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutGeoLocationCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutLocationType {
            get {
                return ResourceManager.GetString("bcTcoCbOutLocationType", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutMak {
            get {
                return ResourceManager.GetString("bcTcoCbOutMak", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutMek {
            get {
                return ResourceManager.GetString("bcTcoCbOutMek", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics1 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics1Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics1Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics2 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics2Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics2Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics3 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics3", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaics3Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaics3Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc1 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc1Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc1Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc2 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc2Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc2Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc3 {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc3", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutNaicsDesc3Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutNaicsDesc3Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPhone {
            get {
                return ResourceManager.GetString("bcTcoCbOutPhone", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPhoneFormat {
            get {
                return ResourceManager.GetString("bcTcoCbOutPhoneFormat", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPlaceCode {
            get {
                return ResourceManager.GetString("bcTcoCbOutPlaceCode", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPlaceCodeCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutPlaceCodeCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPlaceName {
            get {
                return ResourceManager.GetString("bcTcoCbOutPlaceName", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutPlaceNameCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutPlaceNameCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSales {
            get {
                return ResourceManager.GetString("bcTcoCbOutSales", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSalesCredits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSalesCredits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic1 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic1Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic1Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic2 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic2Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic2Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic3 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic3", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSic3Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSic3Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc1 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc1", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc1Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc1Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc2 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc2", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc2Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc2Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc3 {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc3", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutSicDesc3Credits {
            get {
                return ResourceManager.GetString("bcTcoCbOutSicDesc3Credits", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutState {
            get {
                return ResourceManager.GetString("bcTcoCbOutState", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutStockTicker {
            get {
                return ResourceManager.GetString("bcTcoCbOutStockTicker", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutUrl {
            get {
                return ResourceManager.GetString("bcTcoCbOutUrl", resourceCulture);
            }
        }
        
        internal static string bcTcoCbOutZipCode {
            get {
                return ResourceManager.GetString("bcTcoCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptCreateReport {
            get {
                return ResourceManager.GetString("bcTcoCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("bcTcoCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptDistributionMap {
            get {
                return ResourceManager.GetString("bcTcoCbRptDistributionMap", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("bcTcoCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptPieCharts {
            get {
                return ResourceManager.GetString("bcTcoCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("bcTcoCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptResultCodes {
            get {
                return ResourceManager.GetString("bcTcoCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptSettings {
            get {
                return ResourceManager.GetString("bcTcoCbRptSettings", resourceCulture);
            }
        }
        
        internal static string bcTcoCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("bcTcoCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsBad {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsBad", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsCorrected {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsCorrected", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsEmpty {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsEmpty", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsGood {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsGood", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsMatch {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsMatch", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsMultipleMatch {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsMultipleMatch", resourceCulture);
            }
        }
        
        internal static string bcTcoDgPrStatisticsNoMatch {
            get {
                return ResourceManager.GetString("bcTcoDgPrStatisticsNoMatch", resourceCulture);
            }
        }
        
        internal static string bcTcoRbRptInsertNew {
            get {
                return ResourceManager.GetString("bcTcoRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string bcTcoRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("bcTcoRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutAddress {
            get {
                return ResourceManager.GetString("bcTcoStOutAddress", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutBusinessInfo {
            get {
                return ResourceManager.GetString("bcTcoStOutBusinessInfo", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutCensus {
            get {
                return ResourceManager.GetString("bcTcoStOutCensus", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutGeoLocation {
            get {
                return ResourceManager.GetString("bcTcoStOutGeoLocation", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutIdentifiers {
            get {
                return ResourceManager.GetString("bcTcoStOutIdentifiers", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutSicCodes {
            get {
                return ResourceManager.GetString("bcTcoStOutSicCodes", resourceCulture);
            }
        }
        
        internal static string bcTcoStOutXStatus {
            get {
                return ResourceManager.GetString("bcTcoStOutXStatus", resourceCulture);
            }
        }
        
        internal static string bcTcoStRgError {
            get {
                return ResourceManager.GetString("bcTcoStRgError", resourceCulture);
            }
        }
        
        internal static string ctryABW {
            get {
                return ResourceManager.GetString("ctryABW", resourceCulture);
            }
        }
        
        internal static string ctryAFG {
            get {
                return ResourceManager.GetString("ctryAFG", resourceCulture);
            }
        }
        
        internal static string ctryAGO {
            get {
                return ResourceManager.GetString("ctryAGO", resourceCulture);
            }
        }
        
        internal static string ctryAIA {
            get {
                return ResourceManager.GetString("ctryAIA", resourceCulture);
            }
        }
        
        internal static string ctryALB {
            get {
                return ResourceManager.GetString("ctryALB", resourceCulture);
            }
        }
        
        internal static string ctryAND {
            get {
                return ResourceManager.GetString("ctryAND", resourceCulture);
            }
        }
        
        internal static string ctryANT {
            get {
                return ResourceManager.GetString("ctryANT", resourceCulture);
            }
        }
        
        internal static string ctryARE {
            get {
                return ResourceManager.GetString("ctryARE", resourceCulture);
            }
        }
        
        internal static string ctryARG {
            get {
                return ResourceManager.GetString("ctryARG", resourceCulture);
            }
        }
        
        internal static string ctryARM {
            get {
                return ResourceManager.GetString("ctryARM", resourceCulture);
            }
        }
        
        internal static string ctryASM {
            get {
                return ResourceManager.GetString("ctryASM", resourceCulture);
            }
        }
        
        internal static string ctryATA {
            get {
                return ResourceManager.GetString("ctryATA", resourceCulture);
            }
        }
        
        internal static string ctryATF {
            get {
                return ResourceManager.GetString("ctryATF", resourceCulture);
            }
        }
        
        internal static string ctryATG {
            get {
                return ResourceManager.GetString("ctryATG", resourceCulture);
            }
        }
        
        internal static string ctryAUS {
            get {
                return ResourceManager.GetString("ctryAUS", resourceCulture);
            }
        }
        
        internal static string ctryAUT {
            get {
                return ResourceManager.GetString("ctryAUT", resourceCulture);
            }
        }
        
        internal static string ctryAZE {
            get {
                return ResourceManager.GetString("ctryAZE", resourceCulture);
            }
        }
        
        internal static string ctryBDI {
            get {
                return ResourceManager.GetString("ctryBDI", resourceCulture);
            }
        }
        
        internal static string ctryBEL {
            get {
                return ResourceManager.GetString("ctryBEL", resourceCulture);
            }
        }
        
        internal static string ctryBEN {
            get {
                return ResourceManager.GetString("ctryBEN", resourceCulture);
            }
        }
        
        internal static string ctryBFA {
            get {
                return ResourceManager.GetString("ctryBFA", resourceCulture);
            }
        }
        
        internal static string ctryBGD {
            get {
                return ResourceManager.GetString("ctryBGD", resourceCulture);
            }
        }
    }
}
