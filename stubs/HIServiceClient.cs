// Replacement for the HI Service client library (Cynozo.HI.Proxies): what every client shares. The
// HI Service itself is replaced by the register of HIRegister*.cs, reached through a file: endpoint.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml.Serialization;
using Cynozo.Common;
using Cynozo.HI.Proxies.Register;

namespace Cynozo.HI.Proxies
{
    public abstract class HIServiceClient
    {
        private readonly Uri endpoint;

        protected HIServiceClient(Uri endpoint, ProductType product, QualifiedId user, X509Certificate2 signingCert, X509Certificate2 tlsCert)
        {
            if (endpoint == null)
            {
                throw new ArgumentNullException("endpoint");
            }
            if (signingCert == null)
            {
                throw new ArgumentException("A signing certificate is required.", "signingCert");
            }
            if (tlsCert == null)
            {
                throw new ArgumentException("A TLS certificate is required.", "tlsCert");
            }
            this.endpoint = endpoint;
            Product = product;
            User = user;
        }

        protected ProductType Product { get; private set; }
        protected QualifiedId User { get; private set; }

        public string LastSoapRequest { get; private set; }
        public string LastSoapResponse { get; private set; }
        public string LastSoapRequestMessageID { get; private set; }
        public string HIServiceOperation { get; private set; }
        public string HIServiceVersion { get; private set; }

        /// <summary>
        /// Runs one operation on the register the endpoint names, keeping the request and the
        /// response (or the fault's detail) as XML.
        /// </summary>
        protected TResponse Invoke<TRequest, TResponse>(string operation, string version, TRequest request, Func<HIRegister, TResponse> work)
        {
            LastSoapRequestMessageID = "urn:uuid:" + Guid.NewGuid();
            HIServiceOperation = operation;
            HIServiceVersion = version;
            LastSoapRequest = ToXml(request);
            LastSoapResponse = null;
            HIRegister register = HIRegister.Open(endpoint);
            try
            {
                if (Product == null || User == null || string.IsNullOrEmpty(User.id) || string.IsNullOrEmpty(User.qualifier))
                {
                    throw HIRegister.Fault("01004", "The user and product headers are required.");
                }
                lock (register)
                {
                    TResponse response = work(register);
                    LastSoapResponse = ToXml(response);
                    return response;
                }
            }
            catch (FaultException<ServiceMessagesType> fault)
            {
                LastSoapResponse = ToXml(fault.Detail);
                throw;
            }
        }

        private static string ToXml(object value)
        {
            if (value == null)
            {
                return null;
            }
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
