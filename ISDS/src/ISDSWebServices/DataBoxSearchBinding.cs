#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>Search of data boxes (/DS/df).</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxSearchBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class DataBoxSearchBinding : ISDSService {
        
        /// <remarks/>
        public DataBoxSearchBinding() {
            this.Url = "https://www.mojedatovaschranka.cz/DS/df";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindDBOuput FindDataBox([System.Xml.Serialization.XmlElementAttribute("FindDataBox", Namespace="http://isds.czechpoint.cz/v20")] tFindDBInput FindDataBox1) {
            object[] results = this.Invoke("FindDataBox", new object[] {
                        FindDataBox1});
            return ((tFindDBOuput)(results[0]));
        }
    }
}

#pragma warning restore 1591
