namespace DRADEREX.bmssrv {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LMSSoap", Namespace="http://www.selrefen.net/BMS/LMS/")]
    public class LMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback App_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback App_LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback Email_ProcessorOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Installation_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback Installation_RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Installation_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Application_ExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback Application_RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback Application_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback XExecuterOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public LMS() {
            this.Url = global::DRADEREX.Properties.Settings.Default.DRADEREX10_bmssrv_LMS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event App_LoginCompletedEventHandler App_LoginCompleted;
        
        /// <remarks/>
        public event App_LogoutCompletedEventHandler App_LogoutCompleted;
        
        /// <remarks/>
        public event Email_ProcessorCompletedEventHandler Email_ProcessorCompleted;
        
        /// <remarks/>
        public event User_LoginCompletedEventHandler User_LoginCompleted;
        
        /// <remarks/>
        public event User_RegisterCompletedEventHandler User_RegisterCompleted;
        
        /// <remarks/>
        public event User_UpdateCompletedEventHandler User_UpdateCompleted;
        
        /// <remarks/>
        public event Installation_LoginCompletedEventHandler Installation_LoginCompleted;
        
        /// <remarks/>
        public event Installation_RegisterCompletedEventHandler Installation_RegisterCompleted;
        
        /// <remarks/>
        public event Installation_UpdateCompletedEventHandler Installation_UpdateCompleted;
        
        /// <remarks/>
        public event AuditCompletedEventHandler AuditCompleted;
        
        /// <remarks/>
        public event Application_ExistCompletedEventHandler Application_ExistCompleted;
        
        /// <remarks/>
        public event Application_RegisterCompletedEventHandler Application_RegisterCompleted;
        
        /// <remarks/>
        public event Application_UpdateCompletedEventHandler Application_UpdateCompleted;
        
        /// <remarks/>
        public event XExecuterCompletedEventHandler XExecuterCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/App_Login", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse App_Login(string Application_Name, string Application_Password, string Config_File) {
            object[] results = this.Invoke("App_Login", new object[] {
                        Application_Name,
                        Application_Password,
                        Config_File});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void App_LoginAsync(string Application_Name, string Application_Password, string Config_File) {
            this.App_LoginAsync(Application_Name, Application_Password, Config_File, null);
        }
        
        /// <remarks/>
        public void App_LoginAsync(string Application_Name, string Application_Password, string Config_File, object userState) {
            if ((this.App_LoginOperationCompleted == null)) {
                this.App_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApp_LoginOperationCompleted);
            }
            this.InvokeAsync("App_Login", new object[] {
                        Application_Name,
                        Application_Password,
                        Config_File}, this.App_LoginOperationCompleted, userState);
        }
        
        private void OnApp_LoginOperationCompleted(object arg) {
            if ((this.App_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.App_LoginCompleted(this, new App_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/App_Logout", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse App_Logout() {
            object[] results = this.Invoke("App_Logout", new object[0]);
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void App_LogoutAsync() {
            this.App_LogoutAsync(null);
        }
        
        /// <remarks/>
        public void App_LogoutAsync(object userState) {
            if ((this.App_LogoutOperationCompleted == null)) {
                this.App_LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApp_LogoutOperationCompleted);
            }
            this.InvokeAsync("App_Logout", new object[0], this.App_LogoutOperationCompleted, userState);
        }
        
        private void OnApp_LogoutOperationCompleted(object arg) {
            if ((this.App_LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.App_LogoutCompleted(this, new App_LogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Email_Processor", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Email_Processor(string Application_Name, string Application_Password, string Config_File) {
            object[] results = this.Invoke("Email_Processor", new object[] {
                        Application_Name,
                        Application_Password,
                        Config_File});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Email_ProcessorAsync(string Application_Name, string Application_Password, string Config_File) {
            this.Email_ProcessorAsync(Application_Name, Application_Password, Config_File, null);
        }
        
        /// <remarks/>
        public void Email_ProcessorAsync(string Application_Name, string Application_Password, string Config_File, object userState) {
            if ((this.Email_ProcessorOperationCompleted == null)) {
                this.Email_ProcessorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmail_ProcessorOperationCompleted);
            }
            this.InvokeAsync("Email_Processor", new object[] {
                        Application_Name,
                        Application_Password,
                        Config_File}, this.Email_ProcessorOperationCompleted, userState);
        }
        
        private void OnEmail_ProcessorOperationCompleted(object arg) {
            if ((this.Email_ProcessorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Email_ProcessorCompleted(this, new Email_ProcessorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/User_Login", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse User_Login([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Command_Code) {
            object[] results = this.Invoke("User_Login", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void User_LoginAsync(string User_Login1, string User_Password, string Business_Name, string Command_Code) {
            this.User_LoginAsync(User_Login1, User_Password, Business_Name, Command_Code, null);
        }
        
        /// <remarks/>
        public void User_LoginAsync(string User_Login1, string User_Password, string Business_Name, string Command_Code, object userState) {
            if ((this.User_LoginOperationCompleted == null)) {
                this.User_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_LoginOperationCompleted);
            }
            this.InvokeAsync("User_Login", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Command_Code}, this.User_LoginOperationCompleted, userState);
        }
        
        private void OnUser_LoginOperationCompleted(object arg) {
            if ((this.User_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_LoginCompleted(this, new User_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/User_Register", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse User_Register([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("User_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void User_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.User_RegisterAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void User_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.User_RegisterOperationCompleted == null)) {
                this.User_RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_RegisterOperationCompleted);
            }
            this.InvokeAsync("User_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.User_RegisterOperationCompleted, userState);
        }
        
        private void OnUser_RegisterOperationCompleted(object arg) {
            if ((this.User_RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_RegisterCompleted(this, new User_RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/User_Update", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse User_Update([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("User_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void User_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.User_UpdateAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void User_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.User_UpdateOperationCompleted == null)) {
                this.User_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_UpdateOperationCompleted);
            }
            this.InvokeAsync("User_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.User_UpdateOperationCompleted, userState);
        }
        
        private void OnUser_UpdateOperationCompleted(object arg) {
            if ((this.User_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_UpdateCompleted(this, new User_UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Installation_Login", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Installation_Login([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Installation_Login", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Installation_LoginAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Installation_LoginAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Installation_LoginAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Installation_LoginOperationCompleted == null)) {
                this.Installation_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallation_LoginOperationCompleted);
            }
            this.InvokeAsync("Installation_Login", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Installation_LoginOperationCompleted, userState);
        }
        
        private void OnInstallation_LoginOperationCompleted(object arg) {
            if ((this.Installation_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Installation_LoginCompleted(this, new Installation_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Installation_Register", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Installation_Register([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Installation_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Installation_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Installation_RegisterAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Installation_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Installation_RegisterOperationCompleted == null)) {
                this.Installation_RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallation_RegisterOperationCompleted);
            }
            this.InvokeAsync("Installation_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Installation_RegisterOperationCompleted, userState);
        }
        
        private void OnInstallation_RegisterOperationCompleted(object arg) {
            if ((this.Installation_RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Installation_RegisterCompleted(this, new Installation_RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Installation_Update", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Installation_Update([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Installation_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Installation_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Installation_UpdateAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Installation_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Installation_UpdateOperationCompleted == null)) {
                this.Installation_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallation_UpdateOperationCompleted);
            }
            this.InvokeAsync("Installation_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Installation_UpdateOperationCompleted, userState);
        }
        
        private void OnInstallation_UpdateOperationCompleted(object arg) {
            if ((this.Installation_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Installation_UpdateCompleted(this, new Installation_UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Audit", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Audit([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Audit", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AuditAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.AuditAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void AuditAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.AuditOperationCompleted == null)) {
                this.AuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditOperationCompleted);
            }
            this.InvokeAsync("Audit", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.AuditOperationCompleted, userState);
        }
        
        private void OnAuditOperationCompleted(object arg) {
            if ((this.AuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuditCompleted(this, new AuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Application_Exist", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Application_Exist([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Application_Exist", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Application_ExistAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Application_ExistAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Application_ExistAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Application_ExistOperationCompleted == null)) {
                this.Application_ExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplication_ExistOperationCompleted);
            }
            this.InvokeAsync("Application_Exist", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Application_ExistOperationCompleted, userState);
        }
        
        private void OnApplication_ExistOperationCompleted(object arg) {
            if ((this.Application_ExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Application_ExistCompleted(this, new Application_ExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Application_Register", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Application_Register([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Application_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Application_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Application_RegisterAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Application_RegisterAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Application_RegisterOperationCompleted == null)) {
                this.Application_RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplication_RegisterOperationCompleted);
            }
            this.InvokeAsync("Application_Register", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Application_RegisterOperationCompleted, userState);
        }
        
        private void OnApplication_RegisterOperationCompleted(object arg) {
            if ((this.Application_RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Application_RegisterCompleted(this, new Application_RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/Application_Update", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CResponse Application_Update([System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("Application_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((CResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Application_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.Application_UpdateAsync(User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void Application_UpdateAsync(string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.Application_UpdateOperationCompleted == null)) {
                this.Application_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplication_UpdateOperationCompleted);
            }
            this.InvokeAsync("Application_Update", new object[] {
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.Application_UpdateOperationCompleted, userState);
        }
        
        private void OnApplication_UpdateOperationCompleted(object arg) {
            if ((this.Application_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Application_UpdateCompleted(this, new Application_UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.selrefen.net/BMS/LMS/XExecuter", RequestNamespace="http://www.selrefen.net/BMS/LMS/", ResponseNamespace="http://www.selrefen.net/BMS/LMS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HSP_File XExecuter(string Application_Name, string Application_Password, int Application_Id, string Application_Instance, [System.Xml.Serialization.XmlElementAttribute("User_Login")] string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            object[] results = this.Invoke("XExecuter", new object[] {
                        Application_Name,
                        Application_Password,
                        Application_Id,
                        Application_Instance,
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code});
            return ((HSP_File)(results[0]));
        }
        
        /// <remarks/>
        public void XExecuterAsync(string Application_Name, string Application_Password, int Application_Id, string Application_Instance, string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code) {
            this.XExecuterAsync(Application_Name, Application_Password, Application_Id, Application_Instance, User_Login1, User_Password, Business_Name, Config_File, Command_Code, null);
        }
        
        /// <remarks/>
        public void XExecuterAsync(string Application_Name, string Application_Password, int Application_Id, string Application_Instance, string User_Login1, string User_Password, string Business_Name, string Config_File, string Command_Code, object userState) {
            if ((this.XExecuterOperationCompleted == null)) {
                this.XExecuterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXExecuterOperationCompleted);
            }
            this.InvokeAsync("XExecuter", new object[] {
                        Application_Name,
                        Application_Password,
                        Application_Id,
                        Application_Instance,
                        User_Login1,
                        User_Password,
                        Business_Name,
                        Config_File,
                        Command_Code}, this.XExecuterOperationCompleted, userState);
        }
        
        private void OnXExecuterOperationCompleted(object arg) {
            if ((this.XExecuterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XExecuterCompleted(this, new XExecuterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
