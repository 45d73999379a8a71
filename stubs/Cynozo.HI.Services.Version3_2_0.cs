// Replacement for the HI Service client library (Cynozo.HI.Services.Version3_2_0): the update message types.
using System;

namespace Cynozo.HI.Services.Version3_2_0
{

    public class updateIHI
    {
        public string ihiNumber { get; set; }
        public Cynozo.Common.Version320.NameType[] name { get; set; }
        public Cynozo.Common.SexType sex { get; set; }
        public DateTime dateOfBirth { get; set; }
        public bool dateOfBirthSpecified { get; set; }
        public Cynozo.Common.DateAccuracyIndicatorType dateOfBirthAccuracyIndicator { get; set; }
        public bool dateOfBirthAccuracyIndicatorSpecified { get; set; }
        public DateTime dateOfDeath { get; set; }
        public bool dateOfDeathSpecified { get; set; }
        public Cynozo.Common.DateAccuracyIndicatorType dateOfDeathAccuracyIndicator { get; set; }
        public bool dateOfDeathAccuracyIndicatorSpecified { get; set; }
        public Cynozo.Common.Version320.SourceOfDeathNotificationType sourceOfDeathNotification { get; set; }
        public bool sourceOfDeathNotificationSpecified { get; set; }
        public Cynozo.Common.AddressType[] address { get; set; }
    }


    public class updateIHIResponse
    {
        public updateIHIResult updateIHIResult { get; set; }
    }


    public class updateIHIResult
    {
        public string ihiNumber { get; set; }
        public Cynozo.Common.IHIStatusType ihiStatus { get; set; }
        public Cynozo.Common.IHIRecordStatusType ihiRecordStatus { get; set; }
        public Cynozo.Common.ServiceMessagesType serviceMessages { get; set; }
    }
}
