using System;

using System.ServiceModel;
using Cynozo.Common;
using Cynozo.HI.Services;
using Cynozo.HI.Proxies;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    public class ConductNotifyReplicaIHI
    {
        /// <summary>
        /// Prepended to the bare number without any Luhn or format check.
        /// </summary>
        private const string _pathIHINumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/";
        /// <summary> HI service endpoint/client </summary>        
        private ConsumerNotifyReplicaIHIClient client;

        /// <summary> HP data for sending request to HI services </summary>
        private ProductType product;
        private QualifiedId user;

        /// <summary> Construct the ConductNotifyReplicaIHI </summary>
        public ConductNotifyReplicaIHI()
        {
            HISetting setting = HISetting.Instance;

            product = new ProductType()
            {
                platform = "Windows XP SP3",
                productName = HICommon.ProductName,
                productVersion = HICommon.ProductVersion,
                vendor = new QualifiedId() { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier }
            };

            user = new QualifiedId() { id = setting.HIUserID, qualifier = setting.HIUserQualifier };

            client = new ConsumerNotifyReplicaIHIClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));

        }

        /// <summary> Notifies the HI service of a replica IHI record, with a comment. </summary>
        /// <param name="ihiNumber">IHI number without the namespace prefix</param>
        /// <param name="comment">Comment sent with the notification</param>
        public notifyReplicaIHIResponse NotifyReplicaIHI(string ihiNumber, string comment)
        {
            // A null ihiNumber still yields the bare prefix, since string concatenation treats
            // null as empty.
            notifyReplicaIHI notifyReplicaIHI = new notifyReplicaIHI() { ihiNumber = _pathIHINumber + ihiNumber, comment = comment };
            return client.NotifyReplicaIHI(notifyReplicaIHI);
        }

        public string LastSoapRequestMessageID
        {
            get {  return client.LastSoapRequestMessageID; }
        }

        public string HIServiceVersion
        {
            get { return client.HIServiceVersion; }
        }

        public string HIServiceOperation
        {
            get { return client.HIServiceOperation; }
        }
    }
}
