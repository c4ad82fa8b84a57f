#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxManipulationBinding", Namespace="http://isds.czechpoint.cz/v20")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tReturnedMessageEnvelope))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tReturnedMessage))]
    public partial class DataBoxManipulationBinding : ISDSService {
        
        private System.Threading.SendOrPostCallback FindDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataBoxDescrOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataBoxUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataBoxUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataBoxUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewAccessDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableDataBoxExternallyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableOwnDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableOwnDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOpenAddressingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOpenAddressingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEffectiveOVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearEffectiveOVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDataBoxPFOInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxUsersOperationCompleted;
        
        /// <remarks/>
        public DataBoxManipulationBinding() {
            this.Url = "https://www.mojedatovaschranka.cz/DS/DsManage";
        }
        
        /// <remarks/>
        public event FindDataBoxCompletedEventHandler FindDataBoxCompleted;
        
        /// <remarks/>
        public event CheckDataBoxCompletedEventHandler CheckDataBoxCompleted;
        
        /// <remarks/>
        public event CreateDataBoxCompletedEventHandler CreateDataBoxCompleted;
        
        /// <remarks/>
        public event DeleteDataBoxCompletedEventHandler DeleteDataBoxCompleted;
        
        /// <remarks/>
        public event UpdateDataBoxDescrCompletedEventHandler UpdateDataBoxDescrCompleted;
        
        /// <remarks/>
        public event AddDataBoxUserCompletedEventHandler AddDataBoxUserCompleted;
        
        /// <remarks/>
        public event DeleteDataBoxUserCompletedEventHandler DeleteDataBoxUserCompleted;
        
        /// <remarks/>
        public event UpdateDataBoxUserCompletedEventHandler UpdateDataBoxUserCompleted;
        
        /// <remarks/>
        public event NewAccessDataCompletedEventHandler NewAccessDataCompleted;
        
        /// <remarks/>
        public event DisableDataBoxExternallyCompletedEventHandler DisableDataBoxExternallyCompleted;
        
        /// <remarks/>
        public event DisableOwnDataBoxCompletedEventHandler DisableOwnDataBoxCompleted;
        
        /// <remarks/>
        public event EnableOwnDataBoxCompletedEventHandler EnableOwnDataBoxCompleted;
        
        /// <remarks/>
        public event SetOpenAddressingCompletedEventHandler SetOpenAddressingCompleted;
        
        /// <remarks/>
        public event ClearOpenAddressingCompletedEventHandler ClearOpenAddressingCompleted;
        
        /// <remarks/>
        public event SetEffectiveOVMCompletedEventHandler SetEffectiveOVMCompleted;
        
        /// <remarks/>
        public event ClearEffectiveOVMCompletedEventHandler ClearEffectiveOVMCompleted;
        
        /// <remarks/>
        public event ActivateCompletedEventHandler ActivateCompleted;
        
        /// <remarks/>
        public event CreateDataBoxPFOInfoCompletedEventHandler CreateDataBoxPFOInfoCompleted;
        
        /// <remarks/>
        public event GetDataBoxUsersCompletedEventHandler GetDataBoxUsersCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindDBOuput FindDataBox([System.Xml.Serialization.XmlElementAttribute("FindDataBox", Namespace="http://isds.czechpoint.cz/v20")] tFindDBInput FindDataBox1) {
            object[] results = this.Invoke("FindDataBox", new object[] {
                        FindDataBox1});
            return ((tFindDBOuput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindDataBox(tFindDBInput FindDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDataBox", new object[] {
                        FindDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tFindDBOuput EndFindDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tFindDBOuput)(results[0]));
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(tFindDBInput FindDataBox1) {
            this.FindDataBoxAsync(FindDataBox1, null);
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(tFindDBInput FindDataBox1, object userState) {
            if ((this.FindDataBoxOperationCompleted == null)) {
                this.FindDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDataBoxOperationCompleted);
            }
            this.InvokeAsync("FindDataBox", new object[] {
                        FindDataBox1}, this.FindDataBoxOperationCompleted, userState);
        }
        
        private void OnFindDataBoxOperationCompleted(object arg) {
            if ((this.FindDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDataBoxCompleted(this, new FindDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tCheckDBOutput CheckDataBox([System.Xml.Serialization.XmlElementAttribute("CheckDataBox", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput CheckDataBox1) {
            object[] results = this.Invoke("CheckDataBox", new object[] {
                        CheckDataBox1});
            return ((tCheckDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckDataBox(tIdDbInput CheckDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckDataBox", new object[] {
                        CheckDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tCheckDBOutput EndCheckDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tCheckDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(tIdDbInput CheckDataBox1) {
            this.CheckDataBoxAsync(CheckDataBox1, null);
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(tIdDbInput CheckDataBox1, object userState) {
            if ((this.CheckDataBoxOperationCompleted == null)) {
                this.CheckDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDataBoxOperationCompleted);
            }
            this.InvokeAsync("CheckDataBox", new object[] {
                        CheckDataBox1}, this.CheckDataBoxOperationCompleted, userState);
        }
        
        private void OnCheckDataBoxOperationCompleted(object arg) {
            if ((this.CheckDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDataBoxCompleted(this, new CheckDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tCreateDBOutput CreateDataBox([System.Xml.Serialization.XmlElementAttribute("CreateDataBox", Namespace="http://isds.czechpoint.cz/v20")] tCreateDBInput CreateDataBox1) {
            object[] results = this.Invoke("CreateDataBox", new object[] {
                        CreateDataBox1});
            return ((tCreateDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDataBox(tCreateDBInput CreateDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDataBox", new object[] {
                        CreateDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tCreateDBOutput EndCreateDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tCreateDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDataBoxAsync(tCreateDBInput CreateDataBox1) {
            this.CreateDataBoxAsync(CreateDataBox1, null);
        }
        
        /// <remarks/>
        public void CreateDataBoxAsync(tCreateDBInput CreateDataBox1, object userState) {
            if ((this.CreateDataBoxOperationCompleted == null)) {
                this.CreateDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDataBoxOperationCompleted);
            }
            this.InvokeAsync("CreateDataBox", new object[] {
                        CreateDataBox1}, this.CreateDataBoxOperationCompleted, userState);
        }
        
        private void OnCreateDataBoxOperationCompleted(object arg) {
            if ((this.CreateDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDataBoxCompleted(this, new CreateDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput DeleteDataBox([System.Xml.Serialization.XmlElementAttribute("DeleteDataBox", Namespace="http://isds.czechpoint.cz/v20")] tDeleteDBInput DeleteDataBox1) {
            object[] results = this.Invoke("DeleteDataBox", new object[] {
                        DeleteDataBox1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDataBox(tDeleteDBInput DeleteDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDataBox", new object[] {
                        DeleteDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndDeleteDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDataBoxAsync(tDeleteDBInput DeleteDataBox1) {
            this.DeleteDataBoxAsync(DeleteDataBox1, null);
        }
        
        /// <remarks/>
        public void DeleteDataBoxAsync(tDeleteDBInput DeleteDataBox1, object userState) {
            if ((this.DeleteDataBoxOperationCompleted == null)) {
                this.DeleteDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataBoxOperationCompleted);
            }
            this.InvokeAsync("DeleteDataBox", new object[] {
                        DeleteDataBox1}, this.DeleteDataBoxOperationCompleted, userState);
        }
        
        private void OnDeleteDataBoxOperationCompleted(object arg) {
            if ((this.DeleteDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDataBoxCompleted(this, new DeleteDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateDataBoxDescrResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput UpdateDataBoxDescr([System.Xml.Serialization.XmlElementAttribute("UpdateDataBoxDescr", Namespace="http://isds.czechpoint.cz/v20")] tUpdateDBInput UpdateDataBoxDescr1) {
            object[] results = this.Invoke("UpdateDataBoxDescr", new object[] {
                        UpdateDataBoxDescr1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDataBoxDescr(tUpdateDBInput UpdateDataBoxDescr1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDataBoxDescr", new object[] {
                        UpdateDataBoxDescr1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndUpdateDataBoxDescr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDataBoxDescrAsync(tUpdateDBInput UpdateDataBoxDescr1) {
            this.UpdateDataBoxDescrAsync(UpdateDataBoxDescr1, null);
        }
        
        /// <remarks/>
        public void UpdateDataBoxDescrAsync(tUpdateDBInput UpdateDataBoxDescr1, object userState) {
            if ((this.UpdateDataBoxDescrOperationCompleted == null)) {
                this.UpdateDataBoxDescrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataBoxDescrOperationCompleted);
            }
            this.InvokeAsync("UpdateDataBoxDescr", new object[] {
                        UpdateDataBoxDescr1}, this.UpdateDataBoxDescrOperationCompleted, userState);
        }
        
        private void OnUpdateDataBoxDescrOperationCompleted(object arg) {
            if ((this.UpdateDataBoxDescrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDataBoxDescrCompleted(this, new UpdateDataBoxDescrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDataBoxUserResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput AddDataBoxUser([System.Xml.Serialization.XmlElementAttribute("AddDataBoxUser", Namespace="http://isds.czechpoint.cz/v20")] tAddDBUserInput AddDataBoxUser1) {
            object[] results = this.Invoke("AddDataBoxUser", new object[] {
                        AddDataBoxUser1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDataBoxUser(tAddDBUserInput AddDataBoxUser1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDataBoxUser", new object[] {
                        AddDataBoxUser1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndAddDataBoxUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void AddDataBoxUserAsync(tAddDBUserInput AddDataBoxUser1) {
            this.AddDataBoxUserAsync(AddDataBoxUser1, null);
        }
        
        /// <remarks/>
        public void AddDataBoxUserAsync(tAddDBUserInput AddDataBoxUser1, object userState) {
            if ((this.AddDataBoxUserOperationCompleted == null)) {
                this.AddDataBoxUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDataBoxUserOperationCompleted);
            }
            this.InvokeAsync("AddDataBoxUser", new object[] {
                        AddDataBoxUser1}, this.AddDataBoxUserOperationCompleted, userState);
        }
        
        private void OnAddDataBoxUserOperationCompleted(object arg) {
            if ((this.AddDataBoxUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDataBoxUserCompleted(this, new AddDataBoxUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDataBoxUserResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput DeleteDataBoxUser([System.Xml.Serialization.XmlElementAttribute("DeleteDataBoxUser", Namespace="http://isds.czechpoint.cz/v20")] tAddDBUserInput DeleteDataBoxUser1) {
            object[] results = this.Invoke("DeleteDataBoxUser", new object[] {
                        DeleteDataBoxUser1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDataBoxUser(tAddDBUserInput DeleteDataBoxUser1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDataBoxUser", new object[] {
                        DeleteDataBoxUser1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndDeleteDataBoxUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDataBoxUserAsync(tAddDBUserInput DeleteDataBoxUser1) {
            this.DeleteDataBoxUserAsync(DeleteDataBoxUser1, null);
        }
        
        /// <remarks/>
        public void DeleteDataBoxUserAsync(tAddDBUserInput DeleteDataBoxUser1, object userState) {
            if ((this.DeleteDataBoxUserOperationCompleted == null)) {
                this.DeleteDataBoxUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataBoxUserOperationCompleted);
            }
            this.InvokeAsync("DeleteDataBoxUser", new object[] {
                        DeleteDataBoxUser1}, this.DeleteDataBoxUserOperationCompleted, userState);
        }
        
        private void OnDeleteDataBoxUserOperationCompleted(object arg) {
            if ((this.DeleteDataBoxUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDataBoxUserCompleted(this, new DeleteDataBoxUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateDataBoxUserResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput UpdateDataBoxUser([System.Xml.Serialization.XmlElementAttribute("UpdateDataBoxUser", Namespace="http://isds.czechpoint.cz/v20")] tUpdDBUserInput UpdateDataBoxUser1) {
            object[] results = this.Invoke("UpdateDataBoxUser", new object[] {
                        UpdateDataBoxUser1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDataBoxUser(tUpdDBUserInput UpdateDataBoxUser1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDataBoxUser", new object[] {
                        UpdateDataBoxUser1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndUpdateDataBoxUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDataBoxUserAsync(tUpdDBUserInput UpdateDataBoxUser1) {
            this.UpdateDataBoxUserAsync(UpdateDataBoxUser1, null);
        }
        
        /// <remarks/>
        public void UpdateDataBoxUserAsync(tUpdDBUserInput UpdateDataBoxUser1, object userState) {
            if ((this.UpdateDataBoxUserOperationCompleted == null)) {
                this.UpdateDataBoxUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataBoxUserOperationCompleted);
            }
            this.InvokeAsync("UpdateDataBoxUser", new object[] {
                        UpdateDataBoxUser1}, this.UpdateDataBoxUserOperationCompleted, userState);
        }
        
        private void OnUpdateDataBoxUserOperationCompleted(object arg) {
            if ((this.UpdateDataBoxUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDataBoxUserCompleted(this, new UpdateDataBoxUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("NewAccessDataResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tNewAccDataOutput NewAccessData([System.Xml.Serialization.XmlElementAttribute("NewAccessData", Namespace="http://isds.czechpoint.cz/v20")] tNewAccDataInput NewAccessData1) {
            object[] results = this.Invoke("NewAccessData", new object[] {
                        NewAccessData1});
            return ((tNewAccDataOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNewAccessData(tNewAccDataInput NewAccessData1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NewAccessData", new object[] {
                        NewAccessData1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tNewAccDataOutput EndNewAccessData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tNewAccDataOutput)(results[0]));
        }
        
        /// <remarks/>
        public void NewAccessDataAsync(tNewAccDataInput NewAccessData1) {
            this.NewAccessDataAsync(NewAccessData1, null);
        }
        
        /// <remarks/>
        public void NewAccessDataAsync(tNewAccDataInput NewAccessData1, object userState) {
            if ((this.NewAccessDataOperationCompleted == null)) {
                this.NewAccessDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewAccessDataOperationCompleted);
            }
            this.InvokeAsync("NewAccessData", new object[] {
                        NewAccessData1}, this.NewAccessDataOperationCompleted, userState);
        }
        
        private void OnNewAccessDataOperationCompleted(object arg) {
            if ((this.NewAccessDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewAccessDataCompleted(this, new NewAccessDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DisableDataBoxExternallyResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput DisableDataBoxExternally([System.Xml.Serialization.XmlElementAttribute("DisableDataBoxExternally", Namespace="http://isds.czechpoint.cz/v20")] tDisableExternallyInput DisableDataBoxExternally1) {
            object[] results = this.Invoke("DisableDataBoxExternally", new object[] {
                        DisableDataBoxExternally1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableDataBoxExternally(tDisableExternallyInput DisableDataBoxExternally1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableDataBoxExternally", new object[] {
                        DisableDataBoxExternally1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndDisableDataBoxExternally(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DisableDataBoxExternallyAsync(tDisableExternallyInput DisableDataBoxExternally1) {
            this.DisableDataBoxExternallyAsync(DisableDataBoxExternally1, null);
        }
        
        /// <remarks/>
        public void DisableDataBoxExternallyAsync(tDisableExternallyInput DisableDataBoxExternally1, object userState) {
            if ((this.DisableDataBoxExternallyOperationCompleted == null)) {
                this.DisableDataBoxExternallyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableDataBoxExternallyOperationCompleted);
            }
            this.InvokeAsync("DisableDataBoxExternally", new object[] {
                        DisableDataBoxExternally1}, this.DisableDataBoxExternallyOperationCompleted, userState);
        }
        
        private void OnDisableDataBoxExternallyOperationCompleted(object arg) {
            if ((this.DisableDataBoxExternallyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableDataBoxExternallyCompleted(this, new DisableDataBoxExternallyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DisableOwnDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput DisableOwnDataBox([System.Xml.Serialization.XmlElementAttribute("DisableOwnDataBox", Namespace="http://isds.czechpoint.cz/v20")] tOwnerInfoInput DisableOwnDataBox1) {
            object[] results = this.Invoke("DisableOwnDataBox", new object[] {
                        DisableOwnDataBox1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableOwnDataBox(tOwnerInfoInput DisableOwnDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableOwnDataBox", new object[] {
                        DisableOwnDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndDisableOwnDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DisableOwnDataBoxAsync(tOwnerInfoInput DisableOwnDataBox1) {
            this.DisableOwnDataBoxAsync(DisableOwnDataBox1, null);
        }
        
        /// <remarks/>
        public void DisableOwnDataBoxAsync(tOwnerInfoInput DisableOwnDataBox1, object userState) {
            if ((this.DisableOwnDataBoxOperationCompleted == null)) {
                this.DisableOwnDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableOwnDataBoxOperationCompleted);
            }
            this.InvokeAsync("DisableOwnDataBox", new object[] {
                        DisableOwnDataBox1}, this.DisableOwnDataBoxOperationCompleted, userState);
        }
        
        private void OnDisableOwnDataBoxOperationCompleted(object arg) {
            if ((this.DisableOwnDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableOwnDataBoxCompleted(this, new DisableOwnDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EnableOwnDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput EnableOwnDataBox([System.Xml.Serialization.XmlElementAttribute("EnableOwnDataBox", Namespace="http://isds.czechpoint.cz/v20")] tOwnerInfoInput EnableOwnDataBox1) {
            object[] results = this.Invoke("EnableOwnDataBox", new object[] {
                        EnableOwnDataBox1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableOwnDataBox(tOwnerInfoInput EnableOwnDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableOwnDataBox", new object[] {
                        EnableOwnDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndEnableOwnDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void EnableOwnDataBoxAsync(tOwnerInfoInput EnableOwnDataBox1) {
            this.EnableOwnDataBoxAsync(EnableOwnDataBox1, null);
        }
        
        /// <remarks/>
        public void EnableOwnDataBoxAsync(tOwnerInfoInput EnableOwnDataBox1, object userState) {
            if ((this.EnableOwnDataBoxOperationCompleted == null)) {
                this.EnableOwnDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableOwnDataBoxOperationCompleted);
            }
            this.InvokeAsync("EnableOwnDataBox", new object[] {
                        EnableOwnDataBox1}, this.EnableOwnDataBoxOperationCompleted, userState);
        }
        
        private void OnEnableOwnDataBoxOperationCompleted(object arg) {
            if ((this.EnableOwnDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableOwnDataBoxCompleted(this, new EnableOwnDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetOpenAddressingResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput SetOpenAddressing([System.Xml.Serialization.XmlElementAttribute("SetOpenAddressing", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput SetOpenAddressing1) {
            object[] results = this.Invoke("SetOpenAddressing", new object[] {
                        SetOpenAddressing1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetOpenAddressing(tIdDbInput SetOpenAddressing1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetOpenAddressing", new object[] {
                        SetOpenAddressing1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndSetOpenAddressing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void SetOpenAddressingAsync(tIdDbInput SetOpenAddressing1) {
            this.SetOpenAddressingAsync(SetOpenAddressing1, null);
        }
        
        /// <remarks/>
        public void SetOpenAddressingAsync(tIdDbInput SetOpenAddressing1, object userState) {
            if ((this.SetOpenAddressingOperationCompleted == null)) {
                this.SetOpenAddressingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOpenAddressingOperationCompleted);
            }
            this.InvokeAsync("SetOpenAddressing", new object[] {
                        SetOpenAddressing1}, this.SetOpenAddressingOperationCompleted, userState);
        }
        
        private void OnSetOpenAddressingOperationCompleted(object arg) {
            if ((this.SetOpenAddressingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetOpenAddressingCompleted(this, new SetOpenAddressingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearOpenAddressingResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput ClearOpenAddressing([System.Xml.Serialization.XmlElementAttribute("ClearOpenAddressing", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput ClearOpenAddressing1) {
            object[] results = this.Invoke("ClearOpenAddressing", new object[] {
                        ClearOpenAddressing1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearOpenAddressing(tIdDbInput ClearOpenAddressing1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearOpenAddressing", new object[] {
                        ClearOpenAddressing1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndClearOpenAddressing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void ClearOpenAddressingAsync(tIdDbInput ClearOpenAddressing1) {
            this.ClearOpenAddressingAsync(ClearOpenAddressing1, null);
        }
        
        /// <remarks/>
        public void ClearOpenAddressingAsync(tIdDbInput ClearOpenAddressing1, object userState) {
            if ((this.ClearOpenAddressingOperationCompleted == null)) {
                this.ClearOpenAddressingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearOpenAddressingOperationCompleted);
            }
            this.InvokeAsync("ClearOpenAddressing", new object[] {
                        ClearOpenAddressing1}, this.ClearOpenAddressingOperationCompleted, userState);
        }
        
        private void OnClearOpenAddressingOperationCompleted(object arg) {
            if ((this.ClearOpenAddressingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearOpenAddressingCompleted(this, new ClearOpenAddressingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEffectiveOVMResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput SetEffectiveOVM([System.Xml.Serialization.XmlElementAttribute("SetEffectiveOVM", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput SetEffectiveOVM1) {
            object[] results = this.Invoke("SetEffectiveOVM", new object[] {
                        SetEffectiveOVM1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEffectiveOVM(tIdDbInput SetEffectiveOVM1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEffectiveOVM", new object[] {
                        SetEffectiveOVM1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndSetEffectiveOVM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void SetEffectiveOVMAsync(tIdDbInput SetEffectiveOVM1) {
            this.SetEffectiveOVMAsync(SetEffectiveOVM1, null);
        }
        
        /// <remarks/>
        public void SetEffectiveOVMAsync(tIdDbInput SetEffectiveOVM1, object userState) {
            if ((this.SetEffectiveOVMOperationCompleted == null)) {
                this.SetEffectiveOVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEffectiveOVMOperationCompleted);
            }
            this.InvokeAsync("SetEffectiveOVM", new object[] {
                        SetEffectiveOVM1}, this.SetEffectiveOVMOperationCompleted, userState);
        }
        
        private void OnSetEffectiveOVMOperationCompleted(object arg) {
            if ((this.SetEffectiveOVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEffectiveOVMCompleted(this, new SetEffectiveOVMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearEffectiveOVMResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput ClearEffectiveOVM([System.Xml.Serialization.XmlElementAttribute("ClearEffectiveOVM", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput ClearEffectiveOVM1) {
            object[] results = this.Invoke("ClearEffectiveOVM", new object[] {
                        ClearEffectiveOVM1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearEffectiveOVM(tIdDbInput ClearEffectiveOVM1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearEffectiveOVM", new object[] {
                        ClearEffectiveOVM1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tReqStatusOutput EndClearEffectiveOVM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void ClearEffectiveOVMAsync(tIdDbInput ClearEffectiveOVM1) {
            this.ClearEffectiveOVMAsync(ClearEffectiveOVM1, null);
        }
        
        /// <remarks/>
        public void ClearEffectiveOVMAsync(tIdDbInput ClearEffectiveOVM1, object userState) {
            if ((this.ClearEffectiveOVMOperationCompleted == null)) {
                this.ClearEffectiveOVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearEffectiveOVMOperationCompleted);
            }
            this.InvokeAsync("ClearEffectiveOVM", new object[] {
                        ClearEffectiveOVM1}, this.ClearEffectiveOVMOperationCompleted, userState);
        }
        
        private void OnClearEffectiveOVMOperationCompleted(object arg) {
            if ((this.ClearEffectiveOVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearEffectiveOVMCompleted(this, new ClearEffectiveOVMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ActivateResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tActivateOutput Activate([System.Xml.Serialization.XmlElementAttribute("Activate", Namespace="http://isds.czechpoint.cz/v20")] tActivateInput Activate1) {
            object[] results = this.Invoke("Activate", new object[] {
                        Activate1});
            return ((tActivateOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActivate(tActivateInput Activate1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Activate", new object[] {
                        Activate1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tActivateOutput EndActivate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tActivateOutput)(results[0]));
        }
        
        /// <remarks/>
        public void ActivateAsync(tActivateInput Activate1) {
            this.ActivateAsync(Activate1, null);
        }
        
        /// <remarks/>
        public void ActivateAsync(tActivateInput Activate1, object userState) {
            if ((this.ActivateOperationCompleted == null)) {
                this.ActivateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateOperationCompleted);
            }
            this.InvokeAsync("Activate", new object[] {
                        Activate1}, this.ActivateOperationCompleted, userState);
        }
        
        private void OnActivateOperationCompleted(object arg) {
            if ((this.ActivateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateCompleted(this, new ActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateDataBoxPFOInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tCreateDBPFOInfoOutput CreateDataBoxPFOInfo([System.Xml.Serialization.XmlElementAttribute("CreateDataBoxPFOInfo", Namespace="http://isds.czechpoint.cz/v20")] tCreateDBPFOInfoInput CreateDataBoxPFOInfo1) {
            object[] results = this.Invoke("CreateDataBoxPFOInfo", new object[] {
                        CreateDataBoxPFOInfo1});
            return ((tCreateDBPFOInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDataBoxPFOInfo(tCreateDBPFOInfoInput CreateDataBoxPFOInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDataBoxPFOInfo", new object[] {
                        CreateDataBoxPFOInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tCreateDBPFOInfoOutput EndCreateDataBoxPFOInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tCreateDBPFOInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDataBoxPFOInfoAsync(tCreateDBPFOInfoInput CreateDataBoxPFOInfo1) {
            this.CreateDataBoxPFOInfoAsync(CreateDataBoxPFOInfo1, null);
        }
        
        /// <remarks/>
        public void CreateDataBoxPFOInfoAsync(tCreateDBPFOInfoInput CreateDataBoxPFOInfo1, object userState) {
            if ((this.CreateDataBoxPFOInfoOperationCompleted == null)) {
                this.CreateDataBoxPFOInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDataBoxPFOInfoOperationCompleted);
            }
            this.InvokeAsync("CreateDataBoxPFOInfo", new object[] {
                        CreateDataBoxPFOInfo1}, this.CreateDataBoxPFOInfoOperationCompleted, userState);
        }
        
        private void OnCreateDataBoxPFOInfoOperationCompleted(object arg) {
            if ((this.CreateDataBoxPFOInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDataBoxPFOInfoCompleted(this, new CreateDataBoxPFOInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsersResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBUsersOutput GetDataBoxUsers([System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsers", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput GetDataBoxUsers1) {
            object[] results = this.Invoke("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1});
            return ((tGetDBUsersOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataBoxUsers(tIdDbInput GetDataBoxUsers1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tGetDBUsersOutput EndGetDataBoxUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetDBUsersOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataBoxUsersAsync(tIdDbInput GetDataBoxUsers1) {
            this.GetDataBoxUsersAsync(GetDataBoxUsers1, null);
        }
        
        /// <remarks/>
        public void GetDataBoxUsersAsync(tIdDbInput GetDataBoxUsers1, object userState) {
            if ((this.GetDataBoxUsersOperationCompleted == null)) {
                this.GetDataBoxUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxUsersOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1}, this.GetDataBoxUsersOperationCompleted, userState);
        }
        
        private void OnGetDataBoxUsersOperationCompleted(object arg) {
            if ((this.GetDataBoxUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxUsersCompleted(this, new GetDataBoxUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
