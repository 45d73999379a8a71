/*
 * Looks up an individual's IHI through the consumer search service, trying up to three kinds of
 * search in a fixed order. QueryIHI runs a basic search by IHI number, then a Medicare card
 * search, then a DVA file search. Each later search runs only when the previous response carries
 * no IHI number and the criteria object allows that kind. Every search method builds its request
 * from family name, optional given name, date of birth and sex, sends it through the client
 * created in the constructor, and logs the client's last SOAP request and response.
 */
using System;
using Cynozo.Common;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    public class ConductSearchIHI
    {
       
        /// <summary>
        /// Created once in the constructor and shared by all search methods, so the pass-through
        /// properties read the state of this one client.
        /// </summary>
        private ConsumerSearchIHIClient client;
        private ProductType product;
        private QualifiedId user;

        public ConductSearchIHI()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            client = new ConsumerSearchIHIClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }
        
        /// <summary>
        /// DateTime.Parse uses the current culture and throws on unreadable text, so a bad date
        /// fails before the service is called.
        /// </summary>
        private searchIHIResponse MCNSearch(string medicareNumber, string medicareIRN, string familyName, string givenName, string dateOfBirth, String sex)
        {
            var searchCriteria = new searchIHI
            {
                familyName = familyName
            };

            if (!string.IsNullOrEmpty(givenName))
            {
                searchCriteria.givenName = givenName;
            }

            if (!string.IsNullOrEmpty(medicareNumber))
            {
                searchCriteria.medicareCardNumber = medicareNumber;

                // The IRN is sent only alongside a card number and only when it is not "0"; a card
                // number with IRN "0" is searched without any IRN.
                if (!string.IsNullOrEmpty(medicareIRN) && !medicareIRN.Equals("0"))
                {
                    searchCriteria.medicareIRN = medicareIRN;
                }
            }

            searchCriteria.dateOfBirth = DateTime.Parse(dateOfBirth);
            searchCriteria.sex = validateSexType(sex);
            searchIHIResponse ret = client.BasicMedicareSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);

            return ret;
        }

        private searchIHIResponse DVASearch(string dvaNumber, string familyName, string givenName, string dateOfBirth, String sex)
        {
            var searchCriteria = new searchIHI
            {
                familyName = familyName
            };

            if (!string.IsNullOrEmpty(givenName))
            {
                searchCriteria.givenName = givenName;
            }

            // The DVA file number is set as given, with no presence check, unlike the optional
            // given name.
            searchCriteria.dvaFileNumber = dvaNumber;
            searchCriteria.dateOfBirth = DateTime.Parse(dateOfBirth);
            searchCriteria.sex = validateSexType(sex);
            searchIHIResponse ret = client.BasicDvaSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);

            return ret;
        }

        private searchIHIResponse BasicSearch(string ihiNumber, string familyName, string givenName, string dateOfBirth, String sex)
        {
            var searchCriteria = new searchIHI
            {
                familyName = familyName
            };

            if (!string.IsNullOrEmpty(givenName))
            {
                searchCriteria.givenName = givenName;
            }

            searchCriteria.dateOfBirth = DateTime.Parse(dateOfBirth);
            searchCriteria.sex = validateSexType(sex);
            // ihiNumber arrives already prefixed from QueryIHI, so this method adds nothing to it.
            searchCriteria.ihiNumber = ihiNumber;
            searchIHIResponse ret = client.BasicSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);

            return ret;
        }

        private searchIHIResponse DetailSearch(string familyName, string givenName, string dateOfBirth, String sex)
        {
           
            var searchCriteria = new searchIHI
            {
                familyName = familyName
            };

            if (!string.IsNullOrEmpty(givenName))
            {
                searchCriteria.givenName = givenName;
            }

            searchCriteria.dateOfBirth = DateTime.Parse(dateOfBirth);
            searchCriteria.sex = validateSexType(sex);
            searchIHIResponse ret = client.DetailedSearch(searchCriteria);
            HICommon.LogTransction("LastSoapRequest", client.LastSoapRequest);
            HICommon.LogTransction("LastSoapResponse", client.LastSoapResponse);
            return ret;
        }

        /// <summary>
        /// Sends the IHI number with the namespace prefix and leaves cr.IHINumber as given, so the
        /// same criteria can be searched again.
        /// </summary>
        public searchIHIResponse QueryIHI(IHISearchCriteria cr)
        {
            // Stays null when no kind of search is allowed, so callers must handle a null return.
            searchIHIResponse searchResponse = null;

            string ihiNumber = cr.IHINumber;
            if (!string.IsNullOrEmpty(cr.IHINumber))
            {
                ihiNumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/" + cr.IHINumber;
            }

            // When CanSearchBasic is false, control moves straight to the Medicare check with
            // searchResponse still null.
            if(cr.CanSearchBasic())
            {
            searchResponse = BasicSearch(ihiNumber, cr.FamilyName, cr.GivenName, cr.Dob, cr.Sex);
            }

            // A response lacking a result counts as one with no IHI number.
            if (searchResponse == null || searchResponse.searchIHIResult == null || searchResponse.searchIHIResult.ihiNumber == null)
            {
                if(cr.CanSearchMedicareBasic()) {
                searchResponse = MCNSearch(cr.MCN, cr.IRN, cr.FamilyName, cr.GivenName, cr.Dob, cr.Sex);
                }
            }

            // Also reached when the Medicare search ran and returned no IHI number; that response
            // is then replaced by the DVA result if a DVA search is allowed, and kept otherwise.
            if (searchResponse == null || searchResponse.searchIHIResult == null || searchResponse.searchIHIResult.ihiNumber == null)
            {
                if(cr.CanSearchDVABasic())
                {
                searchResponse = DVASearch(cr.DVA, cr.FamilyName, cr.GivenName, cr.Dob, cr.Sex);
                }
            }
            
            // Returns the last search actually made, which may itself lack an IHI number; a basic
            // search with no match, followed by disallowed Medicare and DVA searches, returns the
            // basic response.
            return searchResponse;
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

        /// <summary>
        /// Unrecognised values, including null, map to N (not stated).
        /// </summary>
        private SexType validateSexType(String  sexType) 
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
