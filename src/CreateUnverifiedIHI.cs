using System;
using Cynozo.HI.Proxies;
using Cynozo.Common;
using Cynozo.HI.Services;
using Talmevik.Core.Dal;
using Talmevik.Core.Dal.XPA;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    class CreateUnverifiedIHI
    {
        ConsumerCreateUnverifiedIHIClient client;
        ProductType product;
        QualifiedId user;

        public CreateUnverifiedIHI()
        {
            HISetting setting = HISetting.Instance;
            product = new ProductType()
            {
                platform = "Windows XP SP3",
                productName = HICommon.ProductName,
                productVersion = HICommon.ProductVersion,
                vendor = new QualifiedId()
                {
                    id = setting.HIVendorID,
                    qualifier = setting.HIVendorQualifier
                }
            };

            user = new QualifiedId()
            {
                id = setting.HIUserID,
                qualifier = setting.HIUserQualifier,

            };
            // Certificates and the endpoint are read from HISetting only at construction.
            client = new ConsumerCreateUnverifiedIHIClient(new Uri(setting.HIURI), product, user,
                setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// The date of birth is parsed outside the try block, so bad input throws to the caller
        /// instead of returning an empty response.
        /// </summary>
        public createUnverifiedIHIResponse CreateNewUnverifiedIHI(string familyName, string givenName, string dateOfBirth, string sex)
        {
            createUnverifiedIHI req = new createUnverifiedIHI();
            req.individualHealthcareIdentity = new IndividualHealthcareIdentityType();
            req.individualHealthcareIdentity.sex = validateSexType(sex);
            req.individualHealthcareIdentity.dateOfBirth = DateTime.Parse(dateOfBirth);
            req.familyName = familyName;
            // givenName is sent as a one element array; a null name leaves the array unset rather
            // than holding a null entry.
            if (givenName != null)
                req.givenName = new string[] { givenName };
            createUnverifiedIHIResponse unverIHIResponse = new createUnverifiedIHIResponse();
            // Faults are swallowed, so on failure the caller receives the empty response created
            // just above.
            try
            {
                unverIHIResponse = client.CreateUnverifiedIHI(req);
            }
            catch (FaultException<ServiceMessagesType> ex)
            {
                string message = ex.Detail.serviceMessage;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }

            return unverIHIResponse;
        }

        /// <summary>
        /// Same mapping as in CreateProvisionalIHI: unknown, lowercase or null codes fall back to
        /// the value used for "F".
        /// </summary>
        public SexType validateSexType(string sexType)
        {
            switch (sexType)
            {
                case "F":
                    return SexType.Item;
                case "M":
                    return SexType.Item2;
                case "I":
                    return SexType.Item1;
                case "N":
                    return SexType.Item3;
                default:
                    return SexType.Item;
            }
        }
    }
}
