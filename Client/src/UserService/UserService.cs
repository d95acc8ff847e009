namespace Client.UserService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserServiceSoap", Namespace="http://docexchange.example/")]
    public class UserService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNewPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNewPassword2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgId2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgIdListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgIdList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocB64OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocB642OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDoc3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocContent2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocSignature2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSignature2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromDate2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromRowVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromRowVersion2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromDateAndRowVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListFromDateAndRowVersion2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocListMissTicketsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocReceiptListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocReceiptList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDocReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDocReceipt2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDocReceipt3OperationCompleted;
        
        private System.Threading.SendOrPostCallback FindOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindOrg2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMetaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMetaData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMetaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMetaData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOperatorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOperatorInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAggregateDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAggregateData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClarifyDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClarifyDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClarifyDocFromDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClarifyDocFromDate2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotification2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotifications2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNotificationReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNotificationRead2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocFlagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocFlags2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocFlagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocFlags2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UnSetDocFlagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnSetDocFlags2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRawDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRawDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRawDocTypedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRawDocTyped2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDocLinks2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfo2OperationCompleted;

        private System.Threading.SendOrPostCallback GetNotificationSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetNotificationSet2OperationCompleted;

        private System.Threading.SendOrPostCallback SetNotificationSetOperationCompleted;

        private System.Threading.SendOrPostCallback SetNotificationSet2OperationCompleted;

        private System.Threading.SendOrPostCallback CreatePacketOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePacket2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentsToPacketOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentsToPacket2OperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDocumentsFromPacketOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDocumentsFromPacket2OperationCompleted;

        private System.Threading.SendOrPostCallback SendPacketOperationCompleted;

        private System.Threading.SendOrPostCallback SendPacket2OperationCompleted;

        private System.Threading.SendOrPostCallback AddNewMCHDOperationCompleted;

        private System.Threading.SendOrPostCallback AddNewMCHD2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMchdInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetMchdInfo2OperationCompleted;

        private System.Threading.SendOrPostCallback GetMchdDataOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public UserService() {
            this.Url = global::Client.Properties.Settings.Default.Client_UserService_UserService;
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
        
        public event AuthorizationCompletedEventHandler AuthorizationCompleted;
        
        public event SetNewPasswordCompletedEventHandler SetNewPasswordCompleted;
        
        public event SetNewPassword2CompletedEventHandler SetNewPassword2Completed;
        
        public event GetOrgIdCompletedEventHandler GetOrgIdCompleted;
        
        public event GetOrgId2CompletedEventHandler GetOrgId2Completed;
        
        public event GetOrgIdListCompletedEventHandler GetOrgIdListCompleted;
        
        public event GetOrgIdList2CompletedEventHandler GetOrgIdList2Completed;
        
        public event CreateDocCompletedEventHandler CreateDocCompleted;
        
        public event CreateDoc2CompletedEventHandler CreateDoc2Completed;
        
        public event CreateDocB64CompletedEventHandler CreateDocB64Completed;
        
        public event CreateDocB642CompletedEventHandler CreateDocB642Completed;
        
        public event DeleteDocCompletedEventHandler DeleteDocCompleted;
        
        public event DeleteDoc2CompletedEventHandler DeleteDoc2Completed;
        
        public event SendDocCompletedEventHandler SendDocCompleted;
        
        public event SendDoc2CompletedEventHandler SendDoc2Completed;
        
        public event SendDoc3CompletedEventHandler SendDoc3Completed;
        
        public event GetDocInfoCompletedEventHandler GetDocInfoCompleted;
        
        public event GetDocInfo2CompletedEventHandler GetDocInfo2Completed;
        
        public event GetDocContentCompletedEventHandler GetDocContentCompleted;
        
        public event GetDocContent2CompletedEventHandler GetDocContent2Completed;
        
        public event GetDocSignatureCompletedEventHandler GetDocSignatureCompleted;
        
        public event GetDocSignature2CompletedEventHandler GetDocSignature2Completed;
        
        public event AddSignatureCompletedEventHandler AddSignatureCompleted;
        
        public event AddSignature2CompletedEventHandler AddSignature2Completed;
        
        public event GetDocListCompletedEventHandler GetDocListCompleted;
        
        public event GetDocList2CompletedEventHandler GetDocList2Completed;
        
        public event GetDocListFromDateCompletedEventHandler GetDocListFromDateCompleted;
        
        public event GetDocListFromDate2CompletedEventHandler GetDocListFromDate2Completed;
        
        public event GetDocListFromRowVersionCompletedEventHandler GetDocListFromRowVersionCompleted;
        
        public event GetDocListFromRowVersion2CompletedEventHandler GetDocListFromRowVersion2Completed;
        
        public event GetDocListFromDateAndRowVersionCompletedEventHandler GetDocListFromDateAndRowVersionCompleted;
        
        public event GetDocListFromDateAndRowVersion2CompletedEventHandler GetDocListFromDateAndRowVersion2Completed;
        
        public event GetDocListMissTicketsCompletedEventHandler GetDocListMissTicketsCompleted;
        
        public event GetDocReceiptListCompletedEventHandler GetDocReceiptListCompleted;
        
        public event GetDocReceiptList2CompletedEventHandler GetDocReceiptList2Completed;
        
        public event SendDocReceiptCompletedEventHandler SendDocReceiptCompleted;
        
        public event SendDocReceipt2CompletedEventHandler SendDocReceipt2Completed;
        
        public event SendDocReceipt3CompletedEventHandler SendDocReceipt3Completed;
        
        public event FindOrgCompletedEventHandler FindOrgCompleted;
        
        public event FindOrg2CompletedEventHandler FindOrg2Completed;
        
        public event GetOrgInfoCompletedEventHandler GetOrgInfoCompleted;
        
        public event GetOrgInfo2CompletedEventHandler GetOrgInfo2Completed;
        
        public event GetMetaDataCompletedEventHandler GetMetaDataCompleted;
        
        public event GetMetaData2CompletedEventHandler GetMetaData2Completed;
        
        public event SetMetaDataCompletedEventHandler SetMetaDataCompleted;
        
        public event SetMetaData2CompletedEventHandler SetMetaData2Completed;
        
        public event GetOperatorInfoCompletedEventHandler GetOperatorInfoCompleted;
        
        public event GetOperatorInfo2CompletedEventHandler GetOperatorInfo2Completed;
        
        public event GetAggregateDataCompletedEventHandler GetAggregateDataCompleted;
        
        public event GetAggregateData2CompletedEventHandler GetAggregateData2Completed;
        
        public event GetClarifyDocCompletedEventHandler GetClarifyDocCompleted;
        
        public event GetClarifyDoc2CompletedEventHandler GetClarifyDoc2Completed;
        
        public event GetClarifyDocFromDateCompletedEventHandler GetClarifyDocFromDateCompleted;
        
        public event GetClarifyDocFromDate2CompletedEventHandler GetClarifyDocFromDate2Completed;
        
        public event GetOrgListCompletedEventHandler GetOrgListCompleted;
        
        public event GetOrgList2CompletedEventHandler GetOrgList2Completed;
        
        public event SendNotificationCompletedEventHandler SendNotificationCompleted;
        
        public event SendNotification2CompletedEventHandler SendNotification2Completed;
        
        public event GetNotificationsCompletedEventHandler GetNotificationsCompleted;
        
        public event GetNotifications2CompletedEventHandler GetNotifications2Completed;
        
        public event SetNotificationReadCompletedEventHandler SetNotificationReadCompleted;
        
        public event SetNotificationRead2CompletedEventHandler SetNotificationRead2Completed;
        
        public event GetDocFlagsCompletedEventHandler GetDocFlagsCompleted;
        
        public event GetDocFlags2CompletedEventHandler GetDocFlags2Completed;
        
        public event SetDocFlagsCompletedEventHandler SetDocFlagsCompleted;
        
        public event SetDocFlags2CompletedEventHandler SetDocFlags2Completed;
        
        public event UnSetDocFlagsCompletedEventHandler UnSetDocFlagsCompleted;
        
        public event UnSetDocFlags2CompletedEventHandler UnSetDocFlags2Completed;
        
        public event CreateRawDocCompletedEventHandler CreateRawDocCompleted;
        
        public event CreateRawDoc2CompletedEventHandler CreateRawDoc2Completed;
        
        public event CreateRawDocTypedCompletedEventHandler CreateRawDocTypedCompleted;
        
        public event CreateRawDocTyped2CompletedEventHandler CreateRawDocTyped2Completed;
        
        public event CreateDocLinksCompletedEventHandler CreateDocLinksCompleted;
        
        public event CreateDocLinks2CompletedEventHandler CreateDocLinks2Completed;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event GetUserInfo2CompletedEventHandler GetUserInfo2Completed;

        public event GetNotificationSetCompletedEventHandler GetNotificationSetCompleted;

        public event GetNotificationSet2CompletedEventHandler GetNotificationSet2Completed;

        public event SetNotificationSetCompletedEventHandler SetNotificationSetCompleted;

        public event SetNotificationSet2CompletedEventHandler SetNotificationSet2Completed;
        
        public event CreatePacketCompletedEventHandler CreatePacketCompleted;
        
        public event CreatePacket2CompletedEventHandler CreatePacket2Completed;
        
        public event AddDocumentsToPacketCompletedEventHandler AddDocumentsToPacketCompleted;
        
        public event AddDocumentsToPacket2CompletedEventHandler AddDocumentsToPacket2Completed;
        
        public event DeleteDocumentsFromPacketCompletedEventHandler DeleteDocumentsFromPacketCompleted;
        
        public event DeleteDocumentsFromPacket2CompletedEventHandler DeleteDocumentsFromPacket2Completed;
        
        public event SendPacketCompletedEventHandler SendPacketCompleted;
        
        public event SendPacket2CompletedEventHandler SendPacket2Completed;
        
        public event AddNewMCHDCompletedEventHandler AddNewMCHDCompleted;
        
        public event AddNewMCHD2CompletedEventHandler AddNewMCHD2Completed;
        
        public event GetMchdInfoCompletedEventHandler GetMchdInfoCompleted;
        
        public event GetMchdInfo2CompletedEventHandler GetMchdInfo2Completed;
        
        public event GetMchdDataCompletedEventHandler GetMchdDataCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/Authorization", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthResult Authorization(string login, string password) {
            object[] results = this.Invoke("Authorization", new object[] {
                        login,
                        password});
            return ((AuthResult)(results[0]));
        }

        public void AuthorizationAsync(string login, string password) {
            this.AuthorizationAsync(login, password, null);
        }
        
        public void AuthorizationAsync(string login, string password, object userState) {
            if ((this.AuthorizationOperationCompleted == null)) {
                this.AuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthorizationOperationCompleted);
            }
            this.InvokeAsync("Authorization", new object[] {
                        login,
                        password}, this.AuthorizationOperationCompleted, userState);
        }
        
        private void OnAuthorizationOperationCompleted(object arg) {
            if ((this.AuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthorizationCompleted(this, new AuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNewPassword", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetNewPassword(string login, string oldPassword, string newPassword) {
            object[] results = this.Invoke("SetNewPassword", new object[] {
                        login,
                        oldPassword,
                        newPassword});
            return ((BaseResult)(results[0]));
        }
        
        public void SetNewPasswordAsync(string login, string oldPassword, string newPassword) {
            this.SetNewPasswordAsync(login, oldPassword, newPassword, null);
        }
        
        public void SetNewPasswordAsync(string login, string oldPassword, string newPassword, object userState) {
            if ((this.SetNewPasswordOperationCompleted == null)) {
                this.SetNewPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNewPasswordOperationCompleted);
            }
            this.InvokeAsync("SetNewPassword", new object[] {
                        login,
                        oldPassword,
                        newPassword}, this.SetNewPasswordOperationCompleted, userState);
        }
        
        private void OnSetNewPasswordOperationCompleted(object arg) {
            if ((this.SetNewPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNewPasswordCompleted(this, new SetNewPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNewPassword2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetNewPassword2(string login, string oldPassword, string newPassword) {
            object[] results = this.Invoke("SetNewPassword2", new object[] {
                        login,
                        oldPassword,
                        newPassword});
            return ((BaseResult)(results[0]));
        }
        
        public void SetNewPassword2Async(string login, string oldPassword, string newPassword) {
            this.SetNewPassword2Async(login, oldPassword, newPassword, null);
        }
        
        public void SetNewPassword2Async(string login, string oldPassword, string newPassword, object userState) {
            if ((this.SetNewPassword2OperationCompleted == null)) {
                this.SetNewPassword2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNewPassword2OperationCompleted);
            }
            this.InvokeAsync("SetNewPassword2", new object[] {
                        login,
                        oldPassword,
                        newPassword}, this.SetNewPassword2OperationCompleted, userState);
        }
        
        private void OnSetNewPassword2OperationCompleted(object arg) {
            if ((this.SetNewPassword2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNewPassword2Completed(this, new SetNewPassword2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgId", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgIdResult GetOrgId(string login, string authToken) {
            object[] results = this.Invoke("GetOrgId", new object[] {
                        login,
                        authToken});
            return ((GetOrgIdResult)(results[0]));
        }
        
        public void GetOrgIdAsync(string login, string authToken) {
            this.GetOrgIdAsync(login, authToken, null);
        }
        
        public void GetOrgIdAsync(string login, string authToken, object userState) {
            if ((this.GetOrgIdOperationCompleted == null)) {
                this.GetOrgIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgIdOperationCompleted);
            }
            this.InvokeAsync("GetOrgId", new object[] {
                        login,
                        authToken}, this.GetOrgIdOperationCompleted, userState);
        }
        
        private void OnGetOrgIdOperationCompleted(object arg) {
            if ((this.GetOrgIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgIdCompleted(this, new GetOrgIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgId2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgIdResult GetOrgId2(string login, string password) {
            object[] results = this.Invoke("GetOrgId2", new object[] {
                        login,
                        password});
            return ((GetOrgIdResult)(results[0]));
        }
        
        public void GetOrgId2Async(string login, string password) {
            this.GetOrgId2Async(login, password, null);
        }
        
        public void GetOrgId2Async(string login, string password, object userState) {
            if ((this.GetOrgId2OperationCompleted == null)) {
                this.GetOrgId2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgId2OperationCompleted);
            }
            this.InvokeAsync("GetOrgId2", new object[] {
                        login,
                        password}, this.GetOrgId2OperationCompleted, userState);
        }
        
        private void OnGetOrgId2OperationCompleted(object arg) {
            if ((this.GetOrgId2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgId2Completed(this, new GetOrgId2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgIdList", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetOrgIdList(string login, string authToken) {
            object[] results = this.Invoke("GetOrgIdList", new object[] {
                        login,
                        authToken});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetOrgIdListAsync(string login, string authToken) {
            this.GetOrgIdListAsync(login, authToken, null);
        }
        
        public void GetOrgIdListAsync(string login, string authToken, object userState) {
            if ((this.GetOrgIdListOperationCompleted == null)) {
                this.GetOrgIdListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgIdListOperationCompleted);
            }
            this.InvokeAsync("GetOrgIdList", new object[] {
                        login,
                        authToken}, this.GetOrgIdListOperationCompleted, userState);
        }
        
        private void OnGetOrgIdListOperationCompleted(object arg) {
            if ((this.GetOrgIdListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgIdListCompleted(this, new GetOrgIdListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgIdList2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetOrgIdList2(string login, string password) {
            object[] results = this.Invoke("GetOrgIdList2", new object[] {
                        login,
                        password});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetOrgIdList2Async(string login, string password) {
            this.GetOrgIdList2Async(login, password, null);
        }
        
        public void GetOrgIdList2Async(string login, string password, object userState) {
            if ((this.GetOrgIdList2OperationCompleted == null)) {
                this.GetOrgIdList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgIdList2OperationCompleted);
            }
            this.InvokeAsync("GetOrgIdList2", new object[] {
                        login,
                        password}, this.GetOrgIdList2OperationCompleted, userState);
        }
        
        private void OnGetOrgIdList2OperationCompleted(object arg) {
            if ((this.GetOrgIdList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgIdList2Completed(this, new GetOrgIdList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDoc", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateDoc(string login, string authToken, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, string docType) {
            object[] results = this.Invoke("CreateDoc", new object[] {
                        login,
                        authToken,
                        docName,
                        docData,
                        signature,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateDocAsync(string login, string authToken, string docName, byte[] docData, byte[] signature, string docType) {
            this.CreateDocAsync(login, authToken, docName, docData, signature, docType, null);
        }
        
        public void CreateDocAsync(string login, string authToken, string docName, byte[] docData, byte[] signature, string docType, object userState) {
            if ((this.CreateDocOperationCompleted == null)) {
                this.CreateDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDocOperationCompleted);
            }
            this.InvokeAsync("CreateDoc", new object[] {
                        login,
                        authToken,
                        docName,
                        docData,
                        signature,
                        docType}, this.CreateDocOperationCompleted, userState);
        }
        
        private void OnCreateDocOperationCompleted(object arg) {
            if ((this.CreateDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDocCompleted(this, new CreateDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDoc2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateDoc2(string login, string password, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, string docType) {
            object[] results = this.Invoke("CreateDoc2", new object[] {
                        login,
                        password,
                        docName,
                        docData,
                        signature,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateDoc2Async(string login, string password, string docName, byte[] docData, byte[] signature, string docType) {
            this.CreateDoc2Async(login, password, docName, docData, signature, docType, null);
        }
        
        public void CreateDoc2Async(string login, string password, string docName, byte[] docData, byte[] signature, string docType, object userState) {
            if ((this.CreateDoc2OperationCompleted == null)) {
                this.CreateDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDoc2OperationCompleted);
            }
            this.InvokeAsync("CreateDoc2", new object[] {
                        login,
                        password,
                        docName,
                        docData,
                        signature,
                        docType}, this.CreateDoc2OperationCompleted, userState);
        }
        
        private void OnCreateDoc2OperationCompleted(object arg) {
            if ((this.CreateDoc2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDoc2Completed(this, new CreateDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDocB64", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateDocB64(string login, string authToken, string docName, string docData, string signature, string docType) {
            object[] results = this.Invoke("CreateDocB64", new object[] {
                        login,
                        authToken,
                        docName,
                        docData,
                        signature,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateDocB64Async(string login, string authToken, string docName, string docData, string signature, string docType) {
            this.CreateDocB64Async(login, authToken, docName, docData, signature, docType, null);
        }
        
        public void CreateDocB64Async(string login, string authToken, string docName, string docData, string signature, string docType, object userState) {
            if ((this.CreateDocB64OperationCompleted == null)) {
                this.CreateDocB64OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDocB64OperationCompleted);
            }
            this.InvokeAsync("CreateDocB64", new object[] {
                        login,
                        authToken,
                        docName,
                        docData,
                        signature,
                        docType}, this.CreateDocB64OperationCompleted, userState);
        }
        
        private void OnCreateDocB64OperationCompleted(object arg) {
            if ((this.CreateDocB64Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDocB64Completed(this, new CreateDocB64CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDocB642", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateDocB642(string login, string password, string docName, string docData, string signature, string docType) {
            object[] results = this.Invoke("CreateDocB642", new object[] {
                        login,
                        password,
                        docName,
                        docData,
                        signature,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateDocB642Async(string login, string password, string docName, string docData, string signature, string docType) {
            this.CreateDocB642Async(login, password, docName, docData, signature, docType, null);
        }
        
        public void CreateDocB642Async(string login, string password, string docName, string docData, string signature, string docType, object userState) {
            if ((this.CreateDocB642OperationCompleted == null)) {
                this.CreateDocB642OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDocB642OperationCompleted);
            }
            this.InvokeAsync("CreateDocB642", new object[] {
                        login,
                        password,
                        docName,
                        docData,
                        signature,
                        docType}, this.CreateDocB642OperationCompleted, userState);
        }
        
        private void OnCreateDocB642OperationCompleted(object arg) {
            if ((this.CreateDocB642Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDocB642Completed(this, new CreateDocB642CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/DeleteDoc", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult DeleteDoc(string login, string authToken, string docId) {
            object[] results = this.Invoke("DeleteDoc", new object[] {
                        login,
                        authToken,
                        docId});
            return ((BaseResult)(results[0]));
        }
        
        public void DeleteDocAsync(string login, string authToken, string docId) {
            this.DeleteDocAsync(login, authToken, docId, null);
        }
        
        public void DeleteDocAsync(string login, string authToken, string docId, object userState) {
            if ((this.DeleteDocOperationCompleted == null)) {
                this.DeleteDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocOperationCompleted);
            }
            this.InvokeAsync("DeleteDoc", new object[] {
                        login,
                        authToken,
                        docId}, this.DeleteDocOperationCompleted, userState);
        }
        
        private void OnDeleteDocOperationCompleted(object arg) {
            if ((this.DeleteDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocCompleted(this, new DeleteDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/DeleteDoc2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult DeleteDoc2(string login, string password, string docId) {
            object[] results = this.Invoke("DeleteDoc2", new object[] {
                        login,
                        password,
                        docId});
            return ((BaseResult)(results[0]));
        }
        
        public void DeleteDoc2Async(string login, string password, string docId) {
            this.DeleteDoc2Async(login, password, docId, null);
        }
        
        public void DeleteDoc2Async(string login, string password, string docId, object userState) {
            if ((this.DeleteDoc2OperationCompleted == null)) {
                this.DeleteDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDoc2OperationCompleted);
            }
            this.InvokeAsync("DeleteDoc2", new object[] {
                        login,
                        password,
                        docId}, this.DeleteDoc2OperationCompleted, userState);
        }
        
        private void OnDeleteDoc2OperationCompleted(object arg) {
            if ((this.DeleteDoc2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDoc2Completed(this, new DeleteDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDoc", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDoc(string login, string authToken, string docId, string mchdId) {
            object[] results = this.Invoke("SendDoc", new object[] {
                        login,
                        authToken,
                        docId,
                        mchdId});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDocAsync(string login, string authToken, string docId, string mchdId) {
            this.SendDocAsync(login, authToken, docId, mchdId, null);
        }
        
        public void SendDocAsync(string login, string authToken, string docId, string mchdId, object userState) {
            if ((this.SendDocOperationCompleted == null)) {
                this.SendDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocOperationCompleted);
            }
            this.InvokeAsync("SendDoc", new object[] {
                        login,
                        authToken,
                        docId,
                        mchdId}, this.SendDocOperationCompleted, userState);
        }
        
        private void OnSendDocOperationCompleted(object arg) {
            if ((this.SendDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDocCompleted(this, new SendDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDoc2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDoc2(string login, string password, string docId) {
            object[] results = this.Invoke("SendDoc2", new object[] {
                        login,
                        password,
                        docId});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDoc2Async(string login, string password, string docId) {
            this.SendDoc2Async(login, password, docId, null);
        }
        
        public void SendDoc2Async(string login, string password, string docId, object userState) {
            if ((this.SendDoc2OperationCompleted == null)) {
                this.SendDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDoc2OperationCompleted);
            }
            this.InvokeAsync("SendDoc2", new object[] {
                        login,
                        password,
                        docId}, this.SendDoc2OperationCompleted, userState);
        }
        
        private void OnSendDoc2OperationCompleted(object arg) {
            if ((this.SendDoc2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDoc2Completed(this, new SendDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDoc3", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDoc3(string login, string password, string docId, string mchdId) {
            object[] results = this.Invoke("SendDoc3", new object[] {
                        login,
                        password,
                        docId,
                        mchdId});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDoc3Async(string login, string password, string docId, string mchdId) {
            this.SendDoc3Async(login, password, docId, mchdId, null);
        }
        
        public void SendDoc3Async(string login, string password, string docId, string mchdId, object userState) {
            if ((this.SendDoc3OperationCompleted == null)) {
                this.SendDoc3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDoc3OperationCompleted);
            }
            this.InvokeAsync("SendDoc3", new object[] {
                        login,
                        password,
                        docId,
                        mchdId}, this.SendDoc3OperationCompleted, userState);
        }
        
        private void OnSendDoc3OperationCompleted(object arg) {
            if ((this.SendDoc3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDoc3Completed(this, new SendDoc3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocInfo", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocInfoResult GetDocInfo(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetDocInfo", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetDocInfoResult)(results[0]));
        }
        
        public void GetDocInfoAsync(string login, string authToken, string docId) {
            this.GetDocInfoAsync(login, authToken, docId, null);
        }
        
        public void GetDocInfoAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetDocInfoOperationCompleted == null)) {
                this.GetDocInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocInfoOperationCompleted);
            }
            this.InvokeAsync("GetDocInfo", new object[] {
                        login,
                        authToken,
                        docId}, this.GetDocInfoOperationCompleted, userState);
        }
        
        private void OnGetDocInfoOperationCompleted(object arg) {
            if ((this.GetDocInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocInfoCompleted(this, new GetDocInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocInfo2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocInfoResult GetDocInfo2(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocInfo2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetDocInfoResult)(results[0]));
        }
        
        public void GetDocInfo2Async(string login, string password, string docId) {
            this.GetDocInfo2Async(login, password, docId, null);
        }
        
        public void GetDocInfo2Async(string login, string password, string docId, object userState) {
            if ((this.GetDocInfo2OperationCompleted == null)) {
                this.GetDocInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocInfo2OperationCompleted);
            }
            this.InvokeAsync("GetDocInfo2", new object[] {
                        login,
                        password,
                        docId}, this.GetDocInfo2OperationCompleted, userState);
        }
        
        private void OnGetDocInfo2OperationCompleted(object arg) {
            if ((this.GetDocInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocInfo2Completed(this, new GetDocInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocContent", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBinaryDataResult GetDocContent(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetDocContent", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetBinaryDataResult)(results[0]));
        }
        
        public void GetDocContentAsync(string login, string authToken, string docId) {
            this.GetDocContentAsync(login, authToken, docId, null);
        }
        
        public void GetDocContentAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetDocContentOperationCompleted == null)) {
                this.GetDocContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocContentOperationCompleted);
            }
            this.InvokeAsync("GetDocContent", new object[] {
                        login,
                        authToken,
                        docId}, this.GetDocContentOperationCompleted, userState);
        }
        
        private void OnGetDocContentOperationCompleted(object arg) {
            if ((this.GetDocContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocContentCompleted(this, new GetDocContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocContent2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBinaryDataResult GetDocContent2(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocContent2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetBinaryDataResult)(results[0]));
        }
        
        public void GetDocContent2Async(string login, string password, string docId) {
            this.GetDocContent2Async(login, password, docId, null);
        }
        
        public void GetDocContent2Async(string login, string password, string docId, object userState) {
            if ((this.GetDocContent2OperationCompleted == null)) {
                this.GetDocContent2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocContent2OperationCompleted);
            }
            this.InvokeAsync("GetDocContent2", new object[] {
                        login,
                        password,
                        docId}, this.GetDocContent2OperationCompleted, userState);
        }
        
        private void OnGetDocContent2OperationCompleted(object arg) {
            if ((this.GetDocContent2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocContent2Completed(this, new GetDocContent2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocSignature", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBinaryDataResult GetDocSignature(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetDocSignature", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetBinaryDataResult)(results[0]));
        }
        
        public void GetDocSignatureAsync(string login, string authToken, string docId) {
            this.GetDocSignatureAsync(login, authToken, docId, null);
        }
        
        public void GetDocSignatureAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetDocSignatureOperationCompleted == null)) {
                this.GetDocSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocSignatureOperationCompleted);
            }
            this.InvokeAsync("GetDocSignature", new object[] {
                        login,
                        authToken,
                        docId}, this.GetDocSignatureOperationCompleted, userState);
        }
        
        private void OnGetDocSignatureOperationCompleted(object arg) {
            if ((this.GetDocSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocSignatureCompleted(this, new GetDocSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocSignature2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBinaryDataResult GetDocSignature2(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocSignature2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetBinaryDataResult)(results[0]));
        }
        
        public void GetDocSignature2Async(string login, string password, string docId) {
            this.GetDocSignature2Async(login, password, docId, null);
        }
        
        public void GetDocSignature2Async(string login, string password, string docId, object userState) {
            if ((this.GetDocSignature2OperationCompleted == null)) {
                this.GetDocSignature2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocSignature2OperationCompleted);
            }
            this.InvokeAsync("GetDocSignature2", new object[] {
                        login,
                        password,
                        docId}, this.GetDocSignature2OperationCompleted, userState);
        }
        
        private void OnGetDocSignature2OperationCompleted(object arg) {
            if ((this.GetDocSignature2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocSignature2Completed(this, new GetDocSignature2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddSignature", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult AddSignature(string login, string authToken, string docId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature) {
            object[] results = this.Invoke("AddSignature", new object[] {
                        login,
                        authToken,
                        docId,
                        signature});
            return ((BaseResult)(results[0]));
        }
        
        public void AddSignatureAsync(string login, string authToken, string docId, byte[] signature) {
            this.AddSignatureAsync(login, authToken, docId, signature, null);
        }
        
        public void AddSignatureAsync(string login, string authToken, string docId, byte[] signature, object userState) {
            if ((this.AddSignatureOperationCompleted == null)) {
                this.AddSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSignatureOperationCompleted);
            }
            this.InvokeAsync("AddSignature", new object[] {
                        login,
                        authToken,
                        docId,
                        signature}, this.AddSignatureOperationCompleted, userState);
        }
        
        private void OnAddSignatureOperationCompleted(object arg) {
            if ((this.AddSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSignatureCompleted(this, new AddSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddSignature2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult AddSignature2(string login, string password, string docId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature) {
            object[] results = this.Invoke("AddSignature2", new object[] {
                        login,
                        password,
                        docId,
                        signature});
            return ((BaseResult)(results[0]));
        }
        
        public void AddSignature2Async(string login, string password, string docId, byte[] signature) {
            this.AddSignature2Async(login, password, docId, signature, null);
        }
        
        public void AddSignature2Async(string login, string password, string docId, byte[] signature, object userState) {
            if ((this.AddSignature2OperationCompleted == null)) {
                this.AddSignature2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSignature2OperationCompleted);
            }
            this.InvokeAsync("AddSignature2", new object[] {
                        login,
                        password,
                        docId,
                        signature}, this.AddSignature2OperationCompleted, userState);
        }
        
        private void OnAddSignature2OperationCompleted(object arg) {
            if ((this.AddSignature2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSignature2Completed(this, new AddSignature2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocList", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocList(string login, string authToken, string[] docType) {
            object[] results = this.Invoke("GetDocList", new object[] {
                        login,
                        authToken,
                        docType});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListAsync(string login, string authToken, string[] docType) {
            this.GetDocListAsync(login, authToken, docType, null);
        }
        
        public void GetDocListAsync(string login, string authToken, string[] docType, object userState) {
            if ((this.GetDocListOperationCompleted == null)) {
                this.GetDocListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListOperationCompleted);
            }
            this.InvokeAsync("GetDocList", new object[] {
                        login,
                        authToken,
                        docType}, this.GetDocListOperationCompleted, userState);
        }
        
        private void OnGetDocListOperationCompleted(object arg) {
            if ((this.GetDocListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListCompleted(this, new GetDocListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocList2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocList2(string login, string password, string[] docType) {
            object[] results = this.Invoke("GetDocList2", new object[] {
                        login,
                        password,
                        docType});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocList2Async(string login, string password, string[] docType) {
            this.GetDocList2Async(login, password, docType, null);
        }
        
        public void GetDocList2Async(string login, string password, string[] docType, object userState) {
            if ((this.GetDocList2OperationCompleted == null)) {
                this.GetDocList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocList2OperationCompleted);
            }
            this.InvokeAsync("GetDocList2", new object[] {
                        login,
                        password,
                        docType}, this.GetDocList2OperationCompleted, userState);
        }
        
        private void OnGetDocList2OperationCompleted(object arg) {
            if ((this.GetDocList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocList2Completed(this, new GetDocList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromDate", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromDate(string login, string authToken, string[] docType, System.DateTime fromDate) {
            object[] results = this.Invoke("GetDocListFromDate", new object[] {
                        login,
                        authToken,
                        docType,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromDateAsync(string login, string authToken, string[] docType, System.DateTime fromDate) {
            this.GetDocListFromDateAsync(login, authToken, docType, fromDate, null);
        }
        
        public void GetDocListFromDateAsync(string login, string authToken, string[] docType, System.DateTime fromDate, object userState) {
            if ((this.GetDocListFromDateOperationCompleted == null)) {
                this.GetDocListFromDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromDateOperationCompleted);
            }
            this.InvokeAsync("GetDocListFromDate", new object[] {
                        login,
                        authToken,
                        docType,
                        fromDate}, this.GetDocListFromDateOperationCompleted, userState);
        }
        
        private void OnGetDocListFromDateOperationCompleted(object arg) {
            if ((this.GetDocListFromDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromDateCompleted(this, new GetDocListFromDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromDate2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromDate2(string login, string password, string[] docType, System.DateTime fromDate) {
            object[] results = this.Invoke("GetDocListFromDate2", new object[] {
                        login,
                        password,
                        docType,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromDate2Async(string login, string password, string[] docType, System.DateTime fromDate) {
            this.GetDocListFromDate2Async(login, password, docType, fromDate, null);
        }
        
        public void GetDocListFromDate2Async(string login, string password, string[] docType, System.DateTime fromDate, object userState) {
            if ((this.GetDocListFromDate2OperationCompleted == null)) {
                this.GetDocListFromDate2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromDate2OperationCompleted);
            }
            this.InvokeAsync("GetDocListFromDate2", new object[] {
                        login,
                        password,
                        docType,
                        fromDate}, this.GetDocListFromDate2OperationCompleted, userState);
        }
        
        private void OnGetDocListFromDate2OperationCompleted(object arg) {
            if ((this.GetDocListFromDate2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromDate2Completed(this, new GetDocListFromDate2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromRowVersion", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromRowVersion(string login, string authToken, string[] docType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] rowVersion) {
            object[] results = this.Invoke("GetDocListFromRowVersion", new object[] {
                        login,
                        authToken,
                        docType,
                        rowVersion});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromRowVersionAsync(string login, string authToken, string[] docType, byte[] rowVersion) {
            this.GetDocListFromRowVersionAsync(login, authToken, docType, rowVersion, null);
        }
        
        public void GetDocListFromRowVersionAsync(string login, string authToken, string[] docType, byte[] rowVersion, object userState) {
            if ((this.GetDocListFromRowVersionOperationCompleted == null)) {
                this.GetDocListFromRowVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromRowVersionOperationCompleted);
            }
            this.InvokeAsync("GetDocListFromRowVersion", new object[] {
                        login,
                        authToken,
                        docType,
                        rowVersion}, this.GetDocListFromRowVersionOperationCompleted, userState);
        }
        
        private void OnGetDocListFromRowVersionOperationCompleted(object arg) {
            if ((this.GetDocListFromRowVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromRowVersionCompleted(this, new GetDocListFromRowVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromRowVersion2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromRowVersion2(string login, string password, string[] docType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] rowVersion) {
            object[] results = this.Invoke("GetDocListFromRowVersion2", new object[] {
                        login,
                        password,
                        docType,
                        rowVersion});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromRowVersion2Async(string login, string password, string[] docType, byte[] rowVersion) {
            this.GetDocListFromRowVersion2Async(login, password, docType, rowVersion, null);
        }
        
        public void GetDocListFromRowVersion2Async(string login, string password, string[] docType, byte[] rowVersion, object userState) {
            if ((this.GetDocListFromRowVersion2OperationCompleted == null)) {
                this.GetDocListFromRowVersion2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromRowVersion2OperationCompleted);
            }
            this.InvokeAsync("GetDocListFromRowVersion2", new object[] {
                        login,
                        password,
                        docType,
                        rowVersion}, this.GetDocListFromRowVersion2OperationCompleted, userState);
        }
        
        private void OnGetDocListFromRowVersion2OperationCompleted(object arg) {
            if ((this.GetDocListFromRowVersion2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromRowVersion2Completed(this, new GetDocListFromRowVersion2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromDateAndRowVersion", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromDateAndRowVersion(string login, string authToken, string[] docType, System.DateTime fromDate, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] rowVersion) {
            object[] results = this.Invoke("GetDocListFromDateAndRowVersion", new object[] {
                        login,
                        authToken,
                        docType,
                        fromDate,
                        rowVersion});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromDateAndRowVersionAsync(string login, string authToken, string[] docType, System.DateTime fromDate, byte[] rowVersion) {
            this.GetDocListFromDateAndRowVersionAsync(login, authToken, docType, fromDate, rowVersion, null);
        }
        
        public void GetDocListFromDateAndRowVersionAsync(string login, string authToken, string[] docType, System.DateTime fromDate, byte[] rowVersion, object userState) {
            if ((this.GetDocListFromDateAndRowVersionOperationCompleted == null)) {
                this.GetDocListFromDateAndRowVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromDateAndRowVersionOperationCompleted);
            }
            this.InvokeAsync("GetDocListFromDateAndRowVersion", new object[] {
                        login,
                        authToken,
                        docType,
                        fromDate,
                        rowVersion}, this.GetDocListFromDateAndRowVersionOperationCompleted, userState);
        }
        
        private void OnGetDocListFromDateAndRowVersionOperationCompleted(object arg) {
            if ((this.GetDocListFromDateAndRowVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromDateAndRowVersionCompleted(this, new GetDocListFromDateAndRowVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListFromDateAndRowVersion2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListFromDateAndRowVersion2(string login, string pswd, string[] docType, System.DateTime fromDate, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] rowVersion) {
            object[] results = this.Invoke("GetDocListFromDateAndRowVersion2", new object[] {
                        login,
                        pswd,
                        docType,
                        fromDate,
                        rowVersion});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListFromDateAndRowVersion2Async(string login, string pswd, string[] docType, System.DateTime fromDate, byte[] rowVersion) {
            this.GetDocListFromDateAndRowVersion2Async(login, pswd, docType, fromDate, rowVersion, null);
        }
        
        public void GetDocListFromDateAndRowVersion2Async(string login, string pswd, string[] docType, System.DateTime fromDate, byte[] rowVersion, object userState) {
            if ((this.GetDocListFromDateAndRowVersion2OperationCompleted == null)) {
                this.GetDocListFromDateAndRowVersion2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListFromDateAndRowVersion2OperationCompleted);
            }
            this.InvokeAsync("GetDocListFromDateAndRowVersion2", new object[] {
                        login,
                        pswd,
                        docType,
                        fromDate,
                        rowVersion}, this.GetDocListFromDateAndRowVersion2OperationCompleted, userState);
        }
        
        private void OnGetDocListFromDateAndRowVersion2OperationCompleted(object arg) {
            if ((this.GetDocListFromDateAndRowVersion2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListFromDateAndRowVersion2Completed(this, new GetDocListFromDateAndRowVersion2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocListMissTickets", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocListMissTickets(string login, string pswd, int top, bool isSendIzv, System.DateTime fromDate) {
            object[] results = this.Invoke("GetDocListMissTickets", new object[] {
                        login,
                        pswd,
                        top,
                        isSendIzv,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocListMissTicketsAsync(string login, string pswd, int top, bool isSendIzv, System.DateTime fromDate) {
            this.GetDocListMissTicketsAsync(login, pswd, top, isSendIzv, fromDate, null);
        }
        
        public void GetDocListMissTicketsAsync(string login, string pswd, int top, bool isSendIzv, System.DateTime fromDate, object userState) {
            if ((this.GetDocListMissTicketsOperationCompleted == null)) {
                this.GetDocListMissTicketsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocListMissTicketsOperationCompleted);
            }
            this.InvokeAsync("GetDocListMissTickets", new object[] {
                        login,
                        pswd,
                        top,
                        isSendIzv,
                        fromDate}, this.GetDocListMissTicketsOperationCompleted, userState);
        }
        
        private void OnGetDocListMissTicketsOperationCompleted(object arg) {
            if ((this.GetDocListMissTicketsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocListMissTicketsCompleted(this, new GetDocListMissTicketsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocReceiptList", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocReceiptList(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetDocReceiptList", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocReceiptListAsync(string login, string authToken, string docId) {
            this.GetDocReceiptListAsync(login, authToken, docId, null);
        }
        
        public void GetDocReceiptListAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetDocReceiptListOperationCompleted == null)) {
                this.GetDocReceiptListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocReceiptListOperationCompleted);
            }
            this.InvokeAsync("GetDocReceiptList", new object[] {
                        login,
                        authToken,
                        docId}, this.GetDocReceiptListOperationCompleted, userState);
        }
        
        private void OnGetDocReceiptListOperationCompleted(object arg) {
            if ((this.GetDocReceiptListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocReceiptListCompleted(this, new GetDocReceiptListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocReceiptList2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetDocReceiptList2(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocReceiptList2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetDocReceiptList2Async(string login, string password, string docId) {
            this.GetDocReceiptList2Async(login, password, docId, null);
        }
        
        public void GetDocReceiptList2Async(string login, string password, string docId, object userState) {
            if ((this.GetDocReceiptList2OperationCompleted == null)) {
                this.GetDocReceiptList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocReceiptList2OperationCompleted);
            }
            this.InvokeAsync("GetDocReceiptList2", new object[] {
                        login,
                        password,
                        docId}, this.GetDocReceiptList2OperationCompleted, userState);
        }
        
        private void OnGetDocReceiptList2OperationCompleted(object arg) {
            if ((this.GetDocReceiptList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocReceiptList2Completed(this, new GetDocReceiptList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDocReceipt", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDocReceipt(string login, string authToken, string parentDocId, string receiptId, string receiptName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptSignature, string receiptType, string mchdId) {
            object[] results = this.Invoke("SendDocReceipt", new object[] {
                        login,
                        authToken,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType,
                        mchdId});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDocReceiptAsync(string login, string authToken, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId) {
            this.SendDocReceiptAsync(login, authToken, parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, mchdId, null);
        }
        
        public void SendDocReceiptAsync(string login, string authToken, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId, object userState) {
            if ((this.SendDocReceiptOperationCompleted == null)) {
                this.SendDocReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocReceiptOperationCompleted);
            }
            this.InvokeAsync("SendDocReceipt", new object[] {
                        login,
                        authToken,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType,
                        mchdId}, this.SendDocReceiptOperationCompleted, userState);
        }
        
        private void OnSendDocReceiptOperationCompleted(object arg) {
            if ((this.SendDocReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDocReceiptCompleted(this, new SendDocReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDocReceipt2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDocReceipt2(string login, string password, string parentDocId, string receiptId, string receiptName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptSignature, string receiptType) {
            object[] results = this.Invoke("SendDocReceipt2", new object[] {
                        login,
                        password,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDocReceipt2Async(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType) {
            this.SendDocReceipt2Async(login, password, parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, null);
        }
        
        public void SendDocReceipt2Async(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, object userState) {
            if ((this.SendDocReceipt2OperationCompleted == null)) {
                this.SendDocReceipt2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocReceipt2OperationCompleted);
            }
            this.InvokeAsync("SendDocReceipt2", new object[] {
                        login,
                        password,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType}, this.SendDocReceipt2OperationCompleted, userState);
        }
        
        private void OnSendDocReceipt2OperationCompleted(object arg) {
            if ((this.SendDocReceipt2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDocReceipt2Completed(this, new SendDocReceipt2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendDocReceipt3", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendDocReceipt3(string login, string password, string parentDocId, string receiptId, string receiptName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] receiptSignature, string receiptType, string mchdId) {
            object[] results = this.Invoke("SendDocReceipt3", new object[] {
                        login,
                        password,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType,
                        mchdId});
            return ((BaseResult)(results[0]));
        }
        
        public void SendDocReceipt3Async(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId) {
            this.SendDocReceipt3Async(login, password, parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, mchdId, null);
        }
        
        public void SendDocReceipt3Async(string login, string password, string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType, string mchdId, object userState) {
            if ((this.SendDocReceipt3OperationCompleted == null)) {
                this.SendDocReceipt3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocReceipt3OperationCompleted);
            }
            this.InvokeAsync("SendDocReceipt3", new object[] {
                        login,
                        password,
                        parentDocId,
                        receiptId,
                        receiptName,
                        receiptData,
                        receiptSignature,
                        receiptType,
                        mchdId}, this.SendDocReceipt3OperationCompleted, userState);
        }
        
        private void OnSendDocReceipt3OperationCompleted(object arg) {
            if ((this.SendDocReceipt3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDocReceipt3Completed(this, new SendDocReceipt3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/FindOrg", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult FindOrg(string login, string authToken, string inn, string kpp) {
            object[] results = this.Invoke("FindOrg", new object[] {
                        login,
                        authToken,
                        inn,
                        kpp});
            return ((GetIdListResult)(results[0]));
        }
        
        public void FindOrgAsync(string login, string authToken, string inn, string kpp) {
            this.FindOrgAsync(login, authToken, inn, kpp, null);
        }
        
        public void FindOrgAsync(string login, string authToken, string inn, string kpp, object userState) {
            if ((this.FindOrgOperationCompleted == null)) {
                this.FindOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindOrgOperationCompleted);
            }
            this.InvokeAsync("FindOrg", new object[] {
                        login,
                        authToken,
                        inn,
                        kpp}, this.FindOrgOperationCompleted, userState);
        }
        
        private void OnFindOrgOperationCompleted(object arg) {
            if ((this.FindOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindOrgCompleted(this, new FindOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/FindOrg2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult FindOrg2(string login, string password, string inn, string kpp) {
            object[] results = this.Invoke("FindOrg2", new object[] {
                        login,
                        password,
                        inn,
                        kpp});
            return ((GetIdListResult)(results[0]));
        }
        
        public void FindOrg2Async(string login, string password, string inn, string kpp) {
            this.FindOrg2Async(login, password, inn, kpp, null);
        }
        
        public void FindOrg2Async(string login, string password, string inn, string kpp, object userState) {
            if ((this.FindOrg2OperationCompleted == null)) {
                this.FindOrg2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindOrg2OperationCompleted);
            }
            this.InvokeAsync("FindOrg2", new object[] {
                        login,
                        password,
                        inn,
                        kpp}, this.FindOrg2OperationCompleted, userState);
        }
        
        private void OnFindOrg2OperationCompleted(object arg) {
            if ((this.FindOrg2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindOrg2Completed(this, new FindOrg2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgInfo", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgInfoResult GetOrgInfo(string login, string authToken, string orgId) {
            object[] results = this.Invoke("GetOrgInfo", new object[] {
                        login,
                        authToken,
                        orgId});
            return ((GetOrgInfoResult)(results[0]));
        }
        
        public void GetOrgInfoAsync(string login, string authToken, string orgId) {
            this.GetOrgInfoAsync(login, authToken, orgId, null);
        }
        
        public void GetOrgInfoAsync(string login, string authToken, string orgId, object userState) {
            if ((this.GetOrgInfoOperationCompleted == null)) {
                this.GetOrgInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgInfoOperationCompleted);
            }
            this.InvokeAsync("GetOrgInfo", new object[] {
                        login,
                        authToken,
                        orgId}, this.GetOrgInfoOperationCompleted, userState);
        }
        
        private void OnGetOrgInfoOperationCompleted(object arg) {
            if ((this.GetOrgInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgInfoCompleted(this, new GetOrgInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgInfo2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgInfoResult GetOrgInfo2(string login, string password, string orgId) {
            object[] results = this.Invoke("GetOrgInfo2", new object[] {
                        login,
                        password,
                        orgId});
            return ((GetOrgInfoResult)(results[0]));
        }
        
        public void GetOrgInfo2Async(string login, string password, string orgId) {
            this.GetOrgInfo2Async(login, password, orgId, null);
        }
        
        public void GetOrgInfo2Async(string login, string password, string orgId, object userState) {
            if ((this.GetOrgInfo2OperationCompleted == null)) {
                this.GetOrgInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgInfo2OperationCompleted);
            }
            this.InvokeAsync("GetOrgInfo2", new object[] {
                        login,
                        password,
                        orgId}, this.GetOrgInfo2OperationCompleted, userState);
        }
        
        private void OnGetOrgInfo2OperationCompleted(object arg) {
            if ((this.GetOrgInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgInfo2Completed(this, new GetOrgInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetMetaData", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMetaDataResult GetMetaData(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetMetaData", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetMetaDataResult)(results[0]));
        }
        
        public void GetMetaDataAsync(string login, string authToken, string docId) {
            this.GetMetaDataAsync(login, authToken, docId, null);
        }
        
        public void GetMetaDataAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetMetaDataOperationCompleted == null)) {
                this.GetMetaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMetaDataOperationCompleted);
            }
            this.InvokeAsync("GetMetaData", new object[] {
                        login,
                        authToken,
                        docId}, this.GetMetaDataOperationCompleted, userState);
        }
        
        private void OnGetMetaDataOperationCompleted(object arg) {
            if ((this.GetMetaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMetaDataCompleted(this, new GetMetaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetMetaData2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMetaDataResult GetMetaData2(string login, string password, string docId) {
            object[] results = this.Invoke("GetMetaData2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetMetaDataResult)(results[0]));
        }
        
        public void GetMetaData2Async(string login, string password, string docId) {
            this.GetMetaData2Async(login, password, docId, null);
        }
        
        public void GetMetaData2Async(string login, string password, string docId, object userState) {
            if ((this.GetMetaData2OperationCompleted == null)) {
                this.GetMetaData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMetaData2OperationCompleted);
            }
            this.InvokeAsync("GetMetaData2", new object[] {
                        login,
                        password,
                        docId}, this.GetMetaData2OperationCompleted, userState);
        }
        
        private void OnGetMetaData2OperationCompleted(object arg) {
            if ((this.GetMetaData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMetaData2Completed(this, new GetMetaData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetMetaData", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetMetaData(string login, string authToken, string docId, string metaData) {
            object[] results = this.Invoke("SetMetaData", new object[] {
                        login,
                        authToken,
                        docId,
                        metaData});
            return ((BaseResult)(results[0]));
        }
        
        public void SetMetaDataAsync(string login, string authToken, string docId, string metaData) {
            this.SetMetaDataAsync(login, authToken, docId, metaData, null);
        }
        
        public void SetMetaDataAsync(string login, string authToken, string docId, string metaData, object userState) {
            if ((this.SetMetaDataOperationCompleted == null)) {
                this.SetMetaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMetaDataOperationCompleted);
            }
            this.InvokeAsync("SetMetaData", new object[] {
                        login,
                        authToken,
                        docId,
                        metaData}, this.SetMetaDataOperationCompleted, userState);
        }
        
        private void OnSetMetaDataOperationCompleted(object arg) {
            if ((this.SetMetaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMetaDataCompleted(this, new SetMetaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetMetaData2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetMetaData2(string login, string password, string docId, string metaData) {
            object[] results = this.Invoke("SetMetaData2", new object[] {
                        login,
                        password,
                        docId,
                        metaData});
            return ((BaseResult)(results[0]));
        }
        
        public void SetMetaData2Async(string login, string password, string docId, string metaData) {
            this.SetMetaData2Async(login, password, docId, metaData, null);
        }
        
        public void SetMetaData2Async(string login, string password, string docId, string metaData, object userState) {
            if ((this.SetMetaData2OperationCompleted == null)) {
                this.SetMetaData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMetaData2OperationCompleted);
            }
            this.InvokeAsync("SetMetaData2", new object[] {
                        login,
                        password,
                        docId,
                        metaData}, this.SetMetaData2OperationCompleted, userState);
        }
        
        private void OnSetMetaData2OperationCompleted(object arg) {
            if ((this.SetMetaData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMetaData2Completed(this, new SetMetaData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOperatorInfo", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOperatorInfoResult GetOperatorInfo(string login, string authToken) {
            object[] results = this.Invoke("GetOperatorInfo", new object[] {
                        login,
                        authToken});
            return ((GetOperatorInfoResult)(results[0]));
        }
        
        public void GetOperatorInfoAsync(string login, string authToken) {
            this.GetOperatorInfoAsync(login, authToken, null);
        }
        
        public void GetOperatorInfoAsync(string login, string authToken, object userState) {
            if ((this.GetOperatorInfoOperationCompleted == null)) {
                this.GetOperatorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperatorInfoOperationCompleted);
            }
            this.InvokeAsync("GetOperatorInfo", new object[] {
                        login,
                        authToken}, this.GetOperatorInfoOperationCompleted, userState);
        }
        
        private void OnGetOperatorInfoOperationCompleted(object arg) {
            if ((this.GetOperatorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOperatorInfoCompleted(this, new GetOperatorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOperatorInfo2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOperatorInfoResult GetOperatorInfo2(string login, string password) {
            object[] results = this.Invoke("GetOperatorInfo2", new object[] {
                        login,
                        password});
            return ((GetOperatorInfoResult)(results[0]));
        }
        
        public void GetOperatorInfo2Async(string login, string password) {
            this.GetOperatorInfo2Async(login, password, null);
        }
        
        public void GetOperatorInfo2Async(string login, string password, object userState) {
            if ((this.GetOperatorInfo2OperationCompleted == null)) {
                this.GetOperatorInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperatorInfo2OperationCompleted);
            }
            this.InvokeAsync("GetOperatorInfo2", new object[] {
                        login,
                        password}, this.GetOperatorInfo2OperationCompleted, userState);
        }
        
        private void OnGetOperatorInfo2OperationCompleted(object arg) {
            if ((this.GetOperatorInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOperatorInfo2Completed(this, new GetOperatorInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetAggregateData", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AggregateResult GetAggregateData(AggregateParams param) {
            object[] results = this.Invoke("GetAggregateData", new object[] {
                        param});
            return ((AggregateResult)(results[0]));
        }
        
        public void GetAggregateDataAsync(AggregateParams param) {
            this.GetAggregateDataAsync(param, null);
        }
        
        public void GetAggregateDataAsync(AggregateParams param, object userState) {
            if ((this.GetAggregateDataOperationCompleted == null)) {
                this.GetAggregateDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAggregateDataOperationCompleted);
            }
            this.InvokeAsync("GetAggregateData", new object[] {
                        param}, this.GetAggregateDataOperationCompleted, userState);
        }
        
        private void OnGetAggregateDataOperationCompleted(object arg) {
            if ((this.GetAggregateDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAggregateDataCompleted(this, new GetAggregateDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetAggregateData2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AggregateResult GetAggregateData2(AggregateParams param) {
            object[] results = this.Invoke("GetAggregateData2", new object[] {
                        param});
            return ((AggregateResult)(results[0]));
        }
        
        public void GetAggregateData2Async(AggregateParams param) {
            this.GetAggregateData2Async(param, null);
        }
        
        public void GetAggregateData2Async(AggregateParams param, object userState) {
            if ((this.GetAggregateData2OperationCompleted == null)) {
                this.GetAggregateData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAggregateData2OperationCompleted);
            }
            this.InvokeAsync("GetAggregateData2", new object[] {
                        param}, this.GetAggregateData2OperationCompleted, userState);
        }
        
        private void OnGetAggregateData2OperationCompleted(object arg) {
            if ((this.GetAggregateData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAggregateData2Completed(this, new GetAggregateData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetClarifyDoc", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetClarifyDoc(string login, string authToken) {
            object[] results = this.Invoke("GetClarifyDoc", new object[] {
                        login,
                        authToken});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetClarifyDocAsync(string login, string authToken) {
            this.GetClarifyDocAsync(login, authToken, null);
        }
        
        public void GetClarifyDocAsync(string login, string authToken, object userState) {
            if ((this.GetClarifyDocOperationCompleted == null)) {
                this.GetClarifyDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClarifyDocOperationCompleted);
            }
            this.InvokeAsync("GetClarifyDoc", new object[] {
                        login,
                        authToken}, this.GetClarifyDocOperationCompleted, userState);
        }
        
        private void OnGetClarifyDocOperationCompleted(object arg) {
            if ((this.GetClarifyDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClarifyDocCompleted(this, new GetClarifyDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetClarifyDoc2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetClarifyDoc2(string login, string password) {
            object[] results = this.Invoke("GetClarifyDoc2", new object[] {
                        login,
                        password});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetClarifyDoc2Async(string login, string password) {
            this.GetClarifyDoc2Async(login, password, null);
        }
        
        public void GetClarifyDoc2Async(string login, string password, object userState) {
            if ((this.GetClarifyDoc2OperationCompleted == null)) {
                this.GetClarifyDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClarifyDoc2OperationCompleted);
            }
            this.InvokeAsync("GetClarifyDoc2", new object[] {
                        login,
                        password}, this.GetClarifyDoc2OperationCompleted, userState);
        }
        
        private void OnGetClarifyDoc2OperationCompleted(object arg) {
            if ((this.GetClarifyDoc2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClarifyDoc2Completed(this, new GetClarifyDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetClarifyDocFromDate", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetClarifyDocFromDate(string login, string authToken, System.DateTime fromDate) {
            object[] results = this.Invoke("GetClarifyDocFromDate", new object[] {
                        login,
                        authToken,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetClarifyDocFromDateAsync(string login, string authToken, System.DateTime fromDate) {
            this.GetClarifyDocFromDateAsync(login, authToken, fromDate, null);
        }
        
        public void GetClarifyDocFromDateAsync(string login, string authToken, System.DateTime fromDate, object userState) {
            if ((this.GetClarifyDocFromDateOperationCompleted == null)) {
                this.GetClarifyDocFromDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClarifyDocFromDateOperationCompleted);
            }
            this.InvokeAsync("GetClarifyDocFromDate", new object[] {
                        login,
                        authToken,
                        fromDate}, this.GetClarifyDocFromDateOperationCompleted, userState);
        }
        
        private void OnGetClarifyDocFromDateOperationCompleted(object arg) {
            if ((this.GetClarifyDocFromDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClarifyDocFromDateCompleted(this, new GetClarifyDocFromDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetClarifyDocFromDate2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetIdListResult GetClarifyDocFromDate2(string login, string password, System.DateTime fromDate) {
            object[] results = this.Invoke("GetClarifyDocFromDate2", new object[] {
                        login,
                        password,
                        fromDate});
            return ((GetIdListResult)(results[0]));
        }
        
        public void GetClarifyDocFromDate2Async(string login, string password, System.DateTime fromDate) {
            this.GetClarifyDocFromDate2Async(login, password, fromDate, null);
        }
        
        public void GetClarifyDocFromDate2Async(string login, string password, System.DateTime fromDate, object userState) {
            if ((this.GetClarifyDocFromDate2OperationCompleted == null)) {
                this.GetClarifyDocFromDate2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClarifyDocFromDate2OperationCompleted);
            }
            this.InvokeAsync("GetClarifyDocFromDate2", new object[] {
                        login,
                        password,
                        fromDate}, this.GetClarifyDocFromDate2OperationCompleted, userState);
        }
        
        private void OnGetClarifyDocFromDate2OperationCompleted(object arg) {
            if ((this.GetClarifyDocFromDate2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClarifyDocFromDate2Completed(this, new GetClarifyDocFromDate2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgList", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgListResult GetOrgList(string login, string authToken) {
            object[] results = this.Invoke("GetOrgList", new object[] {
                        login,
                        authToken});
            return ((GetOrgListResult)(results[0]));
        }
        
        public void GetOrgListAsync(string login, string authToken) {
            this.GetOrgListAsync(login, authToken, null);
        }
        
        public void GetOrgListAsync(string login, string authToken, object userState) {
            if ((this.GetOrgListOperationCompleted == null)) {
                this.GetOrgListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgListOperationCompleted);
            }
            this.InvokeAsync("GetOrgList", new object[] {
                        login,
                        authToken}, this.GetOrgListOperationCompleted, userState);
        }
        
        private void OnGetOrgListOperationCompleted(object arg) {
            if ((this.GetOrgListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgListCompleted(this, new GetOrgListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetOrgList2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOrgListResult GetOrgList2(string login, string password) {
            object[] results = this.Invoke("GetOrgList2", new object[] {
                        login,
                        password});
            return ((GetOrgListResult)(results[0]));
        }
        
        public void GetOrgList2Async(string login, string password) {
            this.GetOrgList2Async(login, password, null);
        }
        
        public void GetOrgList2Async(string login, string password, object userState) {
            if ((this.GetOrgList2OperationCompleted == null)) {
                this.GetOrgList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgList2OperationCompleted);
            }
            this.InvokeAsync("GetOrgList2", new object[] {
                        login,
                        password}, this.GetOrgList2OperationCompleted, userState);
        }
        
        private void OnGetOrgList2OperationCompleted(object arg) {
            if ((this.GetOrgList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrgList2Completed(this, new GetOrgList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendNotification", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendNotification(string login, string authToken, string recepientOrgId, NotificationType notificationType, string docId, string message) {
            object[] results = this.Invoke("SendNotification", new object[] {
                        login,
                        authToken,
                        recepientOrgId,
                        notificationType,
                        docId,
                        message});
            return ((BaseResult)(results[0]));
        }
        
        public void SendNotificationAsync(string login, string authToken, string recepientOrgId, NotificationType notificationType, string docId, string message) {
            this.SendNotificationAsync(login, authToken, recepientOrgId, notificationType, docId, message, null);
        }
        
        public void SendNotificationAsync(string login, string authToken, string recepientOrgId, NotificationType notificationType, string docId, string message, object userState) {
            if ((this.SendNotificationOperationCompleted == null)) {
                this.SendNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationOperationCompleted);
            }
            this.InvokeAsync("SendNotification", new object[] {
                        login,
                        authToken,
                        recepientOrgId,
                        notificationType,
                        docId,
                        message}, this.SendNotificationOperationCompleted, userState);
        }
        
        private void OnSendNotificationOperationCompleted(object arg) {
            if ((this.SendNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotificationCompleted(this, new SendNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendNotification2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SendNotification2(string login, string password, string recepientOrgId, NotificationType notificationType, string docId, string message) {
            object[] results = this.Invoke("SendNotification2", new object[] {
                        login,
                        password,
                        recepientOrgId,
                        notificationType,
                        docId,
                        message});
            return ((BaseResult)(results[0]));
        }
        
        public void SendNotification2Async(string login, string password, string recepientOrgId, NotificationType notificationType, string docId, string message) {
            this.SendNotification2Async(login, password, recepientOrgId, notificationType, docId, message, null);
        }
        
        public void SendNotification2Async(string login, string password, string recepientOrgId, NotificationType notificationType, string docId, string message, object userState) {
            if ((this.SendNotification2OperationCompleted == null)) {
                this.SendNotification2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotification2OperationCompleted);
            }
            this.InvokeAsync("SendNotification2", new object[] {
                        login,
                        password,
                        recepientOrgId,
                        notificationType,
                        docId,
                        message}, this.SendNotification2OperationCompleted, userState);
        }
        
        private void OnSendNotification2OperationCompleted(object arg) {
            if ((this.SendNotification2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotification2Completed(this, new SendNotification2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetNotifications", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NotificationResult GetNotifications(string login, string authToken) {
            object[] results = this.Invoke("GetNotifications", new object[] {
                        login,
                        authToken});
            return ((NotificationResult)(results[0]));
        }
        
        public void GetNotificationsAsync(string login, string authToken) {
            this.GetNotificationsAsync(login, authToken, null);
        }
        
        public void GetNotificationsAsync(string login, string authToken, object userState) {
            if ((this.GetNotificationsOperationCompleted == null)) {
                this.GetNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationsOperationCompleted);
            }
            this.InvokeAsync("GetNotifications", new object[] {
                        login,
                        authToken}, this.GetNotificationsOperationCompleted, userState);
        }
        
        private void OnGetNotificationsOperationCompleted(object arg) {
            if ((this.GetNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationsCompleted(this, new GetNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetNotifications2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NotificationResult GetNotifications2(string login, string password) {
            object[] results = this.Invoke("GetNotifications2", new object[] {
                        login,
                        password});
            return ((NotificationResult)(results[0]));
        }
        
        public void GetNotifications2Async(string login, string password) {
            this.GetNotifications2Async(login, password, null);
        }
        
        public void GetNotifications2Async(string login, string password, object userState) {
            if ((this.GetNotifications2OperationCompleted == null)) {
                this.GetNotifications2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotifications2OperationCompleted);
            }
            this.InvokeAsync("GetNotifications2", new object[] {
                        login,
                        password}, this.GetNotifications2OperationCompleted, userState);
        }
        
        private void OnGetNotifications2OperationCompleted(object arg) {
            if ((this.GetNotifications2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotifications2Completed(this, new GetNotifications2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNotificationRead", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetNotificationRead(string login, string authToken, string notificationId) {
            object[] results = this.Invoke("SetNotificationRead", new object[] {
                        login,
                        authToken,
                        notificationId});
            return ((BaseResult)(results[0]));
        }
        
        public void SetNotificationReadAsync(string login, string authToken, string notificationId) {
            this.SetNotificationReadAsync(login, authToken, notificationId, null);
        }
        
        public void SetNotificationReadAsync(string login, string authToken, string notificationId, object userState) {
            if ((this.SetNotificationReadOperationCompleted == null)) {
                this.SetNotificationReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNotificationReadOperationCompleted);
            }
            this.InvokeAsync("SetNotificationRead", new object[] {
                        login,
                        authToken,
                        notificationId}, this.SetNotificationReadOperationCompleted, userState);
        }
        
        private void OnSetNotificationReadOperationCompleted(object arg) {
            if ((this.SetNotificationReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNotificationReadCompleted(this, new SetNotificationReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNotificationRead2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetNotificationRead2(string login, string password, string notificationId) {
            object[] results = this.Invoke("SetNotificationRead2", new object[] {
                        login,
                        password,
                        notificationId});
            return ((BaseResult)(results[0]));
        }
        
        public void SetNotificationRead2Async(string login, string password, string notificationId) {
            this.SetNotificationRead2Async(login, password, notificationId, null);
        }
        
        public void SetNotificationRead2Async(string login, string password, string notificationId, object userState) {
            if ((this.SetNotificationRead2OperationCompleted == null)) {
                this.SetNotificationRead2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNotificationRead2OperationCompleted);
            }
            this.InvokeAsync("SetNotificationRead2", new object[] {
                        login,
                        password,
                        notificationId}, this.SetNotificationRead2OperationCompleted, userState);
        }
        
        private void OnSetNotificationRead2OperationCompleted(object arg) {
            if ((this.SetNotificationRead2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNotificationRead2Completed(this, new SetNotificationRead2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocFlags", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocFlagResult GetDocFlags(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetDocFlags", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetDocFlagResult)(results[0]));
        }
        
        public void GetDocFlagsAsync(string login, string authToken, string docId) {
            this.GetDocFlagsAsync(login, authToken, docId, null);
        }
        
        public void GetDocFlagsAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetDocFlagsOperationCompleted == null)) {
                this.GetDocFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocFlagsOperationCompleted);
            }
            this.InvokeAsync("GetDocFlags", new object[] {
                        login,
                        authToken,
                        docId}, this.GetDocFlagsOperationCompleted, userState);
        }
        
        private void OnGetDocFlagsOperationCompleted(object arg) {
            if ((this.GetDocFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocFlagsCompleted(this, new GetDocFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetDocFlags2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocFlagResult GetDocFlags2(string login, string password, string docId) {
            object[] results = this.Invoke("GetDocFlags2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetDocFlagResult)(results[0]));
        }
        
        public void GetDocFlags2Async(string login, string password, string docId) {
            this.GetDocFlags2Async(login, password, docId, null);
        }
        
        public void GetDocFlags2Async(string login, string password, string docId, object userState) {
            if ((this.GetDocFlags2OperationCompleted == null)) {
                this.GetDocFlags2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocFlags2OperationCompleted);
            }
            this.InvokeAsync("GetDocFlags2", new object[] {
                        login,
                        password,
                        docId}, this.GetDocFlags2OperationCompleted, userState);
        }
        
        private void OnGetDocFlags2OperationCompleted(object arg) {
            if ((this.GetDocFlags2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocFlags2Completed(this, new GetDocFlags2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetDocFlags", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetDocFlags(string login, string authToken, string docId, DocFlagEnum[] flags) {
            object[] results = this.Invoke("SetDocFlags", new object[] {
                        login,
                        authToken,
                        docId,
                        flags});
            return ((BaseResult)(results[0]));
        }
        
        public void SetDocFlagsAsync(string login, string authToken, string docId, DocFlagEnum[] flags) {
            this.SetDocFlagsAsync(login, authToken, docId, flags, null);
        }
        
        public void SetDocFlagsAsync(string login, string authToken, string docId, DocFlagEnum[] flags, object userState) {
            if ((this.SetDocFlagsOperationCompleted == null)) {
                this.SetDocFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocFlagsOperationCompleted);
            }
            this.InvokeAsync("SetDocFlags", new object[] {
                        login,
                        authToken,
                        docId,
                        flags}, this.SetDocFlagsOperationCompleted, userState);
        }
        
        private void OnSetDocFlagsOperationCompleted(object arg) {
            if ((this.SetDocFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDocFlagsCompleted(this, new SetDocFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetDocFlags2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult SetDocFlags2(string login, string password, string docId, DocFlagEnum[] flags) {
            object[] results = this.Invoke("SetDocFlags2", new object[] {
                        login,
                        password,
                        docId,
                        flags});
            return ((BaseResult)(results[0]));
        }
        
        public void SetDocFlags2Async(string login, string password, string docId, DocFlagEnum[] flags) {
            this.SetDocFlags2Async(login, password, docId, flags, null);
        }
        
        public void SetDocFlags2Async(string login, string password, string docId, DocFlagEnum[] flags, object userState) {
            if ((this.SetDocFlags2OperationCompleted == null)) {
                this.SetDocFlags2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocFlags2OperationCompleted);
            }
            this.InvokeAsync("SetDocFlags2", new object[] {
                        login,
                        password,
                        docId,
                        flags}, this.SetDocFlags2OperationCompleted, userState);
        }
        
        private void OnSetDocFlags2OperationCompleted(object arg) {
            if ((this.SetDocFlags2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDocFlags2Completed(this, new SetDocFlags2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/UnSetDocFlags", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult UnSetDocFlags(string login, string authToken, string docId, DocFlagEnum[] flags) {
            object[] results = this.Invoke("UnSetDocFlags", new object[] {
                        login,
                        authToken,
                        docId,
                        flags});
            return ((BaseResult)(results[0]));
        }
        
        public void UnSetDocFlagsAsync(string login, string authToken, string docId, DocFlagEnum[] flags) {
            this.UnSetDocFlagsAsync(login, authToken, docId, flags, null);
        }
        
        public void UnSetDocFlagsAsync(string login, string authToken, string docId, DocFlagEnum[] flags, object userState) {
            if ((this.UnSetDocFlagsOperationCompleted == null)) {
                this.UnSetDocFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSetDocFlagsOperationCompleted);
            }
            this.InvokeAsync("UnSetDocFlags", new object[] {
                        login,
                        authToken,
                        docId,
                        flags}, this.UnSetDocFlagsOperationCompleted, userState);
        }
        
        private void OnUnSetDocFlagsOperationCompleted(object arg) {
            if ((this.UnSetDocFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnSetDocFlagsCompleted(this, new UnSetDocFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/UnSetDocFlags2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult UnSetDocFlags2(string login, string password, string docId, DocFlagEnum[] flags) {
            object[] results = this.Invoke("UnSetDocFlags2", new object[] {
                        login,
                        password,
                        docId,
                        flags});
            return ((BaseResult)(results[0]));
        }
        
        public void UnSetDocFlags2Async(string login, string password, string docId, DocFlagEnum[] flags) {
            this.UnSetDocFlags2Async(login, password, docId, flags, null);
        }
        
        public void UnSetDocFlags2Async(string login, string password, string docId, DocFlagEnum[] flags, object userState) {
            if ((this.UnSetDocFlags2OperationCompleted == null)) {
                this.UnSetDocFlags2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSetDocFlags2OperationCompleted);
            }
            this.InvokeAsync("UnSetDocFlags2", new object[] {
                        login,
                        password,
                        docId,
                        flags}, this.UnSetDocFlags2OperationCompleted, userState);
        }
        
        private void OnUnSetDocFlags2OperationCompleted(object arg) {
            if ((this.UnSetDocFlags2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnSetDocFlags2Completed(this, new UnSetDocFlags2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateRawDoc", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateRawDoc(string login, string authToken, string recipientId, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, bool needSecondSign) {
            object[] results = this.Invoke("CreateRawDoc", new object[] {
                        login,
                        authToken,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateRawDocAsync(string login, string authToken, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign) {
            this.CreateRawDocAsync(login, authToken, recipientId, docName, docData, signature, needSecondSign, null);
        }
        
        public void CreateRawDocAsync(string login, string authToken, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, object userState) {
            if ((this.CreateRawDocOperationCompleted == null)) {
                this.CreateRawDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRawDocOperationCompleted);
            }
            this.InvokeAsync("CreateRawDoc", new object[] {
                        login,
                        authToken,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign}, this.CreateRawDocOperationCompleted, userState);
        }
        
        private void OnCreateRawDocOperationCompleted(object arg) {
            if ((this.CreateRawDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRawDocCompleted(this, new CreateRawDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateRawDoc2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateRawDoc2(string login, string password, string recipientId, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, bool needSecondSign) {
            object[] results = this.Invoke("CreateRawDoc2", new object[] {
                        login,
                        password,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateRawDoc2Async(string login, string password, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign) {
            this.CreateRawDoc2Async(login, password, recipientId, docName, docData, signature, needSecondSign, null);
        }
        
        public void CreateRawDoc2Async(string login, string password, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, object userState) {
            if ((this.CreateRawDoc2OperationCompleted == null)) {
                this.CreateRawDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRawDoc2OperationCompleted);
            }
            this.InvokeAsync("CreateRawDoc2", new object[] {
                        login,
                        password,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign}, this.CreateRawDoc2OperationCompleted, userState);
        }
        
        private void OnCreateRawDoc2OperationCompleted(object arg) {
            if ((this.CreateRawDoc2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRawDoc2Completed(this, new CreateRawDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateRawDocTyped", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateRawDocTyped(string login, string authToken, string recipientId, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, bool needSecondSign, string docType) {
            object[] results = this.Invoke("CreateRawDocTyped", new object[] {
                        login,
                        authToken,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateRawDocTypedAsync(string login, string authToken, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, string docType) {
            this.CreateRawDocTypedAsync(login, authToken, recipientId, docName, docData, signature, needSecondSign, docType, null);
        }
        
        public void CreateRawDocTypedAsync(string login, string authToken, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, string docType, object userState) {
            if ((this.CreateRawDocTypedOperationCompleted == null)) {
                this.CreateRawDocTypedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRawDocTypedOperationCompleted);
            }
            this.InvokeAsync("CreateRawDocTyped", new object[] {
                        login,
                        authToken,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign,
                        docType}, this.CreateRawDocTypedOperationCompleted, userState);
        }
        
        private void OnCreateRawDocTypedOperationCompleted(object arg) {
            if ((this.CreateRawDocTypedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRawDocTypedCompleted(this, new CreateRawDocTypedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateRawDocTyped2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateDocResult CreateRawDocTyped2(string login, string password, string recipientId, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature, bool needSecondSign, string docType) {
            object[] results = this.Invoke("CreateRawDocTyped2", new object[] {
                        login,
                        password,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign,
                        docType});
            return ((CreateDocResult)(results[0]));
        }
        
        public void CreateRawDocTyped2Async(string login, string password, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, string docType) {
            this.CreateRawDocTyped2Async(login, password, recipientId, docName, docData, signature, needSecondSign, docType, null);
        }
        
        public void CreateRawDocTyped2Async(string login, string password, string recipientId, string docName, byte[] docData, byte[] signature, bool needSecondSign, string docType, object userState) {
            if ((this.CreateRawDocTyped2OperationCompleted == null)) {
                this.CreateRawDocTyped2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRawDocTyped2OperationCompleted);
            }
            this.InvokeAsync("CreateRawDocTyped2", new object[] {
                        login,
                        password,
                        recipientId,
                        docName,
                        docData,
                        signature,
                        needSecondSign,
                        docType}, this.CreateRawDocTyped2OperationCompleted, userState);
        }
        
        private void OnCreateRawDocTyped2OperationCompleted(object arg) {
            if ((this.CreateRawDocTyped2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRawDocTyped2Completed(this, new CreateRawDocTyped2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDocLinks", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult CreateDocLinks(string login, string authToken, string docId, string[] linkDocId) {
            object[] results = this.Invoke("CreateDocLinks", new object[] {
                        login,
                        authToken,
                        docId,
                        linkDocId});
            return ((BaseResult)(results[0]));
        }
        
        public void CreateDocLinksAsync(string login, string authToken, string docId, string[] linkDocId) {
            this.CreateDocLinksAsync(login, authToken, docId, linkDocId, null);
        }
        
        public void CreateDocLinksAsync(string login, string authToken, string docId, string[] linkDocId, object userState) {
            if ((this.CreateDocLinksOperationCompleted == null)) {
                this.CreateDocLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDocLinksOperationCompleted);
            }
            this.InvokeAsync("CreateDocLinks", new object[] {
                        login,
                        authToken,
                        docId,
                        linkDocId}, this.CreateDocLinksOperationCompleted, userState);
        }
        
        private void OnCreateDocLinksOperationCompleted(object arg) {
            if ((this.CreateDocLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDocLinksCompleted(this, new CreateDocLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreateDocLinks2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseResult CreateDocLinks2(string login, string password, string docId, string[] linkDocId) {
            object[] results = this.Invoke("CreateDocLinks2", new object[] {
                        login,
                        password,
                        docId,
                        linkDocId});
            return ((BaseResult)(results[0]));
        }
        
        public void CreateDocLinks2Async(string login, string password, string docId, string[] linkDocId) {
            this.CreateDocLinks2Async(login, password, docId, linkDocId, null);
        }
        
        public void CreateDocLinks2Async(string login, string password, string docId, string[] linkDocId, object userState) {
            if ((this.CreateDocLinks2OperationCompleted == null)) {
                this.CreateDocLinks2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDocLinks2OperationCompleted);
            }
            this.InvokeAsync("CreateDocLinks2", new object[] {
                        login,
                        password,
                        docId,
                        linkDocId}, this.CreateDocLinks2OperationCompleted, userState);
        }
        
        private void OnCreateDocLinks2OperationCompleted(object arg) {
            if ((this.CreateDocLinks2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDocLinks2Completed(this, new CreateDocLinks2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetUserInfo", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserInfoResult GetUserInfo(string login, string authToken) {
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        login,
                        authToken});
            return ((GetUserInfoResult)(results[0]));
        }
        
        public void GetUserInfoAsync(string login, string authToken) {
            this.GetUserInfoAsync(login, authToken, null);
        }
        
        public void GetUserInfoAsync(string login, string authToken, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        login,
                        authToken}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetUserInfo2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserInfoResult GetUserInfo2(string login, string password) {
            object[] results = this.Invoke("GetUserInfo2", new object[] {
                        login,
                        password});
            return ((GetUserInfoResult)(results[0]));
        }
        
        public void GetUserInfo2Async(string login, string password) {
            this.GetUserInfo2Async(login, password, null);
        }
        
        public void GetUserInfo2Async(string login, string password, object userState) {
            if ((this.GetUserInfo2OperationCompleted == null)) {
                this.GetUserInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfo2OperationCompleted);
            }
            this.InvokeAsync("GetUserInfo2", new object[] {
                        login,
                        password}, this.GetUserInfo2OperationCompleted, userState);
        }
        
        private void OnGetUserInfo2OperationCompleted(object arg) {
            if ((this.GetUserInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfo2Completed(this, new GetUserInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetNotificationSet", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NotificationSetResult GetNotificationSet(string login, string authToken) {
            object[] results = this.Invoke("GetNotificationSet", new object[] {
                        login,
                        authToken});
            return ((NotificationSetResult)(results[0]));
        }

        public void GetNotificationSetAsync(string login, string authToken) {
            this.GetNotificationSetAsync(login, authToken, null);
        }

        public void GetNotificationSetAsync(string login, string authToken, object userState) {
            if ((this.GetNotificationSetOperationCompleted == null)) {
                this.GetNotificationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationSetOperationCompleted);
            }
            this.InvokeAsync("GetNotificationSet", new object[] {
                        login,
                        authToken}, this.GetNotificationSetOperationCompleted, userState);
        }

        private void OnGetNotificationSetOperationCompleted(object arg) {
            if ((this.GetNotificationSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationSetCompleted(this, new GetNotificationSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetNotificationSet2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NotificationSetResult GetNotificationSet2(string login, string password)
        {
            object[] results = this.Invoke("GetNotificationSet2", new object[] {
                        login,
                        password});
            return ((NotificationSetResult)(results[0]));
        }

        public void GetNotificationSet2Async(string login, string password)
        {
            this.GetNotificationSet2Async(login, password, null);
        }

        public void GetNotificationSet2Async(string login, string password, object userState)
        {
            if ((this.GetNotificationSet2OperationCompleted == null))
            {
                this.GetNotificationSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationSet2OperationCompleted);
            }
            this.InvokeAsync("GetNotificationSet2", new object[] {
                        login,
                        password}, this.GetNotificationSet2OperationCompleted, userState);
        }

        private void OnGetNotificationSet2OperationCompleted(object arg)
        {
            if ((this.GetNotificationSet2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationSet2Completed(this, new GetNotificationSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNotificationSet", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SetNotificationSet(string login, string authToken, NotificationSet notificationSet)
        {
            object[] results = this.Invoke("SetNotificationSet", new object[] {
                        login,
                        authToken,
                        notificationSet});
            return ((BoolResult)(results[0]));
        }

        public void SetNotificationSetAsync(string login, string authToken, NotificationSet notificationSet)
        {
            this.SetNotificationSetAsync(login, authToken, notificationSet, null);
        }

        public void SetNotificationSetAsync(string login, string authToken, NotificationSet notificationSet, object userState)
        {
            if ((this.SetNotificationSetOperationCompleted == null))
            {
                this.SetNotificationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNotificationSetOperationCompleted);
            }
            this.InvokeAsync("SetNotificationSet", new object[] {
                        login,
                        authToken,
                        notificationSet}, this.SetNotificationSetOperationCompleted, userState);
        }

        private void OnSetNotificationSetOperationCompleted(object arg)
        {
            if ((this.SetNotificationSetCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNotificationSetCompleted(this, new SetNotificationSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SetNotificationSet2", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SetNotificationSet2(string login, string password, NotificationSet notificationSet)
        {
            object[] results = this.Invoke("SetNotificationSet2", new object[] {
                        login,
                        password,
                        notificationSet});
            return ((BoolResult)(results[0]));
        }

        public void SetNotificationSet2Async(string login, string password, NotificationSet notificationSet)
        {
            this.SetNotificationSet2Async(login, password, notificationSet, null);
        }

        public void SetNotificationSet2Async(string login, string password, NotificationSet notificationSet, object userState)
        {
            if ((this.SetNotificationSet2OperationCompleted == null))
            {
                this.SetNotificationSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNotificationSet2OperationCompleted);
            }
            this.InvokeAsync("SetNotificationSet2", new object[] {
                        login,
                        password,
                        notificationSet}, this.SetNotificationSet2OperationCompleted, userState);
        }

        private void OnSetNotificationSet2OperationCompleted(object arg)
        {
            if ((this.SetNotificationSet2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNotificationSet2Completed(this, new SetNotificationSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreatePacket", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStringResult CreatePacket(string login, string authToken, PacketDocument[] documents, string mchd_guid) {
            object[] results = this.Invoke("CreatePacket", new object[] {
                        login,
                        authToken,
                        documents,
                        mchd_guid});
            return ((GetStringResult)(results[0]));
        }
        
        public void CreatePacketAsync(string login, string authToken, PacketDocument[] documents, string mchd_guid) {
            this.CreatePacketAsync(login, authToken, documents, mchd_guid, null);
        }
        
        public void CreatePacketAsync(string login, string authToken, PacketDocument[] documents, string mchd_guid, object userState) {
            if ((this.CreatePacketOperationCompleted == null)) {
                this.CreatePacketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePacketOperationCompleted);
            }
            this.InvokeAsync("CreatePacket", new object[] {
                        login,
                        authToken,
                        documents,
                        mchd_guid}, this.CreatePacketOperationCompleted, userState);
        }
        
        private void OnCreatePacketOperationCompleted(object arg) {
            if ((this.CreatePacketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePacketCompleted(this, new CreatePacketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/CreatePacket2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStringResult CreatePacket2(string login, string password, PacketDocument[] documents, string mchd_guid) {
            object[] results = this.Invoke("CreatePacket2", new object[] {
                        login,
                        password,
                        documents,
                        mchd_guid});
            return ((GetStringResult)(results[0]));
        }
        
        public void CreatePacket2Async(string login, string password, PacketDocument[] documents, string mchd_guid) {
            this.CreatePacket2Async(login, password, documents, mchd_guid, null);
        }
        
        public void CreatePacket2Async(string login, string password, PacketDocument[] documents, string mchd_guid, object userState) {
            if ((this.CreatePacket2OperationCompleted == null)) {
                this.CreatePacket2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePacket2OperationCompleted);
            }
            this.InvokeAsync("CreatePacket2", new object[] {
                        login,
                        password,
                        documents,
                        mchd_guid}, this.CreatePacket2OperationCompleted, userState);
        }
        
        private void OnCreatePacket2OperationCompleted(object arg) {
            if ((this.CreatePacket2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePacket2Completed(this, new CreatePacket2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddDocumentsToPacket", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult AddDocumentsToPacket(string login, string authToken, PacketDocument[] documents, string packetGuid, string mchd_guid) {
            object[] results = this.Invoke("AddDocumentsToPacket", new object[] {
                        login,
                        authToken,
                        documents,
                        packetGuid,
                        mchd_guid});
            return ((BoolResult)(results[0]));
        }
        
        public void AddDocumentsToPacketAsync(string login, string authToken, PacketDocument[] documents, string packetGuid, string mchd_guid) {
            this.AddDocumentsToPacketAsync(login, authToken, documents, packetGuid, mchd_guid, null);
        }
        
        public void AddDocumentsToPacketAsync(string login, string authToken, PacketDocument[] documents, string packetGuid, string mchd_guid, object userState) {
            if ((this.AddDocumentsToPacketOperationCompleted == null)) {
                this.AddDocumentsToPacketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentsToPacketOperationCompleted);
            }
            this.InvokeAsync("AddDocumentsToPacket", new object[] {
                        login,
                        authToken,
                        documents,
                        packetGuid,
                        mchd_guid}, this.AddDocumentsToPacketOperationCompleted, userState);
        }
        
        private void OnAddDocumentsToPacketOperationCompleted(object arg) {
            if ((this.AddDocumentsToPacketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentsToPacketCompleted(this, new AddDocumentsToPacketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddDocumentsToPacket2", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult AddDocumentsToPacket2(string login, string password, PacketDocument[] documents, string packetGuid, string mchd_guid)
        {
            object[] results = this.Invoke("AddDocumentsToPacket2", new object[] {
                        login,
                        password,
                        documents,
                        packetGuid,
                        mchd_guid});
            return ((BoolResult)(results[0]));
        }

        public void AddDocumentsToPacket2Async(string login, string password, PacketDocument[] documents, string packetGuid, string mchd_guid)
        {
            this.AddDocumentsToPacket2Async(login, password, documents, packetGuid, mchd_guid, null);
        }

        public void AddDocumentsToPacket2Async(string login, string password, PacketDocument[] documents, string packetGuid, string mchd_guid, object userState)
        {
            if ((this.AddDocumentsToPacket2OperationCompleted == null))
            {
                this.AddDocumentsToPacket2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentsToPacket2OperationCompleted);
            }
            this.InvokeAsync("AddDocumentsToPacket2", new object[] {
                        login,
                        password,
                        documents,
                        packetGuid,
                        mchd_guid}, this.AddDocumentsToPacket2OperationCompleted, userState);
        }

        private void OnAddDocumentsToPacket2OperationCompleted(object arg)
        {
            if ((this.AddDocumentsToPacket2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentsToPacket2Completed(this, new AddDocumentsToPacket2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/DeleteDocumentsFromPacket", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult DeleteDocumentsFromPacket(string login, string authToken, PacketDocument[] documents, string packetGuid) {
            object[] results = this.Invoke("DeleteDocumentsFromPacket", new object[] {
                        login,
                        authToken,
                        documents,
                        packetGuid});
            return ((BoolResult)(results[0]));
        }
        
        public void DeleteDocumentsFromPacketAsync(string login, string authToken, PacketDocument[] documents, string packetGuid) {
            this.DeleteDocumentsFromPacketAsync(login, authToken, documents, packetGuid, null);
        }
        
        public void DeleteDocumentsFromPacketAsync(string login, string authToken, PacketDocument[] documents, string packetGuid, object userState) {
            if ((this.DeleteDocumentsFromPacketOperationCompleted == null)) {
                this.DeleteDocumentsFromPacketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentsFromPacketOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentsFromPacket", new object[] {
                        login,
                        authToken,
                        documents,
                        packetGuid}, this.DeleteDocumentsFromPacketOperationCompleted, userState);
        }
        
        private void OnDeleteDocumentsFromPacketOperationCompleted(object arg) {
            if ((this.DeleteDocumentsFromPacketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentsFromPacketCompleted(this, new DeleteDocumentsFromPacketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/DeleteDocumentsFromPacket2", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult DeleteDocumentsFromPacket2(string login, string password, PacketDocument[] documents, string packetGuid)
        {
            object[] results = this.Invoke("DeleteDocumentsFromPacket2", new object[] {
                        login,
                        password,
                        documents,
                        packetGuid});
            return ((BoolResult)(results[0]));
        }

        public void DeleteDocumentsFromPacket2Async(string login, string password, PacketDocument[] documents, string packetGuid)
        {
            this.DeleteDocumentsFromPacket2Async(login, password, documents, packetGuid, null);
        }

        public void DeleteDocumentsFromPacket2Async(string login, string password, PacketDocument[] documents, string packetGuid, object userState)
        {
            if ((this.DeleteDocumentsFromPacket2OperationCompleted == null))
            {
                this.DeleteDocumentsFromPacket2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentsFromPacket2OperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentsFromPacket2", new object[] {
                        login,
                        password,
                        documents,
                        packetGuid}, this.DeleteDocumentsFromPacket2OperationCompleted, userState);
        }

        private void OnDeleteDocumentsFromPacket2OperationCompleted(object arg)
        {
            if ((this.DeleteDocumentsFromPacket2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentsFromPacket2Completed(this, new DeleteDocumentsFromPacket2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendPacket", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SendPacket(string login, string authToken, string packetGuid) {
            object[] results = this.Invoke("SendPacket", new object[] {
                        login,
                        authToken,
                        packetGuid});
            return ((BoolResult)(results[0]));
        }
        
        public void SendPacketAsync(string login, string authToken, string packetGuid) {
            this.SendPacketAsync(login, authToken, packetGuid, null);
        }
        
        public void SendPacketAsync(string login, string authToken, string packetGuid, object userState) {
            if ((this.SendPacketOperationCompleted == null)) {
                this.SendPacketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendPacketOperationCompleted);
            }
            this.InvokeAsync("SendPacket", new object[] {
                        login,
                        authToken,
                        packetGuid}, this.SendPacketOperationCompleted, userState);
        }
        
        private void OnSendPacketOperationCompleted(object arg) {
            if ((this.SendPacketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendPacketCompleted(this, new SendPacketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/SendPacket2", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BoolResult SendPacket2(string login, string password, string packetGuid)
        {
            object[] results = this.Invoke("SendPacket2", new object[] {
                        login,
                        password,
                        packetGuid});
            return ((BoolResult)(results[0]));
        }

        public void SendPacket2Async(string login, string password, string packetGuid)
        {
            this.SendPacket2Async(login, password, packetGuid, null);
        }

        public void SendPacket2Async(string login, string password, string packetGuid, object userState)
        {
            if ((this.SendPacket2OperationCompleted == null))
            {
                this.SendPacket2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendPacket2OperationCompleted);
            }
            this.InvokeAsync("SendPacket2", new object[] {
                        login,
                        password,
                        packetGuid}, this.SendPacket2OperationCompleted, userState);
        }

        private void OnSendPacket2OperationCompleted(object arg)
        {
            if ((this.SendPacket2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendPacket2Completed(this, new SendPacket2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddNewMCHD", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStringResult AddNewMCHD(string login, string authToken, string mchdName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] mchdContent, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] mchdSign) {
            object[] results = this.Invoke("AddNewMCHD", new object[] {
                        login,
                        authToken,
                        mchdName,
                        mchdContent,
                        mchdSign});
            return ((GetStringResult)(results[0]));
        }
        
        public void AddNewMCHDAsync(string login, string authToken, string mchdName, byte[] mchdContent, byte[] mchdSign) {
            this.AddNewMCHDAsync(login, authToken, mchdName, mchdContent, mchdSign, null);
        }
        
        public void AddNewMCHDAsync(string login, string authToken, string mchdName, byte[] mchdContent, byte[] mchdSign, object userState) {
            if ((this.AddNewMCHDOperationCompleted == null)) {
                this.AddNewMCHDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewMCHDOperationCompleted);
            }
            this.InvokeAsync("AddNewMCHD", new object[] {
                        login,
                        authToken,
                        mchdName,
                        mchdContent,
                        mchdSign}, this.AddNewMCHDOperationCompleted, userState);
        }
        
        private void OnAddNewMCHDOperationCompleted(object arg) {
            if ((this.AddNewMCHDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNewMCHDCompleted(this, new AddNewMCHDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/AddNewMCHD2", RequestNamespace = "http://docexchange.example/", ResponseNamespace = "http://docexchange.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStringResult AddNewMCHD2(string login, string password, string mchdName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] mchdContent, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] mchdSign)
        {
            object[] results = this.Invoke("AddNewMCHD2", new object[] {
                        login,
                        password,
                        mchdName,
                        mchdContent,
                        mchdSign});
            return ((GetStringResult)(results[0]));
        }

        public void AddNewMCHD2Async(string login, string password, string mchdName, byte[] mchdContent, byte[] mchdSign)
        {
            this.AddNewMCHD2Async(login, password, mchdName, mchdContent, mchdSign, null);
        }

        public void AddNewMCHD2Async(string login, string password, string mchdName, byte[] mchdContent, byte[] mchdSign, object userState)
        {
            if ((this.AddNewMCHD2OperationCompleted == null))
            {
                this.AddNewMCHD2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewMCHD2OperationCompleted);
            }
            this.InvokeAsync("AddNewMCHD2", new object[] {
                        login,
                        password,
                        mchdName,
                        mchdContent,
                        mchdSign}, this.AddNewMCHD2OperationCompleted, userState);
        }

        private void OnAddNewMCHD2OperationCompleted(object arg)
        {
            if ((this.AddNewMCHD2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNewMCHD2Completed(this, new AddNewMCHD2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetMchdInfo", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMchdInfoResult GetMchdInfo(string login, string authToken, string docId) {
            object[] results = this.Invoke("GetMchdInfo", new object[] {
                        login,
                        authToken,
                        docId});
            return ((GetMchdInfoResult)(results[0]));
        }
        
        public void GetMchdInfoAsync(string login, string authToken, string docId) {
            this.GetMchdInfoAsync(login, authToken, docId, null);
        }
        
        public void GetMchdInfoAsync(string login, string authToken, string docId, object userState) {
            if ((this.GetMchdInfoOperationCompleted == null)) {
                this.GetMchdInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMchdInfoOperationCompleted);
            }
            this.InvokeAsync("GetMchdInfo", new object[] {
                        login,
                        authToken,
                        docId}, this.GetMchdInfoOperationCompleted, userState);
        }
        
        private void OnGetMchdInfoOperationCompleted(object arg) {
            if ((this.GetMchdInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMchdInfoCompleted(this, new GetMchdInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetMchdInfo2", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMchdInfoResult GetMchdInfo2(string login, string password, string docId) {
            object[] results = this.Invoke("GetMchdInfo2", new object[] {
                        login,
                        password,
                        docId});
            return ((GetMchdInfoResult)(results[0]));
        }
        
        public void GetMchdInfo2Async(string login, string password, string docId) {
            this.GetMchdInfo2Async(login, password, docId, null);
        }
        
        public void GetMchdInfo2Async(string login, string password, string docId, object userState) {
            if ((this.GetMchdInfo2OperationCompleted == null)) {
                this.GetMchdInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMchdInfo2OperationCompleted);
            }
            this.InvokeAsync("GetMchdInfo2", new object[] {
                        login,
                        password,
                        docId}, this.GetMchdInfo2OperationCompleted, userState);
        }
        
        private void OnGetMchdInfo2OperationCompleted(object arg) {
            if ((this.GetMchdInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMchdInfo2Completed(this, new GetMchdInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docexchange.example/GetMchdData", RequestNamespace="http://docexchange.example/", ResponseNamespace="http://docexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMchdInfoResult GetMchdData(string login, string password, string guid) {
            object[] results = this.Invoke("GetMchdData", new object[] {
                        login,
                        password,
                        guid});
            return ((GetMchdInfoResult)(results[0]));
        }
        
        public void GetMchdDataAsync(string login, string password, string guid) {
            this.GetMchdDataAsync(login, password, guid, null);
        }

        public void GetMchdDataAsync(string login, string password, string guid, object userState) {
            if ((this.GetMchdDataOperationCompleted == null)) {
                this.GetMchdDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMchdDataOperationCompleted);
            }
            this.InvokeAsync("GetMchdData", new object[] {
                        login,
                        password,
                        guid}, this.GetMchdDataOperationCompleted, userState);
        }

        private void OnGetMchdDataOperationCompleted(object arg) {
            if ((this.GetMchdDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMchdDataCompleted(this, new GetMchdDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
