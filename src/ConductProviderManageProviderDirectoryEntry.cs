/*
 * Sends provider directory entry changes to the HI service. The constructor builds the endpoint
 * client with the OMO signing and encryption certificates from HISetting. Its user identity is a
 * fixed distinguished name with its own qualifier, not the user ID and qualifier from settings
 * that the other clients use. RunManageProviderDirectoryEntry packs the entries to add or update
 * and the integer arrays of entries to delete into one request, then returns the service response
 * as is.
 */
using System;

using System.ServiceModel;
using Cynozo.Common;
using Cynozo.HI.Services;
using Cynozo.HI.Proxies;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    public class ConductProviderManageProviderDirectoryEntry
    {

        private const string _pathHPIINumeber = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/"; 
        /// <summary> HI service endpoint/client </summary>        
        private ConsumerProviderManageProviderDirectoryEntryClient client;

        /// <summary> HP data for sending request to HI services </summary>
        private ProductType product;
        private QualifiedId user;

        /// <summary> Construct the ConductProviderManageProviderDirectoryEntry </summary>
        public ConductProviderManageProviderDirectoryEntry()
        {
            HISetting setting = HISetting.Instance;

            // These certificate getters are passed false, where the other clients pass true to
            // GetSigningCert and GetEncryptionCert.
            X509Certificate2 signingCert = setting.GetSigningOMOCert(false);
            X509Certificate2 encryptionCert = setting.GetEncryptionOMOCert(false);

            product = new ProductType()
            {
                platform = "Windows XP SP3",
                productName = HICommon.ProductName,
                productVersion = HICommon.ProductVersion,
                vendor = new QualifiedId() { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier }
            };

            user = new QualifiedId()
            {
                id = "<OMO_USER_DISTINGUISHED_NAME>",
                qualifier = "http://ns.medicareaustralia.gov.au/id/hi/distinguishedname/1.0"
            };

            client = new ConsumerProviderManageProviderDirectoryEntryClient(new Uri(setting.HIURI), product, user, signingCert, encryptionCert);
            
        }

        public string LastSoapRequestMessageID
        {
            get {  return client.LastSoapRequestMessageID; }
        }

        /// <summary>
        /// The delete arrays default to null, so a call that only adds or updates entries can leave
        /// them out. Each array reference is attached to the request as given, with no check or
        /// copy.
        /// </summary>
        public manageProviderDirectoryEntryResponse RunManageProviderDirectoryEntry(string qualifiedIdentifier, ProviderDirectoryIndividualEntryRecord[] IndividualEntryRecords, ProviderDirectoryOrganisationEntryRecord[] OrganisationEntryRecords, int[] deleteIndividualEntrys = null, int[] deleteOrganisationEntrys = null)
        {
            manageProviderDirectoryEntryRequest manageProviderDirectoryEntryRequest = new manageProviderDirectoryEntryRequest();
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry = new manageProviderDirectoryEntry();
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry.qualifiedIdentifier = qualifiedIdentifier;
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry.individualEntry = IndividualEntryRecords;
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry.organisationEntry = OrganisationEntryRecords;
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry.individualDeleteEntry = deleteIndividualEntrys;
            manageProviderDirectoryEntryRequest.manageProviderDirectoryEntry.organisationDeleteEntry = deleteOrganisationEntrys;
            // Unlike the batch search, this call logs no SOAP text.
            return client.manageProviderDirectoryEntry(manageProviderDirectoryEntryRequest);
        }
    }
}
