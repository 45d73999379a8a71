/*
 * Searches the provider directory for individual practitioners, either by demographic details or
 * by HPI-I number. Both searches build a request object and send it through the client created in
 * the constructor from the shared HISetting values. They then log the client's last SOAP request
 * and response before returning the service result. The client lives as long as the adapter, so
 * the pass-through properties read that one client's state.
 */
using System;
using Cynozo.Common;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services;


namespace Cynozo.HI.Adapter
{
    public class ConductSearchHPI
    {
        /// <summary>
        /// Namespace prefix prepended to the bare HPI-I number in IdentifierSearch.
        /// </summary>
        private const string _pathHPIINumeber = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/";
        private ProviderSearchHIProviderDirectoryForIndividualClient client;
        private ProductType product;
        private QualifiedId user;

        public ConductSearchHPI()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            client = new ProviderSearchHIProviderDirectoryForIndividualClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// Sex is mapped to the enum through validateSexType, so an unrecognised code is sent as N
        /// rather than raising an error.
        /// </summary>
        public searchHIProviderDirectoryForIndividualResponse DemographicSearch(string familyName, string givenName, string dateOfBirth, string sex, string ProviderSpecialty)
        {
            var searchCriteria = new searchHIProviderDirectoryForIndividual
            {
                familyName = familyName,
                givenName = givenName,
                sex = validateSexType(sex),
                providerSpecialty = ProviderSpecialty
            };
            searchHIProviderDirectoryForIndividualResponse ret = client.DemographicSearch(searchCriteria);
            // Logging runs only after the call returns, so a call that throws leaves no log entry.
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);
            return ret;
        }

       

        public searchHIProviderDirectoryForIndividualResponse IdentifierSearch(string hpiNumber)
        {
            // A null hpiNumber yields just the namespace prefix, since string concatenation treats
            // null as empty.
            var searchCriteria = new searchHIProviderDirectoryForIndividual
            {
                hpiiNumber = _pathHPIINumeber + hpiNumber
            };
            searchHIProviderDirectoryForIndividualResponse ret = client.IdentifierSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);
            return ret;
        }

        /// <summary>
        /// The match is exact and case-sensitive: "M" maps to M, but "m" or " M" fall through to N.
        /// </summary>
        private SexType validateSexType(String  sexType) {

            switch (sexType) {
                case "F": return SexType.F;
                case "M": return SexType.M;
                case "I": return SexType.I;
                case "N": return SexType.N;
                default: return SexType.N;
            }
        }

        public string LastSoapRequestMessageID
        {
            get { return client.LastSoapRequestMessageID; }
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
