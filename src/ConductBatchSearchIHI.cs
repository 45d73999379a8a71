/*
 * Sends a batch of IHI searches to the HI service in one synchronous call. The constructor reads
 * HISetting once to build the product and user identities and the endpoint client with its signing
 * and encryption certificates. QueryForIHI turns each criteria into a request using the first
 * search type it can fill: IHI, then Medicare, then DVA. It sends the requests together and logs
 * the raw SOAP request and response. The read-only properties report details of the last call made
 * through the same client.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;
using Cynozo.Common;
using Cynozo.HI.Services;
using Cynozo.HI.Proxies;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{ 
    class ConductBatchSearchIHI
    {
        /// <summary> HI service endpoint/client </summary>        
        private ConsumerSearchIHIBatchSyncClient client;
        /// <summary> The endpoint client </summary>
        public ConsumerSearchIHIBatchSyncClient Client { get { return client; } }

        /// <summary> HP data for sending request to HI services </summary>
        private ProductType product;
        private QualifiedId user;

        public ConductBatchSearchIHI()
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

            client = new ConsumerSearchIHIBatchSyncClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary> Conduct search IHI </summary>
        /// <param name="crs">Search criteria</param>
        /// <returns>Batch search response</returns>
        public searchIHIBatchResponse QueryForIHI(List<IHISearchCriteria> crs)
        {
            List<SearchIHIRequestType> searchIHIs = new List<SearchIHIRequestType>();

            foreach (IHISearchCriteria cr in crs)
            {
                searchIHI search = new searchIHI()
                {
                    familyName = cr.FamilyName
                };

                // A bare IHI that passes the Luhn check gets the IHI namespace prefix. This writes
                // back into the caller's criteria object, and a value that fails the check is
                // passed on unchanged.
                if (!string.IsNullOrEmpty(cr.IHINumber) && Nehta.VendorLibrary.Common.Validation.IsValidLuhn(cr.IHINumber) )
                {
                    cr.IHINumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/" + cr.IHINumber;
                }

                //Check to see if the search cr is at least sufficiently filled to be a basic match
                if (cr.CanSearchBasic())
                {
                    //Build the basic request
                    search.ihiNumber = cr.IHINumber;

                    if(!string.IsNullOrEmpty(cr.GivenName))
                        search.givenName = cr.GivenName;
                }
                else if (cr.CanSearchMedicareBasic())
                {
                    search.medicareCardNumber = cr.MCN;
                    if (!string.IsNullOrEmpty(cr.IRN))
                        search.medicareIRN = cr.IRN;
                    if (!string.IsNullOrEmpty(cr.GivenName))
                        search.givenName = cr.GivenName;
                }
                else if (cr.CanSearchDVABasic())
                {
                    search.dvaFileNumber = cr.DVA;
                    if (!string.IsNullOrEmpty(cr.GivenName))
                        search.givenName = cr.GivenName;
                }
                else
                {
                    // Criteria that fit none of the three search types are dropped without notice,
                    // so the batch can hold fewer requests than crs has entries.
                    continue;                    
                }

                DateTime temp = DateTime.Now;
                // If the date fails to parse, dateOfBirth is left unset rather than taking the
                // starting value of temp.
                if (DateTime.TryParse(cr.Dob, out temp))
                    search.dateOfBirth = temp;
                search.sex = validateSexType(cr.Sex);

                // LocalId is padded with spaces to 36 characters, so "P17" becomes "P17" followed
                // by 33 spaces. A longer id is kept whole, and a null LocalId throws.
                SearchIHIRequestType sis = new SearchIHIRequestType()
                {
                    requestIdentifier = (cr.LocalId).PadRight(36, ' '),
                    searchIHI = search
                };

                searchIHIs.Add(sis);                
            }

            // Logging runs only after the call returns, so a call that throws leaves no SOAP text
            // logged.
            searchIHIBatchResponse response = client.SearchIHIBatchSync(searchIHIs);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);

            return response;
        }

        public string HIServiceOperation
        {
            get { return client.HIServiceOperation; }
        }

        public string LastSoapRequestMessageID
        {
            get
            {
                return client.LastSoapRequestMessageID;
            }
        }

        public string HIServiceVersion
        {
            get
            {
                return client.HIServiceVersion;
            }
        }

        /// <summary>
        /// Matches the code exactly, so lower-case codes, null and any other value fall back to N.
        /// </summary>
        private SexType validateSexType(string sexType)
        {
            switch (sexType)
            {
                case "F": return SexType.F;
                case "M": return SexType.M;
                case "I": return SexType.I;
                case "N": return SexType.N;
                default: return SexType.N;
            }
        }
    }
}
