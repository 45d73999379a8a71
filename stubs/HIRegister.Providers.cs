// Replacement for the HI Service: the provider directory of the register. Providers (HPI-I) and
// organisations (HPI-O) hold names, addresses, electronic communications, provider types or organisation
// services and endpoint locators, each with an external id, and the directory entries that pick some of
// them. The two directory searches return the entries shown (display = true); manageProviderDirectoryEntry
// adds, updates and deletes the entries of the qualified HPI-I or HPI-O. Message codes: WSE0035 no records
// (informational); PD001 request refused and PD002 entry deleted are this replacement's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cynozo.Common;
using Cynozo.HI.Services;
using Nehta.VendorLibrary.Common;

namespace Cynozo.HI.Proxies.Register
{
    public partial class HIRegister
    {
        private const string HpiiQualifier = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/";
        private const string HpioQualifier = "http://ns.electronichealth.net.au/id/hi/hpio/1.0/";
        internal const string DirectoryRefused = "PD001";

        [XmlElement("provider")]
        public List<ProviderRecord> Providers { get; set; } = new List<ProviderRecord>();

        [XmlElement("organisation")]
        public List<OrganisationRecord> Organisations { get; set; } = new List<OrganisationRecord>();

        internal searchHIProviderDirectoryForIndividualResponse IndividualIdentifierSearch(searchHIProviderDirectoryForIndividual request)
        {
            string hpii = DirectoryNumber(request.hpiiNumber, HpiiQualifier, "800361");
            return IndividualResult((p, e) => p.Hpii == hpii);
        }

        internal searchHIProviderDirectoryForIndividualResponse IndividualDemographicSearch(searchHIProviderDirectoryForIndividual request)
        {
            if (string.IsNullOrEmpty(request.familyName))
            {
                throw Fault(DirectoryRefused, "A family name is required.");
            }
            return IndividualResult((p, e) => Same(p.Name(e).Family, request.familyName)
                && (string.IsNullOrEmpty(request.givenName) || p.Name(e).Given.Any(g => Same(g, request.givenName)))
                && (string.IsNullOrEmpty(request.providerSpecialty) || p.Types.Any(t => e.Types.Contains(t.Id) && Same(t.Specialty, request.providerSpecialty))));
        }

        internal searchHIProviderDirectoryForOrganisationResponse OrganisationIdentifierSearch(searchHIProviderDirectoryForOrganisation request)
        {
            string hpio = DirectoryNumber(request.hpioNumber, HpioQualifier, "800362");
            return OrganisationResult((o, e) => o.Hpio == hpio);
        }

        internal searchHIProviderDirectoryForOrganisationResponse OrganisationDemographicSearch(searchHIProviderDirectoryForOrganisation request)
        {
            AustralianAddressCriteriaType place = request.australianAddressCriteria;
            if (string.IsNullOrEmpty(request.name) && string.IsNullOrEmpty(request.organisationType) && string.IsNullOrEmpty(request.serviceType) && place == null)
            {
                throw Fault(DirectoryRefused, "At least one search criterion is required.");
            }
            return OrganisationResult((o, e) => (string.IsNullOrEmpty(request.name) || Same(o.Names.First(n => n.Id == e.Name).Name, request.name))
                && (string.IsNullOrEmpty(request.organisationType) || Same(o.OrganisationType, request.organisationType))
                && (string.IsNullOrEmpty(request.serviceType) || o.Services.Any(s => e.Services.Contains(s.Id) && Same(s.Type, request.serviceType)))
                && (place == null || Matches(o.Addresses.First(a => a.Id == e.Address), place)));
        }

        internal manageProviderDirectoryEntryResponse ManageProviderDirectoryEntry(manageProviderDirectoryEntryRequest request)
        {
            manageProviderDirectoryEntry manage = request.manageProviderDirectoryEntry;
            string qualified = manage.qualifiedIdentifier ?? "";
            bool individual = qualified.StartsWith(HpiiQualifier);
            string number = individual ? DirectoryNumber(qualified, HpiiQualifier, "800361") : DirectoryNumber(qualified, HpioQualifier, "800362");
            DirectoryHolder holder = individual ? (DirectoryHolder)Providers.FirstOrDefault(p => p.Hpii == number) : Organisations.FirstOrDefault(o => o.Hpio == number);
            if (holder == null)
            {
                throw Fault(DirectoryRefused, "No provider directory record is held for " + qualified + ".");
            }
            if (individual ? manage.organisationEntry != null || manage.organisationDeleteEntry != null : manage.individualEntry != null || manage.individualDeleteEntry != null)
            {
                throw Fault(DirectoryRefused, "Only " + (individual ? "individual" : "organisation") + " entries can be managed for " + qualified + ".");
            }
            var changes = (manage.individualEntry ?? new ProviderDirectoryIndividualEntryRecord[0]).Select(r => Tuple.Create(r.clientRef, new DirectoryEntryRecord
            {
                Id = r.externalIdentifier, Name = r.nameExternalId, Address = r.addressExternalId, Communications = r.electronicCommunicationExternalId ?? new int[0],
                Types = r.providerTypeExternalId ?? new int[0], Display = r.display, Priority = r.priorityNumber, Comments = r.additionalComments
            })).Concat((manage.organisationEntry ?? new ProviderDirectoryOrganisationEntryRecord[0]).Select(r => Tuple.Create(r.clientRef, new DirectoryEntryRecord
            {
                Id = r.externalIdentifier, Name = r.nameExternalId, Address = r.addressExternalId, Communications = r.electronicCommunicationExternalId ?? new int[0],
                Services = r.organisationServiceExternalId ?? new int[0], Endpoints = r.endpointLocatorServiceExternalId ?? new int[0],
                Display = r.display, Priority = r.priorityNumber, Comments = r.additionalComments
            }))).ToList();
            int[] deletes = (individual ? manage.individualDeleteEntry : manage.organisationDeleteEntry) ?? new int[0];

            // Everything is checked before anything changes, so a refused request changes nothing.
            foreach (var change in changes)
            {
                holder.Check(change.Item2, qualified);
            }
            DirectoryHolder.Held("directory entry", deletes, holder.Entries.Select(e => e.Id), qualified);

            int next = Providers.Cast<DirectoryHolder>().Concat(Organisations).SelectMany(h => h.Entries).Select(e => e.Id).DefaultIfEmpty(0).Max() + 1;
            var responses = new List<DetailsResponseType>();
            foreach (var change in changes)
            {
                DirectoryEntryRecord entry = change.Item2;
                int index = holder.Entries.FindIndex(e => e.Id == entry.Id);
                if (index < 0)
                {
                    entry.Id = next++;
                    holder.Entries.Add(entry);
                }
                else
                {
                    holder.Entries[index] = entry;
                }
                responses.Add(new DetailsResponseType { clientRef = change.Item1, externalIdentifier = entry.Id });
            }
            holder.Entries.RemoveAll(e => deletes.Contains(e.Id));
            return new manageProviderDirectoryEntryResponse
            {
                manageProviderDirectoryEntryResult = new manageProviderDirectoryEntryResult
                {
                    individualEntryResponses = individual ? responses.ToArray() : null,
                    organisationEntryResponses = individual ? null : responses.ToArray(),
                    serviceMessages = deletes.Length == 0 ? null : new ServiceMessagesType
                    {
                        highestSeverity = SeverityType.Info,
                        serviceMessage = deletes.Select(id => new ServiceMessageType { code = "PD002", severity = SeverityType.Info, reason = "Directory entry " + id + " has been deleted." }).ToArray()
                    }
                }
            };
        }

        private searchHIProviderDirectoryForIndividualResponse IndividualResult(Func<ProviderRecord, DirectoryEntryRecord, bool> match)
        {
            IndividualProviderDirectoryEntryType[] found = (from p in Providers
                                                            from e in p.Entries
                                                            where e.Display && match(p, e)
                                                            select new IndividualProviderDirectoryEntryType
                                                            {
                                                                hpiiNumber = HpiiQualifier + p.Hpii,
                                                                individualName = new PersonNameType { familyName = p.Name(e).Family, givenName = p.Name(e).Given },
                                                                address = p.Addresses.First(a => a.Id == e.Address).ToAddress(),
                                                                electronicCommunication = p.Communications.Where(c => e.Communications.Contains(c.Id)).Select(c => new ElectronicCommunication { details = c.Details }).ToArray(),
                                                                providerType = p.Types.Where(t => e.Types.Contains(t.Id)).Select(t => new ProviderType { providerSpecialty = t.Specialty }).ToArray(),
                                                                priorityNumber = e.Priority,
                                                                additionalComments = e.Comments,
                                                                linkedOrganisations = Organisations.Where(o => p.LinkedOrganisations.Contains(o.Hpio))
                                                                    .Select(o => new LinkedOrganisationType { hpioNumber = HpioQualifier + o.Hpio, name = o.Names[0].Name, address = o.Addresses[0].ToAddress() }).ToArray()
                                                            }).ToArray();
            return new searchHIProviderDirectoryForIndividualResponse
            {
                searchHIProviderDirectoryForIndividualResult = new searchHIProviderDirectoryForIndividualResult { individualProviderDirectoryEntries = found, serviceMessages = NoDirectoryRecords(found.Length) }
            };
        }

        private searchHIProviderDirectoryForOrganisationResponse OrganisationResult(Func<OrganisationRecord, DirectoryEntryRecord, bool> match)
        {
            // Each organisation entry found carries only its name, ABN, address and priority. The
            // entry's electronic communications, organisation services and endpoint locators are
            // held and checked by ManageProviderDirectoryEntry, but they are not returned here,
            // whereas the HI Service's organisation directory entries carry them.
            OrganisationProviderDirectoryEntryType[] found = (from o in Organisations
                                                              from e in o.Entries
                                                              where e.Display && match(o, e)
                                                              select new OrganisationProviderDirectoryEntryType
                                                              {
                                                                  hpioNumber = HpioQualifier + o.Hpio,
                                                                  organisationName = new OrganisationNameType { name = o.Names.First(n => n.Id == e.Name).Name },
                                                                  organisationDetails = new OrganisationDetailsType { australianBusinessNumber = o.Abn },
                                                                  address = o.Addresses.First(a => a.Id == e.Address).ToAddress(),
                                                                  priorityNumber = e.Priority
                                                              }).ToArray();
            return new searchHIProviderDirectoryForOrganisationResponse
            {
                searchHIProviderDirectoryForOrganisationResult = new searchHIProviderDirectoryForOrganisationResult { organisationProviderDirectoryEntries = found, serviceMessages = NoDirectoryRecords(found.Length) }
            };
        }

        private static ServiceMessagesType NoDirectoryRecords(int found)
        {
            return found > 0 ? null : Messages(SeverityType.Info, "WSE0035", "No records have been found in a search.");
        }

        /// <summary>
        /// The 16-digit number of a qualified HPI-I or HPI-O: the qualifier, the issuer's prefix and a
        /// valid Luhn check digit; anything else is refused.
        /// </summary>
        private static string DirectoryNumber(string qualified, string qualifier, string issuer)
        {
            string number = qualified != null && qualified.StartsWith(qualifier) ? qualified.Substring(qualifier.Length) : "";
            if (number.Length != 16 || !number.StartsWith(issuer) || !Validation.IsValidLuhn(number))
            {
                throw Fault(DirectoryRefused, "'" + qualified + "' is not a valid qualified identifier.");
            }
            return number;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Matches(DirectoryAddressRecord address, AustralianAddressCriteriaType place)
        {
            return Same(address.Suburb, place.suburb) && address.State == place.state && address.Postcode == place.postcode;
        }
    }

    /// <summary>
    /// What providers and organisations both hold: addresses, electronic communications and directory entries.
    /// </summary>
    public abstract class DirectoryHolder
    {
        [XmlElement("address")]
        public List<DirectoryAddressRecord> Addresses { get; set; } = new List<DirectoryAddressRecord>();

        [XmlElement("communication")]
        public List<DirectoryCommunicationRecord> Communications { get; set; } = new List<DirectoryCommunicationRecord>();

        [XmlElement("entry")]
        public List<DirectoryEntryRecord> Entries { get; set; } = new List<DirectoryEntryRecord>();

        /// <summary>
        /// Refuses an entry that names an entry, name, address or other record this holder does not hold.
        /// </summary>
        internal virtual void Check(DirectoryEntryRecord entry, string owner)
        {
            Held("directory entry", entry.Id == 0 ? new int[0] : new[] { entry.Id }, Entries.Select(e => e.Id), owner);
            Held("name", new[] { entry.Name }, NameIds, owner);
            Held("address", new[] { entry.Address }, Addresses.Select(a => a.Id), owner);
            Held("electronic communication", entry.Communications, Communications.Select(c => c.Id), owner);
        }

        internal abstract IEnumerable<int> NameIds { get; }

        internal static void Held(string what, IEnumerable<int> ids, IEnumerable<int> held, string owner)
        {
            int[] unknown = ids.Except(held).ToArray();
            if (unknown.Length > 0)
            {
                throw HIRegister.Fault(HIRegister.DirectoryRefused, string.Format("The {0} external id {1} is not held for {2}.", what, unknown[0], owner));
            }
        }
    }

    public class ProviderRecord : DirectoryHolder
    {
        [XmlAttribute("hpii")]
        public string Hpii { get; set; }

        [XmlAttribute("linkedOrganisations")]
        public string[] LinkedOrganisations { get; set; } = new string[0];

        [XmlElement("name")]
        public List<ProviderNameRecord> Names { get; set; } = new List<ProviderNameRecord>();

        [XmlElement("providerType")]
        public List<ProviderTypeRecord> Types { get; set; } = new List<ProviderTypeRecord>();

        internal ProviderNameRecord Name(DirectoryEntryRecord entry)
        {
            return Names.First(n => n.Id == entry.Name);
        }

        internal override IEnumerable<int> NameIds
        {
            get { return Names.Select(n => n.Id); }
        }

        internal override void Check(DirectoryEntryRecord entry, string owner)
        {
            base.Check(entry, owner);
            Held("provider type", entry.Types, Types.Select(t => t.Id), owner);
        }
    }

    public class OrganisationRecord : DirectoryHolder
    {
        [XmlAttribute("hpio")]
        public string Hpio { get; set; }

        /// <summary>
        /// The Australian Business Number, the organisation detail the adapter shows.
        /// </summary>
        [XmlAttribute("abn")]
        public string Abn { get; set; }

        [XmlAttribute("type")]
        public string OrganisationType { get; set; }

        [XmlElement("name")]
        public List<OrganisationNameRecord> Names { get; set; } = new List<OrganisationNameRecord>();

        [XmlElement("service")]
        public List<OrganisationServiceRecord> Services { get; set; } = new List<OrganisationServiceRecord>();

        [XmlElement("endpoint")]
        public List<EndpointLocatorRecord> Endpoints { get; set; } = new List<EndpointLocatorRecord>();

        internal override IEnumerable<int> NameIds
        {
            get { return Names.Select(n => n.Id); }
        }

        internal override void Check(DirectoryEntryRecord entry, string owner)
        {
            base.Check(entry, owner);
            Held("organisation service", entry.Services, Services.Select(s => s.Id), owner);
            Held("endpoint locator service", entry.Endpoints, Endpoints.Select(s => s.Id), owner);
        }
    }

    public class ProviderNameRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("family")]
        public string Family { get; set; }

        [XmlAttribute("given")]
        public string[] Given { get; set; } = new string[0];
    }

    public class ProviderTypeRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("specialty")]
        public string Specialty { get; set; }
    }

    public class OrganisationNameRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("name")]
        public string Name { get; set; }
    }

    public class OrganisationServiceRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }
    }

    public class EndpointLocatorRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }
    }

    public class DirectoryAddressRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("streetNumber")]
        public string StreetNumber { get; set; }

        [XmlAttribute("streetName")]
        public string StreetName { get; set; }

        [XmlAttribute("suburb")]
        public string Suburb { get; set; }

        [XmlAttribute("state")]
        public StateType State { get; set; }

        [XmlAttribute("postcode")]
        public string Postcode { get; set; }

        internal AddressType ToAddress()
        {
            return new AddressType { australianAddress = new AustralianAddressType { streetNumber = StreetNumber, streetName = StreetName, suburb = Suburb, state = State, postcode = Postcode } };
        }
    }

    public class DirectoryCommunicationRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("details")]
        public string Details { get; set; }
    }

    /// <summary>
    /// A directory entry: the external ids of the records it shows, whether it is shown, and its
    /// priority and comments. Types belong to individual entries, services and endpoints to organisation ones.
    /// </summary>
    public class DirectoryEntryRecord
    {
        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("name")]
        public int Name { get; set; }

        [XmlAttribute("address")]
        public int Address { get; set; }

        [XmlAttribute("communications")]
        public int[] Communications { get; set; } = new int[0];

        [XmlAttribute("types")]
        public int[] Types { get; set; } = new int[0];

        [XmlAttribute("services")]
        public int[] Services { get; set; } = new int[0];

        [XmlAttribute("endpoints")]
        public int[] Endpoints { get; set; } = new int[0];

        [XmlAttribute("display")]
        public bool Display { get; set; }

        [XmlAttribute("priority")]
        public int Priority { get; set; }

        [XmlAttribute("comments")]
        public string Comments { get; set; }
    }
}
