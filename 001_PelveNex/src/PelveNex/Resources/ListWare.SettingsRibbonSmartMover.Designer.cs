namespace PelveNex.Resources {
    internal partial class ListWare {

        internal static string rgTcoCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("rgTcoCbRptCreditConsumption", resourceCulture);
            }
        }

        internal static string rgTcoCbRptDistributionMap {
            get {
                return ResourceManager.GetString("rgTcoCbRptDistributionMap", resourceCulture);
            }
        }

        internal static string rgTcoCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("rgTcoCbRptInputOutputFields", resourceCulture);
            }
        }

        internal static string rgTcoCbRptPieCharts {
            get {
                return ResourceManager.GetString("rgTcoCbRptPieCharts", resourceCulture);
            }
        }

        internal static string rgTcoCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("rgTcoCbRptProcessingStatistics", resourceCulture);
            }
        }

        internal static string rgTcoCbRptResultCodes {
            get {
                return ResourceManager.GetString("rgTcoCbRptResultCodes", resourceCulture);
            }
        }

        internal static string rgTcoCbRptSettings {
            get {
                return ResourceManager.GetString("rgTcoCbRptSettings", resourceCulture);
            }
        }

        internal static string rgTcoCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("rgTcoCbRptSuppressZeros", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsBad {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsBad", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsCorrected {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsCorrected", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsEmpty {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsEmpty", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsGood {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsGood", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsMatch {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsMatch", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsMultipleMatch {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsMultipleMatch", resourceCulture);
            }
        }

        internal static string rgTcoDgPrStatisticsNoMatch {
            get {
                return ResourceManager.GetString("rgTcoDgPrStatisticsNoMatch", resourceCulture);
            }
        }

        internal static string rgTcoRbRptInsertNew {
            get {
                return ResourceManager.GetString("rgTcoRbRptInsertNew", resourceCulture);
            }
        }

        internal static string rgTcoRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("rgTcoRbRptOverwriteExisting", resourceCulture);
            }
        }

        internal static string rgTcoStOutAddress {
            get {
                return ResourceManager.GetString("rgTcoStOutAddress", resourceCulture);
            }
        }

        internal static string rgTcoStOutGeoLocation {
            get {
                return ResourceManager.GetString("rgTcoStOutGeoLocation", resourceCulture);
            }
        }

        internal static string rgTcoStOutIdentifiers {
            get {
                return ResourceManager.GetString("rgTcoStOutIdentifiers", resourceCulture);
            }
        }

        internal static string rgTcoStOutXStatus {
            get {
                return ResourceManager.GetString("rgTcoStOutXStatus", resourceCulture);
            }
        }

        internal static string rgTcoStRgError {
            get {
                return ResourceManager.GetString("rgTcoStRgError", resourceCulture);
            }
        }

        internal static string ribTcaBusinessCoder {
            get {
                return ResourceManager.GetString("ribTcaBusinessCoder", resourceCulture);
            }
        }

        internal static string ribTcaExpressEntry {
            get {
                return ResourceManager.GetString("ribTcaExpressEntry", resourceCulture);
            }
        }

        internal static string ribTcaGlobalVerify {
            get {
                return ResourceManager.GetString("ribTcaGlobalVerify", resourceCulture);
            }
        }

        internal static string ribTcaMailingLists {
            get {
                return ResourceManager.GetString("ribTcaMailingLists", resourceCulture);
            }
        }

        internal static string ribTcaMatchUp {
            get {
                return ResourceManager.GetString("ribTcaMatchUp", resourceCulture);
            }
        }

        internal static string ribTcaPersonator {
            get {
                return ResourceManager.GetString("ribTcaPersonator", resourceCulture);
            }
        }

        internal static string ribTcaProperty {
            get {
                return ResourceManager.GetString("ribTcaProperty", resourceCulture);
            }
        }

        internal static string ribTcaRegion {
            get {
                return ResourceManager.GetString("ribTcaRegion", resourceCulture);
            }
        }

        internal static string ribTcaSettings {
            get {
                return ResourceManager.GetString("ribTcaSettings", resourceCulture);
            }
        }

        internal static string ribTcaSmartMover {
            get {
                return ResourceManager.GetString("ribTcaSmartMover", resourceCulture);
            }
        }

        internal static string ribTcaSupport {
            get {
                return ResourceManager.GetString("ribTcaSupport", resourceCulture);
            }
        }

        internal static string ribTcoAbout {
            get {
                return ResourceManager.GetString("ribTcoAbout", resourceCulture);
            }
        }

        internal static string ribTcoBusinessCoder {
            get {
                return ResourceManager.GetString("ribTcoBusinessCoder", resourceCulture);
            }
        }

        internal static string ribTcoContactUs {
            get {
                return ResourceManager.GetString("ribTcoContactUs", resourceCulture);
            }
        }

        internal static string ribTcoExpressEntry {
            get {
                return ResourceManager.GetString("ribTcoExpressEntry", resourceCulture);
            }
        }

        internal static string ribTcoGlobalVerify {
            get {
                return ResourceManager.GetString("ribTcoGlobalVerify", resourceCulture);
            }
        }

        internal static string ribTcoHelp {
            get {
                return ResourceManager.GetString("ribTcoHelp", resourceCulture);
            }
        }

        internal static string ribTcoMailingLists {
            get {
                return ResourceManager.GetString("ribTcoMailingLists", resourceCulture);
            }
        }

        internal static string ribTcoMatchUp {
            get {
                return ResourceManager.GetString("ribTcoMatchUp", resourceCulture);
            }
        }

        internal static string ribTcoNews {
            get {
                return ResourceManager.GetString("ribTcoNews", resourceCulture);
            }
        }

        internal static string ribTcoPersonator {
            get {
                return ResourceManager.GetString("ribTcoPersonator", resourceCulture);
            }
        }

        internal static string ribTcoProperty {
            get {
                return ResourceManager.GetString("ribTcoProperty", resourceCulture);
            }
        }

        internal static string ribTcoRegionGlobal {
            get {
                return ResourceManager.GetString("ribTcoRegionGlobal", resourceCulture);
            }
        }

        internal static string ribTcoRegionUS {
            get {
                return ResourceManager.GetString("ribTcoRegionUS", resourceCulture);
            }
        }

        internal static string ribTcoResults {
            get {
                return ResourceManager.GetString("ribTcoResults", resourceCulture);
            }
        }

        internal static string ribTcoSettings {
            get {
                return ResourceManager.GetString("ribTcoSettings", resourceCulture);
            }
        }

        internal static string ribTcoSmartMover {
            get {
                return ResourceManager.GetString("ribTcoSmartMover", resourceCulture);
            }
        }

        internal static string ribTcoSupport {
            get {
                return ResourceManager.GetString("ribTcoSupport", resourceCulture);
            }
        }

        internal static string ribTcoSupportEmail {
            get {
                return ResourceManager.GetString("ribTcoSupportEmail", resourceCulture);
            }
        }

        internal static string ribTcoUpdate {
            get {
                return ResourceManager.GetString("ribTcoUpdate", resourceCulture);
            }
        }

        internal static string setCapInvalidLicense {
            get {
                return ResourceManager.GetString("setCapInvalidLicense", resourceCulture);
            }
        }

        internal static string setCapLanguageWarning {
            get {
                return ResourceManager.GetString("setCapLanguageWarning", resourceCulture);
            }
        }

        internal static string setCapNoLicense {
            get {
                return ResourceManager.GetString("setCapNoLicense", resourceCulture);
            }
        }

        internal static string setCapNoProxyUrl {
            get {
                return ResourceManager.GetString("setCapNoProxyUrl", resourceCulture);
            }
        }

        internal static string setCapProxyWarning {
            get {
                return ResourceManager.GetString("setCapProxyWarning", resourceCulture);
            }
        }

        internal static string setCapReviewWarning {
            get {
                return ResourceManager.GetString("setCapReviewWarning", resourceCulture);
            }
        }

        internal static string setCapTpAbout {
            get {
                return ResourceManager.GetString("setCapTpAbout", resourceCulture);
            }
        }

        internal static string setCapTpLicense {
            get {
                return ResourceManager.GetString("setCapTpLicense", resourceCulture);
            }
        }

        internal static string setCapTpOptions {
            get {
                return ResourceManager.GetString("setCapTpOptions", resourceCulture);
            }
        }

        internal static string setConInvalidLicense {
            get {
                return ResourceManager.GetString("setConInvalidLicense", resourceCulture);
            }
        }

        internal static string setConLanguageWarning {
            get {
                return ResourceManager.GetString("setConLanguageWarning", resourceCulture);
            }
        }

        internal static string setConNoLicense {
            get {
                return ResourceManager.GetString("setConNoLicense", resourceCulture);
            }
        }

        internal static string setConNoProxyUrl {
            get {
                return ResourceManager.GetString("setConNoProxyUrl", resourceCulture);
            }
        }

        internal static string setConProxyWarning {
            get {
                return ResourceManager.GetString("setConProxyWarning", resourceCulture);
            }
        }

        internal static string setConReviewWarning {
            get {
                return ResourceManager.GetString("setConReviewWarning", resourceCulture);
            }
        }

        internal static string setLblComError {
            get {
                return ResourceManager.GetString("setLblComError", resourceCulture);
            }
        }

        internal static string setLblCustInvalid {
            get {
                return ResourceManager.GetString("setLblCustInvalid", resourceCulture);
            }
        }

        internal static string setLblCustMissing {
            get {
                return ResourceManager.GetString("setLblCustMissing", resourceCulture);
            }
        }

        internal static string setLblCustNotSignedUp {
            get {
                return ResourceManager.GetString("setLblCustNotSignedUp", resourceCulture);
            }
        }

        internal static string setLblCustRetrieving {
            get {
                return ResourceManager.GetString("setLblCustRetrieving", resourceCulture);
            }
        }

        internal static string setLblLinkClick {
            get {
                return ResourceManager.GetString("setLblLinkClick", resourceCulture);
            }
        }

        internal static string setLnkEmail {
            get {
                return ResourceManager.GetString("setLnkEmail", resourceCulture);
            }
        }

        internal static string setLnkWeb {
            get {
                return ResourceManager.GetString("setLnkWeb", resourceCulture);
            }
        }

        internal static string setTcaCbAddResultColors {
            get {
                return ResourceManager.GetString("setTcaCbAddResultColors", resourceCulture);
            }
        }

        internal static string setTcaCbAddResultComments {
            get {
                return ResourceManager.GetString("setTcaCbAddResultComments", resourceCulture);
            }
        }

        internal static string setTcaCbFormatAddedCells {
            get {
                return ResourceManager.GetString("setTcaCbFormatAddedCells", resourceCulture);
            }
        }

        internal static string setTcaCbLanguage {
            get {
                return ResourceManager.GetString("setTcaCbLanguage", resourceCulture);
            }
        }

        internal static string setTcaCbProxy {
            get {
                return ResourceManager.GetString("setTcaCbProxy", resourceCulture);
            }
        }

        internal static string setTcaCbStripChangeResultCodes {
            get {
                return ResourceManager.GetString("setTcaCbStripChangeResultCodes", resourceCulture);
            }
        }

        internal static string setTcaCbStripGoodResultCodes {
            get {
                return ResourceManager.GetString("setTcaCbStripGoodResultCodes", resourceCulture);
            }
        }

        internal static string setTcaCbToolTips {
            get {
                return ResourceManager.GetString("setTcaCbToolTips", resourceCulture);
            }
        }

        internal static string setTcaRbManyResultCodes {
            get {
                return ResourceManager.GetString("setTcaRbManyResultCodes", resourceCulture);
            }
        }

        internal static string setTcaRbNoResultCodes {
            get {
                return ResourceManager.GetString("setTcaRbNoResultCodes", resourceCulture);
            }
        }

        internal static string setTcaRbSingleResultCode {
            get {
                return ResourceManager.GetString("setTcaRbSingleResultCode", resourceCulture);
            }
        }

        internal static string setTcaTbLicense {
            get {
                return ResourceManager.GetString("setTcaTbLicense", resourceCulture);
            }
        }

        internal static string setTcaTbProxyPassword {
            get {
                return ResourceManager.GetString("setTcaTbProxyPassword", resourceCulture);
            }
        }

        internal static string setTcaTbProxyPort {
            get {
                return ResourceManager.GetString("setTcaTbProxyPort", resourceCulture);
            }
        }

        internal static string setTcaTbProxyUrl {
            get {
                return ResourceManager.GetString("setTcaTbProxyUrl", resourceCulture);
            }
        }

        internal static string setTcaTbProxyUserName {
            get {
                return ResourceManager.GetString("setTcaTbProxyUserName", resourceCulture);
            }
        }

        internal static string setTcoCbAddResultColors {
            get {
                return ResourceManager.GetString("setTcoCbAddResultColors", resourceCulture);
            }
        }

        internal static string setTcoCbAddResultComments {
            get {
                return ResourceManager.GetString("setTcoCbAddResultComments", resourceCulture);
            }
        }

        internal static string setTcoCbFormatAddedCells {
            get {
                return ResourceManager.GetString("setTcoCbFormatAddedCells", resourceCulture);
            }
        }

        internal static string setTcoCbLanguage {
            get {
                return ResourceManager.GetString("setTcoCbLanguage", resourceCulture);
            }
        }

        internal static string setTcoCbProxy {
            get {
                return ResourceManager.GetString("setTcoCbProxy", resourceCulture);
            }
        }

        internal static string setTcoCbStripChangeResultCodes {
            get {
                return ResourceManager.GetString("setTcoCbStripChangeResultCodes", resourceCulture);
            }
        }

        internal static string setTcoCbStripGoodResultCodes {
            get {
                return ResourceManager.GetString("setTcoCbStripGoodResultCodes", resourceCulture);
            }
        }

        internal static string setTcoCbToolTips {
            get {
                return ResourceManager.GetString("setTcoCbToolTips", resourceCulture);
            }
        }

        internal static string setTcoRbManyResultCodes {
            get {
                return ResourceManager.GetString("setTcoRbManyResultCodes", resourceCulture);
            }
        }

        internal static string setTcoRbNoResultCodes {
            get {
                return ResourceManager.GetString("setTcoRbNoResultCodes", resourceCulture);
            }
        }

        internal static string setTcoRbSingleResultCode {
            get {
                return ResourceManager.GetString("setTcoRbSingleResultCode", resourceCulture);
            }
        }

        internal static string setTcoTbLicense {
            get {
                return ResourceManager.GetString("setTcoTbLicense", resourceCulture);
            }
        }

        internal static string setTcoTbProxyPassword {
            get {
                return ResourceManager.GetString("setTcoTbProxyPassword", resourceCulture);
            }
        }

        internal static string setTcoTbProxyPort {
            get {
                return ResourceManager.GetString("setTcoTbProxyPort", resourceCulture);
            }
        }

        internal static string setTcoTbProxyUrl {
            get {
                return ResourceManager.GetString("setTcoTbProxyUrl", resourceCulture);
            }
        }

        internal static string setTcoTbProxyUserName {
            get {
                return ResourceManager.GetString("setTcoTbProxyUserName", resourceCulture);
            }
        }

        internal static string smCapErrorBadRange {
            get {
                return ResourceManager.GetString("smCapErrorBadRange", resourceCulture);
            }
        }

        internal static string smCapErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("smCapErrorInsufficientInputAddress", resourceCulture);
            }
        }

        internal static string smCapErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("smCapErrorInsufficientInputName", resourceCulture);
            }
        }

        internal static string smCapErrorNoOperation {
            get {
                return ResourceManager.GetString("smCapErrorNoOperation", resourceCulture);
            }
        }

        internal static string smCapErrorNoOutput {
            get {
                return ResourceManager.GetString("smCapErrorNoOutput", resourceCulture);
            }
        }

        internal static string smCapErrorNoOutputMove {
            get {
                return ResourceManager.GetString("smCapErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string smCapErrorNoRange {
            get {
                return ResourceManager.GetString("smCapErrorNoRange", resourceCulture);
            }
        }

        internal static string smCapNotEnoughCanadaRecords {
            get {
                return ResourceManager.GetString("smCapNotEnoughCanadaRecords", resourceCulture);
            }
        }

        internal static string smCapNotEnoughUsCanadaRecords {
            get {
                return ResourceManager.GetString("smCapNotEnoughUsCanadaRecords", resourceCulture);
            }
        }

        internal static string smCapNotEnoughUsRecords {
            get {
                return ResourceManager.GetString("smCapNotEnoughUsRecords", resourceCulture);
            }
        }

        internal static string smCapTpInput {
            get {
                return ResourceManager.GetString("smCapTpInput", resourceCulture);
            }
        }

        internal static string smCapTpOption {
            get {
                return ResourceManager.GetString("smCapTpOption", resourceCulture);
            }
        }

        internal static string smCapTpOutput {
            get {
                return ResourceManager.GetString("smCapTpOutput", resourceCulture);
            }
        }

        internal static string smCapTpProcessCanceled {
            get {
                return ResourceManager.GetString("smCapTpProcessCanceled", resourceCulture);
            }
        }

        internal static string smCapTpProcessDone {
            get {
                return ResourceManager.GetString("smCapTpProcessDone", resourceCulture);
            }
        }

        internal static string smCapTpProcessError {
            get {
                return ResourceManager.GetString("smCapTpProcessError", resourceCulture);
            }
        }

        internal static string smCapTpProcessPaused {
            get {
                return ResourceManager.GetString("smCapTpProcessPaused", resourceCulture);
            }
        }

        internal static string smCapTpProcessRunning {
            get {
                return ResourceManager.GetString("smCapTpProcessRunning", resourceCulture);
            }
        }

        internal static string smCapTpRange {
            get {
                return ResourceManager.GetString("smCapTpRange", resourceCulture);
            }
        }

        internal static string smCapTpReport {
            get {
                return ResourceManager.GetString("smCapTpReport", resourceCulture);
            }
        }

        internal static string smCapTpReview {
            get {
                return ResourceManager.GetString("smCapTpReview", resourceCulture);
            }
        }

        internal static string smCapTpWelcome {
            get {
                return ResourceManager.GetString("smCapTpWelcome", resourceCulture);
            }
        }

        internal static string smConErrorBadRange {
            get {
                return ResourceManager.GetString("smConErrorBadRange", resourceCulture);
            }
        }

        internal static string smConErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("smConErrorInsufficientInputAddress", resourceCulture);
            }
        }

        internal static string smConErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("smConErrorInsufficientInputName", resourceCulture);
            }
        }

        internal static string smConErrorNoOperation {
            get {
                return ResourceManager.GetString("smConErrorNoOperation", resourceCulture);
            }
        }

        internal static string smConErrorNoOutput {
            get {
                return ResourceManager.GetString("smConErrorNoOutput", resourceCulture);
            }
        }

        internal static string smConErrorNoOutputMove {
            get {
                return ResourceManager.GetString("smConErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string smConErrorNoRange {
            get {
                return ResourceManager.GetString("smConErrorNoRange", resourceCulture);
            }
        }

        internal static string smConNotEnoughCanadaRecords {
            get {
                return ResourceManager.GetString("smConNotEnoughCanadaRecords", resourceCulture);
            }
        }

        internal static string smConNotEnoughUsCanadaRecords {
            get {
                return ResourceManager.GetString("smConNotEnoughUsCanadaRecords", resourceCulture);
            }
        }

        internal static string smConNotEnoughUsRecords {
            get {
                return ResourceManager.GetString("smConNotEnoughUsRecords", resourceCulture);
            }
        }

        internal static string smLblColSmartMoverCCOA {
            get {
                return ResourceManager.GetString("smLblColSmartMoverCCOA", resourceCulture);
            }
        }

        internal static string smLblColSmartMoverNCOA {
            get {
                return ResourceManager.GetString("smLblColSmartMoverNCOA", resourceCulture);
            }
        }

        internal static string smLblColStatistic {
            get {
                return ResourceManager.GetString("smLblColStatistic", resourceCulture);
            }
        }

        internal static string smLblNoReport {
            get {
                return ResourceManager.GetString("smLblNoReport", resourceCulture);
            }
        }

        internal static string smLblReportInsert {
            get {
                return ResourceManager.GetString("smLblReportInsert", resourceCulture);
            }
        }

        internal static string smLblReportOverwrite {
            get {
                return ResourceManager.GetString("smLblReportOverwrite", resourceCulture);
            }
        }

        internal static string smLblRowBad {
            get {
                return ResourceManager.GetString("smLblRowBad", resourceCulture);
            }
        }

        internal static string smLblRowBusinessMove {
            get {
                return ResourceManager.GetString("smLblRowBusinessMove", resourceCulture);
            }
        }

        internal static string smLblRowCorrected {
            get {
                return ResourceManager.GetString("smLblRowCorrected", resourceCulture);
            }
        }

        internal static string smLblRowEmpty {
            get {
                return ResourceManager.GetString("smLblRowEmpty", resourceCulture);
            }
        }

        internal static string smLblRowFamilyMove {
            get {
                return ResourceManager.GetString("smLblRowFamilyMove", resourceCulture);
            }
        }

        internal static string smLblRowGood {
            get {
                return ResourceManager.GetString("smLblRowGood", resourceCulture);
            }
        }

        internal static string smLblRowIndividualMove {
            get {
                return ResourceManager.GetString("smLblRowIndividualMove", resourceCulture);
            }
        }

        internal static string smMoveStatusCS01 {
            get {
                return ResourceManager.GetString("smMoveStatusCS01", resourceCulture);
            }
        }

        internal static string smMoveStatusCS02 {
            get {
                return ResourceManager.GetString("smMoveStatusCS02", resourceCulture);
            }
        }

        internal static string smMoveStatusCS03 {
            get {
                return ResourceManager.GetString("smMoveStatusCS03", resourceCulture);
            }
        }

        internal static string smMoveStatusCS04 {
            get {
                return ResourceManager.GetString("smMoveStatusCS04", resourceCulture);
            }
        }

        internal static string smMoveTypeCS10 {
            get {
                return ResourceManager.GetString("smMoveTypeCS10", resourceCulture);
            }
        }

        internal static string smMoveTypeCS11 {
            get {
                return ResourceManager.GetString("smMoveTypeCS11", resourceCulture);
            }
        }

        internal static string smMoveTypeCS12 {
            get {
                return ResourceManager.GetString("smMoveTypeCS12", resourceCulture);
            }
        }

        internal static string smNoInput {
            get {
                return ResourceManager.GetString("smNoInput", resourceCulture);
            }
        }

        internal static string smNtyBothPAFExpired1 {
            get {
                return ResourceManager.GetString("smNtyBothPAFExpired1", resourceCulture);
            }
        }

        internal static string smNtyBothPAFExpired2 {
            get {
                return ResourceManager.GetString("smNtyBothPAFExpired2", resourceCulture);
            }
        }

        internal static string smNtyBothPAFMissing1 {
            get {
                return ResourceManager.GetString("smNtyBothPAFMissing1", resourceCulture);
            }
        }

        internal static string smNtyBothPAFMissing2 {
            get {
                return ResourceManager.GetString("smNtyBothPAFMissing2", resourceCulture);
            }
        }

        internal static string smNtyBothPAFMultiple1 {
            get {
                return ResourceManager.GetString("smNtyBothPAFMultiple1", resourceCulture);
            }
        }

        internal static string smNtyBothPAFMultiple2 {
            get {
                return ResourceManager.GetString("smNtyBothPAFMultiple2", resourceCulture);
            }
        }

        internal static string smNtyBothPAFSupport1 {
            get {
                return ResourceManager.GetString("smNtyBothPAFSupport1", resourceCulture);
            }
        }

        internal static string smNtyBothPAFSupport2 {
            get {
                return ResourceManager.GetString("smNtyBothPAFSupport2", resourceCulture);
            }
        }

        internal static string smNtyBothPAFUnconfirmed1 {
            get {
                return ResourceManager.GetString("smNtyBothPAFUnconfirmed1", resourceCulture);
            }
        }

        internal static string smNtyBothPAFUnconfirmed2 {
            get {
                return ResourceManager.GetString("smNtyBothPAFUnconfirmed2", resourceCulture);
            }
        }

        internal static string smNtyCaPAFExpired1 {
            get {
                return ResourceManager.GetString("smNtyCaPAFExpired1", resourceCulture);
            }
        }

        internal static string smNtyCaPAFExpired2 {
            get {
                return ResourceManager.GetString("smNtyCaPAFExpired2", resourceCulture);
            }
        }

        internal static string smNtyCaPAFMissing1 {
            get {
                return ResourceManager.GetString("smNtyCaPAFMissing1", resourceCulture);
            }
        }

        internal static string smNtyCaPAFMissing2 {
            get {
                return ResourceManager.GetString("smNtyCaPAFMissing2", resourceCulture);
            }
        }

        internal static string smNtyCaPAFMultiple1 {
            get {
                return ResourceManager.GetString("smNtyCaPAFMultiple1", resourceCulture);
            }
        }

        internal static string smNtyCaPAFMultiple2 {
            get {
                return ResourceManager.GetString("smNtyCaPAFMultiple2", resourceCulture);
            }
        }

        internal static string smNtyCaPAFSupport1 {
            get {
                return ResourceManager.GetString("smNtyCaPAFSupport1", resourceCulture);
            }
        }

        internal static string smNtyCaPAFSupport2 {
            get {
                return ResourceManager.GetString("smNtyCaPAFSupport2", resourceCulture);
            }
        }

        internal static string smNtyCaPAFUnconfirmed1 {
            get {
                return ResourceManager.GetString("smNtyCaPAFUnconfirmed1", resourceCulture);
            }
        }

        internal static string smNtyCaPAFUnconfirmed2 {
            get {
                return ResourceManager.GetString("smNtyCaPAFUnconfirmed2", resourceCulture);
            }
        }

        internal static string smNtyErrorInsufficientInputAddress {
            get {
                return ResourceManager.GetString("smNtyErrorInsufficientInputAddress", resourceCulture);
            }
        }

        internal static string smNtyErrorInsufficientInputName {
            get {
                return ResourceManager.GetString("smNtyErrorInsufficientInputName", resourceCulture);
            }
        }

        internal static string smNtyErrorNoOperation {
            get {
                return ResourceManager.GetString("smNtyErrorNoOperation", resourceCulture);
            }
        }

        internal static string smNtyErrorNoOutput {
            get {
                return ResourceManager.GetString("smNtyErrorNoOutput", resourceCulture);
            }
        }

        internal static string smNtyErrorNoOutputMove {
            get {
                return ResourceManager.GetString("smNtyErrorNoOutputMove", resourceCulture);
            }
        }

        internal static string smNtyUsPAFExpired1 {
            get {
                return ResourceManager.GetString("smNtyUsPAFExpired1", resourceCulture);
            }
        }

        internal static string smNtyUsPAFExpired2 {
            get {
                return ResourceManager.GetString("smNtyUsPAFExpired2", resourceCulture);
            }
        }

        internal static string smNtyUsPAFMissing1 {
            get {
                return ResourceManager.GetString("smNtyUsPAFMissing1", resourceCulture);
            }
        }

        internal static string smNtyUsPAFMissing2 {
            get {
                return ResourceManager.GetString("smNtyUsPAFMissing2", resourceCulture);
            }
        }

        internal static string smNtyUsPAFMultiple1 {
            get {
                return ResourceManager.GetString("smNtyUsPAFMultiple1", resourceCulture);
            }
        }

        internal static string smNtyUsPAFMultiple2 {
            get {
                return ResourceManager.GetString("smNtyUsPAFMultiple2", resourceCulture);
            }
        }

        internal static string smNtyUsPAFSupport1 {
            get {
                return ResourceManager.GetString("smNtyUsPAFSupport1", resourceCulture);
            }
        }

        internal static string smNtyUsPAFSupport2 {
            get {
                return ResourceManager.GetString("smNtyUsPAFSupport2", resourceCulture);
            }
        }

        internal static string smNtyUsPAFUnconfirmed1 {
            get {
                return ResourceManager.GetString("smNtyUsPAFUnconfirmed1", resourceCulture);
            }
        }

        internal static string smNtyUsPAFUnconfirmed2 {
            get {
                return ResourceManager.GetString("smNtyUsPAFUnconfirmed2", resourceCulture);
            }
        }

        internal static string smNtyWarningDifferentRange {
            get {
                return ResourceManager.GetString("smNtyWarningDifferentRange", resourceCulture);
            }
        }

        internal static string smNtyWarningDuplicateInput {
            get {
                return ResourceManager.GetString("smNtyWarningDuplicateInput", resourceCulture);
            }
        }

        internal static string smNtyWarningInvalidLicense {
            get {
                return ResourceManager.GetString("smNtyWarningInvalidLicense", resourceCulture);
            }
        }

        internal static string smNtyWarningMailingFrequency {
            get {
                return ResourceManager.GetString("smNtyWarningMailingFrequency", resourceCulture);
            }
        }

        internal static string smNtyWarningMonthsRequested {
            get {
                return ResourceManager.GetString("smNtyWarningMonthsRequested", resourceCulture);
            }
        }

        internal static string smNtyWarningNoCanPAF {
            get {
                return ResourceManager.GetString("smNtyWarningNoCanPAF", resourceCulture);
            }
        }

        internal static string smNtyWarningNoCredits {
            get {
                return ResourceManager.GetString("smNtyWarningNoCredits", resourceCulture);
            }
        }

        internal static string smNtyWarningNoListName {
            get {
                return ResourceManager.GetString("smNtyWarningNoListName", resourceCulture);
            }
        }

        internal static string smNtyWarningNoPAFs {
            get {
                return ResourceManager.GetString("smNtyWarningNoPAFs", resourceCulture);
            }
        }

        internal static string smNtyWarningNoPAFsLink {
            get {
                return ResourceManager.GetString("smNtyWarningNoPAFsLink", resourceCulture);
            }
        }

        internal static string smNtyWarningNotSignedUp {
            get {
                return ResourceManager.GetString("smNtyWarningNotSignedUp", resourceCulture);
            }
        }

        internal static string smNtyWarningNoUSPAF {
            get {
                return ResourceManager.GetString("smNtyWarningNoUSPAF", resourceCulture);
            }
        }

        internal static string smProcessingTypeBusiness {
            get {
                return ResourceManager.GetString("smProcessingTypeBusiness", resourceCulture);
            }
        }

        internal static string smProcessingTypeIndividual {
            get {
                return ResourceManager.GetString("smProcessingTypeIndividual", resourceCulture);
            }
        }

        internal static string smProcessingTypeIndividualAndBusiness {
            get {
                return ResourceManager.GetString("smProcessingTypeIndividualAndBusiness", resourceCulture);
            }
        }
    }
}
