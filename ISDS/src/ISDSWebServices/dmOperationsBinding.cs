#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>Operations with data messages (/DS/dz): sending and signed downloads.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dmOperationsBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class dmOperationsBinding : ISDSService {
        
        /// <remarks/>
        public dmOperationsBinding() {
            this.Url = "https://www.mojedatovaschranka.cz/DS/dz";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateMessageResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tMessageCreateOutput CreateMessage([System.Xml.Serialization.XmlElementAttribute("CreateMessage", Namespace="http://isds.czechpoint.cz/v20")] tMessageCreateInput CreateMessage1) {
            object[] results = this.Invoke("CreateMessage", new object[] {
                        CreateMessage1});
            return ((tMessageCreateOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SignedMessageDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tSignedMessDownOutput SignedMessageDownload([System.Xml.Serialization.XmlElementAttribute("SignedMessageDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput SignedMessageDownload1) {
            object[] results = this.Invoke("SignedMessageDownload", new object[] {
                        SignedMessageDownload1});
            return ((tSignedMessDownOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SignedSentMessageDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tSignedMessDownOutput SignedSentMessageDownload([System.Xml.Serialization.XmlElementAttribute("SignedSentMessageDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput SignedSentMessageDownload1) {
            object[] results = this.Invoke("SignedSentMessageDownload", new object[] {
                        SignedSentMessageDownload1});
            return ((tSignedMessDownOutput)(results[0]));
        }
    }
}

#pragma warning restore 1591
