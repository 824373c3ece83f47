namespace PelveNex.Resources
{
    internal partial class ListWare
    {
        internal static string persTcoStOutAddressInfo
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutAddressInfo", resourceCulture);
            }
        }

        internal static string persTcoStOutCensus
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutCensus", resourceCulture);
            }
        }

        internal static string persTcoStOutDemographics
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutDemographics", resourceCulture);
            }
        }

        internal static string persTcoStOutEmail
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutEmail", resourceCulture);
            }
        }

        internal static string persTcoStOutGeoLocation
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutGeoLocation", resourceCulture);
            }
        }

        internal static string persTcoStOutName1
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutName1", resourceCulture);
            }
        }

        internal static string persTcoStOutName2
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutName2", resourceCulture);
            }
        }

        internal static string persTcoStOutParsedAddress
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutParsedAddress", resourceCulture);
            }
        }

        internal static string persTcoStOutPhone
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutPhone", resourceCulture);
            }
        }

        internal static string persTcoStOutProperty
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutProperty", resourceCulture);
            }
        }

        internal static string persTcoStOutSalutation
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutSalutation", resourceCulture);
            }
        }

        internal static string persTcoStOutXStatus
        {
            get
            {
                return ResourceManager.GetString("persTcoStOutXStatus", resourceCulture);
            }
        }

        internal static string persTcoStRgError
        {
            get
            {
                return ResourceManager.GetString("persTcoStRgError", resourceCulture);
            }
        }

        internal static string procCancelAction
        {
            get
            {
                return ResourceManager.GetString("procCancelAction", resourceCulture);
            }
        }

        internal static string procCancelFormat
        {
            get
            {
                return ResourceManager.GetString("procCancelFormat", resourceCulture);
            }
        }

        internal static string procErrorAction
        {
            get
            {
                return ResourceManager.GetString("procErrorAction", resourceCulture);
            }
        }

        internal static string procErrorFormat
        {
            get
            {
                return ResourceManager.GetString("procErrorFormat", resourceCulture);
            }
        }

        internal static string procLblColCost
        {
            get
            {
                return ResourceManager.GetString("procLblColCost", resourceCulture);
            }
        }

        internal static string procLblColOperation
        {
            get
            {
                return ResourceManager.GetString("procLblColOperation", resourceCulture);
            }
        }

        internal static string procLblColRecords
        {
            get
            {
                return ResourceManager.GetString("procLblColRecords", resourceCulture);
            }
        }

        internal static string procLblColTotal
        {
            get
            {
                return ResourceManager.GetString("procLblColTotal", resourceCulture);
            }
        }

        internal static string procRecordsFormat
        {
            get
            {
                return ResourceManager.GetString("procRecordsFormat", resourceCulture);
            }
        }

        internal static string procRecordsNoRows
        {
            get
            {
                return ResourceManager.GetString("procRecordsNoRows", resourceCulture);
            }
        }

        internal static string procRecordsOneRow
        {
            get
            {
                return ResourceManager.GetString("procRecordsOneRow", resourceCulture);
            }
        }

        internal static string procSuccessAction
        {
            get
            {
                return ResourceManager.GetString("procSuccessAction", resourceCulture);
            }
        }

        internal static string procSuccessFormat
        {
            get
            {
                return ResourceManager.GetString("procSuccessFormat", resourceCulture);
            }
        }

        internal static string purchBtnNoCredits
        {
            get
            {
                return ResourceManager.GetString("purchBtnNoCredits", resourceCulture);
            }
        }

        internal static string purchBtnNotSignedUp
        {
            get
            {
                return ResourceManager.GetString("purchBtnNotSignedUp", resourceCulture);
            }
        }

        internal static string purchCapNoCredits
        {
            get
            {
                return ResourceManager.GetString("purchCapNoCredits", resourceCulture);
            }
        }

        internal static string purchCapNotSignedUp
        {
            get
            {
                return ResourceManager.GetString("purchCapNotSignedUp", resourceCulture);
            }
        }

        internal static string purchCapNotSubscribed
        {
            get
            {
                return ResourceManager.GetString("purchCapNotSubscribed", resourceCulture);
            }
        }

        internal static string purchConNoCredits
        {
            get
            {
                return ResourceManager.GetString("purchConNoCredits", resourceCulture);
            }
        }

        internal static string purchConNotSignedUp
        {
            get
            {
                return ResourceManager.GetString("purchConNotSignedUp", resourceCulture);
            }
        }

        internal static string purchConNotSubscribed
        {
            get
            {
                return ResourceManager.GetString("purchConNotSubscribed", resourceCulture);
            }
        }

        internal static string rgCapErrorBadRange
        {
            get
            {
                return ResourceManager.GetString("rgCapErrorBadRange", resourceCulture);
            }
        }

        internal static string rgCapErrorNoInput
        {
            get
            {
                return ResourceManager.GetString("rgCapErrorNoInput", resourceCulture);
            }
        }

        internal static string rgCapErrorNoOutput
        {
            get
            {
                return ResourceManager.GetString("rgCapErrorNoOutput", resourceCulture);
            }
        }

        internal static string rgCapErrorNoRange
        {
            get
            {
                return ResourceManager.GetString("rgCapErrorNoRange", resourceCulture);
            }
        }

        internal static string rgCapTpInput
        {
            get
            {
                return ResourceManager.GetString("rgCapTpInput", resourceCulture);
            }
        }

        internal static string rgCapTpOption
        {
            get
            {
                return ResourceManager.GetString("rgCapTpOption", resourceCulture);
            }
        }

        internal static string rgCapTpOutput
        {
            get
            {
                return ResourceManager.GetString("rgCapTpOutput", resourceCulture);
            }
        }

        internal static string rgCapTpProcessCanceled
        {
            get
            {
                return ResourceManager.GetString("rgCapTpProcessCanceled", resourceCulture);
            }
        }

        internal static string rgCapTpProcessDone
        {
            get
            {
                return ResourceManager.GetString("rgCapTpProcessDone", resourceCulture);
            }
        }

        internal static string rgCapTpProcessError
        {
            get
            {
                return ResourceManager.GetString("rgCapTpProcessError", resourceCulture);
            }
        }

        internal static string rgCapTpProcessRunning
        {
            get
            {
                return ResourceManager.GetString("rgCapTpProcessRunning", resourceCulture);
            }
        }

        internal static string rgCapTpRange
        {
            get
            {
                return ResourceManager.GetString("rgCapTpRange", resourceCulture);
            }
        }

        internal static string rgCapTpReport
        {
            get
            {
                return ResourceManager.GetString("rgCapTpReport", resourceCulture);
            }
        }

        internal static string rgCapTpReview
        {
            get
            {
                return ResourceManager.GetString("rgCapTpReview", resourceCulture);
            }
        }

        internal static string rgCapTpWelcome
        {
            get
            {
                return ResourceManager.GetString("rgCapTpWelcome", resourceCulture);
            }
        }

        internal static string rgConErrorBadRange
        {
            get
            {
                return ResourceManager.GetString("rgConErrorBadRange", resourceCulture);
            }
        }

        internal static string rgConErrorNoInput
        {
            get
            {
                return ResourceManager.GetString("rgConErrorNoInput", resourceCulture);
            }
        }

        internal static string rgConErrorNoOutput
        {
            get
            {
                return ResourceManager.GetString("rgConErrorNoOutput", resourceCulture);
            }
        }

        internal static string rgConErrorNoRange
        {
            get
            {
                return ResourceManager.GetString("rgConErrorNoRange", resourceCulture);
            }
        }

        internal static string rgGeoLinkTypeBing
        {
            get
            {
                return ResourceManager.GetString("rgGeoLinkTypeBing", resourceCulture);
            }
        }

        internal static string rgGeoLinkTypeGoogle
        {
            get
            {
                return ResourceManager.GetString("rgGeoLinkTypeGoogle", resourceCulture);
            }
        }

        internal static string rgLblColAddress
        {
            get
            {
                return ResourceManager.GetString("rgLblColAddress", resourceCulture);
            }
        }

        internal static string rgLblColStatistic
        {
            get
            {
                return ResourceManager.GetString("rgLblColStatistic", resourceCulture);
            }
        }

        internal static string rgLblDistance
        {
            get
            {
                return ResourceManager.GetString("rgLblDistance", resourceCulture);
            }
        }

        internal static string rgLblGeoCode
        {
            get
            {
                return ResourceManager.GetString("rgLblGeoCode", resourceCulture);
            }
        }

        internal static string rgLblIncludeApartments
        {
            get
            {
                return ResourceManager.GetString("rgLblIncludeApartments", resourceCulture);
            }
        }

        internal static string rgLblIncludeEmptyLots
        {
            get
            {
                return ResourceManager.GetString("rgLblIncludeEmptyLots", resourceCulture);
            }
        }

        internal static string rgLblIncludeUndeliverable
        {
            get
            {
                return ResourceManager.GetString("rgLblIncludeUndeliverable", resourceCulture);
            }
        }

        internal static string rgLblNoReport
        {
            get
            {
                return ResourceManager.GetString("rgLblNoReport", resourceCulture);
            }
        }

        internal static string rgLblReportInsert
        {
            get
            {
                return ResourceManager.GetString("rgLblReportInsert", resourceCulture);
            }
        }

        internal static string rgLblReportOverwrite
        {
            get
            {
                return ResourceManager.GetString("rgLblReportOverwrite", resourceCulture);
            }
        }

        internal static string rgLblRowBad
        {
            get
            {
                return ResourceManager.GetString("rgLblRowBad", resourceCulture);
            }
        }

        internal static string rgLblRowEmpty
        {
            get
            {
                return ResourceManager.GetString("rgLblRowEmpty", resourceCulture);
            }
        }

        internal static string rgLblRowGood
        {
            get
            {
                return ResourceManager.GetString("rgLblRowGood", resourceCulture);
            }
        }

        internal static string rgNoInput
        {
            get
            {
                return ResourceManager.GetString("rgNoInput", resourceCulture);
            }
        }

        internal static string rgNtyErrorNoInput
        {
            get
            {
                return ResourceManager.GetString("rgNtyErrorNoInput", resourceCulture);
            }
        }

        internal static string rgNtyErrorNoOutput
        {
            get
            {
                return ResourceManager.GetString("rgNtyErrorNoOutput", resourceCulture);
            }
        }

        internal static string rgNtyWarningDifferentRange
        {
            get
            {
                return ResourceManager.GetString("rgNtyWarningDifferentRange", resourceCulture);
            }
        }

        internal static string rgNtyWarningDuplicateInput
        {
            get
            {
                return ResourceManager.GetString("rgNtyWarningDuplicateInput", resourceCulture);
            }
        }

        internal static string rgNtyWarningInvalidLicense
        {
            get
            {
                return ResourceManager.GetString("rgNtyWarningInvalidLicense", resourceCulture);
            }
        }

        internal static string rgNtyWarningNoCredits
        {
            get
            {
                return ResourceManager.GetString("rgNtyWarningNoCredits", resourceCulture);
            }
        }

        internal static string rgNtyWarningNotSignedUp
        {
            get
            {
                return ResourceManager.GetString("rgNtyWarningNotSignedUp", resourceCulture);
            }
        }

        internal static string rgOptDistItem1Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem1Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem1Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem1Value", resourceCulture);
            }
        }

        internal static string rgOptDistItem2Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem2Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem2Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem2Value", resourceCulture);
            }
        }

        internal static string rgOptDistItem3Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem3Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem3Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem3Value", resourceCulture);
            }
        }

        internal static string rgOptDistItem4Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem4Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem4Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem4Value", resourceCulture);
            }
        }

        internal static string rgOptDistItem5Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem5Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem5Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem5Value", resourceCulture);
            }
        }

        internal static string rgOptDistItem6Text
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem6Text", resourceCulture);
            }
        }

        internal static string rgOptDistItem6Value
        {
            get
            {
                return ResourceManager.GetString("rgOptDistItem6Value", resourceCulture);
            }
        }

        internal static string rgRptProcessingResults
        {
            get
            {
                return ResourceManager.GetString("rgRptProcessingResults", resourceCulture);
            }
        }

        internal static string rgRptProcessingSettings
        {
            get
            {
                return ResourceManager.GetString("rgRptProcessingSettings", resourceCulture);
            }
        }

        internal static string rgRptResultCode
        {
            get
            {
                return ResourceManager.GetString("rgRptResultCode", resourceCulture);
            }
        }

        internal static string rgRptResultCodes
        {
            get
            {
                return ResourceManager.GetString("rgRptResultCodes", resourceCulture);
            }
        }

        internal static string rgRptResultCount
        {
            get
            {
                return ResourceManager.GetString("rgRptResultCount", resourceCulture);
            }
        }

        internal static string rgRptSettingsCreditCost
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsCreditCost", resourceCulture);
            }
        }

        internal static string rgRptSettingsCreditCredits
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsCreditCredits", resourceCulture);
            }
        }

        internal static string rgRptSettingsCreditRecords
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsCreditRecords", resourceCulture);
            }
        }

        internal static string rgRptSettingsCreditTotal
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsCreditTotal", resourceCulture);
            }
        }

        internal static string rgRptSettingsCreditUsage
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsCreditUsage", resourceCulture);
            }
        }

        internal static string rgRptSettingsDateTime
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsDateTime", resourceCulture);
            }
        }

        internal static string rgRptSettingsDistance
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsDistance", resourceCulture);
            }
        }

        internal static string rgRptSettingsGeneral
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsGeneral", resourceCulture);
            }
        }

        internal static string rgRptSettingsHeatMap
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsHeatMap", resourceCulture);
            }
        }

        internal static string rgRptSettingsInLatitude
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsInLatitude", resourceCulture);
            }
        }

        internal static string rgRptSettingsInLongitude
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsInLongitude", resourceCulture);
            }
        }

        internal static string rgRptSettingsInputColumns
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsInputColumns", resourceCulture);
            }
        }

        internal static string rgRptSettingsMap
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsMap", resourceCulture);
            }
        }

        internal static string rgRptSettingsNo
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsNo", resourceCulture);
            }
        }

        internal static string rgRptSettingsOptions
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOptions", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutAddress1
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutAddress1", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutAddressKey
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutAddressKey", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutCity
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutCity", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutDistance
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutDistance", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutGeoLink
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutGeoLink", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutLatitude
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutLatitude", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutLongitude
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutLongitude", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutputColumns
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutputColumns", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutResults
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutResults", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutState
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutState", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutSuiteCount
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutSuiteCount", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutSuiteName
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutSuiteName", resourceCulture);
            }
        }

        internal static string rgRptSettingsOutZipCode
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsOutZipCode", resourceCulture);
            }
        }

        internal static string rgRptSettingsRange
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsRange", resourceCulture);
            }
        }

        internal static string rgRptSettingsRowCount
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsRowCount", resourceCulture);
            }
        }

        internal static string rgRptSettingsUseIncludeApartments
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsUseIncludeApartments", resourceCulture);
            }
        }

        internal static string rgRptSettingsUseIncludeEmptyLots
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsUseIncludeEmptyLots", resourceCulture);
            }
        }

        internal static string rgRptSettingsUseIncludeUndeliverable
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsUseIncludeUndeliverable", resourceCulture);
            }
        }

        internal static string rgRptSettingsWorkbook
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsWorkbook", resourceCulture);
            }
        }

        internal static string rgRptSettingsWorksheet
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsWorksheet", resourceCulture);
            }
        }

        internal static string rgRptSettingsYes
        {
            get
            {
                return ResourceManager.GetString("rgRptSettingsYes", resourceCulture);
            }
        }

        internal static string rgRptSheetName
        {
            get
            {
                return ResourceManager.GetString("rgRptSheetName", resourceCulture);
            }
        }

        internal static string rgRptStateDistribution
        {
            get
            {
                return ResourceManager.GetString("rgRptStateDistribution", resourceCulture);
            }
        }

        internal static string rgRptStateLegend
        {
            get
            {
                return ResourceManager.GetString("rgRptStateLegend", resourceCulture);
            }
        }

        internal static string rgRptTitle
        {
            get
            {
                return ResourceManager.GetString("rgRptTitle", resourceCulture);
            }
        }

        internal static string rgRsltGE01
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE01", resourceCulture);
            }
        }

        internal static string rgRsltGE04
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE04", resourceCulture);
            }
        }

        internal static string rgRsltGE05
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE05", resourceCulture);
            }
        }

        internal static string rgRsltGE06
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE06", resourceCulture);
            }
        }

        internal static string rgRsltGE07
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE07", resourceCulture);
            }
        }

        internal static string rgRsltGE09
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE09", resourceCulture);
            }
        }

        internal static string rgRsltGE10
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE10", resourceCulture);
            }
        }

        internal static string rgRsltGE11
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE11", resourceCulture);
            }
        }

        internal static string rgRsltGE12
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE12", resourceCulture);
            }
        }

        internal static string rgRsltGE13
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE13", resourceCulture);
            }
        }

        internal static string rgRsltGE50
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE50", resourceCulture);
            }
        }

        internal static string rgRsltGE51
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE51", resourceCulture);
            }
        }

        internal static string rgRsltGE52
        {
            get
            {
                return ResourceManager.GetString("rgRsltGE52", resourceCulture);
            }
        }

        internal static string rgRsltGS07
        {
            get
            {
                return ResourceManager.GetString("rgRsltGS07", resourceCulture);
            }
        }

        internal static string rgRsltSE01
        {
            get
            {
                return ResourceManager.GetString("rgRsltSE01", resourceCulture);
            }
        }

        internal static string rgTcaBnPrRestart
        {
            get
            {
                return ResourceManager.GetString("rgTcaBnPrRestart", resourceCulture);
            }
        }

        internal static string rgTcaBnRgRange
        {
            get
            {
                return ResourceManager.GetString("rgTcaBnRgRange", resourceCulture);
            }
        }

        internal static string rgTcaCbInLatitude
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbInLatitude", resourceCulture);
            }
        }

        internal static string rgTcaCbInLongitude
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbInLongitude", resourceCulture);
            }
        }

        internal static string rgTcaCbOptDistance
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOptDistance", resourceCulture);
            }
        }

        internal static string rgTcaCbOptIncludeApartment
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOptIncludeApartment", resourceCulture);
            }
        }

        internal static string rgTcaCbOptIncludeEmptyLots
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOptIncludeEmptyLots", resourceCulture);
            }
        }

        internal static string rgTcaCbOptIncludeUndeliverable
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOptIncludeUndeliverable", resourceCulture);
            }
        }

        internal static string rgTcaCbOutAddress1
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutAddress1", resourceCulture);
            }
        }

        internal static string rgTcaCbOutAddressKey
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutAddressKey", resourceCulture);
            }
        }

        internal static string rgTcaCbOutCity
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutCity", resourceCulture);
            }
        }

        internal static string rgTcaCbOutDistance
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutDistance", resourceCulture);
            }
        }

        internal static string rgTcaCbOutGeoLink
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutGeoLink", resourceCulture);
            }
        }

        internal static string rgTcaCbOutGeoLinkType
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutGeoLinkType", resourceCulture);
            }
        }

        internal static string rgTcaCbOutGeoLocation
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutGeoLocation", resourceCulture);
            }
        }

        internal static string rgTcaCbOutState
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutState", resourceCulture);
            }
        }

        internal static string rgTcaCbOutSuiteCount
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutSuiteCount", resourceCulture);
            }
        }

        internal static string rgTcaCbOutSuiteName
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutSuiteName", resourceCulture);
            }
        }

        internal static string rgTcaCbOutZipCode
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbOutZipCode", resourceCulture);
            }
        }

        internal static string rgTcaCbRptCreateReport
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptCreateReport", resourceCulture);
            }
        }

        internal static string rgTcaCbRptCreditConsumption
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptCreditConsumption", resourceCulture);
            }
        }

        internal static string rgTcaCbRptDistributionMap
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptDistributionMap", resourceCulture);
            }
        }

        internal static string rgTcaCbRptInputOutputFields
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptInputOutputFields", resourceCulture);
            }
        }

        internal static string rgTcaCbRptPieCharts
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptPieCharts", resourceCulture);
            }
        }

        internal static string rgTcaCbRptProcessingStatistics
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptProcessingStatistics", resourceCulture);
            }
        }

        internal static string rgTcaCbRptResultCodes
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptResultCodes", resourceCulture);
            }
        }

        internal static string rgTcaCbRptSettings
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptSettings", resourceCulture);
            }
        }

        internal static string rgTcaCbRptSuppressZeros
        {
            get
            {
                return ResourceManager.GetString("rgTcaCbRptSuppressZeros", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsBad
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsBad", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsCorrected
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsCorrected", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsEmpty
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsEmpty", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsGood
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsGood", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsMatch
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsMatch", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsMultipleMatch
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsMultipleMatch", resourceCulture);
            }
        }

        internal static string rgTcaDgPrStatisticsNoMatch
        {
            get
            {
                return ResourceManager.GetString("rgTcaDgPrStatisticsNoMatch", resourceCulture);
            }
        }

        internal static string rgTcaRbRptInsertNew
        {
            get
            {
                return ResourceManager.GetString("rgTcaRbRptInsertNew", resourceCulture);
            }
        }

        internal static string rgTcaRbRptOverwriteExisting
        {
            get
            {
                return ResourceManager.GetString("rgTcaRbRptOverwriteExisting", resourceCulture);
            }
        }

        internal static string rgTcaStOutAddress
        {
            get
            {
                return ResourceManager.GetString("rgTcaStOutAddress", resourceCulture);
            }
        }

        internal static string rgTcaStOutGeoLocation
        {
            get
            {
                return ResourceManager.GetString("rgTcaStOutGeoLocation", resourceCulture);
            }
        }

        internal static string rgTcaStOutIdentifiers
        {
            get
            {
                return ResourceManager.GetString("rgTcaStOutIdentifiers", resourceCulture);
            }
        }

        internal static string rgTcaStOutXStatus
        {
            get
            {
                return ResourceManager.GetString("rgTcaStOutXStatus", resourceCulture);
            }
        }

        internal static string rgTcaStRgError
        {
            get
            {
                return ResourceManager.GetString("rgTcaStRgError", resourceCulture);
            }
        }

        internal static string rgTcoBnPrRestart
        {
            get
            {
                return ResourceManager.GetString("rgTcoBnPrRestart", resourceCulture);
            }
        }

        internal static string rgTcoBnRgRange
        {
            get
            {
                return ResourceManager.GetString("rgTcoBnRgRange", resourceCulture);
            }
        }

        internal static string rgTcoCbInLatitude
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbInLatitude", resourceCulture);
            }
        }

        internal static string rgTcoCbInLongitude
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbInLongitude", resourceCulture);
            }
        }

        internal static string rgTcoCbOptDistance
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOptDistance", resourceCulture);
            }
        }

        internal static string rgTcoCbOptIncludeApartment
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOptIncludeApartment", resourceCulture);
            }
        }

        internal static string rgTcoCbOptIncludeEmptyLots
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOptIncludeEmptyLots", resourceCulture);
            }
        }

        internal static string rgTcoCbOptIncludeUndeliverable
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOptIncludeUndeliverable", resourceCulture);
            }
        }

        internal static string rgTcoCbOutAddress1
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutAddress1", resourceCulture);
            }
        }

        internal static string rgTcoCbOutAddressKey
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutAddressKey", resourceCulture);
            }
        }

        internal static string rgTcoCbOutCity
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutCity", resourceCulture);
            }
        }

        internal static string rgTcoCbOutDistance
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutDistance", resourceCulture);
            }
        }

        internal static string rgTcoCbOutGeoLink
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutGeoLink", resourceCulture);
            }
        }

        internal static string rgTcoCbOutGeoLinkType
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutGeoLinkType", resourceCulture);
            }
        }

        internal static string rgTcoCbOutGeoLocation
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutGeoLocation", resourceCulture);
            }
        }

        internal static string rgTcoCbOutState
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutState", resourceCulture);
            }
        }

        internal static string rgTcoCbOutSuiteCount
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutSuiteCount", resourceCulture);
            }
        }

        internal static string rgTcoCbOutSuiteName
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutSuiteName", resourceCulture);
            }
        }

        internal static string rgTcoCbOutZipCode
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbOutZipCode", resourceCulture);
            }
        }

        internal static string rgTcoCbRptCreateReport
        {
            get
            {
                return ResourceManager.GetString("rgTcoCbRptCreateReport", resourceCulture);
            }
        }
    }
}
