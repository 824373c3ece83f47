namespace ixlaVia {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="soapEndpointGlobalAddressCheck", Namespace="http://tempuri.org/")]
    public class soapEndpointGlobalAddressCheck : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doGlobalAddressOperationCompleted;
        
        public soapEndpointGlobalAddressCheck() {
            this.Url = "http://address.calmeren.net/v3/SOAP/GlobalAddress";
        }
        
        public event doGlobalAddressCompletedEventHandler doGlobalAddressCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:mdGlobalAddress/AddressCheckSoap/doGlobalAddress", RequestNamespace="urn:mdGlobalAddress", ResponseNamespace="urn:mdGlobalAddress", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Response doGlobalAddress([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Request Request) {
            object[] results = this.Invoke("doGlobalAddress", new object[] {
                        Request});
            return ((Response)(results[0]));
        }
        
        public System.IAsyncResult BegindoGlobalAddress(Request Request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGlobalAddress", new object[] {
                        Request}, callback, asyncState);
        }
        
        public Response EnddoGlobalAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Response)(results[0]));
        }
        
        public void doGlobalAddressAsync(Request Request) {
            this.doGlobalAddressAsync(Request, null);
        }
        
        public void doGlobalAddressAsync(Request Request, object userState) {
            if ((this.doGlobalAddressOperationCompleted == null)) {
                this.doGlobalAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoGlobalAddressOperationCompleted);
            }
            this.InvokeAsync("doGlobalAddress", new object[] {
                        Request}, this.doGlobalAddressOperationCompleted, userState);
        }
        
        private void OndoGlobalAddressOperationCompleted(object arg) {
            if ((this.doGlobalAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doGlobalAddressCompleted(this, new doGlobalAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="soapSSLEndpointGlobalAddressCheck", Namespace="http://tempuri.org/")]
    public class soapSSLEndpointGlobalAddressCheck : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doGlobalAddressOperationCompleted;
        
        public soapSSLEndpointGlobalAddressCheck() {
            this.Url = "https://address.calmeren.net/v3/SOAP/GlobalAddress";
        }
        
        public event doGlobalAddressCompletedEventHandler doGlobalAddressCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:mdGlobalAddress/AddressCheckSoap/doGlobalAddress", RequestNamespace="urn:mdGlobalAddress", ResponseNamespace="urn:mdGlobalAddress", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Response doGlobalAddress([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Request Request) {
            object[] results = this.Invoke("doGlobalAddress", new object[] {
                        Request});
            return ((Response)(results[0]));
        }
        
        public System.IAsyncResult BegindoGlobalAddress(Request Request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGlobalAddress", new object[] {
                        Request}, callback, asyncState);
        }
        
        public Response EnddoGlobalAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Response)(results[0]));
        }
        
        public void doGlobalAddressAsync(Request Request) {
            this.doGlobalAddressAsync(Request, null);
        }
        
        public void doGlobalAddressAsync(Request Request, object userState) {
            if ((this.doGlobalAddressOperationCompleted == null)) {
                this.doGlobalAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoGlobalAddressOperationCompleted);
            }
            this.InvokeAsync("doGlobalAddress", new object[] {
                        Request}, this.doGlobalAddressOperationCompleted, userState);
        }
        
        private void OndoGlobalAddressOperationCompleted(object arg) {
            if ((this.doGlobalAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doGlobalAddressCompleted(this, new doGlobalAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdGlobalAddress")]
    public class Request {
        
        private string transmissionReferenceField;
        
        private string customerIDField;
        
        private string optionsField;
        
        private RequestRecord[] recordsField;
        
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
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RequestRecord[] Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdGlobalAddress")]
    public class RequestRecord {
        
        private string recordIDField;
        
        private string organizationField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string addressLine4Field;
        
        private string addressLine5Field;
        
        private string addressLine6Field;
        
        private string addressLine7Field;
        
        private string addressLine8Field;
        
        private string doubleDependentLocalityField;
        
        private string dependentLocalityField;
        
        private string localityField;
        
        private string subAdministrativeAreaField;
        
        private string administrativeAreaField;
        
        private string postalCodeField;
        
        private string subNationalAreaField;
        
        private string countryField;
        
        private string recordOptionsField;
        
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
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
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
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine4 {
            get {
                return this.addressLine4Field;
            }
            set {
                this.addressLine4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine5 {
            get {
                return this.addressLine5Field;
            }
            set {
                this.addressLine5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine6 {
            get {
                return this.addressLine6Field;
            }
            set {
                this.addressLine6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine7 {
            get {
                return this.addressLine7Field;
            }
            set {
                this.addressLine7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine8 {
            get {
                return this.addressLine8Field;
            }
            set {
                this.addressLine8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentLocality {
            get {
                return this.dependentLocalityField;
            }
            set {
                this.dependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Locality {
            get {
                return this.localityField;
            }
            set {
                this.localityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubAdministrativeArea {
            get {
                return this.subAdministrativeAreaField;
            }
            set {
                this.subAdministrativeAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdministrativeArea {
            get {
                return this.administrativeAreaField;
            }
            set {
                this.administrativeAreaField = value;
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
        public string SubNationalArea {
            get {
                return this.subNationalAreaField;
            }
            set {
                this.subNationalAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RecordOptions {
            get {
                return this.recordOptionsField;
            }
            set {
                this.recordOptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdGlobalAddress")]
    public class ResponseRecord {
        
        private string recordIDField;
        
        private string resultsField;
        
        private string formattedAddressField;
        
        private string organizationField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string addressLine4Field;
        
        private string addressLine5Field;
        
        private string addressLine6Field;
        
        private string addressLine7Field;
        
        private string addressLine8Field;
        
        private string subPremisesField;
        
        private string doubleDependentLocalityField;
        
        private string dependentLocalityField;
        
        private string localityField;
        
        private string subAdministrativeAreaField;
        
        private string administrativeAreaField;
        
        private string postalCodeField;
        
        private string addressTypeField;
        
        private string addressKeyField;
        
        private string subNationalAreaField;
        
        private string countryNameField;
        
        private string countryISO3166_1_Alpha2Field;
        
        private string countryISO3166_1_Alpha3Field;
        
        private string countryISO3166_1_NumericField;
        
        private string thoroughfareField;
        
        private string thoroughfarePreDirectionField;
        
        private string thoroughfareLeadingTypeField;
        
        private string thoroughfareNameField;
        
        private string thoroughfareTrailingTypeField;
        
        private string thoroughfarePostDirectionField;
        
        private string dependentThoroughfareField;
        
        private string dependentThoroughfarePreDirectionField;
        
        private string dependentThoroughfareLeadingTypeField;
        
        private string dependentThoroughfareNameField;
        
        private string dependentThoroughfareTrailingTypeField;
        
        private string dependentThoroughfarePostDirectionField;
        
        private string buildingField;
        
        private string premisesTypeField;
        
        private string premisesNumberField;
        
        private string subPremisesTypeField;
        
        private string subPremisesNumberField;
        
        private string postBoxField;
        
        private string latitudeField;
        
        private string longitudeField;
        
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
        public string FormattedAddress {
            get {
                return this.formattedAddressField;
            }
            set {
                this.formattedAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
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
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine4 {
            get {
                return this.addressLine4Field;
            }
            set {
                this.addressLine4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine5 {
            get {
                return this.addressLine5Field;
            }
            set {
                this.addressLine5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine6 {
            get {
                return this.addressLine6Field;
            }
            set {
                this.addressLine6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine7 {
            get {
                return this.addressLine7Field;
            }
            set {
                this.addressLine7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine8 {
            get {
                return this.addressLine8Field;
            }
            set {
                this.addressLine8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubPremises {
            get {
                return this.subPremisesField;
            }
            set {
                this.subPremisesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentLocality {
            get {
                return this.dependentLocalityField;
            }
            set {
                this.dependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Locality {
            get {
                return this.localityField;
            }
            set {
                this.localityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubAdministrativeArea {
            get {
                return this.subAdministrativeAreaField;
            }
            set {
                this.subAdministrativeAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdministrativeArea {
            get {
                return this.administrativeAreaField;
            }
            set {
                this.administrativeAreaField = value;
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
        public string AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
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
        public string SubNationalArea {
            get {
                return this.subNationalAreaField;
            }
            set {
                this.subNationalAreaField = value;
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
        public string CountryISO3166_1_Alpha2 {
            get {
                return this.countryISO3166_1_Alpha2Field;
            }
            set {
                this.countryISO3166_1_Alpha2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryISO3166_1_Alpha3 {
            get {
                return this.countryISO3166_1_Alpha3Field;
            }
            set {
                this.countryISO3166_1_Alpha3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryISO3166_1_Numeric {
            get {
                return this.countryISO3166_1_NumericField;
            }
            set {
                this.countryISO3166_1_NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Thoroughfare {
            get {
                return this.thoroughfareField;
            }
            set {
                this.thoroughfareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThoroughfarePreDirection {
            get {
                return this.thoroughfarePreDirectionField;
            }
            set {
                this.thoroughfarePreDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThoroughfareLeadingType {
            get {
                return this.thoroughfareLeadingTypeField;
            }
            set {
                this.thoroughfareLeadingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThoroughfareName {
            get {
                return this.thoroughfareNameField;
            }
            set {
                this.thoroughfareNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThoroughfareTrailingType {
            get {
                return this.thoroughfareTrailingTypeField;
            }
            set {
                this.thoroughfareTrailingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThoroughfarePostDirection {
            get {
                return this.thoroughfarePostDirectionField;
            }
            set {
                this.thoroughfarePostDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfare {
            get {
                return this.dependentThoroughfareField;
            }
            set {
                this.dependentThoroughfareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfarePreDirection {
            get {
                return this.dependentThoroughfarePreDirectionField;
            }
            set {
                this.dependentThoroughfarePreDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfareLeadingType {
            get {
                return this.dependentThoroughfareLeadingTypeField;
            }
            set {
                this.dependentThoroughfareLeadingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfareName {
            get {
                return this.dependentThoroughfareNameField;
            }
            set {
                this.dependentThoroughfareNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfareTrailingType {
            get {
                return this.dependentThoroughfareTrailingTypeField;
            }
            set {
                this.dependentThoroughfareTrailingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DependentThoroughfarePostDirection {
            get {
                return this.dependentThoroughfarePostDirectionField;
            }
            set {
                this.dependentThoroughfarePostDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Building {
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PremisesType {
            get {
                return this.premisesTypeField;
            }
            set {
                this.premisesTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PremisesNumber {
            get {
                return this.premisesNumberField;
            }
            set {
                this.premisesNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubPremisesType {
            get {
                return this.subPremisesTypeField;
            }
            set {
                this.subPremisesTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubPremisesNumber {
            get {
                return this.subPremisesNumberField;
            }
            set {
                this.subPremisesNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostBox {
            get {
                return this.postBoxField;
            }
            set {
                this.postBoxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdGlobalAddress")]
    public class Response {
        
        private string versionField;
        
        private string transmissionReferenceField;
        
        private string transmissionResultsField;
        
        private string totalRecordsField;
        
        private ResponseRecord[] recordsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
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
        public string TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void doGlobalAddressCompletedEventHandler(object sender, doGlobalAddressCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doGlobalAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal doGlobalAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Response)(this.results[0]));
            }
        }
    }
}
