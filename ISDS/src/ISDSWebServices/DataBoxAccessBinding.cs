#pragma warning disable 1591

namespace ISDSWebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>Access operations of the same endpoint (/DS/DsManage): the logged-in owner and user, the password, the users of a box.</remarks>
    public partial class DataBoxManipulationBinding {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetOwnInfoOutput GetOwnerInfoFromLogin([System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLogin", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetOwnerInfoFromLogin1) {
            // The name string must match this method's name, because Invoke looks up the SOAP
            // attributes above by that name. The request type tDummyInput suggests the service
            // learns whose owner info to return from the login, not from the request.
            object[] results = this.Invoke("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1});
            // Only one response element is declared, so results[0] is the whole answer. Any ISDS
            // status code inside it is not checked here and is left to the caller.
            return ((tGetOwnInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetUserInfoOutput GetUserInfoFromLogin([System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLogin", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetUserInfoFromLogin1) {
            // Same pattern as GetOwnerInfoFromLogin, and again only a tDummyInput is sent. The
            // answer describes the logged-in user rather than the box owner.
            object[] results = this.Invoke("GetUserInfoFromLogin", new object[] {
                        GetUserInfoFromLogin1});
            // The cast fails with InvalidCastException only if the deserialized element is not a
            // tGetUserInfoOutput.
            return ((tGetUserInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPasswordInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetPasswInfoOutput GetPasswordInfo([System.Xml.Serialization.XmlElementAttribute("GetPasswordInfo", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetPasswordInfo1) {
            // Only a tDummyInput is sent here as well.
            object[] results = this.Invoke("GetPasswordInfo", new object[] {
                        GetPasswordInfo1});
            // The result is read as tGetPasswInfoOutput.
            return ((tGetPasswInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChangeISDSPasswordResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput ChangeISDSPassword([System.Xml.Serialization.XmlElementAttribute("ChangeISDSPassword", Namespace="http://isds.czechpoint.cz/v20")] tChngPasswInput ChangeISDSPassword1) {
            // The whole change request goes in one tChngPasswInput element.
            object[] results = this.Invoke("ChangeISDSPassword", new object[] {
                        ChangeISDSPassword1});
            // The reply is only a tReqStatusOutput, so success can be judged only from its status.
            return ((tReqStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsers2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBUsers2Output GetDataBoxUsers2([System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsers2", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput GetDataBoxUsers21) {
            // The tIdDbInput request element selects which box's users are listed.
            object[] results = this.Invoke("GetDataBoxUsers2", new object[] {
                        GetDataBoxUsers21});
            // The list comes back inside one tGetDBUsers2Output.
            return ((tGetDBUsers2Output)(results[0]));
        }
    }
}

#pragma warning restore 1591
