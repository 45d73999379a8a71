/*
 * Builds a client for the create-unverified-IHI service from HISetting values and sends one
 * request per call, built from family name, given name, date of birth and sex. The constructor
 * reads the vendor and user identities and both certificates once, and each CreateNewUnverifiedIHI
 * call reuses that client.
 */
using System;
using Cynozo.HI.Proxies;
using Cynozo.Common;
using Cynozo.HI.Services;
using Talmevik.Core.Dal;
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
            // The platform is a fixed string and is not read from the running system.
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
            // Settings are read only here, so a change to HISetting after construction does not
            // reach this instance.
            client = new ConsumerCreateUnverifiedIHIClient(new Uri(setting.HIURI), product, user,
                setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// Bad input in the date of birth throws to the caller.
        /// </summary>
        public createUnverifiedIHIResponse CreateNewUnverifiedIHI(string familyName, string givenName, string dateOfBirth, string sex)
        {
            createUnverifiedIHI req = new createUnverifiedIHI();
            // Sex and date of birth go on the nested identity object, while the names sit on the
            // request itself.
            req.individualHealthcareIdentity = new IndividualHealthcareIdentityType();
            req.individualHealthcareIdentity.sex = validateSexType(sex);
            req.individualHealthcareIdentity.dateOfBirth = DateTime.Parse(dateOfBirth);
            req.familyName = familyName;
            // A null given name leaves givenName unset, so the request is sent without one; an
            // empty string is still sent as a one-element array.
            if (givenName != null)
                req.givenName = new string[] { givenName };
            // Service faults and other exceptions reach the caller, which reports them.
            return client.CreateUnverifiedIHI(req);
        }

        /// <summary>
        /// Same mapping as in CreateProvisionalIHI: unknown, lowercase or null codes fall back to
        /// N (not stated).
        /// </summary>
        public SexType validateSexType(string sexType)
        {
            // A null code takes the default branch rather than throwing.
            switch (sexType)
            {
                case "F":
                    return SexType.F;
                case "M":
                    return SexType.M;
                case "I":
                    return SexType.I;
                case "N":
                    return SexType.N;
                default:
                    return SexType.N;
            }
        }
    }
}
