/*
 * Packs a list of IHI search criteria into one batch request and submits it through the
 * asynchronous batch client built in the constructor from the shared HISetting values. Each
 * criteria entry becomes one search request tagged with its local identifier. The whole array is
 * built before anything is sent, so one bad entry stops the entire batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cynozo.Common;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    public class ConductSearchIHIBatchAsync
    {
        private const string _pathHPIINumeber = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/";
        private ConsumerSearchIHIBatchAsyncClient client;
        private ProductType product;
        private QualifiedId user;

        public ConductSearchIHIBatchAsync()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            client = new ConsumerSearchIHIBatchAsyncClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        public string LastSoapRequestMessageID
        {
            get { return client.LastSoapRequestMessageID; }
        }

        public submitSearchIHIBatchResponse SubmitSearchIHIBatch(System.Collections.Generic.List<IHISearchCriteria> crs)
        {
            var submitSearchIHIBatchRequest = new submitSearchIHIBatchRequest();
            var submitSearchIHIBatch = new List<SearchIHIRequestType>();

            // A null crs throws at the foreach, while an empty list submits a batch with no
            // entries.
            foreach (IHISearchCriteria cr in crs) { 
            var searchCriteria = new searchIHI
                {
                    familyName = cr.FamilyName
                };

            // An IHI number is included only when it is exactly 16 characters; any other length is
            // dropped without notice and the entry is searched on its other fields.
            if (!string.IsNullOrEmpty(cr.IHINumber) && cr.IHINumber.Length == 16)
                {
                    searchCriteria.ihiNumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/" + cr.IHINumber;
                }
            if (!string.IsNullOrEmpty(cr.DVA))
                {
                    searchCriteria.dvaFileNumber = cr.DVA;
                }
            if (!string.IsNullOrEmpty(cr.MCN))
                {
                    searchCriteria.medicareCardNumber = cr.MCN;
                }
            if (!string.IsNullOrEmpty(cr.IRN))
                {
                    searchCriteria.medicareIRN = cr.IRN;
                }
             if (!string.IsNullOrEmpty(cr.GivenName))
                {
                    searchCriteria.givenName = cr.GivenName;
                }
            // DateTime.Parse and Enum.Parse both throw on text they cannot read, and this
            // Enum.Parse is case-sensitive, so "m" fails where "M" succeeds.
            searchCriteria.dateOfBirth = DateTime.Parse(cr.Dob);
                searchCriteria.sex = (SexType) (Enum.Parse(typeof(SexType),cr.Sex));

            // PadRight fills the local identifier to 36 characters but never shortens it: "A12"
            // becomes "A12" plus 33 spaces, while a 40-character identifier is sent unchanged.
            SearchIHIRequestType aSearch = new SearchIHIRequestType 
                {
                    requestIdentifier = cr.LocalId.PadRight(36, ' '),
                    searchIHI= searchCriteria
                    
                };

            submitSearchIHIBatch.Add(aSearch);
            }


            submitSearchIHIBatchRequest.submitSearchIHIBatch = submitSearchIHIBatch.ToArray();
            
            return client.SubmitSearchIHIBatch(submitSearchIHIBatchRequest);
        }
    }
}
