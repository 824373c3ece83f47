namespace weldeTra {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class RspRequAddress {
        
        private string addressField;
        
        private string cityField;
        
        private string lastLineField;
        
        private string privateMailboxField;
        
        private string secondaryField;
        
        private string stateField;
        
        private string urbanizationField;
        
        private RspZipCode zipcodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastLine {
            get {
                return this.lastLineField;
            }
            set {
                this.lastLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrivateMailbox {
            get {
                return this.privateMailboxField;
            }
            set {
                this.privateMailboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Secondary {
            get {
                return this.secondaryField;
            }
            set {
                this.secondaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Urbanization {
            get {
                return this.urbanizationField;
            }
            set {
                this.urbanizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspZipCode Zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class RspReportCustInfo {
        
        private RspRequAddress addressField;
        
        private string company_NameField;
        
        private string list_NameField;
        
        private string pAF_Customer_IDField;
        
        private string pAF_NameField;
        
        private string phoneField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspRequAddress Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Company_Name {
            get {
                return this.company_NameField;
            }
            set {
                this.company_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string List_Name {
            get {
                return this.list_NameField;
            }
            set {
                this.list_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PAF_Customer_ID {
            get {
                return this.pAF_Customer_IDField;
            }
            set {
                this.pAF_Customer_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PAF_Name {
            get {
                return this.pAF_NameField;
            }
            set {
                this.pAF_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class RspNCOALink {
        
        private RspReportCustInfo customer_InfoField;
        
        private RspReportMonthsOfMoveEffDate monthsOfMoveEffDateField;
        
        private RspReportMonthsOfMoveActivity moveActivitySummaryByReturnCodeField;
        
        private RspReportMoveActivity move_ActivityField;
        
        private RspReportMoveResult move_ResultsField;
        
        private RspReportNCoalProcOption processing_OptionsField;
        
        private RspReportNCoalResult resultsField;
        
        private RspReportReturnCodes return_CodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportCustInfo Customer_Info {
            get {
                return this.customer_InfoField;
            }
            set {
                this.customer_InfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportMonthsOfMoveEffDate MonthsOfMoveEffDate {
            get {
                return this.monthsOfMoveEffDateField;
            }
            set {
                this.monthsOfMoveEffDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportMonthsOfMoveActivity MoveActivitySummaryByReturnCode {
            get {
                return this.moveActivitySummaryByReturnCodeField;
            }
            set {
                this.moveActivitySummaryByReturnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportMoveActivity Move_Activity {
            get {
                return this.move_ActivityField;
            }
            set {
                this.move_ActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportMoveResult Move_Results {
            get {
                return this.move_ResultsField;
            }
            set {
                this.move_ResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportNCoalProcOption Processing_Options {
            get {
                return this.processing_OptionsField;
            }
            set {
                this.processing_OptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportNCoalResult Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspReportReturnCodes Return_Codes {
            get {
                return this.return_CodesField;
            }
            set {
                this.return_CodesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class getNCOALink_SummaryReportResult {
        
        private string jobIdField;
        
        private RspNCOALink nCOALinkField;
        
        private string timeStampField;
        
        private string transmissionReferenceField;
        
        private string transmissionResultsField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RspNCOALink NCOALink {
            get {
                return this.nCOALinkField;
            }
            set {
                this.nCOALinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionResults {
            get {
                return this.transmissionResultsField;
            }
            set {
                this.transmissionResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class getSummaryReportLinksResult {
        
        private string cASSReportLinkField;
        
        private string jobIdField;
        
        private string nCOAReportLinkField;
        
        private string transmissionReferenceField;
        
        private string transmissionResultsField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CASSReportLink {
            get {
                return this.cASSReportLinkField;
            }
            set {
                this.cASSReportLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NCOAReportLink {
            get {
                return this.nCOAReportLinkField;
            }
            set {
                this.nCOAReportLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionResults {
            get {
                return this.transmissionResultsField;
            }
            set {
                this.transmissionResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class RequestSummaryReport {
        
        private string customerIDField;
        
        private string jobIDField;
        
        private string pAFIdField;
        
        private string transmissionReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobID {
            get {
                return this.jobIDField;
            }
            set {
                this.jobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PAFId {
            get {
                return this.pAFIdField;
            }
            set {
                this.pAFIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class ResponseRecord {
        
        private string addressDeliveryInstallationField;
        
        private string addressExtrasField;
        
        private string addressHouseNumberField;
        
        private string addressKeyField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLockBoxField;
        
        private string addressPostDirectionField;
        
        private string addressPreDirectionField;
        
        private string addressPrivateMailboxNameField;
        
        private string addressPrivateMailboxRangeField;
        
        private string addressRouteServiceField;
        
        private string addressStreetNameField;
        
        private string addressStreetSuffixField;
        
        private string addressSuiteNameField;
        
        private string addressSuiteNumberField;
        
        private string addressTypeCodeField;
        
        private string carrierRouteField;
        
        private string cityField;
        
        private string cityAbbreviationField;
        
        private string companyNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string dPVFootNotesField;
        
        private string deliveryPointCheckDigitField;
        
        private string deliveryPointCodeField;
        
        private string moveEffectiveDateField;
        
        private string moveReturnCodeField;
        
        private string moveTypeCodeField;
        
        private string nameFirstField;
        
        private string nameFullField;
        
        private string nameLastField;
        
        private string nameMiddleField;
        
        private string namePrefixField;
        
        private string nameSuffixField;
        
        private string originalAddressLine1Field;
        
        private string originalAddressLine2Field;
        
        private string originalCityField;
        
        private string originalCityAbbreviationField;
        
        private string originalCountryCodeField;
        
        private string originalPlus4Field;
        
        private string originalPostalCodeField;
        
        private string originalPrivateMailboxField;
        
        private string originalResultsField;
        
        private string originalStateField;
        
        private string originalStateNameField;
        
        private string originalSuiteField;
        
        private string originalUrbanizationField;
        
        private string plus4Field;
        
        private string postalCodeField;
        
        private string privateMailboxField;
        
        private string recordIDField;
        
        private string resultsField;
        
        private string standardizedAddressLine1Field;
        
        private string standardizedAddressLine2Field;
        
        private string standardizedCarrierRouteField;
        
        private string standardizedCityField;
        
        private string standardizedCityAbbreviationField;
        
        private string standardizedCountryCodeField;
        
        private string standardizedDeliveryPointCheckDigitField;
        
        private string standardizedDeliveryPointCodeField;
        
        private string standardizedPlus4Field;
        
        private string standardizedPostalCodeField;
        
        private string standardizedPrivateMailboxField;
        
        private string standardizedResultsField;
        
        private string standardizedStateField;
        
        private string standardizedStateNameField;
        
        private string standardizedSuiteField;
        
        private string standardizedUrbanizationField;
        
        private string stateField;
        
        private string stateNameField;
        
        private string suiteField;
        
        private string urbanizationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressDeliveryInstallation {
            get {
                return this.addressDeliveryInstallationField;
            }
            set {
                this.addressDeliveryInstallationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressExtras {
            get {
                return this.addressExtrasField;
            }
            set {
                this.addressExtrasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressHouseNumber {
            get {
                return this.addressHouseNumberField;
            }
            set {
                this.addressHouseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressKey {
            get {
                return this.addressKeyField;
            }
            set {
                this.addressKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLockBox {
            get {
                return this.addressLockBoxField;
            }
            set {
                this.addressLockBoxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressPostDirection {
            get {
                return this.addressPostDirectionField;
            }
            set {
                this.addressPostDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressPreDirection {
            get {
                return this.addressPreDirectionField;
            }
            set {
                this.addressPreDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressPrivateMailboxName {
            get {
                return this.addressPrivateMailboxNameField;
            }
            set {
                this.addressPrivateMailboxNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressPrivateMailboxRange {
            get {
                return this.addressPrivateMailboxRangeField;
            }
            set {
                this.addressPrivateMailboxRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressRouteService {
            get {
                return this.addressRouteServiceField;
            }
            set {
                this.addressRouteServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressStreetName {
            get {
                return this.addressStreetNameField;
            }
            set {
                this.addressStreetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressStreetSuffix {
            get {
                return this.addressStreetSuffixField;
            }
            set {
                this.addressStreetSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressSuiteName {
            get {
                return this.addressSuiteNameField;
            }
            set {
                this.addressSuiteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressSuiteNumber {
            get {
                return this.addressSuiteNumberField;
            }
            set {
                this.addressSuiteNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressTypeCode {
            get {
                return this.addressTypeCodeField;
            }
            set {
                this.addressTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CarrierRoute {
            get {
                return this.carrierRouteField;
            }
            set {
                this.carrierRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CityAbbreviation {
            get {
                return this.cityAbbreviationField;
            }
            set {
                this.cityAbbreviationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DPVFootNotes {
            get {
                return this.dPVFootNotesField;
            }
            set {
                this.dPVFootNotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryPointCheckDigit {
            get {
                return this.deliveryPointCheckDigitField;
            }
            set {
                this.deliveryPointCheckDigitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryPointCode {
            get {
                return this.deliveryPointCodeField;
            }
            set {
                this.deliveryPointCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MoveEffectiveDate {
            get {
                return this.moveEffectiveDateField;
            }
            set {
                this.moveEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MoveReturnCode {
            get {
                return this.moveReturnCodeField;
            }
            set {
                this.moveReturnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MoveTypeCode {
            get {
                return this.moveTypeCodeField;
            }
            set {
                this.moveTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NameFirst {
            get {
                return this.nameFirstField;
            }
            set {
                this.nameFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NameFull {
            get {
                return this.nameFullField;
            }
            set {
                this.nameFullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NameLast {
            get {
                return this.nameLastField;
            }
            set {
                this.nameLastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NameMiddle {
            get {
                return this.nameMiddleField;
            }
            set {
                this.nameMiddleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NamePrefix {
            get {
                return this.namePrefixField;
            }
            set {
                this.namePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalAddressLine1 {
            get {
                return this.originalAddressLine1Field;
            }
            set {
                this.originalAddressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalAddressLine2 {
            get {
                return this.originalAddressLine2Field;
            }
            set {
                this.originalAddressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalCity {
            get {
                return this.originalCityField;
            }
            set {
                this.originalCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalCityAbbreviation {
            get {
                return this.originalCityAbbreviationField;
            }
            set {
                this.originalCityAbbreviationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalCountryCode {
            get {
                return this.originalCountryCodeField;
            }
            set {
                this.originalCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalPlus4 {
            get {
                return this.originalPlus4Field;
            }
            set {
                this.originalPlus4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalPostalCode {
            get {
                return this.originalPostalCodeField;
            }
            set {
                this.originalPostalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalPrivateMailbox {
            get {
                return this.originalPrivateMailboxField;
            }
            set {
                this.originalPrivateMailboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalResults {
            get {
                return this.originalResultsField;
            }
            set {
                this.originalResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalState {
            get {
                return this.originalStateField;
            }
            set {
                this.originalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalStateName {
            get {
                return this.originalStateNameField;
            }
            set {
                this.originalStateNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalSuite {
            get {
                return this.originalSuiteField;
            }
            set {
                this.originalSuiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalUrbanization {
            get {
                return this.originalUrbanizationField;
            }
            set {
                this.originalUrbanizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Plus4 {
            get {
                return this.plus4Field;
            }
            set {
                this.plus4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrivateMailbox {
            get {
                return this.privateMailboxField;
            }
            set {
                this.privateMailboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedAddressLine1 {
            get {
                return this.standardizedAddressLine1Field;
            }
            set {
                this.standardizedAddressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedAddressLine2 {
            get {
                return this.standardizedAddressLine2Field;
            }
            set {
                this.standardizedAddressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedCarrierRoute {
            get {
                return this.standardizedCarrierRouteField;
            }
            set {
                this.standardizedCarrierRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedCity {
            get {
                return this.standardizedCityField;
            }
            set {
                this.standardizedCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedCityAbbreviation {
            get {
                return this.standardizedCityAbbreviationField;
            }
            set {
                this.standardizedCityAbbreviationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedCountryCode {
            get {
                return this.standardizedCountryCodeField;
            }
            set {
                this.standardizedCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedDeliveryPointCheckDigit {
            get {
                return this.standardizedDeliveryPointCheckDigitField;
            }
            set {
                this.standardizedDeliveryPointCheckDigitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedDeliveryPointCode {
            get {
                return this.standardizedDeliveryPointCodeField;
            }
            set {
                this.standardizedDeliveryPointCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedPlus4 {
            get {
                return this.standardizedPlus4Field;
            }
            set {
                this.standardizedPlus4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedPostalCode {
            get {
                return this.standardizedPostalCodeField;
            }
            set {
                this.standardizedPostalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedPrivateMailbox {
            get {
                return this.standardizedPrivateMailboxField;
            }
            set {
                this.standardizedPrivateMailboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedResults {
            get {
                return this.standardizedResultsField;
            }
            set {
                this.standardizedResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedState {
            get {
                return this.standardizedStateField;
            }
            set {
                this.standardizedStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedStateName {
            get {
                return this.standardizedStateNameField;
            }
            set {
                this.standardizedStateNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedSuite {
            get {
                return this.standardizedSuiteField;
            }
            set {
                this.standardizedSuiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardizedUrbanization {
            get {
                return this.standardizedUrbanizationField;
            }
            set {
                this.standardizedUrbanizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Suite {
            get {
                return this.suiteField;
            }
            set {
                this.suiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Urbanization {
            get {
                return this.urbanizationField;
            }
            set {
                this.urbanizationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mivoVio")]
    public class Response {
        
        private string cASSReportLinkField;
        
        private string nCOAReportLinkField;
        
        private ResponseRecord[] recordsField;
        
        private string totalRecordsField;
        
        private string transmissionReferenceField;
        
        private string transmissionResultsField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CASSReportLink {
            get {
                return this.cASSReportLinkField;
            }
            set {
                this.cASSReportLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NCOAReportLink {
            get {
                return this.nCOAReportLinkField;
            }
            set {
                this.nCOAReportLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ResponseRecord[] Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransmissionResults {
            get {
                return this.transmissionResultsField;
            }
            set {
                this.transmissionResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
