// Stand-in for the Calvotor host's data layer Talmevik.Core.Dal (its Entity Framework context over the
// host's SQL Server database, which is not here): the members the adapter calls. The context is the
// host's, opened from its "CoreEntities" connection; without the host's database every use fails, as it
// would against an absent server.
using System;
using System.Data.Objects;
using System.Linq;

namespace Talmevik.Core.Dal
{
    public class CoreCommon
    {
        private static CoreCommon instance;
        private CoreEntities context;

        public static CoreCommon Instance
        {
            get { return instance ?? (instance = new CoreCommon()); }
        }

        public CoreEntities CoreContext
        {
            get { return context ?? (context = new CoreEntities("name=CoreEntities")); }
        }

        public int SaveChanges()
        {
            return CoreContext.SaveChanges();
        }

        public Patient GetPatient(Guid contactGuid)
        {
            return CoreContext.Contacts.OfType<Patient>().FirstOrDefault(p => p.ContactGUID == contactGuid);
        }
    }

    public class CoreEntities : ObjectContext
    {
        public CoreEntities(string connectionString)
            : base(connectionString, "CoreEntities")
        {
        }

        public ObjectSet<Contact> Contacts
        {
            get { return CreateObjectSet<Contact>("Contacts"); }
        }
    }

    public class Contact
    {
        public Guid ContactGUID { get; set; }
    }

    public class Patient : Contact
    {
        public string SurName { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public DateTime? Dob { get; set; }
        public DateTime? DateDeceased { get; set; }
        public string MedicareNum { get; set; }
        public short? MedicareOrder { get; set; }
        public string VeteranNum { get; set; }
        public int? OldID { get; set; }
        public string IHINumber { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }
        public DateTime? IHIAssignedDate { get; set; }
        public DateTime? IHIUnresolvedDate { get; set; }
        public DateTime? UnresolvedDate { get; set; }
        public PatientHI HI { get; set; }
    }

    public class PatientHI
    {
        public string IHINumber { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }
        public DateTime? AssignedDate { get; set; }
    }
}

namespace Talmevik.Core.Dal.Controllers
{
    public class ContactController
    {
        private readonly Guid contactGuid;

        public ContactController(Guid contactGuid)
        {
            this.contactGuid = contactGuid;
        }

        /// <summary>
        /// Another contact that already holds this IHI, or null.
        /// </summary>
        public Patient GetIHINumberExist(string ihiNumber)
        {
            return CoreCommon.Instance.CoreContext.Contacts.OfType<Patient>()
                .FirstOrDefault(p => p.IHINumber == ihiNumber && p.ContactGUID != contactGuid);
        }
    }
}
