namespace welraRen {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PropertyWSSOAPEndpoint", Namespace="urn:miriVik")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseBase))]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DoLookupOperationCompleted;
        
        public Service() {
            this.Url = "https://propertylookup.example/v3/SOAP/Service.svc";
        }
        
        public event DoLookupCompletedEventHandler DoLookupCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:miriVik/IService/DoLookup", RequestNamespace="urn:miriVik", ResponseNamespace="urn:miriVik", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseArray DoLookup(RequestArray Request) {
            object[] results = this.Invoke("DoLookup", new object[] {
                        Request});
            return ((ResponseArray)(results[0]));
        }
        
        public System.IAsyncResult BeginDoLookup(RequestArray Request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoLookup", new object[] {
                        Request}, callback, asyncState);
        }
        
        public ResponseArray EndDoLookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseArray)(results[0]));
        }
        
        public void DoLookupAsync(RequestArray Request) {
            this.DoLookupAsync(Request, null);
        }
        
        public void DoLookupAsync(RequestArray Request, object userState) {
            if ((this.DoLookupOperationCompleted == null)) {
                this.DoLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoLookupOperationCompleted);
            }
            this.InvokeAsync("DoLookup", new object[] {
                        Request}, this.DoLookupOperationCompleted, userState);
        }
        
        private void OnDoLookupOperationCompleted(object arg) {
            if ((this.DoLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoLookupCompleted(this, new DoLookupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class RequestArray {
        
        private string transmissionReferenceField;
        
        private string customerIdField;
        
        private int totalRecordsField;
        
        private bool optPropertyDetailField;
        
        private welraRen.RequestRecord[] recordField;
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        public string CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public int TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        public bool OptPropertyDetail {
            get {
                return this.optPropertyDetailField;
            }
            set {
                this.optPropertyDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Record")]
        public welraRen.RequestRecord[] Record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class RequestRecord {
        
        private string recordIDField;
        
        private string addressKeyField;
        
        private string fIPSField;
        
        private string aPNField;
        
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        
        public string AddressKey {
            get {
                return this.addressKeyField;
            }
            set {
                this.addressKeyField = value;
            }
        }
        
        public string FIPS {
            get {
                return this.fIPSField;
            }
            set {
                this.fIPSField = value;
            }
        }
        
        public string APN {
            get {
                return this.aPNField;
            }
            set {
                this.aPNField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseOwner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponsePropertyAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseParsedPropertyAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseOwnerAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseValues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseCurrentSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseCurrentDeed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponsePriorSale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseLot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseSquareFootage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseBuilding))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(welraRen.ResponseParcel))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponsePropertyAddress : ResponseBase {
        
        private string addressField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string addressKeyField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string AddressKey {
            get {
                return this.addressKeyField;
            }
            set {
                this.addressKeyField = value;
            }
        }
        
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public string Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseParsedPropertyAddress : ResponseBase {
        
        private string rangeField;
        
        private string preDirectionalField;
        
        private string streetNameField;
        
        private string suffixField;
        
        private string postDirectionalField;
        
        private string suiteNameField;
        
        private string suiteRangeField;
        
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        public string PreDirectional {
            get {
                return this.preDirectionalField;
            }
            set {
                this.preDirectionalField = value;
            }
        }
        
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
            }
        }
        
        public string Suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        public string PostDirectional {
            get {
                return this.postDirectionalField;
            }
            set {
                this.postDirectionalField = value;
            }
        }
        
        public string SuiteName {
            get {
                return this.suiteNameField;
            }
            set {
                this.suiteNameField = value;
            }
        }
        
        public string SuiteRange {
            get {
                return this.suiteRangeField;
            }
            set {
                this.suiteRangeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseOwner : ResponseBase {
        
        private string corporateOwnerField;
        
        private string nameField;
        
        private string name2Field;
        
        private string unparsedName1Field;
        
        private string unparsedName2Field;
        
        private string phoneField;
        
        private string phoneOptOutField;
        
        public string CorporateOwner {
            get {
                return this.corporateOwnerField;
            }
            set {
                this.corporateOwnerField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        public string UnparsedName1 {
            get {
                return this.unparsedName1Field;
            }
            set {
                this.unparsedName1Field = value;
            }
        }
        
        public string UnparsedName2 {
            get {
                return this.unparsedName2Field;
            }
            set {
                this.unparsedName2Field = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string PhoneOptOut {
            get {
                return this.phoneOptOutField;
            }
            set {
                this.phoneOptOutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseOwnerAddress : ResponseBase {
        
        private string addressField;
        
        private string suiteField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string carrierRouteField;
        
        private string matchcodeField;
        
        private string mailOptOutField;
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string Suite {
            get {
                return this.suiteField;
            }
            set {
                this.suiteField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string CarrierRoute {
            get {
                return this.carrierRouteField;
            }
            set {
                this.carrierRouteField = value;
            }
        }
        
        public string Matchcode {
            get {
                return this.matchcodeField;
            }
            set {
                this.matchcodeField = value;
            }
        }
        
        public string MailOptOut {
            get {
                return this.mailOptOutField;
            }
            set {
                this.mailOptOutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseValues : ResponseBase {
        
        private string calculatedTotalValueField;
        
        private string calculatedLandValueField;
        
        private string calculatedImprovementValueField;
        
        private string calculatedTotalValueCodeField;
        
        private string calculatedLandValueCodeField;
        
        private string calculatedImprovementValueCodeField;
        
        private string assessedTotalValueField;
        
        private string assessedLandValueField;
        
        private string assessedImprovementValueField;
        
        private string marketTotalValueField;
        
        private string marketLandValueField;
        
        private string marketImprovementValueField;
        
        private string appraisedTotalValueField;
        
        private string appraisedLandValueField;
        
        private string appraisedImprovementValueField;
        
        private string taxAmountField;
        
        private string taxYearField;
        
        public string CalculatedTotalValue {
            get {
                return this.calculatedTotalValueField;
            }
            set {
                this.calculatedTotalValueField = value;
            }
        }
        
        public string CalculatedLandValue {
            get {
                return this.calculatedLandValueField;
            }
            set {
                this.calculatedLandValueField = value;
            }
        }
        
        public string CalculatedImprovementValue {
            get {
                return this.calculatedImprovementValueField;
            }
            set {
                this.calculatedImprovementValueField = value;
            }
        }
        
        public string CalculatedTotalValueCode {
            get {
                return this.calculatedTotalValueCodeField;
            }
            set {
                this.calculatedTotalValueCodeField = value;
            }
        }
        
        public string CalculatedLandValueCode {
            get {
                return this.calculatedLandValueCodeField;
            }
            set {
                this.calculatedLandValueCodeField = value;
            }
        }
        
        public string CalculatedImprovementValueCode {
            get {
                return this.calculatedImprovementValueCodeField;
            }
            set {
                this.calculatedImprovementValueCodeField = value;
            }
        }
        
        public string AssessedTotalValue {
            get {
                return this.assessedTotalValueField;
            }
            set {
                this.assessedTotalValueField = value;
            }
        }
        
        public string AssessedLandValue {
            get {
                return this.assessedLandValueField;
            }
            set {
                this.assessedLandValueField = value;
            }
        }
        
        public string AssessedImprovementValue {
            get {
                return this.assessedImprovementValueField;
            }
            set {
                this.assessedImprovementValueField = value;
            }
        }
        
        public string MarketTotalValue {
            get {
                return this.marketTotalValueField;
            }
            set {
                this.marketTotalValueField = value;
            }
        }
        
        public string MarketLandValue {
            get {
                return this.marketLandValueField;
            }
            set {
                this.marketLandValueField = value;
            }
        }
        
        public string MarketImprovementValue {
            get {
                return this.marketImprovementValueField;
            }
            set {
                this.marketImprovementValueField = value;
            }
        }
        
        public string AppraisedTotalValue {
            get {
                return this.appraisedTotalValueField;
            }
            set {
                this.appraisedTotalValueField = value;
            }
        }
        
        public string AppraisedLandValue {
            get {
                return this.appraisedLandValueField;
            }
            set {
                this.appraisedLandValueField = value;
            }
        }
        
        public string AppraisedImprovementValue {
            get {
                return this.appraisedImprovementValueField;
            }
            set {
                this.appraisedImprovementValueField = value;
            }
        }
        
        public string TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseCurrentSale : ResponseBase {
        
        private string transactionIdField;
        
        private string documentYearField;
        
        private string deedCategoryCodeField;
        
        private string recordingDateField;
        
        private string saleDateField;
        
        private string salePriceField;
        
        private string saleCodeField;
        
        private string sellerNameField;
        
        private string multiAPNCodeField;
        
        private string multiAPNCountField;
        
        private string residentalModelField;
        
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        public string DocumentYear {
            get {
                return this.documentYearField;
            }
            set {
                this.documentYearField = value;
            }
        }
        
        public string DeedCategoryCode {
            get {
                return this.deedCategoryCodeField;
            }
            set {
                this.deedCategoryCodeField = value;
            }
        }
        
        public string RecordingDate {
            get {
                return this.recordingDateField;
            }
            set {
                this.recordingDateField = value;
            }
        }
        
        public string SaleDate {
            get {
                return this.saleDateField;
            }
            set {
                this.saleDateField = value;
            }
        }
        
        public string SalePrice {
            get {
                return this.salePriceField;
            }
            set {
                this.salePriceField = value;
            }
        }
        
        public string SaleCode {
            get {
                return this.saleCodeField;
            }
            set {
                this.saleCodeField = value;
            }
        }
        
        public string SellerName {
            get {
                return this.sellerNameField;
            }
            set {
                this.sellerNameField = value;
            }
        }
        
        public string MultiAPNCode {
            get {
                return this.multiAPNCodeField;
            }
            set {
                this.multiAPNCodeField = value;
            }
        }
        
        public string MultiAPNCount {
            get {
                return this.multiAPNCountField;
            }
            set {
                this.multiAPNCountField = value;
            }
        }
        
        public string ResidentalModel {
            get {
                return this.residentalModelField;
            }
            set {
                this.residentalModelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseCurrentDeed : ResponseBase {
        
        private string mortgageAmountField;
        
        private string mortgageDateField;
        
        private string mortgageLoanTypeCodeField;
        
        private string mortgageDeedTypeCodeField;
        
        private string mortgageTermCodeField;
        
        private string mortgageTermField;
        
        private string mortgageDueDateField;
        
        private string mortgageAssumptionAmountField;
        
        private string lenderCodeField;
        
        private string lenderNameField;
        
        private string secondMortgageAmountField;
        
        private string secondMortgageLoanTypeCodeField;
        
        private string secondMortgageDeedTypeCodeField;
        
        public string MortgageAmount {
            get {
                return this.mortgageAmountField;
            }
            set {
                this.mortgageAmountField = value;
            }
        }
        
        public string MortgageDate {
            get {
                return this.mortgageDateField;
            }
            set {
                this.mortgageDateField = value;
            }
        }
        
        public string MortgageLoanTypeCode {
            get {
                return this.mortgageLoanTypeCodeField;
            }
            set {
                this.mortgageLoanTypeCodeField = value;
            }
        }
        
        public string MortgageDeedTypeCode {
            get {
                return this.mortgageDeedTypeCodeField;
            }
            set {
                this.mortgageDeedTypeCodeField = value;
            }
        }
        
        public string MortgageTermCode {
            get {
                return this.mortgageTermCodeField;
            }
            set {
                this.mortgageTermCodeField = value;
            }
        }
        
        public string MortgageTerm {
            get {
                return this.mortgageTermField;
            }
            set {
                this.mortgageTermField = value;
            }
        }
        
        public string MortgageDueDate {
            get {
                return this.mortgageDueDateField;
            }
            set {
                this.mortgageDueDateField = value;
            }
        }
        
        public string MortgageAssumptionAmount {
            get {
                return this.mortgageAssumptionAmountField;
            }
            set {
                this.mortgageAssumptionAmountField = value;
            }
        }
        
        public string LenderCode {
            get {
                return this.lenderCodeField;
            }
            set {
                this.lenderCodeField = value;
            }
        }
        
        public string LenderName {
            get {
                return this.lenderNameField;
            }
            set {
                this.lenderNameField = value;
            }
        }
        
        public string SecondMortgageAmount {
            get {
                return this.secondMortgageAmountField;
            }
            set {
                this.secondMortgageAmountField = value;
            }
        }
        
        public string SecondMortgageLoanTypeCode {
            get {
                return this.secondMortgageLoanTypeCodeField;
            }
            set {
                this.secondMortgageLoanTypeCodeField = value;
            }
        }
        
        public string SecondMortgageDeedTypeCode {
            get {
                return this.secondMortgageDeedTypeCodeField;
            }
            set {
                this.secondMortgageDeedTypeCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponsePriorSale : ResponseBase {
        
        private string transactionIdField;
        
        private string documentYearField;
        
        private string deedCategoryCodeField;
        
        private string recordingDateField;
        
        private string saleDateField;
        
        private string salePriceField;
        
        private string saleCodeField;
        
        private string transactionCodeField;
        
        private string multiAPNCodeField;
        
        private string multiAPNCountField;
        
        private string mortgageAmountField;
        
        private string deedTypeCodeField;
        
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        public string DocumentYear {
            get {
                return this.documentYearField;
            }
            set {
                this.documentYearField = value;
            }
        }
        
        public string DeedCategoryCode {
            get {
                return this.deedCategoryCodeField;
            }
            set {
                this.deedCategoryCodeField = value;
            }
        }
        
        public string RecordingDate {
            get {
                return this.recordingDateField;
            }
            set {
                this.recordingDateField = value;
            }
        }
        
        public string SaleDate {
            get {
                return this.saleDateField;
            }
            set {
                this.saleDateField = value;
            }
        }
        
        public string SalePrice {
            get {
                return this.salePriceField;
            }
            set {
                this.salePriceField = value;
            }
        }
        
        public string SaleCode {
            get {
                return this.saleCodeField;
            }
            set {
                this.saleCodeField = value;
            }
        }
        
        public string TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
            }
        }
        
        public string MultiAPNCode {
            get {
                return this.multiAPNCodeField;
            }
            set {
                this.multiAPNCodeField = value;
            }
        }
        
        public string MultiAPNCount {
            get {
                return this.multiAPNCountField;
            }
            set {
                this.multiAPNCountField = value;
            }
        }
        
        public string MortgageAmount {
            get {
                return this.mortgageAmountField;
            }
            set {
                this.mortgageAmountField = value;
            }
        }
        
        public string DeedTypeCode {
            get {
                return this.deedTypeCodeField;
            }
            set {
                this.deedTypeCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseLot : ResponseBase {
        
        private string frontFootageField;
        
        private string depthFootageField;
        
        private string acreageField;
        
        private string squareFootageField;
        
        public string FrontFootage {
            get {
                return this.frontFootageField;
            }
            set {
                this.frontFootageField = value;
            }
        }
        
        public string DepthFootage {
            get {
                return this.depthFootageField;
            }
            set {
                this.depthFootageField = value;
            }
        }
        
        public string Acreage {
            get {
                return this.acreageField;
            }
            set {
                this.acreageField = value;
            }
        }
        
        public string SquareFootage {
            get {
                return this.squareFootageField;
            }
            set {
                this.squareFootageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:miriVik")]
    public class ResponseSquareFootage : ResponseBase {
        
        private string universalBuildingField;
        
        private string buildingAreaCodeField;
        
        private string buildingAreaField;
        
        private string livingSpaceField;
        
        private string groundFloorField;
        
        private string grossField;
        
        private string adjustedGrossField;
        
        private string basementField;
        
        private string garageOrParkingField;
        
        public string UniversalBuilding {
            get {
                return this.universalBuildingField;
            }
            set {
                this.universalBuildingField = value;
            }
        }
        
        public string BuildingAreaCode {
            get {
                return this.buildingAreaCodeField;
            }
            set {
                this.buildingAreaCodeField = value;
            }
        }
        
        public string BuildingArea {
            get {
                return this.buildingAreaField;
            }
            set {
                this.buildingAreaField = value;
            }
        }
        
        public string LivingSpace {
            get {
                return this.livingSpaceField;
            }
            set {
                this.livingSpaceField = value;
            }
        }
        
        public string GroundFloor {
            get {
                return this.groundFloorField;
            }
            set {
                this.groundFloorField = value;
            }
        }
        
        public string Gross {
            get {
                return this.grossField;
            }
            set {
                this.grossField = value;
            }
        }
        
        public string AdjustedGross {
            get {
                return this.adjustedGrossField;
            }
            set {
                this.adjustedGrossField = value;
            }
        }
        
        public string Basement {
            get {
                return this.basementField;
            }
            set {
                this.basementField = value;
            }
        }
        
        public string GarageOrParking {
            get {
                return this.garageOrParkingField;
            }
            set {
                this.garageOrParkingField = value;
            }
        }
    }
}
