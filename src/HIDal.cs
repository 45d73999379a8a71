/*
 * Data access for the HI adapter, with one shared instance whose connection string is set by
 * HIDalConnection and read by every later call, so HIDalConnection must run first or Constr stays
 * null. Most methods open a short-lived P2KEntities context through GetContext, run one query or
 * insert, and dispose it, so returned entities are detached and any navigation property not loaded
 * through Include is unavailable afterwards. Inserts and a few reads catch, log and swallow
 * exceptions, while lookups and searches let them reach the caller. Search methods build an
 * inclusive day range, add optional criteria filters and return materialised lists. Two methods
 * query Calvotor tables directly over SqlClient instead of through the entity model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

#pragma warning disable 1591

namespace Cynozo.HI.Adapter {
    /// <summary>
    /// Holds no state besides Constr, so every context it creates targets whatever database was
    /// last configured.
    /// </summary>
    public class HIDal {
        #region Properties

        /// <summary>
        /// Plain SQL Server connection string; GetContext wraps it for the Entity Framework
        /// provider each time it is called.
        /// </summary>
        public string Constr { get; set; }

        #region Singleton Methods

        private HIDal() {

        }

        /// <summary>
        /// Created lazily on first read of Instance; the private constructor leaves Instance as the
        /// only way to obtain the object.
        /// </summary>
        private static HIDal _instance;
        public static HIDal Instance {
            get {
                if (_instance == null) {
                    _instance = new HIDal();
                }
                return _instance;
            }

        }

        /// <summary>
        /// Builds a SQL-authentication connection string with a 100-second connect timeout and
        /// replaces Constr; contexts created earlier keep the string they were built with.
        /// </summary>
        public void HIDalConnection(string serverName, string dbName, string userName, string password) {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = serverName;
            sqlBuilder.InitialCatalog = dbName;
            sqlBuilder.UserID = userName;
            sqlBuilder.Password = password;
            sqlBuilder.ConnectTimeout = 100;
            Constr = sqlBuilder.ToString();
        }

        /// <summary>
        /// Wraps Constr in an EntityClient connection string whose metadata is read from the model
        /// resources in loaded assemblies; each call returns a new context that the caller owns and
        /// must dispose.
        /// </summary>
        public P2KEntities GetContext() {
            EntityConnectionStringBuilder EntityBuilder = new EntityConnectionStringBuilder();
            EntityBuilder.Provider = "System.Data.SqlClient";
            EntityBuilder.ProviderConnectionString = Constr;
            EntityBuilder.Metadata = @"res://*/HIModel.csdl|res://*/HIModel.ssdl|res://*/HIModel.msl";
            return new P2KEntities(EntityBuilder.ConnectionString);
        }

        /// <summary>
        /// Inserts and commits in its own context; a failure is only logged, so the caller cannot
        /// tell whether the row was written.
        /// </summary>
        public void AddAuditTrail(AuditTrail at) {
            try {
                using (var context = GetContext()) {
                    context.AuditTrails.AddObject(at);
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("AddAuditTrail error", ex);
            }
        }
        /// <summary>
        /// Same insert-and-log pattern as AddAuditTrail, for Error rows.
        /// </summary>
        public void AddError(Error err) {
            try {
                using (var context = GetContext()) {
                    context.Errors.AddObject(err);
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("AddError error", ex);
            }
        }
        /// <summary>
        /// Same insert-and-log pattern, for HIBackup rows.
        /// </summary>
        public void AddBackupIHI(HIBackup ihi) {
            try {
                using (var context = GetContext()) {
                    context.HIBackups.AddObject(ihi);
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("AddBackupIHI error", ex);
            }
        }
        /// <summary>
        /// Returns the Value of the first Clinic row whose Parameter matches, or defaultValue when
        /// no row matches or the query fails; for example, an unknown parameter with default "5"
        /// yields "5", while a matching row with a null Value yields null.
        /// </summary>
        public string GetValueClinicSetting(string paramter, string defaultValue = "") {
            try {
                using (var context = GetContext()) {
                    var cli = context.Clinics.Where(p => p.Parameter == paramter).FirstOrDefault();
                    return cli == null ? defaultValue : cli.Value;
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("GetClicSetting error", ex);
            }
            return defaultValue;
        }

        /// <summary>
        /// Uses two queries: the newest CreatedDate for the patient, then the first backup at or
        /// after that date; a null maximum or any exception gives null, and rows sharing the newest
        /// date are returned in no set order.
        /// </summary>
        public HIBackup GetLastestHIBackup(int patientId) {
            try {
                using (var context = GetContext()) {
                    var MaxDate = context.HIBackups.Where(p => p.PatientID == patientId).Max(p => p.CreatedDate);
                    return MaxDate == null ? null : context.HIBackups.Where(p => p.PatientID == patientId && p.CreatedDate >= MaxDate).FirstOrDefault();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("GetClicSetting error", ex);
            }
            return null;
        }

        public void UpdatePatient(P2kPatient patient) {
            try {
                using (var context = GetContext()) {
                    // The patient may still be tracked by the disposed context that loaded it, so its
                    // stored row is loaded here and the patient's values are copied onto that row.
                    context.P2kPatients.Where(p => p.PatientId == patient.PatientId).First();
                    // ApplyCurrentValues copies scalar values onto the tracked entity with the
                    // same key, which the preceding query attached; if no row matches, First
                    // throws, the exception is logged and nothing is saved.
                    context.P2kPatients.ApplyCurrentValues(patient);
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("Update Patient error", ex);
            }
        }

        public void UpdateDB() {
            try {
                using (var context = GetContext()) {
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("Update Patient error", ex);
            }
        }

        #endregion
        #endregion

        #region Methods for health Identify
        /// <summary>
        /// Returns null when no address has this ID; exceptions are not caught here.
        /// </summary>
        public Address GetAddressById(int addressId) {
            using (var context = GetContext()) {
                return context.Addresses.Where(p => p.ID == addressId).FirstOrDefault();
            }
        }

        /// <summary>
        /// A non-null result means the HPI number is also held by an address row other than the one
        /// with this id.
        /// </summary>
        public Address GetOtherTheSameHPI(string hpi, int id) {
            using (var context = GetContext()) {
                return context.Addresses.Where(p => p.HPINumber == hpi && p.ID != id).FirstOrDefault();
            }
        }

        public Address GetAddressByHPI(string hpi) {
            using (var context = GetContext()) {
                return context.Addresses.Where(p => p.HPINumber == hpi).FirstOrDefault();
            }
        }

        /// <summary>
        /// Matches Surname ignoring case and returns the first match, or null.
        /// </summary>
        public Address GetAddressBySurname(string name) {
            using (var context = GetContext()) {
                return context.Addresses.Where(p => p.Surname.Equals(name, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Finds the link row between an address (RefId) and an organisation (OrgId), or null.
        /// </summary>
        public THIAddrOrg GetAddrOrg(int addressId, int org) {
            using (var context = GetContext()) {
                return context.THIAddrOrgs.Where(p => p.OrgId == org && p.RefId == addressId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Same link lookup as GetAddrOrg, keyed by the two GUID columns instead of integer IDs.
        /// </summary>
        public THIAddrOrg GetAddrOrgByGuid(Guid refGUID, Guid orgGUID) {
            using (var context = GetContext()) {
                return context.THIAddrOrgs.Where(p => p.RefGUID == refGUID && p.OrgGUID == orgGUID).FirstOrDefault();
            }
        }

        /// <summary>
        /// Insert failures are logged and swallowed, as in the other Add methods.
        /// </summary>
        public void AddAddrOrg(THIAddrOrg org) {
            try {
                using (var context = GetContext()) {
                    context.THIAddrOrgs.AddObject(org);
                    context.SaveChanges();
                }
            } catch (Exception ex) {
                HIWebService.LogService.Logger.Fatal("Add THIAddrOrgs error", ex);
            }
        }
        #endregion

        #region Methods for Cynozo.HI.DesktopApp
        /// <summary>
        /// DateDiff("Day", record, From) &lt;= 0 keeps records on or after the From day, and
        /// DateDiff("Day", record, To) &gt;= 0 keeps those on or before the To day, comparing whole
        /// days; a record at 18:00 on the To day gives 0 and is included even when To is midnight.
        /// </summary>
        internal IEnumerable<AuditTrail> SearchAuditTrail(AuditTrailSearchCriteria cr) {
            using (var context = GetContext()) {
                var q = (from at in context.AuditTrails
                        where
                          SqlFunctions.DateDiff("Day", at.DateTime, cr.From) <= 0
                            && SqlFunctions.DateDiff("Day", at.DateTime, cr.To) >= 0
                        select at) as ObjectQuery<AuditTrail>;

                // Each filter is ANDed onto q and skipped when its criterion is null or empty; the
                // name and user filters match substrings, while the identifier filters need an
                // exact match.
                if (!string.IsNullOrEmpty(cr.FamilyName))
                    q = (from at in q where at.FamilyName != null && at.FamilyName.Contains(cr.FamilyName) select at) as ObjectQuery<AuditTrail>;

                if (!string.IsNullOrEmpty(cr.User))
                    q = (from at in q where at.UserName != null && at.UserName.Contains(cr.User) select at) as ObjectQuery<AuditTrail>;

                if (!string.IsNullOrEmpty(cr.IHI))
                    q = (from at in q where at.HI == cr.IHI select at) as ObjectQuery<AuditTrail>;

                if (!string.IsNullOrEmpty(cr.HPII))
                    q = (from at in q where at.HPII == cr.HPII select at) as ObjectQuery<AuditTrail>;

                if (!string.IsNullOrEmpty(cr.HPIO))
                    q = (from at in q where at.HPIO == cr.HPIO select at) as ObjectQuery<AuditTrail>;

                // The query is set to NoTracking before ordering and running, so the rows come
                // back detached from a context that is disposed on return.
                q.MergeOption = MergeOption.NoTracking;
                return q.OrderBy(at => at.DateTime).ToList();
            }
        }

        /// <summary>
        /// Same day-range and optional-filter scheme as SearchAuditTrail; Include loads each
        /// backup's P2kPatient so it is still readable after the context is disposed.
        /// </summary>
        internal IEnumerable<HIBackup> SearchBackup(BackupSearchCriteria cr) {
            using (var context = GetContext()) {
                var q = (from at in context.HIBackups.Include("P2kPatient")
                        where SqlFunctions.DateDiff("Day", at.CreatedDate, cr.From) <= 0
                            && SqlFunctions.DateDiff("Day", at.CreatedDate, cr.To) >= 0
                        select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.FamilyName))
                    q = (from at in q where at.FamilyName != null && at.FamilyName.Contains(cr.FamilyName) select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.FirstName))
                    q = (from at in q where at.GivenName != null && at.GivenName.Contains(cr.FirstName) select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.User))
                    q = (from at in q where at.UserName != null && at.UserName.Contains(cr.User) select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.IHI))
                    q = (from at in q where at.IHINumber == cr.IHI select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.IHINumberStatus))
                    q = (from at in q where at.IHINumberStatus == cr.IHINumberStatus select at) as ObjectQuery<HIBackup>;

                if (!string.IsNullOrEmpty(cr.IHIRecordStatus))
                    q = (from at in q where at.IHIRecordStatus == cr.IHIRecordStatus select at) as ObjectQuery<HIBackup>;

                q.MergeOption = MergeOption.NoTracking;
                return q.OrderBy(at => at.CreatedDate).ToList();
            }
        }

        /// <summary>
        /// Same scheme as the other searches, with fewer filters, and ordered by ID rather than by
        /// date.
        /// </summary>
        internal IEnumerable<Error> SearchError(ErrorSearchCriteria cr) {
            using (var context = GetContext()) {
                var q = (from at in context.Errors
                        where SqlFunctions.DateDiff("Day", at.DateTime, cr.From) <= 0
                        && SqlFunctions.DateDiff("Day", at.DateTime, cr.To) >= 0
                        select at) as ObjectQuery<Error>;

                if (!string.IsNullOrEmpty(cr.User))
                    q = (from at in q where at.UserName != null && at.UserName.Contains(cr.User) select at) as ObjectQuery<Error>;

                if (!string.IsNullOrEmpty(cr.HPII))
                    q = (from at in q where at.HPII == cr.HPII select at) as ObjectQuery<Error>;

                if (!string.IsNullOrEmpty(cr.HPIO))
                    q = (from at in q where at.HPIO == cr.HPIO select at) as ObjectQuery<Error>;

                q.MergeOption = MergeOption.NoTracking;
                return q.OrderBy(at => at.ID).ToList();
            }
        }

        /// <summary>
        /// Loads every backup for the patient with its P2kPatient included.
        /// </summary>
        internal IEnumerable<HIBackup> GetHIBackup(int patientId) {
            using (var context = GetContext()) {
                return context.HIBackups.Include("P2kPatient").Where(b => b.PatientID == patientId).ToList();
            }

        }

        /// <summary>
        /// Pairs each Address with its THIAddrOrgsByOrg links and keeps addresses linked as
        /// organisation to addreessId; an address appears once per matching link, and the
        /// ObjectQuery cast allows both link collections to be included.
        /// </summary>
        internal IEnumerable<Address> GetHIOrgs(int addreessId) {
            using (var context = GetContext()) {
                return (context.Addresses
                .SelectMany(s => s.THIAddrOrgsByOrg, (s, r) => new { s, r })
                .Where(h => h.r.RefId == addreessId && h.s.ID == h.r.OrgId)
                .Select(h => h.s) as ObjectQuery<Address>)
                .Include("THIAddrOrgsByOrg")
                .Include("THIAddrOrgs")
                .ToList();
            }
        }

        /// <summary>
        /// Unlike the patient-id overload this does not include P2kPatient, so that navigation is
        /// not loaded once the context is gone.
        /// </summary>
        internal IEnumerable<HIBackup> GetHIBackup(Guid patientGuid) {
            using (var context = GetContext()) {
                return context.HIBackups.Where(b => b.ContactGUID == patientGuid).ToList();
            }
        }

        /// <summary>
        /// Applies the same inclusive whole-day range as SearchError with no further filters and no
        /// ordering.
        /// </summary>
        internal IEnumerable<Error> GetErrors(DateTime start, DateTime end) {
            using (var context = GetContext()) {
                var errors = (from at in context.Errors
                             where SqlFunctions.DateDiff("Day", at.DateTime, start) <= 0
                                && SqlFunctions.DateDiff("Day", at.DateTime, end) >= 0
                             select at) as ObjectQuery<Error>;
                errors.MergeOption = MergeOption.NoTracking;
                return errors.ToList();
            }
        }

        // Check whether the database is using Calvotor
        internal String IsUsingCalvotor() {
            // Checks for a table named TContacts in the database at Constr; any non-null result
            // returns "CALVOTOR", otherwise an empty string.
            string strSQLCheckForCalvotor = "SELECT id FROM sysobjects WHERE name = N'TContacts'";
            CalvotorSqlConnectionObject.ConnectionString = Constr;
            if (CalvotorSqlConnectionObject.ReturnSingleField(strSQLCheckForCalvotor) != null) {
                return "CALVOTOR";
            }
            else {
                return string.Empty;
            }
        }

        // Get the contactGUID from Calvotor for patient, staff and refDoc
        internal Guid? GetContactGUID(int id, P2kType type) {
            // Stays null when no Calvotor connection is configured, TContacts is absent, no row
            // matches, or anything throws.
            Guid? guid= null;
            try {
                if (string.IsNullOrEmpty(HICommon.CalvotorDBConnection))
                    return null;

                // Check for Calvotor
                string strSQLCheckForCalvotor = "SELECT id FROM sysobjects WHERE name = N'TContacts'";
                // The TContacts check runs against Constr, while the GUID lookup below runs
                // against HICommon.CalvotorDBConnection. Both must point at databases where these
                // tables are consistent.
                CalvotorSqlConnectionObject.ConnectionString = Constr;
                // Any P2kType other than the three handled below leaves the command text empty, so
                // ExecuteScalar throws and the catch returns null after logging.
                if (CalvotorSqlConnectionObject.ReturnSingleField(strSQLCheckForCalvotor) != null) {
                    // SQL string
                    string strSQL = string.Empty;

                    // Create SQL string based on type
                    if (type == P2kType.Addressbook) {
                        // OldID is matched through the @id parameter rather than concatenated into
                        // the SQL text.
                        strSQL = "select ContactGUID from TRefDocs where OldID=@id";
                    }
                    else if (type == P2kType.Doctor) {
                        strSQL = "select ContactGUID from TDocStaffs where OldID=@id";
                    }
                    else if (type == P2kType.Patient) {
                        strSQL = "select ContactGUID from TPatients where OldID=@id";
                    }

                    // Create new SQL connection using Calvotor's connection string
                    var connGuid = new SqlConnection(HICommon.CalvotorDBConnection);

                    var cmd = new SqlCommand();

                    if (connGuid.State != ConnectionState.Open)
                        connGuid.Open();

                    cmd.Connection = connGuid;
                    cmd.CommandText = strSQL;
                    cmd.Parameters.AddWithValue("@id", id);

                    // ExecuteScalar yields null when no row matches and DBNull when ContactGUID is
                    // NULL; both leave guid null, and a value Guid.Parse cannot read lands in the
                    // catch.
                    var uid = cmd.ExecuteScalar();

                    // Check if this id exists for this type
                    if (uid != null && uid != DBNull.Value) {
                        guid = Guid.Parse(uid.ToString());
                    }
                    connGuid.Close();
                }
            }
            catch (Exception ex) {
                if (HIWebService.LogService.Logger != null) {
                    HIWebService.LogService.Logger.Fatal("Update RefDoctor P2K error : " + ex.Message, ex);
                }
            }
            return guid;
        }
        #endregion

        #region  PAS dao
        /// <summary>
        /// Returns a detached patient or null; UpdatePatient accepts such a detached instance and
        /// applies its values to the stored row.
        /// </summary>
        public P2kPatient GetPatientById(int patientId) {
            using (var context = GetContext()) {
                return context.P2kPatients.Where(p => p.PatientId == patientId).FirstOrDefault();
            }
        }
        #endregion
    }
}
