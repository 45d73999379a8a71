// Replacement for the HI Service: the register of individuals, providers and organisations the
// clients of Cynozo.HI.Proxies work on. It is loaded from the XML file a file: endpoint names (see
// register.xml); changes are kept in memory for the life of the process and the file is not rewritten.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Cynozo.Common;
using Nehta.VendorLibrary.Common;

namespace Cynozo.HI.Proxies.Register
{
    [XmlRoot("register")]
    public partial class HIRegister
    {
        private static readonly Dictionary<string, HIRegister> opened = new Dictionary<string, HIRegister>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The register a file: endpoint names; any other address is out of reach.
        /// </summary>
        public static HIRegister Open(Uri endpoint)
        {
            if (!endpoint.IsFile)
            {
                throw new EndpointNotFoundException(string.Format("There was no endpoint listening at {0}.", endpoint));
            }
            string path = Path.GetFullPath(endpoint.LocalPath);
            lock (opened)
            {
                HIRegister register;
                if (!opened.TryGetValue(path, out register))
                {
                    if (!File.Exists(path))
                    {
                        throw new EndpointNotFoundException(string.Format("There was no endpoint listening at {0}.", endpoint));
                    }
                    using (var reader = File.OpenText(path))
                    {
                        register = (HIRegister)new XmlSerializer(typeof(HIRegister)).Deserialize(reader);
                    }
                    opened[path] = register;
                }
                return register;
            }
        }

        internal static ServiceMessagesType Messages(SeverityType severity, string code, string reason)
        {
            return new ServiceMessagesType
            {
                highestSeverity = severity,
                serviceMessage = new[] { new ServiceMessageType { code = code, severity = severity, reason = reason } }
            };
        }

        internal static FaultException<ServiceMessagesType> Fault(string code, string reason)
        {
            return new FaultException<ServiceMessagesType>(Messages(SeverityType.Error, code, reason), reason);
        }

        /// <summary>
        /// A new 16-digit number: the 6-digit prefix, a 9-digit sequence, and a Luhn check digit.
        /// </summary>
        internal static string NewNumber(string prefix, IEnumerable<string> taken)
        {
            var used = new HashSet<string>(taken);
            for (long sequence = 1; ; sequence++)
            {
                string body = prefix + sequence.ToString("D9");
                string number = Enumerable.Range(0, 10).Select(d => body + d).First(Validation.IsValidLuhn);
                if (!used.Contains(number))
                {
                    return number;
                }
            }
        }
    }
}
