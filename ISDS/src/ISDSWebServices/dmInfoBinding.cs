#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>Information about data messages (/DS/dx).</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dmInfoBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class dmInfoBinding : ISDSService {
        
        /// <remarks/>
        public dmInfoBinding() {
            this.Url = "https://www.mojedatovaschranka.cz/DS/dx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetListOfReceivedMessagesResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tListOfMessOutput GetListOfReceivedMessages([System.Xml.Serialization.XmlElementAttribute("GetListOfReceivedMessages", Namespace="http://isds.czechpoint.cz/v20")] tListOfFReceivedInput GetListOfReceivedMessages1) {
            object[] results = this.Invoke("GetListOfReceivedMessages", new object[] {
                        GetListOfReceivedMessages1});
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetListOfSentMessagesResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tListOfMessOutput GetListOfSentMessages([System.Xml.Serialization.XmlElementAttribute("GetListOfSentMessages", Namespace="http://isds.czechpoint.cz/v20")] tListOfSentInput GetListOfSentMessages1) {
            object[] results = this.Invoke("GetListOfSentMessages", new object[] {
                        GetListOfSentMessages1});
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeliveryInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tDeliveryMessageOutput GetDeliveryInfo([System.Xml.Serialization.XmlElementAttribute("GetDeliveryInfo", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput GetDeliveryInfo1) {
            object[] results = this.Invoke("GetDeliveryInfo", new object[] {
                        GetDeliveryInfo1});
            return ((tDeliveryMessageOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MessageEnvelopeDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tMessEnvelDownOutput MessageEnvelopeDownload([System.Xml.Serialization.XmlElementAttribute("MessageEnvelopeDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput MessageEnvelopeDownload1) {
            object[] results = this.Invoke("MessageEnvelopeDownload", new object[] {
                        MessageEnvelopeDownload1});
            return ((tMessEnvelDownOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MarkMessageAsDownloadedResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput MarkMessageAsDownloaded([System.Xml.Serialization.XmlElementAttribute("MarkMessageAsDownloaded", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput MarkMessageAsDownloaded1) {
            object[] results = this.Invoke("MarkMessageAsDownloaded", new object[] {
                        MarkMessageAsDownloaded1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMessageAuthorResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetMessageAuthorOutput GetMessageAuthor([System.Xml.Serialization.XmlElementAttribute("GetMessageAuthor", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput GetMessageAuthor1) {
            object[] results = this.Invoke("GetMessageAuthor", new object[] {
                        GetMessageAuthor1});
            return ((tGetMessageAuthorOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmDeliveryResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput ConfirmDelivery([System.Xml.Serialization.XmlElementAttribute("ConfirmDelivery", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput ConfirmDelivery1) {
            object[] results = this.Invoke("ConfirmDelivery", new object[] {
                        ConfirmDelivery1});
            return ((tReqStatusOutput)(results[0]));
        }
    }
}

#pragma warning restore 1591
