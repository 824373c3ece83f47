namespace meldaVex {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TokenServerWSSOAPEndpoint", Namespace="urn:TokenServer")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback QueryVersionInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryVersionUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestFreeTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCreditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryCustomerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsumeCreditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsumeCreditsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseCreditsOperationCompleted;
        

        public Service() {
            this.Url = "http://localhost:53428/Service.svc";
        }
        
        /// <remarks/>
        public event QueryVersionInformationCompletedEventHandler QueryVersionInformationCompleted;
        
        /// <remarks/>
        public event QueryVersionUpdateCompletedEventHandler QueryVersionUpdateCompleted;
        
        /// <remarks/>
        public event RequestFreeTokenCompletedEventHandler RequestFreeTokenCompleted;
        
        /// <remarks/>
        public event RequestTokenCompletedEventHandler RequestTokenCompleted;
        
        /// <remarks/>
        public event CheckCreditsCompletedEventHandler CheckCreditsCompleted;
        
        /// <remarks/>
        public event QueryCustomerInfoCompletedEventHandler QueryCustomerInfoCompleted;
        
        /// <remarks/>
        public event ConsumeCreditsCompletedEventHandler ConsumeCreditsCompleted;
        
        /// <remarks/>
        public event ConsumeCreditsExCompletedEventHandler ConsumeCreditsExCompleted;
        
        /// <remarks/>
        public event PurchaseCreditsCompletedEventHandler PurchaseCreditsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/QueryVersionInformation", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionInfoResponse QueryVersionInformation(string package) {
            object[] results = this.Invoke("QueryVersionInformation", new object[] {
                        package});
            return ((VersionInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVersionInformation(string package, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVersionInformation", new object[] {
                        package}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionInfoResponse EndQueryVersionInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void QueryVersionInformationAsync(string package) {
            this.QueryVersionInformationAsync(package, null);
        }
        
        /// <remarks/>
        public void QueryVersionInformationAsync(string package, object userState) {
            if ((this.QueryVersionInformationOperationCompleted == null)) {
                this.QueryVersionInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVersionInformationOperationCompleted);
            }
            this.InvokeAsync("QueryVersionInformation", new object[] {
                        package}, this.QueryVersionInformationOperationCompleted, userState);
        }
        
        private void OnQueryVersionInformationOperationCompleted(object arg) {
            if ((this.QueryVersionInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVersionInformationCompleted(this, new QueryVersionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/QueryVersionUpdate", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionUpdateResponse QueryVersionUpdate(string package, string currentVersion) {
            object[] results = this.Invoke("QueryVersionUpdate", new object[] {
                        package,
                        currentVersion});
            return ((VersionUpdateResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVersionUpdate(string package, string currentVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVersionUpdate", new object[] {
                        package,
                        currentVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionUpdateResponse EndQueryVersionUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionUpdateResponse)(results[0]));
        }
        
        /// <remarks/>
        public void QueryVersionUpdateAsync(string package, string currentVersion) {
            this.QueryVersionUpdateAsync(package, currentVersion, null);
        }
        
        /// <remarks/>
        public void QueryVersionUpdateAsync(string package, string currentVersion, object userState) {
            if ((this.QueryVersionUpdateOperationCompleted == null)) {
                this.QueryVersionUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVersionUpdateOperationCompleted);
            }
            this.InvokeAsync("QueryVersionUpdate", new object[] {
                        package,
                        currentVersion}, this.QueryVersionUpdateOperationCompleted, userState);
        }
        
        private void OnQueryVersionUpdateOperationCompleted(object arg) {
            if ((this.QueryVersionUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVersionUpdateCompleted(this, new QueryVersionUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/RequestFreeToken", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestTokenResponse RequestFreeToken(string authorization, int customerId, string package, string timespan) {
            object[] results = this.Invoke("RequestFreeToken", new object[] {
                        authorization,
                        customerId,
                        package,
                        timespan});
            return ((RequestTokenResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestFreeToken(string authorization, int customerId, string package, string timespan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestFreeToken", new object[] {
                        authorization,
                        customerId,
                        package,
                        timespan}, callback, asyncState);
        }
        
        /// <remarks/>
        public RequestTokenResponse EndRequestFreeToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestTokenResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RequestFreeTokenAsync(string authorization, int customerId, string package, string timespan) {
            this.RequestFreeTokenAsync(authorization, customerId, package, timespan, null);
        }
        
        /// <remarks/>
        public void RequestFreeTokenAsync(string authorization, int customerId, string package, string timespan, object userState) {
            if ((this.RequestFreeTokenOperationCompleted == null)) {
                this.RequestFreeTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestFreeTokenOperationCompleted);
            }
            this.InvokeAsync("RequestFreeToken", new object[] {
                        authorization,
                        customerId,
                        package,
                        timespan}, this.RequestFreeTokenOperationCompleted, userState);
        }
        
        private void OnRequestFreeTokenOperationCompleted(object arg) {
            if ((this.RequestFreeTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestFreeTokenCompleted(this, new RequestFreeTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/RequestToken", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestTokenResponse RequestToken(string license, string package, string ipAddress) {
            object[] results = this.Invoke("RequestToken", new object[] {
                        license,
                        package,
                        ipAddress});
            return ((RequestTokenResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestToken(string license, string package, string ipAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestToken", new object[] {
                        license,
                        package,
                        ipAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public RequestTokenResponse EndRequestToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestTokenResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RequestTokenAsync(string license, string package, string ipAddress) {
            this.RequestTokenAsync(license, package, ipAddress, null);
        }
        
        /// <remarks/>
        public void RequestTokenAsync(string license, string package, string ipAddress, object userState) {
            if ((this.RequestTokenOperationCompleted == null)) {
                this.RequestTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestTokenOperationCompleted);
            }
            this.InvokeAsync("RequestToken", new object[] {
                        license,
                        package,
                        ipAddress}, this.RequestTokenOperationCompleted, userState);
        }
        
        private void OnRequestTokenOperationCompleted(object arg) {
            if ((this.RequestTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestTokenCompleted(this, new RequestTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/CheckCredits", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CheckCreditsResponse CheckCredits(string license, string products, string packages, long quantity) {
            object[] results = this.Invoke("CheckCredits", new object[] {
                        license,
                        products,
                        packages,
                        quantity});
            return ((CheckCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckCredits(string license, string products, string packages, long quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckCredits", new object[] {
                        license,
                        products,
                        packages,
                        quantity}, callback, asyncState);
        }
        
        /// <remarks/>
        public CheckCreditsResponse EndCheckCredits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CheckCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCreditsAsync(string license, string products, string packages, long quantity) {
            this.CheckCreditsAsync(license, products, packages, quantity, null);
        }
        
        /// <remarks/>
        public void CheckCreditsAsync(string license, string products, string packages, long quantity, object userState) {
            if ((this.CheckCreditsOperationCompleted == null)) {
                this.CheckCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCreditsOperationCompleted);
            }
            this.InvokeAsync("CheckCredits", new object[] {
                        license,
                        products,
                        packages,
                        quantity}, this.CheckCreditsOperationCompleted, userState);
        }
        
        private void OnCheckCreditsOperationCompleted(object arg) {
            if ((this.CheckCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCreditsCompleted(this, new CheckCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/QueryCustomerInfo", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryCustomerInfoResponse QueryCustomerInfo(string license, string products, string packages) {
            object[] results = this.Invoke("QueryCustomerInfo", new object[] {
                        license,
                        products,
                        packages});
            return ((QueryCustomerInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryCustomerInfo(string license, string products, string packages, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCustomerInfo", new object[] {
                        license,
                        products,
                        packages}, callback, asyncState);
        }
        
        /// <remarks/>
        public QueryCustomerInfoResponse EndQueryCustomerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryCustomerInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void QueryCustomerInfoAsync(string license, string products, string packages) {
            this.QueryCustomerInfoAsync(license, products, packages, null);
        }
        
        /// <remarks/>
        public void QueryCustomerInfoAsync(string license, string products, string packages, object userState) {
            if ((this.QueryCustomerInfoOperationCompleted == null)) {
                this.QueryCustomerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCustomerInfoOperationCompleted);
            }
            this.InvokeAsync("QueryCustomerInfo", new object[] {
                        license,
                        products,
                        packages}, this.QueryCustomerInfoOperationCompleted, userState);
        }
        
        private void OnQueryCustomerInfoOperationCompleted(object arg) {
            if ((this.QueryCustomerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCustomerInfoCompleted(this, new QueryCustomerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/ConsumeCredits", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumeCreditsResponse ConsumeCredits(ConsumeCreditsRequest request) {
            object[] results = this.Invoke("ConsumeCredits", new object[] {
                        request});
            return ((ConsumeCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsumeCredits(ConsumeCreditsRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsumeCredits", new object[] {
                        request}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConsumeCreditsResponse EndConsumeCredits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsumeCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ConsumeCreditsAsync(ConsumeCreditsRequest request) {
            this.ConsumeCreditsAsync(request, null);
        }
        
        /// <remarks/>
        public void ConsumeCreditsAsync(ConsumeCreditsRequest request, object userState) {
            if ((this.ConsumeCreditsOperationCompleted == null)) {
                this.ConsumeCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsumeCreditsOperationCompleted);
            }
            this.InvokeAsync("ConsumeCredits", new object[] {
                        request}, this.ConsumeCreditsOperationCompleted, userState);
        }
        
        private void OnConsumeCreditsOperationCompleted(object arg) {
            if ((this.ConsumeCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsumeCreditsCompleted(this, new ConsumeCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/ConsumeCreditsEx", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumeCreditsResponse ConsumeCreditsEx(ConsumeCreditsExRequest request) {
            object[] results = this.Invoke("ConsumeCreditsEx", new object[] {
                        request});
            return ((ConsumeCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsumeCreditsEx(ConsumeCreditsExRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsumeCreditsEx", new object[] {
                        request}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConsumeCreditsResponse EndConsumeCreditsEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsumeCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ConsumeCreditsExAsync(ConsumeCreditsExRequest request) {
            this.ConsumeCreditsExAsync(request, null);
        }
        
        /// <remarks/>
        public void ConsumeCreditsExAsync(ConsumeCreditsExRequest request, object userState) {
            if ((this.ConsumeCreditsExOperationCompleted == null)) {
                this.ConsumeCreditsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsumeCreditsExOperationCompleted);
            }
            this.InvokeAsync("ConsumeCreditsEx", new object[] {
                        request}, this.ConsumeCreditsExOperationCompleted, userState);
        }
        
        private void OnConsumeCreditsExOperationCompleted(object arg) {
            if ((this.ConsumeCreditsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsumeCreditsExCompleted(this, new ConsumeCreditsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:TokenServer/IService/PurchaseCredits", RequestNamespace="urn:TokenServer", ResponseNamespace="urn:TokenServer", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseCreditsResponse PurchaseCredits(string authorization, int customerId, long quantity) {
            object[] results = this.Invoke("PurchaseCredits", new object[] {
                        authorization,
                        customerId,
                        quantity});
            return ((PurchaseCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPurchaseCredits(string authorization, int customerId, long quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PurchaseCredits", new object[] {
                        authorization,
                        customerId,
                        quantity}, callback, asyncState);
        }
        
        /// <remarks/>
        public PurchaseCreditsResponse EndPurchaseCredits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PurchaseCreditsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PurchaseCreditsAsync(string authorization, int customerId, long quantity) {
            this.PurchaseCreditsAsync(authorization, customerId, quantity, null);
        }
        
        /// <remarks/>
        public void PurchaseCreditsAsync(string authorization, int customerId, long quantity, object userState) {
            if ((this.PurchaseCreditsOperationCompleted == null)) {
                this.PurchaseCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchaseCreditsOperationCompleted);
            }
            this.InvokeAsync("PurchaseCredits", new object[] {
                        authorization,
                        customerId,
                        quantity}, this.PurchaseCreditsOperationCompleted, userState);
        }
        
        private void OnPurchaseCreditsOperationCompleted(object arg) {
            if ((this.PurchaseCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchaseCreditsCompleted(this, new PurchaseCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class VersionInfoResponse {
        
        private string resultField;
        
        private string versionNumberField;
        
        private string releaseDateField;
        
        private string downloadUrlField;
        
        private string changesUrlField;
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string VersionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string DownloadUrl {
            get {
                return this.downloadUrlField;
            }
            set {
                this.downloadUrlField = value;
            }
        }
        
        /// <remarks/>
        public string ChangesUrl {
            get {
                return this.changesUrlField;
            }
            set {
                this.changesUrlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class PurchaseCreditsResponse {
        
        private string resultField;
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void QueryVersionInformationCompletedEventHandler(object sender, QueryVersionInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryVersionInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryVersionInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public VersionInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VersionInfoResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void QueryVersionUpdateCompletedEventHandler(object sender, QueryVersionUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryVersionUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryVersionUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public VersionUpdateResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VersionUpdateResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void RequestFreeTokenCompletedEventHandler(object sender, RequestFreeTokenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestFreeTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RequestFreeTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequestTokenResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestTokenResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void RequestTokenCompletedEventHandler(object sender, RequestTokenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RequestTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequestTokenResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestTokenResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void CheckCreditsCompletedEventHandler(object sender, CheckCreditsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckCreditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CheckCreditsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CheckCreditsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void QueryCustomerInfoCompletedEventHandler(object sender, QueryCustomerInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryCustomerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryCustomerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public QueryCustomerInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QueryCustomerInfoResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ConsumeCreditsCompletedEventHandler(object sender, ConsumeCreditsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsumeCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsumeCreditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConsumeCreditsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsumeCreditsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ConsumeCreditsExCompletedEventHandler(object sender, ConsumeCreditsExCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsumeCreditsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConsumeCreditsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConsumeCreditsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsumeCreditsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void PurchaseCreditsCompletedEventHandler(object sender, PurchaseCreditsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PurchaseCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PurchaseCreditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PurchaseCreditsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseCreditsResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class VersionUpdateResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class RequestTokenResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class CheckCreditsResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class QueryCustomerInfoResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class ConsumeCreditsRequest {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class ConsumeCreditsExRequest {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:TokenServer")]
    public class ConsumeCreditsResponse {
    }

}
