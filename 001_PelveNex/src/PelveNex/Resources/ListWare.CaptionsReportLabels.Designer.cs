namespace PelveNex.Resources {
    internal partial class ListWare {
        
        internal static string customerId {
            get {
                return ResourceManager.GetString("customerId", resourceCulture);
            }
        }
        
        internal static string eeCapNoFieldsActive {
            get {
                return ResourceManager.GetString("eeCapNoFieldsActive", resourceCulture);
            }
        }
        
        internal static string eeConNoFieldsActive {
            get {
                return ResourceManager.GetString("eeConNoFieldsActive", resourceCulture);
            }
        }
        
        internal static string eeLblEditing {
            get {
                return ResourceManager.GetString("eeLblEditing", resourceCulture);
            }
        }
        
        internal static string eeLblLinkClick {
            get {
                return ResourceManager.GetString("eeLblLinkClick", resourceCulture);
            }
        }
        
        internal static string eeLblNoHeadings {
            get {
                return ResourceManager.GetString("eeLblNoHeadings", resourceCulture);
            }
        }
        
        internal static string eeLblNoWorkbook {
            get {
                return ResourceManager.GetString("eeLblNoWorkbook", resourceCulture);
            }
        }
        
        internal static string eeLblSheetChange {
            get {
                return ResourceManager.GetString("eeLblSheetChange", resourceCulture);
            }
        }
        
        internal static string gvCapErrorBadRange {
            get {
                return ResourceManager.GetString("gvCapErrorBadRange", resourceCulture);
            }
        }
        
        internal static string gvCapErrorNoCountry {
            get {
                return ResourceManager.GetString("gvCapErrorNoCountry", resourceCulture);
            }
        }
        
        internal static string gvCapErrorNoInput {
            get {
                return ResourceManager.GetString("gvCapErrorNoInput", resourceCulture);
            }
        }
        
        internal static string gvCapErrorNoOperation {
            get {
                return ResourceManager.GetString("gvCapErrorNoOperation", resourceCulture);
            }
        }
        
        internal static string gvCapErrorNoOutput {
            get {
                return ResourceManager.GetString("gvCapErrorNoOutput", resourceCulture);
            }
        }
        
        internal static string gvCapErrorNoRange {
            get {
                return ResourceManager.GetString("gvCapErrorNoRange", resourceCulture);
            }
        }
        
        internal static string gvCapTpAnalyze {
            get {
                return ResourceManager.GetString("gvCapTpAnalyze", resourceCulture);
            }
        }
        
        internal static string gvCapTpInput {
            get {
                return ResourceManager.GetString("gvCapTpInput", resourceCulture);
            }
        }
        
        internal static string gvCapTpOption {
            get {
                return ResourceManager.GetString("gvCapTpOption", resourceCulture);
            }
        }
        
        internal static string gvCapTpOutput {
            get {
                return ResourceManager.GetString("gvCapTpOutput", resourceCulture);
            }
        }
        
        internal static string gvCapTpProcessCanceled {
            get {
                return ResourceManager.GetString("gvCapTpProcessCanceled", resourceCulture);
            }
        }
        
        internal static string gvCapTpProcessDone {
            get {
                return ResourceManager.GetString("gvCapTpProcessDone", resourceCulture);
            }
        }
        
        internal static string maCapReportOptions {
            get {
                return ResourceManager.GetString("maCapReportOptions", resourceCulture);
            }
        }
        
        internal static string persRptSettingsOutputColumns {
            get {
                return ResourceManager.GetString("persRptSettingsOutputColumns", resourceCulture);
            }
        }
        
        internal static string persRptSettingsRange {
            get {
                return ResourceManager.GetString("persRptSettingsRange", resourceCulture);
            }
        }
        
        internal static string persRptSettingsRowCount {
            get {
                return ResourceManager.GetString("persRptSettingsRowCount", resourceCulture);
            }
        }
        
        internal static string persRptSettingsWorkbook {
            get {
                return ResourceManager.GetString("persRptSettingsWorkbook", resourceCulture);
            }
        }
        
        internal static string persRptSettingsWorksheet {
            get {
                return ResourceManager.GetString("persRptSettingsWorksheet", resourceCulture);
            }
        }
        
        internal static string persRptSettingsYes {
            get {
                return ResourceManager.GetString("persRptSettingsYes", resourceCulture);
            }
        }
        
        internal static string persRptSheetName {
            get {
                return ResourceManager.GetString("persRptSheetName", resourceCulture);
            }
        }
        
        internal static string persRptTitle {
            get {
                return ResourceManager.GetString("persRptTitle", resourceCulture);
            }
        }
    }
}
