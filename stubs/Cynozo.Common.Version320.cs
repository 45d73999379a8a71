// Replacement for the HI Service client library (Cynozo.Common.Version320): the common types of the
// 3.2.0 schema that the update operation uses.
namespace Cynozo.Common.Version320
{
    public class NameType
    {
        public string familyName { get; set; }
        public string[] givenName { get; set; }
        public Cynozo.Common.IndividualNameUsageType usage { get; set; }
        public Cynozo.Common.TrueFalseType preferred { get; set; }
    }

    public enum SourceOfDeathNotificationType { H }
}
