/*
 * Wraps one web-service call that sends a provisional IHI together with a full set of demographic
 * details. The constructor reads the shared HISetting instance once to build the product and user
 * identities and a client bound to the configured URI with signing and encryption certificates,
 * and every later call reuses that client. ResolveProvisionalIHI copies its arguments into one
 * request, prefixes the IHI number, and returns the service response unchanged.
 */
using System;
using Cynozo.Common;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    public class ConductResolveProvisionalIHI
    {
        /// <summary>
        /// Namespace prefix joined to the bare IHI number, so the service receives the fully
        /// qualified identifier rather than the digits alone.
        /// </summary>
        private const string _pathIHINumber = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/";
        private ConsumerResolveProvisionalIHIClient client;
        private ProductType product;
        private QualifiedId user;

        public ConductResolveProvisionalIHI()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            // new Uri throws when HIURI is null or not an absolute URI, so construction fails
            // before any call can be made.
            client = new ConsumerResolveProvisionalIHIClient(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// Where the proxy type has a paired Specified flag, the flag is copied exactly as given,
        /// so the caller decides which optional values count as present; date of birth has no such
        /// flag and is always set.
        /// </summary>
        public resolveProvisionalIHIResponse ResolveProvisionalIHI(string ihiNumber, NameSuffixType nameSuffix, bool nameSuffixSpecified, NameTitleType nameTitle, bool nameTitleSpecified, SexType sex, SourceOfDeathNotificationType sourceOfDeathNotification
           , bool sourceOfDeathNotificationSpecified, IndividualNameUsageType usage, string familyName, string[] givenName, AddressType address, BirthOrderType birthOrder, bool birthOrderSpecified, BirthPluralityType birthPlurality, bool birthPluralitySpecified, ConditionalUseType conditionalUse, bool conditionalUseSpecified, DateTime dateOfBirth, DateAccuracyIndicatorType dateOfBirthAccuracyIndicator, DateTime dateOfDeath, DateAccuracyIndicatorType dateOfDeathAccuracyIndicator, bool dateOfDeathAccuracyIndicatorSpecified, bool dateOfDeathSpecified, ElectronicCommunicationType[] electronicCommunication
            )
        {
            // A null ihiNumber still produces the prefix alone, because string concatenation
            // treats null as empty; "123" becomes the prefix followed by "123".
            var request = new resolveProvisionalIHI
            {
                address = address,
                birthOrder = birthOrder,
                birthOrderSpecified = birthOrderSpecified,
                birthPlurality = birthPlurality,
                birthPluralitySpecified = birthPluralitySpecified,
                conditionalUse = conditionalUse,
                conditionalUseSpecified = conditionalUseSpecified,
                dateOfBirth = dateOfBirth,
                dateOfBirthAccuracyIndicator = dateOfBirthAccuracyIndicator,
                dateOfDeath = dateOfDeath,
                dateOfDeathAccuracyIndicator = dateOfDeathAccuracyIndicator,
                dateOfDeathAccuracyIndicatorSpecified = dateOfDeathAccuracyIndicatorSpecified,
                dateOfDeathSpecified = dateOfDeathSpecified,
                electronicCommunication = electronicCommunication,
                familyName = familyName,
                givenName = givenName,
                ihiNumber = (_pathIHINumber + ihiNumber),
                nameSuffix = nameSuffix,
                nameSuffixSpecified = nameSuffixSpecified,
                nameTitle = nameTitle,
                nameTitleSpecified = nameTitleSpecified,
                sex = sex,
                sourceOfDeathNotification = sourceOfDeathNotification,
                sourceOfDeathNotificationSpecified = sourceOfDeathNotificationSpecified,
                usage = usage
            };
            // Unlike the search adapters, this call does not log the SOAP request or response.
            return client.ResolveProvisionalIHI(request);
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
