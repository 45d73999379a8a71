// Replacement for the HI Service: the IHI operations on the register's individuals (search by IHI,
// Medicare card or DVA file number, batch search, create, update, resolve, merge, notify) with the
// HI Service's status rules. Codes the adapter reads: 01439 no IHI found, 01611 resolved, 01613 expired,
// 01614 retired; 01005 (invalid request), 01006 (refused) and 00000 (done) are this register's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Cynozo.Common;
using Cynozo.HI.Services;
using Nehta.VendorLibrary.Common;
using V320 = Cynozo.HI.Services.Version3_2_0;

namespace Cynozo.HI.Proxies.Register
{
    public partial class HIRegister
    {
        private const string IhiQualifier = "http://ns.electronichealth.net.au/id/hi/ihi/1.0/";
        private const string NoMatch = "01439", ResolvedCode = "01611", ExpiredCode = "01613", RetiredCode = "01614";
        private const string Invalid = "01005", Refused = "01006", Done = "00000";

        [XmlElement("individual")]
        public List<Individual> Individuals { get; set; } = new List<Individual>();

        /// <summary>Duplicate and replica notifications received, for the HI Service to investigate.</summary>
        [XmlIgnore]
        public List<IHINotification> Notifications { get; } = new List<IHINotification>();

        /// <summary>
        /// All four searches go through one Search call, so the operation called does not decide
        /// what is searched on. The request's IHI is used first, then its Medicare card number,
        /// then its DVA file number, whichever is filled in. The HI Service instead takes each
        /// operation's own identifier.
        /// </summary>
        internal searchIHIResponse BasicSearch(searchIHI request) { return new searchIHIResponse { searchIHIResult = Search(request, false) }; }
        internal searchIHIResponse BasicMedicareSearch(searchIHI request) { return new searchIHIResponse { searchIHIResult = Search(request, false) }; }
        internal searchIHIResponse BasicDvaSearch(searchIHI request) { return new searchIHIResponse { searchIHIResult = Search(request, false) }; }
        internal searchIHIResponse DetailedSearch(searchIHI request) { return new searchIHIResponse { searchIHIResult = Search(request, true) }; }

        internal searchIHIBatchResponse SearchIHIBatchSync(List<SearchIHIRequestType> request)
        {
            return new searchIHIBatchResponse { searchIHIBatchResult = SearchBatch(request) };
        }

        /// <summary>
        /// The searches run at once, and their results are only counted for the message and then
        /// dropped. This class does not keep the batch identifier, unlike the HI Service, where the
        /// identifier is later used to retrieve the results of the submitted batch.
        /// </summary>
        internal submitSearchIHIBatchResponse SubmitSearchIHIBatch(submitSearchIHIBatchRequest request)
        {
            SearchIHIResultType[] results = SearchBatch(request.submitSearchIHIBatch);
            string id = Guid.NewGuid().ToString();
            return new submitSearchIHIBatchResponse
            {
                batchIdentifier = id,
                serviceMessages = Messages(SeverityType.Info, Done, string.Format("Batch {0} of {1} searches received.", id, results.Length))
            };
        }

        internal createProvisionalIHIResponse CreateProvisionalIHI(createProvisionalIHI request)
        {
            Individual created = Create(IHIRecordStatusType.Provisional, request.familyName, new[] { request.givenName }, request.dateOfBirth, request.sex);
            return new createProvisionalIHIResponse
            {
                createProvisionalIHIResult = new createProvisionalIHIResult { ihiNumber = IhiQualifier + created.Ihi, ihiStatus = created.Status, ihiRecordStatus = created.RecordStatus }
            };
        }

        internal createUnverifiedIHIResponse CreateUnverifiedIHI(createUnverifiedIHI request)
        {
            IndividualHealthcareIdentityType identity = request.individualHealthcareIdentity ?? new IndividualHealthcareIdentityType();
            Individual created = Create(IHIRecordStatusType.Unverified, request.familyName, request.givenName, identity.dateOfBirth, identity.sex);
            return new createUnverifiedIHIResponse
            {
                createUnverifiedIHIResult = new createUnverifiedIHIResult { ihiNumber = IhiQualifier + created.Ihi, ihiStatus = created.Status, ihiRecordStatus = created.RecordStatus }
            };
        }

        /// <summary>
        /// Unverified records take new demographics; Verified ones only a date of death (the same
        /// demographics may be sent again); Provisional, Resolved, Expired and Retired ones none.
        /// A date of death makes the number Deceased.
        /// </summary>
        internal V320.updateIHIResponse UpdateIHI(V320.updateIHI request)
        {
            Individual record = Existing(request.ihiNumber, IHIStatusType.Resolved, IHIStatusType.Expired, IHIStatusType.Retired);
            if (record.RecordStatus == IHIRecordStatusType.Provisional)
            {
                throw Fault(Refused, string.Format("IHI {0} is provisional: resolve it before updating it.", record.Ihi));
            }
            Cynozo.Common.Version320.NameType name = request.name == null ? null : request.name.FirstOrDefault();
            string familyName = name == null ? record.FamilyName : name.familyName;
            string givenNames = name == null || name.givenName == null ? record.GivenNames : string.Join(" ", name.givenName);
            DateTime dateOfBirth = request.dateOfBirthSpecified ? request.dateOfBirth.Date : record.DateOfBirth;
            CheckDemographics(familyName, dateOfBirth, request.sex);
            if (record.RecordStatus == IHIRecordStatusType.Verified && !(string.Equals(familyName, record.FamilyName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(givenNames ?? "", record.GivenNames ?? "", StringComparison.OrdinalIgnoreCase) && dateOfBirth == record.DateOfBirth && request.sex == record.Sex))
            {
                throw Fault(Refused, string.Format("IHI {0} is verified: its name, sex and date of birth cannot be changed.", record.Ihi));
            }
            record.FamilyName = familyName;
            record.GivenNames = givenNames;
            record.DateOfBirth = dateOfBirth;
            record.Sex = request.sex;
            if (request.dateOfDeathSpecified)
            {
                record.DateOfDeath = request.dateOfDeath.Date;
                record.DateOfDeathSpecified = true;
                record.Status = IHIStatusType.Deceased;
            }
            return new V320.updateIHIResponse
            {
                updateIHIResult = new V320.updateIHIResult
                {
                    ihiNumber = IhiQualifier + record.Ihi,
                    ihiStatus = record.Status,
                    ihiRecordStatus = record.RecordStatus,
                    serviceMessages = Messages(SeverityType.Info, Done, string.Format("IHI {0} has been updated.", record.Ihi))
                }
            };
        }

        /// <summary>
        /// The provisional record takes the demographics given. When they match an active Verified or
        /// Unverified individual, it is resolved to that individual's IHI, which is returned;
        /// otherwise it becomes Unverified with the same number.
        /// </summary>
        internal resolveProvisionalIHIResponse ResolveProvisionalIHI(resolveProvisionalIHI request)
        {
            Individual record = Provisional(request.ihiNumber);
            string givenNames = request.givenName == null ? null : string.Join(" ", request.givenName);
            CheckDemographics(request.familyName, request.dateOfBirth, request.sex);
            record.FamilyName = request.familyName;
            record.GivenNames = givenNames;
            record.DateOfBirth = request.dateOfBirth.Date;
            record.Sex = request.sex;
            Individual same = Individuals.FirstOrDefault(i => i.RecordStatus != IHIRecordStatusType.Provisional && i.Status == IHIStatusType.Active
                && i.Matches(record.FamilyName, givenNames, record.DateOfBirth, record.Sex));
            Individual result = same ?? record;
            ServiceMessagesType messages;
            if (same != null)
            {
                record.Status = IHIStatusType.Resolved;
                record.ResolvedTo = same.Ihi;
                messages = Messages(SeverityType.Info, ResolvedCode, string.Format("IHI {0} has been resolved to IHI {1}.", record.Ihi, same.Ihi));
            }
            else
            {
                record.RecordStatus = IHIRecordStatusType.Unverified;
                messages = Messages(SeverityType.Info, Done, string.Format("IHI {0} is now unverified.", record.Ihi));
            }
            return new resolveProvisionalIHIResponse
            {
                resolveProvisionalIHIResult = new resolveProvisionalIHIResult { ihiNumber = IhiQualifier + result.Ihi, ihiStatus = result.Status, ihiRecordStatus = result.RecordStatus, serviceMessages = messages }
            };
        }

        /// <summary>
        /// Two active provisional IHIs of one individual: the one issued first survives and the
        /// other is resolved to it.
        /// </summary>
        internal mergeProvisionalIHIResponse MergeProvisionalIHI(string[] request)
        {
            if (request == null || request.Length != 2)
            {
                throw Fault(Invalid, "Two provisional IHIs are required.");
            }
            Individual first = Provisional(request[0]), second = Provisional(request[1]);
            if (first == second)
            {
                throw Fault(Invalid, "The two IHIs are the same.");
            }
            Individual survivor = string.CompareOrdinal(first.Ihi, second.Ihi) < 0 ? first : second;
            Individual merged = survivor == first ? second : first;
            merged.Status = IHIStatusType.Resolved;
            merged.ResolvedTo = survivor.Ihi;
            return new mergeProvisionalIHIResponse
            {
                mergeProvisionalIHIResult = new mergeProvisionalIHIResult
                {
                    ihiNumber = IhiQualifier + survivor.Ihi,
                    ihiStatus = survivor.Status,
                    ihiRecordStatus = survivor.RecordStatus,
                    serviceMessages = Messages(SeverityType.Info, ResolvedCode, string.Format("IHI {0} has been resolved to IHI {1}.", merged.Ihi, survivor.Ihi))
                }
            };
        }

        internal notifyDuplicateIHIResponse NotifyDuplicateIHI(notifyDuplicateIHI request)
        {
            if (request.ihiNumber == null || request.ihiNumber.Length != 2)
            {
                throw Fault(Invalid, "Two IHIs are required.");
            }
            Individual first = Existing(request.ihiNumber[0], IHIStatusType.Resolved), second = Existing(request.ihiNumber[1], IHIStatusType.Resolved);
            if (first == second)
            {
                throw Fault(Invalid, "The two IHIs are the same.");
            }
            return new notifyDuplicateIHIResponse { notifyDuplicateIHIResult = new notifyDuplicateIHIResult { serviceMessages = Notify("PotentialDuplicate", first, second) } };
        }

        internal notifyReplicaIHIResponse NotifyReplicaIHI(notifyReplicaIHI request)
        {
            Individual record = Existing(request.ihiNumber);
            return new notifyReplicaIHIResponse { notifyReplicaIHIResult = new notifyReplicaIHIResult { serviceMessages = Notify("PotentialReplica", record) } };
        }

        /// <summary>
        /// One search, by the first identifier given (IHI, then Medicare card, then DVA file number),
        /// or by demographics alone when detailed. The details must match the record found; a
        /// Resolved number gives the record it was resolved to.
        /// </summary>
        private searchIHIResult Search(searchIHI request, bool detailed)
        {
            CheckDemographics(request.familyName, request.dateOfBirth, request.sex);
            IEnumerable<Individual> found;
            if (!string.IsNullOrEmpty(request.ihiNumber))
            {
                found = new[] { Find(request.ihiNumber) }.Where(i => i != null);
            }
            else if (!string.IsNullOrEmpty(request.medicareCardNumber))
            {
                if (!Validation.IsValidMedicare(request.medicareCardNumber))
                {
                    throw Fault(Invalid, string.Format("'{0}' is not a Medicare card number.", request.medicareCardNumber));
                }
                found = Individuals.Where(i => i.RecordStatus != IHIRecordStatusType.Provisional && i.MedicareCardNumber == request.medicareCardNumber
                    && (string.IsNullOrEmpty(request.medicareIRN) || i.MedicareIRN == request.medicareIRN));
            }
            else if (!string.IsNullOrEmpty(request.dvaFileNumber))
            {
                found = Individuals.Where(i => i.DvaFileNumber != null && Compact(i.DvaFileNumber) == Compact(request.dvaFileNumber));
            }
            else if (detailed)
            {
                found = Individuals.Where(i => i.RecordStatus != IHIRecordStatusType.Provisional);
            }
            else
            {
                throw Fault(Invalid, "An IHI, a Medicare card number or a DVA file number is required.");
            }
            Individual match = found.FirstOrDefault(i => i.Matches(request.familyName, request.givenName, request.dateOfBirth, request.sex));
            if (match == null)
            {
                return new searchIHIResult { serviceMessages = Messages(SeverityType.Error, NoMatch, "No IHI was found for the details given.") };
            }
            Individual shown = match;
            while (shown.Status == IHIStatusType.Resolved)
            {
                shown = Individuals.First(i => i.Ihi == shown.ResolvedTo);
            }
            return new searchIHIResult
            {
                ihiNumber = IhiQualifier + shown.Ihi,
                ihiStatus = shown.Status,
                ihiRecordStatus = shown.RecordStatus,
                ihiRecordStatusSpecified = true,
                familyName = shown.FamilyName,
                givenName = shown.GivenNames,
                sex = shown.Sex,
                dateOfBirth = shown.DateOfBirth,
                dateOfBirthSpecified = true,
                dateOfDeath = shown.DateOfDeath,
                dateOfDeathSpecified = shown.DateOfDeathSpecified,
                medicareCardNumber = shown.MedicareCardNumber,
                medicareIRN = shown.MedicareIRN,
                dvaFileNumber = shown.DvaFileNumber,
                serviceMessages = match.Status == IHIStatusType.Active || match.Status == IHIStatusType.Deceased ? null
                    : Messages(SeverityType.Info, StatusCode(match.Status), string.Format("IHI {0} is {1}.", match.Ihi, match.Status))
            };
        }

        /// <summary>
        /// One result per search, in order, each with its request identifier; a search refused as
        /// invalid gets its messages in its own result.
        /// </summary>
        private SearchIHIResultType[] SearchBatch(ICollection<SearchIHIRequestType> items)
        {
            if (items == null || items.Count == 0 || items.Count > 100)
            {
                throw Fault(Invalid, "A batch holds 1 to 100 searches.");
            }
            return items.Select(item =>
            {
                searchIHIResult result;
                try
                {
                    result = Search(item.searchIHI, false);
                }
                catch (FaultException<ServiceMessagesType> fault)
                {
                    result = new searchIHIResult { serviceMessages = fault.Detail };
                }
                return new SearchIHIResultType { requestIdentifier = item.requestIdentifier, searchIHIResult = result };
            }).ToArray();
        }

        private Individual Create(IHIRecordStatusType recordStatus, string familyName, string[] givenNames, DateTime dateOfBirth, SexType sex)
        {
            CheckDemographics(familyName, dateOfBirth, sex);
            var created = new Individual
            {
                Ihi = NewNumber("800360", Individuals.Select(i => i.Ihi)),
                RecordStatus = recordStatus,
                Status = IHIStatusType.Active,
                FamilyName = familyName,
                GivenNames = givenNames == null ? null : string.Join(" ", givenNames.Where(g => !string.IsNullOrEmpty(g))),
                Sex = sex,
                DateOfBirth = dateOfBirth.Date
            };
            Individuals.Add(created);
            return created;
        }

        private static void CheckDemographics(string familyName, DateTime dateOfBirth, SexType sex)
        {
            if (string.IsNullOrWhiteSpace(familyName) || familyName.Length > 40 || dateOfBirth == DateTime.MinValue || dateOfBirth > DateTime.Today
                || !Enum.IsDefined(typeof(SexType), sex))
            {
                throw Fault(Invalid, "A family name of up to 40 characters, a date of birth not in the future and a sex are required.");
            }
        }

        /// <summary>
        /// The record a qualified IHI names, or null; a number that is not a qualified 16-digit
        /// IHI is refused.
        /// </summary>
        private Individual Find(string qualified)
        {
            string number = qualified != null && qualified.StartsWith(IhiQualifier) ? qualified.Substring(IhiQualifier.Length) : "";
            if (number.Length != 16 || !Validation.IsValidLuhn(number))
            {
                throw Fault(Invalid, string.Format("'{0}' is not a qualified IHI.", qualified));
            }
            return Individuals.FirstOrDefault(i => i.Ihi == number);
        }

        private Individual Existing(string qualified, params IHIStatusType[] refused)
        {
            Individual record = Find(qualified);
            if (record == null)
            {
                throw Fault(NoMatch, string.Format("No IHI {0} is held.", qualified.Substring(IhiQualifier.Length)));
            }
            if (refused.Contains(record.Status))
            {
                throw Fault(StatusCode(record.Status), string.Format("IHI {0} is {1}.", record.Ihi, record.Status));
            }
            return record;
        }

        private Individual Provisional(string qualified)
        {
            Individual record = Existing(qualified, IHIStatusType.Deceased, IHIStatusType.Resolved, IHIStatusType.Expired, IHIStatusType.Retired);
            if (record.RecordStatus != IHIRecordStatusType.Provisional)
            {
                throw Fault(Refused, string.Format("IHI {0} is not provisional.", record.Ihi));
            }
            return record;
        }

        private static string StatusCode(IHIStatusType status)
        {
            switch (status)
            {
                case IHIStatusType.Resolved: return ResolvedCode;
                case IHIStatusType.Expired: return ExpiredCode;
                case IHIStatusType.Retired: return RetiredCode;
                default: return Refused;
            }
        }

        private ServiceMessagesType Notify(string kind, params Individual[] records)
        {
            string numbers = string.Join(" ", records.Select(r => r.Ihi).OrderBy(n => n));
            if (Notifications.Any(n => n.Kind == kind && n.Numbers == numbers))
            {
                return Messages(SeverityType.Info, Done, string.Format("{0} of IHI {1} was already notified.", kind, numbers));
            }
            Notifications.Add(new IHINotification { Kind = kind, Numbers = numbers });
            return Messages(SeverityType.Info, Done, string.Format("{0} of IHI {1} received.", kind, numbers));
        }

        private static string Compact(string text)
        {
            return text.Replace(" ", "").ToUpperInvariant();
        }
    }

    /// <summary>An individual of the register, one &lt;individual&gt; element of register.xml.</summary>
    public class Individual
    {
        [XmlAttribute("ihi")]
        public string Ihi { get; set; }

        [XmlAttribute("record")]
        public IHIRecordStatusType RecordStatus { get; set; }

        [XmlAttribute("status")]
        public IHIStatusType Status { get; set; }

        /// <summary>The IHI a Resolved number was resolved to.</summary>
        [XmlAttribute("resolvedTo")]
        public string ResolvedTo { get; set; }

        [XmlAttribute("family")]
        public string FamilyName { get; set; }

        /// <summary>The given names, separated by spaces.</summary>
        [XmlAttribute("given")]
        public string GivenNames { get; set; }

        [XmlAttribute("sex")]
        public SexType Sex { get; set; }

        [XmlAttribute("dob", DataType = "date")]
        public DateTime DateOfBirth { get; set; }

        [XmlAttribute("dod", DataType = "date")]
        public DateTime DateOfDeath { get; set; }

        [XmlIgnore]
        public bool DateOfDeathSpecified { get; set; }

        [XmlAttribute("medicare")]
        public string MedicareCardNumber { get; set; }

        [XmlAttribute("irn")]
        public string MedicareIRN { get; set; }

        [XmlAttribute("dva")]
        public string DvaFileNumber { get; set; }

        /// <summary>
        /// Family name (any case), date of birth and sex equal the record's, and a given name, when
        /// one is given, equals the record's given names or one of them.
        /// </summary>
        internal bool Matches(string familyName, string givenName, DateTime dateOfBirth, SexType sex)
        {
            var names = (GivenNames ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Equals(FamilyName, familyName.Trim(), StringComparison.OrdinalIgnoreCase) && DateOfBirth == dateOfBirth.Date && Sex == sex
                && (string.IsNullOrEmpty(givenName) || string.Equals(GivenNames, givenName.Trim(), StringComparison.OrdinalIgnoreCase)
                    || names.Contains(givenName.Trim(), StringComparer.OrdinalIgnoreCase));
        }
    }

    /// <summary>A duplicate or replica notification.</summary>
    public class IHINotification
    {
        public string Kind { get; set; }
        public string Numbers { get; set; }
    }
}
