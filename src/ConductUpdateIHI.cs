/*
 * Sends an update of a person's IHI details, such as name, sex, birth, death and address, through
 * the update client built in the constructor from the shared HISetting values. UpdateIHI always
 * sets the prefixed IHI number, names and sex. It adds the date and address groups only when their
 * input is usable, and returns the service response without logging it.
 */
using System;
using Cynozo.Common;
using Cynozo.Common.Version320;
using Cynozo.HI.Proxies;
using Cynozo.HI.Services.Version3_2_0;

namespace Cynozo.HI.Adapter
{
    public class ConductUpdateIHI
    {
        /// <summary>
        /// Namespace prefix joined to the bare IHI number before sending.
        /// </summary>
        private const string _path = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/";

        private ConsumerUpdateIHIClient_320 client;
        private ProductType product;
        private QualifiedId user;

        /// <summary>
        /// The same value the other adapters expose as LastSoapRequestMessageID, read from the
        /// client.
        /// </summary>
        public string TransactionId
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

        public ConductUpdateIHI()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType { platform = "Windows XP SP3", productName = HICommon.ProductName, productVersion = HICommon.ProductVersion, vendor = new QualifiedId { id = setting.HIVendorID, qualifier = setting.HIVendorQualifier } };
            user = new QualifiedId { id = setting.HIUserID, qualifier = setting.HIUserQualifier };
            client = new ConsumerUpdateIHIClient_320(new Uri(setting.HIURI), product, user, setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        public updateIHIResponse UpdateIHI(string ihiNumber, Cynozo.Common.Version320.NameType[] name, SexType sex, string dateOfDeath, DateAccuracyIndicatorType dateAccuracyType, Cynozo.Common.Version320.SourceOfDeathNotificationType sourceOfDeathNotification, string dateOfBirth, DateAccuracyIndicatorType dobAccuracyType, AddressType[] address)
        {
            var updateIhi = new updateIHI();
            updateIhi.ihiNumber = _path + ihiNumber;            
            updateIhi.name = name;
            updateIhi.sex = sex;

            try
            {
                DateTime dateOfDeathValue;
                DateTime dateOfBirthValue;

                // A date of birth that TryParse rejects, including null or empty text, leaves the
                // birth date and its accuracy indicator unset rather than failing.
                if (DateTime.TryParse(dateOfBirth, out dateOfBirthValue))
                {
                    updateIhi.dateOfBirth = dateOfBirthValue;
                    updateIhi.dateOfBirthSpecified = true;
                    updateIhi.dateOfBirthAccuracyIndicator = dobAccuracyType;
                    updateIhi.dateOfBirthAccuracyIndicatorSpecified = true;
                }

                // A parsed date of death also turns on its accuracy indicator and source of death
                // notification; when the date is missing, those two arguments are ignored even if
                // given.
                if (DateTime.TryParse(dateOfDeath, out dateOfDeathValue))
                {
                    updateIhi.dateOfDeath = dateOfDeathValue;
                    updateIhi.dateOfDeathAccuracyIndicator = dateAccuracyType;
                    updateIhi.sourceOfDeathNotification = sourceOfDeathNotification;
                    updateIhi.dateOfDeathSpecified = true;
                    updateIhi.dateOfDeathAccuracyIndicatorSpecified = true;
                    updateIhi.sourceOfDeathNotificationSpecified = true;
                }

                if (address != null)
                {
                    updateIhi.address = address;
                }

            }
            catch (Exception)
            {

            }
            
            // The request is sent even when neither date parsed, carrying only the IHI number,
            // names and sex, plus any address.
            return client.UpdateIHI(updateIhi);
        }
    }
}
