namespace Client.AdditionalInfo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AdditionalInfoSoap", Namespace="http://edo.torvatro.ru/")]
    public class AdditionalInfo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public AdditionalInfo() {
            this.Url = global::Client.Properties.Settings.Default.Client_AdditionalInfo_AdditionalInfo;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/GetCertHashes", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCertHashesResult GetCertHashes(string login, string password) {
            object[] results = this.Invoke("GetCertHashes", new object[] {
                        login,
                        password});
            return ((GetCertHashesResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/PutLoginInfo", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult PutLoginInfo(string login, string password, string version, string installPath) {
            object[] results = this.Invoke("PutLoginInfo", new object[] {
                        login,
                        password,
                        version,
                        installPath});
            return ((BoolResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/SetPermissions", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SetPermissions(string login, string password, string userLogin, string[] permissions) {
            object[] results = this.Invoke("SetPermissions", new object[] {
                        login,
                        password,
                        userLogin,
                        permissions});
            return ((BoolResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/BlockUnblockUser", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult BlockUnblockUser(string login, string password, string userLogin) {
            object[] results = this.Invoke("BlockUnblockUser", new object[] {
                        login,
                        password,
                        userLogin});
            return ((BoolResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/GetUsers", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUsersResult GetUsers(string login, string password) {
            object[] results = this.Invoke("GetUsers", new object[] {
                        login,
                        password});
            return ((GetUsersResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/AddUser", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult AddUser(string login, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] application, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature) {
            object[] results = this.Invoke("AddUser", new object[] {
                        login,
                        password,
                        application,
                        signature});
            return ((BoolResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/GetDocumentInfo", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocumentInfoResult GetDocumentInfo(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocumentInfo", new object[] {
                        login,
                        password,
                        docId});
            return ((GetDocumentInfoResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/GetDocsNotInLDBfromDate", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocsNotInLDBfromDate(string login, string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDate) {
            object[] results = this.Invoke("GetDocsNotInLDBfromDate", new object[] {
                        login,
                        password,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edo.torvatro.ru/SetDocsInLDB", RequestNamespace="http://edo.torvatro.ru/", ResponseNamespace="http://edo.torvatro.ru/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SetDocsInLDB(string login, string password, string[] docIds) {
            object[] results = this.Invoke("SetDocsInLDB", new object[] {
                        login,
                        password,
                        docIds});
            return ((BoolResult)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
