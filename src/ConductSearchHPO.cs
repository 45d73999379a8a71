/*
 * Searches the provider directory for organisations, either by descriptive criteria or by HPI-O
 * number. Both paths fill a request object and send it through the client built in the constructor
 * from the shared HISetting values. They then log the client's last SOAP request and response
 * before returning the service result unchanged.
 */
using System;
using Cynozo.Common;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services;


namespace Cynozo.HI.Adapter
{
    public class ConductSearchHPO
    {
        /// <summary>
        /// Namespace prefix prepended to the bare HPI-O number in IdentifierSearch.
        /// </summary>
        private const string _pathHPIONumeber = "http://ns.electronichealth.net.au/id/hi/hpio/1.0/";
        private ProviderSearchHIProviderDirectoryForOrganisationClient client;
        private ProductType product;
        private QualifiedId user;

        public ConductSearchHPO()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            client = new ProviderSearchHIProviderDirectoryForOrganisationClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// name, orgType and serviceType are copied only when they differ from the empty string, so
        /// empty text leaves the field unset; suburb and postCode must be non-null because their
        /// Length is read.
        /// </summary>
        public searchHIProviderDirectoryForOrganisationResponse DemographicSearch(string name, string orgType, string serviceType, string suburb, string postCode, string state)
        {
            var searchCriteria = new searchHIProviderDirectoryForOrganisation();

            if (name != string.Empty)
            {
                searchCriteria.name = name;
            }

            if (orgType != string.Empty)
            {

                searchCriteria.organisationType = orgType;
            }

            if (serviceType != string.Empty)
            {
                searchCriteria.serviceType = serviceType;
            }
           
            // Address criteria are added only when both suburb and postcode are non-empty, and
            // state is ignored otherwise; for example, a suburb with an empty postcode sends no
            // address at all.
            if (suburb.Length > 0 && postCode.Length > 0)
            {
                searchCriteria.australianAddressCriteria = new AustralianAddressCriteriaType();
                searchCriteria.australianAddressCriteria.suburb = suburb;
                // Enum.Parse is case-sensitive by default and throws on text that is neither a
                // StateType member name nor a number, so a bad state stops the search before it is
                // sent.
                searchCriteria.australianAddressCriteria.state = (StateType)Enum.Parse(typeof(StateType), state);
                searchCriteria.australianAddressCriteria.postcode = postCode;
            }
            
            searchHIProviderDirectoryForOrganisationResponse ret = client.DemographicSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);
            return ret;
        }

         /// <summary>
         /// A null hpoNumber yields only the namespace prefix.
         /// </summary>
         public searchHIProviderDirectoryForOrganisationResponse IdentifierSearch(string hpoNumber)
        {
            var searchCriteria = new searchHIProviderDirectoryForOrganisation
            {
                hpioNumber = _pathHPIONumeber + hpoNumber
            };
            searchHIProviderDirectoryForOrganisationResponse ret = client.IdentifierSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);
            return ret;
        }

        public string LastSoapRequestMessageID
        {
            get { return client.LastSoapRequestMessageID; }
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
