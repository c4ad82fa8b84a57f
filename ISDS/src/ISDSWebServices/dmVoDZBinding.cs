#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>Big messages (VoDZ, /DS/vodz): signed downloads.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dmVoDZBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class dmVoDZBinding : ISDSService {
        
        /// <remarks/>
        public dmVoDZBinding() {
            this.Url = "https://www.mojedatovaschranka.cz/DS/vodz";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SignedBigMessageDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tSignedMessDownOutput SignedBigMessageDownload([System.Xml.Serialization.XmlElementAttribute("SignedBigMessageDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput SignedBigMessageDownload1) {
            object[] results = this.Invoke("SignedBigMessageDownload", new object[] {
                        SignedBigMessageDownload1});
            return ((tSignedMessDownOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SignedSentBigMessageDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tSignedMessDownOutput SignedSentBigMessageDownload([System.Xml.Serialization.XmlElementAttribute("SignedSentBigMessageDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput SignedSentBigMessageDownload1) {
            object[] results = this.Invoke("SignedSentBigMessageDownload", new object[] {
                        SignedSentBigMessageDownload1});
            return ((tSignedMessDownOutput)(results[0]));
        }
    }
}

#pragma warning restore 1591
