namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string gvCapTpProcessError {
            get {
                return ResourceManager.GetString("gvCapTpProcessError", resourceCulture);
            }
        }
        
        internal static string gvCapTpProcessPaused {
            get {
                return ResourceManager.GetString("gvCapTpProcessPaused", resourceCulture);
            }
        }
        
        internal static string gvCapTpProcessRunning {
            get {
                return ResourceManager.GetString("gvCapTpProcessRunning", resourceCulture);
            }
        }
        
        internal static string gvCapTpRange {
            get {
                return ResourceManager.GetString("gvCapTpRange", resourceCulture);
            }
        }
        
        internal static string gvCapTpReport {
            get {
                return ResourceManager.GetString("gvCapTpReport", resourceCulture);
            }
        }
        
        internal static string gvCapTpReview {
            get {
                return ResourceManager.GetString("gvCapTpReview", resourceCulture);
            }
        }
        
        internal static string gvCapTpWelcome {
            get {
                return ResourceManager.GetString("gvCapTpWelcome", resourceCulture);
            }
        }
        
        internal static string gvConErrorBadRange {
            get {
                return ResourceManager.GetString("gvConErrorBadRange", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoCountry {
            get {
                return ResourceManager.GetString("gvConErrorNoCountry", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoInput {
            get {
                return ResourceManager.GetString("gvConErrorNoInput", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoOperation {
            get {
                return ResourceManager.GetString("gvConErrorNoOperation", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoOutput {
            get {
                return ResourceManager.GetString("gvConErrorNoOutput", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoOutputGeoCode {
            get {
                return ResourceManager.GetString("gvConErrorNoOutputGeoCode", resourceCulture);
            }
        }
        
        internal static string gvConErrorNoRange {
            get {
                return ResourceManager.GetString("gvConErrorNoRange", resourceCulture);
            }
        }
        
        internal static string gvCountryCodeFormatISO3166_2 {
            get {
                return ResourceManager.GetString("gvCountryCodeFormatISO3166_2", resourceCulture);
            }
        }
        
        internal static string gvCountryCodeFormatISO3166_3 {
            get {
                return ResourceManager.GetString("gvCountryCodeFormatISO3166_3", resourceCulture);
            }
        }
        
        internal static string gvCountryCodeFormatISO3166_N {
            get {
                return ResourceManager.GetString("gvCountryCodeFormatISO3166_N", resourceCulture);
            }
        }
        
        internal static string gvGeoLinkTypeBing {
            get {
                return ResourceManager.GetString("gvGeoLinkTypeBing", resourceCulture);
            }
        }
        
        internal static string gvGeoLinkTypeGoogle {
            get {
                return ResourceManager.GetString("gvGeoLinkTypeGoogle", resourceCulture);
            }
        }
        
        internal static string gvLblColAddress {
            get {
                return ResourceManager.GetString("gvLblColAddress", resourceCulture);
            }
        }
        
        internal static string gvLblColStatistic {
            get {
                return ResourceManager.GetString("gvLblColStatistic", resourceCulture);
            }
        }
        
        internal static string gvLblNoError {
            get {
                return ResourceManager.GetString("gvLblNoError", resourceCulture);
            }
        }
        
        internal static string gvLblNoReport {
            get {
                return ResourceManager.GetString("gvLblNoReport", resourceCulture);
            }
        }
        
        internal static string gvLblReportInsert {
            get {
                return ResourceManager.GetString("gvLblReportInsert", resourceCulture);
            }
        }
        
        internal static string gvLblReportOverwrite {
            get {
                return ResourceManager.GetString("gvLblReportOverwrite", resourceCulture);
            }
        }
        
        internal static string gvLblRowBad {
            get {
                return ResourceManager.GetString("gvLblRowBad", resourceCulture);
            }
        }
        
        internal static string gvLblRowEmpty {
            get {
                return ResourceManager.GetString("gvLblRowEmpty", resourceCulture);
            }
        }
        
        internal static string gvLblRowFullyVerified {
            get {
                return ResourceManager.GetString("gvLblRowFullyVerified", resourceCulture);
            }
        }
        
        internal static string gvLblRowPartiallyVerified {
            get {
                return ResourceManager.GetString("gvLblRowPartiallyVerified", resourceCulture);
            }
        }
        
        internal static string gvNoInput {
            get {
                return ResourceManager.GetString("gvNoInput", resourceCulture);
            }
        }
        
        internal static string gvNtyErrorNoCountry {
            get {
                return ResourceManager.GetString("gvNtyErrorNoCountry", resourceCulture);
            }
        }
        
        internal static string gvNtyErrorNoInput {
            get {
                return ResourceManager.GetString("gvNtyErrorNoInput", resourceCulture);
            }
        }
        
        internal static string gvNtyErrorNoOperation {
            get {
                return ResourceManager.GetString("gvNtyErrorNoOperation", resourceCulture);
            }
        }
        
        internal static string gvNtyErrorNoOutput {
            get {
                return ResourceManager.GetString("gvNtyErrorNoOutput", resourceCulture);
            }
        }
        
        internal static string gvNtyErrorNoOutputGeoCode {
            get {
                return ResourceManager.GetString("gvNtyErrorNoOutputGeoCode", resourceCulture);
            }
        }
        
        internal static string gvNtyWarningDifferentRange {
            get {
                return ResourceManager.GetString("gvNtyWarningDifferentRange", resourceCulture);
            }
        }
        
        internal static string gvNtyWarningDuplicateInput {
            get {
                return ResourceManager.GetString("gvNtyWarningDuplicateInput", resourceCulture);
            }
        }
        
        internal static string gvNtyWarningInvalidLicense {
            get {
                return ResourceManager.GetString("gvNtyWarningInvalidLicense", resourceCulture);
            }
        }
        
        internal static string gvNtyWarningNoCredits {
            get {
                return ResourceManager.GetString("gvNtyWarningNoCredits", resourceCulture);
            }
        }
        
        internal static string gvNtyWarningNotSignedUp {
            get {
                return ResourceManager.GetString("gvNtyWarningNotSignedUp", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleDeliveryAddressAndParsedComponentsDescription {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleDeliveryAddressAndParsedComponentsDescription", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleDeliveryAddressAndParsedComponentsName {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleDeliveryAddressAndParsedComponentsName", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleDeliveryAddressDescription {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleDeliveryAddressDescription", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleDeliveryAddressName {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleDeliveryAddressName", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleMultiLineAddressDescription {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleMultiLineAddressDescription", resourceCulture);
            }
        }
        
        internal static string gvOutputAddressStyleMultiLineAddressName {
            get {
                return ResourceManager.GetString("gvOutputAddressStyleMultiLineAddressName", resourceCulture);
            }
        }
        
        internal static string gvOutputScriptLatn {
            get {
                return ResourceManager.GetString("gvOutputScriptLatn", resourceCulture);
            }
        }
        
        internal static string gvOutputScriptNative {
            get {
                return ResourceManager.GetString("gvOutputScriptNative", resourceCulture);
            }
        }
        
        internal static string gvOutputScriptNoChange {
            get {
                return ResourceManager.GetString("gvOutputScriptNoChange", resourceCulture);
            }
        }
        
        internal static string gvRptProcessingResults {
            get {
                return ResourceManager.GetString("gvRptProcessingResults", resourceCulture);
            }
        }
        
        internal static string gvRptProcessingSettings {
            get {
                return ResourceManager.GetString("gvRptProcessingSettings", resourceCulture);
            }
        }
        
        internal static string gvRptResultCode {
            get {
                return ResourceManager.GetString("gvRptResultCode", resourceCulture);
            }
        }
        
        internal static string gvRptResultCodes {
            get {
                return ResourceManager.GetString("gvRptResultCodes", resourceCulture);
            }
        }
        
        internal static string gvRptResultCount {
            get {
                return ResourceManager.GetString("gvRptResultCount", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCountryOfOrigin {
            get {
                return ResourceManager.GetString("gvRptSettingsCountryOfOrigin", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCreditCost {
            get {
                return ResourceManager.GetString("gvRptSettingsCreditCost", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCreditCredits {
            get {
                return ResourceManager.GetString("gvRptSettingsCreditCredits", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCreditRecords {
            get {
                return ResourceManager.GetString("gvRptSettingsCreditRecords", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCreditTotal {
            get {
                return ResourceManager.GetString("gvRptSettingsCreditTotal", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsCreditUsage {
            get {
                return ResourceManager.GetString("gvRptSettingsCreditUsage", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsDateTime {
            get {
                return ResourceManager.GetString("gvRptSettingsDateTime", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsDefaultCountry {
            get {
                return ResourceManager.GetString("gvRptSettingsDefaultCountry", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsGeneral {
            get {
                return ResourceManager.GetString("gvRptSettingsGeneral", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsHeatMap {
            get {
                return ResourceManager.GetString("gvRptSettingsHeatMap", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress1 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress1", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress2 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress2", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress3 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress3", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress4 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress4", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress5 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress5", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress6 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress6", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress7 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress7", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAddress8 {
            get {
                return ResourceManager.GetString("gvRptSettingsInAddress8", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInAdministrativeArea {
            get {
                return ResourceManager.GetString("gvRptSettingsInAdministrativeArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInCountry {
            get {
                return ResourceManager.GetString("gvRptSettingsInCountry", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInDependentLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsInDependentLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInDoubleDependentLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsInDoubleDependentLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsInLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInOrganization {
            get {
                return ResourceManager.GetString("gvRptSettingsInOrganization", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInPostalCode {
            get {
                return ResourceManager.GetString("gvRptSettingsInPostalCode", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInputColumns {
            get {
                return ResourceManager.GetString("gvRptSettingsInputColumns", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInSubAdministrativeArea {
            get {
                return ResourceManager.GetString("gvRptSettingsInSubAdministrativeArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsInSubNationalArea {
            get {
                return ResourceManager.GetString("gvRptSettingsInSubNationalArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsMap {
            get {
                return ResourceManager.GetString("gvRptSettingsMap", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsNo {
            get {
                return ResourceManager.GetString("gvRptSettingsNo", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOperations {
            get {
                return ResourceManager.GetString("gvRptSettingsOperations", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress1 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress1", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress2 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress2", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress3 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress3", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress4 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress4", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress5 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress5", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress6 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress6", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress7 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress7", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddress8 {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddress8", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddressKey {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddressKey", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddressStyle {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddressStyle", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAddressType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAddressType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutAdministrativeArea {
            get {
                return ResourceManager.GetString("gvRptSettingsOutAdministrativeArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutBuilding {
            get {
                return ResourceManager.GetString("gvRptSettingsOutBuilding", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutCountry {
            get {
                return ResourceManager.GetString("gvRptSettingsOutCountry", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutCountryCode {
            get {
                return ResourceManager.GetString("gvRptSettingsOutCountryCode", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutCountryCodeFormat {
            get {
                return ResourceManager.GetString("gvRptSettingsOutCountryCodeFormat", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfare {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfare", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfareLeadingType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfareLeadingType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfareName {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfareName", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfarePostDirection {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfarePostDirection", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfarePreDirection {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfarePreDirection", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDependentThoroughfareTrailingType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDependentThoroughfareTrailingType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutDoubleDependentLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsOutDoubleDependentLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutFormattedAddress {
            get {
                return ResourceManager.GetString("gvRptSettingsOutFormattedAddress", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutGeoLink {
            get {
                return ResourceManager.GetString("gvRptSettingsOutGeoLink", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutLatitude {
            get {
                return ResourceManager.GetString("gvRptSettingsOutLatitude", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutLocality {
            get {
                return ResourceManager.GetString("gvRptSettingsOutLocality", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutLongitude {
            get {
                return ResourceManager.GetString("gvRptSettingsOutLongitude", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutOrganization {
            get {
                return ResourceManager.GetString("gvRptSettingsOutOrganization", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutPostalCode {
            get {
                return ResourceManager.GetString("gvRptSettingsOutPostalCode", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutPostBox {
            get {
                return ResourceManager.GetString("gvRptSettingsOutPostBox", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutPremisesNumber {
            get {
                return ResourceManager.GetString("gvRptSettingsOutPremisesNumber", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutPremisesType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutPremisesType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutputColumns {
            get {
                return ResourceManager.GetString("gvRptSettingsOutputColumns", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutputScript {
            get {
                return ResourceManager.GetString("gvRptSettingsOutputScript", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutSubAdministrativeArea {
            get {
                return ResourceManager.GetString("gvRptSettingsOutSubAdministrativeArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutSubNationalArea {
            get {
                return ResourceManager.GetString("gvRptSettingsOutSubNationalArea", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutSubPremises {
            get {
                return ResourceManager.GetString("gvRptSettingsOutSubPremises", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutSubPremisesNumber {
            get {
                return ResourceManager.GetString("gvRptSettingsOutSubPremisesNumber", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutSubPremisesType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutSubPremisesType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfare {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfare", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfareLeadingType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfareLeadingType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfareName {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfareName", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfarePostDirection {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfarePostDirection", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfarePreDirection {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfarePreDirection", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsOutThoroughfareTrailingType {
            get {
                return ResourceManager.GetString("gvRptSettingsOutThoroughfareTrailingType", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsRange {
            get {
                return ResourceManager.GetString("gvRptSettingsRange", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsRowCount {
            get {
                return ResourceManager.GetString("gvRptSettingsRowCount", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsWorkbook {
            get {
                return ResourceManager.GetString("gvRptSettingsWorkbook", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsWorksheet {
            get {
                return ResourceManager.GetString("gvRptSettingsWorksheet", resourceCulture);
            }
        }
        
        internal static string gvRptSettingsYes {
            get {
                return ResourceManager.GetString("gvRptSettingsYes", resourceCulture);
            }
        }
        
        internal static string gvRptSheetName {
            get {
                return ResourceManager.GetString("gvRptSheetName", resourceCulture);
            }
        }
        
        internal static string gvRptTitle {
            get {
                return ResourceManager.GetString("gvRptTitle", resourceCulture);
            }
        }
        
        internal static string gvRsltAC01 {
            get {
                return ResourceManager.GetString("gvRsltAC01", resourceCulture);
            }
        }
        
        internal static string gvRsltAC01nm {
            get {
                return ResourceManager.GetString("gvRsltAC01nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC02 {
            get {
                return ResourceManager.GetString("gvRsltAC02", resourceCulture);
            }
        }
        
        internal static string gvRsltAC02nm {
            get {
                return ResourceManager.GetString("gvRsltAC02nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC03 {
            get {
                return ResourceManager.GetString("gvRsltAC03", resourceCulture);
            }
        }
        
        internal static string gvRsltAC03nm {
            get {
                return ResourceManager.GetString("gvRsltAC03nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC09 {
            get {
                return ResourceManager.GetString("gvRsltAC09", resourceCulture);
            }
        }
        
        internal static string gvRsltAC09nm {
            get {
                return ResourceManager.GetString("gvRsltAC09nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC10 {
            get {
                return ResourceManager.GetString("gvRsltAC10", resourceCulture);
            }
        }
        
        internal static string gvRsltAC10nm {
            get {
                return ResourceManager.GetString("gvRsltAC10nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC11 {
            get {
                return ResourceManager.GetString("gvRsltAC11", resourceCulture);
            }
        }
        
        internal static string gvRsltAC11nm {
            get {
                return ResourceManager.GetString("gvRsltAC11nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC12 {
            get {
                return ResourceManager.GetString("gvRsltAC12", resourceCulture);
            }
        }
        
        internal static string gvRsltAC12nm {
            get {
                return ResourceManager.GetString("gvRsltAC12nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC13 {
            get {
                return ResourceManager.GetString("gvRsltAC13", resourceCulture);
            }
        }
        
        internal static string gvRsltAC13nm {
            get {
                return ResourceManager.GetString("gvRsltAC13nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC14 {
            get {
                return ResourceManager.GetString("gvRsltAC14", resourceCulture);
            }
        }
        
        internal static string gvRsltAC14nm {
            get {
                return ResourceManager.GetString("gvRsltAC14nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC15 {
            get {
                return ResourceManager.GetString("gvRsltAC15", resourceCulture);
            }
        }
        
        internal static string gvRsltAC15nm {
            get {
                return ResourceManager.GetString("gvRsltAC15nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC16 {
            get {
                return ResourceManager.GetString("gvRsltAC16", resourceCulture);
            }
        }
        
        internal static string gvRsltAC16nm {
            get {
                return ResourceManager.GetString("gvRsltAC16nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAC17 {
            get {
                return ResourceManager.GetString("gvRsltAC17", resourceCulture);
            }
        }
        
        internal static string gvRsltAC17nm {
            get {
                return ResourceManager.GetString("gvRsltAC17nm", resourceCulture);
            }
        }
        
        internal static string gvRsltAE01 {
            get {
                return ResourceManager.GetString("gvRsltAE01", resourceCulture);
            }
        }
        
        internal static string gvRsltAE02 {
            get {
                return ResourceManager.GetString("gvRsltAE02", resourceCulture);
            }
        }
        
        internal static string gvRsltAE03 {
            get {
                return ResourceManager.GetString("gvRsltAE03", resourceCulture);
            }
        }
        
        internal static string gvRsltAE05 {
            get {
                return ResourceManager.GetString("gvRsltAE05", resourceCulture);
            }
        }
        
        internal static string gvRsltAE08 {
            get {
                return ResourceManager.GetString("gvRsltAE08", resourceCulture);
            }
        }
        
        internal static string gvRsltAE09 {
            get {
                return ResourceManager.GetString("gvRsltAE09", resourceCulture);
            }
        }
        
        internal static string gvRsltAE10 {
            get {
                return ResourceManager.GetString("gvRsltAE10", resourceCulture);
            }
        }
        
        internal static string gvRsltAE11 {
            get {
                return ResourceManager.GetString("gvRsltAE11", resourceCulture);
            }
        }
        
        internal static string gvRsltAE12 {
            get {
                return ResourceManager.GetString("gvRsltAE12", resourceCulture);
            }
        }
        
        internal static string gvRsltAE13 {
            get {
                return ResourceManager.GetString("gvRsltAE13", resourceCulture);
            }
        }
        
        internal static string gvRsltAE14 {
            get {
                return ResourceManager.GetString("gvRsltAE14", resourceCulture);
            }
        }
        
        internal static string gvRsltAE17 {
            get {
                return ResourceManager.GetString("gvRsltAE17", resourceCulture);
            }
        }
        
        internal static string gvRsltAV11 {
            get {
                return ResourceManager.GetString("gvRsltAV11", resourceCulture);
            }
        }
        
        internal static string gvRsltAV12 {
            get {
                return ResourceManager.GetString("gvRsltAV12", resourceCulture);
            }
        }
        
        internal static string gvRsltAV13 {
            get {
                return ResourceManager.GetString("gvRsltAV13", resourceCulture);
            }
        }
        
        internal static string gvRsltAV14 {
            get {
                return ResourceManager.GetString("gvRsltAV14", resourceCulture);
            }
        }
        
        internal static string gvRsltAV15 {
            get {
                return ResourceManager.GetString("gvRsltAV15", resourceCulture);
            }
        }
        
        internal static string gvRsltAV21 {
            get {
                return ResourceManager.GetString("gvRsltAV21", resourceCulture);
            }
        }
        
        internal static string gvRsltAV22 {
            get {
                return ResourceManager.GetString("gvRsltAV22", resourceCulture);
            }
        }
        
        internal static string gvRsltAV23 {
            get {
                return ResourceManager.GetString("gvRsltAV23", resourceCulture);
            }
        }
        
        internal static string gvRsltAV24 {
            get {
                return ResourceManager.GetString("gvRsltAV24", resourceCulture);
            }
        }
        
        internal static string gvRsltAV25 {
            get {
                return ResourceManager.GetString("gvRsltAV25", resourceCulture);
            }
        }
        
        internal static string gvRsltGE01 {
            get {
                return ResourceManager.GetString("gvRsltGE01", resourceCulture);
            }
        }
        
        internal static string gvRsltGE01nm {
            get {
                return ResourceManager.GetString("gvRsltGE01nm", resourceCulture);
            }
        }
        
        internal static string gvRsltGE02 {
            get {
                return ResourceManager.GetString("gvRsltGE02", resourceCulture);
            }
        }
        
        internal static string gvRsltGS01 {
            get {
                return ResourceManager.GetString("gvRsltGS01", resourceCulture);
            }
        }
        
        internal static string gvRsltGS02 {
            get {
                return ResourceManager.GetString("gvRsltGS02", resourceCulture);
            }
        }
        
        internal static string gvRsltGS03 {
            get {
                return ResourceManager.GetString("gvRsltGS03", resourceCulture);
            }
        }
        
        internal static string gvRsltGS05 {
            get {
                return ResourceManager.GetString("gvRsltGS05", resourceCulture);
            }
        }
        
        internal static string gvRsltGS06 {
            get {
                return ResourceManager.GetString("gvRsltGS06", resourceCulture);
            }
        }
        
        internal static string gvTcaBnAnNext {
            get {
                return ResourceManager.GetString("gvTcaBnAnNext", resourceCulture);
            }
        }
        
        internal static string gvTcaBnAnPrevious {
            get {
                return ResourceManager.GetString("gvTcaBnAnPrevious", resourceCulture);
            }
        }
        
        internal static string gvTcaBnAnRescan {
            get {
                return ResourceManager.GetString("gvTcaBnAnRescan", resourceCulture);
            }
        }
        
        internal static string gvTcaBnAnReset {
            get {
                return ResourceManager.GetString("gvTcaBnAnReset", resourceCulture);
            }
        }
        
        internal static string gvTcaBnAnSave {
            get {
                return ResourceManager.GetString("gvTcaBnAnSave", resourceCulture);
            }
        }
        
        internal static string gvTcaBnPrRestart {
            get {
                return ResourceManager.GetString("gvTcaBnPrRestart", resourceCulture);
            }
        }
        
        internal static string gvTcaBnPrReview {
            get {
                return ResourceManager.GetString("gvTcaBnPrReview", resourceCulture);
            }
        }
        
        internal static string gvTcaBnRgRange {
            get {
                return ResourceManager.GetString("gvTcaBnRgRange", resourceCulture);
            }
        }
        
        internal static string gvTcaCbInAddress1 {
            get {
                return ResourceManager.GetString("gvTcaCbInAddress1", resourceCulture);
            }
        }
        
        internal static string gvTcaCbInAddress2 {
            get {
                return ResourceManager.GetString("gvTcaCbInAddress2", resourceCulture);
            }
        }
        
        internal static string gvTcaCbInAddress3 {
            get {
                return ResourceManager.GetString("gvTcaCbInAddress3", resourceCulture);
            }
        }
    }
}
