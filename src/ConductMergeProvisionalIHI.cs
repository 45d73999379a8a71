using System;

using System.ServiceModel;
using Cynozo.Common;
using Cynozo.HI.Services;
using Cynozo.HI.Proxies;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    public class ConductMergeProvisionalIHI
    {

        /// <summary>
        /// Both numbers are sent under the IHI namespace, so callers pass bare numbers; a number
        /// that already has the prefix would be prefixed twice.
        /// </summary>
        private const string _pathIHINumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/"; 
        /// <summary> HI service endpoint/client </summary>        
        private ConsumerMergeProvisionalIHIClient client;

        /// <summary> HP data for sending request to HI services </summary>
        private ProductType product;
        private QualifiedId user;

        /// <summary> Construct the ConductMergeProvisionalIHI </summary>
        public ConductMergeProvisionalIHI()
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

            client = new ConsumerMergeProvisionalIHIClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary> Service that allows for the merging of 2 provisional IHIs to confirm that the the provisional 
        /// IHIs are one and the same. In addition this service allows for the assigning of a permanent IHI to a
        /// single provisional when a second provisional record is not available to confirm the accuracy of the
        /// record
        /// </summary>
        public mergeProvisionalIHIResponse MergeProvisionalII(string mergeProvisionIHI1, string mergeProvisionIHI2)
        {
            string[] mergeProvisionalIHIs = new string[2];
            mergeProvisionalIHIs[0] = _pathIHINumber + mergeProvisionIHI1;
            mergeProvisionalIHIs[1] = _pathIHINumber + mergeProvisionIHI2;
            return client.MergeProvisionalIHI(mergeProvisionalIHIs);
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
