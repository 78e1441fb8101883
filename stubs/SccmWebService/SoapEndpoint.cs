// Stand-in for the suite's SCCM web service, written for this project: SOAP 1.1 document/literal
// over HTTP. Each operation is read off the generated client (ActionPanel.PluginBase's
// SCCMWebService): its SOAPAction, request and response elements and its parameter types, so the
// XML is exactly what that client writes and reads. The operation is answered by the Operations
// method named like the client's MessageName (or method name when it has none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Client = ActionPanel.PluginBase.SCCMWebService.SCCMWebService;

namespace SccmWebServiceStandIn
{
    internal class SoapEndpoint
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Operation
        {
            public MethodInfo ClientMethod;
            public MethodInfo Handler;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }

        private readonly Operations m_handlers;
        private readonly Dictionary<string, Operation> m_operations = new Dictionary<string, Operation>();

        public SoapEndpoint(Operations handlers)
        {
            m_handlers = handlers;
            foreach (MethodInfo clientMethod in typeof(Client).GetMethods())
            {
                var soap = clientMethod.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (soap == null)
                    continue;
                string messageName = clientMethod.GetCustomAttribute<WebMethodAttribute>()?.MessageName;
                MethodInfo handler = typeof(Operations).GetMethod(string.IsNullOrEmpty(messageName) ? clientMethod.Name : messageName);
                if (handler == null)
                    continue;
                if (!handler.GetParameters().Select(p => p.ParameterType).SequenceEqual(clientMethod.GetParameters().Select(p => p.ParameterType)) || handler.ReturnType != clientMethod.ReturnType)
                    throw new InvalidOperationException($"Operations.{handler.Name} does not match the client's {clientMethod}.");
                m_operations[soap.Action] = new Operation { ClientMethod = clientMethod, Handler = handler };
            }
        }

        public void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string action = (request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            try
            {
                if (!m_operations.TryGetValue(action, out Operation operation))
                    throw new NotSupportedException($"The stand-in does not answer '{action}'.");
                lock (operation)
                    CreateSerializers(operation);

                ParameterInfo[] parameters = operation.ClientMethod.GetParameters();
                object[] arguments = new object[parameters.Length];
                using (XmlReader reader = XmlReader.Create(request.InputStream, new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    // The SOAP header (the session token) is accepted as it is.
                    reader.ReadToFollowing("Body", SoapNamespace);
                    reader.Read();
                    object[] values = (object[])operation.Request.Deserialize(reader);
                    int next = 0;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (!parameters[i].IsOut)
                            arguments[i] = values[next++];
                    }
                }

                object result;
                try
                {
                    result = operation.Handler.Invoke(m_handlers, arguments);
                }
                catch (TargetInvocationException exc)
                {
                    throw exc.InnerException;
                }

                var output = new List<object>();
                if (operation.ClientMethod.ReturnType != typeof(void))
                    output.Add(result);
                output.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => arguments[p.Position]));
                Write(response, 200, writer => operation.Response.Serialize(writer, output.ToArray()));
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine($"{action}: {exc}");
                Write(response, 500, writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", exc.Message);
                    writer.WriteElementString("detail", string.Empty);
                    writer.WriteEndElement();
                });
            }
        }

        /// <summary>The request and response mappings as the client's SOAP reflection builds them.</summary>
        private static void CreateSerializers(Operation operation)
        {
            if (operation.Request != null)
                return;

            MethodInfo method = operation.ClientMethod;
            var soap = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
            string messageName = method.GetCustomAttribute<WebMethodAttribute>()?.MessageName;
            if (string.IsNullOrEmpty(messageName))
                messageName = method.Name;
            ParameterInfo[] parameters = method.GetParameters();

            var requestMembers = parameters.Where(p => !p.IsOut)
                .Select(p => Member(p.Name, p.ParameterType, p)).ToList();
            var responseMembers = new List<XmlReflectionMember>();
            if (method.ReturnType != typeof(void))
                responseMembers.Add(Member(messageName + "Result", method.ReturnType, method.ReturnTypeCustomAttributes));
            responseMembers.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType, p)));

            string requestElement = string.IsNullOrEmpty(soap.RequestElementName) ? messageName : soap.RequestElementName;
            string responseElement = string.IsNullOrEmpty(soap.ResponseElementName) ? messageName + "Response" : soap.ResponseElementName;
            XmlMembersMapping request = new XmlReflectionImporter().ImportMembersMapping(requestElement, soap.RequestNamespace, requestMembers.ToArray(), true);
            XmlMembersMapping response = new XmlReflectionImporter().ImportMembersMapping(responseElement, soap.ResponseNamespace, responseMembers.ToArray(), true);
            operation.Response = XmlSerializer.FromMappings(new XmlMapping[] { response })[0];
            operation.Request = XmlSerializer.FromMappings(new XmlMapping[] { request })[0];
        }

        private static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember
            {
                MemberName = name,
                MemberType = type.IsByRef ? type.GetElementType() : type,
                XmlAttributes = new XmlAttributes(attributes)
            };
        }

        private static void Write(HttpListenerResponse response, int statusCode, Action<XmlWriter> writeBody)
        {
            var buffer = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            response.StatusCode = statusCode;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = buffer.Length;
            buffer.WriteTo(response.OutputStream);
        }
    }
}
