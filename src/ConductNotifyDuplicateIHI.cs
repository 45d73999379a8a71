using System;

using System.ServiceModel;
using Cynozo.Common;
using Cynozo.HI.Services;
using Cynozo.HI.Proxies;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    public class ConductNotifyDuplicateIHI
    {
        /// <summary>
        /// The prefix is added with no check, so the arguments must be bare IHI numbers.
        /// </summary>
        private const string _pathIHINumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/"; 
        /// <summary> HI service endpoint/client </summary>        
        private ConsumerNotifyDuplicateIHIClient client;

        /// <summary> HP data for sending request to HI services </summary>
        private ProductType product;
        private QualifiedId user;

        /// <summary> Construct the ConductNotifyDuplicateIHI </summary>
        public ConductNotifyDuplicateIHI()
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

            client = new ConsumerNotifyDuplicateIHIClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));

            
        }

        /// <summary> Service that allows for the notification of duplicate IHI pairs within the HI service. This allows
        /// the internal automated processes to investigate a potential duplicate IHI group and to allow for the merging of
        /// duplicate IHI’s if found to be现在上 record for the same individual. The initial intent of this service is to allow
        /// for the notification of verified duplicate IHI or provisional duplicate IHI pairs identified offline via existing
        /// 现在上 processes / user correctly managing their practice management system.
        /// </summary>
        public notifyDuplicateIHIResponse NotifyDuplicateIHI(string ihiNumber1, string ihiNumber2, string comment)
        {
            var ihiNumbers = new string[2];
            ihiNumbers[0] = _pathIHINumber+ihiNumber1;
            ihiNumbers[1] = _pathIHINumber+ihiNumber2;
            notifyDuplicateIHI notifyDuplicateIHI = new notifyDuplicateIHI() { ihiNumber = ihiNumbers, comment = comment };
            return client.NotifyDuplicateIHI(notifyDuplicateIHI);
        }

        public string LastSoapRequestMessageID
        {
            get {  return client.LastSoapRequestMessageID; }
        }

        public string HIServiceOperation
        {
            get { return client.HIServiceOperation; }
        }

        public string HIServiceVersion
        {
            get { return client.HIServiceVersion; }
        }
    }
}
