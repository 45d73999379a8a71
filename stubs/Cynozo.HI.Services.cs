// Replacement for the HI Service client library (Cynozo.HI.Services): the request and response message
// types of the HI operations the adapter calls.
using System;
using Cynozo.Common;

namespace Cynozo.HI.Services
{
    // ==== searchIHI ======================================================================
    public class searchIHI
    {
        public string ihiNumber { get; set; }
        public string medicareCardNumber { get; set; }
        public string medicareIRN { get; set; }
        public string dvaFileNumber { get; set; }
        public string familyName { get; set; }
        public string givenName { get; set; }
        public DateTime dateOfBirth { get; set; }
        public SexType sex { get; set; }
    }

    public class searchIHIResponse
    {
        public searchIHIResult searchIHIResult { get; set; }
    }

    public class searchIHIResult
    {
        public string ihiNumber { get; set; }
        public string medicareCardNumber { get; set; }
        public string medicareIRN { get; set; }
        public string dvaFileNumber { get; set; }
        public string familyName { get; set; }
        public string givenName { get; set; }
        public DateTime dateOfBirth { get; set; }
        public bool dateOfBirthSpecified { get; set; }
        public DateTime dateOfDeath { get; set; }
        public bool dateOfDeathSpecified { get; set; }
        public SexType sex { get; set; }
        public IHIStatusType ihiStatus { get; set; }
        public IHIRecordStatusType ihiRecordStatus { get; set; }
        public bool ihiRecordStatusSpecified { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    // ==== batch search ===================================================================
    public class SearchIHIRequestType
    {
        public string requestIdentifier { get; set; }
        public searchIHI searchIHI { get; set; }
    }

    public class searchIHIBatchResponse
    {
        public SearchIHIResultType[] searchIHIBatchResult { get; set; }
    }

    public class SearchIHIResultType
    {
        public string requestIdentifier { get; set; }
        public searchIHIResult searchIHIResult { get; set; }
    }

    public class submitSearchIHIBatchRequest
    {
        public SearchIHIRequestType[] submitSearchIHIBatch { get; set; }
    }

    public class submitSearchIHIBatchResponse
    {
        public string batchIdentifier { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    // ==== create provisional / unverified =================================================
    public class createProvisionalIHI
    {
        public string familyName { get; set; }
        public string givenName { get; set; }
        public DateTime dateOfBirth { get; set; }
        public SexType sex { get; set; }
    }

    public class createProvisionalIHIResponse
    {
        public createProvisionalIHIResult createProvisionalIHIResult { get; set; }
    }

    public class createProvisionalIHIResult
    {
        public string ihiNumber { get; set; }
        public IHIStatusType ihiStatus { get; set; }
        public IHIRecordStatusType ihiRecordStatus { get; set; }
    }

    public class createUnverifiedIHI
    {
        public IndividualHealthcareIdentityType individualHealthcareIdentity { get; set; }
        public string familyName { get; set; }
        public string[] givenName { get; set; }
    }

    public class IndividualHealthcareIdentityType
    {
        public DateTime dateOfBirth { get; set; }
        public SexType sex { get; set; }
    }

    public class createUnverifiedIHIResponse
    {
        public createUnverifiedIHIResult createUnverifiedIHIResult { get; set; }
    }

    public class createUnverifiedIHIResult
    {
        public string ihiNumber { get; set; }
        public IHIStatusType ihiStatus { get; set; }
        public IHIRecordStatusType ihiRecordStatus { get; set; }
    }

    // ==== resolve / merge / notify ========================================================
    public class resolveProvisionalIHI
    {
        public string ihiNumber { get; set; }
        public NameSuffixType nameSuffix { get; set; }
        public bool nameSuffixSpecified { get; set; }
        public NameTitleType nameTitle { get; set; }
        public bool nameTitleSpecified { get; set; }
        public SexType sex { get; set; }
        public SourceOfDeathNotificationType sourceOfDeathNotification { get; set; }
        public bool sourceOfDeathNotificationSpecified { get; set; }
        public IndividualNameUsageType usage { get; set; }
        public string familyName { get; set; }
        public string[] givenName { get; set; }
        public AddressType address { get; set; }
        public BirthOrderType birthOrder { get; set; }
        public bool birthOrderSpecified { get; set; }
        public BirthPluralityType birthPlurality { get; set; }
        public bool birthPluralitySpecified { get; set; }
        public ConditionalUseType conditionalUse { get; set; }
        public bool conditionalUseSpecified { get; set; }
        public DateTime dateOfBirth { get; set; }
        public DateAccuracyIndicatorType dateOfBirthAccuracyIndicator { get; set; }
        public DateTime dateOfDeath { get; set; }
        public bool dateOfDeathSpecified { get; set; }
        public DateAccuracyIndicatorType dateOfDeathAccuracyIndicator { get; set; }
        public bool dateOfDeathAccuracyIndicatorSpecified { get; set; }
        public ElectronicCommunicationType[] electronicCommunication { get; set; }
    }

    public class resolveProvisionalIHIResponse
    {
        public resolveProvisionalIHIResult resolveProvisionalIHIResult { get; set; }
    }

    public class resolveProvisionalIHIResult
    {
        public string ihiNumber { get; set; }
        public IHIStatusType ihiStatus { get; set; }
        public IHIRecordStatusType ihiRecordStatus { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class mergeProvisionalIHIResponse
    {
        public mergeProvisionalIHIResult mergeProvisionalIHIResult { get; set; }
    }

    public class mergeProvisionalIHIResult
    {
        public string ihiNumber { get; set; }
        public IHIStatusType ihiStatus { get; set; }
        public IHIRecordStatusType ihiRecordStatus { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class notifyDuplicateIHI
    {
        public string[] ihiNumber { get; set; }
        public string comment { get; set; }
    }

    public class notifyDuplicateIHIResponse
    {
        public notifyDuplicateIHIResult notifyDuplicateIHIResult { get; set; }
    }

    public class notifyDuplicateIHIResult
    {
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class notifyReplicaIHI
    {
        public string ihiNumber { get; set; }
        public string comment { get; set; }
    }

    public class notifyReplicaIHIResponse
    {
        public notifyReplicaIHIResult notifyReplicaIHIResult { get; set; }
    }

    public class notifyReplicaIHIResult
    {
        public ServiceMessagesType serviceMessages { get; set; }
    }

    // ==== provider directory search =======================================================
    public class searchHIProviderDirectoryForIndividual
    {
        public string hpiiNumber { get; set; }
        public string familyName { get; set; }
        public string givenName { get; set; }
        public SexType sex { get; set; }
        public string providerSpecialty { get; set; }
    }

    public class searchHIProviderDirectoryForIndividualResponse
    {
        public searchHIProviderDirectoryForIndividualResult searchHIProviderDirectoryForIndividualResult { get; set; }
    }

    public class searchHIProviderDirectoryForIndividualResult
    {
        public IndividualProviderDirectoryEntryType[] individualProviderDirectoryEntries { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class IndividualProviderDirectoryEntryType
    {
        public string hpiiNumber { get; set; }
        public PersonNameType individualName { get; set; }
        public AddressType address { get; set; }
        public ElectronicCommunication[] electronicCommunication { get; set; }
        public ProviderType[] providerType { get; set; }
        public int priorityNumber { get; set; }
        public string additionalComments { get; set; }
        public LinkedOrganisationType[] linkedOrganisations { get; set; }
    }

    public class PersonNameType
    {
        public string familyName { get; set; }
        public string[] givenName { get; set; }
    }

    public class ElectronicCommunication
    {
        public string details { get; set; }
    }

    public class ProviderType
    {
        public string providerSpecialty { get; set; }
    }

    public class LinkedOrganisationType
    {
        public string hpioNumber { get; set; }
        public string name { get; set; }
        public AddressType address { get; set; }
    }

    public class searchHIProviderDirectoryForOrganisation
    {
        public string hpioNumber { get; set; }
        public string name { get; set; }
        public string organisationType { get; set; }
        public string serviceType { get; set; }
        public AustralianAddressCriteriaType australianAddressCriteria { get; set; }
    }

    public class searchHIProviderDirectoryForOrganisationResponse
    {
        public searchHIProviderDirectoryForOrganisationResult searchHIProviderDirectoryForOrganisationResult { get; set; }
    }

    public class searchHIProviderDirectoryForOrganisationResult
    {
        public OrganisationProviderDirectoryEntryType[] organisationProviderDirectoryEntries { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class OrganisationProviderDirectoryEntryType
    {
        public string hpioNumber { get; set; }
        public OrganisationNameType organisationName { get; set; }
        public OrganisationDetailsType organisationDetails { get; set; }
        public AddressType address { get; set; }
        public int priorityNumber { get; set; }
    }

    public class OrganisationNameType
    {
        public string name { get; set; }
    }

    public class OrganisationDetailsType
    {
        public string australianBusinessNumber { get; set; }
    }

    // ==== manage provider directory entry ===================================================
    public class manageProviderDirectoryEntryRequest
    {
        public manageProviderDirectoryEntry manageProviderDirectoryEntry { get; set; }
    }

    public class manageProviderDirectoryEntry
    {
        public string qualifiedIdentifier { get; set; }
        public ProviderDirectoryIndividualEntryRecord[] individualEntry { get; set; }
        public ProviderDirectoryOrganisationEntryRecord[] organisationEntry { get; set; }
        public int[] individualDeleteEntry { get; set; }
        public int[] organisationDeleteEntry { get; set; }
    }

    public class manageProviderDirectoryEntryResponse
    {
        public manageProviderDirectoryEntryResult manageProviderDirectoryEntryResult { get; set; }
    }

    public class manageProviderDirectoryEntryResult
    {
        public DetailsResponseType[] individualEntryResponses { get; set; }
        public DetailsResponseType[] organisationEntryResponses { get; set; }
        public ServiceMessagesType serviceMessages { get; set; }
    }

    public class DetailsResponseType
    {
        public string clientRef { get; set; }
        public int externalIdentifier { get; set; }
    }

    public class ProviderDirectoryIndividualEntryRecord
    {
        public string clientRef { get; set; }
        public int externalIdentifier { get; set; }
        public int nameExternalId { get; set; }
        public int addressExternalId { get; set; }
        public int[] electronicCommunicationExternalId { get; set; }
        public int[] providerTypeExternalId { get; set; }
        public string additionalComments { get; set; }
        public bool display { get; set; }
        public int priorityNumber { get; set; }
        public bool displayPersonalDetails { get; set; }
    }

    public class ProviderDirectoryOrganisationEntryRecord
    {
        public string clientRef { get; set; }
        public int externalIdentifier { get; set; }
        public int nameExternalId { get; set; }
        public int addressExternalId { get; set; }
        public int[] electronicCommunicationExternalId { get; set; }
        public int[] organisationServiceExternalId { get; set; }
        public int[] endpointLocatorServiceExternalId { get; set; }
        public string additionalComments { get; set; }
        public bool display { get; set; }
        public bool displayPrivateDetails { get; set; }
        public int priorityNumber { get; set; }
    }
}
