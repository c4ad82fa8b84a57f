// Stand-in for the SOAP endpoints of the ISDS web services and of the server-box service: reads a SOAP 1.1
// request, finds the client proxy method that sends its body element, (de)serializes with that method's own
// XML mapping, so the wire format is the proxy's by construction, and calls the handler of the same name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace IsdsServer
{
    public class SoapDispatcher
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Operation
        {
            public MethodInfo ProxyMethod;
            public bool Wrapped;
            public string RequestNamespace;
            public string ResponseName;
            public string ResponseNamespace;
            public XmlSerializer RequestSerializer;
            public XmlSerializer ResponseSerializer;
        }

        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        private readonly Type handlerType;

        /// <param name="proxyTypes">client proxy classes whose [SoapDocumentMethod] methods this endpoint answers</param>
        /// <param name="handlerType">class with a method of the same name for each operation</param>
        public SoapDispatcher(IEnumerable<Type> proxyTypes, Type handlerType)
        {
            this.handlerType = handlerType;
            foreach (Type type in proxyTypes)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var attr = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
                    if (attr == null || handlerType.GetMethod(method.Name) == null)
                        continue;
                    var op = new Operation { ProxyMethod = method, Wrapped = attr.ParameterStyle != SoapParameterStyle.Bare };
                    string requestName;
                    if (op.Wrapped)
                    {
                        requestName = string.IsNullOrEmpty(attr.RequestElementName) ? method.Name : attr.RequestElementName;
                        op.RequestNamespace = attr.RequestNamespace;
                        op.ResponseName = string.IsNullOrEmpty(attr.ResponseElementName) ? method.Name + "Response" : attr.ResponseElementName;
                        op.ResponseNamespace = attr.ResponseNamespace;
                    }
                    else
                    {
                        ParameterInfo parameter = method.GetParameters()[0];
                        var element = (XmlElementAttribute)Attribute.GetCustomAttribute(parameter, typeof(XmlElementAttribute));
                        var returnElement = (XmlElementAttribute)method.ReturnParameter.GetCustomAttributes(typeof(XmlElementAttribute), false).FirstOrDefault();
                        requestName = element.ElementName;
                        op.RequestNamespace = element.Namespace;
                        op.ResponseName = returnElement.ElementName;
                        op.ResponseNamespace = returnElement.Namespace;
                    }
                    if (!operations.ContainsKey(requestName))
                        operations.Add(requestName, op);
                }
            }
        }

        private void PrepareSerializers(Operation op)
        {
            lock (op)
            {
                if (op.RequestSerializer == null)
                    CreateSerializers(op);
            }
        }

        private void CreateSerializers(Operation op)
        {
            MethodInfo method = op.ProxyMethod;
            if (op.Wrapped)
            {
                // The members as SoapHttpClientProtocol builds them: in = every parameter that is not out,
                // out = the return value ("<Method>Result") and every ref/out parameter.
                var inMembers = new List<XmlReflectionMember>();
                var outMembers = new List<XmlReflectionMember>();
                if (method.ReturnType != typeof(void))
                {
                    outMembers.Add(new XmlReflectionMember
                    {
                        MemberName = method.Name + "Result",
                        MemberType = method.ReturnType,
                        XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes)
                    });
                }
                foreach (ParameterInfo p in method.GetParameters())
                {
                    var member = new XmlReflectionMember
                    {
                        MemberName = p.Name,
                        MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType,
                        XmlAttributes = new XmlAttributes(p)
                    };
                    if (!p.IsOut)
                        inMembers.Add(member);
                    if (p.ParameterType.IsByRef)
                        outMembers.Add(member);
                }
                var importer = new XmlReflectionImporter();
                XmlMembersMapping request = importer.ImportMembersMapping(RequestName(op), op.RequestNamespace, inMembers.ToArray(), true);
                XmlMembersMapping response = importer.ImportMembersMapping(op.ResponseName, op.ResponseNamespace, outMembers.ToArray(), true);
                XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] { request, response });
                op.ResponseSerializer = serializers[1];
                op.RequestSerializer = serializers[0];
            }
            else
            {
                ParameterInfo parameter = method.GetParameters()[0];
                op.ResponseSerializer = new XmlSerializer(method.ReturnType, new XmlRootAttribute(op.ResponseName) { Namespace = op.ResponseNamespace });
                op.RequestSerializer = new XmlSerializer(parameter.ParameterType, new XmlRootAttribute(RequestName(op)) { Namespace = op.RequestNamespace });
            }
        }

        private string RequestName(Operation op)
        {
            return operations.First(kv => kv.Value == op).Key;
        }

        /// <summary>Answers one SOAP request; handler is the object whose methods do the work.</summary>
        /// <returns>the operation name (for the log)</returns>
        public string Dispatch(Stream requestBody, object handler, out byte[] response, out bool fault)
        {
            string name = null;
            fault = false;
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(requestBody);
                XmlElement body = doc.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body" && e.NamespaceURI == SoapNs);
                XmlElement requestElement = body.ChildNodes.OfType<XmlElement>().First();
                name = requestElement.LocalName;
                Operation op;
                if (operations.TryGetValue(name, out op))
                    response = Envelope(writer => Answer(op, requestElement, handler, writer));
                else if (handlerType.GetMethod(name, Type.EmptyTypes) != null)
                {
                    // An operation without proxy types (ISDSService.SendDummyRequest): called and answered empty.
                    handlerType.GetMethod(name, Type.EmptyTypes).Invoke(handler, null);
                    response = Envelope(writer => writer.WriteElementString(name + "Response", requestElement.NamespaceURI, ""));
                }
                else
                    throw new InvalidOperationException("Neznámá operace " + name + ".");
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                fault = true;
                response = Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", ex.Message);
                    writer.WriteEndElement();
                });
            }
            return name;
        }

        private void Answer(Operation op, XmlElement requestElement, object handler, XmlWriter writer)
        {
            PrepareSerializers(op);
            MethodInfo handlerMethod = handlerType.GetMethod(op.ProxyMethod.Name);
            ParameterInfo[] parameters = op.ProxyMethod.GetParameters();
            object request;
            using (var reader = new XmlNodeReader(requestElement))
            {
                request = op.RequestSerializer.Deserialize(reader);
            }

            if (!op.Wrapped)
            {
                object result = handlerMethod.Invoke(handler, new[] { request });
                op.ResponseSerializer.Serialize(writer, result);
                return;
            }

            var inValues = (object[])request;
            var args = new object[parameters.Length];
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                object value = parameters[i].IsOut ? null : inValues[next++];
                args[i] = value ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
            }
            object returnValue = handlerMethod.Invoke(handler, args);
            var outValues = new List<object>();
            if (op.ProxyMethod.ReturnType != typeof(void))
                outValues.Add(returnValue);
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType.IsByRef)
                    outValues.Add(args[i]);
            op.ResponseSerializer.Serialize(writer, outValues.ToArray());
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            var stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            return stream.ToArray();
        }
    }
}
