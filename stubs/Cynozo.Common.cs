// Replacement for the HI Service client library (Cynozo.Common): the common data types of the HI
// service schema that the adapter's callers use. The service itself is replaced by the register in
// HIRegister*.cs; README.md names every file of stubs/.
using System;

namespace Cynozo.Common
{
    public class ProductType
    {
        public string platform { get; set; }
        public string productName { get; set; }
        public string productVersion { get; set; }
        public QualifiedId vendor { get; set; }
    }

    public class QualifiedId
    {
        public string id { get; set; }
        public string qualifier { get; set; }
    }

    public class ServiceMessagesType
    {
        public SeverityType highestSeverity { get; set; }
        public ServiceMessageType[] serviceMessage { get; set; }
    }

    public class ServiceMessageType
    {
        public string code { get; set; }
        public SeverityType severity { get; set; }
        public string reason { get; set; }
    }

    public enum SeverityType { Error, Info }

    public enum SexType { F, I, M, N }

    public enum DateAccuracyIndicatorType
    {
        AAA, AAE, AAU, AEA, AEE, AEU, AUA, AUE, AUU,
        EAA, EAE, EAU, EEA, EEE, EEU, EUA, EUE, EUU,
        UAA, UAE, UAU, UEA, UEE, UEU, UUA, UUE, UUU
    }

    public enum IndividualNameUsageType { B, L, M, N, O, R }

    public enum TrueFalseType { F, T }

    public enum SourceOfDeathNotificationType { H }

    // The HI schema's name suffixes, titles, birth order, plurality and conditional use codes (a few);
    // an enum with no member cannot be written as XML, so the resolve request could not be sent.
    public enum NameSuffixType { ESQ, II, III, IV, JNR, SNR }

    public enum NameTitleType { DR, MISS, MR, MRS, MS, PROF, REV }

    public enum BirthOrderType { Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9 }

    public enum BirthPluralityType { Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9 }

    public enum ConditionalUseType { Item1, Item2, Item3, Item4 }

    public enum StateType { ACT, NSW, NT, QLD, SA, TAS, VIC, WA }

    public enum IHIStatusType { Active, Deceased, Retired, Expired, Resolved }

    public enum IHIRecordStatusType { Verified, Unverified, Provisional }

    public class AddressType
    {
        public AustralianAddressType australianAddress { get; set; }
    }

    public class AustralianAddressType
    {
        public string streetNumber { get; set; }
        public string streetName { get; set; }
        public string suburb { get; set; }
        public StateType state { get; set; }
        public string postcode { get; set; }
    }

    public class AustralianAddressCriteriaType
    {
        public string suburb { get; set; }
        public StateType state { get; set; }
        public string postcode { get; set; }
    }

    public class ElectronicCommunicationType
    {
    }
}
