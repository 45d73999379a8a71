// Replacement for the HI Service: the provider directory (HPI-I, HPI-O and directory entries) of the register.
using System;
using Cynozo.Common;
using Cynozo.HI.Services;

namespace Cynozo.HI.Proxies.Register
{
    public partial class HIRegister
    {
        internal searchHIProviderDirectoryForIndividualResponse IndividualIdentifierSearch(searchHIProviderDirectoryForIndividual request) { throw new NotImplementedException(); }
        internal searchHIProviderDirectoryForIndividualResponse IndividualDemographicSearch(searchHIProviderDirectoryForIndividual request) { throw new NotImplementedException(); }
        internal searchHIProviderDirectoryForOrganisationResponse OrganisationIdentifierSearch(searchHIProviderDirectoryForOrganisation request) { throw new NotImplementedException(); }
        internal searchHIProviderDirectoryForOrganisationResponse OrganisationDemographicSearch(searchHIProviderDirectoryForOrganisation request) { throw new NotImplementedException(); }
        internal manageProviderDirectoryEntryResponse ManageProviderDirectoryEntry(manageProviderDirectoryEntryRequest request, QualifiedId user) { throw new NotImplementedException(); }
    }
}
