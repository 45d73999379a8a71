/*
 * Calls the IHI operations of HIHelper and P2KAdapter on the stub register as a host calls them,
 * checking the fields of each result or the start of its error text. Changes to the register last
 * for the whole run, so each test works on its own individuals, and several tests rely on a first
 * call changing a record so that an identical second call is refused. Each test calls
 * HIEnvironment.Init first so the settings point at the register with the valid certificate; a
 * test that changes the address or certificates leaves that to the next Init. Resolve fills the
 * many ResolveProvisionalIHI parameters with defaults.
 */
using System;
using Cynozo.Common;
using Cynozo.HI.Adapter;
using Cynozo.HI.Proxies.Register;
using Cynozo.HI.Services;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    /// <summary>
    /// The IHI jobs through HIHelper as a host calls them, on the individuals of stubs/register.xml.
    /// The register's changes last for the test run, so each test works on its own individuals.
    /// </summary>
    public class IhiServiceTests
    {
        /// <summary>
        /// Raw service results give the IHI behind this prefix, so merge and resolve results are
        /// compared with prefix plus number, while HIHelper's own results hold the bare number.
        /// </summary>
        private const string Ihi = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/";

        [Fact]
        public void SearchIHIFindsByIhiOrMedicareAndReportsNoMatch()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // A search by IHI with a shortened given name still matches, and the result carries
            // the register's full given names and its DVA number.
            IHIResult byIhi = helper.SearchIHI("8003609000000032", "", "", "Nguyen", "Lan", "14/07/1990", "F");
            Assert.False(byIhi.HasError);
            Assert.Equal(new[] { "8003609000000032", "Verified", "Active", "NGUYEN", "Thi Lan", "14/07/1990", "F", "NX901533" },
                new[] { byIhi.IHINumber, byIhi.IHIRecordStatus, byIhi.IHINumberStatus, byIhi.Surname, byIhi.Firstname, byIhi.Dob, byIhi.Sex, byIhi.DVA });

            // A search by Medicare number and IRN with an empty IHI.
            IHIResult byMedicare = helper.SearchIHI("", "2123456701", "2", "SMITH", "", "20/11/1978", "M");
            Assert.Equal(new[] { "8003609000000024", "John Paul", "2123456701", "2" }, new[] { byMedicare.IHINumber, byMedicare.Firstname, byMedicare.MCN, byMedicare.IRN });

            // The P2K entry point: by IHI, and by Medicare number and IRN.
            IHIResultP2K p2kByIhi = new P2KAdapter().SearchIHI("", "NGUYEN", "Lan", new DateTime(1990, 7, 14), "F", "", "8003609000000032");
            Assert.Equal(new[] { "8003609000000032", "NGUYEN", "Thi Lan" }, new[] { p2kByIhi.IHINumber, p2kByIhi.Surname, p2kByIhi.Firstname });
            IHIResultP2K p2kByMedicare = new P2KAdapter().SearchIHI("", "SMITH", "", new DateTime(1978, 11, 20), "M", "", "", "2123456701", "2");
            Assert.Equal(new[] { "8003609000000024", "John Paul" }, new[] { p2kByMedicare.IHINumber, p2kByMedicare.Firstname });

            // The family name differs from the register's, so nothing is found.
            IHIResult none = helper.SearchIHI("8003609000000016", "", "", "SMYTH", "Jane", "05/03/1980", "F");
            Assert.Null(none.IHINumber);
            Assert.StartsWith("Highest Severity = Error" + Environment.NewLine + "Code = 01439", none.ErrorMsg);
            // A not-found result also carries the date it was left unresolved.
            Assert.NotEqual(DateTime.MinValue, none.UnResolvedDate);
        }

        [Fact]
        public void SearchIHIReportsResolvedExpiredRetiredDeceasedAndUnreachableService()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // Searching a resolved IHI returns the number it resolved to, with Resolved in
            // IHIResolvedStatus.
            IHIResult resolved = helper.SearchIHI("8003609000000099", "", "", "SMITH", "Jane", "05/03/1980", "F");
            Assert.Equal(new[] { "8003609000000016", "Verified", "Resolved" }, new[] { resolved.IHINumber, resolved.IHIRecordStatus, resolved.IHIResolvedStatus });
            Assert.Equal("Expired", helper.SearchIHI("", "5112233411", "1", "TAYLOR", "Arthur", "17/02/1945", "M").IHINumberStatus);
            // An eighth argument searches by DVA number.
            Assert.Equal("Retired", helper.SearchIHI("", "", "", "JONES", "Edward", "01/06/1950", "M", "QX123456").IHINumberStatus);

            // An unreachable host gives Network failure with HasError set; the address stays
            // changed until the next Init.
            HISetting.Instance.HIURI = "https://hi.invalid/soap/services/";
            IHIResult offline = new HIHelper().SearchIHI("8003609000000032", "", "", "NGUYEN", "Lan", "14/07/1990", "F");
            Assert.Equal("Network failure", offline.IHIResolvedStatus);
            Assert.True(offline.HasError);
        }

        [Fact]
        public void BatchSearchIHIGivesEachResultToItsOwnPatient()
        {
            HIEnvironment.Init();
            // A not-found result stamps the unresolved date on the patient whose LocalId is a number or
            // a Guid, in the database, which is absent here and would lose the whole batch: so LocalIds
            // are "P-n". The first patient, with no date of birth, fits no search type and is left out
            // of the request: its LocalId is a number, so a result paired with it would lose the batch.
            var crs = new[]
            {
                IHISearchCriteria.CreateCriteria("", "", "", "", "WHITE", "Amy", "", "F", "7"),
                IHISearchCriteria.CreateCriteria("8003609000000016", "", "", "", "SMYTH", "Jane", "05/03/1980", "F", "P-2"),
                IHISearchCriteria.CreateCriteria("8003609000000016", "", "", "", "SMITH", "Jane", "05/03/1980", "F", "P-3"),
                IHISearchCriteria.CreateCriteria("", "", "2123456701", "2", "SMITH", "", "20/11/1978", "M", "P-4"),
                IHISearchCriteria.CreateCriteria("", "nx 901533", "", "", "NGUYEN", "Thi", "14/07/1990", "F", "P-5")
            };

            // The first criteria has no date of birth and so is not sent, as the comment above
            // says.
            BatchIHIResult batch = new HIHelper().BatchSearchIHI(crs);

            Assert.False(batch.HasError, batch.ErrorMsg);
            IHIResult[] results = batch.GetResults();
            // Four results in request order, each carrying the LocalId of its own criteria.
            Assert.Equal(new[] { "P-2", "P-3", "P-4", "P-5" }, Array.ConvertAll(results, r => r.LocalId));
            Assert.Contains("Code = 01439", results[0].ErrorMsg);
            Assert.Equal(new[] { "8003609000000016", "SMITH", "Jane" }, new[] { results[1].IHINumber, results[1].Surname, results[1].Firstname });
            Assert.Equal(new[] { "8003609000000024", "SMITH", "John Paul" }, new[] { results[2].IHINumber, results[2].Surname, results[2].Firstname });
            // The DVA number, given in lower case with a space, is still matched.
            Assert.Equal(new[] { "8003609000000032", "NGUYEN", "Thi Lan" }, new[] { results[3].IHINumber, results[3].Surname, results[3].Firstname });
        }

        [Fact]
        public void CreateProvisionIHIIssuesANewProvisionalNumberOrReportsTheRefusal()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            IHIResult created = helper.CreateProvisionIHI("DOE", "Alex", "01/02/2024", "I");
            Assert.False(created.HasError);
            Assert.Equal(new[] { "Provisional", "Active" }, new[] { created.IHIRecordStatus, created.IHINumberStatus });
            // The new number has 16 digits, starts with 800360 and passes ValidateHINumber, and
            // the search below finds it again.
            Assert.True(created.IHINumber.StartsWith("800360") && created.IHINumber.Length == 16 && helper.ValidateHINumber(created.IHINumber));
            Assert.Equal(created.IHINumber, helper.SearchIHI(created.IHINumber, "", "", "DOE", "Alex", "01/02/2024", "I").IHINumber);

            // No sex recorded: the identity is created with sex not stated (N), not as female.
            IHIResult unknownSex = helper.CreateProvisionIHI("DOE", "Kim", "03/04/2024", "");
            // An empty sex on create must be searched with N to find the new record.
            Assert.Equal(unknownSex.IHINumber, helper.SearchIHI(unknownSex.IHINumber, "", "", "DOE", "Kim", "03/04/2024", "N").IHINumber);

            // A date of birth in the future is refused, and the error gives the operation before
            // the service's severity.
            IHIResult refused = helper.CreateProvisionIHI("DOE", "Alex", "01/02/2124", "I");
            Assert.Null(refused.IHINumber);
            Assert.StartsWith("Can not create Provisional Healthcare Individual Identifier." + Environment.NewLine + "Highest Severity = Error", refused.ErrorMsg);
        }

        [Fact]
        public void CreateUnVerifiedIHIIssuesANewUnverifiedNumber()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            IHIResult created = helper.CreateUnVerifiedIHI("ROSSI", "Marco", "09/09/1999", "M");

            Assert.False(created.HasError);
            Assert.Equal(new[] { "Unverified", "Active" }, new[] { created.IHIRecordStatus, created.IHINumberStatus });
            Assert.True(created.IHINumber.StartsWith("800360") && helper.ValidateHINumber(created.IHINumber));
            Assert.Equal("Marco", helper.SearchIHI(created.IHINumber, "", "", "ROSSI", "", "09/09/1999", "M").Firstname);

            // A null sex on create is likewise stored as N.
            IHIResult unknownSex = helper.CreateUnVerifiedIHI("ROSSI", "Gina", "10/10/1999", null);
            Assert.Equal("Gina", helper.SearchIHI(unknownSex.IHINumber, "", "", "ROSSI", "", "10/10/1999", "N").Firstname);
        }

        [Fact]
        public void UpdateIHIChangesDemographicsOrRecordsADeathAsTheStatusAllows()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // Changing the given name of an Unverified record keeps its number and statuses.
            IHIResult renamed = helper.UpdateIHI("8003609000000057", "BROWN", "Ollie", "M", "02/01/2001", "");
            Assert.Equal(new[] { "8003609000000057", "Unverified", "Active" }, new[] { renamed.IHINumber, renamed.IHIRecordStatus, renamed.IHINumberStatus });
            Assert.Equal("Ollie", helper.SearchIHI("8003609000000057", "", "", "BROWN", "Ollie", "02/01/2001", "M").Firstname);

            // UpdateDODIHI's call: no name, the date of death.
            IHIResult died = helper.UpdateIHI("8003609000000040", "", "", "M", "08/08/1940", "01/06/2025");
            Assert.Equal(new[] { "Verified", "Deceased" }, new[] { died.IHIRecordStatus, died.IHINumberStatus });
            Assert.Equal("01/06/2025", helper.SearchIHI("", "3045781221", "3", "CLARKE", "Henry", "08/08/1940", "M").Dod);

            // Changing the demographics of a Verified record is refused.
            Assert.StartsWith("Can not update Healthcare Individual Identifier.", helper.UpdateIHI("8003609000000016", "SMITH", "Janet", "F", "05/03/1980", "").ErrorMsg);
        }

        [Fact]
        public void ResolveProvisionalIHIMakesItUnverifiedOrResolvesItToTheMatchingIHI()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // The first resolve makes the provisional record Unverified under its own number.
            resolveProvisionalIHIResult own = Resolve(helper, "8003609000000107", "LEE", "Grace", new DateTime(2019, 10, 10), SexType.F).ResolveProvisionalIHIResult;
            Assert.Equal(new[] { Ihi + "8003609000000107", "Unverified", "Active" }, new[] { own.ihiNumber, own.ihiRecordStatus.ToString(), own.ihiStatus.ToString() });

            // The same call again is refused, because the record is no longer provisional.
            Assert.StartsWith("Can not resolve a provisional IHI.", Resolve(helper, "8003609000000107", "LEE", "Grace", new DateTime(2019, 10, 10), SexType.F).ErrorMsg);
        }

        [Fact]
        public void MergeProvisionalIHIKeepsTheFirstIssuedNumberAndResolvesTheOther()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // The second number, the one kept, stays Provisional and Active.
            MergeIHIResult merged = helper.MergeProvisionalIHI("8003609000000123", "8003609000000115");
            Assert.False(merged.HasError);
            mergeProvisionalIHIResult survivor = merged.MergeProvisionalIHIResult;
            Assert.Equal(new[] { Ihi + "8003609000000115", "Provisional", "Active" }, new[] { survivor.ihiNumber, survivor.ihiRecordStatus.ToString(), survivor.ihiStatus.ToString() });

            // Merging the pair again in the other order is refused with its own code.
            string again = helper.MergeProvisionalIHI("8003609000000115", "8003609000000123").ErrorMsg;
            Assert.StartsWith("Can not merge IHIs.", again);
            Assert.Contains("Code = 01611", again);
        }

        [Fact]
        public void NotifyDuplicateIHIRecordsThePairOnce()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            NotifyIHIResult sent = helper.NotifyDuplicateIHI("8003609000000016", "8003609000000131", "Same patient twice");
            Assert.False(sent.HasError);
            // The service's acknowledgement is read from its first service message.
            Assert.EndsWith("received.", sent.NotifyDuplicateIHIResult.serviceMessages.serviceMessage[0].reason);

            // A pair that includes a resolved number is refused.
            Assert.StartsWith("Can not notify duplicate IHI.", helper.NotifyDuplicateIHI("8003609000000016", "8003609000000099", "Resolved").ErrorMsg);
        }

        [Fact]
        public void NotifyReplicaIHIRecordsTheNumber()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            NotifyIHIResult sent = helper.NotifyReplicaIHI("8003609000000024", "Two people use this IHI");
            Assert.False(sent.HasError);
            Assert.EndsWith("received.", sent.NotifyReplicaIHIResult.serviceMessages.serviceMessage[0].reason);

            // A null number is refused.
            Assert.StartsWith("Can not notify replica IHI.", helper.NotifyReplicaIHI(null, "No number").ErrorMsg);
        }

        [Fact]
        public void WithNoCertificateOrAnExpiredOneNoOperationReachesTheService()
        {
            HIEnvironment.Init();
            // The register is opened directly to count individuals before and after.
            HIRegister register = HIRegister.Open(new Uri(HIEnvironment.RegisterUri));
            int held = register.Individuals.Count;

            // Null saves empty serials; ExpiredLeaf saves a certificate that is out of date.
            foreach (var certificate in new[] { null, HIEnvironment.ExpiredLeaf })
            {
                HIEnvironment.UseCertificates(certificate, certificate);
                IHIResult created = null, searched = null;
                int dialogs = 0;
                // Each of the two calls shows one dialog, so two are counted for each certificate.
                HIEnvironment.WithDialogs(() =>
                {
                    created = new HIHelper().CreateProvisionIHI("GREEN", "Sam", "03/03/2003", "M");
                    searched = new HIHelper().SearchIHI("8003609000000032", "", "", "NGUYEN", "Lan", "14/07/1990", "F");
                }, form => dialogs++);

                Assert.Null(created.IHINumber);
                Assert.True(created.HasError);
                if (certificate == null)
                {
                    Assert.Equal("Certificate setting hasn't been configured correctly yet", created.ErrorMsg);
                }
                // With no usable certificate SearchIHI returns null rather than a result with an
                // error.
                Assert.Null(searched);
                Assert.Equal(2, dialogs);
            }
            // The count is unchanged, so nothing was created in the register.
            Assert.Equal(held, register.Individuals.Count);
        }

        private static ResolveIHIResult Resolve(HIHelper helper, string ihi, string familyName, string givenName, DateTime dob, SexType sex)
        {
            // Only sex, the name usage L, the family and given names and the date of birth are
            // given; every other field is left at its default with its flag false.
            return helper.ResolveProvisionalIHI(ihi, default(NameSuffixType), false, default(NameTitleType), false, sex, SourceOfDeathNotificationType.H, false,
                IndividualNameUsageType.L, familyName, new[] { givenName }, null, default(BirthOrderType), false, default(BirthPluralityType), false,
                default(ConditionalUseType), false, dob, DateAccuracyIndicatorType.AAA, DateTime.MinValue, DateAccuracyIndicatorType.AAA, false, false, null);
        }
    }
}
