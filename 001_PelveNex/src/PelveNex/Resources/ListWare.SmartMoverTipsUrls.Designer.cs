namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string smTcaCbOutPrivateMailboxNumber {
            get {
                return ResourceManager.GetString("smTcaCbOutPrivateMailboxNumber", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutRouteService {
            get {
                return ResourceManager.GetString("smTcaCbOutRouteService", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutState {
            get {
                return ResourceManager.GetString("smTcaCbOutState", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutStreetName {
            get {
                return ResourceManager.GetString("smTcaCbOutStreetName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutStreetPostDirectional {
            get {
                return ResourceManager.GetString("smTcaCbOutStreetPostDirectional", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutStreetPreDirectional {
            get {
                return ResourceManager.GetString("smTcaCbOutStreetPreDirectional", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutStreetSuffix {
            get {
                return ResourceManager.GetString("smTcaCbOutStreetSuffix", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutSuffix {
            get {
                return ResourceManager.GetString("smTcaCbOutSuffix", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutSuite {
            get {
                return ResourceManager.GetString("smTcaCbOutSuite", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutSuiteName {
            get {
                return ResourceManager.GetString("smTcaCbOutSuiteName", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutSuiteNumber {
            get {
                return ResourceManager.GetString("smTcaCbOutSuiteNumber", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutUrbanization {
            get {
                return ResourceManager.GetString("smTcaCbOutUrbanization", resourceCulture);
            }
        }
        
        internal static string smTcaCbOutZipCode {
            get {
                return ResourceManager.GetString("smTcaCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptCreateReport {
            get {
                return ResourceManager.GetString("smTcaCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("smTcaCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptDistributionMap {
            get {
                return ResourceManager.GetString("smTcaCbRptDistributionMap", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("smTcaCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptPieCharts {
            get {
                return ResourceManager.GetString("smTcaCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("smTcaCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptResultCodes {
            get {
                return ResourceManager.GetString("smTcaCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptSettings {
            get {
                return ResourceManager.GetString("smTcaCbRptSettings", resourceCulture);
            }
        }
        
        internal static string smTcaCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("smTcaCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string smTcaRbRptInsertNew {
            get {
                return ResourceManager.GetString("smTcaRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string smTcaRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("smTcaRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string smTcaStOutAddress {
            get {
                return ResourceManager.GetString("smTcaStOutAddress", resourceCulture);
            }
        }
        
        internal static string smTcaStOutAddressInfo {
            get {
                return ResourceManager.GetString("smTcaStOutAddressInfo", resourceCulture);
            }
        }
        
        internal static string smTcaStOutMoveInfo {
            get {
                return ResourceManager.GetString("smTcaStOutMoveInfo", resourceCulture);
            }
        }
        
        internal static string smTcaStOutName {
            get {
                return ResourceManager.GetString("smTcaStOutName", resourceCulture);
            }
        }
        
        internal static string smTcaStOutParsedAddress {
            get {
                return ResourceManager.GetString("smTcaStOutParsedAddress", resourceCulture);
            }
        }
        
        internal static string smTcaStOutXStatus {
            get {
                return ResourceManager.GetString("smTcaStOutXStatus", resourceCulture);
            }
        }
        
        internal static string smTcaStRgError {
            get {
                return ResourceManager.GetString("smTcaStRgError", resourceCulture);
            }
        }
        
        internal static string smTcaTbOptListName {
            get {
                return ResourceManager.GetString("smTcaTbOptListName", resourceCulture);
            }
        }
        
        internal static string smTcaTbOptMailingFrequency {
            get {
                return ResourceManager.GetString("smTcaTbOptMailingFrequency", resourceCulture);
            }
        }
        
        internal static string smTcaTbOptMonthsRequested {
            get {
                return ResourceManager.GetString("smTcaTbOptMonthsRequested", resourceCulture);
            }
        }
        
        internal static string smTcoBnPrCASSReport {
            get {
                return ResourceManager.GetString("smTcoBnPrCASSReport", resourceCulture);
            }
        }
        
        internal static string smTcoBnPrNCOAReport {
            get {
                return ResourceManager.GetString("smTcoBnPrNCOAReport", resourceCulture);
            }
        }
        
        internal static string smTcoBnPrRestart {
            get {
                return ResourceManager.GetString("smTcoBnPrRestart", resourceCulture);
            }
        }
        
        internal static string smTcoBnRgRange {
            get {
                return ResourceManager.GetString("smTcoBnRgRange", resourceCulture);
            }
        }
        
        internal static string smTcoCbInAddress1 {
            get {
                return ResourceManager.GetString("smTcoCbInAddress1", resourceCulture);
            }
        }
        
        internal static string smTcoCbInAddress2 {
            get {
                return ResourceManager.GetString("smTcoCbInAddress2", resourceCulture);
            }
        }
        
        internal static string smTcoCbInCity {
            get {
                return ResourceManager.GetString("smTcoCbInCity", resourceCulture);
            }
        }
        
        internal static string smTcoCbInCompany {
            get {
                return ResourceManager.GetString("smTcoCbInCompany", resourceCulture);
            }
        }
        
        internal static string smTcoCbInCountry {
            get {
                return ResourceManager.GetString("smTcoCbInCountry", resourceCulture);
            }
        }
        
        internal static string smTcoCbInFirstName {
            get {
                return ResourceManager.GetString("smTcoCbInFirstName", resourceCulture);
            }
        }
        
        internal static string smTcoCbInFullName {
            get {
                return ResourceManager.GetString("smTcoCbInFullName", resourceCulture);
            }
        }
        
        internal static string smTcoCbInLastName {
            get {
                return ResourceManager.GetString("smTcoCbInLastName", resourceCulture);
            }
        }
        
        internal static string smTcoCbInMiddleName {
            get {
                return ResourceManager.GetString("smTcoCbInMiddleName", resourceCulture);
            }
        }
        
        internal static string smTcoCbInPrefix {
            get {
                return ResourceManager.GetString("smTcoCbInPrefix", resourceCulture);
            }
        }
        
        internal static string smTcoCbInState {
            get {
                return ResourceManager.GetString("smTcoCbInState", resourceCulture);
            }
        }
        
        internal static string smTcoCbInSuffix {
            get {
                return ResourceManager.GetString("smTcoCbInSuffix", resourceCulture);
            }
        }
        
        internal static string smTcoCbInZipCode {
            get {
                return ResourceManager.GetString("smTcoCbInZipCode", resourceCulture);
            }
        }
        
        internal static string smTcoCbOptProcessingType {
            get {
                return ResourceManager.GetString("smTcoCbOptProcessingType", resourceCulture);
            }
        }
        
        internal static string smTcoCbOptSmartMoverCCOA {
            get {
                return ResourceManager.GetString("smTcoCbOptSmartMoverCCOA", resourceCulture);
            }
        }
        
        internal static string smTcoCbOptSmartMoverCCOACredits {
            get {
                return ResourceManager.GetString("smTcoCbOptSmartMoverCCOACredits", resourceCulture);
            }
        }
        
        internal static string smTcoCbOptSmartMoverNCOA {
            get {
                return ResourceManager.GetString("smTcoCbOptSmartMoverNCOA", resourceCulture);
            }
        }
        
        internal static string smTcoCbOptSmartMoverNCOACredits {
            get {
                return ResourceManager.GetString("smTcoCbOptSmartMoverNCOACredits", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutAddress1 {
            get {
                return ResourceManager.GetString("smTcoCbOutAddress1", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutAddress2 {
            get {
                return ResourceManager.GetString("smTcoCbOutAddress2", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutAddressKey {
            get {
                return ResourceManager.GetString("smTcoCbOutAddressKey", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCarrierRoute {
            get {
                return ResourceManager.GetString("smTcoCbOutCarrierRoute", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCity {
            get {
                return ResourceManager.GetString("smTcoCbOutCity", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCityAbbreviation {
            get {
                return ResourceManager.GetString("smTcoCbOutCityAbbreviation", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCompany {
            get {
                return ResourceManager.GetString("smTcoCbOutCompany", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCountry {
            get {
                return ResourceManager.GetString("smTcoCbOutCountry", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutCountryCode {
            get {
                return ResourceManager.GetString("smTcoCbOutCountryCode", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutDeliveryInstallation {
            get {
                return ResourceManager.GetString("smTcoCbOutDeliveryInstallation", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutDeliveryPoint {
            get {
                return ResourceManager.GetString("smTcoCbOutDeliveryPoint", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutExtraAddress {
            get {
                return ResourceManager.GetString("smTcoCbOutExtraAddress", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutFirstName {
            get {
                return ResourceManager.GetString("smTcoCbOutFirstName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutFullName {
            get {
                return ResourceManager.GetString("smTcoCbOutFullName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutHouseNumber {
            get {
                return ResourceManager.GetString("smTcoCbOutHouseNumber", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutLastName {
            get {
                return ResourceManager.GetString("smTcoCbOutLastName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutLockBox {
            get {
                return ResourceManager.GetString("smTcoCbOutLockBox", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutMiddleName {
            get {
                return ResourceManager.GetString("smTcoCbOutMiddleName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutMoveDate {
            get {
                return ResourceManager.GetString("smTcoCbOutMoveDate", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutMoveStatus {
            get {
                return ResourceManager.GetString("smTcoCbOutMoveStatus", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutMoveType {
            get {
                return ResourceManager.GetString("smTcoCbOutMoveType", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutPrefix {
            get {
                return ResourceManager.GetString("smTcoCbOutPrefix", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutPrivateMailbox {
            get {
                return ResourceManager.GetString("smTcoCbOutPrivateMailbox", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutPrivateMailboxName {
            get {
                return ResourceManager.GetString("smTcoCbOutPrivateMailboxName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutPrivateMailboxNumber {
            get {
                return ResourceManager.GetString("smTcoCbOutPrivateMailboxNumber", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutRouteService {
            get {
                return ResourceManager.GetString("smTcoCbOutRouteService", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutState {
            get {
                return ResourceManager.GetString("smTcoCbOutState", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutStreetName {
            get {
                return ResourceManager.GetString("smTcoCbOutStreetName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutStreetPostDirectional {
            get {
                return ResourceManager.GetString("smTcoCbOutStreetPostDirectional", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutStreetPreDirectional {
            get {
                return ResourceManager.GetString("smTcoCbOutStreetPreDirectional", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutStreetSuffix {
            get {
                return ResourceManager.GetString("smTcoCbOutStreetSuffix", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutSuffix {
            get {
                return ResourceManager.GetString("smTcoCbOutSuffix", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutSuite {
            get {
                return ResourceManager.GetString("smTcoCbOutSuite", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutSuiteName {
            get {
                return ResourceManager.GetString("smTcoCbOutSuiteName", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutSuiteNumber {
            get {
                return ResourceManager.GetString("smTcoCbOutSuiteNumber", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutUrbanization {
            get {
                return ResourceManager.GetString("smTcoCbOutUrbanization", resourceCulture);
            }
        }
        
        internal static string smTcoCbOutZipCode {
            get {
                return ResourceManager.GetString("smTcoCbOutZipCode", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptCreateReport {
            get {
                return ResourceManager.GetString("smTcoCbRptCreateReport", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptCreditConsumption {
            get {
                return ResourceManager.GetString("smTcoCbRptCreditConsumption", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptDistributionMap {
            get {
                return ResourceManager.GetString("smTcoCbRptDistributionMap", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptInputOutputFields {
            get {
                return ResourceManager.GetString("smTcoCbRptInputOutputFields", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptPieCharts {
            get {
                return ResourceManager.GetString("smTcoCbRptPieCharts", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptProcessingStatistics {
            get {
                return ResourceManager.GetString("smTcoCbRptProcessingStatistics", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptResultCodes {
            get {
                return ResourceManager.GetString("smTcoCbRptResultCodes", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptSettings {
            get {
                return ResourceManager.GetString("smTcoCbRptSettings", resourceCulture);
            }
        }
        
        internal static string smTcoCbRptSuppressZeros {
            get {
                return ResourceManager.GetString("smTcoCbRptSuppressZeros", resourceCulture);
            }
        }
        
        internal static string smTcoRbRptInsertNew {
            get {
                return ResourceManager.GetString("smTcoRbRptInsertNew", resourceCulture);
            }
        }
        
        internal static string smTcoRbRptOverwriteExisting {
            get {
                return ResourceManager.GetString("smTcoRbRptOverwriteExisting", resourceCulture);
            }
        }
        
        internal static string smTcoStOutAddress {
            get {
                return ResourceManager.GetString("smTcoStOutAddress", resourceCulture);
            }
        }
        
        internal static string smTcoStOutAddressInfo {
            get {
                return ResourceManager.GetString("smTcoStOutAddressInfo", resourceCulture);
            }
        }
        
        internal static string smTcoStOutMoveInfo {
            get {
                return ResourceManager.GetString("smTcoStOutMoveInfo", resourceCulture);
            }
        }
        
        internal static string smTcoStOutName {
            get {
                return ResourceManager.GetString("smTcoStOutName", resourceCulture);
            }
        }
        
        internal static string smTcoStOutParsedAddress {
            get {
                return ResourceManager.GetString("smTcoStOutParsedAddress", resourceCulture);
            }
        }
        
        internal static string smTcoStOutXStatus {
            get {
                return ResourceManager.GetString("smTcoStOutXStatus", resourceCulture);
            }
        }
        
        internal static string smTcoStRgError {
            get {
                return ResourceManager.GetString("smTcoStRgError", resourceCulture);
            }
        }
        
        internal static string smTcoTbOptListName {
            get {
                return ResourceManager.GetString("smTcoTbOptListName", resourceCulture);
            }
        }
        
        internal static string smTcoTbOptMailingFrequency {
            get {
                return ResourceManager.GetString("smTcoTbOptMailingFrequency", resourceCulture);
            }
        }
        
        internal static string smTcoTbOptMonthsRequested {
            get {
                return ResourceManager.GetString("smTcoTbOptMonthsRequested", resourceCulture);
            }
        }
        
        internal static string updtCapNoUpdates {
            get {
                return ResourceManager.GetString("updtCapNoUpdates", resourceCulture);
            }
        }
        
        internal static string updtCapUpdateRequired {
            get {
                return ResourceManager.GetString("updtCapUpdateRequired", resourceCulture);
            }
        }
        
        internal static string updtConNoUpdates {
            get {
                return ResourceManager.GetString("updtConNoUpdates", resourceCulture);
            }
        }
        
        internal static string updtConUpdateRequired {
            get {
                return ResourceManager.GetString("updtConUpdateRequired", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelp {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelp", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpInput {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpInput", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpOption {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpOption", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpOutput {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpRange {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpRange", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpReporting {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderHelpReview {
            get {
                return ResourceManager.GetString("urlBusinessCoderHelpReview", resourceCulture);
            }
        }
        
        internal static string urlBusinessCoderTutorial {
            get {
                return ResourceManager.GetString("urlBusinessCoderTutorial", resourceCulture);
            }
        }
        
        internal static string urlBuyRecords {
            get {
                return ResourceManager.GetString("urlBuyRecords", resourceCulture);
            }
        }
        
        internal static string urlCalmeRen {
            get {
                return ResourceManager.GetString("urlCalmeRen", resourceCulture);
            }
        }
        
        internal static string urlCreditSystem {
            get {
                return ResourceManager.GetString("urlCreditSystem", resourceCulture);
            }
        }
        
        internal static string urlExpressEntryHelp {
            get {
                return ResourceManager.GetString("urlExpressEntryHelp", resourceCulture);
            }
        }
        
        internal static string urlExpressEntryHelpSettings {
            get {
                return ResourceManager.GetString("urlExpressEntryHelpSettings", resourceCulture);
            }
        }
        
        internal static string urlFacebook {
            get {
                return ResourceManager.GetString("urlFacebook", resourceCulture);
            }
        }
        
        internal static string urlFeedback {
            get {
                return ResourceManager.GetString("urlFeedback", resourceCulture);
            }
        }
        
        internal static string urlGalreNix {
            get {
                return ResourceManager.GetString("urlGalreNix", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelp {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelp", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpAnalyze {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpAnalyze", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpInput {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpInput", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpOption {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpOption", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpOutput {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpRange {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpRange", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpReporting {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyHelpReview {
            get {
                return ResourceManager.GetString("urlGlobalVerifyHelpReview", resourceCulture);
            }
        }
        
        internal static string urlGlobalVerifyTutorial {
            get {
                return ResourceManager.GetString("urlGlobalVerifyTutorial", resourceCulture);
            }
        }
        
        internal static string urlLinkedIn {
            get {
                return ResourceManager.GetString("urlLinkedIn", resourceCulture);
            }
        }
        
        internal static string urlListwareHelp {
            get {
                return ResourceManager.GetString("urlListwareHelp", resourceCulture);
            }
        }
        
        internal static string urlListwareNews {
            get {
                return ResourceManager.GetString("urlListwareNews", resourceCulture);
            }
        }
        
        internal static string urlListwareResults {
            get {
                return ResourceManager.GetString("urlListwareResults", resourceCulture);
            }
        }
        
        internal static string urlMailingListsInfo {
            get {
                return ResourceManager.GetString("urlMailingListsInfo", resourceCulture);
            }
        }
        
        internal static string urlManageAccount {
            get {
                return ResourceManager.GetString("urlManageAccount", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelp {
            get {
                return ResourceManager.GetString("urlMatchUpHelp", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpInput {
            get {
                return ResourceManager.GetString("urlMatchUpHelpInput", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpOptions {
            get {
                return ResourceManager.GetString("urlMatchUpHelpOptions", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpOutput {
            get {
                return ResourceManager.GetString("urlMatchUpHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpProcessingResults {
            get {
                return ResourceManager.GetString("urlMatchUpHelpProcessingResults", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpRange {
            get {
                return ResourceManager.GetString("urlMatchUpHelpRange", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpReporting {
            get {
                return ResourceManager.GetString("urlMatchUpHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlMatchUpHelpReview {
            get {
                return ResourceManager.GetString("urlMatchUpHelpReview", resourceCulture);
            }
        }
        
        internal static string urlMatchUpTutorial {
            get {
                return ResourceManager.GetString("urlMatchUpTutorial", resourceCulture);
            }
        }
        
        internal static string urlMDBlog {
            get {
                return ResourceManager.GetString("urlMDBlog", resourceCulture);
            }
        }
        
        internal static string urlNewUser {
            get {
                return ResourceManager.GetString("urlNewUser", resourceCulture);
            }
        }
        
        internal static string urlNorviraData {
            get {
                return ResourceManager.GetString("urlNorviraData", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelp {
            get {
                return ResourceManager.GetString("urlPersonatorHelp", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpAnalyze {
            get {
                return ResourceManager.GetString("urlPersonatorHelpAnalyze", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpInput {
            get {
                return ResourceManager.GetString("urlPersonatorHelpInput", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpOption {
            get {
                return ResourceManager.GetString("urlPersonatorHelpOption", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpOutput {
            get {
                return ResourceManager.GetString("urlPersonatorHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpRange {
            get {
                return ResourceManager.GetString("urlPersonatorHelpRange", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpReporting {
            get {
                return ResourceManager.GetString("urlPersonatorHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlPersonatorHelpReview {
            get {
                return ResourceManager.GetString("urlPersonatorHelpReview", resourceCulture);
            }
        }
        
        internal static string urlPersonatorTutorial {
            get {
                return ResourceManager.GetString("urlPersonatorTutorial", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelp {
            get {
                return ResourceManager.GetString("urlReverseGeoHelp", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpInput {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpInput", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpOption {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpOption", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpOutput {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpRange {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpRange", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpReporting {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoHelpReview {
            get {
                return ResourceManager.GetString("urlReverseGeoHelpReview", resourceCulture);
            }
        }
        
        internal static string urlReverseGeoTutorial {
            get {
                return ResourceManager.GetString("urlReverseGeoTutorial", resourceCulture);
            }
        }
        
        internal static string urlSettingsHelp {
            get {
                return ResourceManager.GetString("urlSettingsHelp", resourceCulture);
            }
        }
        
        internal static string urlSettingsHelpLicense {
            get {
                return ResourceManager.GetString("urlSettingsHelpLicense", resourceCulture);
            }
        }
        
        internal static string urlSettingsHelpOptions {
            get {
                return ResourceManager.GetString("urlSettingsHelpOptions", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelp {
            get {
                return ResourceManager.GetString("urlSmartMoverHelp", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpInput {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpInput", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpOption {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpOption", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpOutput {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpOutput", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpRange {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpRange", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpReporting {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpReporting", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverHelpReview {
            get {
                return ResourceManager.GetString("urlSmartMoverHelpReview", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverPAFIssueCanada {
            get {
                return ResourceManager.GetString("urlSmartMoverPAFIssueCanada", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverPAFIssueUS {
            get {
                return ResourceManager.GetString("urlSmartMoverPAFIssueUS", resourceCulture);
            }
        }
        
        internal static string urlSmartMoverTutorial {
            get {
                return ResourceManager.GetString("urlSmartMoverTutorial", resourceCulture);
            }
        }
        
        internal static string urlSurvey {
            get {
                return ResourceManager.GetString("urlSurvey", resourceCulture);
            }
        }
        
        internal static string urlTwitter {
            get {
                return ResourceManager.GetString("urlTwitter", resourceCulture);
            }
        }
        
        internal static string urlYouTube {
            get {
                return ResourceManager.GetString("urlYouTube", resourceCulture);
            }
        }
    }
}
