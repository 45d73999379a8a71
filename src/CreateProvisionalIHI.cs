using System;
using Cynozo.HI.Proxies;
using Cynozo.Common;
using Cynozo.HI.Services;
using Talmevik.Core.Dal;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace Cynozo.HI.Adapter
{
    class CreateProvisionalIHI
    {
        ConsumerCreateProvisionalIHIClient client;
        ProductType product;
        QualifiedId user;

        public CreateProvisionalIHI()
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
            // The signing and encryption certificates are loaded once here, so settings changed
            // later are not seen by this instance.
            client = new ConsumerCreateProvisionalIHIClient(new Uri(setting.HIURI), product, user,
                setting.GetSigningCert(true), setting.GetEncryptionCert(true));
        }

        /// <summary>
        /// DateTime.Parse throws FormatException on an unparseable dateOfBirth, and the caller
        /// sees it.
        /// </summary>
        public createProvisionalIHIResponse CreateNewProvisionalIHI(string familyName, string givenName, string dateOfBirth, string sex)
        {
            createProvisionalIHI createProvisionalIHI = new createProvisionalIHI()
            {
                sex = validateSexType(sex),
                dateOfBirth = DateTime.Parse(dateOfBirth),
                familyName = familyName,
                givenName = givenName
            };
            // Service faults and other exceptions reach the caller, which reports them.
            return client.CreateProvisionalIHI(createProvisionalIHI);
        }

        /// <summary>
        /// Maps a one letter code to SexType. Matching is case sensitive, so "f", null or an empty
        /// code falls to the default and is sent as N (not stated).
        /// </summary>
        public SexType validateSexType(string sexType)
        {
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
