/*
 * Posts a fixed SOAP envelope with an empty DummyOperation to the proxy's Url: SendDummyRequest
 * builds the request via the base GetWebRequest, writes the DummySoapRequest field as the body,
 * then gets the response and drops it.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

public class ISDSService : System.Web.Services.Protocols.SoapHttpClientProtocol
{
    public void SendDummyRequest()
    {
        System.Net.WebRequest WelsavioRequest = GetWebRequest(new Uri(this.Url));
        WelsavioRequest.Headers.Add("SOAPAction", "");
        WelsavioRequest.ContentType = "text/xml;charset=\"utf-8\"";
        WelsavioRequest.Method = "POST";
        using (System.IO.Stream stm = WelsavioRequest.GetRequestStream())
        {
            // Disposing the writer before GetResponse flushes the body and closes the request
            // stream.
            using (System.IO.StreamWriter stmw = new System.IO.StreamWriter(stm))
            {
                stmw.Write(DummySoapRequest);
            }
        }

        // The response is disposed unread, so only an exception from GetResponse reaches the
        // caller.
        using (System.Net.WebResponse WelsavioResponse = WelsavioRequest.GetResponse())
        {
        }
    }

    private string DummySoapRequest = @"<?xml version=""1.0"" encoding=""utf-8""?>
    <soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <soap:Body>
    <DummyOperation xmlns=""http://isds.czechpoint.cz"">      
    </DummyOperation>
  </soap:Body>
</soap:Envelope>";

    public ISDSService()
    {
    }
}
